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
    /// Purchase order lines on order by store and department, category, vendor or style.
    /// </summary>
    public partial class xrRetailOnOrderReport : cListReport
    {
        #region Layout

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

        public xrRetailOnOrderReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("On Order Report", mColumns, new string[] { "StoreName", "Department" }, new string[] { "Store:", null });
            Landscape = true;
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailOnOrderData> pData)
        {
            xrRetailOnOrderReport lReport = new xrRetailOnOrderReport();
            lReport.DataSource = pData;

            string lGroupBy = FilterSettings.Default.GroupBy;
            if (lGroupBy == "Category")
            {
                lReport.SetGroupField(1, "Category");
            }
            else if (lGroupBy == "Vendor")
            {
                lReport.SetGroupField(1, "VendorName");
            }
            else if (lGroupBy == "Style" || lGroupBy == "style")
            {
                lReport.SetGroupField(1, "StyleGroup");
            }
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
