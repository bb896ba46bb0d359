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
    /// Purchase orders on order summed per department, category, vendor or style.
    /// </summary>
    public partial class xrRetailOnOrderSummaryReport : cListReport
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

        public xrRetailOnOrderSummaryReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("On Order Summary", mColumns, null, null);
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailOnOrderSummaryData> pData)
        {
            xrRetailOnOrderSummaryReport lReport = new xrRetailOnOrderSummaryReport();
            lReport.DataSource = pData;
            lReport.xDateRange.Text = "By " + FilterSettings.Default.GroupBy;
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
