/*
 * Prints one summary line per group of sales-by-item rows in landscape. The column table always
 * binds the first column to DepartmentName. SetupDepartmentGrouping binds the data, sets a title
 * naming the grouping, and rebinds that first column when the grouping is by category or vendor.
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
    /// Totals of the sales-by-item report per department (or category, vendor): the summary printed under it.
    /// </summary>
    public partial class xrGroupSumSalesByLandscape : cListReport
    {
        #region Layout

        /// <summary>
        /// The Group column starts bound to DepartmentName, and SetupDepartmentGrouping may rebind
        /// it. Margin % is not summed, unlike the amounts.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Group", "DepartmentName", 200),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "ExtPrice", 90, cReportLayout.cMoney, true),
            new cReportColumn("Orig. Sales", "OrigExtPrice", 90, cReportLayout.cMoney, true),
            new cReportColumn("Cost", "ExtCost", 90, cReportLayout.cMoney, true),
            new cReportColumn("Margin", "Margin", 80, cReportLayout.cMoney, true),
            new cReportColumn("Margin %", "MarginPerc", 60, cReportLayout.cPercent, false),
        };

        public xrGroupSumSalesByLandscape()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Landscape is set after BuildList has laid out the list.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Sales Summary", mColumns, null, null);
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>
        /// For Vendor the title reads "Sales Summary by Vendor" and the Group column shows
        /// VendorName. Category and Subcategory both show CategoryName. Any other value keeps
        /// DepartmentName.
        /// </summary>
        public void SetupDepartmentGrouping(List<cSalesByItem> pGroups, cReportGroupBy pGroupBy)
        {
            DataSource = pGroups;
            xReportTitle.Text = "Sales Summary by " + pGroupBy;
            if (pGroupBy == cReportGroupBy.Category || pGroupBy == cReportGroupBy.Subcategory)
            {
                RebindField("DepartmentName", "CategoryName");
            }
            else if (pGroupBy == cReportGroupBy.Vendor)
            {
                RebindField("DepartmentName", "VendorName");
            }
        }

        #endregion
    }
}
