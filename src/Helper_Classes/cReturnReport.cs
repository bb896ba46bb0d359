/*
 * Builds the returns report. ReturnReport shows xFilterForm6 and stops if it returns false. It
 * then reads the range and locations from CompanySettings, loads the matching receipt headers,
 * sorts them by time and writes one cReturnRow per detail line of each header. The rows go to
 * cReports.ShowListReport grouped by StoreName, with the filter range passed as the report's
 * dates.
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
    /// Returns report: the lines of the return receipts (receipt type 1) in the filter's range at
    /// the chosen stores.
    /// </summary>
    public class cReturnReport
    {
        public class cReturnRow
        {
            public string StoreName { get; set; }
            public DateTime ReceiptDate { get; set; }
            public long ReceiptNum { get; set; }
            public string ItemSku { get; set; }
            public string Description { get; set; }
            public decimal Quantity { get; set; }
            public decimal ExtPrice { get; set; }
        }

        /// <summary>
        /// Columns bind by property name to cReturnRow. StoreName is left out because the report
        /// groups on it.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "ReceiptDate", 80, cReportLayout.cDate, false),
            new cReportColumn("Receipt", "ReceiptNum", 70),
            new cReportColumn("Sku", "ItemSku", 90),
            new cReportColumn("Description", "Description", 200),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Amount", "ExtPrice", 90, cReportLayout.cMoney, true),
        };

        public void ReturnReport(PersistenceManager pPersMgr)
        {
            if (!xFilterForm6.ShowForm(pPersMgr)) return;

            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptHeader));
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            tQry.AddClause("ReceiptDateTime", EntityQueryOp.Between, tStart, tEnd);
            // Only receipt type 1 is read here, while the hourly and sales-by reports take types 0
            // and 1.
            tQry.AddClause("ReceiptType", EntityQueryOp.EQ, 1L);
            EntityList<ReceiptHeader> tHeaders = new EntityList<ReceiptHeader>();
            tHeaders.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(tQry));
            // Sorting the headers is what puts the rows in date order, since rows are added header
            // by header and never sorted again.
            tHeaders.ApplySort("ReceiptDateTime", System.ComponentModel.ListSortDirection.Ascending, false);

            List<cReturnRow> tRows = new List<cReturnRow>();
            foreach (ReceiptHeader tHeader in tHeaders)
            {
                // A header with no detail lines adds no row.
                foreach (ReceiptDetail tDetail in tHeader.ReceiptDetails)
                {
                    cReturnRow tRow = new cReturnRow();
                    tRow.StoreName = tHeader.StoreName;
                    // A header without a date shows DateTime.MinValue.
                    tRow.ReceiptDate = tHeader.ReceiptDateTime ?? DateTime.MinValue;
                    tRow.ReceiptNum = tHeader.ReceiptNum;
                    tRow.ItemSku = tDetail.ItemSku;
                    tRow.Description = tDetail.Description;
                    tRow.Quantity = cConvert.ToDecimal(tDetail.Quantity);
                    tRow.ExtPrice = cConvert.ToDecimal(tDetail.ExtPrice);
                    tRows.Add(tRow);
                }
            }

            cReports.ShowListReport("Returns Report", mColumns, new string[] { "StoreName" }, tRows, tStart, tEnd);
        }
    }
}
