/*
 * Adds a bar chart below the transfer pivot that sums Quantity for each source store, with a
 * splitter for resizing it. ProcessData first lets the base page rebuild mReportData, then points
 * the chart's series at that data and repaints it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// The transfer BI page with a chart under the pivot: quantity transferred by source store.
    /// </summary>
    public class cPivotTransfer_UC_Chart : cPivotTransfer_UC
    {
        private ChartControl chartControl1;
        private Splitter splitter1;

        public cPivotTransfer_UC_Chart(PersistenceManager pPersMgr)
            : base(pPersMgr)
        {
            chartControl1 = new ChartControl();
            chartControl1.Name = "chartControl1";
            chartControl1.Dock = DockStyle.Bottom;
            chartControl1.Height = 220;
            splitter1 = new Splitter();
            splitter1.Dock = DockStyle.Bottom;

            // StoreNameSource is the argument and SUM([Quantity]) is the summary, so each source
            // store gets one value summed over all of its rows.
            Series aSeries = new Series("Quantity");
            aSeries.ArgumentDataMember = "StoreNameSource";
            aSeries.SummaryFunction = "SUM([Quantity])";
            chartControl1.Series.Add(aSeries);

            // WinForms docks controls in reverse z-order. Adding the splitter before the chart
            // puts the chart at the very bottom, with the splitter just above it.
            Controls.Add(splitter1);
            Controls.Add(chartControl1);
            // The grid fills what the chart leaves.
            pivotGridControl1.BringToFront();
        }

        public override void ProcessData()
        {
            base.ProcessData();
            // Rebound after every base.ProcessData call so the chart follows the rows just
            // rebuilt.
            chartControl1.Series[0].DataSource = mReportData;
            chartControl1.Invalidate();
        }
    }
}
