using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the Sales Summary By Style report: shows the rows the report helper computed.
    /// </summary>
    public partial class xSalesSummaryByStyleGrid : XtraForm
    {
        private List<cSalesSummaryByStyleData> mReportData;

        #region constructor / loader

        public xSalesSummaryByStyleGrid(List<cSalesSummaryByStyleData> pReportData)
        {
            InitializeComponent();
            mReportData = pReportData;
            this.Text = CompanySettings.Default.ProgramName + " - Sales Summary By Style";
        }

        public static void ShowForm(List<cSalesSummaryByStyleData> pReportData)
        {
            xSalesSummaryByStyleGrid tForm = new xSalesSummaryByStyleGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xSalesSummaryByStyleGrid_Load(object sender, EventArgs e)
        {
            mGridControl.DataSource = mReportData;
        }

        #endregion

        #region ui methods

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
