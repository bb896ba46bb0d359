// Designer part of xInvSNList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvSNList
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mHistoryButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSn;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSold;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colInTransit;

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
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInTransit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mHistoryButton.Name = "mHistoryButton";
            this.mHistoryButton.Text = "History";
            this.mHistoryButton.Location = new System.Drawing.Point(8, 8);
            this.mHistoryButton.Size = new System.Drawing.Size(90, 23);
            this.mHistoryButton.Click += new System.EventHandler(this.mHistoryButton_Click);
            this.mButtonPanel.Controls.Add(this.mHistoryButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(104, 8);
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
            this.colSn.FieldName = "Sn";
            this.colSn.Caption = "Serial Number";
            this.colSn.Name = "colSn";
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            this.colSn.Width = 150;
            this.mGridView.Columns.Add(this.colSn);
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Caption = "Store";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 120;
            this.mGridView.Columns.Add(this.colStoreName);
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Caption = "Received";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 2;
            this.colReceiveDate.Width = 90;
            this.mGridView.Columns.Add(this.colReceiveDate);
            this.colIsSold.FieldName = "IsSold";
            this.colIsSold.Caption = "Sold";
            this.colIsSold.Name = "colIsSold";
            this.colIsSold.Visible = true;
            this.colIsSold.VisibleIndex = 3;
            this.colIsSold.Width = 50;
            this.mGridView.Columns.Add(this.colIsSold);
            this.colSaleDate.FieldName = "SaleDate";
            this.colSaleDate.Caption = "Sale Date";
            this.colSaleDate.Name = "colSaleDate";
            this.colSaleDate.Visible = true;
            this.colSaleDate.VisibleIndex = 4;
            this.colSaleDate.Width = 90;
            this.mGridView.Columns.Add(this.colSaleDate);
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;
            this.colCustomerName.Width = 140;
            this.mGridView.Columns.Add(this.colCustomerName);
            this.colInTransit.FieldName = "InTransit";
            this.colInTransit.Caption = "In Transit";
            this.colInTransit.Name = "colInTransit";
            this.colInTransit.Visible = true;
            this.colInTransit.VisibleIndex = 6;
            this.colInTransit.Width = 60;
            this.mGridView.Columns.Add(this.colInTransit);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Name = "xInvSNList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Numbers";
            this.Load += new System.EventHandler(this.xInvSNList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
