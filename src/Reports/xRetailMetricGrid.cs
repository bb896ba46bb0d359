using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Result grid of the Advanced Sales/Inventory History report: shows the rows the report helper computed.
    /// </summary>
    public partial class xRetailMetricGrid : xReportGridForm<cRetailMetricData>
    {
        #region constructor / loader

        public xRetailMetricGrid(List<cRetailMetricData> pReportData)
            : base(pReportData)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Advanced Sales/Inventory History";
        }

        public static void ShowReport(List<cRetailMetricData> pReportData)
        {
            xRetailMetricGrid tForm = new xRetailMetricGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        #endregion
    }
}
