namespace WindowsApplication2
{
    partial class xReceivingForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            BeginListLayout();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveMiscButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPOHeaderGV.DoubleClick += new System.EventHandler(this.mPOHeaderGV_DoubleClick);
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStatus, "Status", "Status");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyTotal, "QtyTotal", "Qty Ordered");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyDue, "QtyDue", "Qty Due");
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveButton, "mReceiveButton", "Receive PO", 12, 1, this.mReceiveButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveMiscButton, "mReceiveMiscButton", "Receive Misc", 48, 2, this.mReceiveMiscButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveListButton, "mReceiveListButton", "Receivings", 84, 3, this.mReceiveListButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mRefreshButton, "mRefreshButton", "Refresh", 120, 4, this.mRefreshButton_Click);
            // 
            // xReceivingForm
            // 
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mReceiveMiscButton);
            this.Controls.Add(this.mReceiveListButton);
            this.Controls.Add(this.mRefreshButton);
            FinishListLayout("xReceivingForm", "Receiving");
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveMiscButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveListButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
    }
}
