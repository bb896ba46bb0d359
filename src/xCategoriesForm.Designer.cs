// Designer part of xCategoriesForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xCategoriesForm
    {
        #region Designer fields

        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mDepartmentRepository;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginListLayout();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDepartmentRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategoryCode, "CategoryCode", "Code", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 220);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDepartmentCode, "DepartmentCode", "Department", 180);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 70);
            this.mDepartmentRepository.DisplayMember = "Description";
            this.mDepartmentRepository.ValueMember = "DepartmentCode";
            this.mDepartmentRepository.NullText = "";
            this.mGridControl.RepositoryItems.Add(this.mDepartmentRepository);
            this.colDepartmentCode.ColumnEdit = this.mDepartmentRepository;
            this.Load += new System.EventHandler(this.xCategoriesForm_Load);
            FinishListLayout(620, 480, "xCategoriesForm", "Categories");
        }

        #endregion
    }
}
