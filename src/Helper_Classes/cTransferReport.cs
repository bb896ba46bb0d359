/*
 * Both reports share one pass. After the filter form returns true, the company's transfer headers
 * inside the date range are loaded and sorted by date. Canceled headers and those touching no
 * chosen inventory group are then dropped. In detail mode each transfer line becomes its own row;
 * otherwise the lines are summed into one row per header. NewRow copies the header fields both
 * modes share, and pDetail also picks the title and column set passed to cReports.ShowListReport.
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
    /// Transfer summary and detail reports: the transfers dated in the filter's range whose
    /// source or destination store is one of the chosen stores.
    /// </summary>
    public class cTransferReport
    {
        #region Row

        /// <summary>
        /// Shared by both modes. Summary rows leave Sku, Description, Size, Attribute and Cost
        /// unset, and the summary columns omit them.
        /// </summary>
        public class cTransferReportRow
        {
            public string TransferNum { get; set; }
            public DateTime TransferDate { get; set; }
            public string StoreFrom { get; set; }
            public string StoreTo { get; set; }
            public string Sku { get; set; }
            public string Description { get; set; }
            public string Size { get; set; }
            public string Attribute { get; set; }
            public decimal Quantity { get; set; }
            public decimal Cost { get; set; }
            public decimal ExtCost { get; set; }
        }

        #endregion

        private static readonly cReportColumn[] mSummaryColumns = new cReportColumn[]
        {
            new cReportColumn("Transfer", "TransferNum", 120),
            new cReportColumn("Date", "TransferDate", 80, cReportLayout.cDate, false),
            new cReportColumn("From", "StoreFrom", 150),
            new cReportColumn("To", "StoreTo", 150),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Ext Cost", "ExtCost", 90, cReportLayout.cMoney, true),
        };

        /// <summary>
        /// The detail columns leave out the transfer, date and stores even though each row carries
        /// them; TransferNum is handed to ShowListReport separately.
        /// </summary>
        private static readonly cReportColumn[] mDetailColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 90),
            new cReportColumn("Description", "Description", 200),
            new cReportColumn("Size", "Size", 50),
            new cReportColumn("Attr", "Attribute", 50),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 70, cReportLayout.cMoney, false),
            new cReportColumn("Ext Cost", "ExtCost", 90, cReportLayout.cMoney, true),
        };

        public static void CreateReport(PersistenceManager pPersMgr, bool pDetail)
        {
            if (!xFilterForm6.ShowForm(pPersMgr)) return;

            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(TransferHeader));
            // Store matching is not part of the query. It is done per header in the loop below,
            // since either the source or the destination may qualify.
            tQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause("TransferDateTime", EntityQueryOp.Between, tStart, tEnd);
            EntityList<TransferHeader> tHeaders = new EntityList<TransferHeader>();
            tHeaders.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(tQry));
            tHeaders.ApplySort("TransferDateTime", System.ComponentModel.ListSortDirection.Ascending, false);

            List<cTransferReportRow> tRows = new List<cTransferReportRow>();
            foreach (TransferHeader tHeader in tHeaders)
            {
                if (tHeader.IsCanceled == true) continue;
                // A header is kept when either end is in the filter. If source group 3 is chosen
                // and destination 7 is not, the header is kept; if both are outside, it is
                // skipped.
                if (!CompanySettings.Default.mInvGroupFilter.Contains(cConvert.ToInt64(tHeader.InvGroupIdSource))
                    && !CompanySettings.Default.mInvGroupFilter.Contains(cConvert.ToInt64(tHeader.InvGroupIdDest)))
                {
                    continue;
                }

                // The summary row is built for every header but is added only when pDetail is
                // false.
                cTransferReportRow tSummary = NewRow(tHeader);
                foreach (TransferDetail tDetail in tHeader.TransferDetails)
                {
                    if (pDetail)
                    {
                        cTransferReportRow tRow = NewRow(tHeader);
                        tRow.Sku = tDetail.Sku;
                        tRow.Description = tDetail.Description;
                        tRow.Size = tDetail.Size;
                        tRow.Attribute = tDetail.Attribute;
                        tRow.Quantity = cConvert.ToDecimal(tDetail.Quantity);
                        tRow.Cost = cConvert.ToDecimal(tDetail.Cost);
                        // Extended cost is worked out per line: 4 units at 2.50 give 10.00.
                        tRow.ExtCost = tRow.Cost * tRow.Quantity;
                        tRows.Add(tRow);
                    }
                    else
                    {
                        tSummary.Quantity += cConvert.ToDecimal(tDetail.Quantity);
                        // Lines of 2 at 3.00 and 1 at 5.00 sum to Quantity 3 and ExtCost 11.00.
                        tSummary.ExtCost += cConvert.ToDecimal(tDetail.Cost) * cConvert.ToDecimal(tDetail.Quantity);
                    }
                }
                // A header with no lines still yields a summary row with zero quantity and cost.
                if (!pDetail) tRows.Add(tSummary);
            }

            if (pDetail)
                cReports.ShowListReport("Transfer Detail Report", mDetailColumns, new string[] { "TransferNum" }, tRows, tStart, tEnd);
            else
                cReports.ShowListReport("Transfer Summary Report", mSummaryColumns, null, tRows, tStart, tEnd);
        }

        /// <summary>
        /// A missing transfer date becomes DateTime.MinValue, so the row always has a date value.
        /// </summary>
        private static cTransferReportRow NewRow(TransferHeader pHeader)
        {
            cTransferReportRow tRow = new cTransferReportRow();
            tRow.TransferNum = pHeader.TransferNum;
            tRow.TransferDate = pHeader.TransferDateTime ?? DateTime.MinValue;
            tRow.StoreFrom = pHeader.StoreNameSource;
            tRow.StoreTo = pHeader.StoreNameDestination;
            return tRow;
        }
    }
}
