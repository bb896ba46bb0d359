namespace WindowsApplication2
{
    partial class xEmployeeForm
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
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeGC = new DevExpress.XtraGrid.GridControl();
            this.mEmployeeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourlyPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlatCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlatCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSysadmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustChangePassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsClockedIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPasswordButton = new DevExpress.XtraEditors.SimpleButton();
            this.mStoresButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelRole = new DevExpress.XtraEditors.LabelControl();
            this.lookupRole = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // mEmployeeGC
            // 
            this.mEmployeeGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mEmployeeGC.DataSource = this.mEmployeeBS;
            this.mEmployeeGC.Location = new System.Drawing.Point(12, 12);
            this.mEmployeeGC.MainView = this.mEmployeeGV;
            this.mEmployeeGC.Name = "mEmployeeGC";
            this.mEmployeeGC.Size = new System.Drawing.Size(750, 516);
            this.mEmployeeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mEmployeeGV});
            // 
            // mEmployeeGV
            // 
            this.mEmployeeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colUserName,
                this.colFirstName,
                this.colLastName,
                this.colHourlyPayRate,
                this.colIsFlatCommission,
                this.colFlatCommission,
                this.colIsSysadmin,
                this.colMustChangePassword,
                this.colIsClockedIn});
            this.mEmployeeGV.GridControl = this.mEmployeeGC;
            this.mEmployeeGV.Name = "mEmployeeGV";
            this.mEmployeeGV.OptionsView.ShowGroupPanel = false;
            this.mEmployeeGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mEmployeeGV_FocusedRowChanged);
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colFirstName
            // 
            this.colFirstName.Caption = "First Name";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 1;
            // 
            // colLastName
            // 
            this.colLastName.Caption = "Last Name";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 2;
            // 
            // colHourlyPayRate
            // 
            this.colHourlyPayRate.Caption = "Hourly Rate";
            this.colHourlyPayRate.FieldName = "HourlyPayRate";
            this.colHourlyPayRate.Name = "colHourlyPayRate";
            this.colHourlyPayRate.Visible = true;
            this.colHourlyPayRate.VisibleIndex = 3;
            // 
            // colIsFlatCommission
            // 
            this.colIsFlatCommission.Caption = "Flat Comm.";
            this.colIsFlatCommission.FieldName = "IsFlatCommission";
            this.colIsFlatCommission.Name = "colIsFlatCommission";
            this.colIsFlatCommission.Visible = true;
            this.colIsFlatCommission.VisibleIndex = 4;
            // 
            // colFlatCommission
            // 
            this.colFlatCommission.Caption = "Flat Comm. %";
            this.colFlatCommission.FieldName = "FlatCommission";
            this.colFlatCommission.Name = "colFlatCommission";
            this.colFlatCommission.Visible = true;
            this.colFlatCommission.VisibleIndex = 5;
            // 
            // colIsSysadmin
            // 
            this.colIsSysadmin.Caption = "Sysadmin";
            this.colIsSysadmin.FieldName = "IsSysadmin";
            this.colIsSysadmin.Name = "colIsSysadmin";
            this.colIsSysadmin.Visible = true;
            this.colIsSysadmin.VisibleIndex = 6;
            // 
            // colMustChangePassword
            // 
            this.colMustChangePassword.Caption = "Change Password";
            this.colMustChangePassword.FieldName = "MustChangePassword";
            this.colMustChangePassword.Name = "colMustChangePassword";
            this.colMustChangePassword.Visible = true;
            this.colMustChangePassword.VisibleIndex = 7;
            // 
            // colIsClockedIn
            // 
            this.colIsClockedIn.Caption = "Clocked In";
            this.colIsClockedIn.FieldName = "IsClockedIn";
            this.colIsClockedIn.Name = "colIsClockedIn";
            this.colIsClockedIn.OptionsColumn.AllowEdit = false;
            this.colIsClockedIn.Visible = true;
            this.colIsClockedIn.VisibleIndex = 8;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(780, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mPasswordButton
            // 
            this.mPasswordButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPasswordButton.Location = new System.Drawing.Point(780, 44);
            this.mPasswordButton.Size = new System.Drawing.Size(100, 26);
            this.mPasswordButton.Name = "mPasswordButton";
            this.mPasswordButton.Text = "Set Password";
            this.mPasswordButton.Click += new System.EventHandler(this.mPasswordButton_Click);
            // 
            // mStoresButton
            // 
            this.mStoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoresButton.Location = new System.Drawing.Point(780, 76);
            this.mStoresButton.Size = new System.Drawing.Size(100, 26);
            this.mStoresButton.Name = "mStoresButton";
            this.mStoresButton.Text = "Stores";
            this.mStoresButton.Click += new System.EventHandler(this.mStoresButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(780, 108);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(780, 140);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelRole
            // 
            this.labelRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRole.Location = new System.Drawing.Point(780, 180);
            this.labelRole.Size = new System.Drawing.Size(110, 18);
            this.labelRole.Name = "labelRole";
            this.labelRole.Text = "Security Group";
            // 
            // lookupRole
            // 
            this.lookupRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupRole.Location = new System.Drawing.Point(780, 200);
            this.lookupRole.Size = new System.Drawing.Size(110, 20);
            this.lookupRole.Name = "lookupRole";
            // 
            // xEmployeeForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Controls.Add(this.mEmployeeGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mPasswordButton);
            this.Controls.Add(this.mStoresButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelRole);
            this.Controls.Add(this.lookupRole);
            this.Name = "xEmployeeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employees";
            this.Load += new System.EventHandler(this.xEmployeeForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraGrid.GridControl mEmployeeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEmployeeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colHourlyPayRate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlatCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colFlatCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSysadmin;
        private DevExpress.XtraGrid.Columns.GridColumn colMustChangePassword;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClockedIn;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mPasswordButton;
        private DevExpress.XtraEditors.SimpleButton mStoresButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelRole;
        private DevExpress.XtraEditors.LookUpEdit lookupRole;
    }
}
