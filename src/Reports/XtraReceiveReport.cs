/*
 * Declares the layout of a receiving list, grouped by store and then by receiving number, showing
 * the received quantity and the user for each line. The range and detail handling come from
 * cDetailRangeListReport.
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
    /// Receivings of the date range by store and receiving number, with the received lines when detailed.
    /// </summary>
    public partial class XtraReceiveReport : cDetailRangeListReport
    {
        #region Layout

        /// <summary>
        /// Only Qty carries the final flag, and the widths add up to 420.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNum", 60),
            new cReportColumn("Description", "Description", 220),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("User", "UserName", 80),
        };

        public XtraReceiveReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Receiving Report", mColumns, new string[] { "StoreNum", "ReceivingNum" }, new string[] { "Store:", "Receiving #:" });
        }

        #endregion
    }
}
