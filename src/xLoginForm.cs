using System;
using System.Collections;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// The modal login dialog shown at start (xMainForm.StartLogin). The user name and password
    /// are checked through LoginClientCore, which sets CommonUser.CurrentUser.
    /// </summary>
    public partial class xLoginForm : DevExpress.XtraEditors.XtraForm
    {
        #region Private Fields
        private PersistenceManager mPersMgr;
        private string mDomain = "";
        #endregion

        #region Static opener
        /// <summary>Shows the login dialog; true once a user has logged in, false when cancelled.</summary>
        public static bool Login(string pLoginDialogTitle, PersistenceManager pPersMgr)
        {
            xLoginForm login = new xLoginForm(pLoginDialogTitle, pPersMgr);
            DialogResult result = login.ShowDialog();
            login.Dispose();

            return (DialogResult.OK == result);
        }
        #endregion

        public xLoginForm(string pLoginDialogTitle, PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = pLoginDialogTitle;
        }

        #region Private Methods
        private void xLoginForm_Load(object sender, EventArgs e)
        {
            if (CompanySettings.Default.autoLogoffTriggered == true)
            {
                timeOutLabel.Visible = true;
                CompanySettings.Default.autoLogoffTriggered = false;
            }
            mUsernameBox.Focus();
        }

        private void mLogin_Click(object sender, EventArgs e)
        {
            if (CompanySettings.Default.FirstLogin == true)
            {
                CompanySettings.Default.FirstLogin = false;
            }

            if (cLoginHelper.DoLogin(mPersMgr, mUsernameBox.Text, mPasswordBox.Text, mDomain))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                mPasswordBox.Text = "";
                mPasswordBox.Focus();
            }
        }

        private void mCancel_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.UserLoggedIn = false;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }

    /// <summary>
    /// The login steps shared by the login dialog and the docked login and switch-user pages.
    /// </summary>
    public static class cLoginHelper
    {
        /// <summary>
        /// Refuses an empty field, checks the user and password through LoginClientCore (which
        /// sets CommonUser.CurrentUser), then sets the thread principal from the user's roles.
        /// A refusal is shown in a message box and returns false.
        /// </summary>
        public static bool DoLogin(PersistenceManager pPersMgr, string pUsername, string pPassword, string pDomain)
        {
            if (!InputIsValid(pUsername, pPassword)) return false;

            try
            {
                // The login connects the manager when it is not connected yet.
                if (!pPersMgr.IsConnected) pPersMgr.Connect();
                LoginClientCore.Instance.Login(pPersMgr, pUsername, pPassword, pDomain);
            }
            catch (UnauthorizedAccessException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Username or Password");
                return false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to login: " + ex.Message);
                return false;
            }

            IIdentity id = new GenericIdentity(pUsername.Trim());
            IPrincipal prin = new GenericPrincipal(id, GetRoles(CommonUser.CurrentUser));
            Thread.CurrentPrincipal = prin;
            CommonUser.CurrentUser.Principal = prin;

            CompanySettings.Default.UserLoggedIn = true;
            CompanySettings.Default.CancelOnLogin = 0;
            CompanySettings.Default.Save();
            return true;
        }

        /// <summary>Both fields must be filled in; otherwise a message lists what is missing.</summary>
        public static bool InputIsValid(string pUsername, string pPassword)
        {
            StringBuilder errors = new StringBuilder();

            if (string.IsNullOrEmpty(pUsername) || pUsername.Trim() == "")
            {
                errors.Append("Please enter a user name." + Environment.NewLine);
            }
            if (string.IsNullOrEmpty(pPassword))
            {
                errors.Append("Please enter a password." + Environment.NewLine);
            }
            if (errors.ToString() == "")
            {
                return true;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(errors.ToString());
            return false;
        }

        /// <summary>The user's role names as a plain string array, as IPrincipal wants them.</summary>
        public static string[] GetRoles(Employee pUser)
        {
            ArrayList roleNames = new ArrayList();
            try
            {
                foreach (Role x in pUser.Roles)
                {
                    roleNames.Add(x.Name);
                }
            }
            catch
            {
            }
            return (string[])roleNames.ToArray(typeof(string));
        }
    }
}
