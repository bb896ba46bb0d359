/*
 * Handles the main window's navigation bar links, toolbar buttons and form events, and runs its
 * periodic timers. Other forms talk to this window mostly by setting static flags here or fields
 * in shared settings objects. timer1_Tick polls those flags, clears most of them before acting,
 * and then opens user controls, drives the auto-logoff countdown, lowers cache cutoff times or
 * tries to restore inventory quantity and transfer records after a failed save. timerClock_Tick
 * redraws the clock caption and stops or restarts the async queries on request, and
 * timerMemory_Tick logs memory use and forces a collection above a threshold. The remaining
 * methods load dashboard data through the persistence manager, save pending changes, and write an
 * offline copy of the entity cache.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraBars;
using System.Collections;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Management;
using System.Threading;
using System.Deployment.Application;
using IdeaBlade.Util;

namespace WindowsApplication2
{
	public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        // Reset Async Cache Times.
        static bool sResetAsyncCutoffTimes = false;
        /// <summary>
        /// timer1_Tick lowers the cache cutoffs to this time when it sees sResetAsyncCutoffTimes
        /// set. Both fields are static, so code outside this form instance can set them. The time
        /// should be written before the flag is raised, because the tick reads the time only after
        /// it sees the flag.
        /// </summary>
        static DateTime sResetAsyncTime;

        //local only
        private static DateTime mAsyncInvCutoff;

        // Form Event Handling for checking Deletes/Misuse.
        static bool invStoreQuantityDeleteReset = false;
        /// <summary>
        /// The start value is ToLocalTime of an unspecified-kind date, which .NET treats as UTC, so
        /// it lands at or near the start of 2000. Either way it is below the 2009 guard in
        /// timer1_Tick, so no refetch by modify date happens until a real save time is written
        /// here.
        /// </summary>
        static public DateTime invStoreQuantitySaved = new DateTime(2000, 1, 1).ToLocalTime();
        /// <summary>
        /// Raised elsewhere to ask the next timer1_Tick to refetch TransferHeader records near
        /// transferHeaderSaved; the tick clears it before trying.
        /// </summary>
        static bool transferHeaderDeleteReset = false;
        /// <summary>
        /// Same default value and 2009 guard as invStoreQuantitySaved, applied here to
        /// TransferHeader refetches.
        /// </summary>
        static public DateTime transferHeaderSaved = new DateTime(2000, 1, 1).ToLocalTime();

        // ValueChanged Events for Timer
        static public bool timerControlStop;
        /// <summary>
        /// Stop and start are requests consumed by timerClock_Tick, which clears each one once it
        /// has been handled.
        /// </summary>
        static public bool timerControlStart;
        /// <summary>
        /// True between a handled stop request and the next handled start request; only
        /// timerClock_Tick sets it.
        /// </summary>
        static public bool timerControlIsStopped;

        // ValueChanged Events for History Cutoffs
        static public bool historyCutoffUpdated;

        //**************** NAV BAR EVENTS***********

        /// <summary>
        /// Navbar for when Report Sumary is clicked on.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiveSumBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A fresh report object and an empty data list are made on every click, so if the
            // filter dialog is cancelled, ReceiveReportData stays that empty list.
            cReceiveReport receiveReport = new cReceiveReport();
            ReceiveReportData = new System.Collections.ArrayList();

            // ShowForm returns true only when the filter is accepted. The date range is then read
            // back from the shared company settings, not from the dialog object.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;


                ReceiveReportData = receiveReport.CreateReceiveReport(mPersMgr);
                // The false argument selects the summary form of the shared report routine; the
                // detail link passes true over the same kind of data.
                GenerateReceiveReport("Receiving Summary Report", false);
            }
        }

        /// <summary>
        /// Navbar for when Receiving Detail Reports are clicked on.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiveDetailBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            cReceiveReport receiveReport = new cReceiveReport();
            ReceiveReportData = new System.Collections.ArrayList();

            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;

                ReceiveReportData = receiveReport.CreateReceiveReport(mPersMgr);
                // Same flow as the summary link; only the title and the true detail flag differ.
                GenerateReceiveReport("Receiving Detail Report", true);
            }
        }
        private void CommReportBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        private void TimeClockBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }


        //**************** TAB PAGE EVENTS***********


        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        //**************** DASHBOARD CONTROLS EVENTS***********
        // Event handlers for Dashboard, loading the userControl with proper information

        /// <summary>
        /// Loads the top 10 items for the dashboard from today's LOCAL data. 
        /// </summary>
        private void DashLoadTop10()
        {
            // Two separate queries run against mPersMgr: ShowTopItems fills mDashTopItems, and
            // ShowTopSales feeds the list bound to mTop10BS.
            cDashTop10Items topItems = new cDashTop10Items();
            mDashTopItems = topItems.ShowTopItems(mPersMgr);
            // The binding source is pointed at the existing list object, and ReplaceRange then
            // swaps its contents in place, so the bound instance stays the same between refreshes.
            mTop10BS.DataSource = mReceiptSalesItems;

            mReceiptSalesItems.ReplaceRange(topItems.ShowTopSales(mPersMgr));
        }

        private void LoadCircularGuage()
        {
        }

        ////Init Dashboard Daily Sales DataSources
        private void InitializeDashBoardDataSources()
        {
            // LoadDailySales fills this list with ReplaceRange instead of assigning it, so the
            // list has to exist before that method first runs. Its query keeps receipts whose
            // LocationId is one of the valid company codes and whose ReceiptDateTime is on or
            // after local midnight today.
            mDailyReceipts = new EntityList<ReceiptHeader>();
        }

        ////Loading Daily Sales from Object Archival Scheme
        private void LoadDailySales()
        {
            //Init Query for Receipts from Cache
            RdbQuery qryRecieptHeader = new RdbQuery(typeof(ReceiptHeader));

            // Only receipts from valid Company Codes
            qryRecieptHeader.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.ValidCompanyCodes);

            // Get all Recipts from today.
            qryRecieptHeader.AddClause("ReceiptDateTime", EntityQueryOp.GE, DateTime.Today);

            // Commit Query and load into mDailyReceipts
            mDailyReceipts.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qryRecieptHeader));
        }

        //**************** MISC BAR EVENTS***********

        private void MainBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pausing and then resetting the countdown keeps auto-logoff from firing during the
            // tab switch. It is started again only if mLoginStatus is true once the switch has
            // run.
            AutoLogoffPause();
            AutoLogoffReset();

            CheckOtherFormAllow();

            SwitchUserTabPage();

            if (mLoginStatus)
            {
                // mRestartAsync is only cleared here; this handler takes no other action on it.
                if (mRestartAsync)
                {
                    mRestartAsync = false;
                }

                AutoLogoffStart();
            }
        }

        private void ExitBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The countdown is paused and reset but not restarted here, since this button either
            // backs out of a tab page or closes the program.
            AutoLogoffPause();
            AutoLogoffReset();

            // While a module tab page is showing, the button leaves that page first. The program
            // closes only from the blank page, and only when CheckOtherFormExit returns true.
            if (xtraTabControl1.SelectedTabPage != tabpageBlank)
            {
                ExitButtonHandleTabPage();
            }
            else if (CheckOtherFormExit())
            {
                CloseProgram();
            }
        }

        private void DashboardBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            AutoLogoffPauseOther();
            AutoLogoffReset();

            // The flag is cleared just before it is tested, so the test always passes and a
            // dashboard window is shown on every click.
            CompanySettings.Default.isDashboardOpen = false;

            if (!CompanySettings.Default.isDashboardOpen)
            {
                xDashboardV2.ShowForm(mPersMgr);
            }
        }

       private void ShowHideReports(Boolean show)
        {

        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            AutoLogoffReset();

            // Resets the countdown only; unlike the main button, this handler does not pause it
            // first.
            ShowCustomerOption_UC();
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only one module form may be open at a time. While mInOtherForm is set, the open form
            // is brought forward and a message asks the user to leave it, and no dashboard opens.
            if (CompanySettings.Default.mInOtherForm == true)
            {
                AutoLogoffReset();
                OpenForm.BringToFront();

                XtraMessageBox.Show("You must exit this module first");
            }
            else
            {
                AutoLogoffReset();
                // A new dashboard window is created on every click that passes the check; nothing
                // here keeps track of earlier ones.
                xDashBoard db = new xDashBoard(mPersMgr);
                db.Show();
            }
        }
        private void xMainForm_Shown(object sender, EventArgs e)
        {
        }

        private void xMainForm_Paint(object sender, PaintEventArgs e)
        {
        }

        private void xMainForm_Click(object sender, EventArgs e)
        {
            // Any click on the form body counts as activity and restarts the auto-logoff countdown
            // from its full value.
            AutoLogoffReset();
        }


        private void xMainForm_Enter(object sender, EventArgs e)
        {
        }

        private void xMainForm_ResizeEnd(object sender, EventArgs e)
        {
        }
        private void xMainForm_Resize(object sender, EventArgs e)
        {
            // Minimizing or restoring the main window passes the same state to the open module
            // form, so the two move together. Any state other than minimized, including maximized,
            // sets the module form to Normal. isMinimized records the main window's state for
            // other code to read.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (CompanySettings.Default.mInOtherForm)
                {
                    OpenForm.WindowState = FormWindowState.Minimized;
                }

                CompanySettings.Default.isMinimized = true;
            }
            else
            {
                if (CompanySettings.Default.mInOtherForm)
                {
                    OpenForm.WindowState = FormWindowState.Normal;
                }

                CompanySettings.Default.isMinimized = false;
            }
        }

        //**************** MISC EVENTS***********
        #region Timer

        /// <summary>
        /// Auto Tick handler for timer1 1 sec timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Events to other forms in application, check if auto-Logoff timer needs to pause.
            if (CompanySettings.Default.autoLogoffOtherFormPause)
            {
                // Each cross-form request flag is cleared before it is acted on, so every time a
                // request is raised it is handled on one tick only.
                CompanySettings.Default.autoLogoffOtherFormPause = false;
                AutoLogoffPause();
            }

            //Events to other forms in application, check if auto-Logoff timer needs to start back up.
            if (CompanySettings.Default.autoLogoffOtherFormStart)
            {
                // The start request is checked after the pause request, so if both were raised
                // between ticks the countdown ends up running.
                CompanySettings.Default.autoLogoffOtherFormStart = false;
                AutoLogoffStart();
            }

            // Check if auto-logoff timer is running.
            if (autoLogoffTimerRunning == true)
            {
                //Events to other forms in application, check if auto-Logoff timer needs to reset.
                if (CompanySettings.Default.autoLogoffOtherFormReset)
                {
                    // Reset requests are consumed only while the countdown runs. While it is
                    // paused the flag stays set, and it is handled on the first tick after the
                    // countdown starts again.
                    CompanySettings.Default.autoLogoffOtherFormReset = false;
                    AutoLogoffReset();
                }

                // If Auto-Logoff time has expired, close forms and sign out.
                if (autoLogoffTimer <= 0)
                {
                    // The running flag is cleared before signing out so that later ticks skip the
                    // countdown. Example: with autoLogoffTimer at 3, the next three ticks take it
                    // to 2, 1 and 0, and the fourth tick signs out.
                    autoLogoffTimerRunning = false;

                    AutoLogoffSignout();
                }
                // Continue to Countdown Auto-Logoff time.
                else
                {
                    autoLogoffTimer--;
                }
            }
            //If timer isn't running, check if it should be running because some other form closed last event check.
            else
            {
                // While stopped, the countdown restarts on its own only when
                // autoLogoffCheckOtherForm is set and no other module form is open. The check flag
                // is cleared only when that restart happens, so the check repeats on every tick
                // until then.
                if (autoLogoffCheckOtherForm == true)
                {
                    if (CompanySettings.Default.mInOtherForm == false)
                    {
                        AutoLogoffStart();
                        autoLogoffCheckOtherForm = false;
                    }
                }
            }

            // Unlike the flags above, this one is not cleared in this method, so it keeps
            // triggering ReturnFromSwitchUser on each tick until something else clears it.
            if (WindowsApplication2.Settings.TempSettings.Default.SwitchUserClosed == true)
            {
                ReturnFromSwitchUser();
            }

            if (WindowsApplication2.Settings.TempSettings.Default.LoginUserClosed == true)
            {
                // A successful return from the login page continues start-up; any other result
                // closes the program.
                if (ReturnFromLoginUserTabPage())
                {
                    LoginSuccessfulContinue();
                }
                else
                {
                    CloseProgram();
                }
            }

            // *********** v2: user controls being opened

            if (WindowsApplication2.Settings.UserControlSettings.Default.SettingChanged == true)
            {
                // SettingChanged gates the whole chain and is cleared first. Only the first true
                // request flag below is handled, and any other flag left true waits until
                // SettingChanged is raised again.
                WindowsApplication2.Settings.UserControlSettings.Default.SettingChanged = false;

                if (WindowsApplication2.Settings.UserControlSettings.Default.ShowInventoryList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowInventoryList = false;
                    ShowInventoryList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.CloseToInvOptions == true)
                {
                    // Leave this in here incase something turns this to true again.  Dont want it to fall into else if and cause bugs.
                    WindowsApplication2.Settings.UserControlSettings.Default.CloseToInvOptions = false;
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowEmployeeList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowEmployeeList = false;
                    ShowEmployeeList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingEmployeeList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingEmployeeList = false;
                    ExitToBlankTabPage();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingReceivingForm == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingReceivingForm = false;
                    // Leaving the receiving form, the purchase order list or the receive list all
                    // return to the purchasing options control.
                    ShowPurchasingOptions_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowPurchaseOrderList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowPurchaseOrderList = false;
                    ShowPurchaseOrderList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowPurchaseOrderListStore == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowPurchaseOrderListStore = false;
                    // The true argument picks the store variant of the same purchase order list
                    // control.
                    ShowPurchaseOrderList_UC(true);
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingPuchaseOrderList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingPuchaseOrderList = false;
                    ShowPurchasingOptions_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowReceivePO == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowReceivePO = false;
                    ShowReceivingForm_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowReceivingList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowReceivingList = false;
                    ShowReceiveList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowRequestStockList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowRequestStockList = false;
                    ShowRequestStockList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowVendorList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowVendorList = false;
                    ShowVendorList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingReceiveListUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingReceiveListUC = false;
                    ShowPurchasingOptions_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingTransferList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingTransferList = false;
                    ShowInventoryOptions();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.OpenTransferListUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.OpenTransferListUC = false;
                    ShowTransferList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitingCustomerListUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitingCustomerListUC = false;
                    ShowCustomerOption_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowCustomerList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowCustomerList = false;
                    ShowCustomerList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowReferalTypeList == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowReferalTypeList = false;
                    ShowReferalTypeList_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ExitToSetupOptionUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ExitToSetupOptionUC = false;
                    ExitToOptionsTabPage();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowEpsHistoryUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowEpsHistoryUC = false;
                    ShowEpsHistory_UC();
                }
                else if (WindowsApplication2.Settings.UserControlSettings.Default.ShowReportListUC == true)
                {
                    WindowsApplication2.Settings.UserControlSettings.Default.ShowReportListUC = false;
                    ShowReportList_UC();
                }
            }

            // Poll for if price edit mode has changed.
            if (CompanySettings.Default.isPriceEditModeChanged)
            {
                CompanySettings.Default.isPriceEditModeChanged = false;

                // While price edit mode is on, the bar buttons and the logout button are disabled,
                // and turning the mode off enables them again. Because only the change flag
                // triggers this, the state is applied once for each change.
                SetBarButtonsEnabled(!CompanySettings.Default.isPriceEditMode);
                LogoutBarButton.Enabled = !CompanySettings.Default.isPriceEditMode;
            }

            // Warning Popup for Not connecting to company server for more than 30 days (assumed stale data)
            if (WindowsApplication2.Settings.AuthTempSettings.Default.LoginAttempted)
            {
                // The offline warning is considered only after a login attempt has been made, only
                // while disconnected, and only when no warning is already showing.
                if (!CompanySettings.Default.Connected)
                {
                    if (!WindowsApplication2.Settings.AuthSettings.Default.NotificationOpen)
                    {
                        TimeSpan upperLimit = new TimeSpan(30, 0, 0, 0); // 30 days for redundant entry from timer.
                        // The span is measured from the last successful connection stored in the
                        // auth settings. Example: a last connection 31 days ago gives a span above
                        // 30 days and shows the warning, while exactly 30 days does not, because
                        // the test is strictly greater.
                        TimeSpan connectionLostTimeSpan = (DateTime.Now - WindowsApplication2.Settings.AuthSettings.Default.LastConnectionTime);

                        if (connectionLostTimeSpan > upperLimit)
                        {
                            string message = "This workstation has been offline for more than 30 days." + Environment.NewLine;

                            message += "Please reconnect to the internet or contact your system administrator to correct this issue.";
                            // The open flag is set before the modal box appears. The message box
                            // keeps pumping messages, so ticks still arrive while it is up and
                            // would otherwise open a second warning.
                            WindowsApplication2.Settings.AuthSettings.Default.NotificationOpen = true;

                            XtraMessageBox.Show(message);
                            // Once the warning is dismissed, the main form closes.
                            this.Close();
                        }
                    }
                }
            }

            // This Async reset will allow the Typed DataSet NAMIC to stay internally consistent.
            if (sResetAsyncCutoffTimes)
            {
                // Each cutoff below is only ever lowered to the reset time, never raised. Example:
                // a cutoff of 10:00 with a reset time of 09:30 becomes 09:30, while a cutoff of
                // 09:00 is left as it is.
                sResetAsyncCutoffTimes = false;

                // rewrite cutoff if the cache is being erased.
                if (sResetAsyncTime < mAsyncInvCutoff) mAsyncInvCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncTransferCutoff) mAsyncTransferCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncPurchaseCutoff) mAsyncPurchaseCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncAddressCutoff) mAsyncAddressCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncCustomerCutoff) mAsyncCustomerCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncEmployeeCutoff) mAsyncEmployeeCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncSoCutoff) mAsyncSoCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncVendorCutoff) mAsyncVendorCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncZoutCutoff) mAsyncZoutCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncCategoryCutoff) mAsyncCategoryCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncDepartmentCutoff) mAsyncDepartmentCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncInvAvgCostCutoff) mAsyncInvAvgCostCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncInvQtyAuditCutoff) mAsyncInvQtyAuditCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncPackageGroupCutoff) mAsyncPackageGroupCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncReceiptTendCutoff) mAsyncReceiptTendCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncReceivingCutoff) mAsyncReceivingCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncReceiptCutoff) mAsyncReceiptCutoff = sResetAsyncTime;
                if (sResetAsyncTime < mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = sResetAsyncTime;
            }

            // Event for when InvStoreQuantity are getting deleted.
            if (invStoreQuantityDeleteReset)
            {
                // When ids are listed, the cache restore by id runs first. After it, the
                // manager-wide search, the scan of sInvStoreQuantity and the database refetch by
                // modify date run in that order, each only if the one before it found nothing.
                TraceFns.WriteLineIf(true, "Trying to find Deleted or Detached InvStoreQuantity Records");
                // Must reset
                invStoreQuantityDeleteReset = false;
                // Any exception in the stages below is written to the trace and not rethrown, so
                // the timer keeps running.
                try
                {
                    // Check now to see if we can fetch back deleted or detached records.
                    if (sInvStoreQtyIds.Count > 0)
                    {
                        // A failure in this first stage is swallowed so that the broader searches
                        // below still run.
                        try
                        {
                            EntityList<InvStoreQuantity> invStoreQtys = new EntityList<InvStoreQuantity>();

                            // Try to refetch all production db records that failed to save.
                            RdbQuery q = new RdbQuery(typeof(InvStoreQuantity));
                            q.AddClause("Id", EntityQueryOp.In, sInvStoreQtyIds);

                            // CacheOnly looks the ids up only among entities already held by the
                            // persistence manager, without going to the database.
                            invStoreQtys.ReplaceRange(
                                mPersMgr.GetEntities<InvStoreQuantity>(q , QueryStrategy.CacheOnly)
                                 );

                            // Set Entities back to unchanged.
                            foreach (var pQty in invStoreQtys)
                            {
                                // Deleted rows are undeleted with RejectChanges and detached ones
                                // are put back with AddToManager; rows in any other state are left
                                // alone.
                                if (pQty.RowState == DataRowState.Deleted)
                                    pQty.RejectChanges();
                                else if (pQty.RowState == DataRowState.Detached)
                                    pQty.AddToManager();
                            }
                        }
                        catch { }
                    }


                    EntityList<Entity> deletedOrDetached = new EntityList<Entity>();

                    // Find Deleted and Detached recs
                    deletedOrDetached.ReplaceRange(mPersMgr.GetEntities(DataRowState.Deleted));
                    // Deleted entities come first and detached ones are appended. Neither call is
                    // limited to InvStoreQuantity, so entities of any type in those states are
                    // restored.
                    deletedOrDetached.AddRange(mPersMgr.GetEntities(DataRowState.Detached));

                    // If found
                    if (deletedOrDetached.Count > 0)
                    {
                       TraceFns.WriteLineIf(true, "Entities found that are marked Deleted or Detached. Count: " + deletedOrDetached.Count.ToString());

                        // Set Entities Back to unchanged
                        foreach (var Entity in deletedOrDetached)
                        {
                            Entity _E = Entity;

                            if (_E.RowState == DataRowState.Deleted)
                                _E.RejectChanges();
                            else if (_E.RowState == DataRowState.Detached)
                                _E.AddToManager();
                        }
                    }
                    else
                    {
                       TraceFns.WriteLineIf(true, "No Deleted or Detached records found. Trying to filter via Predicate.");
                        // Need to use the Predicate.
                        Predicate<InvStoreQuantity> invPredcate = delegate(InvStoreQuantity pQty)
                        {
                            if (pQty.RowState == DataRowState.Deleted)
                                return true;
                            else if (pQty.RowState == DataRowState.Detached)
                                return true;
                            else
                                return false;
                        };

                        // The predicate keeps only Deleted or Detached rows, which catches
                        // quantities held in sInvStoreQuantity that the manager-wide search did
                        // not return.
                        List<InvStoreQuantity> entityList = sInvStoreQuantity.FindAll(invPredcate);

                        // If found
                        if (entityList.Count > 0)
                        {
                           TraceFns.WriteLineIf(true, "Entities found that are marked Deleted or Detached via Predicate. Count: " + entityList.Count.ToString());

                            // Set Entities Back to unchanged
                            foreach (var Entity in entityList)
                            {
                                Entity _E = Entity;

                                if (_E.RowState == DataRowState.Deleted)
                                    _E.RejectChanges();
                                else if (_E.RowState == DataRowState.Detached)
                                    _E.AddToManager();
                            }
                        }
                        else
                        {
                            TraceFns.WriteLineIf(true, "Trying to refetch updated InvStoreQuantity Records.");

                            // Next Try - refetch all production db records that where updated near when save failed.
                            DateTime limit = new DateTime(2009, 1, 1);
                            // This stage is skipped while invStoreQuantitySaved still holds its
                            // start value near 2000, so it runs only after a save time has been
                            // recorded.
                            if (invStoreQuantitySaved > limit)
                            {
                                try
                                {
                                    IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvStoreQuantity));
                                    q.AddClause(cPersistenceHelper.CompanyCodeClause);
                                    // The window opens five minutes before the recorded save time.
                                    // Example: a save recorded at 14:03 fetches rows modified at
                                    // 13:58 or later.
                                    q.AddClause("ModifyDate", EntityQueryOp.GE, invStoreQuantitySaved.AddMinutes(-5));
                                    
                                    EntityList<InvStoreQuantity> invStoreQtyList = new EntityList<InvStoreQuantity>();

                                    // DataSourceOnly sends the query to the database; the
                                    // resulting list is used only for the count written to the
                                    // trace.
                                    invStoreQtyList.ReplaceRange(
                                        mPersMgr.GetEntities<InvStoreQuantity>(q , QueryStrategy.DataSourceOnly)
                                        );

                                    TraceFns.WriteLineIf(true, "Entities refetched. Count: " + invStoreQtyList.Count.ToString());
                                }
                                catch { }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceFns.WriteLineIf(true, "Exception when trying to find Deleted or Detached InvStoreQuantity records. Message: " + ex.Message);
                }
            }

            // If Transfers are supposed to be refetched.
            if (transferHeaderDeleteReset)
            {
                // Must reset
                transferHeaderDeleteReset = false;
                // Unlike the inventory path, there is no cache restore here, only the same guarded
                // five-minute refetch, and any failure is swallowed without a trace message.
                try
                {
                    TraceFns.WriteLineIf(true, "Trying to refetch updated TransferHeader Records.");

                    // Try to refetch all production db records that where updated near when save failed.
                    DateTime limit = new DateTime(2009, 1, 1);
                    if (transferHeaderSaved > limit)
                    {
                        IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(TransferHeader));
                        q.AddClause(cPersistenceHelper.CompanyCodeClause);
                        q.AddClause("ModifyDate", EntityQueryOp.GE, transferHeaderSaved.AddMinutes(-5));

                        EntityList<TransferHeader> _ThList = new EntityList<TransferHeader>();

                        _ThList.ReplaceRange(
                            mPersMgr.GetEntities<TransferHeader>(q, QueryStrategy.DataSourceOnly)
                        );

                        TraceFns.WriteLineIf(true, "Entities refetched. Count: " + _ThList.Count.ToString());
                    }
                }
                catch { }
            }

            if (historyCutoffUpdated)
            {
                // A later cutoff stops and reruns every async query from the new date, while an
                // earlier or equal one is handed to ClearOldEntities. Example: with the current
                // cutoff at 1 March, a new cutoff of 1 June reruns the queries and a new cutoff of
                // 1 January goes to ClearOldEntities.
                historyCutoffUpdated = false;

                // Need to rerun queries if cutoff date has been extended past limit.
                if (historyCutoffTemp > historyCutoffCurrent)
                {
                    this.AsyncQueriesStopAll();

                    this.AsyncQueriesRunAll(historyCutoffTemp);
                }
                // History Cutoff has been made smaller, need to run Garbage Collect
                else
                {
                    this.ClearOldEntities(historyCutoffTemp);
                }

                // The new cutoff becomes current in both branches, so the next change is compared
                // against it.
                historyCutoffCurrent = historyCutoffTemp;
            }

            if (CompanySettings.Default.CompanySettingsReturn == true)
            {
                // When the company settings screen reports back, the main logo is checked again.
                CompanySettings.Default.CompanySettingsReturn = false;
                CheckMainLogo();
            }

        }


        //********** TIMED EVENTS **********

        /// <summary>
        /// Timer for changing Clock on Main Form.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {

            // Update current time
            string clock = "";

            string currentTime = DateTime.Now.ToLongTimeString();
            string currentDate = DateTime.Now.ToShortDateString();

            // The caption starts with three lines: the long time, the short date in the current
            // culture, and the workstation name.
            clock = currentTime + Environment.NewLine + currentDate + Environment.NewLine + mWkstName;


            try
            {
                // The user name is added as a fourth line only while a user is logged in. If
                // reading it throws, for example because the current user is not an
                // EmployeeDataRow, a bare line break is added instead.
                if (CompanySettings.Default.UserLoggedIn)
                    clock += Environment.NewLine + ((EmployeeDataRow)CommonUser.CurrentUser).UserName.Trim();

            }
            catch
            {
                clock += Environment.NewLine;
            }

            mTimeLabel.Caption = clock;

            // Turn Everything off of timer event - UI is being closed and changes need to be saved.
            if (timerControlStop)
            {
                // A stop request stops all async queries and marks the timers stopped; a start
                // request clears that mark and runs them again. If both are set on the same tick
                // the stop runs first, so the queries end up running.
                timerControlStop = false;
                timerControlIsStopped = true;

                AsyncQueriesStopAll();
            }

            // Return from Above - UI pause is over and need to restart timers.
            if (timerControlStart)
            {
                timerControlStart = false;
                timerControlIsStopped = false;

                AsyncQueriesRunAll();
            }

            // Re-run testing of Internet as needed. Helpful for initial load.
            if (aPingDone && aPingStart)
            {
                // The ping test starts only when aPingDone and aPingStart are both set. Clearing
                // aPingDone here means no further test starts on later ticks until aPingDone is
                // set true again.
                aPingDone = false;
                TestInternetAsync();
            }
        }

        /// <summary>
        /// Logs the managed heap size in bytes, read by GetTotalMemory(false) without forcing a
        /// collection first and padded to 20 characters, but only when the memory-usage debug
        /// setting is on.
        /// </summary>
        private void timerMemory_Tick(object sender, EventArgs e)
        {
            // Show how much memory is being used by this app
            // - helps to track and observe memory leaks

            long memoryUsage = GC.GetTotalMemory(false);
            bool debugSetting = WindowsApplication2.Settings.DebugSettings.Default.MemoryUsage;

            TraceFns.WriteLineIf(debugSetting, "Total Memory: " + memoryUsage.ToString().PadLeft(20));

            // Above 50,000,000 bytes a full collection is forced on each tick until the reading
            // drops below that size. The trace lines depend on the debug setting, but the
            // collection does not.
            if (memoryUsage > 50000000)
            {
                try
                {
                    TraceFns.WriteLineIf(debugSetting, "Running Garbage Collection.");
                    GC.Collect();
                }
                catch
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// Does nothing when there are no pending changes. A connected session that is not the demo
        /// version saves to the database, while the demo version or a disconnected manager calls
        /// BeginCheckpoint instead.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                    }
                    else
                    {
                        try
                        {
                            // A save failure is shown to the user and not rethrown, so callers
                            // carry on after it.
                            mPersMgr.SaveChanges();
                        }
                        catch (PersistenceManagerSaveException pex)
                        {

                            string text = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                            // The exception text is compared with a fixed message. An exact match
                            // shows only a short notice, and any other text is shown in full.
                            if (pex.SaveResult.Exception.ToString() == text)
                            {
                                XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + pex.SaveResult.Exception.ToString());
                            }
                        }
                    }
                }
                else
                {
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

        /// <summary>
        /// Offline loading is left entirely to CheckFile.
        /// </summary>
        private void LoadOffLine()
        {
            CheckFile();
        }

        private void StoreOffLine()
        {
            // The offline copy goes to a fixed file in the all-users application data area, and
            // its folder is created first if it does not exist.
            String local = @"C:\Documents and Settings\All Users\Application Data\DaldaRix\BackOfficeLocal.bin";

            // Create certificated setting folder for *new* applications (after settings file has been disbanded)
            try
            {
                if (!Directory.Exists(@"C:\Documents and Settings\All Users\Application Data\DaldaRix\"))
                {
                    Directory.CreateDirectory(@"C:\Documents and Settings\All Users\Application Data\DaldaRix\");
                }

                // The whole entity set held by mPersMgr is written to that file, and its path is
                // recorded in the settings only after that write succeeds.
                mPersMgr.SaveEntitySet(local);

                CompanySettings.Default.LocalDataPath = local;

                // After the offline copy is saved, the query token is reset to 0 before the
                // settings are written. A failure in these steps is shown, and the settings may
                // stay unchanged.
                CompanySettings.Default.mAsyncQueryToken = 0;

                CompanySettings.Default.Save();
            }
            catch (Exception ex)
            {
                // Errors from creating the folder, writing the file or saving the settings all
                // land here, where they are shown and not rethrown.
                XtraMessageBox.Show("Errors saving the offline copy: \n\n" + ex.Message);
            }
        }

        private void StoreEncryptOffline()
        {
            // The save is handed to a separate form object built on the same persistence manager.
            SaveCacheToEntitySetForm savecachetoentityset = new SaveCacheToEntitySetForm(mPersMgr);

            savecachetoentityset.SaveEntitySet();
        }

        /// <summary>
        /// This parameterless form uses the pending history cutoff, the same value timer1_Tick
        /// passes when the cutoff is moved earlier.
        /// </summary>
        private void ClearOldEntities()
        {
            ClearOldEntities(historyCutoffTemp);
        }
    }
}
