// Designer part of xInvKitEdit: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvKitEdit
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;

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
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mAddButton, "mAddButton", "Add Row", 8, 90, this.mAddButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mDeleteButton, "mDeleteButton", "Delete Row", 104, 90, this.mDeleteButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 200, 80, this.mSaveButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 286, 80, this.mCancelButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colId, "Id", "Id", 60).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colItemNum, "ItemNum", "Item #", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colQuantity, "Quantity", "Quantity", 80);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 520, 420, "xInvKitEdit", "Kit Items");
            this.Load += new System.EventHandler(this.xInvKitEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
