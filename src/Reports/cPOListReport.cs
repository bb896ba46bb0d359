/*
 * Holds two base reports for purchase order lines: a detail list grouped by store and then by a
 * second level taken from the filter settings, and a summary list with one row per group. Derived
 * reports call the Build method once and later the Show method with their rows. The Show methods
 * read FilterSettings.Default.GroupBy at that moment, so the grouping follows the current filter.
 * They then bind the rows and open the preview.
 */
using System;
using System.Collections;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Base of the back order and on order reports: purchase order lines by store and
    /// department, category, vendor or style (the filter's GroupBy) in the filter's date range.
    /// </summary>
    public class cPOLineListReport : cListReport
    {
        #region Layout

        /// <summary>
        /// The widths add up to 790, hence landscape. Units, Ext Cost and Ext Retail carry the
        /// final flag true.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("PO #", "PONumber", 65),
            new cReportColumn("Vendor", "VendorName", 100),
            new cReportColumn("Style", "StyleNumber", 70),
            new cReportColumn("Description", "Description", 150),
            new cReportColumn("Color", "Color", 55),
            new cReportColumn("Size", "Size", 45),
            new cReportColumn("Cancel", "CancelDate", 65, cReportLayout.cDate, false),
            new cReportColumn("Units", "Unit", 45, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 55, cReportLayout.cMoney, false),
            new cReportColumn("Ext Cost", "ExtCost", 70, cReportLayout.cMoney, true),
            new cReportColumn("Ext Retail", "ExtRetail", 70, cReportLayout.cMoney, true),
        };

        protected void BuildPOLineList(string pTitle)
        {
            // Department must stay the second group field, because ShowPOLines may replace index 1
            // with another field.
            BuildList(pTitle, mColumns, new string[] { "StoreName", "Department" }, new string[] { "Store:", null });
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>Shows pData grouped by the filter's GroupBy over the filter's date range.</summary>
        protected void ShowPOLines(IList pData)
        {
            DataSource = pData;

            // Any GroupBy other than the three handled here, such as Department, keeps the
            // Department level. Style matches in either capitalisation and groups by StyleGroup,
            // not by StyleNumber.
            string lGroupBy = FilterSettings.Default.GroupBy;
            if (lGroupBy == "Category")
            {
                SetGroupField(1, "Category");
            }
            else if (lGroupBy == "Vendor")
            {
                SetGroupField(1, "VendorName");
            }
            else if (lGroupBy == "Style" || lGroupBy == "style")
            {
                SetGroupField(1, "StyleGroup");
            }
            // The range comes from the company's first date filter, not from a parameter, so that
            // filter must hold the wanted dates before the report is shown.
            SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            ShowPreviewDialog();
        }

        #endregion
    }

    /// <summary>
    /// Base of the back order and on order summaries: purchase order lines summed per
    /// department, category, vendor or style.
    /// </summary>
    public class cPOSummaryListReport : cListReport
    {
        #region Layout

        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Code", "SummaryCode", 80),
            new cReportColumn("Name", "SummaryName", 200),
            new cReportColumn("PO's", "POCount", 50, cReportLayout.cNumber, true),
            new cReportColumn("Lines", "LineItem", 50, cReportLayout.cNumber, true),
            new cReportColumn("Units", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Ext Cost", "ExtCost", 90, cReportLayout.cMoney, true),
            new cReportColumn("Ext Retail", "ExtRetail", 90, cReportLayout.cMoney, true),
        };

        protected void BuildPOSummaryList(string pTitle)
        {
            // There are no group fields, because each row already holds one group's totals.
            BuildList(pTitle, mColumns, null, null);
        }

        #endregion

        #region Data

        protected void ShowPOSummary(IList pData)
        {
            DataSource = pData;
            // With GroupBy Vendor this reads "By Vendor". The range label carries the grouping
            // because the summary shows no dates.
            xDateRange.Text = "By " + FilterSettings.Default.GroupBy;
            ShowPreviewDialog();
        }

        #endregion
    }
}
