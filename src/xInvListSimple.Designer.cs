// Designer part of xInvListSimple: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvListSimple
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;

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
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Location = new System.Drawing.Point(8, 8);
            this.mSelectButton.Size = new System.Drawing.Size(90, 23);
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            this.mButtonPanel.Controls.Add(this.mSelectButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(104, 8);
            this.mCancelButton.Size = new System.Drawing.Size(80, 23);
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.mGridView.OptionsSelection.MultiSelect = true;
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Caption = "Item #";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            this.colItemNum.Width = 70;
            this.mGridView.Columns.Add(this.colItemNum);
            this.colSku.FieldName = "Sku";
            this.colSku.Caption = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 110;
            this.mGridView.Columns.Add(this.colSku);
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 250;
            this.mGridView.Columns.Add(this.colDescription);
            this.colSize.FieldName = "Size";
            this.colSize.Caption = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 60;
            this.mGridView.Columns.Add(this.colSize);
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            this.colAttribute.Width = 80;
            this.mGridView.Columns.Add(this.colAttribute);
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 5;
            this.colVendorName.Width = 120;
            this.mGridView.Columns.Add(this.colVendorName);
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 70;
            this.mGridView.Columns.Add(this.colPrice);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Name = "xInvListSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Items";
            this.Load += new System.EventHandler(this.xInvListSimple_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
