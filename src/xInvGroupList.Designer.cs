// Designer part of xInvGroupList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvGroupList
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWarehouse;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.colInvGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New", 8, 80, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 94, 80, this.mSaveButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 180, 80, this.mCancelButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInvGroupId, "InvGroupId", "Id", 50).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDisplayName, "DisplayName", "Name", 160);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInvGroupCode, "InvGroupCode", "Code", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colAddress1, "Address1", "Address", 160);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCity, "City", "City", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colState, "State", "State", 50);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colZip, "Zip", "Zip", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colPhone, "Phone", "Phone", 100);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colIsWarehouse, "IsWarehouse", "Warehouse", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 900, 460, "xInvGroupList", "Stores");
            this.Load += new System.EventHandler(this.xInvGroupList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
