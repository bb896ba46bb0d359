namespace WindowsApplication2
{
    partial class xLoginForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            cLoginLayout.Build(out this.panelControl1, out this.timeOutLabel, out this.label1, out this.mUsernameLabel,
                out this.mUsernameBox, out this.mPasswordLabel, out this.mPasswordBox, out this.mLogin, out this.mCancel);
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(80, 36);
            this.label1.Size = new System.Drawing.Size(220, 16);
            this.label1.Text = "Enter Username and Password";
            // 
            // mLogin
            // 
            this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
            // 
            // mCancel
            // 
            this.mCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // xLoginForm
            // 
            this.AcceptButton = this.mLogin;
            this.CancelButton = this.mCancel;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "xLoginForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please log in";
            this.Load += new System.EventHandler(this.xLoginForm_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl timeOutLabel;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl mUsernameLabel;
        private DevExpress.XtraEditors.TextEdit mUsernameBox;
        private DevExpress.XtraEditors.LabelControl mPasswordLabel;
        private DevExpress.XtraEditors.TextEdit mPasswordBox;
        private DevExpress.XtraEditors.SimpleButton mLogin;
        private DevExpress.XtraEditors.SimpleButton mCancel;
    }
}
