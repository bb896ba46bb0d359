/*
 * Opens a preview of weekly retail sales grouped by department, with last year's sales and profit
 * beside each week. The header says the weeks run to today rather than reading any date from the
 * rows.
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
    /// Retail sales of the last 52 weeks by department and week against last year, with the profit.
    /// </summary>
    public partial class xrRetailSales52Weeks : cListReport
    {
        #region Layout

        /// <summary>
        /// WeekNo is marked false so week numbers are not added together. Sales, last-year sales
        /// and profit are marked true.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Week", "WeekNo", 60, cReportLayout.cNumber, false),
            new cReportColumn("Sales", "RetailSales", 110, cReportLayout.cMoney, true),
            new cReportColumn("Sales LY", "RetailSalesLst", 110, cReportLayout.cMoney, true),
            new cReportColumn("Profit", "Profit", 110, cReportLayout.cMoney, true),
        };

        public xrRetailSales52Weeks()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Retail Sales 52 Weeks", mColumns, new string[] { "DepartmentName" }, new string[] { "Department:" });
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailSalesByWeek> pData)
        {
            xrRetailSales52Weeks lReport = new xrRetailSales52Weeks();
            lReport.DataSource = pData;
            // The label uses DateTime.Today at print time, so it shows the print date even if the
            // rows were gathered earlier.
            lReport.xDateRange.Text = "52 weeks to " + DateTime.Today.ToShortDateString();
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
