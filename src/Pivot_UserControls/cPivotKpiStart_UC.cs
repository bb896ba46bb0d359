using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// The scorecard start page: says how a scorecard is built (pick a department, category or
    /// vendor page of the BI list, or right-click a value in the sales pivot).
    /// </summary>
    public class cPivotKpiStart_UC : XtraUserControl
    {
        private LabelControl labelControl1;

        public cPivotKpiStart_UC()
        {
            labelControl1 = new LabelControl();
            labelControl1.Name = "labelControl1";
            labelControl1.AutoSize = false;
            labelControl1.Dock = DockStyle.Fill;
            labelControl1.Padding = new Padding(20);
            labelControl1.Text = "Key Performance Indicators (Scorecards)\r\n\r\n"
                + "Choose \"Scorecard - Department\", \"Scorecard - Category\" or \"Scorecard - Vendor\" in the list, "
                + "pick one and press Select. The scorecard shows the monthly sales, cost and on-hand figures of its items.\r\n\r\n"
                + "In the Sales pivot, right-click a department, category, vendor or sku value and choose \"Generate Scorecard\".";
            Controls.Add(labelControl1);
            Name = "cPivotKpiStart_UC";
            Size = new Size(600, 400);
        }
    }
}
