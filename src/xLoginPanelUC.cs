using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// The page docked in the main window for logging in (xLoginFormUC) and for switching user
    /// (xSwitchUserUC): the login panel in the middle of the page. Each page does its own Login
    /// and Cancel; Enter in the password box logs in.
    /// </summary>
    public abstract partial class xLoginPanelUC : DevExpress.XtraEditors.XtraUserControl
    {
        protected xLoginPanelUC()
        {
            InitializeComponent();
        }

        #region Event Handlers
        protected abstract void mLogin_Click(object sender, System.EventArgs e);

        protected abstract void mCancel_Click(object sender, System.EventArgs e);

        private void mPasswordBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mLogin_Click(sender, e);
        }
        #endregion
    }
}
