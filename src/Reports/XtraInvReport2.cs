/*
 * Lays out a count sheet on cStockListReport in the root namespace, grouped under "Store:" by
 * StoreName. It uses the same item columns as the inventory list, but a Counted column replaces
 * cost and price.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Stock taking sheet: each item with its quantity on hand and a column to write the count in.
    /// </summary>
    public partial class XtraInvReport2 : cStockListReport
    {
        #region Layout

        /// <summary>
        /// Counted is bound to PhysCount and has its flag off, while On Hand has it on.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNum", 60),
            new cReportColumn("Description", "Description", 220),
            new cReportColumn("Size", "Size", 60),
            new cReportColumn("Attribute", "Attribute", 70),
            new cReportColumn("On Hand", "LocationOHQty", 60, cReportLayout.cNumber, true),
            new cReportColumn("Counted", "PhysCount", 80, cReportLayout.cNumber, false),
        };

        public XtraInvReport2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BuildList is given the caption "Stock Report".
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Stock Report", mColumns, new string[] { "StoreName" }, new string[] { "Store:" });
        }

        #endregion
    }
}
