namespace WindowsApplication2.Filter_Forms
{
    partial class xFilterForm12a
    {
        private System.ComponentModel.IContainer components = null;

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
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mGroupSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mGroupUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mGroupBS
            // 
            this.mGroupBS.DataSource = typeof(object);
            Helper_Classes.cFilterFormLayout.SetDateRange(this.labelControl1, this.mDateFilter1start, this.labelControl2, this.mDateFilter1end, this.mDateFilter1end_EditValueChanged);
            Helper_Classes.cFilterFormLayout.SetLabel(this.labelControl3, "labelControl3", "Select Stores:", 12, 62);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 82);
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 200);
            this.mInvGroupLB.Name = "mInvGroupLB";
            Helper_Classes.cFilterFormLayout.SetButton(this.mInvSelectAll, "mInvSelectAll", "Select All", 12, 290, this.mInvSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mInvUnSelectAll, "mInvUnSelectAll", "Select None", 93, 290, this.mInvUnSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetLabel(this.labelControl4, "labelControl4", "Group By:", 230, 62);
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.Location = new System.Drawing.Point(290, 59);
            this.mGroup_CBE.Properties.Items.AddRange(new object[] { "Department", "Category", "Default Vendor", "None" });
            this.mGroup_CBE.Size = new System.Drawing.Size(140, 20);
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            this.mGroup_CBE.Name = "mGroup_CBE";
            // 
            // mGroupLB
            // 
            this.mGroupLB.DataSource = this.mGroupBS;
            this.mGroupLB.DisplayMember = "Description";
            this.mGroupLB.Location = new System.Drawing.Point(230, 82);
            this.mGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mGroupLB.Size = new System.Drawing.Size(200, 200);
            this.mGroupLB.Name = "mGroupLB";
            Helper_Classes.cFilterFormLayout.SetButton(this.mGroupSelectAll, "mGroupSelectAll", "Select All", 230, 290, this.mGroupSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mGroupUnSelectAll, "mGroupUnSelectAll", "Select None", 311, 290, this.mGroupUnSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mUseFiltersButton, "mUseFiltersButton", "Use Filters", 450, 12, this.mUseFiltersButton_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mCancelButton, "mCancelButton", "Cancel", 450, 41, this.mCancelButton_Click);
            // 
            // xFilterForm12a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 325);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDateFilter1start);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mInvGroupLB);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mGroup_CBE);
            this.Controls.Add(this.mGroupLB);
            this.Controls.Add(this.mGroupSelectAll);
            this.Controls.Add(this.mGroupUnSelectAll);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xFilterForm12a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm12a";
            this.Load += new System.EventHandler(this.xFilterForm12a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.Windows.Forms.BindingSource mGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraEditors.ListBoxControl mGroupLB;
        private DevExpress.XtraEditors.SimpleButton mGroupSelectAll;
        private DevExpress.XtraEditors.SimpleButton mGroupUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
