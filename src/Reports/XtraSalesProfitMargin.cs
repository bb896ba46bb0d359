/*
 * Declares the layout of a per item margin report, grouped by store and printed in landscape;
 * binding and range come from cRangeListReport. The report computes no figures itself: each column
 * binds a ready field of the row, including the averages and both margins.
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
    /// Margin of the items sold in the date range, by store: units, cost, sales and margin.
    /// </summary>
    public partial class XtraSalesProfitMargin : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// The widths add up to 695, which is why the page is landscape. Per-row ratios such as Avg
        /// Cost, Avg Price and Margin % have the final flag false. Quantity, the totals and Margin
        /// $ have it true.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 80),
            new cReportColumn("Description", "Description", 160),
            new cReportColumn("Qty", "QtySold", 50, cReportLayout.cNumber, true),
            new cReportColumn("Total Cost", "TotalCost", 75, cReportLayout.cMoney, true),
            new cReportColumn("Total Price", "TotalPrice", 75, cReportLayout.cMoney, true),
            new cReportColumn("Avg Cost", "AvgCost", 65, cReportLayout.cMoney, false),
            new cReportColumn("Avg Price", "AvgPrice", 65, cReportLayout.cMoney, false),
            new cReportColumn("Margin $", "MarginDollar", 70, cReportLayout.cMoney, true),
            new cReportColumn("Margin %", "MarginPerc", 55, cReportLayout.cDecimal, false),
        };

        public XtraSalesProfitMargin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Sales Profit Margin Report", mColumns, new string[] { "StoreNum" }, new string[] { "Store:" });
            Landscape = true;
        }

        #endregion
    }
}
