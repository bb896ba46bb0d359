namespace WindowsApplication2
{
    partial class xLoginFormUC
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.timeOutLabel = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mUsernameLabel = new DevExpress.XtraEditors.LabelControl();
            this.mUsernameBox = new DevExpress.XtraEditors.TextEdit();
            this.mPasswordLabel = new DevExpress.XtraEditors.LabelControl();
            this.mPasswordBox = new DevExpress.XtraEditors.TextEdit();
            this.mLogin = new DevExpress.XtraEditors.SimpleButton();
            this.mCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.timeOutLabel);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.mUsernameLabel);
            this.panelControl1.Controls.Add(this.mUsernameBox);
            this.panelControl1.Controls.Add(this.mPasswordLabel);
            this.panelControl1.Controls.Add(this.mPasswordBox);
            this.panelControl1.Controls.Add(this.mLogin);
            this.panelControl1.Controls.Add(this.mCancel);
            this.panelControl1.Location = new System.Drawing.Point(200, 120);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(380, 240);
            // 
            // timeOutLabel
            // 
            this.timeOutLabel.Location = new System.Drawing.Point(113, 12);
            this.timeOutLabel.Name = "timeOutLabel";
            this.timeOutLabel.Size = new System.Drawing.Size(160, 13);
            this.timeOutLabel.Text = "Logged out due to inactivity";
            this.timeOutLabel.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 16);
            this.label1.Text = "Please log in";
            // 
            // mUsernameLabel
            // 
            this.mUsernameLabel.Location = new System.Drawing.Point(72, 72);
            this.mUsernameLabel.Name = "mUsernameLabel";
            this.mUsernameLabel.Size = new System.Drawing.Size(80, 15);
            this.mUsernameLabel.Text = "Username";
            // 
            // mUsernameBox
            // 
            this.mUsernameBox.Location = new System.Drawing.Point(167, 70);
            this.mUsernameBox.Name = "mUsernameBox";
            this.mUsernameBox.Size = new System.Drawing.Size(140, 21);
            this.mUsernameBox.TabIndex = 0;
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.Location = new System.Drawing.Point(72, 102);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(80, 15);
            this.mPasswordLabel.Text = "Password";
            // 
            // mPasswordBox
            // 
            this.mPasswordBox.Location = new System.Drawing.Point(167, 100);
            this.mPasswordBox.Name = "mPasswordBox";
            this.mPasswordBox.Properties.PasswordChar = '*';
            this.mPasswordBox.Size = new System.Drawing.Size(140, 21);
            this.mPasswordBox.TabIndex = 1;
            this.mPasswordBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mPasswordBox_KeyDown);
            // 
            // mLogin
            // 
            this.mLogin.Location = new System.Drawing.Point(40, 150);
            this.mLogin.Name = "mLogin";
            this.mLogin.Size = new System.Drawing.Size(120, 60);
            this.mLogin.TabIndex = 2;
            this.mLogin.Text = "Login";
            this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
            // 
            // mCancel
            // 
            this.mCancel.Location = new System.Drawing.Point(206, 150);
            this.mCancel.Name = "mCancel";
            this.mCancel.Size = new System.Drawing.Size(120, 60);
            this.mCancel.TabIndex = 3;
            this.mCancel.Text = "Cancel";
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // xLoginFormUC
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "xLoginFormUC";
            this.Size = new System.Drawing.Size(780, 480);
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
