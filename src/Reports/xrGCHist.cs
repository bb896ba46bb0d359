/*
 * Builds a landscape DevExpress report of gift card transactions from an ArrayList, grouped by
 * CardNumber and ordered by TransTime within each card. The constructor fills the header labels
 * from cCompany and cReports. SetupDataSources must then be called to attach the list, add the
 * grouping and sorting, and bind every data label to a column. The report footer totals three
 * transaction types through custom summary handlers that share per-type fields: Reset zeroes a
 * field, RowChanged adds to it when TransType matches a literal, and GetResult hands the field to
 * the label. InitializeComponent lays out the bands and wires those handlers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
   public class xrGCHist : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xDateRange;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.XRLabel xDocumentNo;
        private DevExpress.XtraReports.UI.XRLabel xTransType;
        private DevExpress.XtraReports.UI.XRLabel xTransTime;
        private DevExpress.XtraReports.UI.XRLabel xAuthCode;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xCardNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xAmountRF3;
        private DevExpress.XtraReports.UI.XRLabel xAmountRF2;
        private DevExpress.XtraReports.UI.XRLabel xAmountRF1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xTransTypeRF3;
        private DevExpress.XtraReports.UI.XRLabel xTransTypeRF2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xTransTypeRF1;
        private DevExpress.XtraReports.UI.XRLabel xTransTypeRF4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xAmountRF4;
        private DevExpress.XtraReports.UI.XRLabel xBalance;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private IContainer components = null;
 
 

        /// <summary>
        /// InitializeComponent has to run first, because the labels assigned below are null until
        /// it creates them.
        /// </summary>
        public xrGCHist()
        {
            InitializeComponent();
            xCompanyName.Text = cCompany.CompanyName;
            xDateRange.Text = cReports.TimePeriod;
            this.PrintingSystem.ShowMarginsWarning = false;
            this.ShowPrintMarginsWarning = false;
            this.DisplayName = "Gift Card History";

        }

        /// <summary>
        /// Elements of pReportData need readable properties named TransType, TransTime, AuthCode,
        /// CardNumber, Amount, Balance, StoreName and DocumentNo, since every binding below names
        /// one of them. Each call adds another group field and another sort field, so the method is
        /// meant to be called once per instance.
        /// </summary>
        public void SetupDataSources(ArrayList pReportData)
        {
     
            this.DataSource = pReportData;
            this.PrintingSystem.ShowMarginsWarning = false;
            DevExpress.XtraReports.UI.GroupField grf = new DevExpress.XtraReports.UI.GroupField();

            // GroupHeader1 has zero height, so the grouping prints no header of its own. It only
            // splits rows per card, and GroupFooter1 draws its dashed line after each card's rows.
            grf.FieldName = "CardNumber";
            this.GroupHeader1.GroupFields.Add(grf);

            DevExpress.XtraReports.UI.GroupField grdt = new DevExpress.XtraReports.UI.GroupField();

            // The sort is applied to detail rows inside each CardNumber group, not across the
            // whole report.
            grdt.FieldName = "TransTime";
            grdt.SortOrder = XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(grdt);


              xTransType.DataBindings.Add("Text", this.DataSource,"TransType");
              // The footer labels are bound to TransType only to give their summaries a source
              // column. The Summary set in InitializeComponent decides what they print: RF1 to RF3
              // are custom counts, and RF4 is a built-in Count of all rows in the report.
              xTransTypeRF1.DataBindings.Add("Text", this.DataSource, "TransType");
              xTransTypeRF2.DataBindings.Add("Text", this.DataSource, "TransType");
              xTransTypeRF3.DataBindings.Add("Text", this.DataSource, "TransType");
              xTransTypeRF4.DataBindings.Add("Text", this.DataSource, "TransType");

              xTransTime.DataBindings.Add("Text", this.DataSource, "TransTime");
              xAuthCode.DataBindings.Add("Text", this.DataSource, "AuthCode");
              xCardNumber.DataBindings.Add("Text", this.DataSource, "CardNumber");
              xAmount.DataBindings.Add("Text", this.DataSource, "Amount");
              // The bound Amount column feeds the footer summaries. RF1 to RF3 are custom, and RF4
              // has no Func set, so it uses the XRSummary default over every row.
              xAmountRF1.DataBindings.Add("Text", this.DataSource, "Amount");
              xAmountRF2.DataBindings.Add("Text", this.DataSource, "Amount");
              xAmountRF3.DataBindings.Add("Text", this.DataSource, "Amount");
              xAmountRF4.DataBindings.Add("Text", this.DataSource, "Amount");
              xBalance.DataBindings.Add("Text", this.DataSource, "Balance");
              xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
              xDocumentNo.DataBindings.Add("Text", this.DataSource, "DocumentNo");
  
        }

        /// <summary>
        /// Setting Handled makes the label print countTransType1 instead of a value computed by the
        /// summary engine.
        /// </summary>
        private void xTransTypeRF1_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = countTransType1;
            e.Handled = true;

        }
        /// <summary>
        /// Shared by the three xTransTypeRF1 handlers. With Running set to Report, it accumulates
        /// over the whole report between resets.
        /// </summary>
        private int countTransType1=0;
        private void xTransTypeRF1_SummaryReset(object sender, EventArgs e)
        {
            countTransType1 = 0;
        }

        private void xTransTypeRF1_SummaryRowChanged(object sender, EventArgs e)
        {
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            // The comparison is exact and case-sensitive, so a value with different casing or
            // extra spaces is not counted. A null value becomes an empty string and is skipped.
            if (type == "Gift Activate")
            { countTransType1++; }
        }
        private int countTransType2 = 0;
        private void xTransTypeRF2_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = countTransType2;
            e.Handled = true;
        }

        private void xTransTypeRF2_SummaryReset(object sender, EventArgs e)
        {
            countTransType2 = 0;
        }

        private void xTransTypeRF2_SummaryRowChanged(object sender, EventArgs e)
        {
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            // Same pattern as the activation counter, matching only the exact add-value type
            // string.
            if (type == "Gift Add Value")
            { countTransType2++; }

        }
        private int countTransType3 = 0;
        private void xTransTypeRF3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = countTransType3;
            e.Handled = true;
        }

        private void xTransTypeRF3_SummaryReset(object sender, EventArgs e)
        {
            countTransType3 = 0;
        }

        private void xTransTypeRF3_SummaryRowChanged(object sender, EventArgs e)
        {
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            // Same pattern, matching only the exact redeem type string.
            if (type == "Gift Redeem")
            { countTransType3++; }

        }

        /// <summary>
        /// Running total of Amount over activation rows only. It is returned by
        /// xAmountRF1_SummaryGetResult and zeroed on reset.
        /// </summary>
        private decimal amountRF1 =0;
        private void xAmountRF1_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            
            e.Result = amountRF1;
            e.Handled = true;

        }
        
        private void xAmountRF1_SummaryReset(object sender, EventArgs e)
        {
            // Execute some action when the summary is reset.
            amountRF1 = 0;
        }

        private void xAmountRF1_SummaryRowChanged(object sender, EventArgs e)
        {
            // Handle the summary's RowChanged event.
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            if (type == "Gift Activate")
            {
                // A value that Convert.ToDecimal rejects is silently left out of the total, but
                // the row still counts in countTransType1. For rows Activate 25.00, Activate "abc"
                // and Redeem 10, amountRF1 ends at 25 while countTransType1 is 2.
                try
                {
                    decimal amount = Convert.ToDecimal(this.GetCurrentColumnValue("Amount"));
                    amountRF1 += amount;
                }
                catch { }
            }
        }
        private decimal amountRF2 = 0;
        private void xAmountRF2_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

            e.Result = amountRF2;
            e.Handled = true;

        }

        private void xAmountRF2_SummaryReset(object sender, EventArgs e)
        {
            // Execute some action when the summary is reset.
            amountRF2 = 0;

        }

        private void xAmountRF2_SummaryRowChanged(object sender, EventArgs e)
        {
            // Handle the summary's RowChanged event.
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            // Only add-value rows contribute, and unconvertible amounts are skipped as in the
            // activation handler.
            if (type == "Gift Add Value")
            {
                try
                {
                    decimal amount = Convert.ToDecimal(this.GetCurrentColumnValue("Amount"));
                    amountRF2 += amount;
                }
                catch { }
            }
        }
        private decimal amountRF3 = 0;
        private void xAmountRF3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

            e.Result = amountRF3;
            e.Handled = true;

        }

        private void xAmountRF3_SummaryReset(object sender, EventArgs e)
        {
            // Execute some action when the summary is reset.
            amountRF3 = 0;

        }

        private void xAmountRF3_SummaryRowChanged(object sender, EventArgs e)
        {
            // Handle the summary's RowChanged event.
            string type = Convert.ToString(this.GetCurrentColumnValue("TransType"));
            // Only redeem rows contribute, and unconvertible amounts are skipped as in the
            // activation handler.
            if (type == "Gift Redeem")
            {
                try
                {
                    decimal amount = Convert.ToDecimal(this.GetCurrentColumnValue("Amount"));
                    amountRF3 += amount;
                }
                catch { }
            }
        }

        #region Designer generated code

        /// <summary>
        /// The page is 1100 by 850 in landscape, and 50 margins on each side leave 1000 units of
        /// printable width. That matches the 1000-wide title, company and date labels and the
        /// roughly 1000-wide header line. Every custom summary uses Running Report, so the footer
        /// shows whole-report totals rather than per-card totals.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xTransTypeRFsum4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xAmountRFsum4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xAmountRFsum3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xAmountRFsum2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xAmountRFsum1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xTransTypeRFsum3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xTransTypeRFsum2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xTransTypeRFsum1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xDocumentNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransType = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xAuthCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xTransTypeRF4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xAmountRF4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountRF3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountRF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountRF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransTypeRF3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransTypeRF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransTypeRF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xBalance,
            this.xStoreName,
            this.xAmount,
            this.xDocumentNo,
            this.xTransType,
            this.xTransTime,
            this.xAuthCode,
            this.xCardNumber});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xBalance
            // 
            this.xBalance.LocationFloat = new DevExpress.Utils.PointFloat(638.8336F, 0F);
            this.xBalance.Name = "xBalance";
            this.xBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBalance.SizeF = new System.Drawing.SizeF(75.69446F, 17F);
            this.xBalance.Text = "100.00";
            // 
            // xStoreName
            // 
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(51.0417F, 0F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreName.Text = "xStoreName";
            // 
            // xAmount
            // 
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(563.1392F, 0F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(75.69446F, 17F);
            this.xAmount.Text = "100.00";
            // 
            // xDocumentNo
            // 
            this.xDocumentNo.LocationFloat = new DevExpress.Utils.PointFloat(738.1392F, 0F);
            this.xDocumentNo.Name = "xDocumentNo";
            this.xDocumentNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDocumentNo.SizeF = new System.Drawing.SizeF(261.8608F, 17F);
            this.xDocumentNo.Text = "xDocument";
            // 
            // xTransType
            // 
            this.xTransType.LocationFloat = new DevExpress.Utils.PointFloat(151.6253F, 0F);
            this.xTransType.Name = "xTransType";
            this.xTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransType.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTransType.Text = "xTransType";
            // 
            // xTransTime
            // 
            this.xTransTime.LocationFloat = new DevExpress.Utils.PointFloat(251.6253F, 0F);
            this.xTransTime.Name = "xTransTime";
            this.xTransTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransTime.SizeF = new System.Drawing.SizeF(151.0417F, 17F);
            this.xTransTime.Text = "12/12/2012 12:59:59 PM";
            // 
            // xAuthCode
            // 
            this.xAuthCode.LocationFloat = new DevExpress.Utils.PointFloat(402.6671F, 0F);
            this.xAuthCode.Name = "xAuthCode";
            this.xAuthCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAuthCode.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAuthCode.Text = "xAuthCode";
            // 
            // xCardNumber
            // 
            this.xCardNumber.LocationFloat = new DevExpress.Utils.PointFloat(502.6671F, 0F);
            this.xCardNumber.Name = "xCardNumber";
            this.xCardNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNumber.SizeF = new System.Drawing.SizeF(60.47195F, 17F);
            this.xCardNumber.Text = "00283";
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
            this.xrLabel13,
            this.xrLabel8,
            this.xReportTitle,
            this.xrLabel5,
            this.xCompanyName,
            this.xDateRange,
            this.xrLabel4,
            this.xrLabel6,
            this.xrLine1,
            this.xrLabel1,
            this.xrLabel3,
            this.xrLabel2});
            this.PageHeader.HeightF = 118.8334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(638.8336F, 88.5417F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(75.69446F, 24.99999F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Balance";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(502.6672F, 88.5417F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(60.47192F, 24.99999F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Card #";
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(1000F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Gift Card History Report";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(51.62544F, 88.5417F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Store Name";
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
            // xDateRange
            // 
            this.xDateRange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDateRange.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00001F);
            this.xDateRange.Name = "xDateRange";
            this.xDateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateRange.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xDateRange.StylePriority.UseFont = false;
            this.xDateRange.StylePriority.UseTextAlignment = false;
            this.xDateRange.Text = "xDate Range";
            this.xDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(563.1392F, 88.5417F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75.69446F, 24.99999F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Amount";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(738.1391F, 88.5417F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(115.0001F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Document #";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.5417F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(999.9999F, 5.291664F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(151.6254F, 88.5417F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "TransType";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(402.6672F, 88.5417F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "AuthCode";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(251.6254F, 88.5417F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "TransTime";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.GroupFooter1.HeightF = 5.291664F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(51.62544F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(948.3746F, 5.291664F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTransTypeRF4,
            this.xrLine3,
            this.xAmountRF4,
            this.xAmountRF3,
            this.xAmountRF2,
            this.xAmountRF1,
            this.xrLabel12,
            this.xrLabel11,
            this.xTransTypeRF3,
            this.xTransTypeRF2,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel7,
            this.xTransTypeRF1});
            this.ReportFooter.HeightF = 118.75F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xTransTypeRF4
            // 
            this.xTransTypeRF4.LocationFloat = new DevExpress.Utils.PointFloat(151.6253F, 85.04163F);
            this.xTransTypeRF4.Name = "xTransTypeRF4";
            this.xTransTypeRF4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransTypeRF4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTransTypeRF4.StylePriority.UseTextAlignment = false;
            xTransTypeRFsum4.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xTransTypeRFsum4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTransTypeRF4.Summary = xTransTypeRFsum4;
            this.xTransTypeRF4.Text = "xTransTypeRF4";
            this.xTransTypeRF4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(51.62544F, 79.74997F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(300.0001F, 5.291664F);
            // 
            // xAmountRF4
            // 
            this.xAmountRF4.LocationFloat = new DevExpress.Utils.PointFloat(251.6255F, 85.04163F);
            this.xAmountRF4.Name = "xAmountRF4";
            this.xAmountRF4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountRF4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountRF4.StylePriority.UseTextAlignment = false;
            xAmountRFsum4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountRF4.Summary = xAmountRFsum4;
            this.xAmountRF4.Text = "xAmountRF4";
            this.xAmountRF4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmountRF3
            // 
            this.xAmountRF3.LocationFloat = new DevExpress.Utils.PointFloat(251.6255F, 62.74999F);
            this.xAmountRF3.Name = "xAmountRF3";
            this.xAmountRF3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountRF3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountRF3.StylePriority.UseTextAlignment = false;
            xAmountRFsum3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xAmountRFsum3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountRF3.Summary = xAmountRFsum3;
            this.xAmountRF3.Text = "xAmountRF3";
            this.xAmountRF3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xAmountRF3.SummaryReset += new System.EventHandler(this.xAmountRF3_SummaryReset);
            this.xAmountRF3.SummaryRowChanged += new System.EventHandler(this.xAmountRF3_SummaryRowChanged);
            this.xAmountRF3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xAmountRF3_SummaryGetResult);
            // 
            // xAmountRF2
            // 
            this.xAmountRF2.LocationFloat = new DevExpress.Utils.PointFloat(251.6255F, 45.74998F);
            this.xAmountRF2.Name = "xAmountRF2";
            this.xAmountRF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountRF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountRF2.StylePriority.UseTextAlignment = false;
            xAmountRFsum2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xAmountRFsum2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountRF2.Summary = xAmountRFsum2;
            this.xAmountRF2.Text = "xAmountRF2";
            this.xAmountRF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xAmountRF2.SummaryReset += new System.EventHandler(this.xAmountRF2_SummaryReset);
            this.xAmountRF2.SummaryRowChanged += new System.EventHandler(this.xAmountRF2_SummaryRowChanged);
            this.xAmountRF2.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xAmountRF2_SummaryGetResult);
            // 
            // xAmountRF1
            // 
            this.xAmountRF1.LocationFloat = new DevExpress.Utils.PointFloat(251.6255F, 28.75001F);
            this.xAmountRF1.Name = "xAmountRF1";
            this.xAmountRF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountRF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountRF1.StylePriority.UseTextAlignment = false;
            xAmountRFsum1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xAmountRFsum1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xAmountRF1.Summary = xAmountRFsum1;
            this.xAmountRF1.Text = "xAmountRF1";
            this.xAmountRF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xAmountRF1.SummaryReset += new System.EventHandler(this.xAmountRF1_SummaryReset);
            this.xAmountRF1.SummaryRowChanged += new System.EventHandler(this.xAmountRF1_SummaryRowChanged);
            this.xAmountRF1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xAmountRF1_SummaryGetResult);
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(51.0417F, 62.74999F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel12.Text = "Redemptions:";
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(51.0417F, 45.74998F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel11.Text = "Add Value:";
            // 
            // xTransTypeRF3
            // 
            this.xTransTypeRF3.LocationFloat = new DevExpress.Utils.PointFloat(151.6255F, 62.74999F);
            this.xTransTypeRF3.Name = "xTransTypeRF3";
            this.xTransTypeRF3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransTypeRF3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTransTypeRF3.StylePriority.UseTextAlignment = false;
            xTransTypeRFsum3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xTransTypeRFsum3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTransTypeRF3.Summary = xTransTypeRFsum3;
            this.xTransTypeRF3.Text = "xTransTypeRF3";
            this.xTransTypeRF3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTransTypeRF3.SummaryReset += new System.EventHandler(this.xTransTypeRF3_SummaryReset);
            this.xTransTypeRF3.SummaryRowChanged += new System.EventHandler(this.xTransTypeRF3_SummaryRowChanged);
            this.xTransTypeRF3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xTransTypeRF3_SummaryGetResult);
            // 
            // xTransTypeRF2
            // 
            this.xTransTypeRF2.LocationFloat = new DevExpress.Utils.PointFloat(151.6255F, 45.74998F);
            this.xTransTypeRF2.Name = "xTransTypeRF2";
            this.xTransTypeRF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransTypeRF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTransTypeRF2.StylePriority.UseTextAlignment = false;
            xTransTypeRFsum2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xTransTypeRFsum2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTransTypeRF2.Summary = xTransTypeRFsum2;
            this.xTransTypeRF2.Text = "xTransTypeRF2";
            this.xTransTypeRF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTransTypeRF2.SummaryReset += new System.EventHandler(this.xTransTypeRF2_SummaryReset);
            this.xTransTypeRF2.SummaryRowChanged += new System.EventHandler(this.xTransTypeRF2_SummaryRowChanged);
            this.xTransTypeRF2.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xTransTypeRF2_SummaryGetResult);
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(251.6255F, 11.75F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Amount";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(151.6255F, 11.75F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Count";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(51.0417F, 28.75001F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel7.Text = "Activations:";
            // 
            // xTransTypeRF1
            // 
            this.xTransTypeRF1.LocationFloat = new DevExpress.Utils.PointFloat(151.6254F, 28.75001F);
            this.xTransTypeRF1.Name = "xTransTypeRF1";
            this.xTransTypeRF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransTypeRF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTransTypeRF1.StylePriority.UseTextAlignment = false;
            xTransTypeRFsum1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xTransTypeRFsum1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTransTypeRF1.Summary = xTransTypeRFsum1;
            this.xTransTypeRF1.Text = "xTransTypeRF1";
            this.xTransTypeRF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTransTypeRF1.SummaryReset += new System.EventHandler(this.xTransTypeRF1_SummaryReset);
            this.xTransTypeRF1.SummaryRowChanged += new System.EventHandler(this.xTransTypeRF1_SummaryRowChanged);
            this.xTransTypeRF1.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xTransTypeRF1_SummaryGetResult);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel14});
            this.PageFooter.HeightF = 14F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(799.9999F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 14F);
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Page";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(899.9999F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 14F);
            // 
            // xrGCHist
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.ReportFooter,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion


        /// <summary>
        /// Disposes components only when disposing is true and the container exists, and always
        /// passes the call on to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
    }
}
