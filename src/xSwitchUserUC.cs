using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// The switch-user page docked in the main window (cSwitchUserTabPage), the docked sibling of
    /// xSwitchUser: a user of the current company signs in with name and password. On Login or
    /// Cancel it sets TempSettings.SwitchUserResult and SwitchUserClosed; the main window's timer
    /// then runs ReturnFromSwitchUser (rights re-read, or the program closes on Cancel).
    /// </summary>
    public partial class xSwitchUserUC : xLoginPanelUC
    {
        #region Private Fields
        private PersistenceManager mPersMgr;
        private EntityList<Employee> mEmployee = new EntityList<Employee>();
        private int mCompanyCode;
        #endregion

        public xSwitchUserUC(string pTitle, PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            if (!string.IsNullOrEmpty(pTitle)) label1.Text = pTitle;
        }

        #region Public Methods
        /// <summary>Loads the users of the current user's company (as xSwitchUser does).</summary>
        public void LoadData()
        {
            mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode;
            RdbQuery query = new RdbQuery(typeof(Employee));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(query));

            if (CompanySettings.Default.autoLogoffTriggered == true)
            {
                timeOutLabel.Visible = true;
                CompanySettings.Default.autoLogoffTriggered = false;
            }
            else
            {
                timeOutLabel.Visible = false;
            }
        }

        public void FocusUsername()
        {
            mUsernameBox.Text = "";
            mPasswordBox.Text = "";
            mUsernameBox.Focus();
        }
        #endregion

        #region Private Methods
        protected override void mLogin_Click(object sender, EventArgs e)
        {
            if (CompanySettings.Default.FirstLogin == true)
            {
                CompanySettings.Default.FirstLogin = false;
            }
            if (ValidateCredentials())
            {
                mPasswordBox.Text = "";
                CompanySettings.Default.UserLoggedIn = true;
                TempSettings.Default.SwitchUserResult = DialogResult.OK;
                TempSettings.Default.SwitchUserClosed = true;
            }
            else
            {
                mPasswordBox.Text = "";
                mPasswordBox.Focus();
            }
        }

        protected override void mCancel_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.UserLoggedIn = false;
            TempSettings.Default.SwitchUserResult = DialogResult.Cancel;
            TempSettings.Default.SwitchUserClosed = true;
        }

        /// <summary>
        /// The user must be one of the loaded users of the company and the password's hash must
        /// match the stored one; the user then becomes CommonUser.CurrentUser.
        /// </summary>
        private bool ValidateCredentials()
        {
            string aUsername = mUsernameBox.Text;
            string aPassword = mPasswordBox.Text;
            if (!cLoginHelper.InputIsValid(aUsername, aPassword)) return false;

            Employee aUser = null;
            foreach (Employee x in mEmployee)
            {
                if ((x.UserName ?? "").Trim() == aUsername.Trim())
                {
                    aUser = x;
                    break;
                }
            }
            if (aUser == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Username");
                return false;
            }

            string pass = LoginClientCore.EncryptPassword(aPassword);
            if (pass.CompareTo((aUser.Password ?? "").Trim()) != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Password");
                return false;
            }

            CommonUser.CurrentUser = aUser;
            System.Security.Principal.IPrincipal prin = new System.Security.Principal.GenericPrincipal(
                new System.Security.Principal.GenericIdentity(aUsername.Trim()), cLoginHelper.GetRoles(aUser));
            System.Threading.Thread.CurrentPrincipal = prin;
            CommonUser.CurrentUser.Principal = prin;
            CompanySettings.Default.CancelOnLogin = 0;
            CompanySettings.Default.Save();
            return true;
        }
        #endregion
    }
}
