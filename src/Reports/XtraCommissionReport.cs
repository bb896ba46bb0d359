/*
 * Lays out a flat commission summary, one line per employee and store, on the cRangeListReport
 * base. BuildList is given null group fields and captions, so no group band is added and only the
 * report total sums the columns.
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
    /// Commission summary: sales, spiffs and commissions of each employee in the date range.
    /// </summary>
    public partial class XtraCommissionReport : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// Columns are bound to fields of the data source rows by name, so those rows must expose
        /// UserName, StoreName, TotalSales and the other fields listed here.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Employee", "UserName", 130),
            new cReportColumn("Store", "StoreName", 110),
            new cReportColumn("Total Sales", "TotalSales", 100, cReportLayout.cMoney, true),
            new cReportColumn("Rate", "CommissionRate", 70, cReportLayout.cDecimal, false),
            new cReportColumn("Spiff", "SpiffAmt", 90, cReportLayout.cMoney, true),
            new cReportColumn("Commission", "TotalCommissions", 100, cReportLayout.cMoney, true),
        };

        public XtraCommissionReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null group arrays mean an ungrouped list.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Commission Report", mColumns, null, null);
        }

        #endregion
    }
}
