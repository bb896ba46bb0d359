// Designer part of xPackagesGroupEdit: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xPackagesGroupEdit
    {
        #region Designer fields

        private DevExpress.XtraGrid.Columns.GridColumn colPackagesGroupId;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginRowsLayout();
            this.colPackagesGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            BindRowsGrid(8);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colPackagesGroupId, "PackagesGroupId", "Group", 80);
            this.Load += new System.EventHandler(this.xPackagesGroupEdit_Load);
            FinishRowsLayout(420, 380, "xPackagesGroupEdit", "Package Items");
        }

        #endregion
    }
}
