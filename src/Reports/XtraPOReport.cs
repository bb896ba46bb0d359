/*
 * Declares the layout of a purchase order list, grouped by store and then by PO number. The range
 * and detail handling come from cDetailRangeListReport, and the constructor builds the layout once
 * through BuildList.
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
    /// Purchase orders of the date range by store and PO, with the ordered lines when detailed.
    /// </summary>
    public partial class XtraPOReport : cDetailRangeListReport
    {
        #region Layout

        /// <summary>
        /// The widths add up to 530. The final flag is true on the quantity and extended cost
        /// columns and false on the unit cost.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNum", 60),
            new cReportColumn("Description", "Description", 200),
            new cReportColumn("Qty", "Quantity", 55, cReportLayout.cNumber, true),
            new cReportColumn("Qty Due", "QtyDue", 55, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 70, cReportLayout.cMoney, false),
            new cReportColumn("Ext Cost", "ExtCost", 90, cReportLayout.cMoney, true),
        };

        public XtraPOReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Purchase Order Report", mColumns, new string[] { "StoreNum", "PONum" }, new string[] { "Store:", "PO #:" });
        }

        #endregion
    }
}
