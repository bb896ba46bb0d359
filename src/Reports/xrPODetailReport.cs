/*
 * Lists purchase order lines grouped first by store, then by PO number. SetDataSourceAndBindings
 * binds the lines, sets the title and range, and decides whether detail rows show. Print builds a
 * report, applies those same settings, and sends it straight to a printer without a preview.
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
    /// Purchase order lines by store and PO: quantities ordered and due, costs and retail.
    /// </summary>
    public partial class xrPODetailReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Quantities and extended cost are marked true. Unit cost and retail are per-item values
        /// and are marked false.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNumber", 80),
            new cReportColumn("Description", "Description", 190),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Qty Due", "QtyDue", 50, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 65, cReportLayout.cMoney, false),
            new cReportColumn("Ext Cost", "ExtCost", 80, cReportLayout.cMoney, true),
            new cReportColumn("Retail", "RetailPrice", 65, cReportLayout.cMoney, false),
        };

        public xrPODetailReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group fields and captions are paired by position: LocationId with "Store:", then
        /// PONum with "PO #:".
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Purchase Order Report", mColumns, new string[] { "LocationId", "PONum" }, new string[] { "Store:", "PO #:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// When pDetail is false the detail band is always visible. When it is true, the band shows
        /// only if the list has lines: for example, true with zero lines hides it.
        /// </summary>
        public void SetDataSourceAndBindings(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd, bool pDetail)
        {
            DataSource = pDetails;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
            Detail.Visible = !pDetail || pDetails.Count > 0;
        }

        /// <summary>Prints the lines straight to pPrinterName (the default printer when empty).</summary>
        public static void Print(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd, bool pDetail, string pPrinterName)
        {
            xrPODetailReport lReport = new xrPODetailReport();
            lReport.SetDataSourceAndBindings(pDetails, pTitle, pStart, pEnd, pDetail);
            // Turned off so the DevExpress margin warning does not interrupt the direct print.
            lReport.ShowPrintMarginsWarning = false;
            // A null pPrinterName becomes an empty string before it reaches Print.
            lReport.Print(pPrinterName ?? "");
        }

        #endregion
    }
}
