namespace WindowsApplication2
{
    partial class xFilterForm5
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
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            Helper_Classes.cFilterFormLayout.SetDateRange(this.labelControl1, this.mDateFilter1start, this.labelControl2, this.mDateFilter1end, this.mDateFilter1end_EditValueChanged);
            Helper_Classes.cFilterFormLayout.SetLabel(this.labelControl3, "labelControl3", "Select Vendors:", 12, 62);
            // 
            // mVendorLB
            // 
            this.mVendorLB.DataSource = this.mVendorBS;
            this.mVendorLB.DisplayMember = "Company";
            this.mVendorLB.Location = new System.Drawing.Point(12, 82);
            this.mVendorLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mVendorLB.Size = new System.Drawing.Size(240, 220);
            this.mVendorLB.Name = "mVendorLB";
            Helper_Classes.cFilterFormLayout.SetButton(this.mSelectAllButton, "mSelectAllButton", "Select All", 260, 82, this.mSelectAllButton_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mSelectNoneButton, "mSelectNoneButton", "Select None", 260, 111, this.mSelectNoneButton_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mUseFiltersButton, "mUseFiltersButton", "Use Filters", 360, 12, this.mUseFiltersButton_Click);
            Helper_Classes.cFilterFormLayout.SetButton(this.mCancelButton, "mCancelButton", "Cancel", 360, 41, this.mCancelButton_Click);
            // 
            // xFilterForm5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 315);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDateFilter1start);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mVendorLB);
            this.Controls.Add(this.mSelectAllButton);
            this.Controls.Add(this.mSelectNoneButton);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xFilterForm5";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm5";
            this.Load += new System.EventHandler(this.xFilterForm5_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl mVendorLB;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraEditors.SimpleButton mSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
