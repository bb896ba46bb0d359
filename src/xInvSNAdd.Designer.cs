// Designer part of xInvSNAdd: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvSNAdd
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mSerialTE;
        private DevExpress.XtraGrid.Columns.GridColumn colSn;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSerialTE = new DevExpress.XtraEditors.TextEdit();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mAddButton, "mAddButton", "Add", 8, 80, this.mAddButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 94, 80, this.mSaveButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 180, 80, this.mCancelButton_Click);
            SetTopEdit(this.mTopPanel, this.mSerialTE, "mSerialTE", "Serial number:", 102, 220);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSn, "Sn", "Serial Number", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colReceiveDate, "ReceiveDate", "Received", 120);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 520, 420, "xInvSNAdd", "Add Serial Number");
            this.Load += new System.EventHandler(this.xInvSNAdd_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
