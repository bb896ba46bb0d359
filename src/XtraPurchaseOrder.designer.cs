namespace WindowsApplication2
{
    partial class XtraPurchaseOrder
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xQtyReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xFreight = new DevExpress.XtraReports.UI.XRLabel();
            this.xSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xSONum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSOFromText = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xVPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSName = new DevExpress.XtraReports.UI.XRLabel();
            this.xSCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xSAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCancelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xVCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xVAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xVAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xBillingTerms = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xPONum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BackColor = System.Drawing.Color.Transparent;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xQtyReceived,
            this.xExtCost,
            this.xQty,
            this.xCost,
            this.xDescription,
            this.xItemNum});
            this.Detail.HeightF = 34F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(100, 100, 0, 0, 100F);
            this.Detail.StylePriority.UseBackColor = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xQtyReceived
            // 
            this.xQtyReceived.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQtyReceived.LocationFloat = new DevExpress.Utils.PointFloat(383F, 0F);
            this.xQtyReceived.Name = "xQtyReceived";
            this.xQtyReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyReceived.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xQtyReceived.StylePriority.UseFont = false;
            this.xQtyReceived.Text = "xQtyReceived";
            // 
            // xExtCost
            // 
            this.xExtCost.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCost.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExtCost.StylePriority.UseFont = false;
            this.xExtCost.Text = "xExtCost";
            // 
            // xQty
            // 
            this.xQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQty.LocationFloat = new DevExpress.Utils.PointFloat(308F, 0F);
            this.xQty.Name = "xQty";
            this.xQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQty.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xQty.StylePriority.UseFont = false;
            this.xQty.Text = "xQty";
            // 
            // xCost
            // 
            this.xCost.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(483F, 0F);
            this.xCost.Name = "xCost";
            this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCost.SizeF = new System.Drawing.SizeF(74F, 17F);
            this.xCost.StylePriority.UseFont = false;
            this.xCost.Text = "xCost";
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(307F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(307F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "xItemNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel5});
            this.PageHeader.HeightF = 17F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(383F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(98F, 17F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Received";
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Amount";
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(308F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Qty Ordered";
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(483F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Unit Cost";
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(306F, 17F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Item Number";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 42F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(458F, 25F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(99F, 17F);
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Page:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(558F, 25F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(83F, 17F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(458F, 50F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "PO Total";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(458F, 25F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Freight:";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(458F, 8F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Sub Total:";
            // 
            // xTotal
            // 
            this.xTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(558F, 50F);
            this.xTotal.Name = "xTotal";
            this.xTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xTotal.StylePriority.UseFont = false;
            this.xTotal.Text = "xTotal";
            // 
            // xFreight
            // 
            this.xFreight.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFreight.LocationFloat = new DevExpress.Utils.PointFloat(558F, 25F);
            this.xFreight.Name = "xFreight";
            this.xFreight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFreight.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xFreight.StylePriority.UseFont = false;
            this.xFreight.Text = "xFreight";
            // 
            // xSubTotal
            // 
            this.xSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(558F, 8F);
            this.xSubTotal.Name = "xSubTotal";
            this.xSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSubTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xSubTotal.StylePriority.UseFont = false;
            this.xSubTotal.Text = "xSubTotal";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(8F, 92F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSONum,
            this.xSOFromText,
            this.xPhone,
            this.xVPhone,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xSName,
            this.xSCityStateZip,
            this.xSAddress2,
            this.xSAddress1,
            this.xrLabel4,
            this.xCancelDate,
            this.xrLabel3,
            this.xVCityStateZip,
            this.xVAddress2,
            this.xVAddress1,
            this.xrLabel2,
            this.xrLabel1,
            this.xCityStateZip,
            this.xAddress2,
            this.xAddress1,
            this.xStoreNum,
            this.xBillingTerms,
            this.xVendorName,
            this.xUserName,
            this.xOrderDate,
            this.xPONum,
            this.xCompanyName,
            this.xReportTitle});
            this.ReportHeader.HeightF = 309F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xSONum
            // 
            this.xSONum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSONum.LocationFloat = new DevExpress.Utils.PointFloat(475F, 83F);
            this.xSONum.Name = "xSONum";
            this.xSONum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSONum.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xSONum.StylePriority.UseFont = false;
            this.xSONum.Text = "xSONum";
            // 
            // xSOFromText
            // 
            this.xSOFromText.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSOFromText.LocationFloat = new DevExpress.Utils.PointFloat(392F, 83F);
            this.xSOFromText.Name = "xSOFromText";
            this.xSOFromText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSOFromText.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xSOFromText.StylePriority.UseFont = false;
            this.xSOFromText.Text = "From SO:";
            // 
            // xPhone
            // 
            this.xPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 133F);
            this.xPhone.Name = "xPhone";
            this.xPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhone.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xPhone.StylePriority.UseFont = false;
            this.xPhone.Text = "xPhone";
            // 
            // xVPhone
            // 
            this.xVPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xVPhone.Name = "xVPhone";
            this.xVPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVPhone.SizeF = new System.Drawing.SizeF(317F, 17F);
            this.xVPhone.StylePriority.UseFont = false;
            this.xVPhone.Text = "xVPhone";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(392F, 133F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "User:";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(392F, 100F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Order Date:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(392F, 67F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "PO Number:";
            // 
            // xSName
            // 
            this.xSName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSName.LocationFloat = new DevExpress.Utils.PointFloat(325F, 183F);
            this.xSName.Name = "xSName";
            this.xSName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSName.SizeF = new System.Drawing.SizeF(317F, 17F);
            this.xSName.StylePriority.UseFont = false;
            this.xSName.Text = "xSName";
            // 
            // xSCityStateZip
            // 
            this.xSCityStateZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(325F, 233F);
            this.xSCityStateZip.Name = "xSCityStateZip";
            this.xSCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSCityStateZip.SizeF = new System.Drawing.SizeF(317F, 17F);
            this.xSCityStateZip.StylePriority.UseFont = false;
            this.xSCityStateZip.Text = "xSCityStateZip";
            // 
            // xSAddress2
            // 
            this.xSAddress2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSAddress2.LocationFloat = new DevExpress.Utils.PointFloat(325F, 217F);
            this.xSAddress2.Name = "xSAddress2";
            this.xSAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSAddress2.SizeF = new System.Drawing.SizeF(317F, 16F);
            this.xSAddress2.StylePriority.UseFont = false;
            this.xSAddress2.Text = "xSAddress2";
            // 
            // xSAddress1
            // 
            this.xSAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSAddress1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 200F);
            this.xSAddress1.Name = "xSAddress1";
            this.xSAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSAddress1.SizeF = new System.Drawing.SizeF(317F, 16F);
            this.xSAddress1.StylePriority.UseFont = false;
            this.xSAddress1.Text = "xSAddress1";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(325F, 275F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(325F, 16F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Terms";
            // 
            // xCancelDate
            // 
            this.xCancelDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCancelDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 292F);
            this.xCancelDate.Name = "xCancelDate";
            this.xCancelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCancelDate.SizeF = new System.Drawing.SizeF(325F, 17F);
            this.xCancelDate.StylePriority.UseFont = false;
            this.xCancelDate.Text = "xCancelDate";
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(323F, 16F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Cancel Date";
            // 
            // xVCityStateZip
            // 
            this.xVCityStateZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233F);
            this.xVCityStateZip.Name = "xVCityStateZip";
            this.xVCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVCityStateZip.SizeF = new System.Drawing.SizeF(317F, 17F);
            this.xVCityStateZip.StylePriority.UseFont = false;
            this.xVCityStateZip.Text = "xVCityStateZip";
            // 
            // xVAddress2
            // 
            this.xVAddress2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217F);
            this.xVAddress2.Name = "xVAddress2";
            this.xVAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVAddress2.SizeF = new System.Drawing.SizeF(317F, 16F);
            this.xVAddress2.StylePriority.UseFont = false;
            this.xVAddress2.Text = "xVAddress2";
            // 
            // xVAddress1
            // 
            this.xVAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.xVAddress1.Name = "xVAddress1";
            this.xVAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVAddress1.SizeF = new System.Drawing.SizeF(317F, 16F);
            this.xVAddress1.StylePriority.UseFont = false;
            this.xVAddress1.Text = "xVAddress1";
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(325F, 158F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(325F, 25F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Ship To:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(323F, 25F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Vendor";
            // 
            // xCityStateZip
            // 
            this.xCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xCityStateZip.Name = "xCityStateZip";
            this.xCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZip.SizeF = new System.Drawing.SizeF(183F, 16F);
            this.xCityStateZip.Text = "xCityStateZip";
            // 
            // xAddress2
            // 
            this.xAddress2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xAddress2.Name = "xAddress2";
            this.xAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress2.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xAddress2.StylePriority.UseFont = false;
            this.xAddress2.Text = "xAddress2";
            // 
            // xAddress1
            // 
            this.xAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84F);
            this.xAddress1.Name = "xAddress1";
            this.xAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1.SizeF = new System.Drawing.SizeF(183F, 16F);
            this.xAddress1.StylePriority.UseFont = false;
            this.xAddress1.Text = "xAddress1";
            // 
            // xStoreNum
            // 
            this.xStoreNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.xStoreNum.Name = "xStoreNum";
            this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNum.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xStoreNum.StylePriority.UseFont = false;
            this.xStoreNum.Text = "xStoreNum";
            // 
            // xBillingTerms
            // 
            this.xBillingTerms.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xBillingTerms.LocationFloat = new DevExpress.Utils.PointFloat(325F, 292F);
            this.xBillingTerms.Name = "xBillingTerms";
            this.xBillingTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBillingTerms.SizeF = new System.Drawing.SizeF(183F, 16F);
            this.xBillingTerms.StylePriority.UseFont = false;
            this.xBillingTerms.Text = "xBillingTerms";
            // 
            // xVendorName
            // 
            this.xVendorName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVendorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 183F);
            this.xVendorName.Name = "xVendorName";
            this.xVendorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorName.SizeF = new System.Drawing.SizeF(317F, 17F);
            this.xVendorName.StylePriority.UseFont = false;
            this.xVendorName.Text = "xVendorName";
            // 
            // xUserName
            // 
            this.xUserName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(475F, 133F);
            this.xUserName.Name = "xUserName";
            this.xUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xUserName.StylePriority.UseFont = false;
            this.xUserName.Text = "xUserName";
            // 
            // xOrderDate
            // 
            this.xOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(475F, 100F);
            this.xOrderDate.Name = "xOrderDate";
            this.xOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrderDate.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xOrderDate.StylePriority.UseFont = false;
            this.xOrderDate.Text = "xOrderDate";
            // 
            // xPONum
            // 
            this.xPONum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPONum.LocationFloat = new DevExpress.Utils.PointFloat(475F, 67F);
            this.xPONum.Name = "xPONum";
            this.xPONum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPONum.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xPONum.StylePriority.UseFont = false;
            this.xPONum.Text = "xPONum";
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(650F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(650F, 42F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xTotal,
            this.xFreight,
            this.xTimeStamp,
            this.xSubTotal});
            this.ReportFooter.HeightF = 109F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 42F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraPurchaseOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DisplayName = "Purchase Order";
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 42);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xAddress2;
        private DevExpress.XtraReports.UI.XRLabel xAddress1;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLabel xOrderDate;
        private DevExpress.XtraReports.UI.XRLabel xPONum;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xExtCost;
        private DevExpress.XtraReports.UI.XRLabel xQty;
        private DevExpress.XtraReports.UI.XRLabel xCost;
        private DevExpress.XtraReports.UI.XRLabel xBillingTerms;
        private DevExpress.XtraReports.UI.XRLabel xVendorName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xVCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xVAddress2;
        private DevExpress.XtraReports.UI.XRLabel xVAddress1;
        private DevExpress.XtraReports.UI.XRLabel xCancelDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xSName;
        private DevExpress.XtraReports.UI.XRLabel xSCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xSAddress2;
        private DevExpress.XtraReports.UI.XRLabel xSAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xTotal;
        private DevExpress.XtraReports.UI.XRLabel xFreight;
        private DevExpress.XtraReports.UI.XRLabel xSubTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xQtyReceived;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xPhone;
        private DevExpress.XtraReports.UI.XRLabel xVPhone;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xSONum;
        private DevExpress.XtraReports.UI.XRLabel xSOFromText;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}
