using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Reports
{
    partial class xrSaleCouponReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlReceiptNumFull = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlReceiptDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSaleCouponName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlExtPriceG1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDiscPercG1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDiscAmtG1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlDiscAmtG3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDiscPercG3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceG3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlDiscAmtTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDiscPercTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine1,
            this.mReportTitle,
            this.xEndDate,
            this.xStartDate,
            this.xrLabel16,
            this.xCompanyName});
            this.PageHeader.HeightF = 149.125F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.125F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xrLabel7.Text = "Cashier Name";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(221.875F, 117.125F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xrLabel6.Text = "Receipt DateTime";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(25F, 117.125F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xrLabel5.Text = "Receipt Num";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(471.875F, 132.125F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Ext Price";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(346.875F, 132.125F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Disc %";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(221.875F, 132.125F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Disc Amt";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(50.00002F, 132.125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xrLabel1.Text = "SaleCoupon Name";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(50.00002F, 147.125F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(546.875F, 2F);
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(387.4999F, 57.99999F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(262.4999F, 57.99999F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(362.4999F, 57.99999F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "To";
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xlReceiptNumFull
            // 
            this.xlReceiptNumFull.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xlReceiptNumFull.Name = "xlReceiptNumFull";
            this.xlReceiptNumFull.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptNumFull.SizeF = new System.Drawing.SizeF(196.875F, 15F);
            this.xlReceiptNumFull.Text = "xlReceiptNumFull";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlReceiptDateTime,
            this.xlReceiptNumFull});
            this.GroupHeader2.HeightF = 15F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xlReceiptDateTime
            // 
            this.xlReceiptDateTime.LocationFloat = new DevExpress.Utils.PointFloat(221.875F, 0F);
            this.xlReceiptDateTime.Name = "xlReceiptDateTime";
            this.xlReceiptDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptDateTime.SizeF = new System.Drawing.SizeF(160.4167F, 15F);
            this.xlReceiptDateTime.Text = "12/12/2012 12:12:59 PM";
            // 
            // xlSaleCouponName
            // 
            this.xlSaleCouponName.LocationFloat = new DevExpress.Utils.PointFloat(50.00002F, 0F);
            this.xlSaleCouponName.Name = "xlSaleCouponName";
            this.xlSaleCouponName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSaleCouponName.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xlSaleCouponName.Text = "xlSaleCouponName";
            // 
            // xlCashier
            // 
            this.xlCashier.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlCashier.Name = "xlCashier";
            this.xlCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashier.SizeF = new System.Drawing.SizeF(154.1667F, 15F);
            this.xlCashier.Text = "xlCashier";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.xrPageInfo1,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 22.91667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Page:";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(272.2222F, 14.66667F);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCashier});
            this.GroupHeader3.HeightF = 15F;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlExtPriceG1,
            this.xlDiscPercG1,
            this.xlDiscAmtG1,
            this.xlSaleCouponName});
            this.GroupFooter1.HeightF = 15F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xlExtPriceG1
            // 
            this.xlExtPriceG1.LocationFloat = new DevExpress.Utils.PointFloat(471.875F, 0F);
            this.xlExtPriceG1.Name = "xlExtPriceG1";
            this.xlExtPriceG1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceG1.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlExtPriceG1.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceG1.Summary = xrSummary1;
            this.xlExtPriceG1.Text = "xlExtPriceG1";
            this.xlExtPriceG1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDiscPercG1
            // 
            this.xlDiscPercG1.LocationFloat = new DevExpress.Utils.PointFloat(346.875F, 0F);
            this.xlDiscPercG1.Name = "xlDiscPercG1";
            this.xlDiscPercG1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscPercG1.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscPercG1.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlDiscPercG1.Summary = xrSummary2;
            this.xlDiscPercG1.Text = "xlDiscPercG1";
            this.xlDiscPercG1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDiscAmtG1
            // 
            this.xlDiscAmtG1.LocationFloat = new DevExpress.Utils.PointFloat(221.875F, 0F);
            this.xlDiscAmtG1.Name = "xlDiscAmtG1";
            this.xlDiscAmtG1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscAmtG1.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscAmtG1.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlDiscAmtG1.Summary = xrSummary3;
            this.xlDiscAmtG1.Text = "xlDiscAmtG1";
            this.xlDiscAmtG1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xlExtPriceG3,
            this.xlDiscPercG3,
            this.xlDiscAmtG3});
            this.GroupFooter3.HeightF = 25F;
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xlDiscAmtG3
            // 
            this.xlDiscAmtG3.LocationFloat = new DevExpress.Utils.PointFloat(221.875F, 1.999982F);
            this.xlDiscAmtG3.Name = "xlDiscAmtG3";
            this.xlDiscAmtG3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscAmtG3.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscAmtG3.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlDiscAmtG3.Summary = xrSummary4;
            this.xlDiscAmtG3.Text = "xlDiscAmtG3";
            this.xlDiscAmtG3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDiscPercG3
            // 
            this.xlDiscPercG3.LocationFloat = new DevExpress.Utils.PointFloat(346.875F, 1.999982F);
            this.xlDiscPercG3.Name = "xlDiscPercG3";
            this.xlDiscPercG3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscPercG3.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscPercG3.StylePriority.UseTextAlignment = false;
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlDiscPercG3.Summary = xrSummary5;
            this.xlDiscPercG3.Text = "xlDiscPercG3";
            this.xlDiscPercG3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlDiscPercG3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlDiscPercG3_SummaryGetResult);
            this.xlDiscPercG3.SummaryReset += new System.EventHandler(this.xlDiscPercG3_SummaryReset);
            this.xlDiscPercG3.SummaryRowChanged += new System.EventHandler(this.xlDiscPercG3_SummaryRowChanged);
            // 
            // xlExtPriceG3
            // 
            this.xlExtPriceG3.LocationFloat = new DevExpress.Utils.PointFloat(471.875F, 1.999982F);
            this.xlExtPriceG3.Name = "xlExtPriceG3";
            this.xlExtPriceG3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceG3.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlExtPriceG3.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceG3.Summary = xrSummary6;
            this.xlExtPriceG3.Text = "xlExtPriceG3";
            this.xlExtPriceG3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(50.00002F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(546.875F, 2F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xlExtPriceTotal,
            this.xrLine3,
            this.xlDiscAmtTotal,
            this.xlDiscPercTotal});
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlDiscAmtTotal
            // 
            this.xlDiscAmtTotal.LocationFloat = new DevExpress.Utils.PointFloat(221.8749F, 1.999982F);
            this.xlDiscAmtTotal.Name = "xlDiscAmtTotal";
            this.xlDiscAmtTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscAmtTotal.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscAmtTotal.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlDiscAmtTotal.Summary = xrSummary7;
            this.xlDiscAmtTotal.Text = "xlDiscAmtTotal";
            this.xlDiscAmtTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDiscPercTotal
            // 
            this.xlDiscPercTotal.LocationFloat = new DevExpress.Utils.PointFloat(346.875F, 1.999982F);
            this.xlDiscPercTotal.Name = "xlDiscPercTotal";
            this.xlDiscPercTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDiscPercTotal.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlDiscPercTotal.StylePriority.UseTextAlignment = false;
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlDiscPercTotal.Summary = xrSummary8;
            this.xlDiscPercTotal.Text = "xlDiscPercTotal";
            this.xlDiscPercTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlDiscPercTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlDiscPercTotal_SummaryGetResult);
            this.xlDiscPercTotal.SummaryReset += new System.EventHandler(this.xlDiscPercTotal_SummaryReset);
            this.xlDiscPercTotal.SummaryRowChanged += new System.EventHandler(this.xlDiscPercTotal_SummaryRowChanged);
            // 
            // xlExtPriceTotal
            // 
            this.xlExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(471.8749F, 1.999982F);
            this.xlExtPriceTotal.Name = "xlExtPriceTotal";
            this.xlExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceTotal.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.xlExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlExtPriceTotal.Summary = xrSummary9;
            this.xlExtPriceTotal.Text = "xlExtPriceTotal";
            this.xlExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(49.99998F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(546.875F, 2F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(50.00002F, 1.999982F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(171.875F, 15F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Report Totals:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrSaleCouponReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.PageFooter,
            this.GroupHeader3,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRLabel mReportTitle;
        private XRLabel xEndDate;
        private XRLabel xStartDate;
        private XRLabel xrLabel16;
        private XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private XRLabel xlReceiptNumFull;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private XRLabel xlSaleCouponName;
        private XRLabel xlCashier;
        private XRLabel xlReceiptDateTime;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLabel xrLabel20;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private XRLabel xlDiscPercG1;
        private XRLabel xlDiscAmtG1;
        private XRLabel xlExtPriceG1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private XRLine xrLine2;
        private XRLabel xlExtPriceG3;
        private XRLabel xlDiscPercG3;
        private XRLabel xlDiscAmtG3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private XRLabel xrLabel11;
        private XRLabel xlExtPriceTotal;
        private XRLine xrLine3;
        private XRLabel xlDiscAmtTotal;
        private XRLabel xlDiscPercTotal;
    }
}
