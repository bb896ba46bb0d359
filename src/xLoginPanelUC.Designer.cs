namespace WindowsApplication2
{
    partial class xLoginPanelUC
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
            cLoginLayout.Build(out this.panelControl1, out this.timeOutLabel, out this.label1, out this.mUsernameLabel,
                out this.mUsernameBox, out this.mPasswordLabel, out this.mPasswordBox, out this.mLogin, out this.mCancel);
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Location = new System.Drawing.Point(200, 120);
            this.panelControl1.Size = new System.Drawing.Size(380, 240);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 36);
            this.label1.Size = new System.Drawing.Size(300, 16);
            this.label1.Text = "Please log in";
            // 
            // mPasswordBox
            // 
            this.mPasswordBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mPasswordBox_KeyDown);
            // 
            // mLogin
            // 
            this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
            // 
            // mCancel
            // 
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // xLoginPanelUC
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "xLoginPanelUC";
            this.Size = new System.Drawing.Size(780, 480);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.LabelControl timeOutLabel;
        protected DevExpress.XtraEditors.LabelControl label1;
        protected DevExpress.XtraEditors.LabelControl mUsernameLabel;
        protected DevExpress.XtraEditors.TextEdit mUsernameBox;
        protected DevExpress.XtraEditors.LabelControl mPasswordLabel;
        protected DevExpress.XtraEditors.TextEdit mPasswordBox;
        protected DevExpress.XtraEditors.SimpleButton mLogin;
        protected DevExpress.XtraEditors.SimpleButton mCancel;
    }
}
