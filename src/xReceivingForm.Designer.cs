namespace WindowsApplication2
{
    partial class xReceivingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPOHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPOHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveMiscButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPOHeaderGC, mPOHeaderGV
            // 
            Helper_Classes.cGridFormLayout.SetSideGrid(this.mPOHeaderGC, this.mPOHeaderGV, this.mPOHeaderBS, "mPOHeaderGC", "mPOHeaderGV");
            this.mPOHeaderGV.DoubleClick += new System.EventHandler(this.mPOHeaderGV_DoubleClick);
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colPoNumFull, "PoNumFull", "PO Number");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colLocationId, "LocationId", "Location");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStoreName, "StoreName", "Store");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colVendorCode, "VendorCode", "Vendor");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colVendorName, "VendorName", "Vendor Name");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colOrderDateTime, "OrderDateTime", "Order Date");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStatus, "Status", "Status");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyTotal, "QtyTotal", "Qty Ordered");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyDue, "QtyDue", "Qty Due");
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveButton, "mReceiveButton", "Receive PO", 12, 1, this.mReceiveButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveMiscButton, "mReceiveMiscButton", "Receive Misc", 48, 2, this.mReceiveMiscButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveListButton, "mReceiveListButton", "Receivings", 84, 3, this.mReceiveListButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mRefreshButton, "mRefreshButton", "Refresh", 120, 4, this.mRefreshButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mCloseButton, "mCloseButton", "Close", 156, 5, this.mCloseButton_Click);
            // 
            // xReceivingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mReceiveMiscButton);
            this.Controls.Add(this.mReceiveListButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPOHeaderGC);
            this.Name = "xReceivingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receiving";
            this.Load += new System.EventHandler(this.xReceivingForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xReceivingForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mPOHeaderBS;
        private DevExpress.XtraGrid.GridControl mPOHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPOHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveMiscButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveListButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
