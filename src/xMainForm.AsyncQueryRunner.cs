/*
 * Keeps local entity data in step with the database by running a chain of background IdeaBlade
 * queries. Each RunAsync method bumps its own counter, stores a new token such as "asyncEmployee7"
 * in a field, and starts GetEntitiesAsync with that token as the user state.
 * ResetAsyncQueryStagger takes the completion arguments and matches the token against the current
 * token fields. Where it applies, it raises a per-entity cutoff to the newest ModifyDate it saw,
 * then starts the next query, so related queries take turns in pairs or loops. Paged queries step
 * through pages until the last one, and failures set mRestartAsync or, through
 * HandleAsyncException, stop every query and switch to disconnected mode.
 */
using Util = IdeaBlade.Util;
namespace WindowsApplication2 
{
    using System;
    using System.Deployment.Application;
    using System.Drawing.Text;
    using System.Drawing.Printing;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using DevExpress.XtraEditors;
    using System.Management;
    using System.Windows.Forms;
    using System.Configuration;
    using WindowsApplication2.Helper_Classes;
	using System.Linq;
    using Model;
	
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Resume Async from last timestamp

        /// <summary>
        /// Routes each finished query by its UserState token to the follow-up query, so at most one
        /// query of each chain is in flight. A token is matched only if it equals the value now
        /// held in its field. Because every run makes a new token, a late result from an older run
        /// matches nothing, falls through to the final else, and starts no follow-up. Most branches
        /// go to a partner that goes back to them (Employee and InvSn, Transfer and Vendor, Barcode
        /// and Department), and a few rerun themselves (Receipt, InvQty, ReceiptTend, Wkst totals).
        /// </summary>
        private void ResetAsyncQueryStagger(IdeaBlade.Persistence.GetEntitiesCompletedEventArgs e)
        {
            Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "ResetAsyncQuery()");
            // The interval is zeroed on every completion, cancelled or not, before any other check
            // runs.
            e.TimerInterval = 0;
            // A cancelled query ends its chain here: no cutoff is updated and no follow-up query
            // starts.
            if (e.Cancelled == true) return;

            // Reading e.Entities.Count can throw if Entities is missing, so the trace sits in its
            // own empty catch and the routing below still runs.
            try
            {
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Async Completed. Token: " + e.UserState + ". Entity Count: " + e.Entities.Count);
            }
            catch { }

            // Uses the overload without a count, which shows only the current time in
            // mQueryLabelFormat2.
            if (mAsyncUpdateLabel) SetQueryLabel();

            // Check for completion code
            DateTime tempDate;

