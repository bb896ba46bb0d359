/*
 * Builds a back-order summary from the shared PO summary layout of cPOSummaryListReport, under its
 * own title.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Back orders summed per department, category, vendor or style.
    /// </summary>
    public partial class xrRetailBackOrderSummaryReport : cPOSummaryListReport
    {
        #region Layout

        public xrRetailBackOrderSummaryReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildPOSummaryList("Back Order Summary");
        }

        #endregion

        #region Data

        /// <summary>
        /// Binding and display are left entirely to ShowPOSummary, which receives pData as given.
        /// </summary>
        public static void PrintReport(List<cRetailBackOrderSummaryData> pData)
        {
            xrRetailBackOrderSummaryReport lReport = new xrRetailBackOrderSummaryReport();
            lReport.ShowPOSummary(pData);
        }

        #endregion
    }
}
