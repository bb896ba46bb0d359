/*
 * Lays out item sales in two group levels on the cListReport base: store, then a second level that
 * starts on Department. SetupDataSources can switch that second level to Category or SubCategory.
 * SetupDataSourcesVendor always switches it to VendorName. Both methods bind the items, set the
 * title and print the range.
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
    /// Item sales by store and by department, category, sub category or vendor, with group totals.
    /// </summary>
    public partial class XtraItemSalesReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Quantity and Ext Price set the flag; the two unit prices do not.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 90),
            new cReportColumn("Item", "ItemName", 200),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Price", "Price", 70, cReportLayout.cMoney, false),
            new cReportColumn("Avg Price", "AvgPrice", 70, cReportLayout.cMoney, false),
            new cReportColumn("Ext Price", "ExtPrice", 90, cReportLayout.cMoney, true),
        };

        public XtraItemSalesReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The second group has a null caption, so it prints without a label.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Item Sales Report", mColumns, new string[] { "StoreName", "Department" }, new string[] { "Store:", null });
        }

        #endregion

        #region Data

        /// <summary>pDetailLevel 1 groups by department, 2 by category, 3 by sub category.</summary>
        public void SetupDataSources(ArrayList pItems, string pTitle, DateTime pStart, DateTime pEnd, int pDetailLevel)
        {
            DataSource = pItems;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
            if (pDetailLevel == 2)
            {
                // Index 1 is the second group, so the store grouping at index 0 is left alone.
                SetGroupField(1, "Category");
            }
            else if (pDetailLevel == 3)
            {
                SetGroupField(1, "SubCategory");
            }
        }

        /// <summary>
        /// pDetailLevel is ignored; the second group is always VendorName.
        /// </summary>
        public void SetupDataSourcesVendor(ArrayList pItems, string pTitle, DateTime pStart, DateTime pEnd, int pDetailLevel)
        {
            DataSource = pItems;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
            SetGroupField(1, "VendorName");
        }

        #endregion
    }
}
