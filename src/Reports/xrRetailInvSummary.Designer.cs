namespace WindowsApplication2.Reports {

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;

    public class xrRetailInvSummary : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xlGroup1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xlSku;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlReceived;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrder;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xlBackOrder;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xlCostSold;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnHand;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlCostReceived;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnOrder;
        private DevExpress.XtraReports.UI.XRLabel xlCostBackOrder;
        private DevExpress.XtraReports.UI.XRLabel xlPriceSold;
        private DevExpress.XtraReports.UI.XRLabel xlPriceOnHand;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private XRLine xrLine3;
        private XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xlGroup2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xlGroup2Footer;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlCostReceivedSum;
        private DevExpress.XtraReports.UI.XRLabel xlCostSoldSum;
        private DevExpress.XtraReports.UI.XRLabel xlPriceSoldSum;
        private DevExpress.XtraReports.UI.XRLabel xlPriceOnHandSum;
        private DevExpress.XtraReports.UI.XRLabel xlCostBackOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlQuantitySum;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandSum;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnHandSum;
        private DevExpress.XtraReports.UI.XRLabel xlBackOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlReceivedSum;
        private XRLine xrLine6;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xlCostReceivedTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostSoldTotal;
        private DevExpress.XtraReports.UI.XRLabel xlPriceSoldTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnOrderTotal;
        private XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xlPriceOnHandTotal;
        private DevExpress.XtraReports.UI.XRLabel xlBackOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xlReceivedTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnHandTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostBackOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xlQuantityTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostReceived_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlCostSold_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlPriceSold_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnOrder_gf1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xlGroup1Footer;
        private DevExpress.XtraReports.UI.XRLabel xlPriceOnHand_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlBackOrder_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrder_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlReceived_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlCostOnHand_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlCostBackOrder_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity_gf1;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand_gf1;
        
        private System.ComponentModel.IContainer components = null;
	
        public xrRetailInvSummary() {
            InitializeComponent();

            // make sure company and report title and date filter are filled in - (these values reside in the company settings)
            mReportTitle.Text = "Inventory Summary";
            xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
            xStartDate.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xEndDate.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();
        }


        public static void RunReport(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cRetailInvData> pReportData)
        {
            xrRetailInvSummary report = new xrRetailInvSummary();
            report.SetupDataBindings(pReportData);
            report.ShowPreviewDialog();
        }

        public void SetupDataBindings(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cRetailInvData> pReportData)
        {
            this.DataSource = pReportData;


            //---------- Groups

            // Group Header 2
            DevExpress.XtraReports.UI.GroupField gf2 = new GroupField();

            string groupby = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
            if (groupby == "Department")
            {
                gf2.FieldName = "Department";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Department");
                this.xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Department");
            }
            else if (groupby == "Category")
            {
                gf2.FieldName = "Category";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Category");
                this.xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Category");
            }
            else if (groupby == "Vendor")
            {
                gf2.FieldName = "Vendor";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Vendor");
                this.xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Vendor");
            }
            else if (groupby == "Style")
            {
                gf2.FieldName = "StyleDescription";
                this.xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "StyleDescription");
                this.GroupHeader2.Visible = false;
                
            }
            if (groupby != "")
                this.GroupHeader2.GroupFields.Add(gf2);

 

            // Group Header 1
            this.xlGroup1.DataBindings.Add("Text", this.DataSource, "StyleDescription");
            this.xlGroup1Footer.DataBindings.Add("Text", this.DataSource, "Description");



            // Group 1
            DevExpress.XtraReports.UI.GroupField gf1 = new GroupField();
            gf1.FieldName = "StyleDescription";
            this.GroupHeader1.GroupFields.Add(gf1);


            //------------ Bind Fields -------------



            //---------- Detail Fields
            this.xlSku.DataBindings.Add("Text", this.DataSource, "Sku");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            this.xlOnHand.DataBindings.Add("Text", this.DataSource, "OnHand");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlReceived.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            this.xlOnOrder.DataBindings.Add("Text", this.DataSource, "OnOrder");
            this.xlBackOrder.DataBindings.Add("Text", this.DataSource, "QtyBackOrder");
            this.xlCostOnHand.DataBindings.Add("Text", this.DataSource, "CostOnHand");
            this.xlCostSold.DataBindings.Add("Text", this.DataSource, "CostQtySold");
            this.xlCostReceived.DataBindings.Add("Text", this.DataSource, "CostReceived");
            this.xlCostOnOrder.DataBindings.Add("Text", this.DataSource, "CostOnOrder");
            this.xlCostBackOrder.DataBindings.Add("Text", this.DataSource, "CostBackOrder");
            this.xlPriceOnHand.DataBindings.Add("Text", this.DataSource, "PriceOnHand");
            this.xlPriceSold.DataBindings.Add("Text", this.DataSource, "ExtPrice");

            //---------- Detail Group Fields

            this.xlOnHand_gf1.DataBindings.Add("Text", this.DataSource, "OnHand");
            this.xlQuantity_gf1.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlReceived_gf1.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            this.xlOnOrder_gf1.DataBindings.Add("Text", this.DataSource, "OnOrder");          
            this.xlBackOrder_gf1.DataBindings.Add("Text", this.DataSource, "QtyBackOrder");
            this.xlCostOnHand_gf1.DataBindings.Add("Text", this.DataSource, "CostOnHand");
            this.xlCostSold_gf1.DataBindings.Add("Text", this.DataSource, "CostQtySold");
            this.xlCostReceived_gf1.DataBindings.Add("Text", this.DataSource, "CostReceived");
            this.xlCostOnOrder_gf1.DataBindings.Add("Text", this.DataSource, "CostOnOrder");
            this.xlCostBackOrder_gf1.DataBindings.Add("Text", this.DataSource, "CostBackOrder");
            this.xlPriceOnHand_gf1.DataBindings.Add("Text", this.DataSource, "PriceOnHand");
            this.xlPriceSold_gf1.DataBindings.Add("Text", this.DataSource, "ExtPrice");


            //---------- Group Footer 2 Fields


            this.xlOnHandSum.DataBindings.Add("Text", this.DataSource, "OnHand");

            this.xlQuantitySum.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlReceivedSum.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            this.xlOnOrderSum.DataBindings.Add("Text", this.DataSource, "OnOrder");

            this.xlBackOrderSum.DataBindings.Add("Text", this.DataSource, "QtyBackOrder");


            this.xlCostOnHandSum.DataBindings.Add("Text", this.DataSource, "CostOnHand");
            this.xlCostSoldSum.DataBindings.Add("Text", this.DataSource, "CostQtySold");
            this.xlCostReceivedSum.DataBindings.Add("Text", this.DataSource, "CostReceived");
            this.xlCostOnOrderSum.DataBindings.Add("Text", this.DataSource, "CostOnOrder");
            this.xlCostBackOrderSum.DataBindings.Add("Text", this.DataSource, "CostBackOrder");

            this.xlPriceOnHandSum.DataBindings.Add("Text", this.DataSource, "PriceOnHand");
            this.xlPriceSoldSum.DataBindings.Add("Text", this.DataSource, "ExtPrice");

            //---------- Report Footer Fields

            this.xlOnHandTotal.DataBindings.Add("Text", this.DataSource, "OnHand");
            this.xlQuantityTotal.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlReceivedTotal.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            this.xlOnOrderTotal.DataBindings.Add("Text", this.DataSource, "OnOrder");
            this.xlBackOrderTotal.DataBindings.Add("Text", this.DataSource, "QtyBackOrder");
            this.xlCostOnHandTotal.DataBindings.Add("Text", this.DataSource, "CostOnHand");
            this.xlCostSoldTotal.DataBindings.Add("Text", this.DataSource, "CostQtySold");
            this.xlCostReceivedTotal.DataBindings.Add("Text", this.DataSource, "CostReceived");
            this.xlCostOnOrderTotal.DataBindings.Add("Text", this.DataSource, "CostOnOrder");
            this.xlCostBackOrderTotal.DataBindings.Add("Text", this.DataSource, "CostBackOrder");
            this.xlPriceOnHandTotal.DataBindings.Add("Text", this.DataSource, "PriceOnHand");
            this.xlPriceSoldTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice");

            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            DevExpress.XtraReports.UI.XRSummary xrSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary28 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary29 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary30 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary31 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary32 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary33 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary34 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary35 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary36 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlPriceSold = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostBackOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostSold = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBackOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSku = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlGroup1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlGroup2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroup2Footer = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostReceivedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostSoldSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceSoldSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostBackOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBackOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceivedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlCostReceivedTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostSoldTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceSoldTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceOnHandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBackOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceivedTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnHandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostBackOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantityTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceived_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrder_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBackOrder_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnHand_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostBackOrder_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceOnHand_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceSold_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostSold_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostReceived_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostOnOrder_gf1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroup1Footer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlPriceSold,
            this.xlPriceOnHand,
            this.xlCostBackOrder,
            this.xlCostOnOrder,
            this.xlCostReceived,
            this.xlCostSold,
            this.xlBackOrder,
            this.xlOnOrder,
            this.xlReceived,
            this.xlQuantity,
            this.xlOnHand,
            this.xlAttribute,
            this.xlSize,
            this.xlSku,
            this.xlCostOnHand});
            this.Detail.HeightF = 10.66673F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xlPriceSold
            // 
            this.xlPriceSold.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceSold.LocationFloat = new DevExpress.Utils.PointFloat(652.6217F, 3.178914E-05F);
            this.xlPriceSold.Name = "xlPriceSold";
            this.xlPriceSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceSold.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlPriceSold.StylePriority.UseFont = false;
            this.xlPriceSold.StylePriority.UseTextAlignment = false;
            this.xlPriceSold.Text = "123456.00";
            this.xlPriceSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceOnHand
            // 
            this.xlPriceOnHand.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceOnHand.LocationFloat = new DevExpress.Utils.PointFloat(606.7017F, 3.178914E-05F);
            this.xlPriceOnHand.Name = "xlPriceOnHand";
            this.xlPriceOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceOnHand.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlPriceOnHand.StylePriority.UseFont = false;
            this.xlPriceOnHand.StylePriority.UseTextAlignment = false;
            this.xlPriceOnHand.Text = "123456.00";
            this.xlPriceOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostBackOrder
            // 
            this.xlCostBackOrder.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostBackOrder.LocationFloat = new DevExpress.Utils.PointFloat(555.1417F, 3.178914E-05F);
            this.xlCostBackOrder.Name = "xlCostBackOrder";
            this.xlCostBackOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostBackOrder.SizeF = new System.Drawing.SizeF(45.9166F, 10.66666F);
            this.xlCostBackOrder.StylePriority.UseFont = false;
            this.xlCostBackOrder.StylePriority.UseTextAlignment = false;
            this.xlCostBackOrder.Text = "123456.00";
            this.xlCostBackOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnOrder
            // 
            this.xlCostOnOrder.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnOrder.LocationFloat = new DevExpress.Utils.PointFloat(509.2184F, 6.357829E-05F);
            this.xlCostOnOrder.Name = "xlCostOnOrder";
            this.xlCostOnOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnOrder.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlCostOnOrder.StylePriority.UseFont = false;
            this.xlCostOnOrder.StylePriority.UseTextAlignment = false;
            this.xlCostOnOrder.Text = "123456.00";
            this.xlCostOnOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostReceived
            // 
            this.xlCostReceived.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostReceived.LocationFloat = new DevExpress.Utils.PointFloat(463.2983F, 3.178914E-05F);
            this.xlCostReceived.Name = "xlCostReceived";
            this.xlCostReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostReceived.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlCostReceived.StylePriority.UseFont = false;
            this.xlCostReceived.StylePriority.UseTextAlignment = false;
            this.xlCostReceived.Text = "123456.00";
            this.xlCostReceived.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostSold
            // 
            this.xlCostSold.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostSold.LocationFloat = new DevExpress.Utils.PointFloat(417.3784F, 3.178914E-05F);
            this.xlCostSold.Name = "xlCostSold";
            this.xlCostSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostSold.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlCostSold.StylePriority.UseFont = false;
            this.xlCostSold.StylePriority.UseTextAlignment = false;
            this.xlCostSold.Text = "123456.00";
            this.xlCostSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlBackOrder
            // 
            this.xlBackOrder.Font = new System.Drawing.Font("Arial", 6F);
            this.xlBackOrder.LocationFloat = new DevExpress.Utils.PointFloat(334.4999F, 3.178914E-05F);
            this.xlBackOrder.Name = "xlBackOrder";
            this.xlBackOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBackOrder.SizeF = new System.Drawing.SizeF(31.22913F, 10.66666F);
            this.xlBackOrder.StylePriority.UseFont = false;
            this.xlBackOrder.StylePriority.UseTextAlignment = false;
            this.xlBackOrder.Text = "123.00";
            this.xlBackOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnOrder
            // 
            this.xlOnOrder.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnOrder.LocationFloat = new DevExpress.Utils.PointFloat(303.2708F, 6.357829E-05F);
            this.xlOnOrder.Name = "xlOnOrder";
            this.xlOnOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrder.SizeF = new System.Drawing.SizeF(31.22913F, 10.66666F);
            this.xlOnOrder.StylePriority.UseFont = false;
            this.xlOnOrder.StylePriority.UseTextAlignment = false;
            this.xlOnOrder.Text = "123.00";
            this.xlOnOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlReceived
            // 
            this.xlReceived.Font = new System.Drawing.Font("Arial", 6F);
            this.xlReceived.LocationFloat = new DevExpress.Utils.PointFloat(272.0416F, 3.178914E-05F);
            this.xlReceived.Name = "xlReceived";
            this.xlReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceived.SizeF = new System.Drawing.SizeF(31.22913F, 10.66666F);
            this.xlReceived.StylePriority.UseFont = false;
            this.xlReceived.StylePriority.UseTextAlignment = false;
            this.xlReceived.Text = "123.00";
            this.xlReceived.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlQuantity
            // 
            this.xlQuantity.Font = new System.Drawing.Font("Arial", 6F);
            this.xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(240.8125F, 3.178914E-05F);
            this.xlQuantity.Name = "xlQuantity";
            this.xlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity.SizeF = new System.Drawing.SizeF(31.22914F, 10.66666F);
            this.xlQuantity.StylePriority.UseFont = false;
            this.xlQuantity.StylePriority.UseTextAlignment = false;
            this.xlQuantity.Text = "123.00";
            this.xlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnHand
            // 
            this.xlOnHand.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnHand.LocationFloat = new DevExpress.Utils.PointFloat(209.5833F, 0F);
            this.xlOnHand.Name = "xlOnHand";
            this.xlOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand.SizeF = new System.Drawing.SizeF(31.22916F, 10.66666F);
            this.xlOnHand.StylePriority.UseFont = false;
            this.xlOnHand.StylePriority.UseTextAlignment = false;
            this.xlOnHand.Text = "123.00";
            this.xlOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlAttribute
            // 
            this.xlAttribute.Font = new System.Drawing.Font("Arial", 6F);
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(159.757F, 3.178914E-05F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(49.8264F, 10.66667F);
            this.xlAttribute.StylePriority.UseFont = false;
            this.xlAttribute.Text = "[Attribute]";
            // 
            // xlSize
            // 
            this.xlSize.Font = new System.Drawing.Font("Arial", 6F);
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(109.9306F, 3.178914E-05F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(49.8264F, 10.66667F);
            this.xlSize.StylePriority.UseFont = false;
            this.xlSize.Text = "[Size]";
            // 
            // xlSku
            // 
            this.xlSku.Font = new System.Drawing.Font("Arial", 6F);
            this.xlSku.LocationFloat = new DevExpress.Utils.PointFloat(20F, 3.178914E-05F);
            this.xlSku.Name = "xlSku";
            this.xlSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSku.SizeF = new System.Drawing.SizeF(89.93056F, 10.66667F);
            this.xlSku.StylePriority.UseFont = false;
            this.xlSku.Text = "123456789012345";
            // 
            // xlCostOnHand
            // 
            this.xlCostOnHand.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnHand.LocationFloat = new DevExpress.Utils.PointFloat(371.4584F, 6.357829E-05F);
            this.xlCostOnHand.Name = "xlCostOnHand";
            this.xlCostOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnHand.SizeF = new System.Drawing.SizeF(45.92F, 10.66666F);
            this.xlCostOnHand.StylePriority.UseFont = false;
            this.xlCostOnHand.StylePriority.UseTextAlignment = false;
            this.xlCostOnHand.Text = "123456.00";
            this.xlCostOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50.52083F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(386.4583F, 50F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(261.4583F, 50F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(361.4583F, 50F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "To";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrPageInfo1,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 24.47917F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Page:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateLong;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(272.2222F, 14.66667F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xlGroup1});
            this.GroupHeader1.HeightF = 16.66665F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 14.66665F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(695.9199F, 2F);
            // 
            // xlGroup1
            // 
            this.xlGroup1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlGroup1.LocationFloat = new DevExpress.Utils.PointFloat(10.08615F, 0F);
            this.xlGroup1.Name = "xlGroup1";
            this.xlGroup1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup1.SizeF = new System.Drawing.SizeF(590.9722F, 14.66666F);
            this.xlGroup1.StylePriority.UseFont = false;
            this.xlGroup1.StylePriority.UseTextAlignment = false;
            this.xlGroup1.Text = "[Group 1 Field]";
            this.xlGroup1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine1,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.mReportTitle,
            this.xEndDate,
            this.xStartDate,
            this.xrLabel16,
            this.xCompanyName});
            this.PageHeader.HeightF = 106.1458F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(600.9724F, 76.81251F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(5.729309F, 29.33332F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(365.7291F, 76.81252F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(5.729309F, 29.33331F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(606.7017F, 76.81254F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(91.84009F, 14.66666F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Retail Values";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(652.6217F, 91.47917F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(45.91998F, 14.66666F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Sold";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(606.7016F, 91.47917F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "OH";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(371.4584F, 76.81252F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(229.5139F, 14.66666F);
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Cost Values";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(555.1383F, 91.47917F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(45.83386F, 14.66666F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "B/O";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(509.2183F, 91.47919F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "OO";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(463.2983F, 91.47917F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Rcvd";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(417.3784F, 91.47919F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(45.91998F, 14.66666F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Sold";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(209.5834F, 76.81252F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(156.1457F, 14.66666F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Quantities";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(371.4584F, 91.47917F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "OH";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(334.4999F, 91.47917F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(31.22916F, 14.66666F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "B/O";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(303.2708F, 91.47917F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(31.22916F, 14.66666F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "OO";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(240.8125F, 91.47917F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(31.22914F, 14.66666F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Sold";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(209.5833F, 91.47917F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(31.22917F, 14.66666F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "OH";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(272.0417F, 91.47917F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(31.22916F, 14.66666F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Rcvd";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(19.99994F, 91.47917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(89.93056F, 14.66667F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Sku";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(109.9305F, 91.47917F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(49.8264F, 14.66667F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Size";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(159.757F, 91.47917F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(49.8264F, 14.66667F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Attribute";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlGroup2});
            this.GroupHeader2.HeightF = 19.27083F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xlGroup2
            // 
            this.xlGroup2.Font = new System.Drawing.Font("Arial", 6.75F);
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
            this.xlCostReceived_gf1,
            this.xlCostSold_gf1,
            this.xlPriceSold_gf1,
            this.xlCostOnOrder_gf1,
            this.xrLine4,
            this.xlGroup1Footer,
            this.xlPriceOnHand_gf1,
            this.xlBackOrder_gf1,
            this.xlOnOrder_gf1,
            this.xlReceived_gf1,
            this.xlCostOnHand_gf1,
            this.xlCostBackOrder_gf1,
            this.xlQuantity_gf1,
            this.xlOnHand_gf1});
            this.GroupFooter1.HeightF = 13.02085F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.xrLabel22,
            this.xlGroup2Footer,
            this.xlCostOnOrderSum,
            this.xlCostReceivedSum,
            this.xlCostSoldSum,
            this.xlPriceSoldSum,
            this.xlPriceOnHandSum,
            this.xlCostBackOrderSum,
            this.xlQuantitySum,
            this.xlOnHandSum,
            this.xlCostOnHandSum,
            this.xlBackOrderSum,
            this.xlOnOrderSum,
            this.xlReceivedSum});
            this.GroupFooter2.HeightF = 16.66668F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(60.10416F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(638.4376F, 2F);
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Arial", 6F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(60.10418F, 2.000014F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(49.8264F, 14.66667F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Totals for";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlGroup2Footer
            // 
            this.xlGroup2Footer.Font = new System.Drawing.Font("Arial", 6F);
            this.xlGroup2Footer.LocationFloat = new DevExpress.Utils.PointFloat(109.9306F, 2.000014F);
            this.xlGroup2Footer.Name = "xlGroup2Footer";
            this.xlGroup2Footer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup2Footer.SizeF = new System.Drawing.SizeF(89.93056F, 14.66667F);
            this.xlGroup2Footer.StylePriority.UseFont = false;
            this.xlGroup2Footer.Text = "123456789012345";
            // 
            // xlCostOnOrderSum
            // 
            this.xlCostOnOrderSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(509.2183F, 2.000014F);
            this.xlCostOnOrderSum.Name = "xlCostOnOrderSum";
            this.xlCostOnOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnOrderSum.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xlCostOnOrderSum.StylePriority.UseFont = false;
            this.xlCostOnOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostOnOrderSum.Summary = xrSummary1;
            this.xlCostOnOrderSum.Text = "123456.00";
            this.xlCostOnOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostReceivedSum
            // 
            this.xlCostReceivedSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostReceivedSum.LocationFloat = new DevExpress.Utils.PointFloat(463.2983F, 2.000014F);
            this.xlCostReceivedSum.Name = "xlCostReceivedSum";
            this.xlCostReceivedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostReceivedSum.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xlCostReceivedSum.StylePriority.UseFont = false;
            this.xlCostReceivedSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostReceivedSum.Summary = xrSummary2;
            this.xlCostReceivedSum.Text = "123456.00";
            this.xlCostReceivedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostSoldSum
            // 
            this.xlCostSoldSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostSoldSum.LocationFloat = new DevExpress.Utils.PointFloat(417.3784F, 2.000014F);
            this.xlCostSoldSum.Name = "xlCostSoldSum";
            this.xlCostSoldSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostSoldSum.SizeF = new System.Drawing.SizeF(45.92001F, 14.66666F);
            this.xlCostSoldSum.StylePriority.UseFont = false;
            this.xlCostSoldSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostSoldSum.Summary = xrSummary3;
            this.xlCostSoldSum.Text = "123456.00";
            this.xlCostSoldSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceSoldSum
            // 
            this.xlPriceSoldSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceSoldSum.LocationFloat = new DevExpress.Utils.PointFloat(652.6217F, 2.000014F);
            this.xlPriceSoldSum.Name = "xlPriceSoldSum";
            this.xlPriceSoldSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceSoldSum.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlPriceSoldSum.StylePriority.UseFont = false;
            this.xlPriceSoldSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPriceSoldSum.Summary = xrSummary4;
            this.xlPriceSoldSum.Text = "123456.00";
            this.xlPriceSoldSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceOnHandSum
            // 
            this.xlPriceOnHandSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(606.7017F, 2.000014F);
            this.xlPriceOnHandSum.Name = "xlPriceOnHandSum";
            this.xlPriceOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceOnHandSum.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlPriceOnHandSum.StylePriority.UseFont = false;
            this.xlPriceOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPriceOnHandSum.Summary = xrSummary5;
            this.xlPriceOnHandSum.Text = "123456.00";
            this.xlPriceOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostBackOrderSum
            // 
            this.xlCostBackOrderSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostBackOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(555.1417F, 2.000014F);
            this.xlCostBackOrderSum.Name = "xlCostBackOrderSum";
            this.xlCostBackOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostBackOrderSum.SizeF = new System.Drawing.SizeF(45.9166F, 14.66666F);
            this.xlCostBackOrderSum.StylePriority.UseFont = false;
            this.xlCostBackOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostBackOrderSum.Summary = xrSummary6;
            this.xlCostBackOrderSum.Text = "123456.00";
            this.xlCostBackOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlQuantitySum
            // 
            this.xlQuantitySum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(240.8126F, 2.000014F);
            this.xlQuantitySum.Name = "xlQuantitySum";
            this.xlQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantitySum.SizeF = new System.Drawing.SizeF(31.22914F, 14.66666F);
            this.xlQuantitySum.StylePriority.UseFont = false;
            this.xlQuantitySum.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQuantitySum.Summary = xrSummary7;
            this.xlQuantitySum.Text = "123.00";
            this.xlQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnHandSum
            // 
            this.xlOnHandSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(209.5834F, 2.000014F);
            this.xlOnHandSum.Name = "xlOnHandSum";
            this.xlOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandSum.SizeF = new System.Drawing.SizeF(31.22916F, 14.66666F);
            this.xlOnHandSum.StylePriority.UseFont = false;
            this.xlOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHandSum.Summary = xrSummary8;
            this.xlOnHandSum.Text = "123.00";
            this.xlOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnHandSum
            // 
            this.xlCostOnHandSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(371.4584F, 2.000014F);
            this.xlCostOnHandSum.Name = "xlCostOnHandSum";
            this.xlCostOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnHandSum.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlCostOnHandSum.StylePriority.UseFont = false;
            this.xlCostOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostOnHandSum.Summary = xrSummary9;
            this.xlCostOnHandSum.Text = "123456.00";
            this.xlCostOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlBackOrderSum
            // 
            this.xlBackOrderSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlBackOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(334.4999F, 2.000014F);
            this.xlBackOrderSum.Name = "xlBackOrderSum";
            this.xlBackOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBackOrderSum.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlBackOrderSum.StylePriority.UseFont = false;
            this.xlBackOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlBackOrderSum.Summary = xrSummary10;
            this.xlBackOrderSum.Text = "123.00";
            this.xlBackOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnOrderSum
            // 
            this.xlOnOrderSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(303.2708F, 2.000014F);
            this.xlOnOrderSum.Name = "xlOnOrderSum";
            this.xlOnOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderSum.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlOnOrderSum.StylePriority.UseFont = false;
            this.xlOnOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnOrderSum.Summary = xrSummary11;
            this.xlOnOrderSum.Text = "123.00";
            this.xlOnOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlReceivedSum
            // 
            this.xlReceivedSum.Font = new System.Drawing.Font("Arial", 6F);
            this.xlReceivedSum.LocationFloat = new DevExpress.Utils.PointFloat(272.0417F, 2.000014F);
            this.xlReceivedSum.Name = "xlReceivedSum";
            this.xlReceivedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceivedSum.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlReceivedSum.StylePriority.UseFont = false;
            this.xlReceivedSum.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlReceivedSum.Summary = xrSummary12;
            this.xlReceivedSum.Text = "123.00";
            this.xlReceivedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCostReceivedTotal,
            this.xlCostSoldTotal,
            this.xlPriceSoldTotal,
            this.xlCostOnOrderTotal,
            this.xrLine7,
            this.xrLabel35,
            this.xlPriceOnHandTotal,
            this.xlBackOrderTotal,
            this.xlOnOrderTotal,
            this.xlReceivedTotal,
            this.xlCostOnHandTotal,
            this.xlCostBackOrderTotal,
            this.xlQuantityTotal,
            this.xlOnHandTotal});
            this.ReportFooter.HeightF = 24.47917F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlCostReceivedTotal
            // 
            this.xlCostReceivedTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostReceivedTotal.LocationFloat = new DevExpress.Utils.PointFloat(463.2982F, 2.000014F);
            this.xlCostReceivedTotal.Name = "xlCostReceivedTotal";
            this.xlCostReceivedTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostReceivedTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlCostReceivedTotal.StylePriority.UseFont = false;
            this.xlCostReceivedTotal.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostReceivedTotal.Summary = xrSummary13;
            this.xlCostReceivedTotal.Text = "123456.00";
            this.xlCostReceivedTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostSoldTotal
            // 
            this.xlCostSoldTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostSoldTotal.LocationFloat = new DevExpress.Utils.PointFloat(417.3782F, 2.000014F);
            this.xlCostSoldTotal.Name = "xlCostSoldTotal";
            this.xlCostSoldTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostSoldTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlCostSoldTotal.StylePriority.UseFont = false;
            this.xlCostSoldTotal.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostSoldTotal.Summary = xrSummary14;
            this.xlCostSoldTotal.Text = "123456.00";
            this.xlCostSoldTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceSoldTotal
            // 
            this.xlPriceSoldTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceSoldTotal.LocationFloat = new DevExpress.Utils.PointFloat(652.6218F, 2.000014F);
            this.xlPriceSoldTotal.Name = "xlPriceSoldTotal";
            this.xlPriceSoldTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceSoldTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlPriceSoldTotal.StylePriority.UseFont = false;
            this.xlPriceSoldTotal.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlPriceSoldTotal.Summary = xrSummary15;
            this.xlPriceSoldTotal.Text = "123456.00";
            this.xlPriceSoldTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnOrderTotal
            // 
            this.xlCostOnOrderTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(509.2183F, 2.000014F);
            this.xlCostOnOrderTotal.Name = "xlCostOnOrderTotal";
            this.xlCostOnOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnOrderTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlCostOnOrderTotal.StylePriority.UseFont = false;
            this.xlCostOnOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostOnOrderTotal.Summary = xrSummary16;
            this.xlCostOnOrderTotal.Text = "123456.00";
            this.xlCostOnOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(60.10418F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(638.4376F, 2F);
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 6F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(60.10418F, 2.000014F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(139.7569F, 14.66667F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Grand totals:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceOnHandTotal
            // 
            this.xlPriceOnHandTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceOnHandTotal.LocationFloat = new DevExpress.Utils.PointFloat(606.7018F, 2.000014F);
            this.xlPriceOnHandTotal.Name = "xlPriceOnHandTotal";
            this.xlPriceOnHandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceOnHandTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlPriceOnHandTotal.StylePriority.UseFont = false;
            this.xlPriceOnHandTotal.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlPriceOnHandTotal.Summary = xrSummary17;
            this.xlPriceOnHandTotal.Text = "123456.00";
            this.xlPriceOnHandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlBackOrderTotal
            // 
            this.xlBackOrderTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlBackOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(334.4999F, 2.000014F);
            this.xlBackOrderTotal.Name = "xlBackOrderTotal";
            this.xlBackOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBackOrderTotal.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlBackOrderTotal.StylePriority.UseFont = false;
            this.xlBackOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlBackOrderTotal.Summary = xrSummary18;
            this.xlBackOrderTotal.Text = "123.00";
            this.xlBackOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnOrderTotal
            // 
            this.xlOnOrderTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(303.2708F, 2.000014F);
            this.xlOnOrderTotal.Name = "xlOnOrderTotal";
            this.xlOnOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderTotal.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlOnOrderTotal.StylePriority.UseFont = false;
            this.xlOnOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnOrderTotal.Summary = xrSummary19;
            this.xlOnOrderTotal.Text = "123.00";
            this.xlOnOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlReceivedTotal
            // 
            this.xlReceivedTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlReceivedTotal.LocationFloat = new DevExpress.Utils.PointFloat(272.0416F, 2.000014F);
            this.xlReceivedTotal.Name = "xlReceivedTotal";
            this.xlReceivedTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceivedTotal.SizeF = new System.Drawing.SizeF(31.22913F, 14.66666F);
            this.xlReceivedTotal.StylePriority.UseFont = false;
            this.xlReceivedTotal.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlReceivedTotal.Summary = xrSummary20;
            this.xlReceivedTotal.Text = "123.00";
            this.xlReceivedTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnHandTotal
            // 
            this.xlCostOnHandTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnHandTotal.LocationFloat = new DevExpress.Utils.PointFloat(371.4583F, 2.000014F);
            this.xlCostOnHandTotal.Name = "xlCostOnHandTotal";
            this.xlCostOnHandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnHandTotal.SizeF = new System.Drawing.SizeF(45.92F, 14.66666F);
            this.xlCostOnHandTotal.StylePriority.UseFont = false;
            this.xlCostOnHandTotal.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostOnHandTotal.Summary = xrSummary21;
            this.xlCostOnHandTotal.Text = "123456.00";
            this.xlCostOnHandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostBackOrderTotal
            // 
            this.xlCostBackOrderTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostBackOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(555.1418F, 2.000014F);
            this.xlCostBackOrderTotal.Name = "xlCostBackOrderTotal";
            this.xlCostBackOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostBackOrderTotal.SizeF = new System.Drawing.SizeF(45.9166F, 14.66666F);
            this.xlCostBackOrderTotal.StylePriority.UseFont = false;
            this.xlCostBackOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostBackOrderTotal.Summary = xrSummary22;
            this.xlCostBackOrderTotal.Text = "123456.00";
            this.xlCostBackOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlQuantityTotal
            // 
            this.xlQuantityTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlQuantityTotal.LocationFloat = new DevExpress.Utils.PointFloat(240.8125F, 2.000014F);
            this.xlQuantityTotal.Name = "xlQuantityTotal";
            this.xlQuantityTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantityTotal.SizeF = new System.Drawing.SizeF(31.22914F, 14.66666F);
            this.xlQuantityTotal.StylePriority.UseFont = false;
            this.xlQuantityTotal.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQuantityTotal.Summary = xrSummary23;
            this.xlQuantityTotal.Text = "123.00";
            this.xlQuantityTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnHandTotal
            // 
            this.xlOnHandTotal.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnHandTotal.LocationFloat = new DevExpress.Utils.PointFloat(209.5833F, 2.000014F);
            this.xlOnHandTotal.Name = "xlOnHandTotal";
            this.xlOnHandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandTotal.SizeF = new System.Drawing.SizeF(31.22916F, 14.66666F);
            this.xlOnHandTotal.StylePriority.UseFont = false;
            this.xlOnHandTotal.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnHandTotal.Summary = xrSummary24;
            this.xlOnHandTotal.Text = "123.00";
            this.xlOnHandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlReceived_gf1
            // 
            this.xlReceived_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlReceived_gf1.LocationFloat = new DevExpress.Utils.PointFloat(272.0416F, 2.000014F);
            this.xlReceived_gf1.Name = "xlReceived_gf1";
            this.xlReceived_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceived_gf1.SizeF = new System.Drawing.SizeF(31.22913F, 11.02083F);
            this.xlReceived_gf1.StylePriority.UseFont = false;
            this.xlReceived_gf1.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlReceived_gf1.Summary = xrSummary25;
            this.xlReceived_gf1.Text = "123.00";
            this.xlReceived_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnOrder_gf1
            // 
            this.xlOnOrder_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnOrder_gf1.LocationFloat = new DevExpress.Utils.PointFloat(303.2707F, 2.000014F);
            this.xlOnOrder_gf1.Name = "xlOnOrder_gf1";
            this.xlOnOrder_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrder_gf1.SizeF = new System.Drawing.SizeF(31.22913F, 11.02083F);
            this.xlOnOrder_gf1.StylePriority.UseFont = false;
            this.xlOnOrder_gf1.StylePriority.UseTextAlignment = false;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnOrder_gf1.Summary = xrSummary26;
            this.xlOnOrder_gf1.Text = "123.00";
            this.xlOnOrder_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlBackOrder_gf1
            // 
            this.xlBackOrder_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlBackOrder_gf1.LocationFloat = new DevExpress.Utils.PointFloat(334.4998F, 2.000014F);
            this.xlBackOrder_gf1.Name = "xlBackOrder_gf1";
            this.xlBackOrder_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBackOrder_gf1.SizeF = new System.Drawing.SizeF(31.22913F, 11.02083F);
            this.xlBackOrder_gf1.StylePriority.UseFont = false;
            this.xlBackOrder_gf1.StylePriority.UseTextAlignment = false;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlBackOrder_gf1.Summary = xrSummary27;
            this.xlBackOrder_gf1.Text = "123.00";
            this.xlBackOrder_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnHand_gf1
            // 
            this.xlCostOnHand_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnHand_gf1.LocationFloat = new DevExpress.Utils.PointFloat(371.4584F, 2.000014F);
            this.xlCostOnHand_gf1.Name = "xlCostOnHand_gf1";
            this.xlCostOnHand_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnHand_gf1.SizeF = new System.Drawing.SizeF(45.92001F, 11.02083F);
            this.xlCostOnHand_gf1.StylePriority.UseFont = false;
            this.xlCostOnHand_gf1.StylePriority.UseTextAlignment = false;
            xrSummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostOnHand_gf1.Summary = xrSummary28;
            this.xlCostOnHand_gf1.Text = "123456.00";
            this.xlCostOnHand_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlOnHand_gf1
            // 
            this.xlOnHand_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlOnHand_gf1.LocationFloat = new DevExpress.Utils.PointFloat(209.5833F, 1.999998F);
            this.xlOnHand_gf1.Name = "xlOnHand_gf1";
            this.xlOnHand_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand_gf1.SizeF = new System.Drawing.SizeF(31.22916F, 11.02083F);
            this.xlOnHand_gf1.StylePriority.UseFont = false;
            this.xlOnHand_gf1.StylePriority.UseTextAlignment = false;
            xrSummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHand_gf1.Summary = xrSummary29;
            this.xlOnHand_gf1.Text = "123.00";
            this.xlOnHand_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlQuantity_gf1
            // 
            this.xlQuantity_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlQuantity_gf1.LocationFloat = new DevExpress.Utils.PointFloat(240.8124F, 1.999998F);
            this.xlQuantity_gf1.Name = "xlQuantity_gf1";
            this.xlQuantity_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity_gf1.SizeF = new System.Drawing.SizeF(31.22914F, 11.02083F);
            this.xlQuantity_gf1.StylePriority.UseFont = false;
            this.xlQuantity_gf1.StylePriority.UseTextAlignment = false;
            xrSummary30.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQuantity_gf1.Summary = xrSummary30;
            this.xlQuantity_gf1.Text = "123.00";
            this.xlQuantity_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostBackOrder_gf1
            // 
            this.xlCostBackOrder_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostBackOrder_gf1.LocationFloat = new DevExpress.Utils.PointFloat(555.1418F, 2.000014F);
            this.xlCostBackOrder_gf1.Name = "xlCostBackOrder_gf1";
            this.xlCostBackOrder_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostBackOrder_gf1.SizeF = new System.Drawing.SizeF(45.91663F, 11.02083F);
            this.xlCostBackOrder_gf1.StylePriority.UseFont = false;
            this.xlCostBackOrder_gf1.StylePriority.UseTextAlignment = false;
            xrSummary31.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostBackOrder_gf1.Summary = xrSummary31;
            this.xlCostBackOrder_gf1.Text = "123456.00";
            this.xlCostBackOrder_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceOnHand_gf1
            // 
            this.xlPriceOnHand_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceOnHand_gf1.LocationFloat = new DevExpress.Utils.PointFloat(606.7016F, 2.000014F);
            this.xlPriceOnHand_gf1.Name = "xlPriceOnHand_gf1";
            this.xlPriceOnHand_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceOnHand_gf1.SizeF = new System.Drawing.SizeF(45.91998F, 11.02083F);
            this.xlPriceOnHand_gf1.StylePriority.UseFont = false;
            this.xlPriceOnHand_gf1.StylePriority.UseTextAlignment = false;
            xrSummary32.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPriceOnHand_gf1.Summary = xrSummary32;
            this.xlPriceOnHand_gf1.Text = "123456.00";
            this.xlPriceOnHand_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlPriceSold_gf1
            // 
            this.xlPriceSold_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlPriceSold_gf1.LocationFloat = new DevExpress.Utils.PointFloat(652.6216F, 2.000014F);
            this.xlPriceSold_gf1.Name = "xlPriceSold_gf1";
            this.xlPriceSold_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceSold_gf1.SizeF = new System.Drawing.SizeF(45.91998F, 11.02083F);
            this.xlPriceSold_gf1.StylePriority.UseFont = false;
            this.xlPriceSold_gf1.StylePriority.UseTextAlignment = false;
            xrSummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPriceSold_gf1.Summary = xrSummary33;
            this.xlPriceSold_gf1.Text = "123456.00";
            this.xlPriceSold_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostSold_gf1
            // 
            this.xlCostSold_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostSold_gf1.LocationFloat = new DevExpress.Utils.PointFloat(417.3784F, 2.000014F);
            this.xlCostSold_gf1.Name = "xlCostSold_gf1";
            this.xlCostSold_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostSold_gf1.SizeF = new System.Drawing.SizeF(45.92001F, 11.02083F);
            this.xlCostSold_gf1.StylePriority.UseFont = false;
            this.xlCostSold_gf1.StylePriority.UseTextAlignment = false;
            xrSummary34.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostSold_gf1.Summary = xrSummary34;
            this.xlCostSold_gf1.Text = "123456.00";
            this.xlCostSold_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostReceived_gf1
            // 
            this.xlCostReceived_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostReceived_gf1.LocationFloat = new DevExpress.Utils.PointFloat(463.2982F, 1.999998F);
            this.xlCostReceived_gf1.Name = "xlCostReceived_gf1";
            this.xlCostReceived_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostReceived_gf1.SizeF = new System.Drawing.SizeF(45.91998F, 11.02083F);
            this.xlCostReceived_gf1.StylePriority.UseFont = false;
            this.xlCostReceived_gf1.StylePriority.UseTextAlignment = false;
            xrSummary35.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostReceived_gf1.Summary = xrSummary35;
            this.xlCostReceived_gf1.Text = "123456.00";
            this.xlCostReceived_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlCostOnOrder_gf1
            // 
            this.xlCostOnOrder_gf1.Font = new System.Drawing.Font("Arial", 6F);
            this.xlCostOnOrder_gf1.LocationFloat = new DevExpress.Utils.PointFloat(509.2182F, 2.000014F);
            this.xlCostOnOrder_gf1.Name = "xlCostOnOrder_gf1";
            this.xlCostOnOrder_gf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostOnOrder_gf1.SizeF = new System.Drawing.SizeF(45.91998F, 11.02083F);
            this.xlCostOnOrder_gf1.StylePriority.UseFont = false;
            this.xlCostOnOrder_gf1.StylePriority.UseTextAlignment = false;
            xrSummary36.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostOnOrder_gf1.Summary = xrSummary36;
            this.xlCostOnOrder_gf1.Text = "123456.00";
            this.xlCostOnOrder_gf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlGroup1Footer
            // 
            this.xlGroup1Footer.Font = new System.Drawing.Font("Arial", 6F);
            this.xlGroup1Footer.LocationFloat = new DevExpress.Utils.PointFloat(110.1041F, 2.000014F);
            this.xlGroup1Footer.Name = "xlGroup1Footer";
            this.xlGroup1Footer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup1Footer.SizeF = new System.Drawing.SizeF(89.93056F, 11.02083F);
            this.xlGroup1Footer.StylePriority.UseFont = false;
            this.xlGroup1Footer.Text = "123456789012345";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(60.10407F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(638.4376F, 2F);
            // 
            // xrRetailInvSummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.PageHeader,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.ReportFooter});
            this.DisplayName = "Inventory Summary";
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 51);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
