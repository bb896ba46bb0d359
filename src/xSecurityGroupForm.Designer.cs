namespace WindowsApplication2
{
    partial class xSecurityGroupForm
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
            this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRoleRightsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRoleGC = new DevExpress.XtraGrid.GridControl();
            this.mRoleGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mRoleRightsGC = new DevExpress.XtraGrid.GridControl();
            this.mRoleRightsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRightsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorized = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mRoleGC
            // 
            this.mRoleGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mRoleGC.DataSource = this.mRoleBS;
            this.mRoleGC.Location = new System.Drawing.Point(12, 12);
            this.mRoleGC.MainView = this.mRoleGV;
            this.mRoleGC.Name = "mRoleGC";
            this.mRoleGC.Size = new System.Drawing.Size(300, 496);
            this.mRoleGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mRoleGV});
            // 
            // mRoleGV
            // 
            this.mRoleGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colName,
                this.colMaxDiscPerc});
            this.mRoleGV.GridControl = this.mRoleGC;
            this.mRoleGV.Name = "mRoleGV";
            this.mRoleGV.OptionsView.ShowGroupPanel = false;
            this.mRoleGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mRoleGV_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "Security Group";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colMaxDiscPerc
            // 
            this.colMaxDiscPerc.Caption = "Max Disc %";
            this.colMaxDiscPerc.FieldName = "MaxDiscPerc";
            this.colMaxDiscPerc.Name = "colMaxDiscPerc";
            this.colMaxDiscPerc.Visible = true;
            this.colMaxDiscPerc.VisibleIndex = 1;
            // 
            // mRoleRightsGC
            // 
            this.mRoleRightsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mRoleRightsGC.DataSource = this.mRoleRightsBS;
            this.mRoleRightsGC.Location = new System.Drawing.Point(320, 12);
            this.mRoleRightsGC.MainView = this.mRoleRightsGV;
            this.mRoleRightsGC.Name = "mRoleRightsGC";
            this.mRoleRightsGC.Size = new System.Drawing.Size(360, 496);
            this.mRoleRightsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mRoleRightsGV});
            // 
            // mRoleRightsGV
            // 
            this.mRoleRightsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colRightsDescription,
                this.colAuthorized});
            this.mRoleRightsGV.GridControl = this.mRoleRightsGC;
            this.mRoleRightsGV.Name = "mRoleRightsGV";
            this.mRoleRightsGV.OptionsView.ShowGroupPanel = false;
            // 
            // colRightsDescription
            // 
            this.colRightsDescription.Caption = "Right";
            this.colRightsDescription.FieldName = "SecurityRights.RightsDescription";
            this.colRightsDescription.Name = "colRightsDescription";
            this.colRightsDescription.OptionsColumn.AllowEdit = false;
            this.colRightsDescription.Visible = true;
            this.colRightsDescription.VisibleIndex = 0;
            // 
            // colAuthorized
            // 
            this.colAuthorized.Caption = "Authorized";
            this.colAuthorized.FieldName = "Authorized";
            this.colAuthorized.Name = "colAuthorized";
            this.colAuthorized.Visible = true;
            this.colAuthorized.VisibleIndex = 1;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(700, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New Group";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(700, 44);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete Group";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(700, 76);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(700, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xSecurityGroupForm
            // 
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Controls.Add(this.mRoleGC);
            this.Controls.Add(this.mRoleRightsGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xSecurityGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Security Groups";
            this.Load += new System.EventHandler(this.xSecurityGroupForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mRoleBS;
        private System.Windows.Forms.BindingSource mRoleRightsBS;
        private DevExpress.XtraGrid.GridControl mRoleGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRoleGV;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDiscPerc;
        private DevExpress.XtraGrid.GridControl mRoleRightsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRoleRightsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colRightsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorized;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
