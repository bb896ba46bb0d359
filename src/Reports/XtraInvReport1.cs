/*
 * Lays out a per-store inventory list on cStockListReport, with one row per item grouped under
 * "Store:" by StoreName. Only the constructor is defined here, and it builds the columns and the
 * group through BuildList.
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
    /// Inventory list of the stores: quantity on hand, cost and price of each item.
    /// </summary>
    public partial class XtraInvReport1 : cStockListReport
    {
        #region Layout

        /// <summary>
        /// Only On Hand sets the flag; Cost and Price are unit values.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNum", 60),
            new cReportColumn("Description", "Description", 200),
            new cReportColumn("Size", "Size", 60),
            new cReportColumn("Attribute", "Attribute", 70),
            new cReportColumn("On Hand", "LocationOHQty", 60, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 70, cReportLayout.cMoney, false),
            new cReportColumn("Price", "Price", 70, cReportLayout.cMoney, false),
        };

        public XtraInvReport1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group uses StoreName, where some other reports use StoreNum.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Inventory Report", mColumns, new string[] { "StoreName" }, new string[] { "Store:" });
        }

        #endregion
    }
}
