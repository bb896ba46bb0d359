// Designer part of xInvKitEdit: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvKitEdit
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.SimpleButton mBuildButton;
        private DevExpress.XtraEditors.SimpleButton mBreakButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mComponentLE;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginRowsLayout();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mBuildButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBreakButton = new DevExpress.XtraEditors.SimpleButton();
            this.mComponentLE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mAddButton, "mAddButton", "Add Row", 8, 90, this.mAddButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mDeleteButton, "mDeleteButton", "Delete Row", 104, 90, this.mDeleteButton_Click);
            BindRowsGrid(200);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mBuildButton, "mBuildButton", "Build Kits", 372, 80, this.mBuildBreakButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mBreakButton, "mBreakButton", "Break Kits", 458, 80, this.mBuildBreakButton_Click);
            this.mComponentLE.ValueMember = "ItemNum";
            this.mComponentLE.DisplayMember = "Description";
            this.mComponentLE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sku", "Item #"));
            this.mComponentLE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description"));
            this.mComponentLE.NullText = "[Choose the component item]";
            this.mGridControl.RepositoryItems.Add(this.mComponentLE);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Component Item", 200).ColumnEdit = this.mComponentLE;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQuantity, "Quantity", "Quantity", 80);
            this.Load += new System.EventHandler(this.xInvKitEdit_Load);
            FinishRowsLayout(560, 420, "xInvKitEdit", "Kit Items");
        }

        #endregion
    }
}