            // The company query restarts itself, making a loop of one that runs until a completion
            // is cancelled or its token stops matching.
            if ((string)e.UserState == mAsyncQueryToken)
            {
                RunAsyncQuery();
            }
            else if ((string)e.UserState == mAsyncCompanyLocationToken)
            {
                // CompanyLocation and InvQtyAudit take turns: each one's completion starts the
                // other.
                RunAsyncInvQtyAuditQuery();
            }
            else if ((string)e.UserState == this.mAsyncInvQtyAuditToken)
            {
                // Only the first row is read for the cutoff. The cutoff moves forward only: for
                // example, a cutoff of 10:00 and a first row dated 10:05 give 10:05, while a first
                // row dated 09:58 leaves 10:00.
                if (e.Entities.Count > 0)
                {
                    try
                    {
                        // A failed cast or date conversion goes to the empty catch and leaves the
                        // cutoff unchanged, and the chain still continues below.
                        InvQtyAudit pEntity = ((InvQtyAudit)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();
                        if (tempDate > this.mAsyncInvQtyAuditCutoff) mAsyncInvQtyAuditCutoff = tempDate;

                    }
                    catch { }

                }
                // The next query starts whether or not any rows came back or the cutoff moved.
                RunAsyncCompanyLocationQuery();
            }
            else if ((string)e.UserState == mAsyncEmployeeToken)
            {
                // Same rule as the other branches: the newest ModifyDate of the first row can only
                // push mAsyncEmployeeCutoff later.
                if (e.Entities.Count > 0)
                {
                    try
                    {
                        Employee pEntity = (Employee)e.Entities[0];
                        tempDate = pEntity.ModifyDate.ToDateTime();
                        if (tempDate > this.mAsyncEmployeeCutoff) mAsyncEmployeeCutoff = tempDate;
                    }
                    catch { }
                }
                // Employee and InvSn take turns, so this chain never ends by itself.
                RunAsyncInvSnQuery();
            }
            else if ((string)e.UserState == mAsyncInvSnToken)
            {
                // InvSn completions update no cutoff and simply hand back to the Employee query.
                RunAsyncEmployeeQuery();
            }
            else if ((string)e.UserState == mAsyncTransferToken)
            {
                // The cutoff relies on the first row being the newest, as the comment inside says,
                // so a query without a descending order on ModifyDate would let the cutoff fall
                // behind the real latest change.
                if (e.Entities.Count > 0)
                {
                    //try to set mAsyncTransferCutoff
                    try
                    {
                        //First record returned should the the most recent ModifyTimestamp 
                        //unless the RdbQuery did not have an orderby statement.
                        TransferHeaderDataRow pEntity = ((TransferHeaderDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncTransferCutoff) mAsyncTransferCutoff = tempDate;

                    }
                    catch { }
                }
                // Transfer and Vendor take turns, and each keeps its own cutoff.
                RunAsyncVendorQuery();
            }
            else if ((string)e.UserState == mAsyncVendorToken)
            {
                // Same first-row rule as Transfer: mAsyncVendorCutoff moves only to a later
                // ModifyDate.
                if (e.Entities.Count > 0)
                {
                    //try to set mAsyncVendorCutoff
                    try
                    {
                        VendorDataRow pEntity = ((VendorDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncVendorCutoff) mAsyncVendorCutoff = tempDate;

                    }
                    catch { }

                }
                // Hands back to the Transfer query, closing the Transfer and Vendor loop.
                RunAsyncTransferQuery();
            }
            else if ((string)e.UserState == mAsyncReceiptToken)
            {
                if (e.Entities.Count > 0)
                {
                    // Every receipt row in this batch is copied into a new list. If a cast fails
                    // partway, the rows added so far are still published below.
                    EntityList<ReceiptHeader> pEntityList = new EntityList<ReceiptHeader>();
                    try
                    {
                        foreach (ReceiptHeader pRec in e.Entities)
                        {
                            pEntityList.Add(pRec);
                        }
                    }
                    catch { }
                    // Replaces the shared ReceiptHeaders list outright rather than merging into
                    // it, and raises ReceiptsUpdated so other code can see there is new data. Both
                    // happen only when at least one row came back.
                    Settings.EntityLists.Default.ReceiptHeaders = pEntityList;
                    Settings.AsyncSettings.Default.ReceiptsUpdated = true;

                    //try to set mAsyncReceiptCutoff
                    try
                    {
                        // The cutoff comes from the same batch, read again through its data-row
                        // type, with the usual forward-only comparison.
                        ReceiptHeaderDataRow pEntity = ((ReceiptHeaderDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncReceiptCutoff) mAsyncReceiptCutoff = tempDate;

                    }
                    catch { }

                }
                // The Receipt query reruns itself after every completion, with or without rows.
                RunAsyncReceiptQuery();
            }
            else if ((string)e.UserState == mAsyncSaleCouponToken)
            {
                // SaleCoupon and Receiving take turns.
                RunAsyncReceivingQuery();
            }
            else if ((string)e.UserState == mAsyncReceivingToken)
            {
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Retrieved Receiving Entity Count: " + e.Entities.Count);

                if (e.Entities.Count > 0)
                {
                    //try to set Async cutoff
                    try
                    {
                        // The same forward-only rule applies to mAsyncReceivingCutoff, taken from
                        // the first row only.
                        ReceivingHeaderDataRow pEntity = ((ReceivingHeaderDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncReceivingCutoff) mAsyncReceivingCutoff = tempDate;
                    }
                    catch { }


                    //check for duplicate ReceiveNum
                    try
                    {
                        // Only while a miscellaneous receiving entry is being created is each new
                        // header checked against the number that entry holds.
                        if (CompanySettings.Default.ReceiveMiscCreating)
                        {
                            Util.TraceFns.WriteLineIf(true, "ReceiveMisc Window Open. Checking for duplicate ReceiveNum.");
                            foreach (ReceivingHeader pRH in e.Entities)
                            {
                                Util.TraceFns.WriteLineIf(true, "New ReceiveHeaders retrieved");
                                // For example, an open entry at location 3 holding number 1045 is
                                // flagged when any fetched header has location 3 and ReceivingNum
                                // 1045.
                                if (pRH.LocationId == CompanySettings.Default.ReceiveMiscCurrentLocId) {
									long? curNum = pRH.ReceivingNum;
									long openNum = CompanySettings.Default.ReceiveMiscCurrentNum;
									// A null ReceivingNum never matches, because the lifted
									// comparison with a long is false when curNum is null and
									// HasValue is also required.
									if (curNum == openNum && curNum.HasValue) {
                                          Util.TraceFns.WriteLineIf(true, "Setting ReceiveMiscUpdateNum to True");
                                          // The flag is only raised here and never cleared in this
                                          // method, and any later match in the same batch just
                                          // sets it again.
                                          CompanySettings.Default.ReceiveMiscUpdateNum = true;
                                    }
								}
                            }
                        }

                    }
                    catch { }
                }

                // Receiving hands back to SaleCoupon whether or not a duplicate was found.
                RunAsyncSaleCouponQuery();
            }

            else if ((string)e.UserState == mAsyncInvInitialToken)
            {   // First pass complete. Run new query to for rest of Lookup fields.
                // The first inventory pass leads into the category and customer discount level
                // loop, not back to inventory.
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Retrieved Inventory Entity Count: " + e.Entities.Count);
                RunAsyncCategoryQuery();
            }
            else if ((string)e.UserState == mAsyncInvToken)
            {
                // The regular inventory changes query uses the same first-row cutoff rule for
                // mAsyncInvCutoff.
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Retrieved Inventory Entity Count: " + e.Entities.Count);
                if (e.Entities.Count > 0)
                {
                    //try to set Async cutoff
                    try
                    {
                        InventoryDataRow pEntity = ((InventoryDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > mAsyncInvCutoff) mAsyncInvCutoff = tempDate;
                    }
                    catch { }
                }

                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Current Async Inv Cutoff: " + mAsyncInvCutoff.ToString());

                // The next inventory changes query is started first, then PurgeWebOnlyItems runs
                // on this thread before the method returns.
                RunAsyncInvChangesQuery();

                PurgeWebOnlyItems();
            }
            else if ((string)e.UserState == mAsyncBarcodeToken)
            {
                // Barcode and Department take turns, and only Department keeps a cutoff.
                RunAsyncDepartmentQuery();
            }
            else if ((string)e.UserState == mAsyncDepartmentToken)
            {
                // The first Department row may raise mAsyncDepartmentCutoff, and a failed cast
                // leaves it unchanged.
                if (e.Entities.Count > 0)
                {
                    //try to set Adept Department Cutoff
                    try
                    {
                        DepartmentsDataRow pEntity = ((DepartmentsDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncDepartmentCutoff) mAsyncDepartmentCutoff = tempDate;

                    }
                    catch { }
                }
                // Hands back to Barcode, closing the loop.
                RunAsyncBarcodeQuery();
            }
            else if ((string)e.UserState == mAsyncZoutToken)
            {
                // The first Zout row may raise mAsyncZoutCutoff before control passes to the
                // APPayment query.
                if (e.Entities.Count > 0)
                {
                    //try to set ZoutCutoff
                    try
                    {
                        ZoutDataRow pEntity = ((ZoutDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncZoutCutoff) mAsyncZoutCutoff = tempDate;

                    }
                    catch { }
                }
                // Zout and APPayment take turns.
                RunAsyncAPPaymentQuery();
            }
            else if ((string)e.UserState == mAsyncAPPaymentToken)
            {
                // APPayment keeps no cutoff and hands straight back to Zout.
                RunAsyncZoutQuery();

            }
            else if ((string)e.UserState == mAsyncCustomerToken)
            {
                // The first customer row may raise mAsyncCustomerCutoff, using the same
                // forward-only comparison.
                if (e.Entities.Count > 0)
                {
                    //try to set Async cutoff
                    try
                    {
                        CustomerDataRow pEntity = ((CustomerDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncCustomerCutoff) mAsyncCustomerCutoff = tempDate;
                    }
                    catch { }
                }
                // Customer and DiscountLvl take turns.
                RunAsyncDiscountLvlQuery();
            }
            else if ((string)e.UserState == mAsyncDiscountLvlToken)
            {
                // DiscountLvl keeps no cutoff and hands back to Customer.
                RunAsyncCustomerQuery();
            }
            else if ((string)e.UserState == mAsyncInvQtyToken)
            {
                // Same first-row, forward-only rule, this time for mAsyncInvQtyCutoff.
                if (e.Entities.Count > 0)
                {
                    //try to set Async cutoff
                    try
                    {
                        InvStoreQuantityDataRow pEntity = ((InvStoreQuantityDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = tempDate;
                    }
                    catch { }
                }

                // Every completion writes a result holding the row count and the cutoff at this
                // moment, including a count of 0 with an unchanged cutoff, and the test flag is
                // set each time.
                cAsyncResult pResult = new cAsyncResult(e.Entities.Count, mAsyncInvQtyCutoff);
                cPersistenceHelper.WriteInvQtyAsyncResult(pResult);
                Settings.TempSettings.Default.AsyncStrategyTest = true;

                // The InvQty query reruns itself after each completion.
                RunAsyncInvQtyQuery();
            }
            else if ((string)e.UserState == mAsyncCategoryToken)
            {
                // The first category row may raise mAsyncCategoryCutoff before the customer
                // discount level query runs.
                if (e.Entities.Count > 0)
                {
                    //try to set category Cutoff
                    try
                    {
                        CategoriesDataRow pEntity = ((CategoriesDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncCategoryCutoff) mAsyncCategoryCutoff = tempDate;
                    }
                    catch { }
                }
                // Category and CustDiscLvl take turns. The initial inventory pass also joins this
                // loop through RunAsyncCategoryQuery.
                RunAsyncCustDiscLvlQuery();
            }
            else if ((string)e.UserState == mAsyncCustDiscLvlToken)
            {
                RunAsyncCategoryQuery();
            }
            else if ((string)e.UserState == mAsyncExportSetToken)
            {
                // The export and chart-of-accounts branches below only pass control on and keep no
                // cutoff: ExportSet and ExportLog, ExportHistory and ExportStores, and
                // ExportFieldOrder and COAImport take turns, while COAExport reruns itself.
                RunAsyncExportLogQuery();
            }
            else if ((string)e.UserState == mAsyncExportLogToken)
            {
                RunAsyncExportSetQuery();
            }
            else if ((string)e.UserState == mAsyncExportHistoryToken)
            {
                RunAsyncExportStoresQuery();
            }
            else if ((string)e.UserState == mAsyncExportStoresToken)
            {
                RunAsyncExportHistoryQuery();
            }
            else if ((string)e.UserState == mAsyncExportFieldOrderToken)
            {
                RunAsyncCOAImportQuery();
            }
            else if ((string)e.UserState == mAsyncCOAImportToken)
            {
                RunAsyncExportFieldOrderQuery();
            }
            else if ((string)e.UserState == mAsyncCOAExportToken)
            {
                RunAsyncCOAExportQuery();
            }
            else if ((string)e.UserState == mAsyncInvKitItemToken)
            {
                // InvKitItem, PackageGroup and PackageItem form a loop of three, each starting the
                // next.
                RunAsyncPackageGroupQuery();
            }
            else if ((string)e.UserState == mAsyncPackageGroupToken)
            {
                RunAsyncPackageItemQuery();
            }
            else if ((string)e.UserState == mAsyncPackageItemToken)
            {
                RunAsyncInvKitItemQuery();
            }
            else if ((string)e.UserState == mAsyncSpeedMenuToken)
            {
                // SpeedMenu hands over to Purchase, and Purchase starts SpeedMenu again.
                RunAsyncPurchaseQuery();
            }
            else if ((string)e.UserState == mAsyncPurchaseToken)
            {
                // The first purchase order header row may raise mAsyncPurchaseCutoff.
                if (e.Entities.Count > 0)
                {
                    //try to set Async Purchase Cutoff
                    try
                    {
                        POHeaderDataRow pEntity = ((POHeaderDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncPurchaseCutoff) mAsyncPurchaseCutoff = tempDate;
                    }
                    catch { }
                }
                // Starts two queries at once. SpeedMenu keeps the Purchase loop going, while
                // SpeedPage starts a side query that ends when it completes.
                RunAsyncSpeedMenuQuery();
                RunAsyncSpeedPageQuery();
            }
            else if ((string)e.UserState == mAsyncSpeedPageToken)
            {
                // SpeedPage completions start nothing, so each one ends its own branch.
                return;
            }
            else if ((string)e.UserState == mAsyncTimeClockToken)
            {
                // TimeClock and Address take turns, and only Address keeps a cutoff.
                RunAsyncAddressQuery();
            }

            else if ((string)e.UserState == mAsyncAddressToken)
            {
                // The first address row may raise mAsyncAddressCutoff, and a failed cast leaves it
                // unchanged.
                if (e.Entities.Count > 0)
                {
                    //try to set Address Cutoff
                    try
                    {
                        AddressesDataRow pEntity = ((AddressesDataRow)e.Entities[0]);
                        tempDate = pEntity.ModifyDate.ToDateTime();

                        if (tempDate > this.mAsyncAddressCutoff) mAsyncAddressCutoff = tempDate;

                    }
                    catch { }
                }
                RunAsyncTimeClockQuery();
            }
            else if ((string)e.UserState == mAsyncReceiptTendToken)
            {
                // ReceiptTend reruns itself.
                RunAsyncReceiptTendQuery();
            }
            else if ((string)e.UserState == mAsyncRMAToken)
            {
                // RMA and TransDefect take turns, and RequestStock and So take turns in the
                // branches below.
                RunAsyncTransDefectQuery();
            }
            else if ((string)e.UserState == mAsyncTransDefectToken)
            {
                RunAsyncRMAQuery();
            }
            else if ((string)e.UserState == mAsyncRequestStockToken)
            {
                RunAsyncSoQuery();
            }
            else if ((string)e.UserState == mAsyncSoToken)
            {
                RunAsyncRequestStockQuery();
            }
            else if ((string)e.UserState == mAsyncSubCatToken)
            {
                // SubCat and InvAvgCost take turns: SubCat starts InvAvgCost, and InvAvgCost
                // starts RunAsyncSubCategoryQuery.
                RunAsyncInvAvgCostQuery();
            }
            else if ((string)e.UserState == mAsyncInvAvgCostToken)
            {
                RunAsyncSubCategoryQuery();
            }
            else if ((string)e.UserState == mAsyncWkstDailyToken)
            {
                // The Wkst daily, weekly and monthly branches differ from the others. They raise
                // an Updated flag and scan every row, not just the first, for the newest
                // ModifyDate.
                if (e.Entities.Count > 0)
                {
                    Settings.AsyncSettings.Default.WkstDailyTotalsUpdated = true;

                    try
                    {
                        // The saved date is read again on each pass, so the loop ends at the
                        // largest date: a saved date of 08:00 with rows at 09:00 and 08:30 ends at
                        // 09:00.
                        foreach (WkstDailyTotal pWkst in e.Entities)
                        {
                            DateTime AsyncDate = Settings.AsyncSettings.Default.WkstDailyLastAsync;
                            DateTime WkstDate = ((WkstDailyTotalDataRow)pWkst).ModifyDate.ToDateTime();

                            // The date lives in the shared AsyncSettings rather than in a field of
                            // the form.
                            if (AsyncDate < WkstDate) Settings.AsyncSettings.Default.WkstDailyLastAsync = WkstDate;
                        }
                    }
                    catch { }
                }
                // don't hold up The train
                RunAsyncWkstDailyTotalQuery();
            }
            else if ((string)e.UserState == mAsyncWkstWeeklyToken)
            {
                if (e.Entities.Count > 0)
                {
                    Settings.AsyncSettings.Default.WkstWeeklyTotalsUpdated = true;

                    try
                    {
                        foreach (WkstWeeklyTotal pWkst in e.Entities)
                        {
                            DateTime AsyncDate = Settings.AsyncSettings.Default.WkstWeeklyLastAsync;
                            DateTime WkstDate = ((WkstWeeklyTotalDataRow)pWkst).ModifyDate.ToDateTime();

                            if (AsyncDate < WkstDate) Settings.AsyncSettings.Default.WkstWeeklyLastAsync = WkstDate;
                        }
                    }
                    catch { }
                }
                // The weekly totals use the same flag and the same largest-date scan, then rerun
                // the weekly query.
                RunAsyncWkstWeeklyTotalQuery();
            }
            else if ((string)e.UserState == mAsyncWkstMonthlyToken)
            {
                if (e.Entities.Count > 0)
                {
                    Settings.AsyncSettings.Default.WkstMonthlyTotalsUpdated = true;

                    try
                    {
                        foreach (WkstMothlyTotal pWkst in e.Entities)
                        {
                            DateTime AsyncDate = Settings.AsyncSettings.Default.WkstMonthlyLastAsync;
                            DateTime WkstDate = ((WkstMothlyTotalDataRow)pWkst).ModifyDate.ToDateTime();

                            if (AsyncDate < WkstDate) Settings.AsyncSettings.Default.WkstMonthlyLastAsync = WkstDate;
                        }
                    }
                    catch { }
                }
                // The monthly totals use the same rule, with the monthly type names as they stand,
                // then rerun the monthly query.
                RunAsyncWkstMonthlyTotalQuery();

            }
            else if ((string)e.UserState == mOldReceiptToken)
            {
                // Each Old query branch reruns its own query after every completion and keeps no
                // cutoff.
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "OldReceipts Loaded: " + e.Entities.Count);
                RunOldReceiptQuery();
            }
            else if ((string)e.UserState == mOldSalesOrderToken)
            {
                RunOldSalesOrderQuery();

            }
            else if ((string)e.UserState == mOldReceiptChargeToken)
            {
                RunOldReceiptChargeQuery();

            }
            else if ((string)e.UserState == mOldTransferToken)
            {
                RunOldTransferQuery();

            }
            else if ((string)e.UserState == mOldReceiveToken)
            {
                RunOldReceiveQuery();

            }
            else if ((string)e.UserState == mOldPoToken)
            {
                RunOldPoQuery();

            }
            else if ((string)e.UserState == mOldSaleCouponToken)
            {
                RunOldSaleCouponQuery();

            }
            else if ((string)e.UserState == mOldApPaymentToken)
            {
                RunOldApPaymentQuery();

            }
            else if ((string)e.UserState == masyncInvPagedToken)
            {
                // Paged queries advance through pages: NextPage is called before the query runs
                // again, so the rerun fetches the following page. On the last page the chain
                // stops.
                Util.TraceFns.WriteLineIf(true, "Paged Inv Query page: " + mAsyncInvPagedCount + ", count: " + e.Entities.Count);
                if (pagedQuery.IsLastPage == false)
                {
                    pagedQuery.NextPage();
                    RunAsyncInvPagedQuery();
                }
                else
                {
                    // Only the inventory paged query reports how long the whole run took, measured
                    // from mAsyncInvPagedStart.
                    Util.TraceFns.WriteLineIf(true, "Paged Inv Query complete time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(mAsyncInvPagedStart)));
                }
            }
            else if ((string)e.UserState == mAsyncInvQtyPagedToken)
            {
                // These paged branches end silently on the last page and keep no cutoff.
                if (pagedQueryInvQty.IsLastPage == false)
                {
                    pagedQueryInvQty.NextPage();
                    RunAsyncInvQtyPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncInvAvgCostPagedToken)
            {
                if (pagedQueryInvAvgCost.IsLastPage == false)
                {
                    pagedQueryInvAvgCost.NextPage();
                    RunasyncInvAvgCostPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncInvQtyAuditPagedToken)
            {
                if (pagedQueryInvQtyAudit.IsLastPage == false)
                {
                    pagedQueryInvQtyAudit.NextPage();
                    RunAsyncInvQtyAuditPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncPackagesGroupPagedToken)
            {
                if (pagedQueryPackagesGroup.IsLastPage == false)
                {
                    pagedQueryPackagesGroup.NextPage();
                    RunAsyncPackagesGroupPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncCustomerPagedToken)
            {
                if (pagedCustomer.IsLastPage == false)
                {
                    pagedCustomer.NextPage();
                    RunAsyncCustomerPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncTimeClockPagedToken)
            {
                // This trace is written only when the InitialLoad debug setting is on, not the
                // Async one.
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.InitialLoad, "Paged TimeClock page: " + mAsyncInvPagedCount + ", count: " + e.Entities.Count);
                if (pagedTimeClock.IsLastPage == false)
                {
                    pagedTimeClock.NextPage();
                    RunAsyncTimeClockPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncReceiptHeaderPagedToken)
            {
                if (pagedReceiptHeader.IsLastPage == false)
                {
                    pagedReceiptHeader.NextPage();
                    RunAsyncReceiptHeaderPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncReceiptTenderPagedToken)
            {
                if (pagedReceiptTender.IsLastPage == false)
                {
                    pagedReceiptTender.NextPage();
                    RunAsyncReceiptTenderPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncSoHeaderPagedToken)
            {
                if (pagedSoHeader.IsLastPage == false)
                {
                    pagedSoHeader.NextPage();
                    RunAsyncSoHeaderPagedQuery();
                }
            }
            else if ((string)e.UserState == mAsyncNonInvStorePricePagedToken)
            {
                if (pagedNonInvStorePrice.IsLastPage == false)
                {
                    pagedNonInvStorePrice.NextPage();
                    RunAsyncNonInvStorePricePagedQuery();
                }
            }
            else if ((string)e.UserState == pagedInvQtyAuditToken |
                      ((string)e.UserState).StartsWith("pagedInvQtyAudit"))
            {
                // This branch also takes any token that starts with "pagedInvQtyAudit", not only
                // the current one, so late pages of older runs still move this paged query on.
                if (pagedInvQtyAudit.IsLastPage == false)
                {
                    pagedInvQtyAudit.NextPage();
                    RunOldInvQtyAuditQuery();
                }
                else
                {
                    // After the last page, pagedInvQtyAuditAllow is turned off, and nothing in
                    // this method turns it back on.
                    pagedInvQtyAuditAllow = false;
                }
            }

            else
            {
                // A token from an older run or an unknown query is only traced, so the chain it
                // belonged to stops here.
                Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Async, "Async Token did not match any running queries. Token: " + (string)e.UserState);
            }
        }

        /// <summary>
        /// Only writes a trace line and does nothing with the completion arguments.
        /// </summary>
        private void UpdateForm(IdeaBlade.Persistence.GetEntitiesCompletedEventArgs e)
        {
            Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "UpdateForm()");
        }

        /// <summary>
        /// Fills mQueryLabelFormat with the current company token, the current time and the given
        /// row count, in that order.
        /// </summary>
        private void SetQueryLabel(int pNumberFetched)
        {
            Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "SetQueryLabel()");
            mQueryLabel.Text = string.Format(mQueryLabelFormat, mAsyncQueryToken, System.DateTime.Now, pNumberFetched);
        }

        private void SetQueryLabel()
        {
            // The no-count overload, which ResetAsyncQueryStagger uses when mAsyncUpdateLabel is
            // set.
            mQueryLabel.Text = string.Format(mQueryLabelFormat2, System.DateTime.Now);
        }
        #endregion

        /// <summary>
        /// Returns a cutoff that lies aTimeSpan before a reference time. While mAsyncUseLastTime is
        /// above zero, asyncLastTime is used and the counter drops by one on each call. For
        /// example, with a count of 2, the next two calls count back from asyncLastTime and the
        /// third counts back from now.
        /// </summary>
        private DateTime GetCutoffTime()
        {
            // The default reference is the current local time.
            DateTime tempDateTime = System.DateTime.Now.Subtract(aTimeSpan);

            if (mAsyncUseLastTime > 0)
            {
                tempDateTime = asyncLastTime.Subtract(aTimeSpan);
                mAsyncUseLastTime--;
            }

            return tempDateTime;
        }

        /// <summary>
        /// Stops every async query before anything else. Only when the app thinks it is connected
        /// does it switch to disconnected mode and mark the chains for restart.
        /// </summary>
        private void HandleAsyncException(System.Exception e)
        {

            Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "Async Exception: " + e.Message);
            // All running queries are stopped even when the app is already disconnected, but
            // mRestartAsync is then not set here.
            AsyncQueriesStopAll();

            if (CompanySettings.Default.Connected)
            {
                Util.TraceFns.WriteLineIf(true, "Async Exception. Switching to disconnected mode");
                NetworkLost();
                // The flag is set after NetworkLost, so the restart request stays after the switch
                // to disconnected mode.
                mRestartAsync = true;
            }

        }

        /// <summary>
        /// Locate new and changed company records.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncQuery(){
            // Unlike the query methods below, this one has no try/catch, so an exception while
            // building or starting the company query goes back to its caller.
            Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "RunAsyncQuery()");

            // mLastQueryTs moves forward by one period (mAsyncPeriod1 milliseconds) on each run,
            // whether or not rows come back.
            mLastQueryTs = mLastQueryTs.AddMilliseconds(mAsyncPeriod1);
            mAsyncQueryCount++;
            // A new token per run, for example count 6 becoming 7 gives "asyncCompany7", so
            // ResetAsyncQueryStagger will match only this run's completion.
            mAsyncQueryToken = "asyncCompany" + mAsyncQueryCount;

            RdbQuery rdbQuery = BuildCompanyChangesQuery();
            // mAsyncPeriod1 is passed as the last argument on every query started in this file.
            mPersMgr.GetEntitiesAsync<CompanyInfo>(
                            rdbQuery,
                            mQueryStrategy,
                            mAsyncQueryToken, 
						    mAsyncPeriod1);
        }
        /// <summary>
        /// Locate new and changed locations in CompanyLocations.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncCompanyLocationQuery() {
            try {
                mAsyncCompanyLocationCount++;
                // The token field is changed before the query starts, so a completion still
                // pending from the previous run no longer matches.
                mAsyncCompanyLocationToken = "asyncCompanyLocation" + mAsyncCompanyLocationCount;

                RdbQuery rdbQuery = BuildCompanyLocationQuery();
                mPersMgr.GetEntitiesAsync<CompanyLocation>(
                                rdbQuery,
                                mQueryStrategy,
                                mAsyncCompanyLocationToken, 
							    mAsyncPeriod1);
				rdbQuery = null;
            } catch {
                // On failure, the token just made is cancelled and mRestartAsync is set. The chain
                // does not continue from here and waits for that flag to be handled.
                Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + System.DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCompanyLocationToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Locate new and changed employees.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncEmployeeQuery() {
            // Same pattern as the company location query: new counter and token, then the query,
            // then cancel and flag for restart on failure.
            try {
                mAsyncEmployeeCount++;
                mAsyncEmployeeToken = "asyncEmployee" + mAsyncEmployeeCount;

                RdbQuery rdbQuery = BuildEmployeeChangesQuery();
                mPersMgr.GetEntitiesAsync<Employee>(
                                rdbQuery,
                                mQueryStrategy,
                                mAsyncEmployeeToken, 
						        mAsyncPeriod1);

            } catch {
                Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + System.DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncEmployeeToken);
                mRestartAsync = true;
            }
        }
		
        /// <summary>
        /// Locate new and changed transfers.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncTransferQuery() {
            // Builds the transfer changes query and starts it under a new "asyncTransfer" token.
            try {
                mAsyncTransferCount++;
                mAsyncTransferToken = "asyncTransfer" + mAsyncTransferCount;

                RdbQuery rdbQuery = BuildTransferQuery();

                mPersMgr.GetEntitiesAsync<Model.TransferHeader>(
                                rdbQuery,
                                mQueryStrategy,
                                mAsyncTransferToken, 
							    mAsyncPeriod1);

            } catch {
                // This handler writes no trace and only cancels the current token and flags a
                // restart.
                mPersMgr.CancelAsync(mAsyncTransferToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Locate new and changed receipts.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncReceiptQuery() {
            // Builds the receipt query and starts it under a new "asyncReceipt" token, and its
            // completion restarts this same method.
            try {
                mAsyncReceiptCount++;
                mAsyncReceiptToken = "asyncReceipt" + mAsyncReceiptCount;

                RdbQuery rdbQuery = BuildReceiptQuery();

                mPersMgr.GetEntitiesAsync<ReceiptHeader>(
                                  rdbQuery,
                                  mQueryStrategy,
                                  mAsyncReceiptToken, 
								  mAsyncPeriod1);

            } catch (Exception e) {
                // The exception message is traced only when DebugAsync is on, and recovery then
                // follows the same cancel and restart path.
                Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncReceipt problem: " + e.Message);
                mPersMgr.CancelAsync(mAsyncReceiptToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Locate new and changed receiptTenders.
        /// If changed rows found, and no errors encountered, send the resulting 
        /// entities to ResetAsyncQueryStagger to continue with next async query.
        /// </summary>
        /// <returns> none</returns>
        private void RunAsyncReceiptTendQuery() {
            // Builds the receipt tender query and starts it under a new "asyncReceiptTend" token,
            // and its completion restarts this same method.
            try {
                mAsyncReceiptTendCount++;
                mAsyncReceiptTendToken = "asyncReceiptTend" + mAsyncReceiptTendCount;

                RdbQuery rdbQuery = BuildReceiptTendQuery();
                mPersMgr.GetEntitiesAsync<ReceiptTender>(
                                  rdbQuery,
                                  mQueryStrategy,
                                  mAsyncReceiptTendToken, 
							      mAsyncPeriod1);
                rdbQuery = null;
            } catch (Exception e) {
                Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncReceiptTend problem: " + e.Message);
                // Cancels the token that was stored just before the failure, which may be the one
                // for a query that never started.
                mPersMgr.CancelAsync(mAsyncReceiptTendToken);
                mRestartAsync = true;
            }
        }

    }  //End of Class

} //End of Namespace
