/*
 * Builds a coupon discount report over receipt detail rows, grouped by cashier, then receipt
 * number, then coupon name, and shows it in a preview window. RunReport creates the report and
 * calls SetDataBindings, which sets the data source, binds the labels and adds the group fields
 * before the preview renders. The discount percent in the cashier footer and in the report footer
 * is a custom summary: a reset clears its running sums, each row adds its discount and extended
 * price, and the result handler turns those sums into a percentage.
 */
using System;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Reports
{
    public partial class xrSaleCouponReport : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSaleCouponReport()
        {
            InitializeComponent();

            // The header shows the date range as it stands in the settings when the report is
            // built; later changes to the settings do not reach an already built report.
            this.mReportTitle.Text = "SaleCoupon Report";
            this.xCompanyName.Text = cCompany.CompanyName;
            this.xStartDate.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            this.xEndDate.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();
        }

        public static void RunReport(EntityList<ReceiptDetail> pReportData)
        {
            xrSaleCouponReport rep = new xrSaleCouponReport();
            rep.SetDataBindings(pReportData);
            rep.ShowPreviewDialog();
        }

        public void SetDataBindings(EntityList<ReceiptDetail> pReportData)
        {
            this.DataSource = pReportData;

            // Each grouped label is bound to the same field that its group header groups by; the
            // band levels set in the designer put cashier outermost and coupon innermost.
            this.xlCashier.DataBindings.Add("Text", DataSource, "ReceiptHeader.CashierUserName");
            GroupField gf3 = new GroupField();
            gf3.FieldName = "ReceiptHeader.CashierUserName";
            this.GroupHeader3.GroupFields.Add(gf3);

            this.xlReceiptNumFull.DataBindings.Add("Text", DataSource, "ReceiptNumFull");
            GroupField gf2 = new GroupField();
            gf2.FieldName = "ReceiptNumFull";
            this.GroupHeader2.GroupFields.Add(gf2);

            this.xlSaleCouponName.DataBindings.Add("Text", DataSource, "SaleCouponName");
            GroupField gf1 = new GroupField();
            gf1.FieldName = "SaleCouponName";
            this.GroupHeader1.GroupFields.Add(gf1);

            this.xlReceiptDateTime.DataBindings.Add("Text", DataSource, "ReceiptHeader.ReceiptDateTime");

            // The coupon footer, cashier footer and report footer each bind the same three
            // columns; their summaries differ only in running scope and function.
            this.xlDiscAmtG1.DataBindings.Add("Text", DataSource, "DiscAmount");
            this.xlDiscPercG1.DataBindings.Add("Text", DataSource, "DiscPerc");
            this.xlExtPriceG1.DataBindings.Add("Text", DataSource, "ExtPrice");


            this.xlDiscAmtG3.DataBindings.Add("Text", DataSource, "DiscAmount");
            this.xlDiscPercG3.DataBindings.Add("Text", DataSource, "DiscPerc");
            this.xlExtPriceG3.DataBindings.Add("Text", DataSource, "ExtPrice");


            this.xlDiscAmtTotal.DataBindings.Add("Text", DataSource, "DiscAmount");
            this.xlDiscPercTotal.DataBindings.Add("Text", DataSource, "DiscPerc");
            this.xlExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");
        }

        /// <summary>
        /// Running sums shared by the custom summary handlers: the g3 pair covers one cashier group
        /// and the total pair covers the whole report.
        /// </summary>
        private decimal g3DiscAmt = 0;
        private decimal g3ExtPrice = 0;

        private decimal totalDiscAmt = 0;
        private decimal totalExtPrice = 0;

        private void xlDiscPercG3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            Decimal discPerc = 0;
            try
            {
                // The percent is discount over discount plus extended price: DiscAmount 20 and
                // ExtPrice 80 give 20 / 100 * 100 = 20.00.
                Decimal sale = g3DiscAmt + g3ExtPrice;

                // When the sum is zero, the division throws, the catch swallows it, and the footer
                // shows 0.
                discPerc = g3DiscAmt / sale;
                discPerc *= 100;
                discPerc = Decimal.Round(discPerc, 2);

            }
            catch
            { }

            // Setting Handled makes the footer show this value.
            e.Result = discPerc;
            e.Handled = true;

        }

        private void xlDiscPercG3_SummaryReset(object sender, EventArgs e)
        {
            // Clears the sums when a new cashier group starts, so one cashier's rows do not carry
            // into the next.
            g3DiscAmt = 0;
            g3ExtPrice = 0;
        }

        private void xlDiscPercG3_SummaryRowChanged(object sender, EventArgs e)
        {
            // Reads the values from the current data row rather than from the label text.
            g3DiscAmt += Convert.ToDecimal(GetCurrentColumnValue("DiscAmount"));
            g3ExtPrice += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }

        private void xlDiscPercTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            Decimal discPerc = 0;
            try
            {
                Decimal sale = totalDiscAmt + totalExtPrice;

                // Same formula as the cashier footer, applied to sums kept across every row in the
                // report.
                discPerc = totalDiscAmt / sale;
                discPerc *= 100;
                discPerc = Decimal.Round(discPerc, 2);

            }
            catch
            { }

            e.Result = discPerc;
            e.Handled = true;
        }

        private void xlDiscPercTotal_SummaryReset(object sender, EventArgs e)
        {
            totalDiscAmt = 0;
            totalExtPrice = 0;
        }

        private void xlDiscPercTotal_SummaryRowChanged(object sender, EventArgs e)
        {
            totalDiscAmt += Convert.ToDecimal(GetCurrentColumnValue("DiscAmount"));
            totalExtPrice += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }
    }
}
