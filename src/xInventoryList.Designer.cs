// Designer part of xInventoryList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInventoryList
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mSearchTE;
        private DevExpress.XtraEditors.CheckEdit mShowInactiveCE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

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
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSearchTE = new DevExpress.XtraEditors.TextEdit();
            this.mShowInactiveCE = new DevExpress.XtraEditors.CheckEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New Item";
            this.mNewButton.Location = new System.Drawing.Point(8, 8);
            this.mNewButton.Size = new System.Drawing.Size(90, 23);
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            this.mButtonPanel.Controls.Add(this.mNewButton);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit Item";
            this.mEditButton.Location = new System.Drawing.Point(104, 8);
            this.mEditButton.Size = new System.Drawing.Size(90, 23);
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            this.mButtonPanel.Controls.Add(this.mEditButton);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Location = new System.Drawing.Point(200, 8);
            this.mRefreshButton.Size = new System.Drawing.Size(80, 23);
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            this.mButtonPanel.Controls.Add(this.mRefreshButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(286, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSearchTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSearchTE.Text = "Find (sku, description):";
            lbl_mSearchTE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSearchTE);
            this.mSearchTE.Name = "mSearchTE";
            this.mSearchTE.Location = new System.Drawing.Point(162, 8);
            this.mSearchTE.Size = new System.Drawing.Size(220, 20);
            this.mTopPanel.Controls.Add(this.mSearchTE);
            this.mShowInactiveCE.Name = "mShowInactiveCE";
            this.mShowInactiveCE.Location = new System.Drawing.Point(392, 8);
            this.mShowInactiveCE.Size = new System.Drawing.Size(120, 20);
            this.mTopPanel.Controls.Add(this.mShowInactiveCE);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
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
            this.colDescription.Width = 220;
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
            this.colDeptName.FieldName = "DeptName";
            this.colDeptName.Caption = "Department";
            this.colDeptName.Name = "colDeptName";
            this.colDeptName.Visible = true;
            this.colDeptName.VisibleIndex = 5;
            this.colDeptName.Width = 110;
            this.mGridView.Columns.Add(this.colDeptName);
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Caption = "Category";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 6;
            this.colCategoryName.Width = 110;
            this.mGridView.Columns.Add(this.colCategoryName);
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 7;
            this.colVendorName.Width = 120;
            this.mGridView.Columns.Add(this.colVendorName);
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 70;
            this.mGridView.Columns.Add(this.colPrice);
            this.colCompanyQty.FieldName = "CompanyQty";
            this.colCompanyQty.Caption = "On Hand";
            this.colCompanyQty.Name = "colCompanyQty";
            this.colCompanyQty.Visible = true;
            this.colCompanyQty.VisibleIndex = 9;
            this.colCompanyQty.Width = 70;
            this.mGridView.Columns.Add(this.colCompanyQty);
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Caption = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 10;
            this.colInactive.Width = 55;
            this.mGridView.Columns.Add(this.colInactive);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "xInventoryList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory";
            this.Load += new System.EventHandler(this.xInventoryList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
