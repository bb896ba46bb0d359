// Designer part of xInvPiReview: the program's own form.

namespace WindowsApplication2
{
    public partial class xInvPiReview
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyScanned;
        private DevExpress.XtraGrid.Columns.GridColumn colQtySold;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNew;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDifference;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyScanned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtySold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mAcceptButton, "mAcceptButton", "Update Inventory", 8, 110, this.mAcceptButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 124, 80, this.mCancelButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSku, "Sku", "Item #", 110);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSize, "Size", "Size", 60);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyOnHand, "QtyOnHand", "On Hand", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyScanned, "QtyScanned", "Counted", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtySold, "QtySold", "Sold Since", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyNew, "QtyNew", "New Qty", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQtyDifference, "QtyDifference", "Variance", 70);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 780, 420, "xInvPiReview", "Review Count");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
