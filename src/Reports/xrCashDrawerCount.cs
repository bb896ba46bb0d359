/*
 * Prints one cash drawer count as a list of denominations. GetLines turns the entity's counts into
 * lines of count and amount, and adds an Other line for the part of the drawer total that the
 * counted notes and coins do not explain. PrintReport builds a fresh report per call, binds those
 * lines, sets the titles and opens the preview.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Model;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// One cash drawer count: the count of each denomination and its amount, with the drawer total.
    /// </summary>
    public partial class xrCashDrawerCount : cListReport
    {
        #region Layout

        /// <summary>
        /// Amount has the final flag true and Count false, since counts of different denominations
        /// do not add up to anything meaningful.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Denomination", "Denomination", 150),
            new cReportColumn("Count", "Count", 80, cReportLayout.cNumber, false),
            new cReportColumn("Amount", "Amount", 100, cReportLayout.cMoney, true),
        };

        public xrCashDrawerCount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Cash Drawer Count", mColumns, null, null);
        }

        #endregion

        #region Data

        /// <summary>One denomination of the count.</summary>
        public class cDrawerCountLine
        {
            public cDrawerCountLine(string pDenomination, int? pCount, decimal pAmount)
            {
                Denomination = pDenomination;
                // A null count becomes 0, so the line still prints with a zero count.
                Count = pCount ?? 0;
                Amount = pAmount;
            }

            public string Denomination { get; private set; }

            public int Count { get; private set; }

            public decimal Amount { get; private set; }
        }

        /// <summary>
        /// The denominations of the count. The "Other" line holds what the drawer total has beyond
        /// the counted notes and coins, so the lines add up to the total.
        /// </summary>
        public static List<cDrawerCountLine> GetLines(CashDrawerCount pCount)
        {
            var lLines = new List<cDrawerCountLine>();
            AddLine(lLines, "$100", pCount.OneHundredDollarCount, 100m);
            AddLine(lLines, "$50", pCount.FiftyDollarCount, 50m);
            AddLine(lLines, "$20", pCount.TwentyDollarCount, 20m);
            AddLine(lLines, "$10", pCount.TenDollarCount, 10m);
            AddLine(lLines, "$5", pCount.FiveDollarCount, 5m);
            AddLine(lLines, "$1", pCount.OneDollarCount, 1m);
            AddLine(lLines, "$0.25", pCount.TwentyFiveCentCount, 0.25m);
            AddLine(lLines, "$0.10", pCount.TenCentCount, 0.10m);
            AddLine(lLines, "$0.05", pCount.FiveCentCount, 0.05m);
            AddLine(lLines, "$0.01", pCount.OneCentCount, 0.01m);
            // For example, 3 twenties and 2 ones give 60 + 2 = 62 counted. With a TotalAmount of
            // 70, the Other line is 8.
            decimal lCounted = 0;
            foreach (cDrawerCountLine lLine in lLines)
            {
                lCounted += lLine.Amount;
            }
            // With no TotalAmount, Other is 0 whatever was counted, and the lines then add up to
            // the counted sum only. A total below the counted sum makes Other negative.
            decimal lOther = pCount.TotalAmount.HasValue ? pCount.TotalAmount.Value - lCounted : 0;
            lLines.Add(new cDrawerCountLine("Other", pCount.OtherDenomCount, lOther));
            return lLines;
        }

        private static void AddLine(List<cDrawerCountLine> pLines, string pDenomination, int? pCount, decimal pValue)
        {
            // pValue is the face value of one note or coin, so 7 quarters give 7 × 0.25 = 1.75. A
            // null count gives 0.
            pLines.Add(new cDrawerCountLine(pDenomination, pCount, (pCount ?? 0) * pValue));
        }

        public static void PrintReport(CashDrawerCount pCount, string pTitle)
        {
            xrCashDrawerCount lReport = new xrCashDrawerCount();
            lReport.DataSource = GetLines(pCount);
            lReport.xReportTitle.Text = pTitle;
            // DisplayName also takes the title, serving as the document's name in the preview and
            // its exports.
            lReport.DisplayName = pTitle;
            lReport.xDateRange.Text = "Store: " + pCount.StoreName + "   Station: " + pCount.WkstName
                + "   Date: " + Convert.ToString(pCount.TimeStamp);
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
