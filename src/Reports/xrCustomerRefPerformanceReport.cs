/*
 * Opens a preview of sales to referred customers, grouped on ReferenceName. The static column
 * table is handed to BuildList when the report is built. PrintReport binds the caller's rows, sets
 * the range from the company's first date filter and shows the preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Sales to referred customers by referral type, with referral and report totals.
    /// </summary>
    public partial class xrCustomerRefPerformanceReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Columns print left to right in this order. The trailing true marks only quantity and
        /// amount columns, while the sale date stays false.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "SalesDate", 75, cReportLayout.cDate, false),
            new cReportColumn("Store", "Store", 80),
            new cReportColumn("Receipt #", "ReceiptNum", 90),
            new cReportColumn("Customer", "CustomerName", 150),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Net", "NetAmt", 70, cReportLayout.cMoney, true),
            new cReportColumn("Tax", "TaxAmt", 65, cReportLayout.cMoney, true),
            new cReportColumn("Total", "TotalAmt", 70, cReportLayout.cMoney, true),
        };

        public xrCustomerRefPerformanceReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single group field and its caption are paired by position: "ReferenceName" goes with
        /// "Reference:".
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Customer Reference Performance", mColumns, new string[] { "ReferenceName" }, new string[] { "Reference:" });
        }

        #endregion

        #region Data

        public static void PrintReport(List<cCustomerRefPerformanceData> pData)
        {
            xrCustomerRefPerformanceReport lReport = new xrCustomerRefPerformanceReport();
            lReport.DataSource = pData;
            // The range is read from CompanySettings rather than from the rows, so it may not
            // match the dates in pData if the caller filtered differently.
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
