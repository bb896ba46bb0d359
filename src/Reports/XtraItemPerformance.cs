/*
 * Lays out per-item sales by weekday, grouped under "Store:" by StoreNum, in landscape.
 * SetDataSourceAndBindings binds the rows, replaces the title and prints the range. Unless
 * quantities are wanted, it also rebinds the eight numeric columns from their unit fields to the
 * matching fields that end in "A".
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
    /// Sales of each item by day of the week, by store: units, or amounts when quantities are not shown.
    /// </summary>
    public partial class XtraItemPerformance : cListReport
    {
        #region Layout

        /// <summary>
        /// The day and Total columns are bound to the unit field names; the alternate "A" fields
        /// are reached only through RebindField.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 80),
            new cReportColumn("Description", "Description", 150),
            new cReportColumn("Mon", "Monday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Tue", "Tuesday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Wed", "Wednesday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Thu", "Thursday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Fri", "Friday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Sat", "Saturday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Sun", "Sunday", 50, cReportLayout.cDecimal, true),
            new cReportColumn("Total", "Total", 60, cReportLayout.cDecimal, true),
        };

        public XtraItemPerformance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ten columns totalling 640 wide; the page is set to landscape after the layout is built.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Item Performance Report", mColumns, new string[] { "StoreNum" }, new string[] { "Store:" });
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>
        /// The caller supplies the title, so one layout can serve different item selections.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList pData, string pTitle, DateTime pStart, DateTime pEnd, bool pShowQty)
        {
            DataSource = pData;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
            // When pShowQty is true the unit bindings stay as they are.
            if (!pShowQty)
            {
                foreach (string lDay in new string[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "Total" })
                {
                    // For example, the Monday column switches from field "Monday" to "MondayA",
                    // and Total switches to "TotalA". The rows must carry every "A" field.
                    RebindField(lDay, lDay + "A");
                }
            }
        }

        #endregion
    }
}
