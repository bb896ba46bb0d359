/*
 * Defines a landscape sales-by-style report that lists one row per record of a
 * cSalesSummaryByStyleData list and prints report-wide totals in the footer. RunReport builds the
 * report, calls SetupDataBindings to fill the header texts and bind every detail and footer label
 * to a named property, then opens a modal preview. Most footer labels hold a report-wide summary
 * of the same column as the detail label above them. The sell-through total instead uses three
 * summary handlers that share the qtySold and beginOH fields: reset zeroes them, each row adds to
 * them, and the final result divides one by the other.
 */
using System;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Holds the designer layout of a 1100 by 850 landscape page with 50-unit margins, a page
    /// header of titles and column captions, a two-line detail band, and a one-line totals footer
    /// whose columns sit at the same x positions as the detail columns.
    /// </summary>
    public class xrRetailSalesByStyle : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // these two count the total qtySold and beginOH
        decimal qtySold = 0;
        /// <summary>
        /// Both fields are shared state for the sell-through summary handlers only. They are
        /// decimal so the ratio keeps its fraction, and they must be zeroed by the reset handler
        /// before rows are added, or a second summary pass would add onto the old totals.
        /// </summary>
        decimal beginOH = 0;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds container-owned components, so it
            // may stay null and is checked before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report is always disposed, whether or not managed resources are being
            // released.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xSellThruPct = new DevExpress.XtraReports.UI.XRLabel();
            this.xCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xOnOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xVendor = new DevExpress.XtraReports.UI.XRLabel();
            this.xDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.xBOH = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOn2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStyleNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xStyleDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOn1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xColor = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrentOH = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xLastReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateTo = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xRetailTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xSellThruPctTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xOnOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrentOHTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnitTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xBOHTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAUR = new DevExpress.XtraReports.UI.XRLabel();
            this.xAURTotal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSellThruPct,
            this.xCost,
            this.xRetail,
            this.xOnOrder,
            this.xCategory,
            this.xrLine3,
            this.xVendor,
            this.xDepartment,
            this.xBOH,
            this.xAddOn2,
            this.xStyleNum,
            this.xStyleDesc,
            this.xAddOn1,
            this.xColor,
            this.xAmount,
            this.xCurrentOH,
            this.xSize,
            this.xUnit,
            this.xLastReceived,
            this.xAUR});
            this.Detail.HeightF = 33.33333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xSellThruPct
            // 
            this.xSellThruPct.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xSellThruPct.LocationFloat = new DevExpress.Utils.PointFloat(829.2084F, 0F);
            this.xSellThruPct.Name = "xSellThruPct";
            this.xSellThruPct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSellThruPct.SizeF = new System.Drawing.SizeF(55.00006F, 13F);
            this.xSellThruPct.StylePriority.UseFont = false;
            this.xSellThruPct.StylePriority.UseTextAlignment = false;
            this.xSellThruPct.Text = "Sell Thru %";
            this.xSellThruPct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCost
            // 
            this.xCost.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(662.5417F, 0F);
            this.xCost.Name = "xCost";
            this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCost.SizeF = new System.Drawing.SizeF(58.33337F, 13F);
            this.xCost.StylePriority.UseFont = false;
            this.xCost.StylePriority.UseTextAlignment = false;
            this.xCost.Text = "123456,00";
            this.xCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRetail
            // 
            this.xRetail.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xRetail.LocationFloat = new DevExpress.Utils.PointFloat(720.8751F, 0F);
            this.xRetail.Name = "xRetail";
            this.xRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetail.SizeF = new System.Drawing.SizeF(54.16669F, 13F);
            this.xRetail.StylePriority.UseFont = false;
            this.xRetail.StylePriority.UseTextAlignment = false;
            this.xRetail.Text = "123456,00";
            this.xRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOnOrder
            // 
            this.xOnOrder.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xOnOrder.LocationFloat = new DevExpress.Utils.PointFloat(884.2084F, 0F);
            this.xOnOrder.Name = "xOnOrder";
            this.xOnOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOnOrder.SizeF = new System.Drawing.SizeF(44.79175F, 13F);
            this.xOnOrder.StylePriority.UseFont = false;
            this.xOnOrder.StylePriority.UseTextAlignment = false;
            this.xOnOrder.Text = "1,000";
            this.xOnOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCategory
            // 
            this.xCategory.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xCategory.LocationFloat = new DevExpress.Utils.PointFloat(197.625F, 14.00003F);
            this.xCategory.Name = "xCategory";
            this.xCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCategory.SizeF = new System.Drawing.SizeF(77.08334F, 12.99999F);
            this.xCategory.StylePriority.UseFont = false;
            this.xCategory.Text = "Category";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.00001F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1000F, 2.083336F);
            // 
            // xVendor
            // 
            this.xVendor.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xVendor.LocationFloat = new DevExpress.Utils.PointFloat(13.58325F, 14.00001F);
            this.xVendor.Name = "xVendor";
            this.xVendor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendor.SizeF = new System.Drawing.SizeF(85.41667F, 13.00001F);
            this.xVendor.StylePriority.UseFont = false;
            this.xVendor.Text = "Vendor";
            // 
            // xDepartment
            // 
            this.xDepartment.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xDepartment.LocationFloat = new DevExpress.Utils.PointFloat(99.00004F, 14.00003F);
            this.xDepartment.Name = "xDepartment";
            this.xDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDepartment.SizeF = new System.Drawing.SizeF(98.62502F, 12.99999F);
            this.xDepartment.StylePriority.UseFont = false;
            this.xDepartment.Text = "Department";
            // 
            // xBOH
            // 
            this.xBOH.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xBOH.LocationFloat = new DevExpress.Utils.PointFloat(627.5419F, 0F);
            this.xBOH.Name = "xBOH";
            this.xBOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBOH.SizeF = new System.Drawing.SizeF(35F, 13F);
            this.xBOH.StylePriority.UseFont = false;
            this.xBOH.StylePriority.UseTextAlignment = false;
            this.xBOH.Text = "1,000";
            this.xBOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAddOn2
            // 
            this.xAddOn2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOn2.LocationFloat = new DevExpress.Utils.PointFloat(234.4167F, 0F);
            this.xAddOn2.Name = "xAddOn2";
            this.xAddOn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn2.SizeF = new System.Drawing.SizeF(71.99994F, 13F);
            this.xAddOn2.StylePriority.UseFont = false;
            this.xAddOn2.Text = "Summer 2012";
            // 
            // xStyleNum
            // 
            this.xStyleNum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xStyleNum.LocationFloat = new DevExpress.Utils.PointFloat(306.4166F, 0F);
            this.xStyleNum.Name = "xStyleNum";
            this.xStyleNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStyleNum.SizeF = new System.Drawing.SizeF(58.33362F, 13F);
            this.xStyleNum.StylePriority.UseFont = false;
            this.xStyleNum.Text = "112456";
            // 
            // xStyleDesc
            // 
            this.xStyleDesc.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xStyleDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xStyleDesc.Name = "xStyleDesc";
            this.xStyleDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStyleDesc.SizeF = new System.Drawing.SizeF(162.4166F, 13F);
            this.xStyleDesc.StylePriority.UseFont = false;
            this.xStyleDesc.Text = "Style Description";
            // 
            // xAddOn1
            // 
            this.xAddOn1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOn1.LocationFloat = new DevExpress.Utils.PointFloat(162.4166F, 0F);
            this.xAddOn1.Name = "xAddOn1";
            this.xAddOn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn1.SizeF = new System.Drawing.SizeF(72F, 13F);
            this.xAddOn1.StylePriority.UseFont = false;
            this.xAddOn1.Text = "Summer 2012";
            // 
            // xColor
            // 
            this.xColor.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xColor.LocationFloat = new DevExpress.Utils.PointFloat(364.7502F, 0F);
            this.xColor.Name = "xColor";
            this.xColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xColor.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.xColor.StylePriority.UseFont = false;
            this.xColor.Text = "Color";
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(508.625F, 0F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(63.70847F, 13F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "123456,00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrentOH
            // 
            this.xCurrentOH.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xCurrentOH.LocationFloat = new DevExpress.Utils.PointFloat(572.3335F, 0F);
            this.xCurrentOH.Name = "xCurrentOH";
            this.xCurrentOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrentOH.SizeF = new System.Drawing.SizeF(55.20831F, 13F);
            this.xCurrentOH.StylePriority.UseFont = false;
            this.xCurrentOH.StylePriority.UseTextAlignment = false;
            this.xCurrentOH.Text = "1,000";
            this.xCurrentOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(414.7499F, 0F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(45.83334F, 13F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "Size";
            // 
            // xUnit
            // 
            this.xUnit.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xUnit.LocationFloat = new DevExpress.Utils.PointFloat(460.5833F, 0F);
            this.xUnit.Name = "xUnit";
            this.xUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnit.SizeF = new System.Drawing.SizeF(48.04181F, 13F);
            this.xUnit.StylePriority.UseFont = false;
            this.xUnit.StylePriority.UseTextAlignment = false;
            this.xUnit.Text = "1,000";
            this.xUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xLastReceived
            // 
            this.xLastReceived.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xLastReceived.LocationFloat = new DevExpress.Utils.PointFloat(929.0001F, 0F);
            this.xLastReceived.Name = "xLastReceived";
            this.xLastReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xLastReceived.SizeF = new System.Drawing.SizeF(69.99994F, 13F);
            this.xLastReceived.StylePriority.UseFont = false;
            this.xLastReceived.StylePriority.UseTextAlignment = false;
            this.xLastReceived.Text = "12/31/2012";
            this.xLastReceived.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.xrLabel2,
            this.xrLine1,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel37,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xAddOnLabel2,
            this.xAddOnLabel1,
            this.xrLabel22,
            this.xrLabel35,
            this.mReportTitleLabel,
            this.xDateLabel,
            this.xrPageInfo1,
            this.xrLabel3,
            this.xCompanyNameLabel,
            this.xDateFrom,
            this.xrLabel5,
            this.xrLabel1,
            this.xTimeLabel,
            this.xDateTo});
            this.PageHeader.HeightF = 135.4584F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 131.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 2.083336F);
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(197.625F, 118.5F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(77.08334F, 12.99999F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "Category";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(99.00004F, 118.5F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(98.62502F, 12.99999F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Department";
            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(13.58325F, 118.5F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(85.41667F, 13.00001F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.Text = "Vendor";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(884.2084F, 104.5F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(44.79169F, 13F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "On Order";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(829.2084F, 104.5F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(55F, 13F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Sell Thru %";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(929.0001F, 104.5F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(70F, 13F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Last Rcvd Date";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(720.8751F, 104.5F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(54.16669F, 13F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Retail";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(662.5417F, 104.5F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(58.33337F, 13F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Cost";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(627.5419F, 104.5F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(34.99994F, 13F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "BOH";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(572.3335F, 104.5F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(55.20831F, 13F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Current Inv";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(508.625F, 104.5F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(63.70847F, 13F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Sales $";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(460.5833F, 104.5F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(48.04187F, 13F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Sales U";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(414.7499F, 104.5F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(45.83334F, 13F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Size";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(364.7499F, 104.5F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Color";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(306.4166F, 104.5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(58.33334F, 13F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Item No.";
            // 
            // xAddOnLabel2
            // 
            this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(234.4167F, 104.5F);
            this.xAddOnLabel2.Name = "xAddOnLabel2";
            this.xAddOnLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel2.SizeF = new System.Drawing.SizeF(72F, 13F);
            this.xAddOnLabel2.StylePriority.UseFont = false;
            this.xAddOnLabel2.Text = "Season Number";
            // 
            // xAddOnLabel1
            // 
            this.xAddOnLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOnLabel1.LocationFloat = new DevExpress.Utils.PointFloat(162.4166F, 104.5F);
            this.xAddOnLabel1.Name = "xAddOnLabel1";
            this.xAddOnLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel1.SizeF = new System.Drawing.SizeF(72F, 13F);
            this.xAddOnLabel1.StylePriority.UseFont = false;
            this.xAddOnLabel1.Text = "Season Number";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.5F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(162.4166F, 13F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "Style Description";
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(845.4724F, 38.83332F);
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
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(945.4724F, 38.83332F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(126.125F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Transaction Dates:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            // xDateFrom
            // 
            this.xDateFrom.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateFrom.LocationFloat = new DevExpress.Utils.PointFloat(127F, 56F);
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
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(198F, 56F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(17.58327F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "-";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.xDateTo.LocationFloat = new DevExpress.Utils.PointFloat(215.5833F, 56.00001F);
            this.xDateTo.Name = "xDateTo";
            this.xDateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateTo.SizeF = new System.Drawing.SizeF(88.4166F, 17F);
            this.xDateTo.StylePriority.UseFont = false;
            this.xDateTo.StylePriority.UseTextAlignment = false;
            this.xDateTo.Text = "Date To";
            this.xDateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCostTotal,
            this.xRetailTotal,
            this.xSellThruPctTotal,
            this.xOnOrderTotal,
            this.xCurrentOHTotal,
            this.xUnitTotal,
            this.xBOHTotal,
            this.xAmountTotal,
            this.xrLine2,
            this.xAURTotal});
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xCostTotal
            // 
            this.xCostTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(662.5417F, 4.083347F);
            this.xCostTotal.Name = "xCostTotal";
            this.xCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCostTotal.SizeF = new System.Drawing.SizeF(58.33337F, 13F);
            this.xCostTotal.StylePriority.UseFont = false;
            this.xCostTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCostTotal.Summary = xrSummary1;
            this.xCostTotal.Text = "Cost";
            this.xCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRetailTotal
            // 
            this.xRetailTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xRetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(720.8751F, 4.083347F);
            this.xRetailTotal.Name = "xRetailTotal";
            this.xRetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetailTotal.SizeF = new System.Drawing.SizeF(54.16675F, 13F);
            this.xRetailTotal.StylePriority.UseFont = false;
            this.xRetailTotal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xRetailTotal.Summary = xrSummary2;
            this.xRetailTotal.Text = "Retail";
            this.xRetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSellThruPctTotal
            // 
            this.xSellThruPctTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xSellThruPctTotal.LocationFloat = new DevExpress.Utils.PointFloat(829.2084F, 4.083347F);
            this.xSellThruPctTotal.Name = "xSellThruPctTotal";
            this.xSellThruPctTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSellThruPctTotal.SizeF = new System.Drawing.SizeF(55.00006F, 13F);
            this.xSellThruPctTotal.StylePriority.UseFont = false;
            this.xSellThruPctTotal.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xSellThruPctTotal.Summary = xrSummary3;
            this.xSellThruPctTotal.Text = "Sell Thru %";
            this.xSellThruPctTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xSellThruPctTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xSellThruPctTotal_SummaryGetResult);
            this.xSellThruPctTotal.SummaryReset += new System.EventHandler(this.xSellThruPctTotal_SummaryReset);
            this.xSellThruPctTotal.SummaryRowChanged += new System.EventHandler(this.xSellThruPctTotal_SummaryRowChanged);
            // 
            // xOnOrderTotal
            // 
            this.xOnOrderTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xOnOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(884.2084F, 4.083347F);
            this.xOnOrderTotal.Name = "xOnOrderTotal";
            this.xOnOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOnOrderTotal.SizeF = new System.Drawing.SizeF(44.79181F, 13F);
            this.xOnOrderTotal.StylePriority.UseFont = false;
            this.xOnOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xOnOrderTotal.Summary = xrSummary4;
            this.xOnOrderTotal.Text = "On Order";
            this.xOnOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrentOHTotal
            // 
            this.xCurrentOHTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xCurrentOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(572.3335F, 4.083347F);
            this.xCurrentOHTotal.Name = "xCurrentOHTotal";
            this.xCurrentOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrentOHTotal.SizeF = new System.Drawing.SizeF(55.20831F, 13F);
            this.xCurrentOHTotal.StylePriority.UseFont = false;
            this.xCurrentOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCurrentOHTotal.Summary = xrSummary5;
            this.xCurrentOHTotal.Text = "Current Inv";
            this.xCurrentOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUnitTotal
            // 
            this.xUnitTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xUnitTotal.LocationFloat = new DevExpress.Utils.PointFloat(460.5833F, 4.083347F);
            this.xUnitTotal.Name = "xUnitTotal";
            this.xUnitTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnitTotal.SizeF = new System.Drawing.SizeF(48.04187F, 13F);
            this.xUnitTotal.StylePriority.UseFont = false;
            this.xUnitTotal.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xUnitTotal.Summary = xrSummary11;
            this.xUnitTotal.Text = "Sales U";
            this.xUnitTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xBOHTotal
            // 
            this.xBOHTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xBOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(627.5419F, 4.083347F);
            this.xBOHTotal.Name = "xBOHTotal";
            this.xBOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBOHTotal.SizeF = new System.Drawing.SizeF(34.99994F, 13F);
            this.xBOHTotal.StylePriority.UseFont = false;
            this.xBOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xBOHTotal.Summary = xrSummary18;
            this.xBOHTotal.Text = "BOH";
            this.xBOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmountTotal
            // 
            this.xAmountTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAmountTotal.LocationFloat = new DevExpress.Utils.PointFloat(508.625F, 4.083347F);
            this.xAmountTotal.Name = "xAmountTotal";
            this.xAmountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountTotal.SizeF = new System.Drawing.SizeF(63.70847F, 13F);
            this.xAmountTotal.StylePriority.UseFont = false;
            this.xAmountTotal.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountTotal.Summary = xrSummary19;
            this.xAmountTotal.Text = "Sales $";
            this.xAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1000F, 2.083336F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(775.0417F, 104.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(54.16669F, 13F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "AUR";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAUR
            // 
            this.xAUR.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAUR.LocationFloat = new DevExpress.Utils.PointFloat(775.0417F, 0F);
            this.xAUR.Name = "xAUR";
            this.xAUR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAUR.SizeF = new System.Drawing.SizeF(54.16669F, 13F);
            this.xAUR.StylePriority.UseFont = false;
            this.xAUR.StylePriority.UseTextAlignment = false;
            this.xAUR.Text = "123456,00";
            this.xAUR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAURTotal
            // 
            this.xAURTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAURTotal.LocationFloat = new DevExpress.Utils.PointFloat(775.0417F, 4.083347F);
            this.xAURTotal.Name = "xAURTotal";
            this.xAURTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAURTotal.SizeF = new System.Drawing.SizeF(54.16675F, 13F);
            this.xAURTotal.StylePriority.UseFont = false;
            this.xAURTotal.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAURTotal.Summary = xrSummary20;
            this.xAURTotal.Text = "AUR";
            this.xAURTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRetailSalesByStyle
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// The bands and labels below are created and placed by InitializeComponent; code in this
        /// class only changes their Text, data bindings and summary events.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel xDateFrom;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xDateTo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel2;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel1;
        private DevExpress.XtraReports.UI.XRLabel xLastReceived;
        private DevExpress.XtraReports.UI.XRLabel xSellThruPct;
        private DevExpress.XtraReports.UI.XRLabel xCost;
        private DevExpress.XtraReports.UI.XRLabel xRetail;
        private DevExpress.XtraReports.UI.XRLabel xOnOrder;
        private DevExpress.XtraReports.UI.XRLabel xCategory;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xVendor;
        private DevExpress.XtraReports.UI.XRLabel xDepartment;
        private DevExpress.XtraReports.UI.XRLabel xBOH;
        private DevExpress.XtraReports.UI.XRLabel xAddOn2;
        private DevExpress.XtraReports.UI.XRLabel xStyleNum;
        private DevExpress.XtraReports.UI.XRLabel xStyleDesc;
        private DevExpress.XtraReports.UI.XRLabel xAddOn1;
        private DevExpress.XtraReports.UI.XRLabel xColor;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.XRLabel xCurrentOH;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xUnit;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xRetailTotal;
        private DevExpress.XtraReports.UI.XRLabel xSellThruPctTotal;
        private DevExpress.XtraReports.UI.XRLabel xOnOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xCurrentOHTotal;
        private DevExpress.XtraReports.UI.XRLabel xUnitTotal;
        private DevExpress.XtraReports.UI.XRLabel xBOHTotal;
        private DevExpress.XtraReports.UI.XRLabel xAmountTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xAUR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xAURTotal;

        public xrRetailSalesByStyle()
        {
            // Builds all bands, labels and summary objects; no data is attached until
            // SetupDataBindings runs.
            InitializeComponent();
        }

        /// <summary>
        /// Expects a fully built list, one element per detail row; an empty list gives a report
        /// with headers and footer but no detail rows.
        /// </summary>
        public static void RunReport(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cSalesSummaryByStyleData> pDataReport)
        {
            xrRetailSalesByStyle Report = new xrRetailSalesByStyle();
            // Bindings and header texts must be set before the preview, because the preview
            // renders the document straight away.
            Report.SetupDataBindings(pDataReport);
            // Shows the preview modally, so RunReport returns only after the user closes the
            // preview window.
            Report.ShowPreviewDialog();
            
        }

        /// <summary>
        /// Fills the header, attaches the list as the report's data source and binds each label by
        /// property name. Calling it twice on one report would add each binding a second time.
        /// </summary>
        private void SetupDataBindings(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cSalesSummaryByStyleData> pDataReport)
        {
            string addOn1;
            string addOn2;

            mReportTitleLabel.Text = "Sales Summary By Style";

            xCompanyNameLabel.Text = Helper_Classes.cCompany.CompanyName;

            // Print date and time are taken at setup, not at render time, so they show when the
            // report was prepared.
            xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            xTimeLabel.Text = DateTime.Now.ToLongTimeString();
            // The transaction date range comes from the saved company filter settings, not from
            // the rows themselves, so the header shows whatever range is stored there.
            xDateFrom.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xDateTo.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

            // The bindings below pass this.DataSource, so the list is assigned here before any of
            // them.
            this.DataSource = pDataReport;

            // These settings name which extra field each add-on column shows; only the header
            // captions depend on them here, while the detail values come from the AddOnFiled1 and
            // AddOnFiled2 properties.
            addOn1 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            addOn2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;

            

            // Each branch sets the caption to the company label that matched, so the caption
            // becomes addOn1 itself; if nothing matches, the designer caption "Season Number"
            // stays. The first match wins when two company labels are equal.
            if (addOn1 == Helper_Classes.cCompany.Attribute2Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.Attribute2Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.Description2Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.Description2Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.Description3Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.Description3Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.Description4Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.Description4Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.UDF1Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.UDF1Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.UDF2Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.UDF2Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.UDF3Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.UDF3Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.UDF4Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.UDF4Label;
            }
            else if (addOn1 == Helper_Classes.cCompany.UDF5Label)
            {
                xAddOnLabel1.Text = Helper_Classes.cCompany.UDF5Label;
            }
            // Same matching for the second add-on column, done on its own, so the two captions may
            // show the same label.
            if (addOn2 == Helper_Classes.cCompany.Attribute2Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.Attribute2Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.Description2Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.Description2Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.Description3Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.Description3Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.Description4Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.Description4Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.UDF1Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.UDF1Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.UDF2Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.UDF2Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.UDF3Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.UDF3Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.UDF4Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.UDF4Label;
            }
            else if (addOn2 == Helper_Classes.cCompany.UDF5Label)
            {
                xAddOnLabel2.Text = Helper_Classes.cCompany.UDF5Label;
            }

            // Binding member names are plain strings and must match the properties of
            // cSalesSummaryByStyleData exactly as spelled, including AddOnFiled1, AddOnFiled2 and
            // OnOder; a mismatched name gives no compile error.
            xVendor.DataBindings.Add("Text", this.DataSource, "Vendor");
            xDepartment.DataBindings.Add("Text", this.DataSource, "Department");
            xCategory.DataBindings.Add("Text", this.DataSource, "Category");
            xStyleNum.DataBindings.Add("Text", this.DataSource, "StyleNumber");
            xAddOn1.DataBindings.Add("Text", this.DataSource, "AddOnFiled1");
            xAddOn2.DataBindings.Add("Text", this.DataSource, "AddOnFiled2");
            xStyleDesc.DataBindings.Add("Text", this.DataSource, "StyleDescription");
            xColor.DataBindings.Add("Text", this.DataSource, "Color");
            xSize.DataBindings.Add("Text", this.DataSource, "Size");
            xUnit.DataBindings.Add("Text", this.DataSource, "SalesUnit");
            xAmount.DataBindings.Add("Text", this.DataSource, "SalesAmount");
            xCurrentOH.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            xBOH.DataBindings.Add("Text", this.DataSource, "BeginOH");
            xCost.DataBindings.Add("Text", this.DataSource, "CostAvg");
            xRetail.DataBindings.Add("Text", this.DataSource, "Retail");
            xOnOrder.DataBindings.Add("Text", this.DataSource, "OnOder");
            xSellThruPct.DataBindings.Add("Text", this.DataSource, "SellThruPct");
            // The last-received date is printed with a month/day/year pattern and no time part.
            xLastReceived.DataBindings.Add("Text", this.DataSource, "LastReceived", "{0:M/d/yyyy}");
            xAUR.DataBindings.Add("Text", this.DataSource, "RetailAvg");

            // Footer labels bind to the same columns as the detail labels, because each one's
            // report-running summary works over the bound column across all rows.
            xUnitTotal.DataBindings.Add("Text", this.DataSource, "SalesUnit");
            xAmountTotal.DataBindings.Add("Text", this.DataSource, "SalesAmount");
            xCurrentOHTotal.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            xBOHTotal.DataBindings.Add("Text", this.DataSource, "BeginOH");
            xCostTotal.DataBindings.Add("Text", this.DataSource, "CostAvg");
            xRetailTotal.DataBindings.Add("Text", this.DataSource, "Retail");
            // This binding only links the label to the data; its value comes from the custom
            // handlers below, which read SalesUnit and BeginOH themselves.
            xSellThruPctTotal.DataBindings.Add("Text", this.DataSource, "SellThruPct");
            xOnOrderTotal.DataBindings.Add("Text", this.DataSource, "OnOder");
            xAURTotal.DataBindings.Add("Text", this.DataSource, "RetailAvg");
        }

        /// <summary>
        /// Gives the footer sell-through value as total units sold divided by total beginning
        /// on-hand, rounded to two decimals. The result is a ratio, not multiplied by 100.
        /// </summary>
        private void xSellThruPctTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal result = 0;

            try
            {
                // Example: 30 units sold over a beginning on-hand of 120 gives 0.25; 7 over 30
                // gives 0.2333… and then 0.23. When beginOH is zero, decimal division throws
                // DivideByZeroException, which is caught, so the result stays 0.
                result = qtySold / beginOH;
                result = decimal.Round(result, 2);
            }
            catch
            { }

            // Handled must be true, or the summary's own result would be used instead of this
            // value.
            e.Result = result;
            e.Handled = true;
        }

        /// <summary>
        /// Called when the report-running summary starts, so the counters begin at zero for each
        /// pass over the rows.
        /// </summary>
        private void xSellThruPctTotal_SummaryReset(object sender, EventArgs e)
        {
            qtySold = 0;
            beginOH = 0;
        }

        private void xSellThruPctTotal_SummaryRowChanged(object sender, EventArgs e)
        {
            // Runs once per detail row and reads that row's values by column name.
            // Convert.ToDecimal turns a null value into 0, so such a row adds nothing to the
            // totals.
            qtySold = qtySold + Convert.ToDecimal(this.GetCurrentColumnValue("SalesUnit"));
            beginOH = beginOH + Convert.ToDecimal(this.GetCurrentColumnValue("BeginOH"));
        }
    }
}
