// Designer part of xDepartmentsForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xDepartmentsForm
    {
        #region Designer fields

        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginListLayout();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDepartmentCode, "DepartmentCode", "Code", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 250);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 70);
            this.Load += new System.EventHandler(this.xDepartmentsForm_Load);
            FinishListLayout(520, 480, "xDepartmentsForm", "Departments");
        }

        #endregion
    }
}
