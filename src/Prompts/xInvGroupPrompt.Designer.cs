// Designer part of xInvGroupPrompt: the program's own form, written from its callers.

namespace WindowsApplication2.Prompts
{
    public partial class xInvGroupPrompt
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mOkButton, "mOkButton", "OK", 8, 80, this.mOkButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 94, 80, this.mCancelButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDisplayName, "DisplayName", "Store", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCity, "City", "City", 120);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 400, 360, "xInvGroupPrompt", "Select Store");
            this.Load += new System.EventHandler(this.xInvGroupPrompt_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
