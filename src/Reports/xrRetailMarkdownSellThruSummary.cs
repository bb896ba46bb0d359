/*
 * Shows markdown and sell-through figures grouped on a field chosen by FilterSettings.GroupBy. It
 * hides the item rows so only the group and report lines print. RunReport binds the caller's rows
 * and swaps the group field when needed. It then sets the company's first date range and opens a
 * landscape preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Markdown and sell-through totals per department, category, vendor or style (the groups of the
    /// markdown/sell thru report without its item lines).
    /// </summary>
    public partial class xrRetailMarkdownSellThruSummary : cListReport
    {
        #region Layout

        /// <summary>
        /// Sku and Description are bound here, but they do not print because RunReport hides the
        /// detail band. All the numeric columns are marked true.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Sku", "Sku", 80),
            new cReportColumn("Description", "Description", 140),
            new cReportColumn("Sold", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("On Hand", "OnHand", 55, cReportLayout.cNumber, true),
            new cReportColumn("Received", "QtyReceived", 55, cReportLayout.cNumber, true),
            new cReportColumn("Since Mkdn", "QtySinceMarkdown", 60, cReportLayout.cNumber, true),
            new cReportColumn("Sales", "ExtPrice", 75, cReportLayout.cMoney, true),
            new cReportColumn("Markdown", "MarkdownAmt", 70, cReportLayout.cMoney, true),
            new cReportColumn("Margin", "Margin", 75, cReportLayout.cMoney, true),
        };

        public xrRetailMarkdownSellThruSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group starts on Department. Its caption is null, so no caption text is supplied for
        /// the group.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Markdown/Sell Thru Summary", mColumns, new string[] { "Department" }, new string[] { null });
            Landscape = true;
        }

        #endregion

        #region Data

        public static void RunReport(List<cRetailMarkdownData> pData)
        {
            xrRetailMarkdownSellThruSummary lReport = new xrRetailMarkdownSellThruSummary();
            lReport.DataSource = pData;
            // Example: GroupBy "Vendor" groups on the Vendor field, and "style" or "Style" groups
            // on StyleDescription. Any other value, such as "Department" or an empty string, keeps
            // the Department grouping.
            string lGroupBy = FilterSettings.Default.GroupBy;
            if (lGroupBy == "Category" || lGroupBy == "Vendor")
            {
                // Category and Vendor are used directly as field names, so the row type must
                // expose fields with exactly these names.
                lReport.SetGroupField(0, lGroupBy);
            }
            else if (lGroupBy == "Style" || lGroupBy == "style")
            {
                lReport.SetGroupField(0, "StyleDescription");
            }
            // Hiding the detail band leaves only the group lines and totals, which turns the item
            // list into a summary.
            lReport.Detail.Visible = false;
            // The range comes from the shared company settings, not from the rows in pData.
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
