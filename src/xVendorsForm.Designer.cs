// Designer part of xVendorsForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xVendorsForm
    {
        #region Designer fields

        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BeginListLayout();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colVendorCode, "VendorCode", "Code", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCompany, "Company", "Company", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colName, "Name", "Contact", 150);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCity, "City", "City", 120);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colState, "State", "State", 50);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colZip, "Zip", "Zip", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 60);
            this.Load += new System.EventHandler(this.xVendorsForm_Load);
            FinishListLayout(820, 520, "xVendorsForm", "Vendors");
        }

        #endregion
    }
}
