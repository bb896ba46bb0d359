/*
 * Shows rows of cSalesSummaryByStoreData in the shared grid form, titled with the program name and
 * the report's date range. ShowForm builds the form, opens it modally and disposes it once it
 * closes, so callers keep no reference to it.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Result grid of the Sales Summary By Store report: shows the rows the report helper computed.
    /// </summary>
    public partial class xSalesSummaryByStore : xReportGridForm<cSalesSummaryByStoreData>
    {
        #region constructor / loader

        public xSalesSummaryByStore(List<cSalesSummaryByStoreData> pReportData, DateTime pStartDate, DateTime pEndDate)
            : base(pReportData)
        {
            // InitializeComponent sets Text to the form name. The real title is therefore assigned
            // after it, or it would be overwritten.
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Sales Summary By Store";
            ShowDateRange(pStartDate, pEndDate);
        }

        public static void ShowForm(List<cSalesSummaryByStoreData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            xSalesSummaryByStore tForm = new xSalesSummaryByStore(pReportData, pStartDate, pEndDate);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        #endregion
    }
}
