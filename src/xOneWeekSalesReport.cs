/*
 * Shows precomputed one-week sales rows in a modal grid window. The rows go to the xReportGridForm
 * base, and the title and date range are set once the designer layout exists.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the One Week Sales report: shows the rows the report helper computed.
    /// </summary>
    public partial class xOneWeekSalesReport : xReportGridForm<cOneWeekSalesData>
    {
        #region constructor / loader

        public xOneWeekSalesReport(List<cOneWeekSalesData> pReportData, DateTime pStartDate, DateTime pEndDate)
            : base(pReportData)
        {
            // Runs before the title is set, because the designer assigns its own Text.
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - One Week Sales";
            ShowDateRange(pStartDate, pEndDate);
        }

        public static void ShowForm(List<cOneWeekSalesData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            xOneWeekSalesReport tForm = new xOneWeekSalesReport(pReportData, pStartDate, pEndDate);
            tForm.ShowDialog();
            // Dispose follows ShowDialog because a form shown modally is not disposed when it
            // closes.
            tForm.Dispose();
        }

        #endregion
    }
}
