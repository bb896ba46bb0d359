// Designer part of xSubCategoryList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xSubCategoryList
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New", 8, 80, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mEditButton, "mEditButton", "Edit", 94, 80, this.mEditButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 180, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 250);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategoryCode, "CategoryCode", "Category", 120);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 520, 480, "xSubCategoryList", "Sub-Categories");
            this.Load += new System.EventHandler(this.xSubCategoryList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
