/*
 * Lays out a ranked item-sales list on the cRangeListReport base without groups, so the only
 * totals are the report totals of quantity, sales and cost. Rows print in the order the data
 * source provides.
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
    /// Best selling items of the date range, in rank order: units, sales and cost.
    /// </summary>
    public partial class XtraItemSaleReport : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// Cost is bound to ExtCost, the extended cost.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 100),
            new cReportColumn("Description", "Description", 250),
            new cReportColumn("Qty Sold", "Quantity", 80, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "SaleDollars", 100, cReportLayout.cMoney, true),
            new cReportColumn("Cost", "ExtCost", 100, cReportLayout.cMoney, true),
        };

        public XtraItemSaleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null group arrays give one flat list.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Item Sales Report", mColumns, null, null);
        }

        #endregion
    }
}
