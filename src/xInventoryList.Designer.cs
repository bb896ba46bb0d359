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
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New Item", 8, 90, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mEditButton, "mEditButton", "Edit Item", 104, 90, this.mEditButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mRefreshButton, "mRefreshButton", "Refresh", 200, 80, this.mRefreshButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 286, 80, this.mCloseButton_Click);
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
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Item #", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSku, "Sku", "Sku", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 220);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSize, "Size", "Size", 60);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colAttribute, "Attribute", "Attribute", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDeptName, "DeptName", "Department", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategoryName, "CategoryName", "Category", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colVendorName, "VendorName", "Vendor", 120);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colPrice, "Price", "Price", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCompanyQty, "CompanyQty", "On Hand", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 55);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 1000, 600, "xInventoryList", "Inventory");
            this.Load += new System.EventHandler(this.xInventoryList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
