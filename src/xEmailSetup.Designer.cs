namespace WindowsApplication2
{
    partial class xEmailSetup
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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelSmtpHost = new DevExpress.XtraEditors.LabelControl();
            this.textSmtpHost = new DevExpress.XtraEditors.TextEdit();
            this.labelSmtpPort = new DevExpress.XtraEditors.LabelControl();
            this.spinSmtpPort = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(300, 12);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(300, 44);
            this.mCancelButton.Size = new System.Drawing.Size(100, 26);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelSmtpHost
            // 
            this.labelSmtpHost.Location = new System.Drawing.Point(12, 16);
            this.labelSmtpHost.Size = new System.Drawing.Size(100, 18);
            this.labelSmtpHost.Name = "labelSmtpHost";
            this.labelSmtpHost.Text = "Mail server";
            // 
            // textSmtpHost
            // 
            this.textSmtpHost.Location = new System.Drawing.Point(120, 12);
            this.textSmtpHost.Size = new System.Drawing.Size(160, 20);
            this.textSmtpHost.Name = "textSmtpHost";
            // 
            // labelSmtpPort
            // 
            this.labelSmtpPort.Location = new System.Drawing.Point(12, 48);
            this.labelSmtpPort.Size = new System.Drawing.Size(100, 18);
            this.labelSmtpPort.Name = "labelSmtpPort";
            this.labelSmtpPort.Text = "Port";
            // 
            // spinSmtpPort
            // 
            this.spinSmtpPort.Location = new System.Drawing.Point(120, 44);
            this.spinSmtpPort.Size = new System.Drawing.Size(80, 20);
            this.spinSmtpPort.Name = "spinSmtpPort";
            // 
            // xEmailSetup
            // 
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelSmtpHost);
            this.Controls.Add(this.textSmtpHost);
            this.Controls.Add(this.labelSmtpPort);
            this.Controls.Add(this.spinSmtpPort);
            this.Name = "xEmailSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-mail Setup";
            this.Load += new System.EventHandler(this.xEmailSetup_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelSmtpHost;
        private DevExpress.XtraEditors.TextEdit textSmtpHost;
        private DevExpress.XtraEditors.LabelControl labelSmtpPort;
        private DevExpress.XtraEditors.SpinEdit spinSmtpPort;
    }
}
