/*
 * Builds and previews a per-vendor report with DevExpress XtraReports, showing quantity, cost
 * amount and retail amount for each vendor, each value's share of a caller-supplied total, and a
 * margin column. PrintReport creates the report and calls SetupDataBindings, which fills the
 * header text and writes each row's shares back onto the row objects. It then binds the detail and
 * footer labels to the list. The footer labels for the three shares and the margin use custom
 * summaries: each SummaryReset handler loads a working field from the stored totals, and the
 * matching SummaryGetResult handler turns that field into the printed figure. The totals must
 * therefore be stored before rendering starts, and PrintReport does this by binding before
 * ShowPreviewDialog.
 */
namespace WindowsApplication2.Reports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI; using WindowsApplication2.Helper_Classes;

    public class xrRetailVendor : DevExpress.XtraReports.UI.XtraReport {

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLabel xVendorName;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xMargin;
        private DevExpress.XtraReports.UI.XRLabel xPctToTtlAmt;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.XRLabel xPctToTtl;
        private DevExpress.XtraReports.UI.XRLabel xMarginSum;
        private DevExpress.XtraReports.UI.XRLabel xPctToAmtSum;
        private DevExpress.XtraReports.UI.XRLabel xAmountSum;
        private DevExpress.XtraReports.UI.XRLabel xPctToTtlSum;
        private DevExpress.XtraReports.UI.XRLabel xQtySum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xRetail;
        private DevExpress.XtraReports.UI.XRLabel xPctToRetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xRetailSum;
        private DevExpress.XtraReports.UI.XRLabel xPctToRetailSum;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Caller-supplied totals, set in SetupDataBindings. They are the divisors for every row's
        /// share and the source for the footer summary resets.
        /// </summary>
        long TotalQty = 0;
        decimal TotalAmount = 0;
        decimal TotalRetail = 0;
        /// <summary>
        /// Working values for the custom footer summaries. Each is assigned in a SummaryReset
        /// handler and read in the matching SummaryGetResult handler.
        /// </summary>
        long qtySum = 0;
        decimal costAmt = 0;
        decimal retailAmt = 0;
        decimal margin = 0;

        public xrRetailVendor() {
            InitializeComponent();
        }
        /// <summary>
        /// Entry point that opens a modal preview. The totals are taken as given rather than summed
        /// from the list, so the row shares add up to 100% only if the totals match the list.
        /// </summary>
        public static void PrintReport(List<cRetailVendorData> pDataReport, long totalQty, decimal totalAmt, decimal totalRetail) {
            xrRetailVendor rpt = new xrRetailVendor();
            rpt.SetupDataBindings(pDataReport, totalQty, totalAmt, totalRetail);
            rpt.ShowPreviewDialog();
        }
        void SetupDataBindings(List<cRetailVendorData> pDataReport, long totalQty, decimal totalAmt, decimal totalRetail) {
            this.mReportTitleLabel.Text = "Vendor Report";
            this.xCompanyNameLabel.Text = cCompany.CompanyName;
            this.xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            this.xTimeLabel.Text = DateTime.Now.ToLongTimeString();
            TotalQty = totalQty;
            TotalAmount = totalAmt;
            TotalRetail = totalRetail;
            // The iteration variable's properties are assigned, so cRetailVendorData must be a
            // class, and the shares end up on the caller's own objects. A zero total makes the
            // decimal division throw DivideByZeroException before the preview opens. For example,
            // Quantity 50 with TotalQty 200 gives 0.25, which displays as "25.00%".
            foreach (cRetailVendorData data in pDataReport) {
                decimal perctToTotalQty = Convert.ToDecimal(data.Quantity) / Convert.ToDecimal(TotalQty);
                decimal perctToCostAmt = data.CostAmount / TotalAmount;
                decimal perctToRetailAmt = data.RetailAmount / TotalRetail;
                data.PerctToTotalQty = perctToTotalQty;
                data.PerctToCostAmt = perctToCostAmt;
                data.PerctToRetailAmt = perctToRetailAmt;
            }
            // DataSource is assigned first because every binding below takes this.DataSource as
            // its source.
            this.DataSource = pDataReport;
            this.xVendorName.DataBindings.Add("Text", this.DataSource, "VendorName");
            this.xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity", "{0:g}");
            this.xPctToTtl.DataBindings.Add("Text", this.DataSource, "PerctToTotalQty", "{0:0.00%}");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "CostAmount", "{0:c}");
            this.xRetail.DataBindings.Add("Text", this.DataSource, "RetailAmount", "{0:c}");
            this.xPctToTtlAmt.DataBindings.Add("Text", this.DataSource, "PerctToCostAmt", "{0:0.00%}");
            this.xPctToRetail.DataBindings.Add("Text", this.DataSource, "PerctToRetailAmt", "{0:0.00%}");
            this.xMargin.DataBindings.Add("Text", this.DataSource, "Margin", "{0:0.00%}");

            // Footer labels are bound to the same columns so their summaries have row values to
            // work on. xQtySum, xAmountSum and xRetailSum keep the summary's default function over
            // those values; the other four are computed by the handlers below.
            this.xQtySum.DataBindings.Add("Text", this.DataSource, "Quantity", "{0:#,#}");
            this.xAmountSum.DataBindings.Add("Text", this.DataSource, "CostAmount", "{0:c}");
            this.xRetailSum.DataBindings.Add("Text", this.DataSource, "RetailAmount", "{0:c}");
            this.xPctToTtlSum.DataBindings.Add("Text", this.DataSource, "PerctToTotalQty", "{0:0.00%}");
            this.xPctToAmtSum.DataBindings.Add("Text", this.DataSource, "PerctToCostAmt", "{0:0.00%}");
            this.xPctToRetailSum.DataBindings.Add("Text", this.DataSource, "PerctToRetailAmt", "{0:0.00%}");
            this.xMarginSum.DataBindings.Add("Text", this.DataSource, "Margin", "{0:0.00%}");

            // These strings format the footer summary text. Share totals show no decimals, so a
            // result of 1 prints as "100%", while the margin keeps two decimals.
            this.xQtySum.Summary.FormatString = "{0:#,#}";
            this.xAmountSum.Summary.FormatString = "{0:c}";
            this.xRetailSum.Summary.FormatString = "{0:c}";
            this.xPctToTtlSum.Summary.FormatString = "{0:0%}";
            this.xPctToAmtSum.Summary.FormatString = "{0:0%}";
            this.xPctToRetailSum.Summary.FormatString = "{0:0%}";
            this.xMarginSum.Summary.FormatString = "{0:0.00%}";
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the bands and labels. Summaries 1, 2, 4 and 7 are Custom and have their reset
        /// and result handlers wired here. All seven summaries run over the whole report.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xMargin = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToTtlAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToTtl = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xMarginSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToAmtSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToTtlSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMargin,
            this.xPctToTtlAmt,
            this.xAmount,
            this.xPctToTtl,
            this.xQuantity,
            this.xVendorName,
            this.xrLine1,
            this.xRetail,
            this.xPctToRetail});
            this.Detail.HeightF = 26.04167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xMargin
            // 
            this.xMargin.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xMargin.LocationFloat = new DevExpress.Utils.PointFloat(628.8752F, 7.000015F);
            this.xMargin.Name = "xMargin";
            this.xMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMargin.SizeF = new System.Drawing.SizeF(67.79156F, 18.50002F);
            this.xMargin.StylePriority.UseFont = false;
            this.xMargin.StylePriority.UseTextAlignment = false;
            this.xMargin.Text = "10%";
            this.xMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtlAmt
            // 
            this.xPctToTtlAmt.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToTtlAmt.LocationFloat = new DevExpress.Utils.PointFloat(406.2917F, 6.999984F);
            this.xPctToTtlAmt.Name = "xPctToTtlAmt";
            this.xPctToTtlAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtlAmt.SizeF = new System.Drawing.SizeF(62.58337F, 18.50001F);
            this.xPctToTtlAmt.StylePriority.UseFont = false;
            this.xPctToTtlAmt.StylePriority.UseTextAlignment = false;
            this.xPctToTtlAmt.Text = "10%";
            this.xPctToTtlAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(312.7917F, 7.000015F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(91F, 18.5F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "123.00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtl
            // 
            this.xPctToTtl.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToTtl.LocationFloat = new DevExpress.Utils.PointFloat(248.6251F, 6.999984F);
            this.xPctToTtl.Name = "xPctToTtl";
            this.xPctToTtl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtl.SizeF = new System.Drawing.SizeF(63F, 18.5F);
            this.xPctToTtl.StylePriority.UseFont = false;
            this.xPctToTtl.StylePriority.UseTextAlignment = false;
            this.xPctToTtl.Text = "10%";
            this.xPctToTtl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(170.5417F, 7.000015F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(75.00002F, 18.49997F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.StylePriority.UseTextAlignment = false;
            this.xQuantity.Text = "123";
            this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xVendorName
            // 
            this.xVendorName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xVendorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.999984F);
            this.xVendorName.Name = "xVendorName";
            this.xVendorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorName.SizeF = new System.Drawing.SizeF(169.3333F, 18.5F);
            this.xVendorName.StylePriority.UseFont = false;
            this.xVendorName.Text = "Vendor Name";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(700F, 5.166674F);
            // 
            // xRetail
            // 
            this.xRetail.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xRetail.LocationFloat = new DevExpress.Utils.PointFloat(468.8751F, 6.999969F);
            this.xRetail.Name = "xRetail";
            this.xRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetail.SizeF = new System.Drawing.SizeF(90.99997F, 18.50001F);
            this.xRetail.StylePriority.UseFont = false;
            this.xRetail.StylePriority.UseTextAlignment = false;
            this.xRetail.Text = "123.00";
            this.xRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToRetail
            // 
            this.xPctToRetail.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToRetail.LocationFloat = new DevExpress.Utils.PointFloat(561.8751F, 6.999969F);
            this.xPctToRetail.Name = "xPctToRetail";
            this.xPctToRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToRetail.SizeF = new System.Drawing.SizeF(65F, 18.5F);
            this.xPctToRetail.StylePriority.UseFont = false;
            this.xPctToRetail.StylePriority.UseTextAlignment = false;
            this.xPctToRetail.Text = "10%";
            this.xPctToRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 75F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 75F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel2,
            this.xrPageInfo1,
            this.xTimeLabel,
            this.xDateLabel,
            this.xCompanyNameLabel,
            this.mReportTitleLabel,
            this.xrLabel1,
            this.xrLabel35,
            this.xrLabel3,
            this.xrLabel5});
            this.PageHeader.HeightF = 95.83334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(628.8751F, 70.41667F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(67.79163F, 19.58334F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Margin";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(406.2917F, 70.41667F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(62.58337F, 19.58334F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "% to ttl $";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(312.7917F, 70.41664F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(91F, 19.58F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Cost Amt";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(248.6251F, 70.41664F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(63F, 19.58334F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "% to ttl";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(170.5417F, 70.41664F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75.00002F, 19.58334F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty OH";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.41664F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(169.3333F, 19.58334F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Vendor";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(644.8751F, 37.33336F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xTimeLabel
            // 
            this.xTimeLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(150F, 35.00001F);
            this.xTimeLabel.Name = "xTimeLabel";
            this.xTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTimeLabel.StylePriority.UseFont = false;
            this.xTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTimeLabel.Text = "xTimeLabel";
            this.xTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 35.00001F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(75F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(455.6944F, 0F);
            this.xCompanyNameLabel.Name = "xCompanyNameLabel";
            this.xCompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyNameLabel.SizeF = new System.Drawing.SizeF(242.7084F, 33.66666F);
            this.xCompanyNameLabel.StylePriority.UseFont = false;
            this.xCompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.xCompanyNameLabel.Text = "xCompanyNameLabel";
            this.xCompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // mReportTitleLabel
            // 
            this.mReportTitleLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.mReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitleLabel.Name = "mReportTitleLabel";
            this.mReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitleLabel.SizeF = new System.Drawing.SizeF(300.1666F, 33F);
            this.mReportTitleLabel.StylePriority.UseFont = false;
            this.mReportTitleLabel.StylePriority.UseTextAlignment = false;
            this.mReportTitleLabel.Text = "mReportTitleLabel";
            this.mReportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Printed on";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(544.8751F, 37.33336F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(470.8751F, 70.41664F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(91F, 19.58F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Retail Amt";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(562.8751F, 70.41667F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(65F, 19.58F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "% to ttl $";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginSum,
            this.xPctToAmtSum,
            this.xAmountSum,
            this.xPctToTtlSum,
            this.xQtySum,
            this.xrLabel16,
            this.xrLine2,
            this.xRetailSum,
            this.xPctToRetailSum});
            this.ReportFooter.HeightF = 44.33336F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xMarginSum
            // 
            this.xMarginSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(628.8752F, 10.00001F);
            this.xMarginSum.Name = "xMarginSum";
            this.xMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginSum.SizeF = new System.Drawing.SizeF(67.79156F, 19.49999F);
            this.xMarginSum.StylePriority.UseFont = false;
            this.xMarginSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMarginSum.Summary = xrSummary1;
            this.xMarginSum.Text = "10%";
            this.xMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginSum_SummaryGetResult);
            this.xMarginSum.SummaryReset += new EventHandler(this.xMarginSum_SummaryReset);
            // 
            // xPctToAmtSum
            // 
            this.xPctToAmtSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToAmtSum.LocationFloat = new DevExpress.Utils.PointFloat(406.2917F, 10.00001F);
            this.xPctToAmtSum.Name = "xPctToAmtSum";
            this.xPctToAmtSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToAmtSum.SizeF = new System.Drawing.SizeF(62.5834F, 19.5F);
            this.xPctToAmtSum.StylePriority.UseFont = false;
            this.xPctToAmtSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToAmtSum.Summary = xrSummary2;
            this.xPctToAmtSum.Text = "10%";
            this.xPctToAmtSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToAmtSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToAmtSum_SummaryGetResult);
            this.xPctToAmtSum.SummaryReset += new EventHandler(this.xPctToAmtSum_SummaryReset);
            // 
            // xAmountSum
            // 
            this.xAmountSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xAmountSum.LocationFloat = new DevExpress.Utils.PointFloat(315.2916F, 10.00001F);
            this.xAmountSum.Name = "xAmountSum";
            this.xAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountSum.SizeF = new System.Drawing.SizeF(91F, 19.5F);
            this.xAmountSum.StylePriority.UseFont = false;
            this.xAmountSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountSum.Summary = xrSummary3;
            this.xAmountSum.Text = "123.00";
            this.xAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtlSum
            // 
            this.xPctToTtlSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToTtlSum.LocationFloat = new DevExpress.Utils.PointFloat(248.63F, 10F);
            this.xPctToTtlSum.Name = "xPctToTtlSum";
            this.xPctToTtlSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtlSum.SizeF = new System.Drawing.SizeF(63F, 19.5F);
            this.xPctToTtlSum.StylePriority.UseFont = false;
            this.xPctToTtlSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToTtlSum.Summary = xrSummary4;
            this.xPctToTtlSum.Text = "10%";
            this.xPctToTtlSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToTtlSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToTtlSum_SummaryGetResult);
            this.xPctToTtlSum.SummaryReset += new EventHandler(this.xPctToTtlSum_SummaryReset);
            // 
            // xQtySum
            // 
            this.xQtySum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xQtySum.LocationFloat = new DevExpress.Utils.PointFloat(170.5417F, 10.00001F);
            this.xQtySum.Name = "xQtySum";
            this.xQtySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtySum.SizeF = new System.Drawing.SizeF(75.00002F, 19.5F);
            this.xQtySum.StylePriority.UseFont = false;
            this.xQtySum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xQtySum.Summary = xrSummary5;
            this.xQtySum.Text = "123";
            this.xQtySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(169.33F, 19.5F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Total";
            // 
            // xrLine2
            // 
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(700F, 7.999992F);
            // 
            // xRetailSum
            // 
            this.xRetailSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(470.875F, 10.00001F);
            this.xRetailSum.Name = "xRetailSum";
            this.xRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetailSum.SizeF = new System.Drawing.SizeF(90.99997F, 19.5F);
            this.xRetailSum.StylePriority.UseFont = false;
            this.xRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xRetailSum.Summary = xrSummary6;
            this.xRetailSum.Text = "123.00";
            this.xRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToRetailSum
            // 
            this.xPctToRetailSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(562.8751F, 10.00001F);
            this.xPctToRetailSum.Name = "xPctToRetailSum";
            this.xPctToRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToRetailSum.SizeF = new System.Drawing.SizeF(65F, 19.5F);
            this.xPctToRetailSum.StylePriority.UseFont = false;
            this.xPctToRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToRetailSum.Summary = xrSummary7;
            this.xPctToRetailSum.Text = "10%";
            this.xPctToRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToRetailSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToRetailSum_SummaryGetResult);
            this.xPctToRetailSum.SummaryReset += new EventHandler(this.xPctToRetailSum_SummaryReset);
            // 
            // xrRetailVendor
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(75, 75, 75, 75);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Divides the quantity total by itself, so the result is 1 and prints as "100%" whenever
        /// TotalQty is nonzero. A zero total throws, the empty catch swallows it, and the footer
        /// shows 0%.
        /// </summary>
        void xPctToTtlSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            decimal value = 0;
            try {
                value = Convert.ToDecimal(qtySum) / Convert.ToDecimal(qtySum);
            } catch { }
            e.Result = value;
            e.Handled = true;
        }

        /// <summary>
        /// Runs when the summary range starts, before GetResult, and copies in the quantity total.
        /// </summary>
        void xPctToTtlSum_SummaryReset(object sender, EventArgs e) {
            qtySum = TotalQty;
        }
        /// <summary>
        /// Same scheme as the quantity share: the cost total divided by itself gives 1, or 0 when
        /// the total is zero.
        /// </summary>
        void xPctToAmtSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            decimal value = 0;
            try {
                value = costAmt / costAmt;
            } catch { }
            e.Result = value;
            e.Handled = true;
        }

        /// <summary>
        /// Loads the cost total for the share computed above.
        /// </summary>
        void xPctToAmtSum_SummaryReset(object sender, EventArgs e) {
            costAmt = TotalAmount;
        }
        /// <summary>
        /// Retail total divided by itself gives 1, shown as "100%"; a zero total is caught and
        /// gives 0.
        /// </summary>
        void xPctToRetailSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            decimal value = 0;
            try {
                value = retailAmt / retailAmt;
            }
            catch { }
            e.Result = value;
            e.Handled = true;
        }

        /// <summary>
        /// Loads the retail total for the share computed above.
        /// </summary>
        void xPctToRetailSum_SummaryReset(object sender, EventArgs e) {
            retailAmt = TotalRetail;
        }
        /// <summary>
        /// Margin as a fraction of retail. For example, retail 1000 and cost 600 give a margin of
        /// 400, and 400 / 1000 = 0.4 prints as "40.00%". A zero TotalRetail throws, is caught, and
        /// yields 0.
        /// </summary>
        void xMarginSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            decimal value = 0;
            try {
                value = margin / TotalRetail;
            }
            catch { }
            e.Result = value;
            e.Handled = true;
        }

        /// <summary>
        /// Computes the overall margin in currency from the stored totals; GetResult then divides
        /// it by retail.
        /// </summary>
        void xMarginSum_SummaryReset(object sender, EventArgs e) {
            margin = TotalRetail - TotalAmount;
        }
    }
}
