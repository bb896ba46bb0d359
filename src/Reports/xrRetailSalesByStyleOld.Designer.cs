using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports {
    partial class xrRetailSalesByStyleOld {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The detail, header and footer tables are 990 wide. They sit inside a 1000-wide printable
        /// area, which is the 1100 page width minus two 50 margins.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Cell order and weights match the header row in xrTable1 so the columns line up. Change
        /// both rows together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xVendor;
        private DevExpress.XtraReports.UI.XRTableCell xAddOn1;
        private DevExpress.XtraReports.UI.XRTableCell xDepartment;
        private DevExpress.XtraReports.UI.XRTableCell xCategory;
        private DevExpress.XtraReports.UI.XRTableCell xAddOn2;
        private DevExpress.XtraReports.UI.XRTableCell xStyleDesc;
        private DevExpress.XtraReports.UI.XRTableCell xColor;
        private DevExpress.XtraReports.UI.XRTableCell xUnit;
        private DevExpress.XtraReports.UI.XRTableCell xAmount;
        private DevExpress.XtraReports.UI.XRTableCell xCurrentOH;
        private DevExpress.XtraReports.UI.XRTableCell xBOH;
        private DevExpress.XtraReports.UI.XRTableCell xExtCost;
        private DevExpress.XtraReports.UI.XRTableCell xMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// At run time this text is replaced by the chosen add-on field name when that name matches
        /// a company label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xAddOnLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xAddOnLabel2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel xTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xDateTo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xDateFrom;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// Its weight of about 2.016 equals the first seven detail weights added together (0.211 +
        /// 0.230 + 0.296 + 0.246 + 0.242 + 0.662 + 0.130). This keeps the totals under their
        /// columns.
        /// </summary>
        private XRTableCell xrTableCell3;
        /// <summary>
        /// These total summaries run over the whole report.
        /// </summary>
        private XRTableCell xUnitTotal;
        private XRTableCell xAmountTotal;
        private XRTableCell xCurrentOHTotal;
        private XRTableCell xBOHTotal;
        private XRTableCell xExtCostTotal;
        /// <summary>
        /// This cell uses a custom summary. Its value comes from the three xMarginTotal_Summary
        /// handlers in the report class.
        /// </summary>
        private XRTableCell xMarginTotal;
        private XRLine xrLine2;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrCustomSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrCustomSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xVendor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAddOn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.xCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAddOn2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xStyleDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xCurrentOH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xBOH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xExtCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.xMargin = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateTo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAddOnLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xUnitTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xCurrentOHTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xBOHTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xExtCostTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xMarginTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 17.70833F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.BorderWidth = 0;
            this.xrTable2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(990F, 15F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorderDashStyle = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseBorderWidth = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xVendor,
            this.xAddOn1,
            this.xDepartment,
            this.xCategory,
            this.xAddOn2,
            this.xStyleDesc,
            this.xColor,
            this.xUnit,
            this.xAmount,
            this.xCurrentOH,
            this.xBOH,
            this.xExtCost,
            this.xMargin});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xVendor
            // 
            this.xVendor.Name = "xVendor";
            this.xVendor.Text = "Vendor";
            this.xVendor.Weight = 0.21081723902775684D;
            // 
            // xAddOn1
            // 
            this.xAddOn1.Name = "xAddOn1";
            this.xAddOn1.Text = "Summer 2012";
            this.xAddOn1.Weight = 0.22956742213322565D;
            // 
            // xDepartment
            // 
            this.xDepartment.Name = "xDepartment";
            this.xDepartment.Text = "Men\'s Accesoris";
            this.xDepartment.Weight = 0.29615355506310087D;
            // 
            // xCategory
            // 
            this.xCategory.Name = "xCategory";
            this.xCategory.Text = "Category";
            this.xCategory.Weight = 0.24615406623253458D;
            // 
            // xAddOn2
            // 
            this.xAddOn2.Name = "xAddOn2";
            this.xAddOn2.Text = "Summer 2012";
            this.xAddOn2.Weight = 0.24182701521653405D;
            // 
            // xStyleDesc
            // 
            this.xStyleDesc.Name = "xStyleDesc";
            this.xStyleDesc.Text = "Style Description";
            this.xStyleDesc.Weight = 0.6617790415837215D;
            // 
            // xColor
            // 
            this.xColor.Name = "xColor";
            this.xColor.Text = "Color";
            this.xColor.Weight = 0.12998784285325274D;
            // 
            // xUnit
            // 
            this.xUnit.Name = "xUnit";
            this.xUnit.StylePriority.UseFont = false;
            this.xUnit.StylePriority.UseTextAlignment = false;
            this.xUnit.Text = "1000";
            this.xUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xUnit.Weight = 0.15625030238811788D;
            // 
            // xAmount
            // 
            this.xAmount.Name = "xAmount";
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "123456.00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xAmount.Weight = 0.1706130953568679D;
            // 
            // xCurrentOH
            // 
            this.xCurrentOH.Name = "xCurrentOH";
            this.xCurrentOH.StylePriority.UseTextAlignment = false;
            this.xCurrentOH.Text = "1000";
            this.xCurrentOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCurrentOH.Weight = 0.1612377291459304D;
            // 
            // xBOH
            // 
            this.xBOH.Name = "xBOH";
            this.xBOH.StylePriority.UseTextAlignment = false;
            this.xBOH.Text = "1000";
            this.xBOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xBOH.Weight = 0.13061901716085575D;
            // 
            // xExtCost
            // 
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.StylePriority.UseTextAlignment = false;
            this.xExtCost.Text = "123456.00";
            this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xExtCost.Weight = 0.17468390395091132D;
            // 
            // xMargin
            // 
            this.xMargin.Name = "xMargin";
            this.xMargin.StylePriority.UseTextAlignment = false;
            this.xMargin.Text = "99.99";
            this.xMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMargin.Weight = 0.16030976988719053D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel3,
            this.xDateLabel,
            this.xrLabel35,
            this.mReportTitleLabel,
            this.xCompanyNameLabel,
            this.xTimeLabel,
            this.xDateTo,
            this.xrLabel1,
            this.xDateFrom,
            this.xrLabel5,
            this.xrTable1,
            this.xrLine1});
            this.PageHeader.HeightF = 106.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(945.4724F, 37.5F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(126.125F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Transaction Dates:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 37.5F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(75F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(845.4724F, 37.5F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReportTitleLabel
            // 
            this.mReportTitleLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.mReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitleLabel.Name = "mReportTitleLabel";
            this.mReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitleLabel.SizeF = new System.Drawing.SizeF(586.6252F, 33F);
            this.mReportTitleLabel.StylePriority.UseFont = false;
            this.mReportTitleLabel.StylePriority.UseTextAlignment = false;
            this.mReportTitleLabel.Text = "mReportTitleLabel";
            this.mReportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(756.2917F, 0F);
            this.xCompanyNameLabel.Name = "xCompanyNameLabel";
            this.xCompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyNameLabel.SizeF = new System.Drawing.SizeF(242.7084F, 33.66666F);
            this.xCompanyNameLabel.StylePriority.UseFont = false;
            this.xCompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.xCompanyNameLabel.Text = "xCompanyNameLabel";
            this.xCompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xTimeLabel
            // 
            this.xTimeLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(150F, 37.5F);
            this.xTimeLabel.Name = "xTimeLabel";
            this.xTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTimeLabel.StylePriority.UseFont = false;
            this.xTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTimeLabel.Text = "xTimeLabel";
            this.xTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateTo
            // 
            this.xDateTo.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateTo.LocationFloat = new DevExpress.Utils.PointFloat(214.5832F, 57F);
            this.xDateTo.Name = "xDateTo";
            this.xDateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateTo.SizeF = new System.Drawing.SizeF(88.4166F, 17F);
            this.xDateTo.StylePriority.UseFont = false;
            this.xDateTo.StylePriority.UseTextAlignment = false;
            this.xDateTo.Text = "Date To";
            this.xDateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Printed on";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateFrom
            // 
            this.xDateFrom.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateFrom.LocationFloat = new DevExpress.Utils.PointFloat(126.375F, 57F);
            this.xDateFrom.Name = "xDateFrom";
            this.xDateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateFrom.SizeF = new System.Drawing.SizeF(70.62506F, 17F);
            this.xDateFrom.StylePriority.UseFont = false;
            this.xDateFrom.StylePriority.UseTextAlignment = false;
            this.xDateFrom.Text = "Date From";
            this.xDateFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(197F, 57F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(17.58327F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "-";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable1.BorderWidth = 0;
            this.xrTable1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.41667F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(990F, 15F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorderDashStyle = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xAddOnLabel1,
            this.xrTableCell2,
            this.xrTableCell8,
            this.xAddOnLabel2,
            this.xrTableCell6,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Vendor";
            this.xrTableCell1.Weight = 0.21081721613957327D;
            // 
            // xAddOnLabel1
            // 
            this.xAddOnLabel1.Name = "xAddOnLabel1";
            this.xAddOnLabel1.Text = "Add On Filed1";
            this.xAddOnLabel1.Weight = 0.22956749079777644D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Department";
            this.xrTableCell2.Weight = 0.29615346351036653D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Category";
            this.xrTableCell8.Weight = 0.2461541120089017D;
            // 
            // xAddOnLabel2
            // 
            this.xAddOnLabel2.Name = "xAddOnLabel2";
            this.xAddOnLabel2.Text = "Add On Filed2";
            this.xAddOnLabel2.Weight = 0.2418270381047176D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Style Description";
            this.xrTableCell6.Weight = 0.661778961475079D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Color";
            this.xrTableCell4.Weight = 0.12998785429734455D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Sales U";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell5.Weight = 0.15625033672039323D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Sales $";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell10.Weight = 0.17061309535686792D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Current OH";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell9.Weight = 0.16123754604046164D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "BOH";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell11.Weight = 0.13061883405538702D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Ext. Cost";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell12.Weight = 0.1746842701618488D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Margin %";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell13.Weight = 0.16030978133128232D;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 2.083336F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrLine2});
            this.ReportFooter.HeightF = 43.75F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable3.BorderWidth = 0;
            this.xrTable3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.083336F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(990F, 15F);
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorderDashStyle = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseBorderWidth = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xUnitTotal,
            this.xAmountTotal,
            this.xCurrentOHTotal,
            this.xBOHTotal,
            this.xExtCostTotal,
            this.xMarginTotal});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "Total:";
            this.xrTableCell3.Weight = 2.016286180863012D;
            // 
            // xUnitTotal
            // 
            this.xUnitTotal.Name = "xUnitTotal";
            this.xUnitTotal.StylePriority.UseFont = false;
            this.xUnitTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xUnitTotal.Summary = xrSummary1;
            this.xUnitTotal.Text = "1000";
            this.xUnitTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xUnitTotal.Weight = 0.15625030363523018D;
            // 
            // xAmountTotal
            // 
            this.xAmountTotal.Name = "xAmountTotal";
            this.xAmountTotal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountTotal.Summary = xrSummary2;
            this.xAmountTotal.Text = "123456.00";
            this.xAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xAmountTotal.Weight = 0.1706130953568679D;
            // 
            // xCurrentOHTotal
            // 
            this.xCurrentOHTotal.Name = "xCurrentOHTotal";
            this.xCurrentOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCurrentOHTotal.Summary = xrSummary3;
            this.xCurrentOHTotal.Text = "1000";
            this.xCurrentOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCurrentOHTotal.Weight = 0.1612377291459304D;
            // 
            // xBOHTotal
            // 
            this.xBOHTotal.Name = "xBOHTotal";
            this.xBOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xBOHTotal.Summary = xrSummary4;
            this.xBOHTotal.Text = "1000";
            this.xBOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xBOHTotal.Weight = 0.13061901716085575D;
            // 
            // xExtCostTotal
            // 
            this.xExtCostTotal.Name = "xExtCostTotal";
            this.xExtCostTotal.StylePriority.UseTextAlignment = false;
            xrCustomSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtCostTotal.Summary = xrCustomSummary1;
            this.xExtCostTotal.Text = "123456.00";
            this.xExtCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xExtCostTotal.Weight = 0.17468390395091132D;
            // 
            // xMarginTotal
            // 
            this.xMarginTotal.Name = "xMarginTotal";
            this.xMarginTotal.StylePriority.UseTextAlignment = false;
            xrCustomSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrCustomSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMarginTotal.Summary = xrCustomSummary3;
            this.xMarginTotal.Text = "99.99";
            this.xMarginTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginTotal.Weight = 0.16030976988719053D;
            this.xMarginTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginTotal_SummaryGetResult);
            this.xMarginTotal.SummaryReset += new System.EventHandler(this.xMarginTotal_SummaryReset);
            this.xMarginTotal.SummaryRowChanged += new System.EventHandler(this.xMarginTotal_SummaryRowChanged);
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1000F, 2.083336F);
            // 
            // xrRetailSalesByStyleOld
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

       
    }
}
