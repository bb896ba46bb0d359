using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Purchase order lines still due (back orders) by store and department, category, vendor or style.
    /// </summary>
    public partial class xrRetailBackOrderReport : cPOLineListReport
    {
        #region Layout

        public xrRetailBackOrderReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildPOLineList("Back Order Report");
        }

        #endregion

        #region Data

        public static void PrintReport(List<cRetailBackOrderData> pData)
        {
            xrRetailBackOrderReport lReport = new xrRetailBackOrderReport();
            lReport.ShowPOLines(pData);
        }

        #endregion
    }
}
