namespace WindowsApplication2
{
    partial class xFilterForm10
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mTopCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            Helper_Classes.cFilterFormLayout.SetDateRange(this.labelControl1, this.mDateFilter1start, this.labelControl2, this.mDateFilter1end, this.mDateFilter1end_EditValueChanged);
            Helper_Classes.cFilterFormLayout.SetLabel(this.labelControl3, "labelControl3", "Number of items:", 12, 62);
            // 
            // mTopCount
            // 
            this.mTopCount.Minimum = new decimal(1);
            this.mTopCount.Maximum = new decimal(100000);
            this.mTopCount.Location = new System.Drawing.Point(12, 82);
            this.mTopCount.Size = new System.Drawing.Size(110, 20);
            this.mTopCount.Name = "mTopCount";
            Helper_Classes.cFilterFormLayout.SetLabel(this.labelControl4, "labelControl4", "Select Stores:", 12, 112);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 132);
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(240, 200);
            this.mInvGroupLB.Name = "mInvGroupLB";
            Helper_Classes.cFilterFormLayout.SetButton(this.mInvSelectAll, "mInvSelectAll", "Select All", 260, 132, this.mInvSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mInvUnSelectAll, "mInvUnSelectAll", "Select None", 260, 161, this.mInvUnSelectAll_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mUseFiltersButton, "mUseFiltersButton", "Use Filters", 360, 12, this.mUseFiltersButton_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mCancelButton, "mCancelButton", "Cancel", 360, 41, this.mCancelButton_Click);
            // 
            // xFilterForm10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 345);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDateFilter1start);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mTopCount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mInvGroupLB);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xFilterForm10";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm10";
            this.Load += new System.EventHandler(this.xFilterForm10_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit mTopCount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
