// Designer part of xCategoriesForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xCategoriesForm
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mDepartmentRepository;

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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDepartmentRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New", 8, 80, this.mNewButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 94, 80, this.mSaveButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 180, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCategoryCode, "CategoryCode", "Code", 80).OptionsColumn.AllowEdit = false;
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 220);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDepartmentCode, "DepartmentCode", "Department", 180);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colInactive, "Inactive", "Inactive", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.mDepartmentRepository.DisplayMember = "Description";
            this.mDepartmentRepository.ValueMember = "DepartmentCode";
            this.mDepartmentRepository.NullText = "";
            this.mGridControl.RepositoryItems.Add(this.mDepartmentRepository);
            this.colDepartmentCode.ColumnEdit = this.mDepartmentRepository;
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 620, 480, "xCategoriesForm", "Categories");
            this.Load += new System.EventHandler(this.xCategoriesForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
