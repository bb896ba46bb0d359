/*
 * Starts background entity fetches through the persistence manager mPersMgr, with one method for
 * each entity type. Each method increments its own counter and builds a unique token from a fixed
 * prefix and that counter. It then gets an RdbQuery from the matching Build method and passes the
 * query, a shared query strategy, the token and mAsyncPeriod1 to GetEntitiesAsync. A failure while
 * starting a fetch is handled in one of two ways: inline, by tracing it, cancelling that token and
 * raising the shared mRestartAsync flag, or by passing the exception to HandleAsyncException. The
 * two transfer-defect style fetches start only when a company setting allows them.
 */
using System;
using System.Windows.Forms;
namespace WindowsApplication2
{
   public  partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Starts the sale coupon header fetch and returns as soon as the request is issued,
        /// without waiting for results.
        /// </summary>
        private void RunAsyncSaleCouponQuery()
        {
            try
            {

                // The counter must be bumped before the token is built so each request gets a
                // token it has never used. If the counter was 4, it becomes 5 here.
                mAsyncSaleCouponCount++;
                // Continuing the example, the token becomes asyncSaleCoupon5. It is stored in a
                // field before the request is made so the catch block below can cancel this exact
                // request.
                mAsyncSaleCouponToken = "asyncSaleCoupon" + mAsyncSaleCouponCount.ToString();

                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildSaleCouponQuery();

                // The token identifies this request to the persistence manager, and CancelAsync in
                // the catch block takes the same token.
                mPersMgr.GetEntitiesAsync<Model.SaleCouponHeader>(q, mQueryStrategy, mAsyncSaleCouponToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                // The trace line is written only when the DebugAsync company setting is on, and it
                // records just the time of day, not the exception.
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                // The token is assigned before the query is built, so even when
                // BuildSaleCouponQuery itself throws, this cancels the newly numbered token rather
                // than the previous request's token.
                mPersMgr.CancelAsync(mAsyncSaleCouponToken);
                // Raises the shared restart flag. None of the methods here clear it, so it stays
                // set until other code resets it.
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts an Inventory fetch under its own counter and token, separate from the changes
        /// fetch below.
        /// </summary>
        private void RunAsyncInvQuery()
        {
            try
            {
                mAsyncInvInitialCount++;

                mAsyncInvInitialToken = "asyncInvInitial" + mAsyncInvInitialCount.ToString();


                // Builds its query with BuildInventoryChangesQuery, the same builder
                // RunAsyncInvChangesQuery uses. The two fetches differ only in the counter and
                // token prefix they use.
                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInventoryChangesQuery();

                mPersMgr.GetEntitiesAsync<Model.Inventory>(q, mQueryStrategy, mAsyncInvInitialToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {

                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvInitialToken);
                mRestartAsync = true;
            }

 
        }
        /// <summary>
        /// Starts the Inventory changes fetch. Its token prefix is asyncInv, so its tokens look
        /// like asyncInv1, asyncInv2 and so on, and they never collide with the asyncInvInitial
        /// tokens above.
        /// </summary>
        private void RunAsyncInvChangesQuery()
        {
            try
            {

                mAsyncInvCount++;

                mAsyncInvToken = "asyncInv" + mAsyncInvCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInventoryChangesQuery();

                mPersMgr.GetEntitiesAsync<Model.Inventory>(q, mQueryStrategy, mAsyncInvToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the Barcodes fetch. If starting fails, it cancels the token it just assigned and
        /// sets mRestartAsync.
        /// </summary>
        private void RunAsyncBarcodeQuery()
        {
            try
            {
                mAsyncBarcodeCount++;

                mAsyncBarcodeToken = "asyncBarcode" + mAsyncBarcodeCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildBarcodeChangesQuery();
                mPersMgr.GetEntitiesAsync<Model.Barcodes>(q, mQueryStrategy, mAsyncBarcodeToken, mAsyncPeriod1);
                q = null;
            }
            catch {

                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncBarcodeToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the InvStoreQuantity fetch with the same count, token, build and request steps as
        /// the other fetches.
        /// </summary>
        private void RunAsyncInvQtyQuery()
        {
            try
            {
                mAsyncInvQtyCount++;

                mAsyncInvQtyToken = "asyncInvQty" + mAsyncInvQtyCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInvQtyQuery();

                mPersMgr.GetEntitiesAsync<Model.InvStoreQuantity>(q, mQueryStrategy, mAsyncInvQtyToken, mAsyncPeriod1);
                q = null;
            }
            catch {

                // The condition is the literal true, so this failure is traced no matter what the
                // DebugAsync setting is.
                IdeaBlade.Util.TraceFns.WriteLineIf(true, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvQtyToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the TimeClock fetch. Unlike the inline handlers above, a failure here goes to
        /// HandleAsyncException with the exception object.
        /// </summary>
        private void RunAsyncTimeClockQuery()
        {
            try
            {
                mAsyncTimeClockCount++;

                mAsyncTimeClockToken = "asyncTimeClock" + mAsyncTimeClockCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildTimeClockChangesQuery();

                mPersMgr.GetEntitiesAsync<Model.TimeClock>(q, mQueryStrategy, mAsyncTimeClockToken, mAsyncPeriod1);
                q = null;
            }
            catch(Exception ex){
                // Whatever cancel or restart work follows a failure is left to
                // HandleAsyncException. This method does not cancel mAsyncTimeClockToken itself.
                HandleAsyncException(ex);
            }
        }


        /// <summary>
        /// Starts the InvSN fetch. Its token prefix is asyncInvSN, with capital SN, so its tokens
        /// differ from the asyncInvQty tokens.
        /// </summary>
        private void RunAsyncInvSnQuery()
        {
            try
            {
                mAsyncInvSnCount++;

                mAsyncInvSnToken = "asyncInvSN" + mAsyncInvSnCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInvSnQuery();

                mPersMgr.GetEntitiesAsync<Model.InvSN>(q, mQueryStrategy, mAsyncInvSnToken, mAsyncPeriod1);
                q = null;
            }
            catch {

                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvSnToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the InvQtyAudit fetch with the inline handler: trace when debugging, cancel the
        /// token, set the restart flag.
        /// </summary>
        private void RunAsyncInvQtyAuditQuery()
        {
            try
            {
                mAsyncInvQtyAuditCount++;

                mAsyncInvQtyAuditToken = "asyncInvQtyAudit" + mAsyncInvQtyAuditCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInvQtyAuditQuery();

                mPersMgr.GetEntitiesAsync<Model.InvQtyAudit>(q, mQueryStrategy, mAsyncInvQtyAuditToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {

                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvQtyAuditToken);
                mRestartAsync = true;
            }

        }
        /// <summary>
        /// Starts the Zout fetch. Its tokens read asyncZOut followed by the counter, for example
        /// asyncZOut1.
        /// </summary>
        private void RunAsyncZoutQuery()
        {
            try
            {
                mAsyncZoutCount++;

                mAsyncZoutToken = "asyncZOut" + mAsyncZoutCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildZoutQuery();

                mPersMgr.GetEntitiesAsync<Model.Zout>(q, mQueryStrategy, mAsyncZoutToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncZoutToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the Customer fetch, the only method here that does not use the common strategy.
        /// </summary>
        private void RunAsyncCustomerQuery()
        {
            try
            {
                mAsyncCustomerCount++;

                mAsyncCustomerToken = "asyncCust" + mAsyncCustomerCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildCustomerQuery();

                // Passes mQueryStrategy2 instead of mQueryStrategy, so a change to the common
                // strategy does not affect customer loading.
                mPersMgr.GetEntitiesAsync<Model.Customer>(q, mQueryStrategy2, mAsyncCustomerToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCustomerToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the POHeader fetch. Its catch block takes the exception object so the message can
        /// go into the trace.
        /// </summary>
        private void RunAsyncPurchaseQuery()
        {
            try
            {
                mAsyncPurchaseCount++;

                mAsyncPurchaseToken = "asyncPurchase" + mAsyncPurchaseCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildPurchaseQuery();
                mPersMgr.GetEntitiesAsync<Model.POHeader>(q, mQueryStrategy, mAsyncPurchaseToken, mAsyncPeriod1);
                q = null;
            }
            catch (Exception ex)
            {
                // Logs ex.Message instead of a timestamp, but still only when DebugAsync is on.
                // The cancel and restart steps after it match the other inline handlers.
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncPurchase problem: " + ex.Message);
                mPersMgr.CancelAsync(mAsyncPurchaseToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the ReceivingHeader fetch with tokens such as asyncReceive1.
        /// </summary>
        private void RunAsyncReceivingQuery()
        {
            try
            {
                mAsyncReceivingCount++;

                mAsyncReceivingToken = "asyncReceive" + mAsyncReceivingCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildReceivingQuery();

                mPersMgr.GetEntitiesAsync<Model.ReceivingHeader>(q, mQueryStrategy, mAsyncReceivingToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncReceivingToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the Vendor fetch. Both the counter and the token field belong to this query
        /// alone, so vendor requests never reuse another fetch's token.
        /// </summary>
        private void RunAsyncVendorQuery()
        {
            try
            {
                mAsyncVendorCount++;

                mAsyncVendorToken = "asyncVend" + mAsyncVendorCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildVendorQuery();

                mPersMgr.GetEntitiesAsync<Model.Vendor>(q, mQueryStrategy, mAsyncVendorToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncVendorToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the Categories fetch. The token is assigned before BuildCategoryQuery is called,
        /// which the catch block relies on to cancel the right token.
        /// </summary>
        private void RunAsyncCategoryQuery()
        {
            try
            {
                mAsyncCategoryCount++;

                mAsyncCategoryToken = "asyncCatg" + mAsyncCategoryCount.ToString();
                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildCategoryQuery();


                mPersMgr.GetEntitiesAsync<Model.Categories>(q, mQueryStrategy, mAsyncCategoryToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCategoryToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the SubCategory fetch, counted and tokened separately from categories.
        /// </summary>
        private void RunAsyncSubCategoryQuery()
        {
            try
            {
                mAsyncSubCatCount++;

                mAsyncSubCatToken = "asyncSubCat" + mAsyncSubCatCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildSubCategoryQuery();

                mPersMgr.GetEntitiesAsync<Model.SubCategory>(q, mQueryStrategy, mAsyncSubCatToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncSubCatToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the Departments fetch with tokens such as asyncDept1.
        /// </summary>
        private void RunAsyncDepartmentQuery()
        {
            try
            {
                mAsyncDepartmentCount++;

                mAsyncDepartmentToken = "asyncDept" + mAsyncDepartmentCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildDepartmentQuery();

                mPersMgr.GetEntitiesAsync<Model.Departments>(q, mQueryStrategy, mAsyncDepartmentToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncDepartmentToken);
                mRestartAsync = true;
            }
        }



        /// <summary>
        /// Starts the APPayment fetch with the common strategy and the inline failure handling.
        /// </summary>
        private void RunAsyncAPPaymentQuery()
        {
            try
            {
                mAsyncAPPaymentCount++;

                mAsyncAPPaymentToken = "asyncAPPayment" + mAsyncAPPaymentCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildAPPaymentQuery();

                mPersMgr.GetEntitiesAsync<Model.APPayment>(q, mQueryStrategy, mAsyncAPPaymentToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncAPPaymentToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the DiscountLevel fetch. Its tokens use the prefix asyncDiscLvl.
        /// </summary>
        private void RunAsyncDiscountLvlQuery()
        {
            try
            {
                mAsyncDiscountLvlCount++;

                mAsyncDiscountLvlToken = "asyncDiscLvl" + mAsyncDiscountLvlCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildDiscountLvlQuery();


                mPersMgr.GetEntitiesAsync<Model.DiscountLevel>(q, mQueryStrategy, mAsyncDiscountLvlToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncDiscountLvlToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the CustomerDiscLvls fetch. Its prefix asyncCustDiscLvl keeps its tokens apart
        /// from those of the discount level fetch.
        /// </summary>
        private void RunAsyncCustDiscLvlQuery()
        {
            try
            {
                mAsyncCustDiscLvlCount++;

                mAsyncCustDiscLvlToken = "asyncCustDiscLvl" + mAsyncCustDiscLvlCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildCustDiscLvlQuery();


                mPersMgr.GetEntitiesAsync<Model.CustomerDiscLvls>(q, mQueryStrategy, mAsyncCustDiscLvlToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCustDiscLvlToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the ExportSet fetch, the first of five export-related fetches that each keep
        /// their own counter and token.
        /// </summary>
        private void RunAsyncExportSetQuery()
        {
            try
            {
                mAsyncExportSetCount++;

                mAsyncExportSetToken = "asyncExportSet" + mAsyncExportSetCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildExportSetQuery();

                mPersMgr.GetEntitiesAsync<Model.ExportSet>(q, mQueryStrategy, mAsyncExportSetToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncExportSetToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the ExportLog fetch. A failure cancels only mAsyncExportLogToken and leaves the
        /// other export requests running.
        /// </summary>
        private void RunAsyncExportLogQuery()
        {
            try
            {
                mAsyncExportLogCount++;

                mAsyncExportLogToken = "asyncExportLog" + mAsyncExportLogCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildExportLogQuery();

                mPersMgr.GetEntitiesAsync<Model.ExportLog>(q, mQueryStrategy, mAsyncExportLogToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncExportLogToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the ExportHistory fetch in the same count, token, build and request order.
        /// </summary>
        private void RunAsyncExportHistoryQuery()
        {
            try
            {
                mAsyncExportHistoryCount++;

                mAsyncExportHistoryToken = "asyncExportHistory" + mAsyncExportHistoryCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildExportHistoryQuery();

                mPersMgr.GetEntitiesAsync<Model.ExportHistory>(q, mQueryStrategy, mAsyncExportHistoryToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncExportHistoryToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the ExportStores fetch with the inline failure handling.
        /// </summary>
        private void RunAsyncExportStoresQuery()
        {
            try
            {
                mAsyncExportStoresCount++;

                mAsyncExportStoresToken = "asyncExportStores" + mAsyncExportStoresCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildExportStoresQuery();

                mPersMgr.GetEntitiesAsync<Model.ExportStores>(q, mQueryStrategy, mAsyncExportStoresToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncExportStoresToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the ExportFieldOrder fetch with tokens such as asyncExportFieldOrder1.
        /// </summary>
        private void RunAsyncExportFieldOrderQuery()
        {
            try
            {
                mAsyncExportFieldOrderCount++;

                mAsyncExportFieldOrderToken = "asyncExportFieldOrder" + mAsyncExportFieldOrderCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildExportFieldOrderQuery();

                mPersMgr.GetEntitiesAsync<Model.ExportFieldOrder>(q, mQueryStrategy, mAsyncExportFieldOrderToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncExportFieldOrderToken);
                mRestartAsync = true;
            }
        }



        /// <summary>
        /// Starts the COAImport fetch, with a counter and token separate from the COA export fetch.
        /// </summary>
        private void RunAsyncCOAImportQuery()
        {
            try
            {
                mAsyncCOAImportCount++;

                mAsyncCOAImportToken = "asyncCOAImport" + mAsyncCOAImportCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildCOAImportQuery();

                mPersMgr.GetEntitiesAsync<Model.COAImport>(q, mQueryStrategy, mAsyncCOAImportToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCOAImportToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the COAExport fetch with the common strategy and mAsyncPeriod1.
        /// </summary>
        private void RunAsyncCOAExportQuery()
        {
            try
            {
                mAsyncCOAExportCount++;

                mAsyncCOAExportToken = "asyncCOAExport" + mAsyncCOAExportCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildCOAExportQuery();

                mPersMgr.GetEntitiesAsync<Model.COAExport>(q, mQueryStrategy, mAsyncCOAExportToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncCOAExportToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the InvKitItems fetch with tokens prefixed asyncInvKitItem.
        /// </summary>
        private void RunAsyncInvKitItemQuery()
        {
            try
            {
                mAsyncInvKitItemCount++;

                mAsyncInvKitItemToken = "asyncInvKitItem" + mAsyncInvKitItemCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInvKitItemQuery();

                mPersMgr.GetEntitiesAsync<Model.InvKitItems>(q, mQueryStrategy, mAsyncInvKitItemToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncInvKitItemToken);
                mRestartAsync = true;
            }

        }


        /// <summary>
        /// Starts the PackagesGroup fetch. If starting fails, its own token is cancelled and
        /// mRestartAsync is set.
        /// </summary>
        private void RunAsyncPackageGroupQuery()
        {
            try
            {

                mAsyncPackageGroupCount++;

                mAsyncPackageGroupToken = "asyncPackageGroup" + mAsyncPackageGroupCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildPackageGroupQuery();

                mPersMgr.GetEntitiesAsync<Model.PackagesGroup>(q, mQueryStrategy, mAsyncPackageGroupToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncPackageGroupToken);
                mRestartAsync = true;
            }
        }
        /// <summary>
        /// Starts the PackagesItem fetch, counted separately from package groups.
        /// </summary>
        private void RunAsyncPackageItemQuery()
        {
            try
            {
                mAsyncPackageItemCount++;

                mAsyncPackageItemToken = "asyncPackageItem" + mAsyncPackageItemCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildPackageItemQuery();

                mPersMgr.GetEntitiesAsync<Model.PackagesItem>(q, mQueryStrategy, mAsyncPackageItemToken, mAsyncPeriod1);
                q = null;
            }
            catch
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                mPersMgr.CancelAsync(mAsyncPackageItemToken);
                mRestartAsync = true;
            }
        }

        /// <summary>
        /// Starts the SpeedMenu fetch. This one uses BuildSpeedMenuQueryAsync, not a Build method
        /// without the Async suffix. Any failure goes to HandleAsyncException.
        /// </summary>
        private void RunAsyncSpeedMenuQuery()
        {
            try
            {
                mAsyncSpeedMenuCount++;

                mAsyncSpeedMenuToken = "asyncSpeedMenu" + mAsyncSpeedMenuCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildSpeedMenuQueryAsync();

                mPersMgr.GetEntitiesAsync<Model.SpeedMenu>(q, mQueryStrategy, mAsyncSpeedMenuToken, mAsyncPeriod1);
            }
            catch(Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Starts the SpeedPage fetch. Failures go to HandleAsyncException, and this method does no
        /// cancel of its own.
        /// </summary>
        private void RunAsyncSpeedPageQuery()
        {
            try
            {
                mAsyncSpeedPageCount++;

                mAsyncSpeedPageToken = "asyncSpeedPage" + mAsyncSpeedPageCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildSpeedPageQuery();

                mPersMgr.GetEntitiesAsync<Model.SpeedPage>(q, mQueryStrategy, mAsyncSpeedPageToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }
        /// <summary>
        /// Starts the Addresses fetch with the shared exception handler.
        /// </summary>
        private void RunAsyncAddressQuery()
        {
            try
            {
                mAsyncAddressCount++;

                mAsyncAddressToken = "asyncAddress" + mAsyncAddressCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildAddressQuery();

                mPersMgr.GetEntitiesAsync<Model.Addresses>(q, mQueryStrategy, mAsyncAddressToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }
        /// <summary>
        /// Starts the InvAvgCost fetch with tokens such as asyncInvAvgCost1.
        /// </summary>
        private void RunAsyncInvAvgCostQuery()
        {
            try
            {
                mAsyncInvAvgCostCount++;

                mAsyncInvAvgCostToken = "asyncInvAvgCost" + mAsyncInvAvgCostCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildInvAvgCostQuery();

                mPersMgr.GetEntitiesAsync<Model.InvAvgCost>(q, mQueryStrategy, mAsyncInvAvgCostToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Starts the RequestStockHeader fetch with the shared exception handler.
        /// </summary>
        private void RunAsyncRequestStockQuery()
        {
            try
            {
                mAsyncRequestStockCount++;

                mAsyncRequestStockToken = "asyncRequestStock" + mAsyncRequestStockCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildRequestStockQuery();

                mPersMgr.GetEntitiesAsync<Model.RequestStockHeader>(q, mQueryStrategy, mAsyncRequestStockToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }






        /// <summary>
        /// Starts the WkstDailyTotal fetch, the first of three workstation total fetches, which
        /// differ only in entity type, counter and token.
        /// </summary>
        private void RunAsyncWkstDailyTotalQuery()
        {
            try
            {
                mAsyncWkstDailyCount++;

                mAsyncWkstDailyToken = "asyncWkstDaily" + mAsyncWkstDailyCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildWkstDailyTotalQuery();

                mPersMgr.GetEntitiesAsync<Model.WkstDailyTotal>(q, mQueryStrategy, mAsyncWkstDailyToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }
        /// <summary>
        /// Starts the WkstWeeklyTotal fetch with tokens prefixed asyncWkstWeekly.
        /// </summary>
        private void RunAsyncWkstWeeklyTotalQuery()
        {
            try
            {
                mAsyncWkstWeeklyCount++;

                mAsyncWkstWeeklyToken = "asyncWkstWeekly" + mAsyncWkstWeeklyCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildWkstWeeklyTotalQuery();

                mPersMgr.GetEntitiesAsync<Model.WkstWeeklyTotal>(q, mQueryStrategy, mAsyncWkstWeeklyToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }
        /// <summary>
        /// Starts the monthly workstation total fetch. Its entity type is spelled WkstMothlyTotal
        /// in the model, and the token prefix is asyncWkstMonthly.
        /// </summary>
        private void RunAsyncWkstMonthlyTotalQuery()
        {
            try
            {
                mAsyncWkstMonthlyCount++;

                mAsyncWkstMonthlyToken = "asyncWkstMonthly" + mAsyncWkstMonthlyCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildWkstMonthlyTotalQuery();

                mPersMgr.GetEntitiesAsync<Model.WkstMothlyTotal>(q, mQueryStrategy, mAsyncWkstMonthlyToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Starts the TransferDefectHeader fetch only when company settings allow it. When they do
        /// not, nothing is counted and no request is made.
        /// </summary>
        private void RunAsyncTransDefectQuery()
        {
            try
            {
                // The check runs before the counter is bumped, so a disabled setting leaves
                // mAsyncTransDefectCount and its token unchanged. An exception from reading the
                // setting also reaches HandleAsyncException.
                if (CompanySettings.Default.canReceiveTransferDefective)
                {

                    mAsyncTransDefectCount++;

                    mAsyncTransDefectToken = "asyncTransDefect" + mAsyncTransDefectCount.ToString();


                    IdeaBlade.Persistence.Rdb.RdbQuery q = BuildTransDefectQuery();

                    mPersMgr.GetEntitiesAsync<Model.TransferDefectHeader>(q, mQueryStrategy, mAsyncTransDefectToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Starts the RMAHeader fetch under the same gate as the transfer-defect fetch.
        /// </summary>
        private void RunAsyncRMAQuery()
        {
            try
            {
                // Uses canReceiveTransferDefective, the same setting as RunAsyncTransDefectQuery,
                // so turning it off stops both fetches together.
                if (CompanySettings.Default.canReceiveTransferDefective)
                {
                    mAsyncRMACount++;

                    mAsyncRMAToken = "asyncRMA" + mAsyncRMACount.ToString();


                    IdeaBlade.Persistence.Rdb.RdbQuery q = BuildRMAQuery();

                    mPersMgr.GetEntitiesAsync<Model.RMAHeader>(q, mQueryStrategy, mAsyncRMAToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }




        /// <summary>
        /// Starts the SOHeader fetch with tokens such as asyncSo1. Failures are passed to
        /// HandleAsyncException.
        /// </summary>
        private void RunAsyncSoQuery()
        {
            try
            {
                mAsyncSoCount++;

                mAsyncSoToken = "asyncSo" + mAsyncSoCount.ToString();


                IdeaBlade.Persistence.Rdb.RdbQuery q = BuildSoQuery();

                mPersMgr.GetEntitiesAsync<Model.SOHeader>(q, mQueryStrategy, mAsyncSoToken, mAsyncPeriod1);
            }
            catch (Exception e1)
            {
                HandleAsyncException(e1);
            }
        }

        /// <summary>
        /// Builds a query for Inventory rows that belong to the current company and are not marked
        /// web-only.
        /// </summary>
        private IdeaBlade.Persistence.Rdb.RdbQuery BuildInventoryQuery()
        {
            // The query is typed to Model.Inventory, so the property names in the clauses below
            // are resolved against that entity.
            IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Inventory));
            // Each AddClause adds one condition, and both must hold. For example, an item of this
            // company with IsWebOnly set to true is left out.
            q.AddClause("CompanyCode", IdeaBlade.Persistence.EntityQueryOp.EQ, mCompanyCode);
            q.AddClause("IsWebOnly", IdeaBlade.Persistence.EntityQueryOp.EQ, false);
            return q;
        }

    }
}
