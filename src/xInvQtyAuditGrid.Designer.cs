// Designer part of xInvQtyAuditGrid: the program's own form, written from its callers.

namespace WindowsApplication2.xInvQtyAudit
{
    public partial class xInvQtyAuditGrid
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDelta;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNew;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDelta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 8, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colTimeStamp, "TimeStamp", "Date", 130);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colLocationId, "LocationId", "Location", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Item #", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDepartment, "Department", "Department", 100);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategory, "Category", "Category", 100);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colVendorCode, "VendorCode", "Vendor", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSource, "Source", "Source", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyOld, "QtyOld", "Old Qty", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyDelta, "QtyDelta", "Change", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyNew, "QtyNew", "New Qty", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 980, 560, "xInvQtyAuditGrid", "Quantity Audit");
            this.Load += new System.EventHandler(this.xInvQtyAuditGrid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
