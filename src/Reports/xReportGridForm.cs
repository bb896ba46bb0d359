using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The result window shared by the report grids (xSalesSummaryByStore, xOneWeekSalesReport,
    /// xRetailMetricGrid, xMarkDownSellThruGrid, xSalesSummaryByStyleGrid): a read-only grid of
    /// the rows the report helper computed and a Close button, optionally with the date range.
    /// </summary>
    public partial class xReportGridForm<TRow> : XtraForm
    {
        private List<TRow> mReportData;
        protected LabelControl mDateRangeLabel;

        #region constructor / loader

        protected xReportGridForm(List<TRow> pReportData)
        {
            InitializeComponent();
            mReportData = pReportData;
        }

        /// <summary>Adds the label with the report's date range at the left of the button panel.</summary>
        protected void ShowDateRange(DateTime pStartDate, DateTime pEndDate)
        {
            this.mDateRangeLabel = new LabelControl();
            this.mDateRangeLabel.Location = new System.Drawing.Point(12, 13);
            this.mDateRangeLabel.Name = "mDateRangeLabel";
            this.mButtonPanel.Controls.Add(this.mDateRangeLabel);
            this.mButtonPanel.Controls.SetChildIndex(this.mDateRangeLabel, 0);
            this.mDateRangeLabel.Text = pStartDate.ToShortDateString() + " - " + pEndDate.ToShortDateString();
        }

        private void xReportGridForm_Load(object sender, EventArgs e)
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
