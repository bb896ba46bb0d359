namespace WindowsApplication2
{
    partial class xPurchaseOrderForm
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
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowAll = new DevExpress.XtraEditors.CheckEdit();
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
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colCancelDate, "CancelDate", "Cancel Date");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStatus, "Status", "Status");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colQtyTotal, "QtyTotal", "Qty");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colTotal, "Total", "Total");
            Helper_Classes.cGridFormLayout.SetSideButton(this.mNewButton, "mNewButton", "New", 12, 1, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mEditButton, "mEditButton", "Edit", 48, 2, this.mEditButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mPrintButton, "mPrintButton", "Print", 84, 3, this.mPrintButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mReceiveButton, "mReceiveButton", "Receive", 120, 4, this.mReceiveButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mCloseButton, "mCloseButton", "Close", 156, 5, this.mCloseButton_Click);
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.checkShowAll);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPOHeaderGC);
            this.Name = "xPurchaseOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Orders";
            this.Load += new System.EventHandler(this.xPurchaseOrderForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xPurchaseOrderForm_FormClosed);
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
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkShowAll;
    }
}
