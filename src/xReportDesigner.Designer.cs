namespace WindowsApplication2
{
    partial class xReportDesigner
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
            this.mDesignPanel = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mFileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mDesignPanel
            // 
            this.mDesignPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDesignPanel.Name = "mDesignPanel";
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Controls.Add(this.mFileNameLabel);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(700, 40);
            // 
            // mFileNameLabel
            // 
            this.mFileNameLabel.Location = new System.Drawing.Point(12, 13);
            this.mFileNameLabel.Name = "mFileNameLabel";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(532, 8);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(613, 8);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.mDesignPanel);
            this.Controls.Add(this.mButtonPanel);
            this.Name = "xReportDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportDesigner";
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraReports.UserDesigner.XRDesignPanel mDesignPanel;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.LabelControl mFileNameLabel;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
