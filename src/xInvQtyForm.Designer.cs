// Designer part of xInvQtyForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvQtyForm
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mHistoryButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSold;

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mBS = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mHistoryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mHistoryButton.Name = "mHistoryButton";
            this.mHistoryButton.Text = "Quantity History";
            this.mHistoryButton.Location = new System.Drawing.Point(8, 8);
            this.mHistoryButton.Size = new System.Drawing.Size(120, 23);
            this.mHistoryButton.Click += new System.EventHandler(this.mHistoryButton_Click);
            this.mButtonPanel.Controls.Add(this.mHistoryButton);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Location = new System.Drawing.Point(134, 8);
            this.mRefreshButton.Size = new System.Drawing.Size(80, 23);
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            this.mButtonPanel.Controls.Add(this.mRefreshButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(220, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Caption = "Store";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 120;
            this.mGridView.Columns.Add(this.colStoreName);
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Caption = "Item #";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 1;
            this.colItemNum.Width = 70;
            this.mGridView.Columns.Add(this.colItemNum);
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Caption = "Sku";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            this.colBarcode.Width = 110;
            this.mGridView.Columns.Add(this.colBarcode);
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 230;
            this.mGridView.Columns.Add(this.colDescription);
            this.colSize.FieldName = "Size";
            this.colSize.Caption = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            this.colSize.Width = 60;
            this.mGridView.Columns.Add(this.colSize);
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Caption = "On Hand";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 5;
            this.colLocationOHQty.Width = 70;
            this.mGridView.Columns.Add(this.colLocationOHQty);
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.Caption = "On Order";
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.Visible = true;
            this.colOnOrderQty.VisibleIndex = 6;
            this.colOnOrderQty.Width = 70;
            this.mGridView.Columns.Add(this.colOnOrderQty);
            this.colMin.FieldName = "Min";
            this.colMin.Caption = "Min";
            this.colMin.Name = "colMin";
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 7;
            this.colMin.Width = 50;
            this.mGridView.Columns.Add(this.colMin);
            this.colMax.FieldName = "Max";
            this.colMax.Caption = "Max";
            this.colMax.Name = "colMax";
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 8;
            this.colMax.Width = 50;
            this.mGridView.Columns.Add(this.colMax);
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.Caption = "Store Price";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 9;
            this.colStorePrice.Width = 80;
            this.mGridView.Columns.Add(this.colStorePrice);
            this.colLastSold.FieldName = "LastSold";
            this.colLastSold.Caption = "Last Sold";
            this.colLastSold.Name = "colLastSold";
            this.colLastSold.Visible = true;
            this.colLastSold.VisibleIndex = 10;
            this.colLastSold.Width = 90;
            this.mGridView.Columns.Add(this.colLastSold);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "xInvQtyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Quantities";
            this.Load += new System.EventHandler(this.xInvQtyForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
