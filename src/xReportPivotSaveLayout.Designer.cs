namespace WindowsApplication2
{
    public partial class xReportPivotSaveLayout
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ListBoxControl mLayout_LBC;
        private DevExpress.XtraEditors.TextEdit mName_TE;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;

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
            this.mLayout_LBC = new DevExpress.XtraEditors.ListBoxControl();
            this.mName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Layout name:";
            // 
            // mName_TE
            // 
            this.mName_TE.Location = new System.Drawing.Point(13, 26);
            this.mName_TE.Name = "mName_TE";
            this.mName_TE.Size = new System.Drawing.Size(244, 20);
            this.mName_TE.TabIndex = 1;
            // 
            // mLayout_LBC
            // 
            this.mLayout_LBC.Location = new System.Drawing.Point(13, 52);
            this.mLayout_LBC.Name = "mLayout_LBC";
            this.mLayout_LBC.Size = new System.Drawing.Size(244, 250);
            this.mLayout_LBC.TabIndex = 2;
            this.mLayout_LBC.SelectedIndexChanged += new System.EventHandler(this.mLayout_LBC_SelectedIndexChanged);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(263, 24);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 3;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(263, 53);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xReportPivotSaveLayout
            // 
            this.AcceptButton = this.mSaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 316);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mName_TE);
            this.Controls.Add(this.mLayout_LBC);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xReportPivotSaveLayout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Layout";
            this.Load += new System.EventHandler(this.xReportPivotSaveLayout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
