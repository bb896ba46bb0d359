/*
 * Builds a landscape item-sales report from a list of cSalesByItem rows, in one of two modes: a
 * two-level grouped report or an ungrouped top-sellers list. A caller uses one of the static Print
 * methods. Each one creates a fresh report, runs the matching Setup method to bind labels and
 * group fields, and opens the preview. When printing starts, BeforePrint adds an
 * xrGroupSumSalesByLandscape subreport to the report footer if group data was supplied. Group
 * footer totals come from running summaries, and the margin percent total is a custom summary
 * driven by three handlers that share two accumulator fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The page is 1100 by 850 with 50 margins on every side, so the 1000-wide lines and labels
    /// span the full printable width.
    /// </summary>
    public class xrSalesByItem2 : XtraReport
    {
		/// <summary>
		/// Rows for the footer subreport. This is null until a Setup method runs, and BeforePrint
		/// reads its Count, so a Setup call must come before printing.
		/// </summary>
		private List<cSalesByItem> mGroupData;
		private xrGroupSumSalesByLandscape subReport;
		/// <summary>
		/// Running totals of Margin and ExtPrice for the current group. SummaryReset zeroes them
		/// and SummaryRowChanged adds to them, so the footer margin percent is their ratio, not an
		/// average of the row percentages.
		/// </summary>
		private decimal aMargin = 0;
		private decimal aExtPrice = 0;
		private cReportGroupBy mGroupBy;

		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRLabel xItemNumber;
		private XRLabel xAvgOrigPrice;
		private XRLabel xVarExtPrice;
		private XRLabel xDescription;
		private XRLabel xAvgPrice;
		private XRLabel xQuantity;
		private XRLabel xOrigExtPrice;
		private XRLabel xExtPrice;
		private XRLabel xVarPrice;
		private GroupHeaderBand GroupHeader1;
		private XRLabel xrLabel7;
		private XRLabel xrLabel3;
		private XRLabel xrLabel8;
		private XRLabel xrLabel10;
		private XRLabel xrLabel9;
		private XRLabel xrLabel1;
		private XRLabel xrLabel5;
		private XRLabel xrLabel6;
		private XRLine xrLine1;
		private XRLabel xGroupBy1;
		private XRLabel xrLabel4;
		private PageHeaderBand PageHeader;
		private XRLabel mTimePeriod;
		private XRLabel mTitleLabel;
		private GroupFooterBand GroupFooter1;
		private XRLabel xOrigExtPriceSum;
		private XRLine xrLine2;
		private XRLabel xQuantitySum;
		private XRLabel xExtPriceSum;
		private PageFooterBand PageFooter;
		private XRPageInfo xrPageInfo2;
		private XRLabel xrLabel2;
		private XRPageInfo xrPageInfo1;
		private GroupHeaderBand GroupHeader2;
		private XRLine xrLine3;
		private XRLabel xGroupBy2;
		private ReportFooterBand ReportFooter;
		private XRSubreport xrSubreport1;
		private XRLabel mCompany;
		private XRLabel xMarginPerc;
		private XRLabel xMargin;
		private XRLabel xrLabel12;
		private XRLabel xrLabel11;
		private XRLabel xMarginSum;
		private XRLabel xMarginPercSum;
        private System.ComponentModel.IContainer components = null;		// Required designer variable.

        public xrSalesByItem2()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Each call adds another set of data bindings to the same labels; the Print methods call
		/// it once, on a new report.
		/// </summary>
		public void SetupSalesByItemReport(List<cSalesByItem> pReportData, List<cSalesByItem> pGroupData, string pTitle, cReportGroupBy pGroupBy)
		{
			DataSource = pReportData;
			mTitleLabel.Text = pTitle;
			mCompany.Text = cCompany.CompanyName;
			mTimePeriod.Text = cReports.TimePeriod;

			mGroupData = pGroupData;
			mGroupBy = pGroupBy;

			GroupField vGroupField1 = new GroupField();
			GroupField vGroupField2 = new GroupField();

			// GroupHeader2 has Level 1, so it is the outer group. With the "First" setting, store
			// name is the outer heading and the chosen department, category or vendor grouping
			// nests inside each store. The else branch swaps the two, so stores nest inside each
			// chosen grouping.
			if (Settings.FilterSettings.Default.GroupByStore == "First")
			{
				vGroupField2.FieldName = "StoreName";
				this.xGroupBy2.DataBindings.Add("Text", this.DataSource, "StoreName");

				switch (pGroupBy)
				{
					case cReportGroupBy.Department:
						vGroupField1.FieldName = "DepartmentName";
						this.xGroupBy1.DataBindings.Add("Text", this.DataSource, "DepartmentName");
						break;
					case cReportGroupBy.Category:
						vGroupField1.FieldName = "CategoryName";
						this.xGroupBy1.DataBindings.Add("Text", this.DataSource, "CategoryName");
						break;
					case cReportGroupBy.Vendor:
						vGroupField1.FieldName = "VendorName";
						this.xGroupBy1.DataBindings.Add("Text", this.DataSource, "VendorName");
						break;
				}
				GroupHeader1.GroupFields.Add(vGroupField1);
				GroupHeader2.GroupFields.Add(vGroupField2);
			}
			else
			{
				vGroupField1.FieldName = "StoreName";
				this.xGroupBy1.DataBindings.Add("Text", this.DataSource, "StoreName");

				switch (pGroupBy)
				{
					case cReportGroupBy.Department:
						vGroupField2.FieldName = "DepartmentName";
						this.xGroupBy2.DataBindings.Add("Text", this.DataSource, "DepartmentName");
						break;
					case cReportGroupBy.Category:
						vGroupField2.FieldName = "CategoryName";
						this.xGroupBy2.DataBindings.Add("Text", this.DataSource, "CategoryName");
						break;
					case cReportGroupBy.Vendor:
						vGroupField2.FieldName = "VendorName";
						this.xGroupBy2.DataBindings.Add("Text", this.DataSource, "VendorName");
						break;
				}
				GroupHeader1.GroupFields.Add(vGroupField1);
				GroupHeader2.GroupFields.Add(vGroupField2);
			}
			
			// Detail labels and their footer counterparts bind the same column. The footer labels
			// carry group-running summaries set in InitializeComponent, so xQuantitySum shows the
			// group total of Quantity rather than one row's value.
			this.xItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
			this.xDescription.DataBindings.Add("Text", this.DataSource, "Description");
			this.xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
			this.xQuantitySum.DataBindings.Add("Text", this.DataSource, "Quantity");
			this.xAvgPrice.DataBindings.Add("Text", this.DataSource, "AvgSalePrice");
			this.xExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
			this.xExtPriceSum.DataBindings.Add("Text", this.DataSource, "ExtPrice");
			this.xAvgOrigPrice.DataBindings.Add("Text", this.DataSource, "AvgOrigPrice");
			this.xOrigExtPrice.DataBindings.Add("Text", this.DataSource, "OrigExtPrice");
			this.xOrigExtPriceSum.DataBindings.Add("Text", this.DataSource, "OrigExtPrice");
			this.xVarPrice.DataBindings.Add("Text", this.DataSource, "VarPrice");
			this.xVarExtPrice.DataBindings.Add("Text", this.DataSource, "VarExtPrice");
			this.xMargin.DataBindings.Add("Text", this.DataSource, "Margin");
			this.xMarginSum.DataBindings.Add("Text", this.DataSource, "Margin");
			this.xMarginPerc.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
			this.xMarginPercSum.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
			// Hidden here; BeforePrint sets the final visibility from mGroupData.
			this.xrSubreport1.Visible = false;
		}

		/// <summary>
		/// Uses the same column bindings as SetupSalesByItemReport but adds no group fields and
		/// hides both group heading labels. Detail amounts use the fixed-point format and the two
		/// price sums use the currency format.
		/// </summary>
		public void SetupTopCountReport(List<cSalesByItem> pReportData, List<cSalesByItem> pGroupData, string pTitle, cReportGroupBy pGroupBy)
		{
			DataSource = pReportData;
			mTitleLabel.Text = pTitle;
			mCompany.Text = cCompany.CompanyName;
			mTimePeriod.Text = cReports.TimePeriod;

			mGroupData = pGroupData;
			mGroupBy = pGroupBy;

			this.xGroupBy1.Visible = false;
			this.xGroupBy2.Visible = false;

			this.xItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
			this.xDescription.DataBindings.Add("Text", this.DataSource, "Description");
			this.xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
			this.xQuantitySum.DataBindings.Add("Text", this.DataSource, "Quantity");
			this.xAvgPrice.DataBindings.Add("Text", this.DataSource, "AvgSalePrice", "{0:f}");
			this.xExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice", "{0:f}");
			this.xExtPriceSum.DataBindings.Add("Text", this.DataSource, "ExtPrice", "{0:c}");
			this.xAvgOrigPrice.DataBindings.Add("Text", this.DataSource, "AvgOrigPrice", "{0:f}");
			this.xOrigExtPrice.DataBindings.Add("Text", this.DataSource, "OrigExtPrice", "{0:f}");
			this.xOrigExtPriceSum.DataBindings.Add("Text", this.DataSource, "OrigExtPrice", "{0:c}");
			this.xVarPrice.DataBindings.Add("Text", this.DataSource, "VarPrice", "{0:f}");
			this.xVarExtPrice.DataBindings.Add("Text", this.DataSource, "VarExtPrice", "{0:f}");
			this.xMargin.DataBindings.Add("Text", this.DataSource, "Margin", "{0:f}");
			this.xMarginSum.DataBindings.Add("Text", this.DataSource, "Margin", "{0:f}");
			this.xMarginPerc.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
			this.xMarginPercSum.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
			this.xrSubreport1.Visible = false;
		}

		/// <summary>
		/// Turning off the margins warning and the print status dialog keeps those prompts from
		/// appearing before the preview. ShowPreviewDialog then opens the preview modally.
		/// </summary>
		public static void PrintReport(List<cSalesByItem> pReportData, List<cSalesByItem> pGroupData, string pTitle, cReportGroupBy pGroupBy)
		{
			xrSalesByItem2 vSalesByItem = new xrSalesByItem2();
			vSalesByItem.SetupSalesByItemReport(pReportData, pGroupData, pTitle, pGroupBy);
			vSalesByItem.PrintingSystem.ShowMarginsWarning = false;
			vSalesByItem.PrintingSystem.ShowPrintStatusDialog = false;
			vSalesByItem.ShowPreviewDialog();
		}

		/// <summary>
		/// Same flow as PrintReport, but it runs the top-seller setup instead of the grouped one.
		/// </summary>
		public static void PrintReportTopSellers(List<cSalesByItem> pReportData, List<cSalesByItem> pGroupData, string pTitle, cReportGroupBy pGroupBy)
		{
			xrSalesByItem2 vSalesByItem = new xrSalesByItem2();
			vSalesByItem.SetupTopCountReport(pReportData, pGroupData, pTitle, pGroupBy);
			vSalesByItem.PrintingSystem.ShowMarginsWarning = false;
			vSalesByItem.PrintingSystem.ShowPrintStatusDialog = false;
			vSalesByItem.ShowPreviewDialog();
		}

		/// <summary>
		/// Runs when the report starts printing. If mGroupData has rows, a new
		/// xrGroupSumSalesByLandscape grouped by mGroupBy becomes the footer subreport; otherwise
		/// the subreport stays hidden.
		/// </summary>
		private void xrSalesByItem2_BeforePrint(object sender, PrintEventArgs e)
		{
			if (mGroupData.Count > 0)
			{
				this.xrSubreport1.Visible = true;
				this.subReport = new xrGroupSumSalesByLandscape();
				this.subReport.SetupDepartmentGrouping(this.mGroupData, this.mGroupBy);
				this.xrSubreport1.ReportSource = this.subReport;
			}
			else
			{
				this.xrSubreport1.Visible = false;
			}	
		}

		/// <summary>
		/// Builds the margin percent footer text from the accumulators. For example, Margin 25 over
		/// ExtPrice 200 gives 0.125; times 100 is 12.5, and rounding to two places prints "12.50%".
		/// A zero ExtPrice total makes the division throw, the empty catch leaves vFinal as the
		/// empty string, and the footer shows nothing. Setting Handled to true makes the report use
		/// this string as the summary result.
		/// </summary>
		private void xlMarginPercSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
		{
			decimal vMarginPerc = 0;
			string vFinal = "";

			try
			{
				vMarginPerc = aMargin / aExtPrice;
				vMarginPerc = vMarginPerc * 100;
				vMarginPerc = decimal.Round(vMarginPerc, 2);

				vFinal = vMarginPerc.ToString() + "%";
			}
			catch { }

			e.Result = vFinal;
			e.Handled = true;
		}

		/// <summary>
		/// Called at each group start because the summary runs per group, so totals do not carry
		/// over from one group to the next.
		/// </summary>
		private void xlMarginPercSum_SummaryReset(object sender, EventArgs e)
		{
			this.aMargin = 0;
			this.aExtPrice = 0;
		}

		/// <summary>
		/// Reads the current row's Margin and ExtPrice through GetCurrentColumnValue;
		/// Convert.ToDecimal turns a null value into 0.
		/// </summary>
		private void xlMarginPercSum_SummaryRowChanged(object sender, EventArgs e)
		{
			this.aMargin += Convert.ToDecimal(this.GetCurrentColumnValue("Margin"));
			this.aExtPrice += Convert.ToDecimal(this.GetCurrentColumnValue("ExtPrice"));
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose; the base class then
            // disposes the report bands and controls.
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
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xMarginPerc = new DevExpress.XtraReports.UI.XRLabel();
			this.xMargin = new DevExpress.XtraReports.UI.XRLabel();
			this.xItemNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xAvgOrigPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xVarExtPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.xAvgPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
			this.xOrigExtPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xVarPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xGroupBy1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.mCompany = new DevExpress.XtraReports.UI.XRLabel();
			this.mTimePeriod = new DevExpress.XtraReports.UI.XRLabel();
			this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xMarginPercSum = new DevExpress.XtraReports.UI.XRLabel();
			this.xMarginSum = new DevExpress.XtraReports.UI.XRLabel();
			this.xOrigExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
			this.xExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xGroupBy2 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginPerc,
            this.xMargin,
            this.xItemNumber,
            this.xAvgOrigPrice,
            this.xVarExtPrice,
            this.xDescription,
            this.xAvgPrice,
            this.xQuantity,
            this.xOrigExtPrice,
            this.xExtPrice,
            this.xVarPrice});
			this.Detail.HeightF = 23F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xMarginPerc
			// 
			this.xMarginPerc.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xMarginPerc.LocationFloat = new DevExpress.Utils.PointFloat(845.4166F, 0F);
			this.xMarginPerc.Name = "xMarginPerc";
			this.xMarginPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMarginPerc.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xMarginPerc.StylePriority.UseFont = false;
			this.xMarginPerc.StylePriority.UseTextAlignment = false;
			this.xMarginPerc.Text = "123456.78";
			this.xMarginPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xMargin
			// 
			this.xMargin.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xMargin.LocationFloat = new DevExpress.Utils.PointFloat(785.4166F, 0F);
			this.xMargin.Name = "xMargin";
			this.xMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMargin.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xMargin.StylePriority.UseFont = false;
			this.xMargin.StylePriority.UseTextAlignment = false;
			this.xMargin.Text = "123456.78";
			this.xMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xItemNumber
			// 
			this.xItemNumber.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xItemNumber.Name = "xItemNumber";
			this.xItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xItemNumber.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.xItemNumber.StylePriority.UseFont = false;
			this.xItemNumber.Text = "xItemNumber";
			// 
			// xAvgOrigPrice
			// 
			this.xAvgOrigPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xAvgOrigPrice.LocationFloat = new DevExpress.Utils.PointFloat(545.4166F, 0F);
			this.xAvgOrigPrice.Name = "xAvgOrigPrice";
			this.xAvgOrigPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAvgOrigPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xAvgOrigPrice.StylePriority.UseFont = false;
			this.xAvgOrigPrice.StylePriority.UseTextAlignment = false;
			this.xAvgOrigPrice.Text = "xAvgOrigPrice";
			this.xAvgOrigPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xVarExtPrice
			// 
			this.xVarExtPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xVarExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(725.4166F, 0F);
			this.xVarExtPrice.Name = "xVarExtPrice";
			this.xVarExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xVarExtPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xVarExtPrice.StylePriority.UseFont = false;
			this.xVarExtPrice.StylePriority.UseTextAlignment = false;
			this.xVarExtPrice.Text = "123456.78";
			this.xVarExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xDescription
			// 
			this.xDescription.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
			this.xDescription.Name = "xDescription";
			this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xDescription.SizeF = new System.Drawing.SizeF(283.125F, 23F);
			this.xDescription.StylePriority.UseFont = false;
			this.xDescription.Text = "123456789 123456789 132465789 123456789 1324567890";
			// 
			// xAvgPrice
			// 
			this.xAvgPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xAvgPrice.LocationFloat = new DevExpress.Utils.PointFloat(425.4166F, 0F);
			this.xAvgPrice.Name = "xAvgPrice";
			this.xAvgPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAvgPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xAvgPrice.StylePriority.UseFont = false;
			this.xAvgPrice.StylePriority.UseTextAlignment = false;
			this.xAvgPrice.Text = "123456.78";
			this.xAvgPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xQuantity
			// 
			this.xQuantity.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(383.125F, 0F);
			this.xQuantity.Name = "xQuantity";
			this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xQuantity.SizeF = new System.Drawing.SizeF(42.29166F, 23F);
			this.xQuantity.StylePriority.UseFont = false;
			this.xQuantity.StylePriority.UseTextAlignment = false;
			this.xQuantity.Text = "123456";
			this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xOrigExtPrice
			// 
			this.xOrigExtPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xOrigExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(605.4166F, 0F);
			this.xOrigExtPrice.Name = "xOrigExtPrice";
			this.xOrigExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xOrigExtPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xOrigExtPrice.StylePriority.UseFont = false;
			this.xOrigExtPrice.StylePriority.UseTextAlignment = false;
			this.xOrigExtPrice.Text = "xOrigExtPrice";
			this.xOrigExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xExtPrice
			// 
			this.xExtPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(485.4166F, 0F);
			this.xExtPrice.Name = "xExtPrice";
			this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xExtPrice.StylePriority.UseFont = false;
			this.xExtPrice.StylePriority.UseTextAlignment = false;
			this.xExtPrice.Text = "xExtPrice";
			this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xVarPrice
			// 
			this.xVarPrice.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.xVarPrice.LocationFloat = new DevExpress.Utils.PointFloat(665.4166F, 0F);
			this.xVarPrice.Name = "xVarPrice";
			this.xVarPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xVarPrice.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xVarPrice.StylePriority.UseFont = false;
			this.xVarPrice.StylePriority.UseTextAlignment = false;
			this.xVarPrice.Text = "123456.78";
			this.xVarPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel7,
            this.xrLabel3,
            this.xrLabel8,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel1,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLine1,
            this.xGroupBy1,
            this.xrLabel4});
			this.GroupHeader1.HeightF = 62.33334F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// xrLabel12
			// 
			this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(845.4165F, 22.99999F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "Margin %";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(785.4165F, 22.99999F);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel11.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel11.StylePriority.UseFont = false;
			this.xrLabel11.StylePriority.UseTextAlignment = false;
			this.xrLabel11.Text = "Margin";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel7
			// 
			this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(545.4165F, 22.99999F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.StylePriority.UseTextAlignment = false;
			this.xrLabel7.Text = "Avg Orig Price";
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(383.125F, 22.99999F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(42.29166F, 31.33336F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "Qty";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel8
			// 
			this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(425.4167F, 22.99999F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "Avg Price";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(725.4166F, 22.99999F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "Variance Total Price";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel9
			// 
			this.xrLabel9.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 31.33336F);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.StylePriority.UseTextAlignment = false;
			this.xrLabel9.Text = "Item Number";
			this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(100F, 22.99999F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(283.12F, 31.33336F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.Text = "Description";
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(485.4166F, 22.99999F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Total Price";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(665.4165F, 22.99999F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Variance Price";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLine1
			// 
			this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.33334F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 8F);
			// 
			// xGroupBy1
			// 
			this.xGroupBy1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.xGroupBy1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xGroupBy1.Name = "xGroupBy1";
			this.xGroupBy1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xGroupBy1.SizeF = new System.Drawing.SizeF(200F, 23F);
			this.xGroupBy1.StylePriority.UseFont = false;
			this.xGroupBy1.Text = "xGroupBy1";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(605.4165F, 22.99999F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(60F, 31.33336F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "Original Total Price";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCompany,
            this.mTimePeriod,
            this.mTitleLabel});
			this.PageHeader.HeightF = 82.87505F;
			this.PageHeader.Name = "PageHeader";
			// 
			// mCompany
			// 
			this.mCompany.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.87503F);
			this.mCompany.Name = "mCompany";
			this.mCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mCompany.SizeF = new System.Drawing.SizeF(1000F, 23F);
			this.mCompany.StylePriority.UseTextAlignment = false;
			this.mCompany.Text = "mCompany";
			this.mCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// mTimePeriod
			// 
			this.mTimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.87504F);
			this.mTimePeriod.Name = "mTimePeriod";
			this.mTimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mTimePeriod.SizeF = new System.Drawing.SizeF(1000F, 23F);
			this.mTimePeriod.StylePriority.UseTextAlignment = false;
			this.mTimePeriod.Text = "mTimePeriod";
			this.mTimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// mTitleLabel
			// 
			this.mTitleLabel.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
			this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.mTitleLabel.Name = "mTitleLabel";
			this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mTitleLabel.SizeF = new System.Drawing.SizeF(1000F, 36.87501F);
			this.mTitleLabel.StylePriority.UseFont = false;
			this.mTitleLabel.StylePriority.UseTextAlignment = false;
			this.mTitleLabel.Text = "Sales By Category";
			this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginPercSum,
            this.xMarginSum,
            this.xOrigExtPriceSum,
            this.xrLine2,
            this.xQuantitySum,
            this.xExtPriceSum});
			this.GroupFooter1.HeightF = 30.99999F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// xMarginPercSum
			// 
			this.xMarginPercSum.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xMarginPercSum.LocationFloat = new DevExpress.Utils.PointFloat(845.4166F, 7.999992F);
			this.xMarginPercSum.Name = "xMarginPercSum";
			this.xMarginPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMarginPercSum.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xMarginPercSum.StylePriority.UseFont = false;
			this.xMarginPercSum.StylePriority.UseTextAlignment = false;
			xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xMarginPercSum.Summary = xrSummary1;
			this.xMarginPercSum.Text = "xMarginPercSum";
			this.xMarginPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xMarginPercSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercSum_SummaryGetResult);
			this.xMarginPercSum.SummaryReset += new System.EventHandler(this.xlMarginPercSum_SummaryReset);
			this.xMarginPercSum.SummaryRowChanged += new System.EventHandler(this.xlMarginPercSum_SummaryRowChanged);
			// 
			// xMarginSum
			// 
			this.xMarginSum.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(785.4165F, 7.999992F);
			this.xMarginSum.Name = "xMarginSum";
			this.xMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMarginSum.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xMarginSum.StylePriority.UseFont = false;
			this.xMarginSum.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:$0.00}";
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xMarginSum.Summary = xrSummary2;
			this.xMarginSum.Text = "xMarginSum";
			this.xMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xOrigExtPriceSum
			// 
			this.xOrigExtPriceSum.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xOrigExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(605.4166F, 7.999992F);
			this.xOrigExtPriceSum.Name = "xOrigExtPriceSum";
			this.xOrigExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xOrigExtPriceSum.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xOrigExtPriceSum.StylePriority.UseFont = false;
			this.xOrigExtPriceSum.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:$0.00}";
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xOrigExtPriceSum.Summary = xrSummary3;
			this.xOrigExtPriceSum.Text = "xOrigExtPrice";
			this.xOrigExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLine2
			// 
			this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(365.4166F, 0F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(634.5833F, 8F);
			// 
			// xQuantitySum
			// 
			this.xQuantitySum.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(365.4167F, 7.999992F);
			this.xQuantitySum.Name = "xQuantitySum";
			this.xQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xQuantitySum.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xQuantitySum.StylePriority.UseFont = false;
			this.xQuantitySum.StylePriority.UseTextAlignment = false;
			xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xQuantitySum.Summary = xrSummary4;
			this.xQuantitySum.Text = "xQuantity";
			this.xQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xExtPriceSum
			// 
			this.xExtPriceSum.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.xExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(485.4166F, 7.999992F);
			this.xExtPriceSum.Name = "xExtPriceSum";
			this.xExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtPriceSum.SizeF = new System.Drawing.SizeF(60F, 23F);
			this.xExtPriceSum.StylePriority.UseFont = false;
			this.xExtPriceSum.StylePriority.UseTextAlignment = false;
			xrSummary5.FormatString = "{0:$0.00}";
			xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xExtPriceSum.Summary = xrSummary5;
			this.xExtPriceSum.Text = "xExtPrice";
			this.xExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel2,
            this.xrPageInfo1});
			this.PageFooter.HeightF = 16.75F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(937.5F, 0F);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo2.SizeF = new System.Drawing.SizeF(62.5F, 16.75F);
			// 
			// xrLabel2
			// 
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(837.5F, 0F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 16.75F);
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "Page";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Format = "{0:M/d/yyyy h:mm tt}";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(151.0417F, 16.75F);
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xGroupBy2});
			this.GroupHeader2.HeightF = 41.00002F;
			this.GroupHeader2.Level = 1;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// xrLine3
			// 
			this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00002F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(574.9999F, 8F);
			// 
			// xGroupBy2
			// 
			this.xGroupBy2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.xGroupBy2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
			this.xGroupBy2.Name = "xGroupBy2";
			this.xGroupBy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xGroupBy2.SizeF = new System.Drawing.SizeF(200F, 23F);
			this.xGroupBy2.StylePriority.UseFont = false;
			this.xGroupBy2.Text = "xGroupBy2";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1});
			this.ReportFooter.HeightF = 32.99997F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xrSubreport1
			// 
			this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
			this.xrSubreport1.Name = "xrSubreport1";
			this.xrSubreport1.SizeF = new System.Drawing.SizeF(1000F, 23F);
			// 
			// xrSalesByItem2
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.PageHeader,
            this.GroupFooter1,
            this.PageFooter,
            this.GroupHeader2,
            this.ReportFooter});
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 850;
			this.PageWidth = 1100;
			this.Version = "11.1";
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSalesByItem2_BeforePrint);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
