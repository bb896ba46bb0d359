namespace WindowsApplication2
{
    partial class xPayTemplateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mPayTemplateHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPayTemplateDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPayTemplateHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPayTemplateHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPayTemplateDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mPayTemplateDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddLevelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveLevelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mApplyButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.lookupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // mPayTemplateHeaderGC
            // 
            this.mPayTemplateHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mPayTemplateHeaderGC.DataSource = this.mPayTemplateHeaderBS;
            this.mPayTemplateHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mPayTemplateHeaderGC.MainView = this.mPayTemplateHeaderGV;
            this.mPayTemplateHeaderGC.Name = "mPayTemplateHeaderGC";
            this.mPayTemplateHeaderGC.Size = new System.Drawing.Size(260, 456);
            this.mPayTemplateHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mPayTemplateHeaderGV});
            // 
            // mPayTemplateHeaderGV
            // 
            this.mPayTemplateHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colTemplateName});
            this.mPayTemplateHeaderGV.GridControl = this.mPayTemplateHeaderGC;
            this.mPayTemplateHeaderGV.Name = "mPayTemplateHeaderGV";
            this.mPayTemplateHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mPayTemplateHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mPayTemplateHeaderGV_FocusedRowChanged);
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Template";
            this.colTemplateName.FieldName = "TemplateName";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 0;
            // 
            // mPayTemplateDetailGC
            // 
            this.mPayTemplateDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mPayTemplateDetailGC.DataSource = this.mPayTemplateDetailBS;
            this.mPayTemplateDetailGC.Location = new System.Drawing.Point(280, 12);
            this.mPayTemplateDetailGC.MainView = this.mPayTemplateDetailGV;
            this.mPayTemplateDetailGC.Name = "mPayTemplateDetailGC";
            this.mPayTemplateDetailGC.Size = new System.Drawing.Size(400, 456);
            this.mPayTemplateDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mPayTemplateDetailGV});
            // 
            // mPayTemplateDetailGV
            // 
            this.mPayTemplateDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colStartAmount,
                this.colEndAmount,
                this.colPercentage});
            this.mPayTemplateDetailGV.GridControl = this.mPayTemplateDetailGC;
            this.mPayTemplateDetailGV.Name = "mPayTemplateDetailGV";
            this.mPayTemplateDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStartAmount
            // 
            this.colStartAmount.Caption = "Sales From";
            this.colStartAmount.FieldName = "StartAmount";
            this.colStartAmount.Name = "colStartAmount";
            this.colStartAmount.Visible = true;
            this.colStartAmount.VisibleIndex = 0;
            // 
            // colEndAmount
            // 
            this.colEndAmount.Caption = "Sales To";
            this.colEndAmount.FieldName = "EndAmount";
            this.colEndAmount.Name = "colEndAmount";
            this.colEndAmount.Visible = true;
            this.colEndAmount.VisibleIndex = 1;
            // 
            // colPercentage
            // 
            this.colPercentage.Caption = "Commission %";
            this.colPercentage.FieldName = "Percentage";
            this.colPercentage.Name = "colPercentage";
            this.colPercentage.Visible = true;
            this.colPercentage.VisibleIndex = 2;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(700, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New Template";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(700, 44);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete Template";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mAddLevelButton
            // 
            this.mAddLevelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddLevelButton.Location = new System.Drawing.Point(700, 76);
            this.mAddLevelButton.Size = new System.Drawing.Size(100, 26);
            this.mAddLevelButton.Name = "mAddLevelButton";
            this.mAddLevelButton.Text = "Add Level";
            this.mAddLevelButton.Click += new System.EventHandler(this.mAddLevelButton_Click);
            // 
            // mRemoveLevelButton
            // 
            this.mRemoveLevelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveLevelButton.Location = new System.Drawing.Point(700, 108);
            this.mRemoveLevelButton.Size = new System.Drawing.Size(100, 26);
            this.mRemoveLevelButton.Name = "mRemoveLevelButton";
            this.mRemoveLevelButton.Text = "Remove Level";
            this.mRemoveLevelButton.Click += new System.EventHandler(this.mRemoveLevelButton_Click);
            // 
            // mApplyButton
            // 
            this.mApplyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mApplyButton.Location = new System.Drawing.Point(700, 140);
            this.mApplyButton.Size = new System.Drawing.Size(100, 26);
            this.mApplyButton.Name = "mApplyButton";
            this.mApplyButton.Text = "Apply to Employee";
            this.mApplyButton.Click += new System.EventHandler(this.mApplyButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(700, 172);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(700, 204);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // lookupEmployee
            // 
            this.lookupEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupEmployee.Location = new System.Drawing.Point(700, 240);
            this.lookupEmployee.Size = new System.Drawing.Size(110, 20);
            this.lookupEmployee.Name = "lookupEmployee";
            // 
            // xPayTemplateForm
            // 
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.mPayTemplateHeaderGC);
            this.Controls.Add(this.mPayTemplateDetailGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mAddLevelButton);
            this.Controls.Add(this.mRemoveLevelButton);
            this.Controls.Add(this.mApplyButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.lookupEmployee);
            this.Name = "xPayTemplateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Commission Templates";
            this.Load += new System.EventHandler(this.xPayTemplateForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mPayTemplateHeaderBS;
        private System.Windows.Forms.BindingSource mPayTemplateDetailBS;
        private DevExpress.XtraGrid.GridControl mPayTemplateHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPayTemplateHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        private DevExpress.XtraGrid.GridControl mPayTemplateDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPayTemplateDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEndAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentage;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mAddLevelButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveLevelButton;
        private DevExpress.XtraEditors.SimpleButton mApplyButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LookUpEdit lookupEmployee;
    }
}
