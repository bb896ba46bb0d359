using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the One Week Sales report: shows the rows the report helper computed.
    /// </summary>
    public partial class xOneWeekSalesReport : XtraForm
    {
        private List<cOneWeekSalesData> mReportData;

        #region constructor / loader

        public xOneWeekSalesReport(List<cOneWeekSalesData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            InitializeComponent();
            mReportData = pReportData;
            this.Text = CompanySettings.Default.ProgramName + " - One Week Sales";
            mDateRangeLabel.Text = pStartDate.ToShortDateString() + " - " + pEndDate.ToShortDateString();
        }

        public static void ShowForm(List<cOneWeekSalesData> pReportData, DateTime pStartDate, DateTime pEndDate)
        {
            xOneWeekSalesReport tForm = new xOneWeekSalesReport(pReportData, pStartDate, pEndDate);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xOneWeekSalesReport_Load(object sender, EventArgs e)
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
