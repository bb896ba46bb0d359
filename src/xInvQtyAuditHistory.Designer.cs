// Designer part of xInvQtyAuditHistory: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvQtyAuditHistory
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDelta;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNew;
        private DevExpress.XtraGrid.Columns.GridColumn colProgramName;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDelta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 8, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colTimeStamp, "TimeStamp", "Date", 130);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSource, "Source", "Source", 120);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDocumentNumFull, "DocumentNumFull", "Document", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyOld, "QtyOld", "Old Qty", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyDelta, "QtyDelta", "Change", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyNew, "QtyNew", "New Qty", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colProgramName, "ProgramName", "Program", 100);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 760, 460, "xInvQtyAuditHistory", "Quantity History");
            this.Load += new System.EventHandler(this.xInvQtyAuditHistory_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
