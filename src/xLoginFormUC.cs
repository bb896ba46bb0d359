/*
 * A docked login page that checks credentials with cLoginHelper.DoLogin and reports the outcome
 * through shared settings flags instead of a dialog result. FocusUsername runs each time the page
 * is shown: it reveals the time-out notice once after an automatic logoff, clears the password and
 * focuses the username. On success the notice is hidden and the password cleared. On failure the
 * password is cleared and focus stays in its box for another try.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// The login page docked in the main window (cLoginUserTabPage). On Login or Cancel it sets
    /// TempSettings.LoginUserClosed; the main window's timer then reads CompanySettings.UserLoggedIn
    /// (ReturnFromLoginUserTabPage) and goes on or closes the program.
    /// </summary>
    public partial class xLoginFormUC : xLoginPanelUC
    {
        #region Private Fields
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Always empty in this class; passed as the domain argument to DoLogin.
        /// </summary>
        private string mDomain = "";
        #endregion

        public xLoginFormUC(string pLoginDialogTitle, PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            label1.Text = pLoginDialogTitle;
        }

        #region Public Methods
        public void FocusUsername()
        {
            if (CompanySettings.Default.autoLogoffTriggered == true)
            {
                timeOutLabel.Visible = true;
                // The flag is cleared at once, so the notice shows only on the first display after
                // an automatic logoff.
                CompanySettings.Default.autoLogoffTriggered = false;
            }
            mPasswordBox.Text = "";
            mUsernameBox.Focus();
        }
        #endregion

        #region Private Methods
        protected override void mLogin_Click(object sender, EventArgs e)
        {
            // FirstLogin is cleared on any attempt, whether or not the login then succeeds.
            if (CompanySettings.Default.FirstLogin == true)
            {
                CompanySettings.Default.FirstLogin = false;
            }

            if (cLoginHelper.DoLogin(mPersMgr, mUsernameBox.Text, mPasswordBox.Text, mDomain))
            {
                mPasswordBox.Text = "";
                timeOutLabel.Visible = false;
                TempSettings.Default.LoginUserClosed = true;
            }
            else
            {
                mPasswordBox.Text = "";
                mPasswordBox.Focus();
            }
        }

        protected override void mCancel_Click(object sender, EventArgs e)
        {
            // UserLoggedIn is set false before the close flag, so the main window reads a
            // logged-out state when it reacts.
            CompanySettings.Default.UserLoggedIn = false;
            TempSettings.Default.LoginUserClosed = true;
        }
        #endregion
    }
}
