/*
 * Builds the credit card totals report from ReceiptTender rows. RunReport shows xFilterForm6 first
 * and stops if it returns false. Otherwise it reads the date range and location list that the
 * filter left in CompanySettings and queries the tenders. It then folds them into one
 * cCreditTotalsRow per store and tender type and passes the rows to cReports.ShowListReport,
 * grouped by StoreName.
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
    /// Credit card (tender) totals: the tenders taken in the filter's range at the chosen stores,
    /// totalled per store and tender type.
    /// </summary>
    public class cCreditTotalsReport
    {
        public class cCreditTotalsRow
        {
            public string StoreName { get; set; }
            public string TenderType { get; set; }
            public int Count { get; set; }
            public decimal Amount { get; set; }
        }

        /// <summary>
        /// Columns bind by property name to cCreditTotalsRow. StoreName is not a column because the
        /// report groups on it.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Tender", "TenderType", 200),
            new cReportColumn("Count", "Count", 70, cReportLayout.cNumber, true),
            new cReportColumn("Amount", "Amount", 100, cReportLayout.cMoney, true),
        };

        public void RunReport(PersistenceManager pPersMgr)
        {
            if (!xFilterForm6.ShowForm(pPersMgr)) return;

            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptTender));
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            tQry.AddClause("DateTime", EntityQueryOp.Between, tStart, tEnd);
            EntityList<ReceiptTender> tTenders = new EntityList<ReceiptTender>();
            tTenders.ReplaceRange(pPersMgr.GetEntities<ReceiptTender>(tQry));

            Dictionary<string, cCreditTotalsRow> tTotals = new Dictionary<string, cCreditTotalsRow>();
            List<cCreditTotalsRow> tRows = new List<cCreditTotalsRow>();
            foreach (ReceiptTender tTender in tTenders)
            {
                // A tender whose receipt header is the null entity is filed under its LocationId
                // instead of a store name. A missing or empty tender type is filed under (none).
                string tStore = tTender.ReceiptHeader.IsNullEntity ? tTender.LocationId : tTender.ReceiptHeader.StoreName;
                string tType = string.IsNullOrEmpty(tTender.TenderType) ? "(none)" : tTender.TenderType;
                // Store and type are joined into one key, so North and Check give North|Check. The
                // dictionary finds the running row, while tRows keeps the rows in first-seen
                // order.
                string tKey = tStore + "|" + tType;
                cCreditTotalsRow tRow;
                if (!tTotals.TryGetValue(tKey, out tRow))
                {
                    tRow = new cCreditTotalsRow();
                    tRow.StoreName = tStore;
                    tRow.TenderType = tType;
                    tTotals.Add(tKey, tRow);
                    tRows.Add(tRow);
                }
                // Each tender adds one to Count and adds its Amount to the row's total.
                tRow.Count++;
                tRow.Amount += cConvert.ToDecimal(tTender.Amount);
            }

            cReports.ShowListReport("Credit Card Totals Report", mColumns, new string[] { "StoreName" }, tRows, tStart, tEnd);
        }
    }
}
