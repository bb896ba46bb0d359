/*
 * Shows a landscape list of per-item sales, quantities on hand and on order, cost and margin for a
 * date range. It is opened only through the static PrintReport. The constructor lays out a fixed
 * column set with DepartmentName as the default group. PrintReport then binds the rows, sets the
 * title and the range from the shared CompanySettings date filter, and swaps the group field for
 * the requested grouping. It opens the preview last.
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
    /// Sales of each item against its quantities on hand and on order, grouped by department, category or vendor.
    /// </summary>
    public partial class xrSaleOnHand : cListReport
    {
        #region Layout

        /// <summary>
        /// One array shared by every instance and handed to BuildList. The widths total 740 (80 +
        /// 170 + 4×55 + 50 + 2×75 + 70).
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNumber", 80),
            new cReportColumn("Description", "Description", 170),
            new cReportColumn("Begin Qty", "BeginQty", 55, cReportLayout.cNumber, true),
            new cReportColumn("Sold", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("On Hand", "OnHand", 55, cReportLayout.cNumber, true),
            new cReportColumn("On Order", "OnOrder", 55, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "ExtPrice", 75, cReportLayout.cMoney, true),
            new cReportColumn("Cost", "ExtCost", 75, cReportLayout.cMoney, true),
            new cReportColumn("Margin", "Margin", 70, cReportLayout.cMoney, true),
            new cReportColumn("Margin %", "MarginPerc", 55, cReportLayout.cPercent, false),
        };

        public xrSaleOnHand()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Sales By Item", mColumns, new string[] { "DepartmentName" }, new string[] { null });
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>
        /// Category and Subcategory both group on CategoryName, Vendor on VendorName, and None on
        /// StoreName. Any other value never calls SetGroupField, so the DepartmentName field passed
        /// to BuildList stays in place.
        /// </summary>
        public static void PrintReport(List<cSalesByItem> pItems, List<cSalesByItem> pGroups, string pTitle, cReportGroupBy pGroupBy)
        {
            xrSaleOnHand lReport = new xrSaleOnHand();
            lReport.DataSource = pItems;
            // This runs after construction, so the caller's title replaces any text the
            // constructor left in xReportTitle.
            lReport.xReportTitle.Text = pTitle;
            // Both dates come from the shared filter, whose getters fill in today's bounds when
            // nothing has been stored yet.
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            if (pGroupBy == cReportGroupBy.Category || pGroupBy == cReportGroupBy.Subcategory)
            {
                lReport.SetGroupField(0, "CategoryName");
            }
            else if (pGroupBy == cReportGroupBy.Vendor)
            {
                lReport.SetGroupField(0, "VendorName");
            }
            else if (pGroupBy == cReportGroupBy.None)
            {
                lReport.SetGroupField(0, "StoreName");
            }
            // ShowPreviewDialog is modal, so this method returns only after the preview window
            // closes.
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
