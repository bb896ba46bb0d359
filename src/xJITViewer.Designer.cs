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
            // mInvStoreQtyGC, mInvStoreQtyGV
            // 
            Helper_Classes.cGridFormLayout.SetSideGrid(this.mInvStoreQtyGC, this.mInvStoreQtyGV, this.mInvStoreQtyBS, "mInvStoreQtyGC", "mInvStoreQtyGV");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colBarcode, "Barcode", "Sku");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colDescription, "Description", "Description");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colSize, "Size", "Size");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colLocationOHQty, "LocationOHQty", "On Hand");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colMin, "Min", "Min");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colMax, "Max", "Max");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colJITValue, "JITValue", "Need to Min");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mInvStoreQtyGV, this.colJITValueMax, "JITValueMax", "Need to Max");
            Helper_Classes.cGridFormLayout.SetSideButton(this.mFillMinButton, "mFillMinButton", "Fill to Min", 12, 1, this.mFillMinButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mFillMaxButton, "mFillMaxButton", "Fill to Max", 48, 2, this.mFillMaxButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mRefreshButton, "mRefreshButton", "Refresh", 84, 3, this.mRefreshButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mCloseButton, "mCloseButton", "Close", 120, 4, this.mCloseButton_Click);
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
