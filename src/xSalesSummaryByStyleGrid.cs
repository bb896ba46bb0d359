using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the Sales Summary By Style report: shows the rows the report helper computed.
    /// </summary>
    public partial class xSalesSummaryByStyleGrid : xReportGridForm<cSalesSummaryByStyleData>
    {
        #region constructor / loader

        public xSalesSummaryByStyleGrid(List<cSalesSummaryByStyleData> pReportData)
            : base(pReportData)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Sales Summary By Style";
        }

        public static void ShowForm(List<cSalesSummaryByStyleData> pReportData)
        {
            xSalesSummaryByStyleGrid tForm = new xSalesSummaryByStyleGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        #endregion
    }
}
