namespace WindowsApplication2
{
    partial class xJITViewer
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
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyGC = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQtyGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJITValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJITValueMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mFillMinButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFillMaxButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkWarehouseOnly = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mInvStoreQtyGC
            // 
            this.mInvStoreQtyGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvStoreQtyGC.DataSource = this.mInvStoreQtyBS;
            this.mInvStoreQtyGC.Location = new System.Drawing.Point(12, 12);
            this.mInvStoreQtyGC.MainView = this.mInvStoreQtyGV;
            this.mInvStoreQtyGC.Name = "mInvStoreQtyGC";
            this.mInvStoreQtyGC.Size = new System.Drawing.Size(740, 536);
            this.mInvStoreQtyGC.TabIndex = 0;
            this.mInvStoreQtyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvStoreQtyGV});
            // 
            // mInvStoreQtyGV
            // 
            this.mInvStoreQtyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colSize,
            this.colLocationOHQty,
            this.colMin,
            this.colMax,
            this.colJITValue,
            this.colJITValueMax});
            this.mInvStoreQtyGV.GridControl = this.mInvStoreQtyGC;
            this.mInvStoreQtyGV.Name = "mInvStoreQtyGV";
            this.mInvStoreQtyGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Sku";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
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
            // colLocationOHQty
            // 
            this.colLocationOHQty.Caption = "On Hand";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 3;
            // 
            // colMin
            // 
            this.colMin.Caption = "Min";
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 4;
            // 
            // colMax
            // 
            this.colMax.Caption = "Max";
            this.colMax.FieldName = "Max";
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 5;
            // 
            // colJITValue
            // 
            this.colJITValue.Caption = "Need to Min";
            this.colJITValue.FieldName = "JITValue";
            this.colJITValue.Name = "colJITValue";
            this.colJITValue.OptionsColumn.AllowEdit = false;
            this.colJITValue.Visible = true;
            this.colJITValue.VisibleIndex = 6;
            // 
            // colJITValueMax
            // 
            this.colJITValueMax.Caption = "Need to Max";
            this.colJITValueMax.FieldName = "JITValueMax";
            this.colJITValueMax.Name = "colJITValueMax";
            this.colJITValueMax.OptionsColumn.AllowEdit = false;
            this.colJITValueMax.Visible = true;
            this.colJITValueMax.VisibleIndex = 7;
            // 
            // mFillMinButton
            // 
            this.mFillMinButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFillMinButton.Location = new System.Drawing.Point(760, 12);
            this.mFillMinButton.Name = "mFillMinButton";
            this.mFillMinButton.Size = new System.Drawing.Size(88, 30);
            this.mFillMinButton.TabIndex = 1;
            this.mFillMinButton.Text = "Fill to Min";
            this.mFillMinButton.Click += new System.EventHandler(this.mFillMinButton_Click);
            // 
            // mFillMaxButton
            // 
            this.mFillMaxButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFillMaxButton.Location = new System.Drawing.Point(760, 48);
            this.mFillMaxButton.Name = "mFillMaxButton";
            this.mFillMaxButton.Size = new System.Drawing.Size(88, 30);
            this.mFillMaxButton.TabIndex = 2;
            this.mFillMaxButton.Text = "Fill to Max";
            this.mFillMaxButton.Click += new System.EventHandler(this.mFillMaxButton_Click);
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
            // checkWarehouseOnly
            // 
            this.checkWarehouseOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkWarehouseOnly.Location = new System.Drawing.Point(760, 156);
            this.checkWarehouseOnly.Name = "checkWarehouseOnly";
            this.checkWarehouseOnly.Properties.Caption = "From Warehouses";
            this.checkWarehouseOnly.Size = new System.Drawing.Size(88, 19);
            this.checkWarehouseOnly.TabIndex = 5;
            // 
            // xJITViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.checkWarehouseOnly);
            this.Controls.Add(this.mFillMinButton);
            this.Controls.Add(this.mFillMaxButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mInvStoreQtyGC);
            this.Name = "xJITViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JIT Viewer";
            this.Load += new System.EventHandler(this.xJITViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private DevExpress.XtraGrid.GridControl mInvStoreQtyGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvStoreQtyGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colJITValue;
        private DevExpress.XtraGrid.Columns.GridColumn colJITValueMax;
        private DevExpress.XtraEditors.SimpleButton mFillMinButton;
        private DevExpress.XtraEditors.SimpleButton mFillMaxButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkWarehouseOnly;
    }
}
