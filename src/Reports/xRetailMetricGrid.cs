using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Result grid of the Advanced Sales/Inventory History report: shows the rows the report helper computed.
    /// </summary>
    public partial class xRetailMetricGrid : XtraForm
    {
        private List<cRetailMetricData> mReportData;

        #region constructor / loader

        public xRetailMetricGrid(List<cRetailMetricData> pReportData)
        {
            InitializeComponent();
            mReportData = pReportData;
            this.Text = CompanySettings.Default.ProgramName + " - Advanced Sales/Inventory History";
        }

        public static void ShowReport(List<cRetailMetricData> pReportData)
        {
            xRetailMetricGrid tForm = new xRetailMetricGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xRetailMetricGrid_Load(object sender, EventArgs e)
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
