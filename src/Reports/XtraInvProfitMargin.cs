/*
 * Lays out an inventory margin list on the cRangeListReport base, grouped under "Store:" by
 * StoreNum. Only the constructor is defined, and it builds every band through BuildList. Binding
 * and the range come from the base class.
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
    /// Margin of the items in stock: on-hand quantity, costs, price and margin, by store.
    /// </summary>
    public partial class XtraInvProfitMargin : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// Of all the columns, only On Hand sets the flag; costs, price and margins are per-item
        /// values that are not summed.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 90),
            new cReportColumn("Description", "Description", 170),
            new cReportColumn("On Hand", "LocationOHQty", 60, cReportLayout.cNumber, true),
            new cReportColumn("Avg Cost", "AvgCost", 70, cReportLayout.cMoney, false),
            new cReportColumn("Last Cost", "LastCost", 70, cReportLayout.cMoney, false),
            new cReportColumn("Price", "Price", 70, cReportLayout.cMoney, false),
            new cReportColumn("Margin $", "MarginDollar", 70, cReportLayout.cMoney, false),
            new cReportColumn("Margin %", "MarginPerc", 60, cReportLayout.cDecimal, false),
        };

        public XtraInvProfitMargin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group uses StoreNum, the store number, rather than the store name.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Inventory Profit Margin Report", mColumns, new string[] { "StoreNum" }, new string[] { "Store:" });
        }

        #endregion
    }
}
