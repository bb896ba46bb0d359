/*
 * Opens a preview of inventory value per store. Store name, total cost and retail come from the
 * caller's rows, and the header shows the print date instead of a date range.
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
    /// Inventory value of each store at cost and at retail, with the initial markup.
    /// </summary>
    public partial class xrRetailInvSummaryByStore : cListReport
    {
        #region Layout

        /// <summary>
        /// The cost and retail columns are marked true. IMU % uses the decimal format rather than
        /// the percent format and is marked false, since a percentage does not add across stores.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Store", "InvGroupName", 200),
            new cReportColumn("Total Cost", "TotalCost", 110, cReportLayout.cMoney, true),
            new cReportColumn("Retail", "RetailPrice", 110, cReportLayout.cMoney, true),
            new cReportColumn("IMU %", "IMU", 80, cReportLayout.cDecimal, false),
        };

        public xrRetailInvSummaryByStore()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Inventory Summary By Store", mColumns, null, null);
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailInvSummaryByStoreData> pData)
        {
            xrRetailInvSummaryByStore lReport = new xrRetailInvSummaryByStore();
            lReport.DataSource = pData;
            // No date filter is applied here. The range label shows today's date from DateTime.Now
            // in the current culture's short format.
            lReport.xDateRange.Text = "As of " + DateTime.Now.ToShortDateString();
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
