/*
 * Asks the filter form for a date range and a set of stores, loads the matching receipt headers,
 * folds them into one row per store and month, and hands the rows to cReports.ShowListReport. The
 * range and store list are read from CompanySettings.Default only after the form returns true, so
 * the query uses the settings as they stand when the form closes.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Sales by location by month: the sale and return receipts in the filter's range at the
    /// chosen stores, totalled per store and calendar month.
    /// </summary>
    public class cSalesLocationMonthly
    {
        /// <summary>
        /// One output row per store and month. Receipts counts the headers, and the money fields
        /// are running sums that start at zero.
        /// </summary>
        public class cSalesMonthRow
        {
            public string StoreName { get; set; }
            public string Month { get; set; }
            public int Receipts { get; set; }
            public decimal SubTotal { get; set; }
            public decimal Tax { get; set; }
            public decimal Total { get; set; }
        }

        /// <summary>
        /// The second argument of each column names a cSalesMonthRow property. StoreName has no
        /// column here and is passed to ShowListReport separately.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Month", "Month", 100),
            new cReportColumn("Receipts", "Receipts", 70, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "SubTotal", 100, cReportLayout.cMoney, true),
            new cReportColumn("Tax", "Tax", 90, cReportLayout.cMoney, true),
            new cReportColumn("Total", "Total", 100, cReportLayout.cMoney, true),
        };

        public static void CreateReport(PersistenceManager pPersMgr)
        {
            if (!xFilterForm6.ShowForm(pPersMgr)) return;

            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptHeader));
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            tQry.AddClause("ReceiptDateTime", EntityQueryOp.Between, tStart, tEnd);
            // Only receipt types 0 and 1 pass this clause, and the values are boxed as long.
            tQry.AddClause("ReceiptType", EntityQueryOp.In, new System.Collections.ArrayList { 0L, 1L });
            EntityList<ReceiptHeader> tHeaders = new EntityList<ReceiptHeader>();
            tHeaders.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(tQry));
            // Sorting by date first means each row is created when its store and month first
            // appear, so the list comes out month by month.
            tHeaders.ApplySort("ReceiptDateTime", System.ComponentModel.ListSortDirection.Ascending, false);

            Dictionary<string, cSalesMonthRow> tTotals = new Dictionary<string, cSalesMonthRow>();
            List<cSalesMonthRow> tRows = new List<cSalesMonthRow>();
            foreach (ReceiptHeader tHeader in tHeaders)
            {
                // A header with no date falls back to DateTime.MinValue and lands in a month
                // "0001-01" bucket instead of throwing.
                DateTime tDate = tHeader.ReceiptDateTime ?? DateTime.MinValue;
                string tMonth = tDate.ToString("yyyy-MM");
                string tKey = tHeader.StoreName + "|" + tMonth;
                cSalesMonthRow tRow;
                // The dictionary finds an existing row by key while the list keeps creation order.
                // Both hold the same object, so the additions below show up in the list.
                if (!tTotals.TryGetValue(tKey, out tRow))
                {
                    tRow = new cSalesMonthRow();
                    tRow.StoreName = tHeader.StoreName;
                    tRow.Month = tMonth;
                    tTotals.Add(tKey, tRow);
                    tRows.Add(tRow);
                }
                tRow.Receipts++;
                tRow.SubTotal += cConvert.ToDecimal(tHeader.SubTotal);
                tRow.Tax += cConvert.ToDecimal(tHeader.Tax);
                tRow.Total += tHeader.Total;
            }

            cReports.ShowListReport("Sales By Location Monthly", mColumns, new string[] { "StoreName" }, tRows, tStart, tEnd);
        }
    }
}
