namespace WindowsApplication2.Reports
{
    partial class xrRetailMarkdownSellThru
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xlGroup2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xlGroup1;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlSku;
        private DevExpress.XtraReports.UI.XRLabel xlReceived;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownSellThruPerc;
        private DevExpress.XtraReports.UI.XRLabel xlSellThruPerc;
        private DevExpress.XtraReports.UI.XRLabel xlSoldSinceMarkdown;
        private DevExpress.XtraReports.UI.XRLabel xlMargin;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownPerc;
        private DevExpress.XtraReports.UI.XRLabel xlLastMarkdownDate;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3;
        private DevExpress.XtraReports.UI.XRLabel xlDaysOnFloor;
        private DevExpress.XtraReports.UI.XRLabel xlMarginPerc;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownSellThruPercLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandSum;
        private DevExpress.XtraReports.UI.XRLabel xlQuantitySum;
        private DevExpress.XtraReports.UI.XRLabel xlReceivedSum;
        private DevExpress.XtraReports.UI.XRLabel xlMarginSum;
        private DevExpress.XtraReports.UI.XRLabel xlSoldSinceMarkdownSum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3Sum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xlGroup2Footer;
        private DevExpress.XtraReports.UI.XRLabel xlMarginPercSum;
        private DevExpress.XtraReports.UI.XRLabel xlLastMarkdownDateMax;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownSellThruPercSum;
        private DevExpress.XtraReports.UI.XRLabel xlSellThruPercSum;
        private DevExpress.XtraReports.UI.XRLabel xlGroup1Footer;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlReceived_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlMarginPerc_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlSellThruPerc_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownSellThruPerc_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlLastMarkdownDate_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3_gf1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlMargin_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlSoldSinceMarkdown_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2_gf1;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel;
        private DevExpress.XtraReports.UI.XRLabel xAddOn;
        private DevExpress.XtraReports.UI.XRLabel xAddOn2;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel2;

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
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary21 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary22 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary26 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xAddOn2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOn = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDaysOnFloor = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownSellThruPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSellThruPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSoldSinceMarkdown = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMargin = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastMarkdownDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSku = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownSellThruPercLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlGroup1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlGroup2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlGroup1Footer = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceived_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPerc_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSellThruPerc_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownSellThruPerc_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastMarkdownDate_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xlQtyWeek1_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMargin_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSoldSinceMarkdown_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlSellThruPercSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownSellThruPercSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastMarkdownDateMax = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPercSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroup2Footer = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceivedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSoldSinceMarkdownSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek1Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAddOn2,
            this.xAddOn,
            this.xlDaysOnFloor,
            this.xlMarginPerc,
            this.xlMarkdownSellThruPerc,
            this.xlSellThruPerc,
            this.xlSoldSinceMarkdown,
            this.xlMargin,
            this.xlMarkdownPerc,
            this.xlLastMarkdownDate,
            this.xlQtyWeek4,
            this.xlQtyWeek1,
            this.xlQtyWeek2,
            this.xlQtyWeek3,
            this.xlReceived,
            this.xlQuantity,
            this.xlOnHand,
            this.xlAttribute,
            this.xlSize,
            this.xlSku});
            this.Detail.HeightF = 14.83332F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAddOn2
            // 
            this.xAddOn2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddOn2.LocationFloat = new DevExpress.Utils.PointFloat(274.7571F, 0F);
            this.xAddOn2.Name = "xAddOn2";
            this.xAddOn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn2.SizeF = new System.Drawing.SizeF(65F, 14.67F);
            this.xAddOn2.StylePriority.UseFont = false;
            this.xAddOn2.Text = "Summer 2012";
            // 
            // xAddOn
            // 
            this.xAddOn.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddOn.LocationFloat = new DevExpress.Utils.PointFloat(209.757F, 0F);
            this.xAddOn.Name = "xAddOn";
            this.xAddOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn.SizeF = new System.Drawing.SizeF(65F, 14.67F);
            this.xAddOn.StylePriority.UseFont = false;
            this.xAddOn.Text = "Summer 2012";
            // 
            // xlDaysOnFloor
            // 
            this.xlDaysOnFloor.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlDaysOnFloor.LocationFloat = new DevExpress.Utils.PointFloat(841.315F, 0F);
            this.xlDaysOnFloor.Name = "xlDaysOnFloor";
            this.xlDaysOnFloor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDaysOnFloor.SizeF = new System.Drawing.SizeF(35.92F, 14.67F);
            this.xlDaysOnFloor.StylePriority.UseFont = false;
            this.xlDaysOnFloor.StylePriority.UseTextAlignment = false;
            this.xlDaysOnFloor.Text = "123.00";
            this.xlDaysOnFloor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginPerc
            // 
            this.xlMarginPerc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarginPerc.LocationFloat = new DevExpress.Utils.PointFloat(469.8223F, 0F);
            this.xlMarginPerc.Name = "xlMarginPerc";
            this.xlMarginPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPerc.SizeF = new System.Drawing.SizeF(35.91998F, 14.67001F);
            this.xlMarginPerc.StylePriority.UseFont = false;
            this.xlMarginPerc.StylePriority.UseTextAlignment = false;
            this.xlMarginPerc.Text = "123.00";
            this.xlMarginPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarkdownSellThruPerc
            // 
            this.xlMarkdownSellThruPerc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarkdownSellThruPerc.LocationFloat = new DevExpress.Utils.PointFloat(589.8949F, 0F);
            this.xlMarkdownSellThruPerc.Name = "xlMarkdownSellThruPerc";
            this.xlMarkdownSellThruPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownSellThruPerc.SizeF = new System.Drawing.SizeF(35.91669F, 14.67001F);
            this.xlMarkdownSellThruPerc.StylePriority.UseFont = false;
            this.xlMarkdownSellThruPerc.StylePriority.UseTextAlignment = false;
            this.xlMarkdownSellThruPerc.Text = "123.00%";
            this.xlMarkdownSellThruPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSellThruPerc
            // 
            this.xlSellThruPerc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSellThruPerc.LocationFloat = new DevExpress.Utils.PointFloat(625.8115F, 0F);
            this.xlSellThruPerc.Name = "xlSellThruPerc";
            this.xlSellThruPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSellThruPerc.SizeF = new System.Drawing.SizeF(35.91675F, 14.67001F);
            this.xlSellThruPerc.StylePriority.UseFont = false;
            this.xlSellThruPerc.StylePriority.UseTextAlignment = false;
            this.xlSellThruPerc.Text = "123.00";
            this.xlSellThruPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSoldSinceMarkdown
            // 
            this.xlSoldSinceMarkdown.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSoldSinceMarkdown.LocationFloat = new DevExpress.Utils.PointFloat(553.9782F, 0F);
            this.xlSoldSinceMarkdown.Name = "xlSoldSinceMarkdown";
            this.xlSoldSinceMarkdown.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSoldSinceMarkdown.SizeF = new System.Drawing.SizeF(35.91666F, 14.67001F);
            this.xlSoldSinceMarkdown.StylePriority.UseFont = false;
            this.xlSoldSinceMarkdown.StylePriority.UseTextAlignment = false;
            this.xlSoldSinceMarkdown.Text = "123.00";
            this.xlSoldSinceMarkdown.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMargin
            // 
            this.xlMargin.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMargin.LocationFloat = new DevExpress.Utils.PointFloat(433.9024F, 0.1633008F);
            this.xlMargin.Name = "xlMargin";
            this.xlMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMargin.SizeF = new System.Drawing.SizeF(35.92001F, 14.67001F);
            this.xlMargin.StylePriority.UseFont = false;
            this.xlMargin.StylePriority.UseTextAlignment = false;
            this.xlMargin.Text = "123.00";
            this.xlMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarkdownPerc
            // 
            this.xlMarkdownPerc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarkdownPerc.LocationFloat = new DevExpress.Utils.PointFloat(805.395F, 0F);
            this.xlMarkdownPerc.Name = "xlMarkdownPerc";
            this.xlMarkdownPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownPerc.SizeF = new System.Drawing.SizeF(35.92004F, 14.67001F);
            this.xlMarkdownPerc.StylePriority.UseFont = false;
            this.xlMarkdownPerc.StylePriority.UseTextAlignment = false;
            this.xlMarkdownPerc.Text = "123.00";
            this.xlMarkdownPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlLastMarkdownDate
            // 
            this.xlLastMarkdownDate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlLastMarkdownDate.LocationFloat = new DevExpress.Utils.PointFloat(505.7421F, 0F);
            this.xlLastMarkdownDate.Name = "xlLastMarkdownDate";
            this.xlLastMarkdownDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastMarkdownDate.SizeF = new System.Drawing.SizeF(48.23615F, 14.67001F);
            this.xlLastMarkdownDate.StylePriority.UseFont = false;
            this.xlLastMarkdownDate.StylePriority.UseTextAlignment = false;
            this.xlLastMarkdownDate.Text = "12/12/2012";
            this.xlLastMarkdownDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek4
            // 
            this.xlQtyWeek4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek4.LocationFloat = new DevExpress.Utils.PointFloat(769.4782F, 0.1633008F);
            this.xlQtyWeek4.Name = "xlQtyWeek4";
            this.xlQtyWeek4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4.SizeF = new System.Drawing.SizeF(35.91675F, 14.67001F);
            this.xlQtyWeek4.StylePriority.UseFont = false;
            this.xlQtyWeek4.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek4.Text = "123.00";
            this.xlQtyWeek4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek1
            // 
            this.xlQtyWeek1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek1.LocationFloat = new DevExpress.Utils.PointFloat(661.7282F, 0F);
            this.xlQtyWeek1.Name = "xlQtyWeek1";
            this.xlQtyWeek1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1.SizeF = new System.Drawing.SizeF(35.91663F, 14.67001F);
            this.xlQtyWeek1.StylePriority.UseFont = false;
            this.xlQtyWeek1.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek1.Text = "123.00";
            this.xlQtyWeek1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2
            // 
            this.xlQtyWeek2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek2.LocationFloat = new DevExpress.Utils.PointFloat(697.6448F, 0F);
            this.xlQtyWeek2.Name = "xlQtyWeek2";
            this.xlQtyWeek2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2.SizeF = new System.Drawing.SizeF(35.91669F, 14.67001F);
            this.xlQtyWeek2.StylePriority.UseFont = false;
            this.xlQtyWeek2.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek2.Text = "123.00";
            this.xlQtyWeek2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3
            // 
            this.xlQtyWeek3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek3.LocationFloat = new DevExpress.Utils.PointFloat(733.5615F, 0F);
            this.xlQtyWeek3.Name = "xlQtyWeek3";
            this.xlQtyWeek3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3.SizeF = new System.Drawing.SizeF(35.91663F, 14.67001F);
            this.xlQtyWeek3.StylePriority.UseFont = false;
            this.xlQtyWeek3.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek3.Text = "123.00";
            this.xlQtyWeek3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlReceived
            // 
            this.xlReceived.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlReceived.LocationFloat = new DevExpress.Utils.PointFloat(402.6732F, 0F);
            this.xlReceived.Name = "xlReceived";
            this.xlReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceived.SizeF = new System.Drawing.SizeF(31.22913F, 14.67F);
            this.xlReceived.StylePriority.UseFont = false;
            this.xlReceived.StylePriority.UseTextAlignment = false;
            this.xlReceived.Text = "123.00";
            this.xlReceived.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantity
            // 
            this.xlQuantity.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(371.4441F, 0F);
            this.xlQuantity.Name = "xlQuantity";
            this.xlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity.SizeF = new System.Drawing.SizeF(31.22914F, 14.67F);
            this.xlQuantity.StylePriority.UseFont = false;
            this.xlQuantity.StylePriority.UseTextAlignment = false;
            this.xlQuantity.Text = "123.00";
            this.xlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHand
            // 
            this.xlOnHand.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlOnHand.LocationFloat = new DevExpress.Utils.PointFloat(340.2149F, 0F);
            this.xlOnHand.Name = "xlOnHand";
            this.xlOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand.SizeF = new System.Drawing.SizeF(31.22916F, 14.67F);
            this.xlOnHand.StylePriority.UseFont = false;
            this.xlOnHand.StylePriority.UseTextAlignment = false;
            this.xlOnHand.Text = "123.00";
            this.xlOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAttribute
            // 
            this.xlAttribute.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(159.9306F, 0F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(49.8264F, 14.67F);
            this.xlAttribute.StylePriority.UseFont = false;
            this.xlAttribute.Text = "[Attribute]";
            // 
            // xlSize
            // 
            this.xlSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(109.9306F, 0F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(49.82639F, 14.67F);
            this.xlSize.StylePriority.UseFont = false;
            this.xlSize.Text = "[Size]";
            // 
            // xlSku
            // 
            this.xlSku.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSku.LocationFloat = new DevExpress.Utils.PointFloat(20.00001F, 0F);
            this.xlSku.Name = "xlSku";
            this.xlSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSku.SizeF = new System.Drawing.SizeF(89.93055F, 14.67F);
            this.xlSku.StylePriority.UseFont = false;
            this.xlSku.Text = "123456789012345";
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAddOnLabel2,
            this.xAddOnLabel,
            this.xrLine1,
            this.xrLabel18,
            this.xrLabel15,
            this.xlMarkdownSellThruPercLabel,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel17,
            this.xrLabel12,
            this.xrLabel19,
            this.xrLabel10,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xEndDate,
            this.mReportTitle,
            this.xStartDate,
            this.xCompanyName,
            this.xrLabel16});
            this.PageHeader.HeightF = 119.0557F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xAddOnLabel2
            // 
            this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(274.7571F, 79.86559F);
            this.xAddOnLabel2.Name = "xAddOnLabel2";
            this.xAddOnLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel2.SizeF = new System.Drawing.SizeF(65F, 36.19F);
            this.xAddOnLabel2.StylePriority.UseFont = false;
            this.xAddOnLabel2.StylePriority.UseTextAlignment = false;
            this.xAddOnLabel2.Text = "Season Code";
            this.xAddOnLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xAddOnLabel
            // 
            this.xAddOnLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.757F, 79.8611F);
            this.xAddOnLabel.Name = "xAddOnLabel";
            this.xAddOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel.SizeF = new System.Drawing.SizeF(65F, 36.19F);
            this.xAddOnLabel.StylePriority.UseFont = false;
            this.xAddOnLabel.StylePriority.UseTextAlignment = false;
            this.xAddOnLabel.Text = "Season Code";
            this.xAddOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(20.00001F, 116.9723F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(776.6038F, 2.083366F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(841.315F, 79.86113F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(35.92004F, 36.19444F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Days On Floor";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(625.8115F, 79.8611F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Sell %";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xlMarkdownSellThruPercLabel
            // 
            this.xlMarkdownSellThruPercLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlMarkdownSellThruPercLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarkdownSellThruPercLabel.LocationFloat = new DevExpress.Utils.PointFloat(589.8949F, 79.8611F);
            this.xlMarkdownSellThruPercLabel.Name = "xlMarkdownSellThruPercLabel";
            this.xlMarkdownSellThruPercLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownSellThruPercLabel.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xlMarkdownSellThruPercLabel.StylePriority.UseBorders = false;
            this.xlMarkdownSellThruPercLabel.StylePriority.UseFont = false;
            this.xlMarkdownSellThruPercLabel.StylePriority.UseTextAlignment = false;
            this.xlMarkdownSellThruPercLabel.Text = "Mkdn Sell %";
            this.xlMarkdownSellThruPercLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(553.9782F, 79.8611F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Sold Since Mkdn";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(433.9024F, 79.8611F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(35.91992F, 36.19444F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Margin";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(469.8223F, 79.8611F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(35.92001F, 36.19444F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "M%";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(805.395F, 79.8611F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(35.92004F, 36.19444F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Disc %";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(505.7423F, 79.86113F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(48.23618F, 36.19444F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Last MD";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(769.4782F, 79.8611F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(35.91675F, 36.19444F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Wk4";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(661.7282F, 79.86113F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Wk1";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(697.6448F, 79.85668F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Wk2";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(733.5615F, 79.86113F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(35.91669F, 36.19444F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Wk3";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(402.6732F, 79.86113F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(31.22916F, 36.19444F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Rcvd";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(371.4441F, 79.8611F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(31.22914F, 36.19444F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Sold";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(340.2149F, 79.8611F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(31.22917F, 36.19444F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "OH";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 79.86111F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(89.93056F, 36.19444F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Sku";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(109.9306F, 79.86111F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(49.82639F, 36.19444F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Size";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(159.9306F, 79.86111F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(49.8264F, 36.19444F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Color";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(462.5F, 50F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(900F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(337.5F, 50F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(900F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(437.5F, 50F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "To";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xlGroup1});
            this.GroupHeader1.HeightF = 18.66666F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 15.58333F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(867.235F, 3.083325F);
            // 
            // xlGroup1
            // 
            this.xlGroup1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlGroup1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xlGroup1.Name = "xlGroup1";
            this.xlGroup1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup1.SizeF = new System.Drawing.SizeF(590.9722F, 14.66666F);
            this.xlGroup1.StylePriority.UseFont = false;
            this.xlGroup1.StylePriority.UseTextAlignment = false;
            this.xlGroup1.Text = "[Group 1 Field]";
            this.xlGroup1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlGroup2});
            this.GroupHeader2.HeightF = 21.52778F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xlGroup2
            // 
            this.xlGroup2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlGroup2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlGroup2.Name = "xlGroup2";
            this.xlGroup2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup2.SizeF = new System.Drawing.SizeF(590.9722F, 14.66666F);
            this.xlGroup2.StylePriority.UseFont = false;
            this.xlGroup2.StylePriority.UseTextAlignment = false;
            this.xlGroup2.Text = "[Group 2 Field]";
            this.xlGroup2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlGroup1Footer,
            this.xlOnHand_gf1,
            this.xlQuantity_gf1,
            this.xlReceived_gf1,
            this.xlMarginPerc_gf1,
            this.xlSellThruPerc_gf1,
            this.xlMarkdownSellThruPerc_gf1,
            this.xlLastMarkdownDate_gf1,
            this.xlQtyWeek4_gf1,
            this.xlQtyWeek3_gf1,
            this.xrLine4,
            this.xlQtyWeek1_gf1,
            this.xlMargin_gf1,
            this.xlSoldSinceMarkdown_gf1,
            this.xlQtyWeek2_gf1});
            this.GroupFooter1.HeightF = 17.67016F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xlGroup1Footer
            // 
            this.xlGroup1Footer.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlGroup1Footer.LocationFloat = new DevExpress.Utils.PointFloat(211.5345F, 3.000132F);
            this.xlGroup1Footer.Name = "xlGroup1Footer";
            this.xlGroup1Footer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup1Footer.SizeF = new System.Drawing.SizeF(128.6805F, 14.67003F);
            this.xlGroup1Footer.StylePriority.UseFont = false;
            this.xlGroup1Footer.Text = "[Group 1 Footer]";
            // 
            // xlOnHand_gf1
            // 
            this.xlOnHand_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlOnHand_gf1.LocationFloat = new DevExpress.Utils.PointFloat(340.2151F, 3.000005F);
            this.xlOnHand_gf1.Name = "xlOnHand_gf1";
            this.xlOnHand_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand_gf1.SizeF = new System.Drawing.SizeF(31.22916F, 14.66999F);
            this.xlOnHand_gf1.StylePriority.UseFont = false;
            this.xlOnHand_gf1.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHand_gf1.Summary = xrSummary1;
            this.xlOnHand_gf1.Text = "123.00";
            this.xlOnHand_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantity_gf1
            // 
            this.xlQuantity_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQuantity_gf1.LocationFloat = new DevExpress.Utils.PointFloat(371.4436F, 3F);
            this.xlQuantity_gf1.Name = "xlQuantity_gf1";
            this.xlQuantity_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity_gf1.SizeF = new System.Drawing.SizeF(31.22914F, 14.66999F);
            this.xlQuantity_gf1.StylePriority.UseFont = false;
            this.xlQuantity_gf1.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQuantity_gf1.Summary = xrSummary2;
            this.xlQuantity_gf1.Text = "123.00";
            this.xlQuantity_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlReceived_gf1
            // 
            this.xlReceived_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlReceived_gf1.LocationFloat = new DevExpress.Utils.PointFloat(402.6727F, 3F);
            this.xlReceived_gf1.Name = "xlReceived_gf1";
            this.xlReceived_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceived_gf1.SizeF = new System.Drawing.SizeF(31.22913F, 14.66999F);
            this.xlReceived_gf1.StylePriority.UseFont = false;
            this.xlReceived_gf1.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlReceived_gf1.Summary = xrSummary3;
            this.xlReceived_gf1.Text = "123.00";
            this.xlReceived_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginPerc_gf1
            // 
            this.xlMarginPerc_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarginPerc_gf1.LocationFloat = new DevExpress.Utils.PointFloat(469.8217F, 3F);
            this.xlMarginPerc_gf1.Name = "xlMarginPerc_gf1";
            this.xlMarginPerc_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPerc_gf1.SizeF = new System.Drawing.SizeF(35.91998F, 14.67F);
            this.xlMarginPerc_gf1.StylePriority.UseFont = false;
            this.xlMarginPerc_gf1.StylePriority.UseTextAlignment = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginPerc_gf1.Summary = xrSummary4;
            this.xlMarginPerc_gf1.Text = "123.00";
            this.xlMarginPerc_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarginPerc_gf1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercSum_GF1_SummaryGetResult);
            this.xlMarginPerc_gf1.SummaryReset += new System.EventHandler(this.xlMarginPercSum_GF1_SummaryReset);
            this.xlMarginPerc_gf1.SummaryRowChanged += new System.EventHandler(this.xlMarginPercSum_GF1_SummaryRowChanged);
            // 
            // xlSellThruPerc_gf1
            // 
            this.xlSellThruPerc_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSellThruPerc_gf1.LocationFloat = new DevExpress.Utils.PointFloat(625.8113F, 3F);
            this.xlSellThruPerc_gf1.Name = "xlSellThruPerc_gf1";
            this.xlSellThruPerc_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSellThruPerc_gf1.SizeF = new System.Drawing.SizeF(35.91675F, 14.67F);
            this.xlSellThruPerc_gf1.StylePriority.UseFont = false;
            this.xlSellThruPerc_gf1.StylePriority.UseTextAlignment = false;
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSellThruPerc_gf1.Summary = xrSummary5;
            this.xlSellThruPerc_gf1.Text = "123.00";
            this.xlSellThruPerc_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlSellThruPerc_gf1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlSellThruPercSum_GF1_SummaryGetResult);
            this.xlSellThruPerc_gf1.SummaryReset += new System.EventHandler(this.xlSellThruPercSum_GF1_SummaryReset);
            this.xlSellThruPerc_gf1.SummaryRowChanged += new System.EventHandler(this.xlSellThruPercSum_GF1_SummaryRowChanged);
            // 
            // xlMarkdownSellThruPerc_gf1
            // 
            this.xlMarkdownSellThruPerc_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMarkdownSellThruPerc_gf1.LocationFloat = new DevExpress.Utils.PointFloat(589.8946F, 3F);
            this.xlMarkdownSellThruPerc_gf1.Name = "xlMarkdownSellThruPerc_gf1";
            this.xlMarkdownSellThruPerc_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownSellThruPerc_gf1.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlMarkdownSellThruPerc_gf1.StylePriority.UseFont = false;
            this.xlMarkdownSellThruPerc_gf1.StylePriority.UseTextAlignment = false;
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarkdownSellThruPerc_gf1.Summary = xrSummary6;
            this.xlMarkdownSellThruPerc_gf1.Text = "123.00";
            this.xlMarkdownSellThruPerc_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarkdownSellThruPerc_gf1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarkdownSellThruPercSum_GF1_SummaryGetResult);
            this.xlMarkdownSellThruPerc_gf1.SummaryReset += new System.EventHandler(this.xlMarkdownSellThruPercSum_GF1_SummaryReset);
            this.xlMarkdownSellThruPerc_gf1.SummaryRowChanged += new System.EventHandler(this.xlMarkdownSellThruPercSum_GF1_SummaryRowChanged);
            // 
            // xlLastMarkdownDate_gf1
            // 
            this.xlLastMarkdownDate_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlLastMarkdownDate_gf1.LocationFloat = new DevExpress.Utils.PointFloat(505.7418F, 3F);
            this.xlLastMarkdownDate_gf1.Name = "xlLastMarkdownDate_gf1";
            this.xlLastMarkdownDate_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastMarkdownDate_gf1.SizeF = new System.Drawing.SizeF(48.23615F, 14.67F);
            this.xlLastMarkdownDate_gf1.StylePriority.UseFont = false;
            this.xlLastMarkdownDate_gf1.StylePriority.UseTextAlignment = false;
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlLastMarkdownDate_gf1.Summary = xrSummary7;
            this.xlLastMarkdownDate_gf1.Text = "12/12/2012";
            this.xlLastMarkdownDate_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLastMarkdownDate_gf1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlLastMarkdownDateMax_GF1_SummaryGetResult);
            this.xlLastMarkdownDate_gf1.SummaryReset += new System.EventHandler(this.xlLastMarkdownDateMax_GF1_SummaryReset);
            this.xlLastMarkdownDate_gf1.SummaryRowChanged += new System.EventHandler(this.xlLastMarkdownDateMax_GF1_SummaryRowChanged);
            // 
            // xlQtyWeek4_gf1
            // 
            this.xlQtyWeek4_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek4_gf1.LocationFloat = new DevExpress.Utils.PointFloat(769.4781F, 3.000109F);
            this.xlQtyWeek4_gf1.Name = "xlQtyWeek4_gf1";
            this.xlQtyWeek4_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4_gf1.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlQtyWeek4_gf1.StylePriority.UseFont = false;
            this.xlQtyWeek4_gf1.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek4_gf1.Summary = xrSummary8;
            this.xlQtyWeek4_gf1.Text = "123.00";
            this.xlQtyWeek4_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3_gf1
            // 
            this.xlQtyWeek3_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek3_gf1.LocationFloat = new DevExpress.Utils.PointFloat(733.5616F, 3F);
            this.xlQtyWeek3_gf1.Name = "xlQtyWeek3_gf1";
            this.xlQtyWeek3_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3_gf1.SizeF = new System.Drawing.SizeF(35.91663F, 14.67F);
            this.xlQtyWeek3_gf1.StylePriority.UseFont = false;
            this.xlQtyWeek3_gf1.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek3_gf1.Summary = xrSummary9;
            this.xlQtyWeek3_gf1.Text = "123.00";
            this.xlQtyWeek3_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(340.2147F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(537.8972F, 2.166653F);
            // 
            // xlQtyWeek1_gf1
            // 
            this.xlQtyWeek1_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek1_gf1.LocationFloat = new DevExpress.Utils.PointFloat(661.7281F, 3F);
            this.xlQtyWeek1_gf1.Name = "xlQtyWeek1_gf1";
            this.xlQtyWeek1_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1_gf1.SizeF = new System.Drawing.SizeF(35.91663F, 14.67F);
            this.xlQtyWeek1_gf1.StylePriority.UseFont = false;
            this.xlQtyWeek1_gf1.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek1_gf1.Summary = xrSummary10;
            this.xlQtyWeek1_gf1.Text = "123.00";
            this.xlQtyWeek1_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMargin_gf1
            // 
            this.xlMargin_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlMargin_gf1.LocationFloat = new DevExpress.Utils.PointFloat(433.9019F, 3F);
            this.xlMargin_gf1.Name = "xlMargin_gf1";
            this.xlMargin_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMargin_gf1.SizeF = new System.Drawing.SizeF(35.92001F, 14.67F);
            this.xlMargin_gf1.StylePriority.UseFont = false;
            this.xlMargin_gf1.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMargin_gf1.Summary = xrSummary11;
            this.xlMargin_gf1.Text = "123.00";
            this.xlMargin_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSoldSinceMarkdown_gf1
            // 
            this.xlSoldSinceMarkdown_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlSoldSinceMarkdown_gf1.LocationFloat = new DevExpress.Utils.PointFloat(553.978F, 3F);
            this.xlSoldSinceMarkdown_gf1.Name = "xlSoldSinceMarkdown_gf1";
            this.xlSoldSinceMarkdown_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSoldSinceMarkdown_gf1.SizeF = new System.Drawing.SizeF(35.91666F, 14.67F);
            this.xlSoldSinceMarkdown_gf1.StylePriority.UseFont = false;
            this.xlSoldSinceMarkdown_gf1.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSoldSinceMarkdown_gf1.Summary = xrSummary12;
            this.xlSoldSinceMarkdown_gf1.Text = "123.00";
            this.xlSoldSinceMarkdown_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2_gf1
            // 
            this.xlQtyWeek2_gf1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlQtyWeek2_gf1.LocationFloat = new DevExpress.Utils.PointFloat(697.6448F, 3F);
            this.xlQtyWeek2_gf1.Name = "xlQtyWeek2_gf1";
            this.xlQtyWeek2_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2_gf1.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlQtyWeek2_gf1.StylePriority.UseFont = false;
            this.xlQtyWeek2_gf1.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek2_gf1.Summary = xrSummary13;
            this.xlQtyWeek2_gf1.Text = "123.00";
            this.xlQtyWeek2_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlSellThruPercSum,
            this.xlMarkdownSellThruPercSum,
            this.xlLastMarkdownDateMax,
            this.xlMarginPercSum,
            this.xrLabel21,
            this.xlGroup2Footer,
            this.xlOnHandSum,
            this.xlQuantitySum,
            this.xlReceivedSum,
            this.xlMarginSum,
            this.xlSoldSinceMarkdownSum,
            this.xlQtyWeek2Sum,
            this.xlQtyWeek1Sum,
            this.xlQtyWeek4Sum,
            this.xlQtyWeek3Sum,
            this.xrLine3});
            this.GroupFooter2.HeightF = 17.70834F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlSellThruPercSum
            // 
            this.xlSellThruPercSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSellThruPercSum.LocationFloat = new DevExpress.Utils.PointFloat(625.8115F, 3.000005F);
            this.xlSellThruPercSum.Name = "xlSellThruPercSum";
            this.xlSellThruPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSellThruPercSum.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlSellThruPercSum.StylePriority.UseFont = false;
            this.xlSellThruPercSum.StylePriority.UseTextAlignment = false;
            xrSummary14.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSellThruPercSum.Summary = xrSummary14;
            this.xlSellThruPercSum.Text = "123.00";
            this.xlSellThruPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlSellThruPercSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlSellThruPercSum_SummaryGetResult);
            this.xlSellThruPercSum.SummaryReset += new System.EventHandler(this.xlSellThruPercSum_SummaryReset);
            this.xlSellThruPercSum.SummaryRowChanged += new System.EventHandler(this.xlSellThruPercSum_SummaryRowChanged);
            // 
            // xlMarkdownSellThruPercSum
            // 
            this.xlMarkdownSellThruPercSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMarkdownSellThruPercSum.LocationFloat = new DevExpress.Utils.PointFloat(589.8949F, 3.000005F);
            this.xlMarkdownSellThruPercSum.Name = "xlMarkdownSellThruPercSum";
            this.xlMarkdownSellThruPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownSellThruPercSum.SizeF = new System.Drawing.SizeF(35.91666F, 14.67F);
            this.xlMarkdownSellThruPercSum.StylePriority.UseFont = false;
            this.xlMarkdownSellThruPercSum.StylePriority.UseTextAlignment = false;
            xrSummary15.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarkdownSellThruPercSum.Summary = xrSummary15;
            this.xlMarkdownSellThruPercSum.Text = "123.00";
            this.xlMarkdownSellThruPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarkdownSellThruPercSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarkdownSellThruPercSum_SummaryGetResult);
            this.xlMarkdownSellThruPercSum.SummaryReset += new System.EventHandler(this.xlMarkdownSellThruPercSum_SummaryReset);
            this.xlMarkdownSellThruPercSum.SummaryRowChanged += new System.EventHandler(this.xlMarkdownSellThruPercSum_SummaryRowChanged);
            // 
            // xlLastMarkdownDateMax
            // 
            this.xlLastMarkdownDateMax.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlLastMarkdownDateMax.LocationFloat = new DevExpress.Utils.PointFloat(505.7424F, 3.038343F);
            this.xlLastMarkdownDateMax.Name = "xlLastMarkdownDateMax";
            this.xlLastMarkdownDateMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastMarkdownDateMax.SizeF = new System.Drawing.SizeF(48.23615F, 14.67F);
            this.xlLastMarkdownDateMax.StylePriority.UseFont = false;
            this.xlLastMarkdownDateMax.StylePriority.UseTextAlignment = false;
            xrSummary16.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlLastMarkdownDateMax.Summary = xrSummary16;
            this.xlLastMarkdownDateMax.Text = "12/12/2012";
            this.xlLastMarkdownDateMax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLastMarkdownDateMax.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlLastMarkdownDateMax_SummaryGetResult);
            this.xlLastMarkdownDateMax.SummaryReset += new System.EventHandler(this.xlLastMarkdownDateMax_SummaryReset);
            this.xlLastMarkdownDateMax.SummaryRowChanged += new System.EventHandler(this.xlLastMarkdownDateMax_SummaryRowChanged);
            // 
            // xlMarginPercSum
            // 
            this.xlMarginPercSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMarginPercSum.LocationFloat = new DevExpress.Utils.PointFloat(469.8224F, 3.000005F);
            this.xlMarginPercSum.Name = "xlMarginPercSum";
            this.xlMarginPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPercSum.SizeF = new System.Drawing.SizeF(35.92001F, 14.67F);
            this.xlMarginPercSum.StylePriority.UseFont = false;
            this.xlMarginPercSum.StylePriority.UseTextAlignment = false;
            xrSummary17.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginPercSum.Summary = xrSummary17;
            this.xlMarginPercSum.Text = "123.00";
            this.xlMarginPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarginPercSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercSum_SummaryGetResult);
            this.xlMarginPercSum.SummaryReset += new System.EventHandler(this.xlMarginPercSum_SummaryReset);
            this.xlMarginPercSum.SummaryRowChanged += new System.EventHandler(this.xlMarginPercSum_SummaryRowChanged);
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(101.2502F, 3.000005F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(49.82639F, 14.67F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Totals for";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGroup2Footer
            // 
            this.xlGroup2Footer.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlGroup2Footer.LocationFloat = new DevExpress.Utils.PointFloat(151.0765F, 3.000005F);
            this.xlGroup2Footer.Name = "xlGroup2Footer";
            this.xlGroup2Footer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup2Footer.SizeF = new System.Drawing.SizeF(128.6805F, 14.67F);
            this.xlGroup2Footer.StylePriority.UseFont = false;
            this.xlGroup2Footer.Text = "[Group 2 Footer]";
            // 
            // xlOnHandSum
            // 
            this.xlOnHandSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(340.2151F, 3.038343F);
            this.xlOnHandSum.Name = "xlOnHandSum";
            this.xlOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandSum.SizeF = new System.Drawing.SizeF(31.22916F, 14.66999F);
            this.xlOnHandSum.StylePriority.UseFont = false;
            this.xlOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHandSum.Summary = xrSummary18;
            this.xlOnHandSum.Text = "123.00";
            this.xlOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantitySum
            // 
            this.xlQuantitySum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(371.4442F, 3.000005F);
            this.xlQuantitySum.Name = "xlQuantitySum";
            this.xlQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantitySum.SizeF = new System.Drawing.SizeF(31.22916F, 14.66999F);
            this.xlQuantitySum.StylePriority.UseFont = false;
            this.xlQuantitySum.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQuantitySum.Summary = xrSummary19;
            this.xlQuantitySum.Text = "123.00";
            this.xlQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlReceivedSum
            // 
            this.xlReceivedSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlReceivedSum.LocationFloat = new DevExpress.Utils.PointFloat(402.6726F, 2.166684F);
            this.xlReceivedSum.Name = "xlReceivedSum";
            this.xlReceivedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceivedSum.SizeF = new System.Drawing.SizeF(31.22913F, 14.66999F);
            this.xlReceivedSum.StylePriority.UseFont = false;
            this.xlReceivedSum.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlReceivedSum.Summary = xrSummary20;
            this.xlReceivedSum.Text = "123.00";
            this.xlReceivedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginSum
            // 
            this.xlMarginSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(433.9025F, 3.000005F);
            this.xlMarginSum.Name = "xlMarginSum";
            this.xlMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginSum.SizeF = new System.Drawing.SizeF(35.92001F, 14.67F);
            this.xlMarginSum.StylePriority.UseFont = false;
            this.xlMarginSum.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginSum.Summary = xrSummary21;
            this.xlMarginSum.Text = "123.00";
            this.xlMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSoldSinceMarkdownSum
            // 
            this.xlSoldSinceMarkdownSum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSoldSinceMarkdownSum.LocationFloat = new DevExpress.Utils.PointFloat(553.978F, 3.000005F);
            this.xlSoldSinceMarkdownSum.Name = "xlSoldSinceMarkdownSum";
            this.xlSoldSinceMarkdownSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSoldSinceMarkdownSum.SizeF = new System.Drawing.SizeF(35.91666F, 14.67F);
            this.xlSoldSinceMarkdownSum.StylePriority.UseFont = false;
            this.xlSoldSinceMarkdownSum.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSoldSinceMarkdownSum.Summary = xrSummary22;
            this.xlSoldSinceMarkdownSum.Text = "123.00";
            this.xlSoldSinceMarkdownSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2Sum
            // 
            this.xlQtyWeek2Sum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlQtyWeek2Sum.LocationFloat = new DevExpress.Utils.PointFloat(697.6448F, 3.000005F);
            this.xlQtyWeek2Sum.Name = "xlQtyWeek2Sum";
            this.xlQtyWeek2Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2Sum.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlQtyWeek2Sum.StylePriority.UseFont = false;
            this.xlQtyWeek2Sum.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek2Sum.Summary = xrSummary23;
            this.xlQtyWeek2Sum.Text = "123.00";
            this.xlQtyWeek2Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek1Sum
            // 
            this.xlQtyWeek1Sum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlQtyWeek1Sum.LocationFloat = new DevExpress.Utils.PointFloat(661.7281F, 3.038343F);
            this.xlQtyWeek1Sum.Name = "xlQtyWeek1Sum";
            this.xlQtyWeek1Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1Sum.SizeF = new System.Drawing.SizeF(35.91669F, 14.67F);
            this.xlQtyWeek1Sum.StylePriority.UseFont = false;
            this.xlQtyWeek1Sum.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek1Sum.Summary = xrSummary24;
            this.xlQtyWeek1Sum.Text = "123.00";
            this.xlQtyWeek1Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek4Sum
            // 
            this.xlQtyWeek4Sum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlQtyWeek4Sum.LocationFloat = new DevExpress.Utils.PointFloat(769.4781F, 2.166684F);
            this.xlQtyWeek4Sum.Name = "xlQtyWeek4Sum";
            this.xlQtyWeek4Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4Sum.SizeF = new System.Drawing.SizeF(35.92F, 14.67F);
            this.xlQtyWeek4Sum.StylePriority.UseFont = false;
            this.xlQtyWeek4Sum.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek4Sum.Summary = xrSummary25;
            this.xlQtyWeek4Sum.Text = "123.00";
            this.xlQtyWeek4Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3Sum
            // 
            this.xlQtyWeek3Sum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlQtyWeek3Sum.LocationFloat = new DevExpress.Utils.PointFloat(733.5617F, 3.038343F);
            this.xlQtyWeek3Sum.Name = "xlQtyWeek3Sum";
            this.xlQtyWeek3Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3Sum.SizeF = new System.Drawing.SizeF(35.91663F, 14.67F);
            this.xlQtyWeek3Sum.StylePriority.UseFont = false;
            this.xlQtyWeek3Sum.StylePriority.UseTextAlignment = false;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek3Sum.Summary = xrSummary26;
            this.xlQtyWeek3Sum.Text = "123.00";
            this.xlQtyWeek3Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(340.2151F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(537.8971F, 2.166653F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.xrPageInfo1,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 24.47917F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(677.2349F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Page:";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(777.2349F, 0F);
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
            // xrRetailMarkdownSellThru
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
