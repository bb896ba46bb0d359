/*
 * Builds the on-order list layout through the shared purchase order line builder when constructed;
 * PrintReport then makes a new report and passes it the on-order rows through ShowPOLines.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Purchase order lines on order by store and department, category, vendor or style.
    /// </summary>
    public partial class xrRetailOnOrderReport : cPOLineListReport
    {
        #region Layout

        public xrRetailOnOrderReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildPOLineList("On Order Report");
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailOnOrderData> pData)
        {
            // Each call builds a report of its own, so no layout or rows carry over from an
            // earlier call.
            xrRetailOnOrderReport lReport = new xrRetailOnOrderReport();
            lReport.ShowPOLines(pData);
        }

        #endregion
    }
}
