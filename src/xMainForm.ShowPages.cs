/*
 * Builds the main form's tab pages on demand and switches between them. The Show methods create
 * each page on first use, passing it mPersMgr, and add it to xtraTabControl1; later calls reuse
 * that same instance. When the page is not already selected, most Show methods pause auto-logoff,
 * load the page and select it. Calling a Show method while its page is selected toggles it off
 * instead, back to a parent page or to the blank page. The exit helpers restart the auto-logoff
 * timer, and static helpers keep watch lists whose deletions raise a shared flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using System.Data.Common;
using Model;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;
using IdeaBlade.Persistence;
using System.Collections;
using WindowsApplication2.User_Controls;
using System.Management;
using System.Data.SqlClient;
using System.Threading;
using System.Resources;
using IdeaBlade.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using IdeaBlade.UI.WinForms;
using System.Security;
using System.Security.Principal;
using DevExpress.XtraEditors.Repository;
using AppHelper;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace WindowsApplication2 {
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm {

        #region ShowMethods

        /// <summary>
        /// Toggle for the pivot page: showing it starts the page's own timer and toggling it off
        /// stops that timer before going back to the blank page.
        /// </summary>
        private void ShowBetaReportsTabPage() {
            if (mBetaReports == null) {
                // Forces an immediate repaint of the form before the page is built, so the form is
                // redrawn before the first, slower construction.
                this.Refresh();
                mBetaReports = new cTabPagePivotMain(mPersMgr);
                xtraTabControl1.TabPages.Add(mBetaReports);
            }
            // The same call both opens and closes the page: a second call while it is selected
            // takes the else branch.
            if (xtraTabControl1.SelectedTabPage != mBetaReports) {
                // This flag is cleared while a page is open; ExitToBlankTabPage is where it is set
                // back to true.
                autoLogoffTimerRunning = false;
                xtraTabControl1.SelectedTabPage = mBetaReports;
                xtraTabControl1.Visible = true;
                mBetaReports.TimerStart();
                AutoLogoffPause();
            }
            else {
                mBetaReports.TimerStop();
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Unlike the other Show methods, this pauses other auto-logoff activity and resets the
        /// logoff countdown on every call, in both the open and the close direction.
        /// </summary>
        private void ShowInventoryOptions() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            if (mInvOptions == null) {
                this.Refresh();
                // Called before mWidth, mHeight, mX and mY are read, so the page is first built
                // with the values it leaves there.
                GetOpenFormLocation();
                mInvOptions = new cInventoryOptionTabPage(mPersMgr, mWidth, mHeight, mX, mY);
                xtraTabControl1.TabPages.Add(mInvOptions);
            }
            if (xtraTabControl1.SelectedTabPage != mInvOptions) {
                autoLogoffTimerRunning = false;
                // The bounds are read and applied again each time the page is reselected, not only
                // at creation, so the page takes the form's current position and size.
                GetOpenFormLocation();
                mInvOptions.SetNewBounds(mWidth, mHeight, mX, mY);
                xtraTabControl1.SelectedTabPage = mInvOptions;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Shows the inventory list with a wait cursor and a timing trace. LoadForm and
        /// CheckSecurity run every time the page is opened, not only when it is created. Toggling
        /// off goes to the inventory options page if it exists, otherwise to the blank page.
        /// </summary>
        private void ShowInventoryList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // PerformTimeStart is one shared setting, so nested Show calls overwrite it. For
            // example, when ShowRequestStockList_UC toggles off it calls ShowPurchasingOptions_UC,
            // which stores a new start time, and the outer trace then measures only from that
            // point.
            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mInvListTP == null) {
                this.Refresh();
                mInvListTP = new cInventoryListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mInvListTP);
            }
            if (xtraTabControl1.SelectedTabPage != mInvListTP) {
                autoLogoffTimerRunning = false;
                // Cleared while a data page is open; ExitToBlankTabPage sets it back to true.
                mAsyncUpdateLabel = false;
                mInvListTP.LoadForm();
                mInvListTP.CheckSecurity();
                xtraTabControl1.SelectedTabPage = mInvListTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToInvOptionsTabPage();
            }

            // The elapsed milliseconds since PerformTimeStart are written to the trace only when
            // DebugPerform is on.
            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Inventory List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");

            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Option pages like this one only select the page; there is no LoadForm step.
        /// </summary>
        private void ShowEmployeeOption_UC() {
            if (mEmpOptionTP == null) {
                this.Refresh();
                mEmpOptionTP = new cEmployeeOptionTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mEmpOptionTP);
            }
            if (xtraTabControl1.SelectedTabPage != mEmpOptionTP) {
                autoLogoffTimerRunning = false;
                xtraTabControl1.SelectedTabPage = mEmpOptionTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// LoadForm runs on every open. Toggling off here goes to the blank page, while the exit
        /// button takes this page to the employee options page.
        /// </summary>
        private void ShowEmployeeList_UC() {
            if (mEmpListTP == null) {
                this.Refresh();
                mEmpListTP = new cEmployeeListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mEmpListTP);
            }
            if (xtraTabControl1.SelectedTabPage != mEmpListTP) {
                autoLogoffTimerRunning = false;
                mEmpListTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mEmpListTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Purchasing options is the return target for the purchase order, receiving, request stock
        /// and vendor pages. Because of that, opening it also runs LoadForm each time.
        /// </summary>
        private void ShowPurchasingOptions_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mPoOptionTP == null) {
                this.Refresh();
                mPoOptionTP = new cPurchaseOptionsTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mPoOptionTP);
            }
            if (xtraTabControl1.SelectedTabPage != mPoOptionTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mPoOptionTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mPoOptionTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Purchase Options Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");

            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Uses mPoFormTP. The overload that takes a store flag keeps its own separate instance.
        /// </summary>
        private void ShowPurchaseOrderList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mPoFormTP == null) {
                this.Refresh();
                mPoFormTP = new cPurchaseOrderTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mPoFormTP);
            }
            if (xtraTabControl1.SelectedTabPage != mPoFormTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mPoFormTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mPoFormTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Purchase Order List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// A second cPurchaseOrderTabPage instance, mPoFormStoreTP, so both purchase order pages
        /// can exist in the tab control at the same time. The store flag is applied only when the
        /// page is being opened; if the page is already selected, pStoreCreated is ignored and the
        /// page is closed.
        /// </summary>
        private void ShowPurchaseOrderList_UC(bool pStoreCreated) {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mPoFormStoreTP == null) {
                this.Refresh();
                mPoFormStoreTP = new cPurchaseOrderTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mPoFormStoreTP);
            }
            if (xtraTabControl1.SelectedTabPage != mPoFormStoreTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                // Set before LoadForm so the flag is already in place while the page loads.
                mPoFormStoreTP.SetStoreCreated(pStoreCreated);
                mPoFormStoreTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mPoFormStoreTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Purchase Order List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the other list pages: wait cursor, lazy creation, LoadForm on each open
        /// and a timing trace.
        /// </summary>
        private void ShowTransferList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mTransferTP == null) {
                this.Refresh();
                mTransferTP = new cTransferTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mTransferTP);
            }
            if (xtraTabControl1.SelectedTabPage != mTransferTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mTransferTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mTransferTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Option page: created once and then only selected or toggled off to the blank page.
        /// </summary>
        private void ShowCustomerOption_UC() {
            if (mCustOptionTP == null) {
                this.Refresh();
                mCustOptionTP = new cCustomerOptionTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mCustOptionTP);
            }
            if (xtraTabControl1.SelectedTabPage != mCustOptionTP) {
                autoLogoffTimerRunning = false;
                xtraTabControl1.SelectedTabPage = mCustOptionTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Customer list. The exit button returns from this page to the customer options page, but
        /// toggling it here goes to the blank page.
        /// </summary>
        private void ShowCustomerList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mCustomerListTP == null) {
                this.Refresh();
                mCustomerListTP = new cCustomerListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mCustomerListTP);
            }
            if (xtraTabControl1.SelectedTabPage != mCustomerListTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mCustomerListTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mCustomerListTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Receive list. The exit button maps it back to the purchasing options page.
        /// </summary>
        private void ShowReceiveList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mReceiveListTP == null) {
                this.Refresh();
                mReceiveListTP = new cReceiveListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mReceiveListTP);
            }
            if (xtraTabControl1.SelectedTabPage != mReceiveListTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mReceiveListTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mReceiveListTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the receiving form without the wait cursor or the timing trace. Like the other
        /// pages, it still runs LoadForm on each open.
        /// </summary>
        private void ShowReceivingForm_UC() {
            if (mRecFormTP == null) {
                this.Refresh();
                mRecFormTP = new cReceivingFormTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mRecFormTP);
            }
            if (xtraTabControl1.SelectedTabPage != mRecFormTP) {
                mRecFormTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mRecFormTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Request stock list. Toggling off opens purchasing options instead of the blank page.
        /// </summary>
        private void ShowRequestStockList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mRequestStockTP == null) {
                this.Refresh();
                mRequestStockTP = new cRequestStockListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mRequestStockTP);
            }
            if (xtraTabControl1.SelectedTabPage != mRequestStockTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mRequestStockTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mRequestStockTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                // Purchasing options is not the selected page here, because this page was, so the
                // call loads and selects it. That inner call also sets the cursor back to Default
                // before this method does the same.
                this.ShowPurchasingOptions_UC();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Vendor list: CheckSecurity runs after LoadForm on each open. Toggling off goes to
        /// purchasing options.
        /// </summary>
        private void ShowVendorList_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mVendorListTabPage == null) {
                this.Refresh();
                mVendorListTabPage = new cVendorListTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mVendorListTabPage);
            }
            if (xtraTabControl1.SelectedTabPage != mVendorListTabPage) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mVendorListTabPage.LoadForm();
                mVendorListTabPage.CheckSecurity();
                xtraTabControl1.SelectedTabPage = mVendorListTabPage;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                this.ShowPurchasingOptions_UC();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The report page is built with no constructor arguments and gets mPersMgr through a
        /// single BuildPage call at creation. Opening it changes neither the auto-logoff state nor
        /// mAsyncUpdateLabel.
        /// </summary>
        private void ShowReportList_UC() {
            if (mReportTP == null) {
                this.Refresh();
                mReportTP = new cReportListTabPage();
                mReportTP.BuildPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mReportTP);
            }
            if (xtraTabControl1.SelectedTabPage != mReportTP) {
                xtraTabControl1.SelectedTabPage = mReportTP;
                xtraTabControl1.Visible = true;
            }
            else
                ExitToBlankTabPage();
        }

        /// <summary>
        /// CheckButtonStatus runs each time the setup page is opened, so its buttons reflect the
        /// state at that moment.
        /// </summary>
        private void ShowSetupOption_UC() {
            if (mSetupTP == null) {
                this.Refresh();
                mSetupTP = new cSetupOptionTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mSetupTP);
            }
            if (xtraTabControl1.SelectedTabPage != mSetupTP) {
                autoLogoffTimerRunning = false;
                mSetupTP.CheckButtonStatus();
                xtraTabControl1.SelectedTabPage = mSetupTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Toggling off goes to the setup page through ExitToOptionsTabPage, or to the blank page
        /// if setup was never created.
        /// </summary>
        private void ShowReferalTypeList_UC() {
            if (mReferalTP == null) {
                this.Refresh();
                mReferalTP = new cReferalTypeTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mReferalTP);
            }
            if (xtraTabControl1.SelectedTabPage != mReferalTP) {
                autoLogoffTimerRunning = false;
                mReferalTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mReferalTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToOptionsTabPage();
            }
        }

        /// <summary>
        /// Toggling off calls ShowReportList_UC. Since the report page is not selected at that
        /// point, it is selected rather than closed.
        /// </summary>
        private void ShowEpsHistory_UC() {

            // Set cursor as hourglass
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            if (mEpsHistTP == null) {
                this.Refresh();
                mEpsHistTP = new cEpsHistoryTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mEpsHistTP);
            }
            if (xtraTabControl1.SelectedTabPage != mEpsHistTP) {
                autoLogoffTimerRunning = false;
                mAsyncUpdateLabel = false;
                mEpsHistTP.LoadForm();
                xtraTabControl1.SelectedTabPage = mEpsHistTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ShowReportList_UC();
            }

            TimeSpan perfTime = DateTime.Now.Subtract(DebugSettings.Default.PerformTimeStart);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Transfer List Total Time: " + perfTime.TotalMilliseconds.ToString() + " milliseconds");
            // Restore default cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Help page: created once and then only selected or toggled off to the blank page.
        /// </summary>
        private void ShowHelp_UC() {
            if (mHelpTP == null) {
                this.Refresh();
                mHelpTP = new cHelpTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mHelpTP);
            }
            if (xtraTabControl1.SelectedTabPage != mHelpTP) {
                autoLogoffTimerRunning = false;
                xtraTabControl1.SelectedTabPage = mHelpTP;
                xtraTabControl1.Visible = true;
                AutoLogoffPause();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        #endregion

        #region ButtonPressHandlers

        #region ExitButton

        /// <summary>
        /// Exit button handler: maps the current page to its parent page. The inventory list and
        /// transfers go to inventory options, and EPS history goes to the report list. Employee and
        /// customer lists go to their option pages, and the purchasing-related pages go to
        /// purchasing options. Referral types go to setup, and everything else goes to the blank
        /// page. The | operator evaluates every comparison, which has no side effects here.
        /// </summary>
        private void ExitButtonHandleTabPage() {
            if (xtraTabControl1.SelectedTabPage == mInvListTP | xtraTabControl1.SelectedTabPage == mTransferTP) {
                // The inventory list's layout is saved before leaving it. The transfer page takes
                // the same exit without a save.
                if (xtraTabControl1.SelectedTabPage == mInvListTP)
                    mInvListTP.SaveCurrentLayout();
                ExitToInvOptionsTabPage();
            }
            else if (xtraTabControl1.SelectedTabPage == mEpsHistTP) {
                ShowReportList_UC();
            }
            else if (xtraTabControl1.SelectedTabPage == mEmpListTP) {
                ShowEmployeeOption_UC();
            }
            else if (xtraTabControl1.SelectedTabPage == mCustomerListTP) {
                ShowCustomerOption_UC();
            }
            else if (xtraTabControl1.SelectedTabPage == mPoFormTP | xtraTabControl1.SelectedTabPage == mPoFormStoreTP | xtraTabControl1.SelectedTabPage == mReceiveListTP | xtraTabControl1.SelectedTabPage == mRecFormTP | xtraTabControl1.SelectedTabPage == mRequestStockTP | xtraTabControl1.SelectedTabPage == mVendorListTabPage) {
                ShowPurchasingOptions_UC();
            }
            else if (xtraTabControl1.SelectedTabPage == mReferalTP) {
                ExitToOptionsTabPage();
            }
            else {
                if (xtraTabControl1.SelectedTabPage == mRecFormTP)
                    mRecFormTP.SaveCurrentLayout();
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Returns to inventory options if it was ever created, otherwise falls back to the blank
        /// page. Unlike ExitToBlankTabPage, it leaves autoLogoffTimerRunning and mAsyncUpdateLabel
        /// as they were, and only resets and restarts the logoff timer.
        /// </summary>
        private void ExitToInvOptionsTabPage() {
            if (mInvOptions != null) {
                xtraTabControl1.SelectedTabPage = mInvOptions;
                xtraTabControl1.Visible = true;
                AutoLogoffReset();
                AutoLogoffStart();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// Returns to the setup page if it exists, with the same timer handling as
        /// ExitToInvOptionsTabPage, otherwise falls back to the blank page.
        /// </summary>
        private void ExitToOptionsTabPage() {
            if (mSetupTP != null) {
                xtraTabControl1.SelectedTabPage = mSetupTP;
                xtraTabControl1.Visible = true;
                AutoLogoffReset();
                AutoLogoffStart();
            }
            else {
                ExitToBlankTabPage();
            }
        }

        /// <summary>
        /// The idle state. It hides the whole tab control behind the blank page, sets both flags
        /// back to true, then resets the logoff countdown before starting it.
        /// </summary>
        private void ExitToBlankTabPage() {
            mAsyncUpdateLabel = true;
            xtraTabControl1.SelectedTabPage = tabpageBlank;
            xtraTabControl1.Visible = false;
            autoLogoffTimerRunning = true;
            AutoLogoffReset();
            AutoLogoffStart();
        }

        #endregion

        #endregion

        #region Form Functions and Handlers

        #region Port every thing off xNavMain

        #region Loading Panel

        /// <summary>
        /// Swallows one specific key combination. Returning true tells WinForms the key was
        /// handled, so neither the form nor the focused control processes it further; every other
        /// key goes on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if (keyData == (Keys.LButton | Keys.Back | Keys.Control)) {
                return true; // don't pass it to baseclass
            }
            return base.ProcessCmdKey(ref msg, keyData); // pass those fishy keystroke to baseclass
        }

        #region Timer Function

        /// <summary>
        /// Advances the progress bar one step and wraps around. With Maximum 100, position 99
        /// becomes 100, and the next tick turns 100 into 0.
        /// </summary>
        private void timerLoading_Tick(object sender, EventArgs e) {
            if (progressLoading.Position < progressLoading.Properties.Maximum) {
                progressLoading.Position += 1;
            }
            else
                progressLoading.Position = 0;

            progressLoading.Refresh();
        }

        /// <summary>
        /// The System.Timers.Timer is created and wired only on the first call, which is also the
        /// only time the position is reset to 0. Later calls just start the same timer again. A
        /// null SynchronizingObject means Elapsed is raised on a thread-pool thread, not on the UI
        /// thread.
        /// </summary>
        private void ShowLoadingPanel() {
            if (timerLoading2 == null) {
                progressLoading.Position = 0;
                timerLoading2 = new System.Timers.Timer();
                timerLoading2.Elapsed += new System.Timers.ElapsedEventHandler(timerLoading_Elapsed);
                timerLoading2.SynchronizingObject = null;
            }
            timerLoading2.Start();
        }

        private void timerLoading_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
        }

        #endregion

        /// <summary>
        /// Safe to call from any thread. Off the UI thread it calls Invoke with a delegate to this
        /// same method, which blocks until the UI thread has run it. On the UI thread it advances
        /// the bar with the same wrap rule as the tick handler.
        /// </summary>
        private void SetPosition() {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.progressLoading.InvokeRequired) {
                SetPositionCallback d = new SetPositionCallback(SetPosition);
                this.Invoke(d);
            }
            else {
                if (progressLoading.Position < progressLoading.Properties.Maximum) {
                    progressLoading.Position += 1;
                }
                else
                    progressLoading.Position = 0;

                progressLoading.Refresh();
            }
        }

        /// <summary>
        /// Each completed background run advances the bar one step, with the same wrap at Maximum.
        /// </summary>
        private void backgroudWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (progressLoading.Position < progressLoading.Properties.Maximum) {
                progressLoading.Position += 1;
            }
            else
                progressLoading.Position = 0;
            progressLoading.Refresh();
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Records a cutoff time and raises a static flag; nothing else is done in this call.
        /// </summary>
        public static void ResetAsyncCutoffTimes(DateTime pTime) {

            sResetAsyncTime = pTime;
            sResetAsyncCutoffTimes = true;

        }

        /// <summary>
        /// On the first call this creates the static list, its id list and the ListChanged hook;
        /// later calls reuse all three. Each call rebuilds the ids in the same order as pList and
        /// then replaces the list's contents. An empty pList leaves both lists empty. A null pList
        /// throws in the foreach after the ids have already been cleared.
        /// </summary>
        public static void ReplaceInvStoreQuantityWatchList(EntityList<InvStoreQuantity> pList) {
            // Initialize Store Quantity List
            if (sInvStoreQuantity == null) {
                sInvStoreQuantity = new EntityList<InvStoreQuantity>();
                sInvStoreQtyIds = new ArrayList();
                sInvStoreQuantity.ListChanged += new ListChangedEventHandler(sInvStoreQuantity_ListChanged);
                // This setting is applied only once, when the list is created.
                sInvStoreQuantity.ShouldRemoveDeletedEntities = false;
            }

            // Create InvStoreQuantity List
            sInvStoreQtyIds.Clear();
            foreach (InvStoreQuantity lInvStoreQty in pList) {
                sInvStoreQtyIds.Add(lInvStoreQty.Id);
            }

            sInvStoreQuantity.ReplaceRange(pList);
            // The condition is the constant true, so the count is traced on every call.
            TraceFns.WriteLineIf(true, "Current sInvStoreQuantity Count: " + sInvStoreQuantity.Count.ToString());
        }

        /// <summary>
        /// Overload for a plain List&lt;T&gt; with the same body, so both input types feed the same
        /// static lists and the same handler.
        /// </summary>
        public static void ReplaceInvStoreQuantityWatchList(List<InvStoreQuantity> pList) {
            // Initialize Store Quantity List
            if (sInvStoreQuantity == null) {
                sInvStoreQuantity = new EntityList<InvStoreQuantity>();
                sInvStoreQtyIds = new ArrayList();
                sInvStoreQuantity.ListChanged += new ListChangedEventHandler(sInvStoreQuantity_ListChanged);
                sInvStoreQuantity.ShouldRemoveDeletedEntities = false;
            }

            // Create InvStoreQuantity List
            sInvStoreQtyIds.Clear();
            foreach (InvStoreQuantity lInvStoreQty in pList) {
                sInvStoreQtyIds.Add(lInvStoreQty.Id);
            }

            sInvStoreQuantity.ReplaceRange(pList);
            TraceFns.WriteLineIf(true, "Current sInvStoreQuantity Count: " + sInvStoreQuantity.Count.ToString());
        }

        /// <summary>
        /// Traces every change type. A deletion sets the static invStoreQuantityDeleteReset flag,
        /// which this handler never clears.
        /// </summary>
        static void sInvStoreQuantity_ListChanged(object sender, ListChangedEventArgs e) {
            TraceFns.WriteLineIf(true, "ListChangedType: " + e.ListChangedType.ToString());
            if (e.ListChangedType == ListChangedType.ItemDeleted) {
                invStoreQuantityDeleteReset = true;
                TraceFns.WriteLineIf(true, "invStoreQuantityDeleteReset set to true");
            }
        }

        /// <summary>
        /// Same lazy-creation and replace pattern for transfer headers, but with no id list and no
        /// deleted-entity setting.
        /// </summary>
        public static void ReplaceTransferHeaderWatchList(EntityList<TransferHeader> pList) {

            if (sTransferHeader == null) {
                sTransferHeader = new EntityList<TransferHeader>();

                sTransferHeader.ListChanged += new ListChangedEventHandler(sTransferHeader_ListChanged);
            }

            sTransferHeader.ReplaceRange(pList);
            TraceFns.WriteLineIf(true, "Current sTransferHeader Count: " + sTransferHeader.Count.ToString());
        }
    }

}
