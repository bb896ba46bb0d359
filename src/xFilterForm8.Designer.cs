namespace WindowsApplication2 {
    partial class xFilterForm8 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mDepartmentLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDeptSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeptSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeptLB = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptLB)).BeginInit();
            this.SuspendLayout();
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(218, 63);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 52;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(218, 34);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 51;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 34);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 50;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // mDepartmentLabel
            // 
            this.mDepartmentLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDepartmentLabel.Appearance.Options.UseFont = true;
            this.mDepartmentLabel.Location = new System.Drawing.Point(315, 14);
            this.mDepartmentLabel.Name = "mDepartmentLabel";
            this.mDepartmentLabel.Size = new System.Drawing.Size(116, 13);
            this.mDepartmentLabel.TabIndex = 57;
            this.mDepartmentLabel.Text = "Select Departments:";
            // 
            // mDeptSelectNoneButton
            // 
            this.mDeptSelectNoneButton.Location = new System.Drawing.Point(467, 63);
            this.mDeptSelectNoneButton.Name = "mDeptSelectNoneButton";
            this.mDeptSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectNoneButton.TabIndex = 56;
            this.mDeptSelectNoneButton.Text = "Select None";
            this.mDeptSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneDeptButton_Click);
            // 
            // mDeptSelectAllButton
            // 
            this.mDeptSelectAllButton.Location = new System.Drawing.Point(467, 34);
            this.mDeptSelectAllButton.Name = "mDeptSelectAllButton";
            this.mDeptSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectAllButton.TabIndex = 55;
            this.mDeptSelectAllButton.Text = "Select All";
            this.mDeptSelectAllButton.Click += new System.EventHandler(this.mSelectAllDeptButton_Click);
            // 
            // mDeptLB
            // 
            this.mDeptLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDeptLB.Appearance.Options.UseFont = true;
            this.mDeptLB.DataSource = this.mDeptBS;
            this.mDeptLB.DisplayMember = "Description";
            this.mDeptLB.Location = new System.Drawing.Point(315, 34);
            this.mDeptLB.Name = "mDeptLB";
            this.mDeptLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mDeptLB.Size = new System.Drawing.Size(146, 203);
            this.mDeptLB.TabIndex = 54;
            this.mDeptLB.ValueMember = "DepartmentCode";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(552, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 59;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(552, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 58;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // xFilterForm8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 256);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDepartmentLabel);
            this.Controls.Add(this.mDeptSelectNoneButton);
            this.Controls.Add(this.mDeptSelectAllButton);
            this.Controls.Add(this.mDeptLB);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvGroupLB);
            this.Name = "xFilterForm8";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm8";
            this.Load += new System.EventHandler(this.xFilterForm8_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptLB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.LabelControl mDepartmentLabel;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectAllButton;
        private DevExpress.XtraEditors.ListBoxControl mDeptLB;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
    }
}
