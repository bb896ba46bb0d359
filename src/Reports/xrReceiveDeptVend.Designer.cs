namespace WindowsApplication2.Reports
{
    partial class xrReceiveDeptVend
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xVendorAbvName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalCost = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.labelCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroupField2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroupField1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotalCostRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalQtyRF = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xItemNum,
            this.xVendorItemNum});
            this.Detail.HeightF = 18.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(116F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "12345678901234567890";
            // 
            // xVendorItemNum
            // 
            this.xVendorItemNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xVendorItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xVendorItemNum.Name = "xVendorItemNum";
            this.xVendorItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorItemNum.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xVendorItemNum.StylePriority.UseFont = false;
            this.xVendorItemNum.Text = "xVendorItemNum";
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
            // xVendorAbvName
            // 
            this.xVendorAbvName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xVendorAbvName.LocationFloat = new DevExpress.Utils.PointFloat(84.37506F, 0F);
            this.xVendorAbvName.Name = "xVendorAbvName";
            this.xVendorAbvName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorAbvName.SizeF = new System.Drawing.SizeF(134.5417F, 17F);
            this.xVendorAbvName.StylePriority.UseFont = false;
            this.xVendorAbvName.Text = "xVendorAbvName";
            // 
            // xlVendorName
            // 
            this.xlVendorName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlVendorName.LocationFloat = new DevExpress.Utils.PointFloat(218.9167F, 0F);
            this.xlVendorName.Name = "xlVendorName";
            this.xlVendorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendorName.SizeF = new System.Drawing.SizeF(154.1667F, 17F);
            this.xlVendorName.StylePriority.UseFont = false;
            this.xlVendorName.Text = "xVendorAbvName";
            // 
            // xTotalQty
            // 
            this.xTotalQty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalQty.LocationFloat = new DevExpress.Utils.PointFloat(373.0833F, 0F);
            this.xTotalQty.Name = "xTotalQty";
            this.xTotalQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalQty.SizeF = new System.Drawing.SizeF(74F, 17F);
            this.xTotalQty.StylePriority.UseFont = false;
            this.xTotalQty.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalQty.Summary = xrSummary1;
            this.xTotalQty.Text = "123456789";
            this.xTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalCost
            // 
            this.xTotalCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalCost.LocationFloat = new DevExpress.Utils.PointFloat(448.0833F, 0F);
            this.xTotalCost.Name = "xTotalCost";
            this.xTotalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCost.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalCost.StylePriority.UseFont = false;
            this.xTotalCost.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalCost.Summary = xrSummary2;
            this.xTotalCost.Text = "123456789.99";
            this.xTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.labelCostTotal,
            this.xrLabel17,
            this.xlGroupField2,
            this.xlGroupField1,
            this.xEndDate,
            this.xrLabel9,
            this.xCompanyName,
            this.xReportTitle,
            this.xTimeStamp,
            this.xStartDate});
            this.PageHeader.HeightF = 135.4584F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.4584F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 7.999992F);
            // 
            // labelCostTotal
            // 
            this.labelCostTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(456.0833F, 111.4584F);
            this.labelCostTotal.Name = "labelCostTotal";
            this.labelCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCostTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCostTotal.StylePriority.UseFont = false;
            this.labelCostTotal.StylePriority.UseTextAlignment = false;
            this.labelCostTotal.Text = "Total Cost";
            this.labelCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(380.0833F, 111.4584F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Total Qty";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGroupField2
            // 
            this.xlGroupField2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlGroupField2.LocationFloat = new DevExpress.Utils.PointFloat(218.9167F, 111.4584F);
            this.xlGroupField2.Name = "xlGroupField2";
            this.xlGroupField2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroupField2.SizeF = new System.Drawing.SizeF(154.1667F, 16F);
            this.xlGroupField2.StylePriority.UseFont = false;
            this.xlGroupField2.Text = "Vendor";
            // 
            // xlGroupField1
            // 
            this.xlGroupField1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlGroupField1.LocationFloat = new DevExpress.Utils.PointFloat(84.37506F, 111.4584F);
            this.xlGroupField1.Multiline = true;
            this.xlGroupField1.Name = "xlGroupField1";
            this.xlGroupField1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroupField1.SizeF = new System.Drawing.SizeF(134.5417F, 16F);
            this.xlGroupField1.StylePriority.UseFont = false;
            this.xlGroupField1.Text = "Vendor Abv Name\r\n";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(386.4583F, 69.79166F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(361.4583F, 69.79166F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "To";
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00001F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(261.4583F, 69.79166F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xVendorAbvName,
            this.xTotalQty,
            this.xlVendorName,
            this.xTotalCost});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalQtyRF,
            this.xTotalCostRF,
            this.xrLine2});
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(218.9167F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(325.875F, 7.999992F);
            // 
            // xTotalCostRF
            // 
            this.xTotalCostRF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalCostRF.LocationFloat = new DevExpress.Utils.PointFloat(448.0833F, 7.999992F);
            this.xTotalCostRF.Name = "xTotalCostRF";
            this.xTotalCostRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCostRF.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalCostRF.StylePriority.UseFont = false;
            this.xTotalCostRF.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:0.00}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTotalCostRF.Summary = xrSummary3;
            this.xTotalCostRF.Text = "123456789.99";
            this.xTotalCostRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalQtyRF
            // 
            this.xTotalQtyRF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalQtyRF.LocationFloat = new DevExpress.Utils.PointFloat(373.0833F, 7.999992F);
            this.xTotalQtyRF.Name = "xTotalQtyRF";
            this.xTotalQtyRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalQtyRF.SizeF = new System.Drawing.SizeF(74F, 17F);
            this.xTotalQtyRF.StylePriority.UseFont = false;
            this.xTotalQtyRF.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTotalQtyRF.Summary = xrSummary4;
            this.xTotalQtyRF.Text = "123456789";
            this.xTotalQtyRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrReceiveDeptVend
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xlVendorName;
        private DevExpress.XtraReports.UI.XRLabel xVendorAbvName;
        private DevExpress.XtraReports.UI.XRLabel xTotalCost;
        private DevExpress.XtraReports.UI.XRLabel xTotalQty;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.XRLabel xVendorItemNum;
        private DevExpress.XtraReports.UI.XRLabel xlGroupField2;
        private DevExpress.XtraReports.UI.XRLabel xlGroupField1;
        private DevExpress.XtraReports.UI.XRLabel labelCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xTotalQtyRF;
        private DevExpress.XtraReports.UI.XRLabel xTotalCostRF;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
    }
}
