/*
 * Builds a landscape DevExpress report of received inventory lines from an IdeaBlade EntityList of
 * ReceivingDetail entities, grouped by store and then by receiving number. InitializeComponent
 * lays out the bands and labels. SetDataSourceAndBindings must then attach the data, add the group
 * fields and bindings, and switch sections and cost columns on or off before the report is shown.
 * PrintPreview runs construction, setup and the preview dialog in that order.
 */
namespace WindowsApplication2.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using DevExpress.Utils;
    using System.Drawing.Drawing2D;
    using IdeaBlade.Persistence;
    using Model;
    using IdeaBlade.Persistence.Rdb;


    public class xrReceiveDetailReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The header text is filled in here rather than at setup, so the timestamp records when
        /// the report object was built, formatted with the current culture.
        /// </summary>
        public xrReceiveDetailReport() {
            InitializeComponent();
            this.xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
            this.xTimeStamp.Text = System.DateTime.Now.ToString();
        }

        /// <summary>
        /// Each call adds another group field to two bands and another set of bindings, so it runs
        /// once per report instance, as PrintPreview does.
        /// </summary>
        public void SetDataSourceAndBindings(IdeaBlade.Persistence.EntityList<ReceivingDetail> ReportData, string Title, System.DateTime start, System.DateTime end, bool Detail) {
            this.DataSource = ReportData;
            this.xReportTitle.Text = Title;
            this.xStartDate.Text = start.ToShortDateString();
            this.xEndDate.Text = end.ToShortDateString();
            // GroupHeader4 has Level 3, the outermost group, so all receipts for one store print
            // together under the store name.
            GroupField groupStore = new GroupField("ReceivingHeader.StoreName");
            this.GroupHeader4.GroupFields.Add(groupStore);
            this.xStoreNum.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.StoreName");
            // GroupHeader1 keeps the default level 0, the innermost group, so each receipt's
            // header row prints once above that receipt's lines.
            GroupField groupReceive = new GroupField("ReceivingHeader.ReceivingNum");
            this.GroupHeader1.GroupFields.Add(groupReceive);
            this.xReceiveNum.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.ReceivingNum");
            // Paths starting with ReceivingHeader reach the parent receipt through the current
            // detail row, so every line of one receipt shows the same header values.
            this.xVendorAbvName.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.VendorAbvName");
            this.xOrderDate.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.ReceiveDateTime", "{0:d}");
            this.xPONum.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.PoNumFull");
            this.xUsername.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.Employee.UserName");
            this.xTotalQty.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.TotalItemCount");
            // The format string pads to two decimals; a TotalCost of 1234.5 prints as 1234.50, and
            // ReceiveDateTime above uses {0:d} for a short date.
            this.xTotalCost.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.TotalCost", "{0:0.00}");
            this.xVendorItemNum.DataBindings.Add("Text", this.DataSource, "VendorItemNumber");
            this.xItemNum.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xAttribute2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            // Unlike ExtCost, Cost has no format string, so it prints the value's default text.
            this.xCost.DataBindings.Add("Text", this.DataSource, "Cost");
            this.xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:0.00}");

            // The bool parameter shares its name with the Detail band field, so this.Detail is
            // needed to reach the band. When the parameter is false, only the store and receipt
            // header rows print. The gray panel shading separates each receipt row from its lines
            // when they are shown.
            if (Detail) {
                this.Detail.Visible = true;
                GroupFooter1.Visible = true;
                GroupHeader3.Visible = true;
                this.panelHeader.BackColor = Color.LightGray;
            }
            else {
                this.Detail.Visible = false;
                GroupFooter1.Visible = false;
                GroupHeader3.Visible = false;
                this.panelHeader.BackColor = Color.Transparent;
            }

            // The static flag is read once, at setup. Cost values and their captions are hidden
            // together so that no column keeps a heading without data. A new cost control needs a
            // line in both branches.
            if (WindowsApplication2.Helper_Classes.cEmployee.SeeItemCost) {
                this.xCost.Visible = true;
                this.xExtCost.Visible = true;
                this.xTotalCost.Visible = true;
                this.labelCost.Visible = true;
                this.labelCostExt.Visible = true;
                this.labelCostTotal.Visible = true;
            }
            else {
                this.xCost.Visible = false;
                this.xExtCost.Visible = false;
                this.xTotalCost.Visible = false;
                this.labelCost.Visible = false;
                this.labelCostExt.Visible = false;
                this.labelCostTotal.Visible = false;
            }
        }

        /// <summary>
        /// Creates a fresh report for every call, so the bindings are set up exactly once.
        /// </summary>
        public static void PrintPreview(IdeaBlade.Persistence.EntityList<ReceivingDetail> ReportData, string Title, System.DateTime start, System.DateTime end, bool Detail) {
            xrReceiveDetailReport usedReport = new xrReceiveDetailReport();
            usedReport.SetDataSourceAndBindings(ReportData, Title, start, end, Detail);
            usedReport.ShowPreviewDialog();
        }

        /// <summary>
        /// Disposes the designer container before the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel labelCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xQuantityLabel;
        private DevExpress.XtraReports.UI.XRLabel labelCost;
        private DevExpress.XtraReports.UI.XRLabel labelCostExt;
        private DevExpress.XtraReports.UI.XRLabel xTotalQty;
        private DevExpress.XtraReports.UI.XRLabel xTotalCost;
        private DevExpress.XtraReports.UI.XRLabel xReceiveNum;
        private DevExpress.XtraReports.UI.XRLabel xOrderDate;
        private DevExpress.XtraReports.UI.XRLabel xVendorAbvName;
        private DevExpress.XtraReports.UI.XRLabel xUsername;
        private DevExpress.XtraReports.UI.XRLabel xPONum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xAttribute2;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLabel xExtCost;
        private DevExpress.XtraReports.UI.XRLabel xCost;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.XRLabel xVendorItemNum;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xGroup1Space;
        /// <summary>
        /// Holds every receipt header value, so one BackColor change shades the whole row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel panelHeader;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// The page is 1100 wide with two 50 margins, which leaves 1000 units of printable width.
        /// That matches the width of the centered title, company and timestamp labels. GroupHeader2
        /// draws a dashed rule and GroupHeader3 holds the detail column captions. GroupFooter1
        /// closes each receipt with a dashed line.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xAttribute2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.panelHeader = new DevExpress.XtraReports.UI.XRPanel();
            this.xPONum = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xUsername = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorAbvName = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiveNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantityLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCost = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCostExt = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xGroup1Space = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAttribute2,
            this.xQuantity,
            this.xExtCost,
            this.xCost,
            this.xAttribute,
            this.xSize,
            this.xDescription,
            this.xItemNum,
            this.xVendorItemNum});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAttribute2
            // 
            this.xAttribute2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xAttribute2.LocationFloat = new DevExpress.Utils.PointFloat(692F, 0F);
            this.xAttribute2.Name = "xAttribute2";
            this.xAttribute2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute2.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xAttribute2.StylePriority.UseFont = false;
            this.xAttribute2.Text = "Very Large";
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(842F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(74F, 17F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.StylePriority.UseTextAlignment = false;
            this.xQuantity.Text = "123456789";
            this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtCost
            // 
            this.xExtCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(917F, 0F);
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCost.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xExtCost.StylePriority.UseFont = false;
            this.xExtCost.StylePriority.UseTextAlignment = false;
            this.xExtCost.Text = "123456789.99";
            this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCost
            // 
            this.xCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(758F, 0F);
            this.xCost.Name = "xCost";
            this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCost.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xCost.StylePriority.UseFont = false;
            this.xCost.StylePriority.UseTextAlignment = false;
            this.xCost.Text = "123456789.99";
            this.xCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAttribute
            // 
            this.xAttribute.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(625F, 0F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xAttribute.StylePriority.UseFont = false;
            this.xAttribute.Text = "Very Large";
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "Very Large";
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(267F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(291F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(116F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "12345678901234567890";
            // 
            // xVendorItemNum
            // 
            this.xVendorItemNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xVendorItemNum.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xVendorItemNum.Name = "xVendorItemNum";
            this.xVendorItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorItemNum.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xVendorItemNum.StylePriority.UseFont = false;
            this.xVendorItemNum.Text = "xVendorItemNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLabel9,
            this.xEndDate,
            this.xStartDate,
            this.xTimeStamp,
            this.xReportTitle});
            this.PageHeader.HeightF = 91F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(492F, 67F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(517F, 67F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(392F, 67F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(1000F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelHeader});
            this.GroupHeader1.HeightF = 18F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPONum,
            this.xTotalQty,
            this.xTotalCost,
            this.xUsername,
            this.xOrderDate,
            this.xVendorAbvName,
            this.xReceiveNum});
            this.panelHeader.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.SizeF = new System.Drawing.SizeF(958F, 18F);
            // 
            // xPONum
            // 
            this.xPONum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xPONum.LocationFloat = new DevExpress.Utils.PointFloat(342F, 0F);
            this.xPONum.Name = "xPONum";
            this.xPONum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPONum.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xPONum.StylePriority.UseFont = false;
            this.xPONum.Text = "Store-WS1-1020";
            // 
            // xTotalQty
            // 
            this.xTotalQty.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xTotalQty.LocationFloat = new DevExpress.Utils.PointFloat(800F, 0F);
            this.xTotalQty.Name = "xTotalQty";
            this.xTotalQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalQty.SizeF = new System.Drawing.SizeF(74F, 17F);
            this.xTotalQty.StylePriority.UseFont = false;
            this.xTotalQty.StylePriority.UseTextAlignment = false;
            this.xTotalQty.Text = "123456789";
            this.xTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalCost
            // 
            this.xTotalCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xTotalCost.LocationFloat = new DevExpress.Utils.PointFloat(875F, 0F);
            this.xTotalCost.Name = "xTotalCost";
            this.xTotalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCost.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalCost.StylePriority.UseFont = false;
            this.xTotalCost.StylePriority.UseTextAlignment = false;
            this.xTotalCost.Text = "123456789.99";
            this.xTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUsername
            // 
            this.xUsername.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xUsername.LocationFloat = new DevExpress.Utils.PointFloat(483F, 0F);
            this.xUsername.Name = "xUsername";
            this.xUsername.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUsername.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xUsername.StylePriority.UseFont = false;
            this.xUsername.Text = "jdoe";
            // 
            // xOrderDate
            // 
            this.xOrderDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(250F, 0F);
            this.xOrderDate.Name = "xOrderDate";
            this.xOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrderDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xOrderDate.StylePriority.UseFont = false;
            this.xOrderDate.Text = "12/12/2011";
            // 
            // xVendorAbvName
            // 
            this.xVendorAbvName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xVendorAbvName.LocationFloat = new DevExpress.Utils.PointFloat(133F, 0F);
            this.xVendorAbvName.Name = "xVendorAbvName";
            this.xVendorAbvName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorAbvName.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xVendorAbvName.StylePriority.UseFont = false;
            this.xVendorAbvName.Text = "xVendorAbvName";
            // 
            // xReceiveNum
            // 
            this.xReceiveNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xReceiveNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReceiveNum.Name = "xReceiveNum";
            this.xReceiveNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiveNum.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xReceiveNum.StylePriority.UseFont = false;
            this.xReceiveNum.Text = "Store-WS1-1020";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.GroupHeader2.HeightF = 8F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(992F, 8F);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xQuantityLabel,
            this.labelCost,
            this.labelCostExt});
            this.GroupHeader3.HeightF = 16F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(683F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(65F, 16F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Attr 2";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(66F, 16F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Size";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(66F, 16F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Attr";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Description";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Item Number";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Vendor Item Num";
            // 
            // xQuantityLabel
            // 
            this.xQuantityLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xQuantityLabel.LocationFloat = new DevExpress.Utils.PointFloat(842F, 0F);
            this.xQuantityLabel.Name = "xQuantityLabel";
            this.xQuantityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantityLabel.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xQuantityLabel.StylePriority.UseFont = false;
            this.xQuantityLabel.StylePriority.UseTextAlignment = false;
            this.xQuantityLabel.Text = "Quantity";
            this.xQuantityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCost
            // 
            this.labelCost.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCost.LocationFloat = new DevExpress.Utils.PointFloat(758F, 0F);
            this.labelCost.Name = "labelCost";
            this.labelCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCost.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCost.StylePriority.UseFont = false;
            this.labelCost.StylePriority.UseTextAlignment = false;
            this.labelCost.Text = "Cost";
            this.labelCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCostExt
            // 
            this.labelCostExt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCostExt.LocationFloat = new DevExpress.Utils.PointFloat(917F, 0F);
            this.labelCostExt.Name = "labelCostExt";
            this.labelCostExt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCostExt.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCostExt.StylePriority.UseFont = false;
            this.labelCostExt.StylePriority.UseTextAlignment = false;
            this.labelCostExt.Text = "Ext Cost";
            this.labelCostExt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel17,
            this.labelCostTotal,
            this.xrLabel1,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xStoreNum});
            this.GroupHeader4.HeightF = 33F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Level = 3;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(358F, 17F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "PO Number";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(825F, 17F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Total Qty";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCostTotal
            // 
            this.labelCostTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(900F, 17F);
            this.labelCostTotal.Name = "labelCostTotal";
            this.labelCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCostTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCostTotal.StylePriority.UseFont = false;
            this.labelCostTotal.StylePriority.UseTextAlignment = false;
            this.labelCostTotal.Text = "Total Cost";
            this.labelCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(500F, 17F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Created By";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(250F, 17F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Receive Date";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(150F, 17F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Vendor";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 17F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Receive Number";
            // 
            // xStoreNum
            // 
            this.xStoreNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xStoreNum.Name = "xStoreNum";
            this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNum.SizeF = new System.Drawing.SizeF(292F, 17F);
            this.xStoreNum.StylePriority.UseFont = false;
            this.xStoreNum.Text = "xStoreNum";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xGroup1Space});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(42F, 17F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(925F, 8F);
            // 
            // xGroup1Space
            // 
            this.xGroup1Space.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xGroup1Space.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xGroup1Space.Name = "xGroup1Space";
            this.xGroup1Space.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGroup1Space.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.xGroup1Space.StylePriority.UseFont = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrReceiveDetailReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupFooter1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
