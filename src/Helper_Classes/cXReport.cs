/*
 * Builds the rows of a daily sales report from data limited by the date and location filters in
 * CompanySettings. Each sale or refund receipt, each sales-order payment and, when the gift-card
 * setting is on, each gift-card tender becomes one cDailySalesStats row. CreateXReport runs it
 * interactively: a filter form, then BuildReport fills mReportData and GenerateReport previews it.
 * RunReportAsync instead copies the needed entities into a fresh PersistenceManager, runs
 * BuildReport on that copy and returns the rows through the static bReportData. BuildReport writes
 * the static progress counters, and GetProgressString and GetProgressUnit read them, so another
 * thread can poll them during a run.
 */
using System;
using System.Collections;
using System.Linq;

using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Instance state belongs to one run. The three static fields are shared by every instance, so
    /// the progress a poller sees and the rows RunReportAsync returns belong to whichever run wrote
    /// them last.
    /// </summary>
    public class cXReport
    {
        /// <summary>
        /// The entity manager that BuildReport queries: the caller's manager in CreateXReport, and
        /// a private copy in CreateXReportAsync.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Receipts in the filtered dates and locations; each one gives at most one row.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        EntityList<ReceiptTender> mReceiptTender;
        /// <summary>
        /// Result rows, all cDailySalesStats, in this order: receipts, then sales-order payments,
        /// then gift-card tenders. GenerateReport binds this list, and the async path hands it out
        /// through bReportData.
        /// </summary>
        ArrayList mReportData;
        /// <summary>
        /// The row being filled. A new object is assigned before each row, so rows already added
        /// are not changed.
        /// </summary>
        cDailySalesStats aDailySales;
        /// <summary>
        /// The report range. BuildReport moves the end to the last millisecond of the filter's end
        /// day, and GenerateReport passes both values to the report as its range.
        /// </summary>
        DateTime mStartTime, mEndTime;

        /// <summary>
        /// Items processed so far, or -1 between the async imports and the start of BuildReport's
        /// loops; the progress getters treat -1 as still loading.
        /// </summary>
        static long progressCount;
        /// <summary>
        /// Number of items BuildReport will process, used as the divisor for the percentage. While
        /// it is 0 the getters' division throws, and they fall back to their defaults.
        /// </summary>
        static long progressCountTotal = 0;

        /// <summary>
        /// Interactive entry point: nothing is built or shown unless the filter form returns true.
        /// </summary>
        public void CreateXReport(PersistenceManager passedin)
        {
            
            mPersMgr = passedin;
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                // The order matters: GenerateReport reads mReportData and the date range that
                // BuildReport sets.
                BuildReport();
                GenerateReport();
            }
            
        }
        /// <summary>
        /// Background entry point used by RunReportAsync. It copies the report's entities into its
        /// own manager, so BuildReport's cache-only query for payments finds them there.
        /// </summary>
        public void CreateXReportAsync(PersistenceManager pPersMgr)
        {
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
            // A new manager owned by this run; every import below merges into it with
            // OverwriteChangesIgnoreDeletes.
            mPersMgr = new PersistenceManager(false);                
            // Reference tables are copied in full here; only the sales data further down is
            // limited to the date range.
            mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChangesIgnoreDeletes);

            // The date imports use the filter end widened to the last millisecond of that day, as
            // BuildReport does.
            mEndTime = new DateTime(mEndTime.Year, mEndTime.Month, mEndTime.Day).AddDays(1).AddMilliseconds(-1);
            // Receipt headers, details and tenders for the range feed the receipt loop in
            // BuildReport.
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes); 
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes); 
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes);

            // BuildReport reads sales-order payments with QueryStrategy.CacheOnly, so a payment
            // not imported here never reaches the report. The order headers are imported next
            // because each payment row reads its SOHeader.
            mPersMgr.ImportEntities(cPersistenceHelper.GetSOPayment_byDateAlt(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes);

            mPersMgr.ImportEntities(cPersistenceHelper.GetSOHeader_byPaymentDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes);

            // Gift-card headers and tenders by date; BuildReport queries gift-card tenders only
            // when DSRincludeGiftCardMaint is set.
            mPersMgr.ImportEntities(cPersistenceHelper.GetGiftCardHeader_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes);
            mPersMgr.ImportEntities(cPersistenceHelper.GetGiftCardTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChangesIgnoreDeletes);


            // From here until BuildReport sets its counters, GetProgressString reports "Loading
            // Data". If BuildReport throws, bReportData stays this empty list instead of holding
            // an earlier run's rows.
            cXReport.bReportData = new ArrayList();
            progressCount = -1;
            progressCountTotal = 0;
            BuildReport();
            
            // Publishes this run's rows; RunReportAsync returns this static field, not the
            // instance list.
            cXReport.bReportData = mReportData;
        }

        /// <summary>
        /// Hand-off between CreateXReportAsync and RunReportAsync. Because it is static, a later
        /// run overwrites what an earlier run returned.
        /// </summary>
        static ArrayList bReportData;
        
        /// <summary>
        /// Runs the whole build on the calling thread and returns the rows. To run it in the
        /// background, a caller starts it on another thread and can poll the progress properties
        /// meanwhile.
        /// </summary>
        static public ArrayList RunReportAsync(PersistenceManager pPersMgr)
        {
            cXReport aXR = new cXReport();
            aXR.CreateXReportAsync(pPersMgr);
            return bReportData;
        }

        /// <summary>
        /// Queries the filtered receipts, the cash-movement tenders and the sales-order payments,
        /// plus gift-card tenders when enabled, then turns each item into one row of mReportData.
        /// It recreates mReportData and rereads the date filters itself, so it can be called again
        /// on the same instance.
        /// </summary>
        private void BuildReport()
        {
            // Passed to GetReceiptHeader as its last argument; these are the same two values the
            // receipt loop tests ReceiptType against.
            ArrayList array = new ArrayList();
            array.Add(0);
            array.Add(1);


            mReceiptHeader = new EntityList<ReceiptHeader>();
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            // Moves the end to the last millisecond of its day. An end filter of 14:30 becomes
            // midnight, then the next midnight, then 23:59:59.999 of the original day, so all of
            // the last day falls inside Between.
            DateTime tmpEndDate = new DateTime(mEndTime.Year, mEndTime.Month, mEndTime.Day);
            mEndTime = tmpEndDate.AddDays(1);
            mEndTime = mEndTime.AddMilliseconds(-1);
            
            // ReplaceRange swaps in the query result, so no receipt from an earlier call stays in
            // the list.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, array));

            mReceiptTender = new EntityList<ReceiptTender>();
            // Only these three tender types are fetched here, limited by location and by a tender
            // DateTime inside the range.
            ArrayList usedTenderTypes = new ArrayList();
            usedTenderTypes.Add("Paid In");
            usedTenderTypes.Add("Paid Out");
            usedTenderTypes.Add("Cash Drop");
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            query.AddClause("DateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            query.AddClause("TenderType", EntityQueryOp.In, usedTenderTypes);
            mReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(query, QueryStrategy.Normal));

            EntityList<SOPayment> SOPayments = new EntityList<SOPayment>();
            // Payments are filtered by PaymentDate, not by order date, and read only from the
            // manager's cache. An order paid on several days gives a row for each payment in
            // range.
            RdbQuery querySO = new RdbQuery(typeof(SOPayment));
            querySO.AddClause("PaymentDate", EntityQueryOp.Between, mStartTime, mEndTime);
            querySO.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            SOPayments.ReplaceRange(mPersMgr.GetEntities<SOPayment>(querySO, QueryStrategy.CacheOnly));

            EntityList<InvGroup> retInvGroup = RetrieveInvGroups();

            mReportData = new ArrayList();
            decimal tmpTotRetailReport = new decimal(0), tmpTotRetailOrders = new decimal(0);
            EntityList<GiftCardTender> entTenders = new EntityList<GiftCardTender>();

            // Gift-card tenders are gathered only when this setting is on; otherwise entTenders
            // stays empty and the last loop adds no rows.
            bool gift_card_maint_report = WindowsApplication2.Settings.FilterSettings.Default.DSRincludeGiftCardMaint;
            if (gift_card_maint_report == true)
            {
                gift_card_maint_report = false;
                if (entTenders == null) entTenders = new EntityList<GiftCardTender>();
                EntityList<GiftCardTender> gcTender = new EntityList<GiftCardTender>();
                RdbQuery queryGCTender = new RdbQuery(typeof(GiftCardTender));
                // The date and company-code clauses apply to the tender's GiftCardHeader through
                // the subquery, so the card's sale date decides which tenders are in range.
                var head = queryGCTender.AddSubquery(EntityRelations.GiftCardHeader_GiftCardTender);
                head.AddClause(cPersistenceHelper.CompanyCodeClause);
                head.AddClause("SaleDate", EntityQueryOp.Between, mStartTime, mEndTime);
                gcTender.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(queryGCTender, QueryStrategy.Normal));
                entTenders.Clear();
                // Keeps only tenders whose header InvGroupId is in the inventory-group filter. A
                // tender whose check throws is skipped without notice.
                foreach (var item in gcTender)
                {
                    GiftCardTender gc = item;
                    try
                    {
                        if (gc.GCHeaderId != null)
                        {
                            if (CompanySettings.Default.mInvGroupFilter.Contains( cConvert.ToInt64(gc.GiftCardHeader.InvGroupId)))
                            {
                                entTenders.Add(gc);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            progressCount = 0;
            // Each of the three loops adds one per item, so the count ends equal to this total.
            // With 100 receipts, 40 payments and 10 gift tenders it runs to 150, where the getters
            // show 100%.
            progressCountTotal = mReceiptHeader.Count + SOPayments.Count + entTenders.Count;
            // Only ReceiptType 0 and 1 produce rows. Receipts of any other type still count toward
            // progress and toward the detail totals at the end of the loop body.
            for (int index = 0; index < mReceiptHeader.Count; index++) // RECEIPTHEADER
            {
                progressCount = progressCount + 1;
                if (mReceiptHeader[index].ReceiptType == 0) //sales
                {
                    // Running total of adjusted subtotals, over sales and refunds alike.
                    tmpTotRetailReport += cConvert.ToDecimal(mReceiptHeader[index].SubTotalAdj);
                    
                    aDailySales = new cDailySalesStats();
                    aDailySales.Date = mReceiptHeader[index].ReceiptDateTime.Value;
                    aDailySales.ShortDate = mReceiptHeader[index].ReceiptDateTime.Value.ToShortDateString();
                    if (mReceiptHeader[index].SubTotal != null)
                    {
                        // Net takes SubTotalAdj, but only when SubTotal is present; otherwise Net
                        // is zero.
                        aDailySales.Net = mReceiptHeader[index].SubTotalAdj;
                    }
                    else
                        aDailySales.Net = new decimal(0);
                    if (mReceiptHeader[index].Tax != null)
                    {
                        aDailySales.TaxSum = mReceiptHeader[index].Tax.Value;
                    }
                    else
                        aDailySales.TaxSum = new decimal(0);
                    // When Total is null, SalesTotal keeps whatever the new row holds.
                    if (mReceiptHeader[index].Total != null)
                    {
                        try
                        {
                            aDailySales.SalesTotal = mReceiptHeader[index].Total;
                        }
                        catch
                        {
                            aDailySales.SalesTotal = new decimal(0);
                        }
                    }
                    // Each receipt must reach an InvGroup through its CompanyLocation; the row's
                    // store column shows that group's DisplayName.
                    aDailySales.StoreNum = mReceiptHeader[index].CompanyLocation.InvGroup.DisplayName;
                    // Every tender sum starts at zero so the loop below can add to it.
                    aDailySales.CashSum = new Decimal(0);
                    aDailySales.ChargeSum = new Decimal(0);
                    aDailySales.CheckSum = new Decimal(0);
                    aDailySales.GiftCardSum = new Decimal(0);
                    aDailySales.RefundSum = new Decimal(0);
                    aDailySales.StoreCredit = new Decimal(0);
                    aDailySales.ArChargeTotal = new Decimal(0);

                    aDailySales.VisaCount = 0;
                    aDailySales.AMEXCount = 0;
                    aDailySales.DiscCount = 0;
                    aDailySales.MCCount = 0;
                    // Adds each tender's Amount to the sum for its TenderType; a tender type not
                    // named here adds nothing.
                    for (int idex2 = 0; idex2 < mReceiptHeader[index].ReceiptTenders.Count; idex2++) // RECEIPT TENDERS 
                    {
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Cash")
                        {
                            aDailySales.CashSum = aDailySales.CashSum + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Credit Card")
                        {
                            aDailySales.ChargeSum = aDailySales.ChargeSum + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                            // Each charge record with a known card type adds the tender's whole
                            // Amount to that card's sum and one to its count. DISC and DCVR share
                            // one bucket, as do MC and M/C.
                            for (int i = 0; i < mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges.Count; i++)
                            {
                                if (mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "VISA")
                                {
                                    aDailySales.VisaSum += (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                                    aDailySales.VisaCount = aDailySales.VisaCount + 1;
                                }
                                if (mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "AMEX")
                                {
                                    aDailySales.AMEXSum += (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                                    aDailySales.AMEXCount = aDailySales.AMEXCount + 1;
                                }
                                if (mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "DISC" || mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "DCVR")
                                {
                                    aDailySales.DiscSum += (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                                    aDailySales.DiscCount = aDailySales.DiscCount + 1;
                                }
                                if (mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "MC" || mReceiptHeader[index].ReceiptTenders[idex2].ReceiptCharges[i].CardType == "M/C")
                                {
                                    aDailySales.MCSum += (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                                    aDailySales.MCCount = aDailySales.MCCount + 1;
                                }
                            }
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Check")
                        {
                            aDailySales.CheckSum = aDailySales.CheckSum + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Gift Card")
                        {
                            aDailySales.GiftCardSum = aDailySales.GiftCardSum + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Store Credit")
                        {
                            aDailySales.StoreCredit = aDailySales.StoreCredit + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                            if (mReceiptHeader[index].ReceiptTenders[idex2].Amount != null)
                            {
                            }
                        }
                        // AR charges are taken out of SalesTotal and Net. A receipt with Total 100
                        // and 30 on AR Charge gives SalesTotal 70 and ArChargeTotal 30, and Net
                        // also drops by 30.
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "AR Charge")
                        {
                            aDailySales.ArChargeTotal = aDailySales.ArChargeTotal + (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                            aDailySales.SalesTotal = aDailySales.SalesTotal - (Decimal)mReceiptHeader[index].ReceiptTenders[idex2].Amount;
                            aDailySales.Net = aDailySales.Net - cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                    }
                    mReportData.Add(aDailySales);
                }
                if (mReceiptHeader[index].ReceiptType == 1) //refunds
                {
                    tmpTotRetailReport += cConvert.ToDecimal(mReceiptHeader[index].SubTotalAdj);

                    aDailySales = new cDailySalesStats();
                    aDailySales.Date = mReceiptHeader[index].ReceiptDateTime.Value;
                    aDailySales.ShortDate = mReceiptHeader[index].ReceiptDateTime.Value.ToShortDateString();
                    if (mReceiptHeader[index].SubTotal != null)
                    {
                        aDailySales.Net = mReceiptHeader[index].SubTotalAdj;
                    }
                    else
                        aDailySales.Net = new decimal(0);
                    if (mReceiptHeader[index].Tax != null)
                    {
                        aDailySales.TaxSum = mReceiptHeader[index].Tax.Value;
                    }
                    else
                        aDailySales.TaxSum = new decimal(0);
                    if (mReceiptHeader[index].Total != null)
                    {
                        try
                        {
                            aDailySales.SalesTotal = mReceiptHeader[index].Total;
                        }
                        catch
                        {
                            aDailySales.SalesTotal = new decimal(0);
                        }
                    }

                    aDailySales.StoreNum = mReceiptHeader[index].CompanyLocation.InvGroup.DisplayName;
                    aDailySales.CashSum = new Decimal(0);
                    aDailySales.ChargeSum = new Decimal(0);
                    aDailySales.CheckSum = new Decimal(0);
                    aDailySales.GiftCardSum = new Decimal(0);
                    aDailySales.StoreCredit = new Decimal(0);
                    aDailySales.ArChargeTotal = new Decimal(0);
                    aDailySales.RefundSum = new Decimal(0);

                    // A refund row puts the receipt Total into RefundSum. Tender sums are filled
                    // as for sales, but without a per-card breakdown, and AR charges are not
                    // subtracted here.
                    aDailySales.RefundSum = aDailySales.RefundSum +
                        cConvert.ToDecimal(mReceiptHeader[index].Total);

                    for (int idex2 = 0; idex2 < mReceiptHeader[index].ReceiptTenders.Count; idex2++) // RECEIPT TENDERS 
                    {
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Cash")
                        {
                            aDailySales.CashSum = aDailySales.CashSum +
                                cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Credit Card")
                        {
                            aDailySales.ChargeSum = aDailySales.ChargeSum +
                                cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Check")
                        {
                            aDailySales.CheckSum = aDailySales.CheckSum +
                                cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Gift Card")
                        {
                            aDailySales.GiftCardSum = aDailySales.GiftCardSum +
                                cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "Store Credit")
                        {
                            aDailySales.StoreCredit = aDailySales.StoreCredit +
                                cConvert.ToDecimal(mReceiptHeader[index].ReceiptTenders[idex2].Amount);
                        }
                        if (mReceiptHeader[index].ReceiptTenders[idex2].TenderType == "AR Charge")
                        {
                            aDailySales.ArChargeTotal = aDailySales.ArChargeTotal +
                                mReceiptHeader[index].ReceiptTenders[idex2].Amount.Value;
                        }
                    }
                    mReportData.Add(aDailySales);
                }

                // Adds the adjusted extended price of every detail line to the order totals, for
                // every receipt whatever its type.
                Decimal tmpTotCalcRet = new decimal(0);
                foreach (var item in mReceiptHeader[index].ReceiptDetails)
                {
                    tmpTotRetailOrders += item.ExtPriceAdj;
                    tmpTotCalcRet += item.ExtPriceAdj;
                }
            } //RECEIPTHEADER

            // One row per sales-order payment in range. The tender buckets use else-if, so each
            // payment lands in at most one.
            foreach (var item in SOPayments)
            {
                progressCount = progressCount + 1;

                aDailySales = new cDailySalesStats();
                aDailySales.CashSum = new Decimal(0);
                aDailySales.ChargeSum = new Decimal(0);
                aDailySales.CheckSum = new Decimal(0);
                aDailySales.GiftCardSum = new Decimal(0);
                aDailySales.RefundSum = new Decimal(0);
                aDailySales.StoreCredit = new Decimal(0);

                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                if (item.TenderType == "Cash") aDailySales.CashSum += cConvert.ToDecimal(item.Amount);
                else if (item.TenderType == "Credit Card")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(item.Amount);
                    // For card payments, each charge record of a known type sets that card's sum
                    // to the payment Amount and adds one to its count.
                    foreach (var CC in item.ReceiptCharges)
                    {

                        if (CC.CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(item.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (CC.CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(item.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (CC.CardType == "DISC" || CC.CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(item.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        else if (CC.CardType == "MC" || CC.CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(item.Amount);
                            aDailySales.MCCount += 1;
                        }
                    }
                }
                else if (item.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(item.Amount);
                }
                else if (item.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(item.Amount);
                }
                else if (item.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(item.Amount);
                }

                // Date and store come from the payment and its order; ShortDate is not set on
                // these rows.
                aDailySales.Date = cConvert.ToDateTime(item.PaymentDate);
                aDailySales.StoreNum = item.SOHeader.InvGroupName;
                // SalesTotal is the whole payment; the code below splits it into Net and TaxSum.
                aDailySales.SalesTotal = cConvert.ToDecimal(item.Amount);


                // totSub is the part of the order that counts as net; payments use it up in date
                // order. When the order has no tax, its whole Total counts as net.
                decimal totSub = cConvert.ToDecimal(item.SOHeader.SubTotal);
                decimal totTax = cConvert.ToDecimal(item.SOHeader.Tax);
                // tmpTax holds the tax collected so far by earlier payments on the same order,
                // which a later negative payment reverses first.
                decimal tmpTax = new decimal(0);
                if (totTax == 0) totSub = cConvert.ToDecimal(item.SOHeader.Total);


                // Replays every cached payment of this order in PaymentDate order until it reaches
                // this payment, so the split depends on what earlier payments used up. Any
                // exception leaves Net and TaxSum as set so far, and the row is still added.
                try
                {
                    EntityList<SOPayment> qSOPayment = new EntityList<SOPayment>();

                    RdbQuery queryS = new RdbQuery(typeof(Model.SOPayment));
                    queryS.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, item.SOId);
                    queryS.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
                    qSOPayment.ReplaceRange(mPersMgr.GetEntities<SOPayment>(queryS, QueryStrategy.CacheOnly));
                    foreach (var so in qSOPayment)
                    {
                        decimal tmpNum = cConvert.ToDecimal(so.Amount);
                        // A negative payment made while no tax has been collected counts entirely
                        // as Net.
                        if (tmpNum < 0)
                        {
                            if (tmpTax <= 0)
                            {
                                if (so.Id == item.Id)
                                {
                                    aDailySales.Net = tmpNum;
                                    break;
                                }
                            }
                            
                            // When tax has been collected, a refund comes off the tax first. With
                            // tax 8, a payment of -5 gives TaxSum -5, and a payment of -20 gives
                            // TaxSum -8 and Net -12. An earlier negative payment on the same order
                            // clears tmpTax instead.
                            if (tmpNum < tmpTax)
                            {
                                if (so.Id == item.Id)
                                {
                                    tmpNum += tmpTax;
                                    if (tmpNum > 0) tmpTax -= tmpNum;
                                    aDailySales.TaxSum = new decimal(0) - tmpTax;
                                    if (tmpNum < 0)
                                    {
                                        aDailySales.Net = tmpNum;
                                    }
                                    break;

                                }
                                tmpTax = new decimal(0);
                            }
                            else if (tmpNum < 0)
                            {
                                tmpTax += tmpNum;
                                if (so.Id == item.Id)
                                {
                                    aDailySales.TaxSum = tmpNum;
                                    break;
                                }
                            }
                            else
                            {
                                if (so.Id == item.Id)
                                {
                                    aDailySales.TaxSum = tmpNum;
                                    break;
                                }
                            }
                        }


                        // Once the subtotal is used up, this payment counts entirely as tax.
                        if (totSub <= 0) {
                            if (so.Id == item.Id)
                            {
                                aDailySales.TaxSum = tmpNum;
                                tmpTax += tmpNum;
                                break;
                            }
                        }

                        // A payment larger than what is left of the subtotal fills it, and the
                        // rest becomes tax. With SubTotal 100, Tax 8 and payments of 60 then 48,
                        // the first row gets Net 60 and the second gets Net 40 and TaxSum 8.
                        if (tmpNum > totSub)
                        {

                            tmpNum -= totSub;
                            tmpTax += tmpNum;
                            if (so.Id == item.Id)
                            {
                                aDailySales.Net = totSub;
                                if (tmpNum > 0)
                                {
                                    aDailySales.TaxSum = tmpNum;
                                }
                                break;
                            }

                            totSub = new decimal(0);
                        }
                        else if (tmpNum > 0)
                        {
                            // Otherwise the whole payment is net and is taken off what remains of
                            // the subtotal.
                            totSub -= tmpNum;
                            if (so.Id == item.Id)
                            {
                                aDailySales.Net = tmpNum;
                                break;
                            }
                        }
                        else
                        {
                            if (so.Id == item.Id)
                            {
                                aDailySales.Net = tmpNum;
                                break;

                            }
                        }
                    }

                }
                catch
                {

                }

                // The row is added whether or not the payment was found in the cached list.
                mReportData.Add(aDailySales);
            }


            // One row per gift-card tender kept by the filter above.
            foreach (var item in entTenders)
            {
                GiftCardTender tmpCard = item;
                progressCount = progressCount + 1;
                aDailySales = new cDailySalesStats();
                aDailySales.CashSum = new Decimal(0);
                aDailySales.ChargeSum = new Decimal(0);
                aDailySales.CheckSum = new Decimal(0);
                aDailySales.GiftCardSum = new Decimal(0);
                aDailySales.RefundSum = new Decimal(0);
                aDailySales.StoreCredit = new Decimal(0);

                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                long tmpcheck = tmpCard.TenderId.Value;
                // Only tenders with TenderId 0 through 6 fill in the row. Any other tender still
                // adds a row, with no amounts, date or store set beyond the zeros above.
                if (tmpcheck >= 0 && tmpcheck <= 6)
                {
                    aDailySales.Net += cConvert.ToDecimal(tmpCard.Amount);
                    aDailySales.SalesTotal += cConvert.ToDecimal(tmpCard.Amount);
                    try
                    {
                        // A header without an InvGroup leaves the store column empty instead of
                        // stopping the build.
                        aDailySales.StoreNum = tmpCard.GiftCardHeader.InvGroup.DisplayName.Trim();
                    }
                    catch
                    {
                        aDailySales.StoreNum = "";
                    }
                    // The row is dated by the card's sale date, not by the tender.
                    aDailySales.Date = cConvert.ToDateTime(tmpCard.GiftCardHeader.SaleDate);
                    if (tmpCard.TenderType == "Cash") aDailySales.CashSum += cConvert.ToDecimal(tmpCard.Amount);
                    if (tmpCard.TenderType == "Credit Card")
                    {
                        // Every charge goes to ChargeSum. Only the first charge record decides the
                        // card bucket, and a known card type also goes to that card's sum.
                        aDailySales.ChargeSum += cConvert.ToDecimal(tmpCard.Amount);
                        if (tmpCard.ReceiptCharges.Count > 0)
                        {
                            if (tmpCard.ReceiptCharges[0].CardType == "VISA")
                            {
                                aDailySales.VisaSum += cConvert.ToDecimal(tmpCard.Amount);
                                aDailySales.VisaCount += 1;
                            }
                            else if (tmpCard.ReceiptCharges[0].CardType == "MC" || tmpCard.ReceiptCharges[0].CardType == "M/C")
                            {
                                aDailySales.MCSum += cConvert.ToDecimal(tmpCard.Amount);
                                aDailySales.MCCount += 1;
                            }
                            else if (tmpCard.ReceiptCharges[0].CardType == "AMEX")
                            {
                                aDailySales.AMEXSum += cConvert.ToDecimal(tmpCard.Amount);
                                aDailySales.AMEXCount += 1;
                            }
                            else if (tmpCard.ReceiptCharges[0].CardType == "DISC" || tmpCard.ReceiptCharges[0].CardType == "DCVR")
                            {
                                aDailySales.DiscSum += cConvert.ToDecimal(tmpCard.Amount);
                                aDailySales.DiscCount += 1;
                            }
                        }
                    }
                    if (tmpCard.TenderType == "Check")
                    {
                        aDailySales.CheckSum += cConvert.ToDecimal(tmpCard.Amount);
                    }
                    if (tmpCard.TenderType == "Gift Card")
                    {
                        aDailySales.GiftCardSum += cConvert.ToDecimal(tmpCard.Amount);
                    }
                    if (tmpCard.TenderType == "Store Credit")
                    {
                        aDailySales.StoreCredit += cConvert.ToDecimal(tmpCard.Amount);
                        if (tmpCard.Amount != null)
                        {
                        }
                    }
                }

                mReportData.Add(aDailySales);

            }
        }

        /// <summary>
        /// Shows the preview only when there is at least one row, otherwise a message box. It must
        /// run after BuildReport, which fills mReportData and the range passed to the report.
        /// </summary>
        private void GenerateReport()
        {
            Reports.XtraXReport mReport = new Reports.XtraXReport();
            if (mReportData.Count > 0)
            {
                mReport.SetDataSourceAndBindings(mReportData, "Daily Sales Report", mStartTime, mEndTime);
                mReport.ShowPreviewDialog();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
        }

        #region RetrieveInvGroups
        /// <summary>
        /// Loads every inventory group through the manager and sorts them by DisplayName.
        /// </summary>
        private EntityList<InvGroup> RetrieveInvGroups()
        {
            EntityList<InvGroup> invGroup = new EntityList<Model.InvGroup>();
            invGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            invGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending);
            return invGroup;
        }
        #endregion
        /// <summary>
        /// Progress text computed from the static counters with integer division: 37 of 150 items
        /// gives 3700 / 150 = 24%. Before any run both counters are 0, the division throws, and the
        /// empty string is returned.
        /// </summary>
        public static string GetProgressString
        {
            get
            {
                    string ret = "";
                try
                {
                    if (progressCount == -1)
                        ret = "Loading Data";
                    else
                    {
                        long tmpPerc = (100 * progressCount / progressCountTotal);
                        ret = "Progress: " + tmpPerc.ToString() + "%";
                    }
                }
                catch
                {
                }
                return ret;
                   

            }
        }

        /// <summary>
        /// The same percentage as a whole number for a progress bar; it is 0 while loading or when
        /// the division fails.
        /// </summary>
        public static int GetProgressUnit
        {
            get
            {
                int ret = 0;
                try
                {
                    if(progressCount==-1)
                        ret = 0;
                    else
                    
                    {
                        long tmpPerc = (100* progressCount / progressCountTotal);
                        ret = cConvert.ToInt(tmpPerc);
                    }
            }
                catch
                {

                }
                return ret;
            }
        }
    }
}
