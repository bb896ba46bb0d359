namespace WindowsApplication2
{
    partial class xPurchaseOrderForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            BeginListLayout();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.mPOHeaderGV.DoubleClick += new System.EventHandler(this.mPOHeaderGV_DoubleClick);
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colCancelDate, "CancelDate", "Cancel Date");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStatus, "Status", "Status");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyTotal, "QtyTotal", "Qty");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colTotal, "Total", "Total");
            Helper_Classes.cGridFormLayout.SetSideButton(this.mNewButton, "mNewButton", "New", 12, 1, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mEditButton, "mEditButton", "Edit", 48, 2, this.mEditButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mPrintButton, "mPrintButton", "Print", 84, 3, this.mPrintButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveButton, "mReceiveButton", "Receive", 120, 4, this.mReceiveButton_Click);
            // 
            // checkShowAll
            // 
            this.checkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowAll.Location = new System.Drawing.Point(760, 192);
            this.checkShowAll.Name = "checkShowAll";
            this.checkShowAll.Properties.Caption = "Show All";
            this.checkShowAll.Size = new System.Drawing.Size(88, 19);
            this.checkShowAll.TabIndex = 6;
            this.checkShowAll.CheckedChanged += new System.EventHandler(this.checkShowAll_CheckedChanged);
            // 
            // xPurchaseOrderForm
            // 
            this.Controls.Add(this.checkShowAll);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mReceiveButton);
            FinishListLayout("xPurchaseOrderForm", "Purchase Orders");
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.CheckEdit checkShowAll;
    }
}
