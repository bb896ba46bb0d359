/*
 * Shows each store's daily tender totals beside last year's total, grouped by store name, in
 * landscape. The caller passes prepared rows together with an already formatted range text.
 * SetupDataBindings binds the rows and writes that text straight into the range label rather than
 * calling SetRange, so the report shows whatever range wording it is given.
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
    /// Daily tender totals of the stores against the same day last year, by store, with weekly totals.
    /// </summary>
    public partial class XtraWeeklySalesReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Fourteen columns add up to 820 wide. Only Date and Avg Sale have the final flag false,
        /// because an average per sale does not add across days.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "Date", 70, cReportLayout.cDate, false),
            new cReportColumn("Cash", "Cash", 60, cReportLayout.cMoney, true),
            new cReportColumn("Visa", "Visa", 60, cReportLayout.cMoney, true),
            new cReportColumn("Master", "Master", 60, cReportLayout.cMoney, true),
            new cReportColumn("Disc", "Disc", 55, cReportLayout.cMoney, true),
            new cReportColumn("Amex", "Amex", 55, cReportLayout.cMoney, true),
            new cReportColumn("Check", "Check", 55, cReportLayout.cMoney, true),
            new cReportColumn("Gift Card", "GiftCard", 60, cReportLayout.cMoney, true),
            new cReportColumn("Credit", "Credit", 55, cReportLayout.cMoney, true),
            new cReportColumn("Taxes", "Taxes", 55, cReportLayout.cMoney, true),
            new cReportColumn("Total", "Total", 70, cReportLayout.cMoney, true),
            new cReportColumn("Total LY", "Total_LY", 70, cReportLayout.cMoney, true),
            new cReportColumn("Sales", "SalesCount", 40, cReportLayout.cNumber, true),
            new cReportColumn("Avg Sale", "AvgSale", 55, cReportLayout.cMoney, false),
        };

        public XtraWeeklySalesReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Weekly Sales Report", mColumns, new string[] { "StoreName" }, new string[] { "Store:" });
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>
        /// pData is an untyped ArrayList. The bound field names, such as Total_LY, are therefore
        /// only matched when the report reads the rows, not at compile time.
        /// </summary>
        public void SetupDataBindings(ArrayList pData, string pRange)
        {
            DataSource = pData;
            xDateRange.Text = pRange;
        }

        #endregion
    }
}
