// Designer part of xInvChangeWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvChangeWizard
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mApplyButton;
        private DevExpress.XtraEditors.SimpleButton mDoneButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mPercentTE;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mApplyButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mPercentTE = new DevExpress.XtraEditors.TextEdit();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mApplyButton, "mApplyButton", "Apply % to Selected", 8, 140, this.mApplyButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mDoneButton, "mDoneButton", "Done", 154, 80, this.mDoneButton_Click);
            SetTopEdit(this.mTopPanel, this.mPercentTE, "mPercentTE", "Price change %:", 108, 60);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            this.mGridView.OptionsSelection.MultiSelect = true;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSku, "Sku", "Sku", 110).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 220).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDepartmentCode, "DepartmentCode", "Department", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategoryCode, "CategoryCode", "Category", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colVendorCode, "VendorCode", "Vendor", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colPrice, "Price", "Price", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCost, "Cost", "Cost", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 60);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 900, 520, "xInvChangeWizard", "Item Change Wizard");
            this.Load += new System.EventHandler(this.xInvChangeWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
