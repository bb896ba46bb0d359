/*
 * Builds the DevForce queries behind the form's background loads and starts the paged ones. Most
 * builders restrict an entity type to the current user's company and to rows modified after a
 * cutoff, and some add spans so child rows load with their headers. The Run methods page backwards
 * through history one calendar month per call. Each checks its cutoff against an end bound, makes
 * a new numbered token, calls its Build method, which moves the cutoff back a month before
 * filtering on it, and starts GetEntitiesAsync on mPersMgr. Exceptions go to HandleAsyncException,
 * except in the inventory quantity audit pager, which handles its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using IdeaBlade.Util;
using Model;
using System.Net.Mail;
using WindowsApplication2.Helper_Classes;
namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        // Methods
        private RdbQuery BuildExportFieldOrderQuery()
        {
            // The cutoff comes from the form's shared GetCutoffTime, so every builder that calls
            // it filters against the same point in time unless it overrides it.
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.ExportFieldOrder));
            // The company filter is a plain equality on the CompanyCode column, using the
            // logged-in user's company, so rows from other companies never load.
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // GT is strict: a row whose ModifyDate equals the cutoff exactly is left out here, but
            // the GE builders further down include it.
            query.AddClause(Model.ExportFieldOrderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildCOAImportQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.COAImport));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.COAImportDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildCOAExportQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.COAExport));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.COAExportDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildInvKitItemQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.InvKitItems));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.InvKitItemsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildPackageGroupQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.PackagesGroup));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.PackagesGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildPackageItemQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.PackagesItem));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(Model.PackagesItemDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffTime);
            return query;
        }

        private RdbQuery BuildSpeedMenuQueryAsync()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.SpeedMenu));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // This filters on the ModifyDate column by its name as a string, not through a
            // generated column constant as the builders above do.
            query.AddClause("ModifyDate", EntityQueryOp.GT, cutoffTime);
            // The span loads the SpeedPage rows related to each matched SpeedMenu in the same
            // request, so they are not fetched one by one later.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SpeedMenu_SpeedPage });
            return query;
        }

        private RdbQuery BuildSpeedPageQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.SpeedPage));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("ModifyDate", EntityQueryOp.GT, cutoffTime);
            // Spanning SpeedPageItem means a changed page also brings in all its items, whether or
            // not those items changed.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SpeedPage_SpeedPageItem });
            return query;
        }

        private RdbQuery BuildAddressQuery()
        {
            DateTime defaultValue = this.GetCutoffTime();
            // mAsyncCutoffDefault acts as the 'not set' value: only when mAsyncAddressCutoff holds
            // something else does it replace the shared cutoff.
            if (this.mAsyncAddressCutoff != this.mAsyncCutoffDefault)
            {
                defaultValue = this.mAsyncAddressCutoff;
            }
            RdbQuery query = new RdbQuery(typeof(Model.Addresses));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // GE keeps rows stamped exactly at the cutoff. Combined with an override, this lets
            // the address load resume from its own last point.
            query.AddClause("ModifyDate", EntityQueryOp.GE, defaultValue);

            // The ZipCodes_Addresses relation is spanned so the zip code rows linked to each
            // returned address come back with it.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.ZipCodes_Addresses });
            return query;
        }

        private RdbQuery BuildInvAvgCostQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.InvAvgCost));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Average cost rows use the shared cutoff with GE and no span, so only the cost rows
            // themselves are refreshed.
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            return query;
        }

        private RdbQuery BuildRequestStockQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.RequestStockHeader));
            // cPersistenceHelper.CompanyCodeClause is a prebuilt company filter. From here on it
            // replaces the inline CompanyCode equality used above.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            // Request stock headers bring their detail lines through the span, so a changed header
            // arrives with its complete set of details.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.RequestStockHeader_RequestStockDetail });
            return query;
        }

        private RdbQuery BuildWkstDailyTotalQuery()
        {
            // The workstation totals ignore the shared cutoff. They start one hour before the last
            // async time kept in settings, so a last run at 14:30 reloads everything modified
            // since 13:30. This gives an hour of overlap.
            DateTime cutoffTime = Settings.AsyncSettings.Default.WkstDailyLastAsync.AddHours(-1);
            RdbQuery query = new RdbQuery(typeof(Model.WkstDailyTotal));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            return query;
        }

        private RdbQuery BuildWkstWeeklyTotalQuery()
        {
            // Same one-hour overlap as the daily totals, but read from the weekly last-async
            // setting.
            DateTime cutoffTime = Settings.AsyncSettings.Default.WkstWeeklyLastAsync.AddHours(-1);
            RdbQuery query = new RdbQuery(typeof(Model.WkstWeeklyTotal));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            return query;
        }

        private RdbQuery BuildWkstMonthlyTotalQuery()
        {
            // Same one-hour overlap, read from the monthly last-async setting.
            DateTime cutoffTime = Settings.AsyncSettings.Default.WkstMonthlyLastAsync.AddHours(-1);
            RdbQuery query = new RdbQuery(typeof(Model.WkstMothlyTotal));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            return query;
        }

        private RdbQuery BuildTransDefectQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.TransferDefectHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            // Transfer defect headers carry their detail rows through the span.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.TransferDefectHeader_TransferDefectDetail });
            return query;
        }


        private RdbQuery BuildRMAQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            RdbQuery query = new RdbQuery(typeof(Model.RMAHeader));


            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Besides the company, RMAs are limited to the LocationId equal to the current store
            // number from CompanySettings, so only this store's RMAs load.
            query.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.RMAHeader_RMADetail });
            return query;
        }

        private RdbQuery BuildSoQuery()
        {
            DateTime cutoffTime = this.GetCutoffTime();
            // Same sentinel override as the address query: a sales-order-specific cutoff wins when
            // it differs from mAsyncCutoffDefault.
            if (this.mAsyncSoCutoff != this.mAsyncCutoffDefault)
            {
                cutoffTime = this.mAsyncSoCutoff;
            }
            RdbQuery query = new RdbQuery(typeof(Model.SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, cutoffTime);
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SOHeader_SODetail });
            // Two separate spans load both the detail lines and the payments of each sales order
            // header.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SOHeader_SOPayment });
            return query;
        }

        private void RunOldReceiptQuery()
        {
            try
            {
                // The check uses the cutoff before Build moves it. With the cutoff at 1 March and
                // the end at 1 January, the calls query February, then January, then December. The
                // third call still runs because 1 January >= 1 January, and the fourth stops at 1
                // December.
                if (mOldReceiptCutoff >= mOldReceiptEnd)
                {
                    mOldReceiptCount++;
                    // The counter makes each request's token unique, for example oldReceipt3 on
                    // the third call. The field keeps the latest one.
                    mOldReceiptToken = "oldReceipt" + mOldReceiptCount;
                    RdbQuery oldReceiptQuery = this.BuildOldReceiptQuery();
                    // The call only starts the load. This method returns at once, and the results
                    // come back later under mOldReceiptToken.
                    mPersMgr.GetEntitiesAsync<ReceiptHeader>(oldReceiptQuery, mQueryStrategy, mOldReceiptToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or starting the request goes to HandleAsyncException.
                // The counter and cutoff may already have moved by then.
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldReceiptQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptHeader));
            // Moving the field back before building the clause is what advances the pager: each
            // call covers the month just before the previous one.
            mOldReceiptCutoff = mOldReceiptCutoff.AddMonths(-1);
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // The window runs from the new cutoff to one month later, which is where the previous
            // call's window began. Adjacent windows meet at that shared boundary value.
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, mOldReceiptCutoff, mOldReceiptCutoff.AddMonths(1));
            // Detail, tender and staff rows are spanned, so each month's receipts arrive complete.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.ReceiptHeader_ReceiptDetail });
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.ReceiptHeader_ReceiptTender });
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.ReceiptHeader_ReceiptStaff });
            return query;
        }

        private void RunOldSalesOrderQuery()
        {
            try
            {
                // The sales order pager stops against mOldReceiptEnd, the same end bound the
                // receipt pager uses. It has its own cutoff but no end field of its own.
                if (mOldSalesOrderCutoff >= mOldReceiptEnd)
                {
                    mOldSalesOrderCount++;
                    mOldSalesOrderToken = "oldSalesOrder" + mOldSalesOrderCount;
                    RdbQuery oldSalesOrderQuery = this.BuildOldSalesOrderQuery();
                    mPersMgr.GetEntitiesAsync<SOHeader>(oldSalesOrderQuery, mQueryStrategy, mOldSalesOrderToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldSalesOrderQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.SOHeader));
            // The sales order cutoff is stepped back one month here, separately from the receipt
            // cutoff.
            mOldSalesOrderCutoff = mOldSalesOrderCutoff.AddMonths(-1);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Old sales orders are windowed by OrderCompleteDate, not ModifyDate. Orders with no
            // completion date fall into no window.
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, mOldSalesOrderCutoff, mOldSalesOrderCutoff.AddMonths(1));
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SOHeader_SODetail });
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SOHeader_SOPayment });
            return query;
        }

        private void RunOldReceiptChargeQuery()
        {
            try
            {
                // The charge pager is also bounded by mOldReceiptEnd, so it covers the same range
                // of months as the receipt pager.
                if (mOldReceiptChargeCutoff >= mOldReceiptEnd)
                {
                    mOldReceiptChargeCount++;
                    mOldReceiptChargeToken = "oldReceiptCharge" + mOldReceiptChargeCount;
                    RdbQuery oldReceiptChargeQuery = this.BuildOldReceiptChargeQuery();
                    mPersMgr.GetEntitiesAsync<ReceiptCharge>(oldReceiptChargeQuery, mQueryStrategy, mOldReceiptChargeToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// This steps mOldReceiptChargeCutoff back, which is separate from the field the receipt pager uses.
        /// If both pagers run, each call moves only its own cutoff another month.
        /// </summary>
        private RdbQuery BuildOldReceiptChargeQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptCharge));
            mOldReceiptChargeCutoff = mOldReceiptChargeCutoff.AddMonths(-1);
            // ReceiptCharge is filtered through a chain of subqueries, ReceiptCharge to
            // ReceiptTender to ReceiptHeader. The company and date conditions apply to the parent
            // receipt header, not to the charge itself.
            RdbSubquery subq = query.AddSubquery(Model.EntityRelations.ReceiptTender_ReceiptCharge);
            RdbSubquery subq2 = subq.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
            subq2.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // A charge is picked by its receipt's ReceiptDateTime, so each window returns the
            // charges of the receipts in that month's receipt window.
            subq2.AddClause("ReceiptDateTime", EntityQueryOp.Between, mOldReceiptChargeCutoff, mOldReceiptChargeCutoff.AddMonths(1));
            return query;
        }

        private void RunOldTransferQuery()
        {
            try
            {
                // Transfers have their own end bound, mOldTransferEnd, and use the same
                // check-then-step-back order as the receipt pager.
                if (mOldTransferCutoff >= mOldTransferEnd)
                {
                    mOldTransferCount++;
                    mOldTransferToken = "oldTransfer" + mOldTransferCount;
                    RdbQuery oldTransferQuery = this.BuildOldTransferQuery();
                    mPersMgr.GetEntitiesAsync<TransferHeader>(oldTransferQuery, mQueryStrategy, mOldTransferToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldTransferQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.TransferHeader));
            mOldTransferCutoff = mOldTransferCutoff.AddMonths(-1);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Transfers are windowed by CreateDate, and their detail lines are spanned.
            query.AddClause(TransferHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, mOldTransferCutoff, mOldTransferCutoff.AddMonths(1));
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.TransferHeader_TransferDetail });
            return query;
        }

        private void RunOldReceiveQuery()
        {
            try
            {
                // Receiving uses its own cutoff and end bound, mOldReceiveCutoff and
                // mOldReceiveEnd.
                if (mOldReceiveCutoff >= mOldReceiveEnd)
                {
                    mOldReceiveCount++;
                    mOldReceiveToken = "oldReceive" + mOldReceiveCount;
                    RdbQuery oldReceiveQuery = this.BuildOldReceiveQuery();
                    mPersMgr.GetEntitiesAsync<ReceivingHeader>(oldReceiveQuery, mQueryStrategy, mOldReceiveToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldReceiveQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.ReceivingHeader));
            mOldReceiveCutoff = mOldReceiveCutoff.AddMonths(-1);
            // The month window is on the receiving header's CreateDate.
            query.AddClause(ReceivingHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, mOldReceiveCutoff, mOldReceiveCutoff.AddMonths(1));
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.ReceivingHeader_ReceivingDetail });
            // The company filter goes through the CompanyLocation relation: only headers whose
            // related location matches CompanyCodeClause are returned.
            RdbSubquery subq = query.AddSubquery(Model.EntityRelations.CompanyLocation_ReceivingHeader);
            subq.AddClause(cPersistenceHelper.CompanyCodeClause);
            return query;
        }

        private void RunOldPoQuery()
        {
            try
            {
                // Purchase orders page with mOldPoCutoff against mOldPoEnd.
                if (mOldPoCutoff >= mOldPoEnd)
                {
                    mOldPoCount++;
                    mOldPoToken = "oldPo" + mOldPoCount;
                    RdbQuery oldPoQuery = this.BuildOldPoQuery();
                    mPersMgr.GetEntitiesAsync<POHeader>(oldPoQuery, mQueryStrategy, mOldPoToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldPoQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.POHeader));
            mOldPoCutoff = mOldPoCutoff.AddMonths(-1);
            query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, mOldPoCutoff, mOldPoCutoff.AddMonths(1));
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.POHeader_PODetail });
            // As with receiving, purchase orders are limited to the company through their
            // CompanyLocation, not through a column on the header.
            RdbSubquery subq = query.AddSubquery(Model.EntityRelations.CompanyLocation_POHeader);
            subq.AddClause(cPersistenceHelper.CompanyCodeClause);
            return query;
        }

        private void RunOldSaleCouponQuery()
        {
            try
            {
                // Sale coupons page with their own cutoff and end bound.
                if (mOldSaleCouponCutoff >= mOldSaleCouponEnd)
                {
                    mOldSaleCouponCount++;
                    mOldSaleCouponToken = "oldSaleCoupon" + mOldSaleCouponCount;
                    RdbQuery oldSaleCouponQuery = this.BuildOldSaleCouponQuery();
                    mPersMgr.GetEntitiesAsync<SaleCouponHeader>(oldSaleCouponQuery, mQueryStrategy, mOldSaleCouponToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldSaleCouponQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            mOldSaleCouponCutoff = mOldSaleCouponCutoff.AddMonths(-1);
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Coupons are windowed by EndDate, so each call loads the coupons whose end date falls
            // in that month.
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.Between, mOldSaleCouponCutoff, mOldSaleCouponCutoff.AddMonths(1));
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SaleCouponHeader_SaleCouponFilter });
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SaleCouponHeader_SaleCouponItems });
            // Four spans are added: the filter and item relations plus their _1 variants. All four
            // relations are loaded for every coupon returned.
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SaleCouponHeader_SaleCouponFilter_1 });
            query.AddSpan(new EntityRelation[] { Model.EntityRelations.SaleCouponHeader_SaleCouponItems_1 });
            return query;
        }

        private void RunOldApPaymentQuery()
        {
            try
            {
                // AP payments page with mOldApPaymentCutoff against mOldApPaymentEnd.
                if (mOldApPaymentCutoff >= mOldApPaymentEnd)
                {
                    mOldApPaymentCount++;
                    mOldApPaymentToken = "oldApPayment" + mOldApPaymentCount;
                    RdbQuery oldApPaymentQuery = this.BuildOldApPaymentQuery();
                    mPersMgr.GetEntitiesAsync<APPayment>(oldApPaymentQuery, mQueryStrategy, mOldApPaymentToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        private RdbQuery BuildOldApPaymentQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Model.APPayment));
            mOldApPaymentCutoff = mOldApPaymentCutoff.AddMonths(-1);
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Payments are windowed by PaymentDate and filtered by the user's company.
            query.AddClause(APPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, mOldApPaymentCutoff, mOldApPaymentCutoff.AddMonths(1));
            return query;
        }

        private void RunOldInvQtyAuditQuery()
        {
            // The single & evaluates both sides, so CheckConnection runs even when
            // pagedInvQtyAuditAllow is false. No request starts unless both are true.
            if (pagedInvQtyAuditAllow & CheckConnection())
            {
                try
                {
                    pagedInvQtyAuditCount++;
                    pagedInvQtyAuditToken = "pagedInvQtyAudit" + pagedInvQtyAuditCount;
                    // Unlike the other pagers, this one neither builds a query nor moves a cutoff.
                    // It reruns the stored pagedInvQtyAudit query with mQueryStrategy2 under a
                    // fresh numbered token.
                    mPersMgr.GetEntitiesAsync<InvQtyAudit>(pagedInvQtyAudit, mQueryStrategy2, pagedInvQtyAuditToken, mAsyncPeriod1);
                }
                catch (Exception)
                {
                    // The trace line is written only when DebugAsync is on in CompanySettings. The
                    // exception details are not recorded.
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "AsyncQuery problem at " + DateTime.Now.ToShortTimeString());
                    // The request with the current token is cancelled, so a half-started load
                    // under that token does not go on.
                    mPersMgr.CancelAsync(pagedInvQtyAuditToken);
                    // Setting mRestartAsync flags the async loading for a restart. This pager does
                    // not call HandleAsyncException.
                    mRestartAsync = true;
                }
            }
        }


    }
}
