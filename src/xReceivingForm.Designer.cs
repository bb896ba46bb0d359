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
            // mPOHeaderGC
            // 
            this.mPOHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPOHeaderGC.DataSource = this.mPOHeaderBS;
            this.mPOHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mPOHeaderGC.MainView = this.mPOHeaderGV;
            this.mPOHeaderGC.Name = "mPOHeaderGC";
            this.mPOHeaderGC.Size = new System.Drawing.Size(740, 536);
            this.mPOHeaderGC.TabIndex = 0;
            this.mPOHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPOHeaderGV});
            // 
            // mPOHeaderGV
            // 
            this.mPOHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNumFull,
            this.colLocationId,
            this.colStoreName,
            this.colVendorCode,
            this.colVendorName,
            this.colOrderDateTime,
            this.colStatus,
            this.colQtyTotal,
            this.colQtyDue});
            this.mPOHeaderGV.GridControl = this.mPOHeaderGC;
            this.mPOHeaderGV.Name = "mPOHeaderGV";
            this.mPOHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mPOHeaderGV.DoubleClick += new System.EventHandler(this.mPOHeaderGV_DoubleClick);
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.Caption = "PO Number";
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 0;
            // 
            // colLocationId
            // 
            this.colLocationId.Caption = "Location";
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.OptionsColumn.AllowEdit = false;
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 1;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            // 
            // colVendorCode
            // 
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.OptionsColumn.AllowEdit = false;
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 3;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor Name";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 4;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Order Date";
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 5;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.Caption = "Qty Ordered";
            this.colQtyTotal.FieldName = "QtyTotal";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            this.colQtyTotal.Visible = true;
            this.colQtyTotal.VisibleIndex = 7;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "Qty Due";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 8;
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveButton.Location = new System.Drawing.Point(760, 12);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(88, 30);
            this.mReceiveButton.TabIndex = 1;
            this.mReceiveButton.Text = "Receive PO";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // mReceiveMiscButton
            // 
            this.mReceiveMiscButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveMiscButton.Location = new System.Drawing.Point(760, 48);
            this.mReceiveMiscButton.Name = "mReceiveMiscButton";
            this.mReceiveMiscButton.Size = new System.Drawing.Size(88, 30);
            this.mReceiveMiscButton.TabIndex = 2;
            this.mReceiveMiscButton.Text = "Receive Misc";
            this.mReceiveMiscButton.Click += new System.EventHandler(this.mReceiveMiscButton_Click);
            // 
            // mReceiveListButton
            // 
            this.mReceiveListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveListButton.Location = new System.Drawing.Point(760, 84);
            this.mReceiveListButton.Name = "mReceiveListButton";
            this.mReceiveListButton.Size = new System.Drawing.Size(88, 30);
            this.mReceiveListButton.TabIndex = 3;
            this.mReceiveListButton.Text = "Receivings";
            this.mReceiveListButton.Click += new System.EventHandler(this.mReceiveListButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(760, 120);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(88, 30);
            this.mRefreshButton.TabIndex = 4;
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(760, 156);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(88, 30);
            this.mCloseButton.TabIndex = 5;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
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
