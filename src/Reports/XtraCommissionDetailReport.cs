/*
 * Lays out the commission detail as a cRangeListReport, with one row per commissioned sale grouped
 * under "Employee:" by UserName. All columns and grouping are set in the constructor through
 * BuildList. Data and range come from the cRangeListReport base, which is not extended here.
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
    /// Commission detail: each commissioned sale by employee, with employee and report totals.
    /// </summary>
    public partial class XtraCommissionDetailReport : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// The Rate column uses the decimal format, and its flag is off, while the money columns
        /// all set it.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "SaleDate", 80, cReportLayout.cDate, false),
            new cReportColumn("Store", "StoreName", 100),
            new cReportColumn("Station", "WkstName", 80),
            new cReportColumn("Receipt #", "ReceiptNumFull", 100),
            new cReportColumn("Sales", "TotalSales", 80, cReportLayout.cMoney, true),
            new cReportColumn("Rate", "CommissionRate", 50, cReportLayout.cDecimal, false),
            new cReportColumn("Spiff", "SpiffAmt", 70, cReportLayout.cMoney, true),
            new cReportColumn("Commission", "TotalCommissions", 90, cReportLayout.cMoney, true),
        };

        public XtraCommissionDetailReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single group field, UserName, forms the employee bands that hold each employee's
        /// total.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Commission Detail Report", mColumns, new string[] { "UserName" }, new string[] { "Employee:" });
        }

        #endregion
    }
}
