/*
 * Builds an on-order summary from the shared PO summary layout of cPOSummaryListReport, under its
 * own title.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Purchase orders on order summed per department, category, vendor or style.
    /// </summary>
    public partial class xrRetailOnOrderSummaryReport : cPOSummaryListReport
    {
        #region Layout

        public xrRetailOnOrderSummaryReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildPOSummaryList("On Order Summary");
        }

        #endregion

        #region Data

        /// <summary>
        /// ShowPOSummary does all the binding and display, and receives pData unchanged.
        /// </summary>
        public static void PrintReport(List<cRetailOnOrderSummaryData> pData)
        {
            xrRetailOnOrderSummaryReport lReport = new xrRetailOnOrderSummaryReport();
            lReport.ShowPOSummary(pData);
        }

        #endregion
    }
}
