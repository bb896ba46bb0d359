using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Result grid of the Sales Summary By Store report: shows the rows the report helper computed.
    /// </summary>
    public partial class xSalesSummaryByStore : XtraForm
    {
        private List<cSalesSummaryByStoreData> mReportData;

        #region constructor / loader

        public xSalesSummaryByStore(List<cSalesSummaryByStoreData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            InitializeComponent();
            mReportData = pReportData;
            this.Text = CompanySettings.Default.ProgramName + " - Sales Summary By Store";
            mDateRangeLabel.Text = pStartDate.ToShortDateString() + " - " + pEndDate.ToShortDateString();
        }

        public static void ShowForm(List<cSalesSummaryByStoreData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            xSalesSummaryByStore tForm = new xSalesSummaryByStore(pReportData, pStartDate, pEndDate);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xSalesSummaryByStore_Load(object sender, EventArgs e)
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
