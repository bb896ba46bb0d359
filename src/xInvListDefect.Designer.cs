// Designer part of xInvListDefect: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvListDefect
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectiveQty;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefectiveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSelectButton, "mSelectButton", "Select", 8, 90, this.mSelectButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 104, 80, this.mCancelButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            this.mGridView.OptionsSelection.MultiSelect = true;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colStoreName, "StoreName", "Store", 120);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Item #", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 250);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSize, "Size", "Size", 60);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDefectiveQty, "DefectiveQty", "Defective", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 820, 520, "xInvListDefect", "Defective Stock");
            this.Load += new System.EventHandler(this.xInvListDefect_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
