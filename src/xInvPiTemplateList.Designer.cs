// Designer part of xInvPiTemplateList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvPiTemplateList
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colColNumBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colColNumQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColNumBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColNumQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New", 8, 80, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mEditButton, "mEditButton", "Edit", 94, 80, this.mEditButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 180, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colName, "Name", "Name", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colColNumBarcode, "ColNumBarcode", "Barcode Col", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colColNumQty, "ColNumQty", "Qty Col", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 60);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 520, 400, "xInvPiTemplateList", "Count Import Templates");
            this.Load += new System.EventHandler(this.xInvPiTemplateList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
