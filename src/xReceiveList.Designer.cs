namespace WindowsApplication2
{
    partial class xReceiveList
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
            this.mReceiveHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiveHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiveHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiveDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mReceiveDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveDetailGC.Location = new System.Drawing.Point(12, 360);
            this.mReceiveDetailGC.MainView = this.mReceiveDetailGV;
            this.mReceiveDetailGC.Name = "mReceiveDetailGC";
            this.mReceiveDetailGC.Size = new System.Drawing.Size(740, 188);
            this.mReceiveDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiveDetailGV});
            this.mReceiveDetailGV.GridControl = this.mReceiveDetailGC;
            this.mReceiveDetailGV.Name = "mReceiveDetailGV";
            this.mReceiveDetailGV.OptionsBehavior.Editable = false;
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiveHeaderBS
            // 
            this.mReceiveHeaderBS.DataSource = typeof(Model.ReceivingHeader);
            // 
            // mReceiveHeaderGC
            // 
            this.mReceiveHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveHeaderGC.DataSource = this.mReceiveHeaderBS;
            this.mReceiveHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mReceiveHeaderGC.MainView = this.mReceiveHeaderGV;
            this.mReceiveHeaderGC.Name = "mReceiveHeaderGC";
            this.mReceiveHeaderGC.Size = new System.Drawing.Size(740, 340);
            this.mReceiveHeaderGC.TabIndex = 0;
            this.mReceiveHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiveHeaderGV});
            // 
            // mReceiveHeaderGV
            // 
            this.mReceiveHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceivingNum,
            this.colLocationId,
            this.colStoreName,
            this.colPONum,
            this.colVendorCode,
            this.colVendorName,
            this.colInvoiceNum,
            this.colReceiveDateTime,
            this.colTotalItemCount,
            this.colTotalCost});
            this.mReceiveHeaderGV.GridControl = this.mReceiveHeaderGC;
            this.mReceiveHeaderGV.Name = "mReceiveHeaderGV";
            this.mReceiveHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mReceiveHeaderGV.DoubleClick += new System.EventHandler(this.mReceiveHeaderGV_DoubleClick);
            // 
            // colReceivingNum
            // 
            this.colReceivingNum.Caption = "Receiving #";
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.AllowEdit = false;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 0;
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
            // colPONum
            // 
            this.colPONum.Caption = "PO Number";
            this.colPONum.FieldName = "PONum";
            this.colPONum.Name = "colPONum";
            this.colPONum.OptionsColumn.AllowEdit = false;
            this.colPONum.Visible = true;
            this.colPONum.VisibleIndex = 3;
            // 
            // colVendorCode
            // 
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.OptionsColumn.AllowEdit = false;
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 4;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor Name";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 5;
            // 
            // colInvoiceNum
            // 
            this.colInvoiceNum.Caption = "Invoice";
            this.colInvoiceNum.FieldName = "InvoiceNum";
            this.colInvoiceNum.Name = "colInvoiceNum";
            this.colInvoiceNum.OptionsColumn.AllowEdit = false;
            this.colInvoiceNum.Visible = true;
            this.colInvoiceNum.VisibleIndex = 6;
            // 
            // colReceiveDateTime
            // 
            this.colReceiveDateTime.Caption = "Received";
            this.colReceiveDateTime.FieldName = "ReceiveDateTime";
            this.colReceiveDateTime.Name = "colReceiveDateTime";
            this.colReceiveDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiveDateTime.Visible = true;
            this.colReceiveDateTime.VisibleIndex = 7;
            // 
            // colTotalItemCount
            // 
            this.colTotalItemCount.Caption = "Items";
            this.colTotalItemCount.FieldName = "TotalItemCount";
            this.colTotalItemCount.Name = "colTotalItemCount";
            this.colTotalItemCount.OptionsColumn.AllowEdit = false;
            this.colTotalItemCount.Visible = true;
            this.colTotalItemCount.VisibleIndex = 8;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Total Cost";
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 9;
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(760, 12);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(88, 30);
            this.mPrintButton.TabIndex = 1;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(760, 48);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(88, 30);
            this.mRefreshButton.TabIndex = 2;
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(760, 84);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(88, 30);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xReceiveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mReceiveDetailGC);
            this.Controls.Add(this.mReceiveHeaderGC);
            this.Name = "xReceiveList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receiving List";
            this.Load += new System.EventHandler(this.xReceiveList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mReceiveHeaderBS;
        private DevExpress.XtraGrid.GridControl mReceiveHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiveHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPONum;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mReceiveDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiveDetailGV;
    }
}
