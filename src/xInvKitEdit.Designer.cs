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

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginRowsLayout();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mAddButton, "mAddButton", "Add Row", 8, 90, this.mAddButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mDeleteButton, "mDeleteButton", "Delete Row", 104, 90, this.mDeleteButton_Click);
            BindRowsGrid(200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Item #", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQuantity, "Quantity", "Quantity", 80);
            this.Load += new System.EventHandler(this.xInvKitEdit_Load);
            FinishRowsLayout(520, 420, "xInvKitEdit", "Kit Items");
        }

        #endregion
    }
}
