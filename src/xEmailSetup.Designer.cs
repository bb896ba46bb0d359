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
            Helper_Classes.cEditFormLayout.SetSaveCancel(this.mSaveButton, this.mCancelButton, this.mSaveButton_Click, this.mCancelButton_Click);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelSmtpHost, "labelSmtpHost", "Mail server", 12, 16, 100);
            Helper_Classes.cEditFormLayout.SetEditor(this.textSmtpHost, "textSmtpHost", 120, 12, 160);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelSmtpPort, "labelSmtpPort", "Port", 12, 48, 100);
            Helper_Classes.cEditFormLayout.SetEditor(this.spinSmtpPort, "spinSmtpPort", 120, 44, 80);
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
