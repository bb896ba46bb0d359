/*
 * Builds and previews a printed department report showing quantity on hand, cost and retail
 * amounts, each row's share of the grand totals, and margin. The caller passes the rows and grand
 * totals to PrintReport. PrintReport creates the report, runs SetupDataBindings to fill the header
 * labels, compute per-row percentages and bind every column, and then opens the preview. The
 * quantity, cost and retail footer sums use report-wide summaries. The four percentage footers use
 * custom summaries: their reset handlers copy stored totals into working fields, and their result
 * handlers turn those fields into a fraction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Drawing;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public class xrRetailDepartment : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private XRLabel xrLabel6;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private XRLabel xCompanyNameLabel;
        private XRLabel mReportTitleLabel;
        private XRLabel xrLabel35;
        private XRLabel xTimeLabel;
        private XRLabel xDateLabel;
        private XRLabel xAmount;
        private XRLabel xPctToTtlAmt;
        private XRLabel xMargin;
        private XRLabel xPctToTtl;
        private XRLine xrLine1;
        private XRLabel xDeptName;
        private XRLabel xQuantity;
        private XRLabel xAmountSum;
        private XRLabel xPctToAmtSum;
        private XRLabel xMarginSum;
        private XRLabel xPctToTtlSum;
        private XRLine xrLine2;
        private XRLabel xrLabel16;
        private XRLabel xQtySum;
        private XRLabel xRetail;
        private XRLabel xPctToRetail;
        private XRLabel xrLabel3;
        private XRLabel xrLabel5;
        private XRLabel xRetailSum;
        private XRLabel xPctToRetailSum;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grand totals supplied by the caller. They must be set before the preview starts, because
        /// the footer reset handlers read them.
        /// </summary>
        private long TotalQty = 0;
        private decimal TotalAmount = 0;
        private decimal TotalRetail = 0;
        /// <summary>
        /// Working values for the custom footer summaries. They stay zero until the matching reset
        /// handler copies a total into them.
        /// </summary>
        private long qtySum = 0;
        private decimal costAmt = 0;
        private decimal retailAmt = 0;
        private decimal margin = 0;

        public xrRetailDepartment()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xAmount = new XRLabel();
            this.xPctToTtlAmt = new XRLabel();
            this.xMargin = new XRLabel();
            this.xPctToTtl = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xDeptName = new XRLabel();
            this.xQuantity = new XRLabel();
            this.xRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.xCompanyNameLabel = new XRLabel();
            this.mReportTitleLabel = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xTimeLabel = new XRLabel();
            this.xDateLabel = new XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xAmountSum = new XRLabel();
            this.xPctToTtlSum = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel16 = new XRLabel();
            this.xQtySum = new XRLabel();
            this.xPctToAmtSum = new XRLabel();
            this.xRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPctToRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xMarginSum = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAmount,
            this.xPctToTtlAmt,
            this.xMargin,
            this.xPctToTtl,
            this.xrLine1,
            this.xDeptName,
            this.xQuantity,
            this.xRetail,
            this.xPctToRetail});
            this.Detail.HeightF = 25.00003F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(311F, 6.500021F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(91F, 18.50001F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "123.00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtlAmt
            // 
            this.xPctToTtlAmt.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToTtlAmt.LocationFloat = new DevExpress.Utils.PointFloat(401.9984F, 6.500021F);
            this.xPctToTtlAmt.Name = "xPctToTtlAmt";
            this.xPctToTtlAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtlAmt.SizeF = new System.Drawing.SizeF(62.58334F, 18.50001F);
            this.xPctToTtlAmt.StylePriority.UseFont = false;
            this.xPctToTtlAmt.StylePriority.UseTextAlignment = false;
            this.xPctToTtlAmt.Text = "10%";
            this.xPctToTtlAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMargin
            // 
            this.xMargin.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xMargin.LocationFloat = new DevExpress.Utils.PointFloat(618.162F, 6.500021F);
            this.xMargin.Name = "xMargin";
            this.xMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMargin.SizeF = new System.Drawing.SizeF(67.79F, 18.50001F);
            this.xMargin.StylePriority.UseFont = false;
            this.xMargin.StylePriority.UseTextAlignment = false;
            this.xMargin.Text = "10%";
            this.xMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtl
            // 
            this.xPctToTtl.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToTtl.LocationFloat = new DevExpress.Utils.PointFloat(247.9983F, 6.500021F);
            this.xPctToTtl.Name = "xPctToTtl";
            this.xPctToTtl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtl.SizeF = new System.Drawing.SizeF(63.00021F, 18.50001F);
            this.xPctToTtl.StylePriority.UseFont = false;
            this.xPctToTtl.StylePriority.UseTextAlignment = false;
            this.xPctToTtl.Text = "10%";
            this.xPctToTtl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(700F, 3.583333F);
            // 
            // xDeptName
            // 
            this.xDeptName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xDeptName.LocationFloat = new DevExpress.Utils.PointFloat(3F, 6.500021F);
            this.xDeptName.Name = "xDeptName";
            this.xDeptName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDeptName.SizeF = new System.Drawing.SizeF(170.0002F, 18.5F);
            this.xDeptName.StylePriority.UseFont = false;
            this.xDeptName.Text = "Vendor Name";
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(172.9982F, 6.500021F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(75.00002F, 18.50001F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.StylePriority.UseTextAlignment = false;
            this.xQuantity.Text = "123";
            this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRetail
            // 
            this.xRetail.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xRetail.LocationFloat = new DevExpress.Utils.PointFloat(464.5818F, 6.500021F);
            this.xRetail.Name = "xRetail";
            this.xRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetail.SizeF = new System.Drawing.SizeF(91F, 18.50001F);
            this.xRetail.StylePriority.UseFont = false;
            this.xRetail.StylePriority.UseTextAlignment = false;
            this.xRetail.Text = "123.00";
            this.xRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToRetail
            // 
            this.xPctToRetail.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xPctToRetail.LocationFloat = new DevExpress.Utils.PointFloat(555.5819F, 6.500021F);
            this.xPctToRetail.Name = "xPctToRetail";
            this.xPctToRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToRetail.SizeF = new System.Drawing.SizeF(62.58002F, 18.50001F);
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
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrPageInfo1,
            this.xrLabel1,
            this.xCompanyNameLabel,
            this.mReportTitleLabel,
            this.xrLabel35,
            this.xTimeLabel,
            this.xDateLabel,
            this.xrLabel3,
            this.xrLabel5});
            this.PageHeader.HeightF = 93.99999F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(247.9983F, 68.75001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(63.00021F, 19.50001F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "% to ttl";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(172.9982F, 68.75001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75.00002F, 19.50001F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty OH";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2.998225F, 68.75001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(170F, 19.49999F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Department";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(618.162F, 68.75001F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(67.79F, 19.49999F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Margin";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(401.9984F, 68.75001F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(62.58331F, 19.50001F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "% to ttl $";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(310.9983F, 68.75001F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(91F, 19.49999F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Cost Amt";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(645F, 39.66668F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.66668F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75.00002F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Printed on";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(456.8192F, 0F);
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
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(544F, 39.66668F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100.0001F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeLabel
            // 
            this.xTimeLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(150F, 39.66668F);
            this.xTimeLabel.Name = "xTimeLabel";
            this.xTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeLabel.SizeF = new System.Drawing.SizeF(100.0001F, 17F);
            this.xTimeLabel.StylePriority.UseFont = false;
            this.xTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTimeLabel.Text = "xTimeLabel";
            this.xTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 39.66668F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(75.00002F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(464.5818F, 68.75001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(91F, 19.49999F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Retail Amt";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(555.5819F, 68.75001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(62.58002F, 19.49999F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "% to ttl $";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAmountSum,
            this.xPctToTtlSum,
            this.xrLine2,
            this.xrLabel16,
            this.xQtySum,
            this.xPctToAmtSum,
            this.xRetailSum,
            this.xPctToRetailSum,
            this.xMarginSum});
            this.ReportFooter.HeightF = 43.75F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xAmountSum
            // 
            this.xAmountSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xAmountSum.LocationFloat = new DevExpress.Utils.PointFloat(311F, 10.50001F);
            this.xAmountSum.Name = "xAmountSum";
            this.xAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountSum.SizeF = new System.Drawing.SizeF(91F, 19.49999F);
            this.xAmountSum.StylePriority.UseFont = false;
            this.xAmountSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountSum.Summary = xrSummary1;
            this.xAmountSum.Text = "123.00";
            this.xAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToTtlSum
            // 
            this.xPctToTtlSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToTtlSum.LocationFloat = new DevExpress.Utils.PointFloat(247.9983F, 10.50001F);
            this.xPctToTtlSum.Name = "xPctToTtlSum";
            this.xPctToTtlSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToTtlSum.SizeF = new System.Drawing.SizeF(63.00021F, 19.49998F);
            this.xPctToTtlSum.StylePriority.UseFont = false;
            this.xPctToTtlSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToTtlSum.Summary = xrSummary2;
            this.xPctToTtlSum.Text = "10%";
            this.xPctToTtlSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToTtlSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToTtlSum_SummaryGetResult);
            this.xPctToTtlSum.SummaryReset += new EventHandler(this.xPctToTtlSum_SummaryReset);
            // 
            // xrLine2
            // 
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(699.9999F, 8.000024F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(3F, 10.50001F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(170F, 19.49999F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Total";
            // 
            // xQtySum
            // 
            this.xQtySum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xQtySum.LocationFloat = new DevExpress.Utils.PointFloat(172.9982F, 10.50001F);
            this.xQtySum.Name = "xQtySum";
            this.xQtySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtySum.SizeF = new System.Drawing.SizeF(75.00002F, 19.49998F);
            this.xQtySum.StylePriority.UseFont = false;
            this.xQtySum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xQtySum.Summary = xrSummary3;
            this.xQtySum.Text = "123";
            this.xQtySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToAmtSum
            // 
            this.xPctToAmtSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToAmtSum.LocationFloat = new DevExpress.Utils.PointFloat(401.9984F, 10.50001F);
            this.xPctToAmtSum.Name = "xPctToAmtSum";
            this.xPctToAmtSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToAmtSum.SizeF = new System.Drawing.SizeF(62.58334F, 19.49999F);
            this.xPctToAmtSum.StylePriority.UseFont = false;
            this.xPctToAmtSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToAmtSum.Summary = xrSummary4;
            this.xPctToAmtSum.Text = "10%";
            this.xPctToAmtSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToAmtSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToAmtSum_SummaryGetResult);
            this.xPctToAmtSum.SummaryReset += new EventHandler(this.xPctToAmtSum_SummaryReset);
            // 
            // xRetailSum
            // 
            this.xRetailSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(464.5818F, 10.50001F);
            this.xRetailSum.Name = "xRetailSum";
            this.xRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetailSum.SizeF = new System.Drawing.SizeF(91F, 19.49999F);
            this.xRetailSum.StylePriority.UseFont = false;
            this.xRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xRetailSum.Summary = xrSummary5;
            this.xRetailSum.Text = "123.00";
            this.xRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPctToRetailSum
            // 
            this.xPctToRetailSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xPctToRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(555.5819F, 10.50001F);
            this.xPctToRetailSum.Name = "xPctToRetailSum";
            this.xPctToRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPctToRetailSum.SizeF = new System.Drawing.SizeF(62.58002F, 19.49999F);
            this.xPctToRetailSum.StylePriority.UseFont = false;
            this.xPctToRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xPctToRetailSum.Summary = xrSummary6;
            this.xPctToRetailSum.Text = "10%";
            this.xPctToRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPctToRetailSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xPctToRetailSum_SummaryGetResult);
            this.xPctToRetailSum.SummaryReset += new EventHandler(this.xPctToRetailSum_SummaryReset);
            // 
            // xMarginSum
            // 
            this.xMarginSum.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(618.1617F, 10.50001F);
            this.xMarginSum.Name = "xMarginSum";
            this.xMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginSum.SizeF = new System.Drawing.SizeF(67.79F, 19.49999F);
            this.xMarginSum.StylePriority.UseFont = false;
            this.xMarginSum.StylePriority.UseTextAlignment = false;
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMarginSum.Summary = xrSummary7;
            this.xMarginSum.Text = "10%";
            this.xMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginSum_SummaryGetResult);
            this.xMarginSum.SummaryReset += new EventHandler(this.xMarginSum_SummaryReset);
            // 
            // xrRetailDepartment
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

        #endregion

        /// <summary>
        /// Each call builds a new report instance, so the total and working fields never carry over
        /// between prints.
        /// </summary>
        public static void PrintReport(List<cRetailDepartmentData> pDataReport, long totalQty, decimal totalAmt, decimal totalRetail)
        {
            xrRetailDepartment rpt = new xrRetailDepartment();
            rpt.SetupDataBindings(pDataReport, totalQty, totalAmt, totalRetail);
            rpt.ShowPreviewDialog();
        }

        private void SetupDataBindings(List<cRetailDepartmentData> pDataReport, long totalQty, decimal totalAmt, decimal totalRetail)
        {
            this.mReportTitleLabel.Text = "Department Report";
            this.xCompanyNameLabel.Text = cCompany.CompanyName;
            // Date and time are captured once, at setup, rather than as each page renders.
            this.xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            this.xTimeLabel.Text = DateTime.Now.ToLongTimeString();
            this.TotalQty = totalQty;
            this.TotalAmount = totalAmt;
            this.TotalRetail = totalRetail;

            foreach (cRetailDepartmentData data in pDataReport)
            {
                // Each share is a fraction of its grand total. It stays 0 when the division
                // throws, for example when the total is zero. Quantity 25 of a total of 200 gives
                // 0.125, which the binding format below shows as 12.50%.
                decimal pctToQty = 0; 
                try { pctToQty = Convert.ToDecimal(data.Quantity) / Convert.ToDecimal(TotalQty); }
                catch { }
                decimal pctToCost = 0; 
                try { pctToCost = (decimal)data.CostAmount / (decimal)TotalAmount; }
                catch { }
                decimal pctToRetail = 0; 
                try { pctToRetail = (decimal)data.RetailAmount / (decimal)TotalRetail; }
                catch { }
                // The computed shares are written back into the caller's row objects, so the
                // passed list is changed in place.
                data.PerctToTotalQty = pctToQty;
                data.PerctToCostAmt = pctToCost;
                data.PerctToRetailAmt = pctToRetail;
            }
            // Footer labels bind the same fields as the detail labels, so their summaries have
            // values to aggregate.
            this.DataSource = pDataReport;
            this.xDeptName.DataBindings.Add("Text", this.DataSource, "DeptName");
            this.xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity", "{0:G}");
            this.xPctToTtl.DataBindings.Add("Text", this.DataSource, "PerctToTotalQty", "{0:0.00%}");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "CostAmount", "{0:c}");
            this.xRetail.DataBindings.Add("Text", this.DataSource, "RetailAmount", "{0:c}");
            this.xPctToTtlAmt.DataBindings.Add("Text", this.DataSource, "PerctToCostAmt", "{0:0.00%}");
            this.xPctToRetail.DataBindings.Add("Text", this.DataSource, "PerctToRetailAmt", "{0:0.00%}");
            this.xMargin.DataBindings.Add("Text", this.DataSource, "Margin", "{0:0.00%}");

            this.xQtySum.DataBindings.Add("Text", this.DataSource, "Quantity", "{0:#,#}");
            this.xAmountSum.DataBindings.Add("Text", this.DataSource, "CostAmount", "{0:c}");
            this.xRetailSum.DataBindings.Add("Text", this.DataSource, "RetailAmount", "{0:c}");
            this.xPctToTtlSum.DataBindings.Add("Text", this.DataSource, "PerctToTotalQty", "{0:0.00%}");
            this.xPctToAmtSum.DataBindings.Add("Text", this.DataSource, "PerctToCostAmt", "{0:0.00%}");
            this.xPctToRetailSum.DataBindings.Add("Text", this.DataSource, "PerctToRetailAmt", "{0:0.00%}");
            this.xMarginSum.DataBindings.Add("Text", this.DataSource, "Margin", "{0:0.00%}");

            // These summary format strings decide how the footer totals print. The three share
            // totals use no decimals, so a value of 1 prints as 100%.
            xQtySum.Summary.FormatString = "{0:#,#}";
            xAmountSum.Summary.FormatString = "{0:c}";
            xRetailSum.Summary.FormatString = "{0:c}";
            xPctToTtlSum.Summary.FormatString = "{0:0%}";
            xPctToAmtSum.Summary.FormatString = "{0:0%}";
            xPctToRetailSum.Summary.FormatString = "{0:0%}";
            xMarginSum.Summary.FormatString = "{0:0.00%}";
        }

        /// <summary>
        /// Divides the reset quantity total by itself. The result is 1 (100%) for any nonzero
        /// total, and 0 when the total is zero and the caught division throws. Setting Handled
        /// makes the summary show this result.
        /// </summary>
        private void xPctToTtlSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal pctToQty = 0;
            try { pctToQty = Convert.ToDecimal(qtySum) / Convert.ToDecimal(qtySum); }
            catch { }
            e.Result = pctToQty;
            e.Handled = true;
        }

        /// <summary>
        /// Runs when the report-wide summary starts, loading the total that the result handler
        /// divides.
        /// </summary>
        private void xPctToTtlSum_SummaryReset(object sender, EventArgs e)
        {
            qtySum = TotalQty;
        }

        /// <summary>
        /// Follows the quantity pattern with the cost total: 1 when it is nonzero, otherwise 0.
        /// </summary>
        private void xPctToAmtSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal pctToCost = 0;
            try { pctToCost = (decimal)costAmt / (decimal)costAmt; }
            catch { }
            e.Result = pctToCost;
            e.Handled = true;
        }

        /// <summary>
        /// Loads the cost grand total before the result handler runs.
        /// </summary>
        private void xPctToAmtSum_SummaryReset(object sender, EventArgs e)
        {
            costAmt = TotalAmount;
        }

        /// <summary>
        /// Follows the quantity pattern with the retail total: 1 when it is nonzero, otherwise 0.
        /// </summary>
        private void xPctToRetailSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal pctToRetail = 0;
            try { pctToRetail = (decimal)retailAmt / (decimal)retailAmt; }
            catch { }
            e.Result = pctToRetail;
            e.Handled = true;
        }

        /// <summary>
        /// Loads the retail grand total before the result handler runs.
        /// </summary>
        private void xPctToRetailSum_SummaryReset(object sender, EventArgs e)
        {
            retailAmt = TotalRetail;
        }

        /// <summary>
        /// Gives margin as a fraction of retail. With retail 200 and cost 150, the reset stores 50,
        /// and 50 / 200 gives 0.25, printed as 25.00%. A zero retail total leaves 0.
        /// </summary>
        private void xMarginSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal pctToRetail = 0;
            try { pctToRetail = (decimal)margin / (decimal)TotalRetail; }
            catch { }
            e.Result = pctToRetail;
            e.Handled = true;
        }

        private void xMarginSum_SummaryReset(object sender, EventArgs e)
        {
            // The footer margin comes from the two grand totals, not from summing the row Margin
            // values bound to this label.
            margin = TotalRetail - TotalAmount; 
        }
    }
}
