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
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Text = "Start Date:";
            this.labelControl1.Name = "labelControl1";
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 32);
            this.mDateFilter1start.Size = new System.Drawing.Size(110, 20);
            this.mDateFilter1start.Name = "mDateFilter1start";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(142, 12);
            this.labelControl2.Text = "End Date:";
            this.labelControl2.Name = "labelControl2";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.Location = new System.Drawing.Point(142, 32);
            this.mDateFilter1end.Size = new System.Drawing.Size(110, 20);
            this.mDateFilter1end.EditValueChanged += new System.EventHandler(this.mDateFilter1end_EditValueChanged);
            this.mDateFilter1end.Name = "mDateFilter1end";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 62);
            this.labelControl3.Text = "Select Stores:";
            this.labelControl3.Name = "labelControl3";
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 82);
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 200);
            this.mInvGroupLB.Name = "mInvGroupLB";
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(12, 290);
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            this.mInvSelectAll.Name = "mInvSelectAll";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(93, 290);
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(230, 62);
            this.labelControl4.Text = "Group By:";
            this.labelControl4.Name = "labelControl4";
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
            // 
            // mGroupSelectAll
            // 
            this.mGroupSelectAll.Location = new System.Drawing.Point(230, 290);
            this.mGroupSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mGroupSelectAll.Text = "Select All";
            this.mGroupSelectAll.Click += new System.EventHandler(this.mGroupSelectAll_Click);
            this.mGroupSelectAll.Name = "mGroupSelectAll";
            // 
            // mGroupUnSelectAll
            // 
            this.mGroupUnSelectAll.Location = new System.Drawing.Point(311, 290);
            this.mGroupUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mGroupUnSelectAll.Text = "Select None";
            this.mGroupUnSelectAll.Click += new System.EventHandler(this.mGroupUnSelectAll_Click);
            this.mGroupUnSelectAll.Name = "mGroupUnSelectAll";
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Location = new System.Drawing.Point(450, 12);
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(450, 41);
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.Name = "mCancelButton";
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
