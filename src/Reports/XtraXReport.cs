/*
 * Declares the layout of the daily sales report, printed in landscape and grouped by store number.
 * Each row holds one store's day: every tender, the refunds, the sales and the net. Binding and
 * the date range come from cRangeListReport, and this class only fixes the columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Daily sales by store and day: tenders, refunds, sales and net, with store and report totals.
    /// </summary>
    public partial class XtraXReport : cRangeListReport
    {
        #region Layout

        /// <summary>
        /// Thirteen columns add up to 795 wide. Every amount column has the final flag true, while
        /// Date, the only column that is not an amount, has it false. Store Cr. binds StoreCredit,
        /// the one tender field without the Sum suffix.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "Date", 70, cReportLayout.cDate, false),
            new cReportColumn("Cash", "CashSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Check", "CheckSum", 55, cReportLayout.cMoney, true),
            new cReportColumn("Visa", "VisaSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("MC", "MCSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Amex", "AMEXSum", 55, cReportLayout.cMoney, true),
            new cReportColumn("Disc", "DiscSum", 55, cReportLayout.cMoney, true),
            new cReportColumn("Gift Card", "GiftCardSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Store Cr.", "StoreCredit", 60, cReportLayout.cMoney, true),
            new cReportColumn("Charge", "ChargeSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Refunds", "RefundSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Sales", "SalesTotal", 70, cReportLayout.cMoney, true),
            new cReportColumn("Net", "Net", 70, cReportLayout.cMoney, true),
        };

        public XtraXReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Daily Sales Report", mColumns, new string[] { "StoreNum" }, new string[] { "Store:" });
            Landscape = true;
        }

        #endregion
    }
}
