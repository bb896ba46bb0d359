// Designer part of xDepartmentsForm: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xDepartmentsForm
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
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colDepartmentCode.FieldName = "DepartmentCode";
            this.colDepartmentCode.Caption = "Code";
            this.colDepartmentCode.Name = "colDepartmentCode";
            this.colDepartmentCode.Visible = true;
            this.colDepartmentCode.VisibleIndex = 0;
            this.colDepartmentCode.Width = 80;
            this.mGridView.Columns.Add(this.colDepartmentCode);
            this.colDepartmentCode.OptionsColumn.AllowEdit = false;
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 250;
            this.mGridView.Columns.Add(this.colDescription);
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Caption = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            this.colInactive.Width = 70;
            this.mGridView.Columns.Add(this.colInactive);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Name = "xDepartmentsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Departments";
            this.Load += new System.EventHandler(this.xDepartmentsForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
