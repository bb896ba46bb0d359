/*
 * Builds a per-inventory-group sales comparison of week-, month- and year-to-date figures against
 * the same periods one year earlier, then passes the rows to a grid report. Inventory groups are
 * loaded and narrowed by the company's group filter, and each kept group gets one
 * cSalesComparisonData row. Current-year figures are summed per group from stored weekly and
 * monthly totals. Last year's year-to-date starts from monthly totals before the current month,
 * and last year's week- and month-to-date are rebuilt from individual receipts up to this moment a
 * year ago. All steps share the instance's lists and report rows, so runReport's call order
 * matters.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using System.Collections;

namespace WindowsApplication2.Helper_Classes
{
    public class cSalesComparisonCyLy
    {
        #region Private Data Members

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Inventory groups kept after the company filter; one report row is created per entry.
        /// </summary>
        private EntityList<InvGroup> mInvGroup;
        private EntityList<WkstWeeklyTotal> mWeeklyTotals;
        /// <summary>
        /// Source list read by ProcessWeeklyRecord; it is filled by a separate fetch of the same
        /// query rather than copied from mWeeklyTotals.
        /// </summary>
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsCY;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;

        private EntityList<WkstMothlyTotal> mMonthlyTotals;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsCY;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsLY;

        /// <summary>
        /// Holds this year's monthly totals followed by last year's totals up to the current month,
        /// because LoadLastYearTotals appends to what LoadYearTotals set.
        /// </summary>
        private EntityList<WkstMothlyTotal> mYearTotals;
        private EntityList<WkstMothlyTotal> mYearTotalsCY;
        private EntityList<WkstMothlyTotal> mYearTotalsLY;

        private EntityList<ReceiptHeader> mReceiptHeader;

        /// <summary>
        /// One row per filtered inventory group; every Process step and
        /// CalculateLastYearMonthToDate add into these rows in place, and the list is what the grid
        /// displays.
        /// </summary>
        private List<cSalesComparisonData> mReportData;

        #endregion Private Data Members

        #region Method

        /// <summary>
        /// The lists must exist before loading, and the rows must exist before any Process step
        /// adds to them; reordering these calls leaves lists null or totals with no row to land in.
        /// </summary>
        public void runReport(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;

            ConfigureBindingSources();
            LoadInvGroups();

            InitializeReportData();

            LoadWeeklyTotals(QueryStrategy.Normal);
            LoadMonthlyTotals(QueryStrategy.Normal);
            LoadYearTotals(QueryStrategy.Normal);
            // Must follow LoadYearTotals, which replaces mYearTotals; this call only appends.
            LoadLastYearTotals(QueryStrategy.Normal);

            ProcessWeeklyRecord();
            ProcessMonthlyRecord();
            ProcessYearlyRecord();

            CalculateLastYearMonthToDate();
            
            
            // The report receives the finished rows; nothing is recalculated after this point.
            WindowsApplication2.Reports.xrSalesComparisonGrid.ShowForm(mReportData);

        }

        /// <summary>
        /// Creates a new instance per call, so lists and rows from an earlier run are never reused.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cSalesComparisonCyLy lCYLY = new cSalesComparisonCyLy();
            lCYLY.runReport(pPersMgr);
        }

        #endregion

        #region Configure DataBindingSources

        /// <summary>
        /// Creates the lists the load methods fill with ReplaceRange; mWeeklyTotalsLY and
        /// mMonthlyTotalsLY are created later, in CalculateLastYearMonthToDate.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInvGroup = new EntityList<InvGroup>();
            this.mWeeklyTotals = new EntityList<WkstWeeklyTotal>();
            this.mWeeklyTotalsCY = new EntityList<WkstWeeklyTotal>();
            
            this.mMonthlyTotals = new EntityList<WkstMothlyTotal>();
            this.mMonthlyTotalsCY = new EntityList<WkstMothlyTotal>();
            
            this.mYearTotals = new EntityList<WkstMothlyTotal>();
            this.mYearTotalsCY = new EntityList<WkstMothlyTotal>();
            this.mYearTotalsLY = new EntityList<WkstMothlyTotal>();
        }

        #endregion Configure DataBindingSources

        #region Load Data

        private void LoadInvGroups()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            // ArrayList.Contains compares with object Equals, so the stored ids must be of the
            // same type as InvGroupId to match; an empty filter keeps no groups and the report has
            // no rows.
            ArrayList aList = CompanySettings.Default.mInvGroupFilter;
            Predicate<InvGroup> predinvgroup = delegate(InvGroup pGroup)
            {
                if (aList.Contains(pGroup.InvGroupId))
                    return true;
                else
                    return false;

            };
            List<InvGroup> mInventoryGroupFiltered = mInvGroup.FindAll(predinvgroup);
            mInvGroup.ReplaceRange(mInventoryGroupFiltered);
           
        }

        private void LoadWeeklyTotals(QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstWeeklyTotal));
            // Rows are limited to the current company and to weeks starting on or after the
            // current week's start.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("WeekStart", EntityQueryOp.GE, cPersistenceHelper.StartOfWeek);
            mWeeklyTotals.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(query, pStrategy));

            //Work around to overcome DataColumn does not belong to this table error
            mWeeklyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(query, pStrategy));
        }

        private void LoadMonthlyTotals(QueryStrategy pStrategy)
        {
            // mMonthlyTotalsCY receives the same entities as mMonthlyTotals; ProcessMonthlyRecord
            // reads the CY list.
            mMonthlyTotals.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfMonth, cPersistenceHelper.EndOfMonth, pStrategy));
            mMonthlyTotalsCY.ReplaceRange(mMonthlyTotals);
        }

        private void LoadYearTotals(QueryStrategy pStrategy)
        {
            mYearTotalsCY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfYear, cPersistenceHelper.EndOfYear, pStrategy));
            mYearTotals.ReplaceRange(mYearTotalsCY);
        }

        private void LoadLastYearTotals(QueryStrategy pStrategy)
        {
            // Ends one millisecond before the first of this month last year, so only whole earlier
            // months are included; the current month of last year is added later from receipts,
            // from the first of the month one year ago.
            mYearTotalsLY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfLastYear, cPersistenceHelper.StartOfMonthLastYear.AddMilliseconds(-1), pStrategy));
            mYearTotals.AddRange(mYearTotalsLY);
        }

        #endregion Load Data

        /// <summary>
        /// Runs after LoadInvGroups, so every group that survived the filter gets exactly one
        /// zeroed row in list order.
        /// </summary>
        private void InitializeReportData()
        {
            mReportData = new List<cSalesComparisonData>();
            cSalesComparisonData lData;
            foreach (InvGroup lhead in mInvGroup)
            {
                lData = new cSalesComparisonData(lhead);
                mReportData.Add(lData);
            }

        }

        #region Process Data

        /// <summary>
        /// Adds each weekly total to the WTD fields of the row whose InvGroupId matches; totals for
        /// groups without a row are dropped.
        /// </summary>
        private void ProcessWeeklyRecord()
        {
            foreach (WkstWeeklyTotal vData in mWeeklyTotalsCY)
            {
                Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                {
                    // Any exception thrown during the comparison counts as no match, so that total
                    // is skipped instead of stopping the report.
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };

                // Only the first match is updated; since rows are created one per entry in
                // mInvGroup, a group listed once has a single row.
                List<cSalesComparisonData> lData = mReportData.FindAll(pred);

                if (lData.Count > 0)
                {
                    lData[0].WtdTotal += cConvert.ToDecimal(vData.Total);
                    lData[0].WtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    lData[0].WtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    lData[0].WtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }
        }

        /// <summary>
        /// Same matching as ProcessWeeklyRecord, but sums this month's totals into the MTD fields.
        /// </summary>
        private void ProcessMonthlyRecord()
        {
            foreach (WkstMothlyTotal vData in mMonthlyTotalsCY)
            {
                Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };

                List<cSalesComparisonData> lData = mReportData.FindAll(pred);
                
                if (lData.Count > 0)
                {
                    lData[0].MtdTotal += cConvert.ToDecimal(vData.Total);
                    lData[0].MtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    lData[0].MtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    lData[0].MtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }
        }

        /// <summary>
        /// Sums this year's monthly totals into the YTD fields, then last year's whole earlier
        /// months into the YtdLY fields; CalculateLastYearMonthToDate later adds the current month
        /// of last year to the same fields.
        /// </summary>
        private void ProcessYearlyRecord()
        {
            foreach (WkstMothlyTotal vData in mYearTotalsCY)
            {
                Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };

                List<cSalesComparisonData> lData = mReportData.FindAll(pred);

                if (lData.Count > 0)
                {
                    lData[0].YtdTotal += cConvert.ToDecimal(vData.Total);
                    lData[0].YtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    lData[0].YtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    lData[0].YtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }


            foreach (WkstMothlyTotal vData in mYearTotalsLY)
            {
                Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };

                List<cSalesComparisonData> lData = mReportData.FindAll(pred);

                if (lData.Count > 0)
                {
                    lData[0].YtdTotalLY += cConvert.ToDecimal(vData.Total);
                    lData[0].YtdReceiptCountLY += cConvert.ToInt64(vData.ReceiptCount);
                    lData[0].YtdQtyCountLY += cConvert.ToDecimal(vData.QtyCount);
                    lData[0].YtdProfitLY += cConvert.ToDecimal(vData.Profit);
                }
            }
        }

        /// <summary>
        /// Rebuilds last year's week-to-date and month-to-date figures from individual receipts.
        /// Receipts run from the earlier of last year's week start and the start of this month last
        /// year up to this moment one year ago.
        /// </summary>
        private void CalculateLastYearMonthToDate()
        {

            if (mReceiptHeader == null)
                mReceiptHeader = new EntityList<ReceiptHeader>();

            // Recreated empty on each call; no entities are added to them before they are appended
            // to the other lists at the end.
            mWeeklyTotalsLY = new EntityList<WkstWeeklyTotal>();
            mMonthlyTotalsLY = new EntityList<WkstMothlyTotal>();

            // Today's date one year back; its weekday decides how far to step back to reach a
            // Sunday.
            DateTime startOfLastYear = DateTime.Today.AddYears(-1);
            DateTime startofweek = DateTime.Today;
            // Steps back by the weekday number of the date a year ago, landing on the Sunday on or
            // before it; for example, if that date was a Wednesday, three days are subtracted.
            switch (startOfLastYear.DayOfWeek)
            {
                case System.DayOfWeek.Friday:
                    startofweek = startofweek.AddDays(-5);
                    break;
                case System.DayOfWeek.Monday:
                    startofweek = startofweek.AddDays(-1);
                    break;
                case System.DayOfWeek.Saturday:
                    startofweek = startofweek.AddDays(-6);
                    break;
                case System.DayOfWeek.Sunday:
                    break;
                case System.DayOfWeek.Thursday:
                    startofweek = startofweek.AddDays(-4);
                    break;
                case System.DayOfWeek.Tuesday:
                    startofweek = startofweek.AddDays(-2);
                    break;
                case System.DayOfWeek.Wednesday:
                    startofweek = startofweek.AddDays(-3);
                    break;
            }
            // The day offset was applied to today, so the year is removed afterwards to give last
            // year's week start.
            startofweek = startofweek.AddYears(-1);

            // Receipts must cover both the week and the month windows, so fetching starts at
            // whichever begins earlier, for example the Sunday in the previous month when the week
            // straddles a month boundary.
            DateTime lReceiptStart = startofweek < cPersistenceHelper.StartOfMonthLastYear ? startofweek : cPersistenceHelper.StartOfMonthLastYear;
            // The end is this moment one year ago, so last year's figures cover the same elapsed
            // part of the day as now.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, lReceiptStart, DateTime.Now.AddYears(-1), cPersistenceHelper.ReceiptTypeSaleReturn));
            DateTime startOfLastYearMonth = new DateTime(startOfLastYear.Year, startOfLastYear.Month, 1);

            foreach (ReceiptHeader vHeader in mReceiptHeader)
            {
                DateTime vReceiptDate = cConvert.ToDateTime(vHeader.ReceiptDateTime);
                decimal vReceiptProfit = 0;

                decimal vReceuptCogs = 0;

                // Cost of goods for the receipt is the sum of cost times quantity per line; for
                // example, lines of cost 10 by 2 and cost 5 by 3 give 35.
                foreach (ReceiptDetail vReceiptDetail in vHeader.ReceiptDetails)
                {
                    decimal vLineCost = cConvert.ToDecimal(vReceiptDetail.Cost) * cConvert.ToDecimal(vReceiptDetail.Quantity);
                    vReceuptCogs += vLineCost;
                }

                // With a receipt total of 50 and the 35 above, profit is 15.
                vReceiptProfit = vHeader.Total - vReceuptCogs;

                // A receipt can land in both the week and the month windows, so each test runs
                // independently and both may add it.
                if (vReceiptDate >= startofweek)
                {
                    Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                    {
                        try
                        {
                            // A receipt whose location or group id cannot be read throws here,
                            // counts as no match and is skipped.
                            return pWeek.InvGroupId.Equals(vHeader.CompanyLocation.InvGroupId);
                        }
                        catch
                        {
                            return false;
                        }
                    };

                    List<cSalesComparisonData> lData = mReportData.FindAll(pred);

                    if (lData.Count > 0)
                    {
                        lData[0].WtdTotalLY += vHeader.Total;
                        lData[0].WtdReceiptCountLY += 1;
                        lData[0].WtdQtyCountLY += vHeader.TotalItemCount;
                        lData[0].WtdProfitLY += vReceiptProfit;
                    }
                }
                // The local month start is the first of the month of the date one year ago.
                if (vReceiptDate >= startOfLastYearMonth)
                {
                    Predicate<cSalesComparisonData> pred = delegate(cSalesComparisonData pWeek)
                    {
                        try
                        {
                            return pWeek.InvGroupId.Equals(vHeader.CompanyLocation.InvGroupId);
                        }
                        catch
                        {
                            return false;
                        }
                    };

                    List<cSalesComparisonData> lData = mReportData.FindAll(pred);

                    if (lData.Count > 0)
                    {
                        lData[0].MtdTotalLY += vHeader.Total;
                        lData[0].MtdReceiptCountLY += 1;
                        lData[0].MtdQtyCountLY += vHeader.TotalItemCount;
                        lData[0].MtdProfitLY += vReceiptProfit;


                        // The month-to-date receipts are also added to last year's YTD, completing
                        // the whole earlier months summed by ProcessYearlyRecord.
                        lData[0].YtdTotalLY += vHeader.Total;
                        lData[0].YtdReceiptCountLY += 1;
                        lData[0].YtdQtyCountLY += vHeader.TotalItemCount;
                        lData[0].YtdProfitLY += vReceiptProfit;
                    }
                }
            }
            mWeeklyTotals.AddRange(mWeeklyTotalsLY);

            mMonthlyTotals.AddRange(mMonthlyTotalsLY);

            mYearTotals.AddRange(mMonthlyTotalsLY);

            mYearTotalsLY.AddRange(mMonthlyTotalsLY);
        }


        #endregion
    }
}
