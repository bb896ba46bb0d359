using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraBars;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// The main window's constructor, its start sequence (xMainForm_Load), the login return
    /// paths, the async query start/stop and the menu items wired in InitializeComponent that
    /// had no handler.
    /// </summary>
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor

        public xMainForm()
        {
            InitializeComponent();

            // The data-server manager; it connects once the data server is validated (Load).
            mPersMgr = new PersistenceManager(false);
            mPersMgr.GetEntitiesCompleted += delegate(object sender, GetEntitiesCompletedEventArgs e)
            {
                ResetAsyncQueryStagger(e);
            };

            // The toolbar's drop-down buttons show the popup menus built in InitializeComponent.
            PurchasingBarButton.DropDownControl = popPurchasingMenu;
            EmployeeBarButton.DropDownControl = popEmployeeMenu;
            mCustomerBI.DropDownControl = popupCustomerMenu;
            barReports.DropDownControl = popReportMenu;
            SetupBarButton.DropDownControl = popSetupMenu;
            HelpBarButton.DropDownControl = popHelpMenu;

            // The program starts offline (CompanySettings.Connected false, the panel red) until the
            // first ping answers; aPing_PingCompleted then switches online through ChangeConnectionFound.
            mConnectionStatus.Text = "Disconnected";
        }

        #endregion

        #region Start sequence

        /// <summary>
        /// Start: splash, program update, licence file and validation server, data server,
        /// database upgrade, network watch, then the login (modal, or docked when the main-screen
        /// pages are enabled) and the data load.
        /// </summary>
        private void xMainForm_Load(object sender, EventArgs e)
        {
            SplashScreen.xSplashScreen.ShowSplashScreen();
            tabpageOld = tabpageBlank;
            xtraTabControl1.Visible = false;
            SetBarButtonsEnabled(false);
            LogoutBarButton.Enabled = false;

            // A program update restarts the application when it has been installed.
            if (CheckForUpdate()) return;

            // Licence file, validation server and data-server connection; a refusal exits.
            SplashScreen.xSplashScreen.Progress = 20;
            if (!CheckFileAndValidationServer())
            {
                SplashScreen.xSplashScreen.CloseForm();
                Close();
                return;
            }
            if (IsDisposed || Disposing) return;

            SplashScreen.xSplashScreen.Progress = 40;
            try
            {
                if (!mPersMgr.IsConnected) mPersMgr.Connect();
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data server connect failed: " + ex.Message);
            }
            if (mPersMgr.IsConnected)
            {
                ValidateDataServerInfo();
                ValidateDataCompanyEmployee();
            }

            SplashScreen.xSplashScreen.Progress = 60;
            SetupNetworkChecker();
            CheckStationType();
            InitializeDashBoardDataSources();
            LoadRoleInitial();

            if (UserControlSettings.Default.EnableMainScreenUC)
            {
                // The docked login page; timer1 continues with ReturnFromLoginUserTabPage.
                timer1.Start();
                ShowLogin_UC();
                return;
            }

            ShowLogin();
            if (mLoginStatus)
            {
                LoadAfterLogin();
            }
        }

        /// <summary>
        /// After a successful login: the store and the company's data, the async refresh
        /// queries, the timers and the toolbar.
        /// </summary>
        private void LoadAfterLogin()
        {
            SplashScreen.xSplashScreen.Progress = 100;
            SplashScreen.xSplashScreen.CloseForm();
            Cursor = Cursors.WaitCursor;
            try
            {
                // The workstation totals and their last-fetch times, which the async totals
                // queries start from (first, so that a failed store load does not leave them unset).
                LoadWkstTotals();
                // The company's stores, workstations, employees and the other rows the forms read
                // from this cache (also before the store load, for the same reason).
                mPersMgr.GetEntities<CompanyInfo>(BuildInitialQuery(), QueryStrategy.Normal);
                GetStoreInfo();
                LoadStore();
                LoadInitialDataConsolidated();
                if (TestSettings.Default.UsePagedQueries)
                {
                    LoadInventoryPaged();
                }
                else
                {
                    LoadInventory();
                }
                CheckMainLogo();
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "Initial load failed: " + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            CompanySettings.Default.UserLoggedIn = true;
            CompanySettings.Default.CurrentEmployeeId = CommonUser.CurrentUser.EmployeeId;
            SetBarButtonsEnabled(true);
            LogoutBarButton.Enabled = true;
            ExitBarButton.Enabled = true;

            if (mAsyncFirstRun)
            {
                mAsyncFirstRun = false;
                SetAndLaunchTimedAsyncQuery();
            }
            else
            {
                AsyncQueriesRunAll();
            }

            timer1.Start();
            timerClock.Start();
            AutoLogoffReset();
            AutoLogoffStart();
        }

        /// <summary>
        /// The docked login page has closed (TempSettings.LoginUserClosed): the previous tab is
        /// shown again; true when a user logged in, false when the page was cancelled.
        /// </summary>
        private bool ReturnFromLoginUserTabPage()
        {
            TempSettings.Default.LoginUserClosed = false;

            xtraTabControl1.SelectedTabPage = tabpageOld;
            if (xtraTabControl1.SelectedTabPage == mLoginUserTabPage) xtraTabControl1.SelectedTabPage = tabpageBlank;
            if (xtraTabControl1.SelectedTabPage == tabpageBlank) xtraTabControl1.Visible = false;
            ExitBarButton.Enabled = true;

            return CompanySettings.Default.UserLoggedIn && CommonUser.CurrentUser != null;
        }

        /// <summary>
        /// The checks StartLogin makes after the modal login, for the docked login page: licence
        /// file, the user's company and security group, the first database connection and the
        /// rights; then the data load. A refused user gets the login page again.
        /// </summary>
        private void LoginSuccessfulContinue()
        {
            CheckFile();
            ContinueAfterLicenceCheck();
        }

        /// <summary>
        /// The part of LoginSuccessfulContinue behind the licence-file check: the user's company
        /// and security group, the first database connection, the rights and the data load.
        /// </summary>
        private void ContinueAfterLicenceCheck()
        {
            if (CheckUserCompany()
                && (CheckSecurityGroup() || CommonUser.CurrentUser.IsSysadmin == true || CompanySettings.Default.isDemoVersion))
            {
                mIsValidLogin = true;
                if (!mConnected)
                {
                    if (mFirstConnection)
                    {
                        ConnectOrDisconnect();
                    }
                    else
                    {
                        ConfigureBindingSources();
                    }
                    CompanySettings.Default.SelectedCompanyCode = CommonUser.CurrentUser.CompanyCode.Value;
                }
                label1.Visible = false;
                ValidSecurityGroup();
                try
                {
                    bool? mustChange = CommonUser.CurrentUser.MustChangePassword;
                    if (mustChange ?? false)
                    {
                        Prompts.xChangePasswordPrompt.ShowForm(mPersMgr, CommonUser.CurrentUser);
                    }
                }
                catch
                {
                }
                LoadAfterLogin();
            }
            else
            {
                label1.Visible = true;
                aRights.Clear();
                CompanySettings.Default.UserLoggedIn = false;
                LoginUserTabPage();
            }
        }

        /// <summary>
        /// The main window's lists behind its binding sources (employees, roles, items, the
        /// dashboard's top sales), filled by the loads that follow.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mEmployeeBS.DataSource = mEmployee;
            mRoleBS.DataSource = mRoles;
            mInventoryBS.DataSource = mInventory;
            mTop10BS.DataSource = mReceiptSalesItems;
            mFirstConnection = false;
        }

        #endregion

        #region Async queries

        /// <summary>
        /// First start of the background refresh: the poll period from the settings, the
        /// change cutoffs taken from now, then every query chain and the paged loads.
        /// </summary>
        private void SetAndLaunchTimedAsyncQuery()
        {
            asyncLastTime = DateTime.Now;
            mLastQueryTs = DateTime.Now;
            AsyncQueriesRunAll();
            StartPagedQueries();
        }

        /// <summary>
        /// Starts one query of each chain; ResetAsyncQueryStagger (xMainForm.AsyncQueryRunner.cs) then runs each
        /// chain's next query as its results come in.
        /// </summary>
        private void AsyncQueriesRunAll()
        {
            if (!mPersMgr.IsConnected) return;
            mRestartAsync = false;
            RunAsyncQuery();
            RunAsyncCompanyLocationQuery();
            RunAsyncEmployeeQuery();
            RunAsyncTransferQuery();
            RunAsyncReceiptQuery();
            RunAsyncReceivingQuery();
            RunAsyncInvQuery();
            RunAsyncInvChangesQuery();
            RunAsyncDepartmentQuery();
            RunAsyncZoutQuery();
            RunAsyncCustomerQuery();
            RunAsyncInvQtyQuery();
            RunAsyncExportSetQuery();
            RunAsyncInvKitItemQuery();
            RunAsyncPurchaseQuery();
            RunAsyncTimeClockQuery();
            RunAsyncReceiptTendQuery();
            RunAsyncRMAQuery();
            RunAsyncSoQuery();
            RunAsyncSubCategoryQuery();
            RunAsyncWkstDailyTotalQuery();
            RunAsyncWkstWeeklyTotalQuery();
            RunAsyncWkstMonthlyTotalQuery();
        }

        /// <summary>
        /// The history cutoff was extended to pHistoryCutoff months: the refresh chains restart
        /// and the older history is fetched month by month, from the current cutoff back to the
        /// new one (the RunOld* queries).
        /// </summary>
        private void AsyncQueriesRunAll(int pHistoryCutoff)
        {
            AsyncQueriesRunAll();
            if (!mPersMgr.IsConnected) return;

            DateTime currentStart = DateTime.Today.AddMonths(-historyCutoffCurrent);
            DateTime newEnd = DateTime.Today.AddMonths(-pHistoryCutoff);

            mOldReceiptCutoff = currentStart;
            mOldReceiptEnd = newEnd;
            mOldSalesOrderCutoff = currentStart;
            mOldReceiptChargeCutoff = currentStart;
            mOldTransferCutoff = currentStart;
            mOldTransferEnd = newEnd;
            mOldReceiveCutoff = currentStart;
            mOldReceiveEnd = newEnd;
            mOldPoCutoff = currentStart;
            mOldPoEnd = newEnd;
            mOldSaleCouponCutoff = currentStart;
            mOldSaleCouponEnd = newEnd;
            mOldApPaymentCutoff = currentStart;
            mOldApPaymentEnd = newEnd;

            RunOldReceiptQuery();
            RunOldSalesOrderQuery();
            RunOldReceiptChargeQuery();
            RunOldTransferQuery();
            RunOldReceiveQuery();
            RunOldPoQuery();
            RunOldSaleCouponQuery();
            RunOldApPaymentQuery();
        }

        /// <summary>Cancels every running async query by its current token.</summary>
        private void AsyncQueriesStopAll()
        {
            string[] tokens = new string[]
            {
                mAsyncQueryToken, mAsyncCompanyToken, mAsyncCompanyLocationToken, mAsyncInvQtyAuditToken,
                mAsyncEmployeeToken, mAsyncInvSnToken, mAsyncTransferToken, mAsyncVendorToken,
                mAsyncReceiptToken, mAsyncSaleCouponToken, mAsyncReceivingToken, mAsyncInvInitialToken,
                mAsyncInvToken, mAsyncBarcodeToken, mAsyncDepartmentToken, mAsyncZoutToken,
                mAsyncAPPaymentToken, mAsyncCustomerToken, mAsyncDiscountLvlToken, mAsyncInvQtyToken,
                mAsyncCategoryToken, mAsyncCustDiscLvlToken, mAsyncExportSetToken, mAsyncExportLogToken,
                mAsyncExportHistoryToken, mAsyncExportStoresToken, mAsyncExportFieldOrderToken,
                mAsyncCOAImportToken, mAsyncCOAExportToken, mAsyncInvKitItemToken, mAsyncPackageGroupToken,
                mAsyncPackageItemToken, mAsyncSpeedMenuToken, mAsyncSpeedPageToken, mAsyncPurchaseToken,
                mAsyncTimeClockToken, mAsyncAddressToken, mAsyncReceiptTendToken, mAsyncRMAToken,
                mAsyncTransDefectToken, mAsyncRequestStockToken, mAsyncSoToken, mAsyncSubCatToken,
                mAsyncInvAvgCostToken, mAsyncWkstDailyToken, mAsyncWkstWeeklyToken, mAsyncWkstMonthlyToken,
                mOldReceiptToken, mOldSalesOrderToken, mOldReceiptChargeToken, mOldTransferToken,
                mOldReceiveToken, mOldPoToken, mOldSaleCouponToken, mOldApPaymentToken,
                masyncInvPagedToken, mAsyncInvQtyPagedToken, mAsyncInvAvgCostPagedToken,
                mAsyncInvQtyAuditPagedToken, mAsyncPackagesGroupPagedToken, mAsyncCustomerPagedToken,
                mAsyncTimeClockPagedToken, mAsyncReceiptHeaderPagedToken, mAsyncReceiptTenderPagedToken,
                mAsyncSoHeaderPagedToken, mAsyncNonInvStorePricePagedToken, pagedInvQtyAuditToken
            };
            foreach (string token in tokens)
            {
                if (string.IsNullOrEmpty(token)) continue;
                try
                {
                    mPersMgr.CancelAsync(token);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Window helpers

        /// <summary>
        /// Makes a module form a child window of the main window, drawn over its page at the place
        /// it was given, as the window-handle re-parenting of the original does. The form is already
        /// an MDI child and Mono cannot take a shown one out of its MDI client, so the MDI client,
        /// which lies behind the page, comes over it at that place until the form closes.
        /// </summary>
        private int SetParent(int pChildHandle, int pParentHandle)
        {
            Form child = Control.FromHandle(new IntPtr(pChildHandle)) as Form;
            if (child != null && child.IsMdiChild)
            {
                Control client = child.Parent;
                int index = Controls.GetChildIndex(client);
                client.Dock = DockStyle.None;
                client.Bounds = child.Bounds;
                child.Location = System.Drawing.Point.Empty;
                client.BringToFront();
                child.FormClosed += delegate
                {
                    client.Dock = DockStyle.Fill;
                    Controls.SetChildIndex(client, index);
                };
            }
            return pParentHandle;
        }

        #endregion

        #region Menu items wired in InitializeComponent

        private void mLoginMenuButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            mLoginButton_Click(sender, e);
        }

        private void exitToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExitBarButton_ItemClick(sender, e);
        }

        private void aboutToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            popAbout_ItemClick(sender, e);
        }

        private void editEmployeesToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            EmployeeListLink();
        }

        private void editInventoryToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            InventoryLink();
        }

        private void editDepartmentsToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DepartmentLink();
        }

        private void editCategoriesToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CategoryLink();
        }

        private void editVendorsToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            VendorLink();
        }

        private void viewPOListToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            POViewLink();
        }

        private void createNewPOToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PONewLink();
        }

        private void receiveAgainstPOToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReceivePOLink();
        }

        private void receiveMiscToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReceiveMiscLink();
        }

        private void storeSetupToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSetupOption_UC();
        }

        private void warehouseSetupToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSetupOption_UC();
        }

        private void taxGroupSetupToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSetupOption_UC();
        }

        private void editSecurityGroupsToolStripMenuItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSetupOption_UC();
        }

        #endregion
    }
}
