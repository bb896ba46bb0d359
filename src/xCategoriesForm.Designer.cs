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
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Location = new System.Drawing.Point(8, 8);
            this.mNewButton.Size = new System.Drawing.Size(80, 23);
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            this.mButtonPanel.Controls.Add(this.mNewButton);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Location = new System.Drawing.Point(94, 8);
            this.mSaveButton.Size = new System.Drawing.Size(80, 23);
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(180, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = true;
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.Caption = "Code";
            this.colCategoryCode.Name = "colCategoryCode";
            this.colCategoryCode.Visible = true;
            this.colCategoryCode.VisibleIndex = 0;
            this.colCategoryCode.Width = 80;
            this.mGridView.Columns.Add(this.colCategoryCode);
            this.colCategoryCode.OptionsColumn.AllowEdit = false;
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 220;
            this.mGridView.Columns.Add(this.colDescription);
            this.colDepartmentCode.FieldName = "DepartmentCode";
            this.colDepartmentCode.Caption = "Department";
            this.colDepartmentCode.Name = "colDepartmentCode";
            this.colDepartmentCode.Visible = true;
            this.colDepartmentCode.VisibleIndex = 2;
            this.colDepartmentCode.Width = 180;
            this.mGridView.Columns.Add(this.colDepartmentCode);
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Caption = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 3;
            this.colInactive.Width = 70;
            this.mGridView.Columns.Add(this.colInactive);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.mDepartmentRepository.DisplayMember = "Description";
            this.mDepartmentRepository.ValueMember = "DepartmentCode";
            this.mDepartmentRepository.NullText = "";
            this.mGridControl.RepositoryItems.Add(this.mDepartmentRepository);
            this.colDepartmentCode.ColumnEdit = this.mDepartmentRepository;
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 480);
            this.Name = "xCategoriesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Categories";
            this.Load += new System.EventHandler(this.xCategoriesForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
