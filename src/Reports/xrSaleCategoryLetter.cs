/*
 * Lays out a one-row-per-category sales list through the base list report, then binds it to
 * per-category sales rows, with the company's first date filter as its range.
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
    /// Sales by category of the date range: units, sales, cost and margin of each category.
    /// </summary>
    public partial class xrSaleCategoryLetter : cListReport
    {
        #region Layout

        /// <summary>
        /// Each entry pairs a heading with a bound field name and a width; the numeric columns also
        /// carry a format and a flag, which is false only for Margin %.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Category", "CategoryName", 180),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "ExtPrice", 90, cReportLayout.cMoney, true),
            new cReportColumn("Cost", "ExtCost", 90, cReportLayout.cMoney, true),
            new cReportColumn("Margin", "Margin", 90, cReportLayout.cMoney, true),
            new cReportColumn("Margin %", "MarginPerc", 70, cReportLayout.cPercent, false),
        };

        public xrSaleCategoryLetter()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Sales By Category", mColumns, null, null);
        }

        #endregion

        #region Data

        public void SetupSaleByCategory(List<cSalesByItem> pCategories, List<cSalesByItem> pDetails)
        {
            // Each element of pCategories becomes one list row; the range comes from the shared
            // company settings, not from the rows.
            DataSource = pCategories;
            SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
        }

        #endregion
    }
}
