using DevExpress.XtraEditors;

namespace WindowsApplication2
{
    /// <summary>
    /// The login panel shared by the login dialog (xLoginForm) and the docked login and
    /// switch-user pages (xLoginPanelUC): the time-out note, the title, user name and password
    /// with their labels, and the Login and Cancel buttons.
    /// </summary>
    internal static class cLoginLayout
    {
        /// <summary>
        /// Creates the controls and sets what all login panels share. The panel's layout is left
        /// suspended; the caller places the panel and the title, wires the events and resumes it.
        /// </summary>
        internal static void Build(out PanelControl pPanel, out LabelControl pTimeOutLabel, out LabelControl pTitleLabel,
            out LabelControl pUsernameLabel, out TextEdit pUsernameBox, out LabelControl pPasswordLabel,
            out TextEdit pPasswordBox, out SimpleButton pLogin, out SimpleButton pCancel)
        {
            pPanel = new PanelControl();
            pTimeOutLabel = new LabelControl();
            pTitleLabel = new LabelControl();
            pUsernameLabel = new LabelControl();
            pUsernameBox = new TextEdit();
            pPasswordLabel = new LabelControl();
            pPasswordBox = new TextEdit();
            pLogin = new SimpleButton();
            pCancel = new SimpleButton();
            pPanel.SuspendLayout();
            // 
            // panelControl1
            // 
            pPanel.Controls.Add(pTimeOutLabel);
            pPanel.Controls.Add(pTitleLabel);
            pPanel.Controls.Add(pUsernameLabel);
            pPanel.Controls.Add(pUsernameBox);
            pPanel.Controls.Add(pPasswordLabel);
            pPanel.Controls.Add(pPasswordBox);
            pPanel.Controls.Add(pLogin);
            pPanel.Controls.Add(pCancel);
            pPanel.Name = "panelControl1";
            // 
            // timeOutLabel
            // 
            pTimeOutLabel.Location = new System.Drawing.Point(113, 12);
            pTimeOutLabel.Name = "timeOutLabel";
            pTimeOutLabel.Size = new System.Drawing.Size(160, 13);
            pTimeOutLabel.Text = "Logged out due to inactivity";
            pTimeOutLabel.Visible = false;
            // 
            // label1
            // 
            pTitleLabel.Name = "label1";
            // 
            // mUsernameLabel
            // 
            pUsernameLabel.Location = new System.Drawing.Point(72, 72);
            pUsernameLabel.Name = "mUsernameLabel";
            pUsernameLabel.Size = new System.Drawing.Size(80, 15);
            pUsernameLabel.Text = "Username";
            // 
            // mUsernameBox
            // 
            pUsernameBox.Location = new System.Drawing.Point(167, 70);
            pUsernameBox.Name = "mUsernameBox";
            pUsernameBox.Size = new System.Drawing.Size(140, 21);
            pUsernameBox.TabIndex = 0;
            // 
            // mPasswordLabel
            // 
            pPasswordLabel.Location = new System.Drawing.Point(72, 102);
            pPasswordLabel.Name = "mPasswordLabel";
            pPasswordLabel.Size = new System.Drawing.Size(80, 15);
            pPasswordLabel.Text = "Password";
            // 
            // mPasswordBox
            // 
            pPasswordBox.Location = new System.Drawing.Point(167, 100);
            pPasswordBox.Name = "mPasswordBox";
            pPasswordBox.Properties.PasswordChar = '*';
            pPasswordBox.Size = new System.Drawing.Size(140, 21);
            pPasswordBox.TabIndex = 1;
            // 
            // mLogin
            // 
            pLogin.Location = new System.Drawing.Point(40, 150);
            pLogin.Name = "mLogin";
            pLogin.Size = new System.Drawing.Size(120, 60);
            pLogin.TabIndex = 2;
            pLogin.Text = "Login";
            // 
            // mCancel
            // 
            pCancel.Location = new System.Drawing.Point(206, 150);
            pCancel.Name = "mCancel";
            pCancel.Size = new System.Drawing.Size(120, 60);
            pCancel.TabIndex = 3;
            pCancel.Text = "Cancel";
        }
    }
}
