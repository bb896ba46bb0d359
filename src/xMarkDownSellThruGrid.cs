using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the Markdown / Sell Thru report: shows the rows the report helper computed.
    /// </summary>
    public partial class xMarkDownSellThruGrid : XtraForm
    {
        private List<cRetailMarkdownData> mReportData;

        #region constructor / loader

        public xMarkDownSellThruGrid(List<cRetailMarkdownData> pReportData)
        {
            InitializeComponent();
            mReportData = pReportData;
            this.Text = CompanySettings.Default.ProgramName + " - Markdown / Sell Thru";
        }

        public static void ShowReport(List<cRetailMarkdownData> pReportData)
        {
            xMarkDownSellThruGrid tForm = new xMarkDownSellThruGrid(pReportData);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xMarkDownSellThruGrid_Load(object sender, EventArgs e)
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
