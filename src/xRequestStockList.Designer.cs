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
            // mRequestGC, mRequestGV
            // 
            Helper_Classes.cGridFormLayout.SetSideGrid(this.mRequestGC, this.mRequestGV, this.mRequestBS, "mRequestGC", "mRequestGV");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colItemNumber, "ItemNumber", "Sku");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colDescription, "Description", "Description");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colSize, "Size", "Size");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colAttribute, "Attribute", "Attribute");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colVendorCode, "VendorCode", "Vendor").OptionsColumn.AllowEdit = true;
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colQtyRequest, "QtyRequest", "Qty Requested");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mRequestGV, this.colQtyOrder, "QtyOrder", "Qty to Order").OptionsColumn.AllowEdit = true;
            Helper_Classes.cGridFormLayout.SetSideButton(this.mCreatePOButton, "mCreatePOButton", "Create POs", 12, 1, this.mCreatePOButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mDeleteButton, "mDeleteButton", "Remove", 48, 2, this.mDeleteButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mRefreshButton, "mRefreshButton", "Refresh", 84, 3, this.mRefreshButton_Click);
            Helper_Classes.cGridFormLayout.SetSideButton(this.mCloseButton, "mCloseButton", "Close", 120, 4, this.mCloseButton_Click);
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
