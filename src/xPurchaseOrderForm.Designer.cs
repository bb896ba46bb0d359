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
            this.colCancelDate,
            this.colStatus,
            this.colQtyTotal,
            this.colTotal});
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
            // colCancelDate
            // 
            this.colCancelDate.Caption = "Cancel Date";
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            this.colCancelDate.Visible = true;
            this.colCancelDate.VisibleIndex = 6;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.Caption = "Qty";
            this.colQtyTotal.FieldName = "QtyTotal";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            this.colQtyTotal.Visible = true;
            this.colQtyTotal.VisibleIndex = 8;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 9;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(760, 12);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Size = new System.Drawing.Size(88, 30);
            this.mNewButton.TabIndex = 1;
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(760, 48);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(88, 30);
            this.mEditButton.TabIndex = 2;
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(760, 84);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(88, 30);
            this.mPrintButton.TabIndex = 3;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveButton.Location = new System.Drawing.Point(760, 120);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(88, 30);
            this.mReceiveButton.TabIndex = 4;
            this.mReceiveButton.Text = "Receive";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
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
