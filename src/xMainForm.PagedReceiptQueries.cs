using System;
using System.Collections;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

using System.Collections.Generic;
using System.Linq;


using WindowsApplication2.Helper_Classes;
using System.Data.SqlClient;


namespace WindowsApplication2 {
    /// <summary>
    /// This is the main DaldaRix form. It contains all of the post-login screens and
    /// functionality. 
    /// </summary>
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm {

        // paged queries
        private void LoadReceiptHeaderPaged() {

            var recHeaders = new EntityList<ReceiptHeader> { };
            var BranchRcptQuery = new RdbQuery(typeof(ReceiptHeader));
            // Newest receipts come first, filtered to the current company. The spans bring in
            // details, tenders and staff in the same fetch, so the paged rows need no extra
            // queries.
            BranchRcptQuery.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn,
                ListSortDirection.Descending);
            BranchRcptQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Each span adds a related table to the fetch. Removing one means those children are
            // loaded lazily later.
            BranchRcptQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            BranchRcptQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            BranchRcptQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);

            // The first page is loaded at once, then the cursor is moved to the next page. The
            // async runner then starts from page two, and the first page is not fetched again.
            // PagesShouldOverlap false keeps rows from repeating between pages.
            pagedReceiptHeader = new PagedRdbQuery(BranchRcptQuery);
            pagedReceiptHeader.PageSize = WindowsApplication2.Settings.TestSettings.Default.InvPagedQuerySize;
            pagedReceiptHeader.PagesShouldOverlap = false;  // default = false as well.
            recHeaders.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(pagedReceiptHeader, QueryStrategy.Normal));

            if (!pagedReceiptHeader.IsLastPage) pagedReceiptHeader.NextPage();
        }
        /// <summary>
        /// This is an asynchronous paged query. 
        /// Once this completes, control is transferred to a callback function.
        /// </summary>
        private void RunAsyncReceiptHeaderPagedQuery() {
            // Now, proceed async!
            if (CheckConnection()) {
                try {
                    // Each run gets a fresh token, for example "asyncReceiptHeaderPaged3" on the
                    // third run. This lets the completion callback tell the latest request apart
                    // from older ones still in flight.
                    mAsyncReceiptHeaderPagedCount++;
                    mAsyncReceiptHeaderPagedToken = "asyncReceiptHeaderPaged" + mAsyncReceiptHeaderPagedCount.ToString();

                    mPersMgr.GetEntitiesAsync<ReceiptHeader>(pagedReceiptHeader,
                        mQueryStrategy2, mAsyncReceiptHeaderPagedToken, mAsyncPeriod1);
                } catch (Exception ex) {
                    // Failures while queuing the async fetch are passed to the shared handler, not
                    // thrown to the caller.
                    HandleAsyncException(ex);
                }
            }
        }
        // paged queries
        private void LoadReceiptTenderPaged() {

            var recHeaders = new EntityList<ReceiptTender> { };
            var BranchRcptQuery = new RdbQuery(typeof(ReceiptTender));
            BranchRcptQuery.AddOrderBy(ReceiptTenderDataRow.DateTimeEntityColumn,
                ListSortDirection.Descending);
            BranchRcptQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            BranchRcptQuery.AddSpan(EntityRelations.ReceiptTender_ReceiptCharge);

            // Like the receipt header pager, the first page loads here and the cursor advances, so
            // the async runner continues from page two.
            pagedReceiptTender = new PagedRdbQuery(BranchRcptQuery);
            pagedReceiptTender.PageSize = WindowsApplication2.Settings.TestSettings.Default.InvPagedQuerySize;
            pagedReceiptTender.PagesShouldOverlap = false;  // default = false as well.
            recHeaders.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(pagedReceiptTender, QueryStrategy.Normal));

            if (!pagedReceiptTender.IsLastPage) pagedReceiptTender.NextPage();
        }
        /// <summary>
        /// This is an asynchronous paged query. 
        /// Once this completes, control is transferred to a callback function.
        /// </summary>
        private void RunAsyncReceiptTenderPagedQuery() {
            // Now, proceed async!
            if (CheckConnection()) {
                try {
                    // This token is numbered separately from the other pagers, so tender callbacks
                    // never match header or sales order tokens.
                    mAsyncReceiptTenderPagedCount++;
                    mAsyncReceiptTenderPagedToken = "asyncReceiptTenderPaged" + mAsyncReceiptTenderPagedCount.ToString();

                    mPersMgr.GetEntitiesAsync<ReceiptTender>(pagedReceiptTender,
                        mQueryStrategy2, mAsyncReceiptTenderPagedToken, mAsyncPeriod1);
                } catch (Exception ex) {
                    HandleAsyncException(ex);
                }
            }
        }
        // paged queries
        private void LoadSoHeaderPaged() {

            var SoHeaders = new EntityList<SOHeader> { };
            var SOQuery = new RdbQuery(typeof(SOHeader));
            SOQuery.AddOrderBy(SOHeaderDataRow.OrderDateEntityColumn,
                ListSortDirection.Descending);
            SOQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            SOQuery.AddSpan(Model.EntityRelations.SOHeader_SODetail);
            SOQuery.AddSpan(Model.EntityRelations.SOHeader_SOPayment);

            // The page size comes from the same inventory paging setting as the receipt pagers.
            pagedSoHeader = new PagedRdbQuery(SOQuery);
            pagedSoHeader.PageSize = WindowsApplication2.Settings.TestSettings.Default.InvPagedQuerySize;
            pagedSoHeader.PagesShouldOverlap = false;  // default = false as well.
            SoHeaders.ReplaceRange(mPersMgr.GetEntities<SOHeader>(pagedSoHeader, QueryStrategy.Normal));

            if (!pagedSoHeader.IsLastPage) pagedSoHeader.NextPage();
        }
        /// <summary>
        /// This is an asynchronous paged query. 
        /// Once this completes, control is transferred to a callback function.
        /// </summary>
        private void RunAsyncSoHeaderPagedQuery() {
            // Now, proceed async!
            if (CheckConnection()) {
                try {
                    // The counter only grows. The token text changes on every run.
                    mAsyncSoHeaderPagedCount++;
                    mAsyncSoHeaderPagedToken = "asyncSoHeaderPaged" + mAsyncSoHeaderPagedCount.ToString();

                    mPersMgr.GetEntitiesAsync<SOHeader>(pagedSoHeader,
                        mQueryStrategy2, mAsyncSoHeaderPagedToken, mAsyncPeriod1);
                } catch (Exception ex) {
                    HandleAsyncException(ex);
                }
            }
        }

        // This procedure will fill an arraylist with the distinct 
        //      locationids for the companycode
        private void mGetLocationIds() {
            // aList and mStoreNames are filled in step. Index i of each belongs to the same
            // first-seen location. A duplicate LocationId is skipped in both lists, so a repeat
            // keeps only the StoreNum of the first row with that id.
            var aList = new ArrayList();
            mStoreNames = new ArrayList();
            var CompanyLocations = new EntityList<CompanyLocation> { };
            var qCompanyLocations = new RdbQuery(typeof(CompanyLocation));
            qCompanyLocations.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            CompanyLocations.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(qCompanyLocations));
            foreach (CompanyLocation Location in CompanyLocations) {
                if (!aList.Contains(Location.LocationId)) {
                    aList.Add(Location.LocationId);
                    mStoreNames.Add(Location.StoreNum);
                }
            }
            // The distinct location ids are saved to the user settings. With no locations, an
            // empty list is saved.
            CompanySettings.Default.mCompanyStoreNums = aList;
            CompanySettings.Default.Save();
        }
        private void GetPrinterNames() {

        }
        // This procedure will return the company store numbers and names
        private void GetStoreInfo() {
            // This replaces the whole mStoreInfo contents with the company's locations. It does
            // not remove duplicates.
            var qCompanyLocations = new RdbQuery(typeof(CompanyLocation));
            qCompanyLocations.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            mStoreInfo.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(qCompanyLocations));
        }

        #region "Dialog Forms"

        // This procedure will handle changing the current user
        //      of the application
        private void SwitchCurrentUser() {
            // Async queries are stopped and the query cache is cleared before the login dialog
            // appears. This keeps results fetched for the previous user from reaching the next
            // user.
            AsyncQueriesStopAll();
            mPersMgr.QueryCache.Clear();

            // The timer is stopped so that it cannot fire while the login dialog is open.
            timer1.Stop();
            var aSuccess = xSwitchUser.ShowForm("Please log in", mPersMgr);

            // A cancelled or failed login closes the main form instead of leaving it open with no
            // user.
            if (!aSuccess) {
                Close();
            } else {

                // Rights are cleared and reloaded for the new user. When offline, they come from
                // the disconnected source.
                aRights.Clear();
                if (mConnected) {
                    RetrievePermissions();
                } else {
                    RetrievePermissionsDisconnected();
                }

                // The employee id is stored before the security checks run and before the timer
                // and queries restart.
                CompanySettings.Default.CurrentEmployeeId = ((EmployeeDataRow)CommonUser.CurrentUser).EmployeeId;
                CheckSecuritySettings();
                timer1.Start();
                AsyncQueriesRunAll();


            }

        }

        #endregion

        #region "DB Connection Procedures"



        private void TryAsyncLogin() {
            try {
                Employee aUser = CommonUser.CurrentUser;
                // The stored password is trimmed before it is sent. Failures are only traced, when
                // the debug log is enabled.
                var UserPass = ((EmployeeDataRow)aUser).Password.Trim();

                LoginClientCore.Instance.LoginAsync(mPersMgr, ((EmployeeDataRow)aUser).UserName, UserPass, "");
            } catch (Exception ex) {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, ex.Message);
            }

        }

        #endregion

        #region "Custom Procedures"


        // This procedure will handle checking if a child form is active or not.
        //      If active it closes it down and this gives the impression it is
        //      dependent on its parent.
        private void CheckOtherFormAllow() {
            // A child screen already open is closed before another one opens. Only one OpenForm is
            // tracked at a time.
            if (CompanySettings.Default.mInOtherForm) {
                CompanySettings.Default.mInOtherForm = false;
                OpenForm.Close();
                // try to log this if debug version is set
                try {
                    TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem,
                         "(Depreciated)Rolling back to last checkpoint.");
                } catch {
                }
            }

        }

        // This procedure will handle checking if a child form is active or not.
        //      If active it closes it down and this gives the impression it is
        //      dependent on its parent.
        private Boolean CheckOtherFormExit() {
            // This returns false when it had to close an open child screen, and true when none was
            // open.
            if (CompanySettings.Default.mInOtherForm) {
                CompanySettings.Default.mInOtherForm = false;
                OpenForm.Close();
                return false;
            } else return true;
        }

        // This procedure will handle checking if a child form is active or not.
        //      If active it brings it to the front.
        private void CheckOtherFormClick() {
            if (CompanySettings.Default.mInOtherForm) {
                OpenForm.BringToFront();
            }
        }

        private void GetOpenFormLocation() {
            // For example, if the form sits at (-8, 20), the child is placed at (0, 115). The
            // width follows panelControl2, and the height is the form height minus 100.
            mWidth = panelControl2.Width;
            mHeight = Height - 100;
            mX = Location.X;
            mY = Location.Y;
            if (mX < 0) {
                mX = 0;
            }
            if (mY < 0) {
                mY = 0;
            }
            // The 95-pixel offset moves the child below the form's top area.
            mY += 95;
        }

        /// <summary>
        /// This is a blocking ping with a 500 ms timeout. It returns true only on IPStatus.Success
        /// and replaces the shared aPing instance.
        /// </summary>
        private bool TestInternet() {
            aPing = new Ping();
            PingReply reply = aPing.Send("www.pos-vendor.example", 500);
            if (reply.Status == IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The Ping object and its handler are created once, on the first call, so the handler is
        /// never attached twice. The target address is read once, so a later change to
        /// cCompany.PingIpAddress is not picked up.
        /// </summary>
        private void TestInternetAsync() {
            try {
                if (aPingFirst) {
                    aPingFirst = false;
                    aPingAddress = cCompany.PingIpAddress;
                    aPing = new Ping();
                    aPing.PingCompleted += new PingCompletedEventHandler(aPing_PingCompleted);
                }

                // Any ping still outstanding is cancelled first, because one Ping instance cannot
                // run two SendAsync calls at the same time.
                CancelAsyncPing();
                try {
                    // This uses a 2000 ms timeout. The value 500 is the user token handed back in
                    // the completion event. No ping is sent when no network adapter is flagged as
                    // available.
                    if (aNetAdapterAvailable) aPing.SendAsync(aPingAddress, 2000, 500);
                } catch {
                }
            } catch { 
            }
        }

        /// <summary>
        /// Ping results drive the online/offline switch. A LAN station that is already connected
        /// ignores the result and clears the failure flags. Otherwise an error reply goes offline
        /// at once, while a non-success status must repeat before the mode changes.
        /// </summary>
        void aPing_PingCompleted(object sender, PingCompletedEventArgs e) {
            try {
                try {
                    // This uses the non-short-circuit '&', so both settings are always read. The
                    // result is the same as with '&&'.
                    if (CompanySettings.Default.isLAN & CompanySettings.Default.Connected)  // only needed with connectivity change
                    {
                        aPingSecondFailure = false;
                        aPingThirdFailure = false;
                        return;
                    }
                    // A cancelled ping is only journaled. It never changes the connection mode.
                    if (e.Cancelled) {

                        cPersistenceHelper.WritePingToJournal("Cancelled");

                    } else if (e.Error != null) {

                        cPersistenceHelper.WritePingToJournal("Error: " + e.Error.Message);
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Bad Ping Result. Error: " + e.Error.Message);
                        // The mode is compared by the status label's text. The strings "Connected"
                        // and "Disconnected" must match exactly what ChangeConnectionLost and
                        // ChangeConnectionFound put on that label.
                        if (mConnectionStatus.Text == "Connected") {
                            TraceFns.WriteLineIf(true, "Ping test cancelled. Switching to disconnected mode");
                            ChangeConnectionLost();
                        }

                    } else if (e.Reply.Status == IPStatus.Success) {
                        aPingSecondFailure = false;
                        aPingThirdFailure = false;
                        // The success is journaled and the mode switched back only when the label
                        // currently reads disconnected. A success while already connected just
                        // clears the failure flags.
                        if (mConnectionStatus.Text == "Disconnected") {

                            cPersistenceHelper.WritePingToJournal("Success", e.Reply.RoundtripTime);
                            ChangeConnectionFound();
                        }
                        // Slow replies of 1000 ms or more are journaled even when nothing else
                        // changes. A slow reply that also triggers a reconnect is journaled twice.
                        if (e.Reply.RoundtripTime >= 1000) {
                            cPersistenceHelper.WritePingToJournal("Success", e.Reply.RoundtripTime);

                        }
                    } else {
                        // "Other" is kept as the journal text if reading the reply status throws.
                        string aReply = "Other";
                        try {
                            aReply = e.Reply.Status.ToString();
                        } catch {
                        }

                        cPersistenceHelper.WritePingToJournal("Error: " + aReply);
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Bad Ping Result. Error: " + aReply);

                        // This counts failed pings while connected. The first failure sets the
                        // second flag and the second sets the third. The check runs before the
                        // flags advance, so the switch to offline happens on the third failure in
                        // a row. Any success resets the count.
                        if (mConnectionStatus.Text == "Connected") {

                            if (aPingThirdFailure) {
                                TraceFns.WriteLineIf(true, "Ping test third failure. Switching to disconnected mode");
                                ChangeConnectionLost();
                            }
                            if (aPingSecondFailure) aPingThirdFailure = true; else aPingSecondFailure = true;
                        }
                    }
                } catch {
                }
            } finally {

                // This runs in finally, so aPingDone is set even when the handler returns early or
                // throws. The caller can then start the next ping.
                CancelAsyncPing();
                aPingDone = true;
            }
        }

        // This procedure will Cancel the asynchronous ping
        private void CancelAsyncPing() {
            // The exception from cancelling is swallowed, so this can be called with no ping
            // outstanding.
            try {
                aPing.SendAsyncCancel();
            } catch {
            }
        }

        // This procedure will build the information message for demoing purposes
        private string BuildDemoInfoMessage() {
            var aMessage = "You are running a demo version of DaldaRix.";
            aMessage = aMessage + Environment.NewLine + "This demo has several limitations to be aware of:";
            aMessage += Environment.NewLine;
            aMessage = aMessage + Environment.NewLine + " - Limited to 50 items in inventory";
            aMessage = aMessage + Environment.NewLine + " - Cannot Add or Edit Security Roles";
            aMessage = aMessage + Environment.NewLine + " - Cannot Add Employees";
            aMessage = aMessage + Environment.NewLine + " - Cannot change Employee UserNames";

            return aMessage;
        }

        #endregion

        #region "Popup Menu Link Procedures"

        // This procedure will handle loading the employee list into a modal form that links
        //      into the app form.
        private void EmployeeListLink() {
            // The pause-other and reset calls are made before the screen opens. The user-control
            // setting decides between a docked user control and a separate form.
            AutoLogoffPauseOther();
            AutoLogoffReset();
            if (!WindowsApplication2.Settings.UserControlSettings.Default.EnableMainScreenUC) {
                GetOpenFormLocation();
                CompanySettings.Default.mInOtherForm = true;
                var EmployeeF = new xEmployeeForm(mPersMgr, mWidth, mHeight, mX, mY);
                OpenForm = EmployeeF;
                EmployeeF.MdiParent = this;
                EmployeeF.Show();
                // The employee form is re-parented into this window's handle, so it draws inside
                // the main form.
                SetParent((int)EmployeeF.Handle, (int)Handle);
            } else {
                ShowEmployeeList_UC();
            }
            // The empty statement has no effect.
            ;
        }

        // This procedure will handle loading the commission template form into a modal form that links
        //      into the app form.
        private void CommissionTempLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            GetOpenFormLocation();
            // The in-other-form flag is set before Show, so the next menu click closes this screen
            // first.
            CompanySettings.Default.mInOtherForm = true;
            var TemplateF = new xPayTemplateForm(mPersMgr, mCompanyCode, mWidth, mHeight, mX, mY);
            OpenForm = TemplateF;
            TemplateF.Show();
        }

        // This procedure will link the form for managing time clock entries with
        //      the employees time clock entries.
        private void TimeClockListLink() {
            // Modal screens pause the auto logoff for as long as they are open and start it again
            // after they return.
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xTimeClockEditForm.ModifyTimes(mPersMgr);
            AutoLogoffStart();
        }


        // This procedure will handle loading the inventory management form into a modal form that links
        //      into the app form.
        private void InventoryLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            if (!WindowsApplication2.Settings.UserControlSettings.Default.EnableMainScreenUC) {
                GetOpenFormLocation();
                var InventoryListF = new xInventoryList(mPersMgr, mCompanyInfo, mWidth, mHeight, mX, mY);
                OpenForm = InventoryListF;
                // The inventory list opens with ShowDialog, so this call blocks until the list
                // closes.
                InventoryListF.ShowDialog();
            } else {
                ShowInventoryList_UC();
            }
            ;
        }

        // This procedure will handle loading the department management form into a modal form that links
        //      into the app form.
        private void DepartmentLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xDepartmentsForm.DepartmentForm(mPersMgr, mCompanyCode);
            AutoLogoffStart();
        }

        // This procedure will handle loading the category management form into a modal form that links
        //      into the app form.
        private void CategoryLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xCategoriesForm.CategoryForm(mPersMgr, mCompanyCode);
            AutoLogoffStart();
        }

        // This procedure will handle loading the SubCategory management form into a modal form that links
        //      into the app form.
        private void SubCategoryLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xSubCategoryList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle loading the vendor management form into a modal form that links
        //      into the app form.
        private void VendorLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xVendorsForm.VendorList(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle loading the Quantity form into a modal form that links
        //      into the app form.
        private void InvQtyLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            GetOpenFormLocation();
            CompanySettings.Default.mInOtherForm = true;
            var InvQty = new xInvQtyForm(mPersMgr, mWidth, mHeight, mX, mY);
            OpenForm = InvQty;
            InvQty.Show();
        }

        private void TransferCreateLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xTransferEdit.CreateTransfer(mPersMgr);
            AutoLogoffStart();
        }

        private void TransferViewLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xTransferList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void PONewLink() {
            AutoLogoffPause();
            AutoLogoffReset();

            // In demo mode only cached purchase orders are counted, using CacheOnly. Once the
            // count reaches DemoPOLimit, creation stops before any form opens.
            if (CompanySettings.Default.isDemoVersion) {
                EntityList<POHeader> POList = new EntityList<POHeader> { };
                var qPO = new RdbQuery(typeof(POHeader));
                qPO.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                POList.ReplaceRange(mPersMgr.GetEntities<POHeader>(qPO, QueryStrategy.CacheOnly));

                if (POList.Count >= CompanySettings.Default.DemoPOLimit) {
                    string aMessage = "Demo Purchase Order Limit reached.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
                    return;
                }
            }


            // At head office, users with the other-stores right pick a store, and anyone else uses
            // the current store. A store-only station always uses its own store. Only "Continue"
            // goes on to open the order form.
            if (CompanySettings.Default.StationType == SettingsEnums.StationTypes.HeadOffice) {

                if (cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO")) mResult = xStoreSelectForm.SelectStore(mPersMgr);
                else {
                    // Without the right, the head office case uses CurrentStoreAddressId, while
                    // the store-only branch uses StoreAddressId.
                    CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
                    CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
                    mResult = "Continue";
                }
                if (mResult == "Continue") {
                    xPurchaseOrderEditForm.PODetailForm(mPersMgr, true);

                }

            }
            if (CompanySettings.Default.StationType == SettingsEnums.StationTypes.StoreOnly) {
                CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
                CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.StoreAddressId;
                xPurchaseOrderEditForm.PODetailForm(mPersMgr, true);
            }
            AutoLogoffStart();
        }
        private void POWizardLink() {
            AutoLogoffPause();
            AutoLogoffReset();

            xPOWizard.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle loading the purchase order form into a modal form that links
        //      into the app form.
        private void POViewLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            GetOpenFormLocation();
            CompanySettings.Default.mInOtherForm = true;
            // The list opens either as a user control or as a separate form, depending on
            // UsePoList_UC. The flag is set in both cases.
            if (!WindowsApplication2.Settings.TestSettings.Default.UsePoList_UC) {
                var POF = new xPurchaseOrderForm(mPersMgr, mWidth, mHeight, mX, mY, false);
                OpenForm = POF;
                POF.Show();
            } else {
                ShowPurchaseOrderList_UC();
            }
        }

        // This procedure will handle loading the purchase order form into a modal form that links
        //      into the app form.
        private void POViewStoreLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            GetOpenFormLocation();
            CompanySettings.Default.mInOtherForm = true;
            if (!WindowsApplication2.Settings.TestSettings.Default.UsePoList_UC) {
                // The true argument opens the store view of the purchase orders.
                var POF = new xPurchaseOrderForm(mPersMgr, mWidth, mHeight, mX, mY, true);
                OpenForm = POF;
                POF.Show();
            } else {
                ShowPurchaseOrderList_UC(true);
            }
        }

        private void POAutoLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            GetOpenFormLocation();
            // The auto wizard is given the same placement as the child screens.
            xAutoPOWizard.ShowForm(mPersMgr, mWidth, mHeight, mX, mY);
            AutoLogoffStart();
        }


        private void ReceivePOLink() {
            AutoLogoffPauseOther();
            AutoLogoffReset();
            if (!WindowsApplication2.Settings.UserControlSettings.Default.EnableMainScreenUC) {
                GetOpenFormLocation();
                var ReceiveF = new xReceivingForm(mPersMgr, mWidth, mHeight, mX, mY);
                OpenForm = ReceiveF;
                ReceiveF.Show();
            } else {
                ShowReceivingForm_UC();
            }
        }

        private void ReceiveMiscLink() {
            AutoLogoffPause();
            AutoLogoffReset();

            // The demo receiving limit is counted from cached receiving headers only.
            if (CompanySettings.Default.isDemoVersion) {
                EntityList<ReceivingHeader> RecHList = new EntityList<ReceivingHeader> { };
                var qRecH = new RdbQuery(typeof(ReceivingHeader));
                qRecH.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                RecHList.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(qRecH, QueryStrategy.CacheOnly));

                if (RecHList.Count >= CompanySettings.Default.DemoReceiveLimit) {
                    string aMessage = "Demo Receiving Limit reached.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
                    return;
                }
            }

            // Receiving uses the same store choice as purchase orders. It writes the mNewPO
            // location settings that the receiving form reads.
            if (cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO")) mResult = xStoreSelectForm.SelectStore(mPersMgr);
            else {
                CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
                CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
                mResult = "Continue";
            }
            if (mResult == "Continue") {
                mDialogResult = xReceivingMisc.EditReceiving(mPersMgr);
            }
            AutoLogoffStart();
        }


        private void ReviewPILink() {
            AutoLogoffPause();
            AutoLogoffReset();

            xPIStoreList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void JITViewerLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            xJITViewer.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void TransferViewLink2() {
            AutoLogoffPause();
            AutoLogoffReset();
            xTransferReview.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void InTransitLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            cTransferQty.CreateQtyWindow(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle estimate list link.  Finds estimates
        private void EstimateListLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            xEstimateList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle serivice order list link.
        private void ServiceOrderListLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            xServiceOrderList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        // This procedure will handle service item list link
        private void ServiceItemListLink() {
            AutoLogoffPause();
            AutoLogoffReset();
            xServiceItemList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }


        #endregion

        #region "Even Handling Procedures"

        // This procedure will handle loading the employee list into a modal form that links
        //      into the app form.
        // Added to show Employee Headoffice screen.
        private void popEmployee_ItemClick(object sender, ItemClickEventArgs e) {
            // These child-screen handlers close any open child first, while handlers for modal
            // dialogs skip that step.
            CheckOtherFormAllow();
            EmployeeListLink();
        }

        // This procedure will handle loading the commission template form into a modal form that links
        //      into the app form.
        private void popCommTemp_ItemClick(object sender, ItemClickEventArgs e) {
            CheckOtherFormAllow();
            CommissionTempLink();
        }

        // This procedure will handle loading the time clock entry form into a modal form that links
        //      into the app form.
        private void popTimeClock_ItemClick(object sender, ItemClickEventArgs e) {
            TimeClockListLink();
        }

        // This procedure will handle loading the inventory management form into a modal form that links
        //      into the app form.
        private void popInvMng_ItemClick(object sender, ItemClickEventArgs e) {
            CheckOtherFormAllow();
            InventoryLink();
        }

        // This procedure will handle loading the department management form into a modal form that links
        //      into the app form.
        private void popDept_ItemClick(object sender, ItemClickEventArgs e) {
            DepartmentLink();
        }

        // This procedure will handle loading the category management form into a modal form that links
        //      into the app form.
        private void popCatg_ItemClick(object sender, ItemClickEventArgs e) {
            CategoryLink();
        }

        // This procedure will handle loading the SubCategory management form into a modal form that links
        //      into the app form.
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e) {
            SubCategoryLink();
        }

        // This procedure will handle loading the vendor management form into a modal form that links
        //      into the app form.
        private void popVend_ItemClick(object sender, ItemClickEventArgs e) {
            VendorLink();
        }

        // This procedure will handle loading the Quantity form into a modal form that links
        //      into the app form.
        private void popInvQty_ItemClick(object sender, ItemClickEventArgs e) {
            CheckOtherFormAllow();
            InvQtyLink();
        }

        // This procedure will handle loading the transfer creation form into a modal form that links
        //      into the app form.
        private void popTransCreate_ItemClick(object sender, ItemClickEventArgs e) {
            TransferCreateLink();
        }

        // This procedure will handle loading the transfer list form into a modal form that links
        //      into the app form.
        private void popTransView_ItemClick(object sender, ItemClickEventArgs e) {
            TransferViewLink();
        }

        // This procedure will handle loading the Quantity review form into a modal form that links
        //      into the app form.
        private void popReviewPI_ItemClick(object sender, ItemClickEventArgs e) {
            ReviewPILink();
        }

        // This procedure will handle loading the In Transit Quantity form into a modal form that links
        //      into the app form.
        private void popInTransQty_ItemClick(object sender, ItemClickEventArgs e) {
            InTransitLink();
        }

        // For testing only.
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e) {
            TransferViewLink2();
        }

        // This procedure will handle loading the JIT viewer and Purchase creator form into a modal form that links
        //      into the app form.
        private void popJITViewer_ItemClick(object sender, ItemClickEventArgs e) {
            JITViewerLink();
        }

        // This procedure will handle loading the service item form into a modal form that links
        //      into the app form.
        private void popServiceItems_ItemClick(object sender, ItemClickEventArgs e) {
            ServiceItemListLink();
        }

        private void popPONew_ItemClick(object sender, ItemClickEventArgs e) {
            // Creating purchase orders is blocked while offline. With AllowMultiPO set to true,
            // the multi-order wizard opens, and with false or null the single-order form opens.
            if (CompanySettings.Default.Connected) {
                var value = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).AllowMultiPO;
                if (value.GetValueOrDefault() && (value != null)) {
                    POWizardLink();
                } else {
                    PONewLink();
                }
            } else {
                string aMessage = "Cannot create purchase orders while in offline mode.";
                aMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
                DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
            }
        }

        private void barNewMultiPo_ItemClick(object sender, ItemClickEventArgs e) {
            if (CompanySettings.Default.Connected) {
                POWizardLink();
            } else {
                string aMessage = "Cannot create purchase orders while in offline mode.";
                aMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
                DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
            }

        }
        // This procedure will handle loading the Purchase order viewer form into a modal form that links
        //      into the app form.
        private void popPOView_ItemClick(object sender, ItemClickEventArgs e) {
            CheckOtherFormAllow();
            POViewLink();
        }
        #endregion

    }
}
