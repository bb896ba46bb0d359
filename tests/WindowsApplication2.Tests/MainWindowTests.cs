/*
 * Drives the main window by reaching its private members through reflection. OpenMainWindow logs
 * into the test database, builds the form and calls its private login continuation, so each test
 * starts from the state after a successful login without running Load. Call invokes any instance
 * method by name, and Click presses a bar item held in a form field. Both run their work inside
 * Dialogs.Run, which returns the list of texts that were shown. Selected reads the tab control's
 * current page, which the tests compare with the page field that each button should bring forward.
 */
using System.Drawing;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using WindowsApplication2.Settings;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The main window behind the licence check: its top buttons, logout and switch user, exit;
    /// and the licence check itself.
    /// </summary>
    public class MainWindowTests
    {
        #region Helpers

        /// <summary>
        /// The main window made as Program.Main makes it, without its Load (the licence check stops
        /// there), brought by its own login continuation to the state after a successful login.
        /// </summary>
        internal static xMainForm OpenMainWindow()
        {
            TestDatabase.Login();
            xMainForm aForm = new xMainForm();
            // The continuation is called directly because showing the form would run Load and its
            // licence check.
            Dialogs.Run(() => Call(aForm, "ContinueAfterLicenceCheck"));
            return aForm;
        }

        internal static object Call(object pTarget, string pMethod, params object[] pArgs)
        {
            // Including NonPublic reaches private handlers such as timer1_Tick. An unknown name
            // leaves aMethod null, so Invoke then throws NullReferenceException.
            MethodInfo aMethod = pTarget.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return aMethod.Invoke(pTarget, pArgs);
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps whatever the method throws in TargetInvocationException.
                // Capture and Throw rethrow the inner exception with its own stack, so tests see
                // the real error. The throw after it only lets the catch end without returning.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        internal static List<string> Click(xMainForm pForm, string pButton, Func<Form, bool> pAnswer = null)
        {
            // Dialogs are run with DialogResult.Cancel and pAnswer.
            return Dialogs.Run(() => Field<BarItem>(pForm, pButton).PerformClick(), DialogResult.Cancel, pAnswer);
        }

        private static object Selected(xMainForm pForm)
        {
            return Field<XtraTabControl>(pForm, "xtraTabControl1").SelectedTabPage;
        }

        #endregion

        [Fact]
        public void WithoutBizinfoTheStartStopsAtTheLicencePrompt()
        {
            xMainForm aForm = new xMainForm();
            // aPassed starts true, so Assert.False shows that the call really returned false.
            bool aPassed = true;

            List<string> aShown = Dialogs.Run(() => aPassed = (bool)Call(aForm, "CheckFileAndValidationServer"), DialogResult.Cancel);

            Assert.False(aPassed);
            Assert.Equal("Businfo is not present" + Environment.NewLine + "Select file to import", aShown[0]);
            Assert.Contains(aShown, s => s.StartsWith("No file selected"));
        }

        [Fact]
        public void AfterLoginEachTopButtonOpensItsPage()
        {
            xMainForm aForm = OpenMainWindow();
            Assert.True(Field<BarItem>(aForm, "LogoutBarButton").Enabled);
            Assert.True(Field<BarItem>(aForm, "DashboardBarButton").Enabled);

            // Each row pairs a bar item field with the tab page field it must select.
            string[,] aPages =
            {
                { "PurchasingBarButton", "mPoOptionTP" },
                { "EmployeeBarButton", "mEmpOptionTP" },
                { "mCustomerBI", "mCustOptionTP" },
                { "barReports", "mReportTP" },
                { "barBetaReports", "mBetaReports" },
                { "SetupBarButton", "mSetupTP" },
                { "HelpBarButton", "mHelpTP" },
            };
            // GetLength(0) is the row count, seven here.
            for (int i = 0; i < aPages.GetLength(0); i++)
            {
                Click(aForm, aPages[i, 0]);
                Assert.NotNull(Field<XtraTabPage>(aForm, aPages[i, 1]));
                Assert.Same(Field<XtraTabPage>(aForm, aPages[i, 1]), Selected(aForm));
            }

            // The test turns on EnableMainScreenUC for the Inventory click only. The finally sets
            // it back to false even when the assertion fails, so later tests see it off.
            UserControlSettings.Default.EnableMainScreenUC = true;
            try
            {
                Click(aForm, "InventoryBarButton");
                Assert.Same(Field<XtraTabPage>(aForm, "mInvOptions"), Selected(aForm));
            }
            finally
            {
                UserControlSettings.Default.EnableMainScreenUC = false;
            }

            // The dashboard's text is found among the texts that Click collects.
            List<string> aShown = Click(aForm, "DashboardBarButton");
            Assert.Contains(aShown, s => s.Contains("User Dashboard"));
        }

        [Fact]
        public void SwitchUserReReadsTheRightsOfTheNewUser()
        {
            xMainForm aForm = OpenMainWindow();
            // The logged-in test user starts with Review Zouts enabled. The clerk below is saved
            // with IsSysadmin false, so the same item must end disabled, which proves the rights
            // were read again.
            Assert.True(Field<BarItem>(aForm, "popReviewZouts").Enabled);

            PersistenceManager aPersMgr = TestDatabase.Connect();
            string aClerk = TestDatabase.AddEmployee(aPersMgr, "clerk");
            // CacheOnly reads the manager's cache without querying the database.
            Employee aEmployee = aPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly).Find(x => x.UserName == aClerk);
            aEmployee.IsSysadmin = false;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // Logout must select the switch-user page, disable Dashboard and clear UserLoggedIn.
            Click(aForm, "LogoutBarButton");
            XtraTabPage aPage = Field<XtraTabPage>(aForm, "mSwitchUserPage");
            Assert.Same(aPage, Selected(aForm));
            Assert.False(Field<BarItem>(aForm, "DashboardBarButton").Enabled);
            Assert.False(CompanySettings.Default.UserLoggedIn);

            xSwitchUserUC aSwitch = (xSwitchUserUC)aPage.Controls[0];
            Field<TextEdit>(aSwitch, "mUsernameBox").Text = aClerk;
            Field<TextEdit>(aSwitch, "mPasswordBox").Text = "wrong";
            // The handler is called as a click would call it: null sender, empty event args. A
            // wrong password shows only "Invalid Password" and leaves SwitchUserClosed false.
            List<string> aShown = Dialogs.Run(() => Call(aSwitch, "mLogin_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Invalid Password" }, aShown);
            Assert.False(TempSettings.Default.SwitchUserClosed);

            Field<TextEdit>(aSwitch, "mUsernameBox").Text = aClerk;
            // The second attempt uses the password "clerk" and must set SwitchUserClosed.
            Field<TextEdit>(aSwitch, "mPasswordBox").Text = "clerk";
            Dialogs.Run(() => Call(aSwitch, "mLogin_Click", null, EventArgs.Empty));
            Assert.True(TempSettings.Default.SwitchUserClosed);

            // The main window's timer takes the new user back in.
            Dialogs.Run(() => Call(aForm, "timer1_Tick", null, EventArgs.Empty));
            // After the tick the current user is the clerk and the switch page is gone.
            Assert.Equal(aClerk, CommonUser.CurrentUser.UserName);
            Assert.NotSame(aPage, Selected(aForm));
            Assert.True(Field<BarItem>(aForm, "LogoutBarButton").Enabled);
            Assert.False(Field<BarItem>(aForm, "popReviewZouts").Enabled);
        }

        [Fact]
        public void EmployeesFromTheMenuShowOverThePageUntilClosed()
        {
            xMainForm aForm = OpenMainWindow();
            // Shown as the program shows it, without its Load (the licence check, which the tests pass by).
            aForm.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), aForm, "xMainForm_Load");
            // Showing the form lays out its controls, so GetChildAtPoint can find the employee
            // window.
            aForm.Show();
            Click(aForm, "popEmployee");
            // The employee window is read back from the main window's OpenForm field.
            xEmployeeForm aEmployees = Field<xEmployeeForm>(aForm, "OpenForm");
            // Drawn over the page, at the place in the main window that GetOpenFormLocation gave.
            Point aAt = new Point(Field<int>(aForm, "mX") + 20, Field<int>(aForm, "mY") + 20);
            Assert.True(aForm.GetChildAtPoint(aAt).Contains(aEmployees));
            Assert.True(aEmployees.Parent.RectangleToScreen(aEmployees.Bounds).Contains(aForm.PointToScreen(aAt)));
            // The employee grid must list the logged-in employee.
            Assert.Contains(Rows(aEmployees, "mEmployeeGV").Cast<Employee>(), x => x.EmployeeId == CommonUser.CurrentUser.EmployeeId);

            Dialogs.Run(() => Press(aEmployees, "mCloseButton"));
            Assert.True(aEmployees.IsDisposed);
            // Once the window is closed and disposed, the same point hits panelControl2 again.
            Assert.Same(Field<Control>(aForm, "panelControl2"), aForm.GetChildAtPoint(aAt));
            aForm.Dispose();
        }

        [Fact]
        public void ExitLeavesAnOpenPageFirstThenClosesTheProgram()
        {
            xMainForm aForm = OpenMainWindow();
            // The offline copy stored where its folder can't be written: the user is told.
            string aFolder = Environment.CurrentDirectory;
            // /proc serves as a folder that cannot be written, so saving the offline copy fails.
            // The finally restores the working folder for the tests that follow.
            Environment.CurrentDirectory = "/proc";
            List<string> aOffline;
            try
            {
                aOffline = Dialogs.Run(() => Call(aForm, "StoreOffLine"));
            }
            finally
            {
                Environment.CurrentDirectory = aFolder;
            }
            Assert.Contains(aOffline, s => s.StartsWith("Errors saving the offline copy"));

            Click(aForm, "HelpBarButton");
            Assert.Same(Field<XtraTabPage>(aForm, "mHelpTP"), Selected(aForm));

            // The first Exit, with the help page open, only goes back to tabpageBlank and keeps
            // the form. The second Exit, with no page open, disposes it.
            Click(aForm, "ExitBarButton");
            Assert.Same(Field<XtraTabPage>(aForm, "tabpageBlank"), Selected(aForm));
            Assert.False(aForm.IsDisposed);

            Click(aForm, "ExitBarButton");
            Assert.True(aForm.IsDisposed);
        }
    }
}
