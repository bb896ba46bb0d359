/*
 * Builds the store sales metric report once the user accepts a filter form. It loads inventory
 * groups plus receipt headers and details for the chosen date range, then creates one metric entry
 * for each group the filter selected. Each qualifying receipt is folded into its store's entry
 * before the report prints. Sales come from each header's adjusted subtotal, while item counts and
 * cost come from that header's detail lines, fetched separately. Each call to CreateReport
 * rebuilds all its lists, so an instance holds only the latest run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    public class cStoreSalesMetricReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private List<cStoreSalesMetricData> mReportData;
        private DateTime mStart;
        private DateTime mEnd;

        public void CreateReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // If the form returns false, nothing is loaded or printed.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                DateTime start = DateTime.Now;
                // The dates must be read before LoadData, which passes them to the queries.
                // ConfigureBindingSources must run before LoadData because LoadData fills the
                // lists it creates.
                mStart = CompanySettings.Default.mDateFilter1start;
                mEnd = CompanySettings.Default.mDateFilter1end;

                this.ConfigureBindingSources();
                this.LoadData();

                // Sorting groups by display name first puts the report rows in that order, since
                // entries are added as the groups are visited.
                mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);
                foreach (InvGroup tGroup in mInvGroup)
                {
                    if (CompanySettings.Default.mInvGroupFilter.Contains(tGroup.InvGroupId))
                    {
                        cStoreSalesMetricData newData = new cStoreSalesMetricData(tGroup);
                        mReportData.Add(newData);
                    }
                }

                // Only receipt types 0 and 1 count; any other type is left out of every total.
                Predicate<ReceiptHeader> headerPred = delegate(ReceiptHeader pHeader)
                {
                    if (pHeader.ReceiptType == 0) return true;
                    if (pHeader.ReceiptType == 1) return true;
                    return false;
                };

                List<ReceiptHeader> headerList = mReceiptHeader.FindAll(headerPred);

                foreach (ReceiptHeader vHeader in headerList)
                {
                    Predicate<cStoreSalesMetricData> grpPred = delegate(cStoreSalesMetricData pData)
                    {
                        // An exception while reading the header's location makes the header match
                        // no entry, so that receipt is skipped.
                        try
                        {
                            if (pData.InvGroupId == vHeader.CompanyLocation.InvGroupId) return true;
                            return false;
                        }
                        catch { }
                        return false;
                    };
                    List<cStoreSalesMetricData> grpList = mReportData.FindAll(grpPred);

                    if (grpList.Count > 0)
                    {
                        Predicate<ReceiptDetail> headerPred2 = delegate(ReceiptDetail pDetail)
                        {
                            if (vHeader.LocationId == pDetail.LocationId)
                                if (vHeader.ReceiptNum == pDetail.ReceiptNum)
                                    return true;
                            return false;
                        };

                        List<ReceiptDetail> detailList = mReceiptDetail.FindAll(headerPred2);
                        // Only the first matching entry receives the receipt's totals.
                        grpList[0].TotalSales += vHeader.SubTotalAdj;

                        decimal grandQty = 0;
                        decimal grandCost = 0;
                        EntityList<ReceiptDetail> receiptDetails = new EntityList<ReceiptDetail>();
                        // Details are fetched again for this one receipt, and each line adds its
                        // quantity and its quantity times unit cost. A line of qty 3 at cost 4.50
                        // adds 3 items and 13.50 cost.
                        receiptDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_byHeader(mPersMgr, vHeader.LocationId, vHeader.ReceiptNum));
                        foreach (ReceiptDetail detail in receiptDetails)
                        {
                            if (detail.ReceiptHeader.ReceiptType == 1 || detail.ReceiptHeader.ReceiptType == 0)
                            {
                                grandQty += cConvert.ToDecimal(detail.Quantity);
                                decimal c = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);
                                grandCost += c;
                            }
                        }

                        grpList[0].TotalItems += grandQty;
                        grpList[0].TotalCost += grandCost;
                        // Each qualifying header counts as one transaction, however many lines it
                        // has.
                        grpList[0].TransactionCount += 1;
                    }
                }

                // Logs the time elapsed since the filter form closed, which covers loading and
                // aggregation but not printing.
                TraceFns.WriteLineIf(true, "Data Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
                xrStoreSalesMetric.PrintReport(mReportData);
            }
        }
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cStoreSalesMetricReport sales = new cStoreSalesMetricReport();
            sales.CreateReport(pPersMgr);
        }

        #region Private Methods
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReportData = new List<cStoreSalesMetricData>();
        }
        private void LoadData()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader_SaleDate(mPersMgr, mStart, mEnd));
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_SaleDate(mPersMgr, mStart, mEnd));
        }
        #endregion
    }
}
