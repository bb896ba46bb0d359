namespace WindowsApplication2
{
    partial class xRequestStockList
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
            this.mRequestBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRequestGC = new DevExpress.XtraGrid.GridControl();
            this.mRequestGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCreatePOButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mRequestBS
            // 
            this.mRequestBS.DataSource = typeof(WindowsApplication2.cRequestVendorPref);
            // 
            // mRequestGC
            // 
            this.mRequestGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRequestGC.DataSource = this.mRequestBS;
            this.mRequestGC.Location = new System.Drawing.Point(12, 12);
            this.mRequestGC.MainView = this.mRequestGV;
            this.mRequestGC.Name = "mRequestGC";
            this.mRequestGC.Size = new System.Drawing.Size(740, 536);
            this.mRequestGC.TabIndex = 0;
            this.mRequestGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRequestGV});
            // 
            // mRequestGV
            // 
            this.mRequestGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colVendorCode,
            this.colQtyRequest,
            this.colQtyOrder});
            this.mRequestGV.GridControl = this.mRequestGC;
            this.mRequestGV.Name = "mRequestGV";
            this.mRequestGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Sku";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colVendorCode
            // 
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 4;
            // 
            // colQtyRequest
            // 
            this.colQtyRequest.Caption = "Qty Requested";
            this.colQtyRequest.FieldName = "QtyRequest";
            this.colQtyRequest.Name = "colQtyRequest";
            this.colQtyRequest.OptionsColumn.AllowEdit = false;
            this.colQtyRequest.Visible = true;
            this.colQtyRequest.VisibleIndex = 5;
            // 
            // colQtyOrder
            // 
            this.colQtyOrder.Caption = "Qty to Order";
            this.colQtyOrder.FieldName = "QtyOrder";
            this.colQtyOrder.Name = "colQtyOrder";
            this.colQtyOrder.Visible = true;
            this.colQtyOrder.VisibleIndex = 6;
            // 
            // mCreatePOButton
            // 
            this.mCreatePOButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCreatePOButton.Location = new System.Drawing.Point(760, 12);
            this.mCreatePOButton.Name = "mCreatePOButton";
            this.mCreatePOButton.Size = new System.Drawing.Size(88, 30);
            this.mCreatePOButton.TabIndex = 1;
            this.mCreatePOButton.Text = "Create POs";
            this.mCreatePOButton.Click += new System.EventHandler(this.mCreatePOButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(760, 48);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Size = new System.Drawing.Size(88, 30);
            this.mDeleteButton.TabIndex = 2;
            this.mDeleteButton.Text = "Remove";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(760, 84);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(88, 30);
            this.mRefreshButton.TabIndex = 3;
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(760, 120);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(88, 30);
            this.mCloseButton.TabIndex = 4;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xRequestStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.mCreatePOButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRequestGC);
            this.Name = "xRequestStockList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requested Stock";
            this.Load += new System.EventHandler(this.xRequestStockList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mRequestBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mRequestBS;
        private DevExpress.XtraGrid.GridControl mRequestGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRequestGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOrder;
        private DevExpress.XtraEditors.SimpleButton mCreatePOButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
