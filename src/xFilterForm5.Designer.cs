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
            this.labelControl3.Text = "Select Vendors:";
            this.labelControl3.Name = "labelControl3";
            // 
            // mVendorLB
            // 
            this.mVendorLB.DataSource = this.mVendorBS;
            this.mVendorLB.DisplayMember = "Company";
            this.mVendorLB.Location = new System.Drawing.Point(12, 82);
            this.mVendorLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mVendorLB.Size = new System.Drawing.Size(240, 220);
            this.mVendorLB.Name = "mVendorLB";
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(260, 82);
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            this.mSelectAllButton.Name = "mSelectAllButton";
            // 
            // mSelectNoneButton
            // 
            this.mSelectNoneButton.Location = new System.Drawing.Point(260, 111);
            this.mSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectNoneButton.Text = "Select None";
            this.mSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneButton_Click);
            this.mSelectNoneButton.Name = "mSelectNoneButton";
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Location = new System.Drawing.Point(360, 12);
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(360, 41);
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.Name = "mCancelButton";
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
