using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the Markdown / Sell Thru report: shows the rows the report helper computed.
    /// </summary>
    public partial class xMarkDownSellThruGrid : xReportGridForm<cRetailMarkdownData>
    {
        #region constructor / loader

        public xMarkDownSellThruGrid(List<cRetailMarkdownData> pReportData)
            : base(pReportData)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Markdown / Sell Thru";
        }

        public static void ShowReport(List<cRetailMarkdownData> pReportData)
        {
            xMarkDownSellThruGrid tForm = new xMarkDownSellThruGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        #endregion
    }
}
