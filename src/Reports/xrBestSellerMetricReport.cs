/*
 * Builds and previews a landscape DevExpress report of best-seller rows from a list of
 * cBestSellerMetricData. PrintReport creates an instance, calls SetupDataBindings, then opens the
 * preview. SetupDataBindings fills the header from settings and company data, binds detail and
 * footer labels to the list's properties, and hides columns according to the GroupBy setting. Most
 * footer totals are report-wide summaries. The margin total is a custom summary: its three
 * handlers share the extPrice and extCost fields, which are reset, summed row by row, and then
 * turned into a ratio.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
	public class xrBestSellerMetricReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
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
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel labelColor;
		private DevExpress.XtraReports.UI.XRLabel labelStyleNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xCost;
		private DevExpress.XtraReports.UI.XRLabel xCurrOH;
		private DevExpress.XtraReports.UI.XRLabel xBOH;
		private DevExpress.XtraReports.UI.XRLabel xUnit;
		private DevExpress.XtraReports.UI.XRLabel xColor;
		private DevExpress.XtraReports.UI.XRLabel xStyleNo;
		private DevExpress.XtraReports.UI.XRLabel xCategory;
		private DevExpress.XtraReports.UI.XRLabel xDepartment;
		private DevExpress.XtraReports.UI.XRLabel xVendor;
		private DevExpress.XtraReports.UI.XRLabel xStyleDesc;
		private DevExpress.XtraReports.UI.XRLabel xTurn;
		private DevExpress.XtraReports.UI.XRLabel xMU;
		private DevExpress.XtraReports.UI.XRLabel xExtRetail;
		private DevExpress.XtraReports.UI.XRLabel xExtCost;
		private DevExpress.XtraReports.UI.XRLabel xRetail;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLabel xExtRetailTotal;
		private DevExpress.XtraReports.UI.XRLabel xExtCostTotal;
		private DevExpress.XtraReports.UI.XRLabel xRetailTotal;
		private DevExpress.XtraReports.UI.XRLabel xCostTotal;
		private DevExpress.XtraReports.UI.XRLabel xCurrOHTotal;
		private DevExpress.XtraReports.UI.XRLabel xBOHTotal;
		private DevExpress.XtraReports.UI.XRLabel xUnitTotal;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xSize;
		private DevExpress.XtraReports.UI.XRLabel labelSize;
		private DevExpress.XtraReports.UI.XRLabel xMMU;
		private DevExpress.XtraReports.UI.XRLabel xrLabel21;
		private DevExpress.XtraReports.UI.XRLabel xAddOn;
		private DevExpress.XtraReports.UI.XRLabel xAddOnLabel;
		private DevExpress.XtraReports.UI.XRLabel xAddOn2;
		private DevExpress.XtraReports.UI.XRLabel xAddOnLabel2;
		private DevExpress.XtraReports.UI.XRLabel xMarginTotal;

		/// <summary>
		/// Running totals read and written only by the xMarginTotal summary handlers; they hold
		/// meaningful values only between a reset and the final result.
		/// </summary>
		decimal extPrice = Convert.ToDecimal(0);
		decimal extCost = Convert.ToDecimal(0);

		private System.ComponentModel.IContainer components = null;

		public xrBestSellerMetricReport()
		{
			InitializeComponent();
		}

		#region Public Method(s)

		/// <summary>
		/// The bindings must be in place before ShowPreviewDialog, because the preview builds its
		/// pages from the current DataSource and bindings.
		/// </summary>
		public static void PrintReport(System.Collections.Generic.List<cBestSellerMetricData> pDataReport)
		{
			xrBestSellerMetricReport report = new xrBestSellerMetricReport();
			report.SetupDataBindings(pDataReport);
			report.ShowPreviewDialog();
		}

		#endregion

		#region Private Method(s)

		/// <summary>
		/// Runs once on a fresh instance, as PrintReport does; every Add call below uses the
		/// DataSource assigned earlier in this method.
		/// </summary>
		private void SetupDataBindings(System.Collections.Generic.List<cBestSellerMetricData> pDataReport)
		{
			int count = CompanySettings.Default.mFilterTopCountItems;

			// With a setting of 25 the title reads "Top 25 Best Sellers Metric Report"; the list
			// itself is not trimmed here, so every row passed in is printed.
			mReportTitleLabel.Text = "Top " + count + " Best Sellers Metric Report";

			xCompanyNameLabel.Text = cCompany.CompanyName;

			// The date and time are taken when the report is set up, not when pages are rendered.
			xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
			xTimeLabel.Text = DateTime.Now.ToLongTimeString();
			xDateFrom.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
			xDateTo.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

			// This must come before the DataBindings calls, since each one passes this.DataSource.
			this.DataSource = pDataReport;

			// The setting holds label text, matched in order against the company's labels. On a
			// match the header shows that same text; with no match, including null, it keeps its
			// designer text "Add On Col".
			string colName = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
			if (colName == cCompany.Attribute2Label)
			{
				xAddOnLabel.Text = cCompany.Attribute2Label;
			}
			else if (colName == cCompany.Description2Label)
			{
				xAddOnLabel.Text = cCompany.Description2Label;
			}
			else if (colName == cCompany.Description3Label)
			{
				xAddOnLabel.Text = cCompany.Description3Label;
			}
			else if (colName == cCompany.Description4Label)
			{
				xAddOnLabel.Text = cCompany.Description4Label;
			}
			else if (colName == cCompany.UDF1Label)
			{
				xAddOnLabel.Text = cCompany.UDF1Label;
			}
			else if (colName == cCompany.UDF2Label)
			{
				xAddOnLabel.Text = cCompany.UDF2Label;
			}
			else if (colName == cCompany.UDF3Label)
			{
				xAddOnLabel.Text = cCompany.UDF3Label;
			}
			else if (colName == cCompany.UDF4Label)
			{
				xAddOnLabel.Text = cCompany.UDF4Label;
			}
			else if (colName == cCompany.UDF5Label)
			{
				xAddOnLabel.Text = cCompany.UDF5Label;
			}


			// Same matching as above for the second add-on header.
			string colName2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;
			if (colName2 == cCompany.Attribute2Label)
			{
				xAddOnLabel2.Text = cCompany.Attribute2Label;
			}
			else if (colName2 == cCompany.Description2Label)
			{
				xAddOnLabel2.Text = cCompany.Description2Label;
			}
			else if (colName2 == cCompany.Description3Label)
			{
				xAddOnLabel2.Text = cCompany.Description3Label;
			}
			else if (colName2 == cCompany.Description4Label)
			{
				xAddOnLabel2.Text = cCompany.Description4Label;
			}
			else if (colName2 == cCompany.UDF1Label)
			{
				xAddOnLabel2.Text = cCompany.UDF1Label;
			}
			else if (colName2 == cCompany.UDF2Label)
			{
				xAddOnLabel2.Text = cCompany.UDF2Label;
			}
			else if (colName2 == cCompany.UDF3Label)
			{
				xAddOnLabel2.Text = cCompany.UDF3Label;
			}
			else if (colName2 == cCompany.UDF4Label)
			{
				xAddOnLabel2.Text = cCompany.UDF4Label;
			}
			else if (colName2 == cCompany.UDF5Label)
			{
				xAddOnLabel2.Text = cCompany.UDF5Label;
			}

			xAddOn.DataBindings.Add("Text", this.DataSource, "AddOnField");
			xAddOn2.DataBindings.Add("Text", this.DataSource, "AddOnField2");
			xDepartment.DataBindings.Add("Text", this.DataSource, "Department");
			xVendor.DataBindings.Add("Text", this.DataSource, "Vendor");
			xCategory.DataBindings.Add("Text", this.DataSource, "Category");
			xStyleNo.DataBindings.Add("Text", this.DataSource, "ItemNumber");
			xStyleDesc.DataBindings.Add("Text", this.DataSource, "Description");
			xColor.DataBindings.Add("Text", this.DataSource, "Color");
			// "{0:0}" prints a whole number with no separator, so 11000.4 shows as "11000";
			// "{0:n2}" turns 1234.5 into "1,234.50" using the current culture's separators; MarkUp
			// has no format string and prints as is.
			xUnit.DataBindings.Add("Text", this.DataSource, "Unit", "{0:0}");
			xBOH.DataBindings.Add("Text", this.DataSource, "BeginOH", "{0:0}");
			xCurrOH.DataBindings.Add("Text", this.DataSource, "CurrentOH", "{0:0}");
			xSize.DataBindings.Add("Text", this.DataSource, "Size");
			xCost.DataBindings.Add("Text", this.DataSource, "Cost", "{0:n2}");
			xRetail.DataBindings.Add("Text", this.DataSource, "Price", "{0:n2}");
			xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:n2}");
			xExtRetail.DataBindings.Add("Text", this.DataSource, "ExtPrice", "{0:n2}");
			xMU.DataBindings.Add("Text", this.DataSource, "MarkUp");
			// The percent format multiplies by 100, so 0.4568 shows as "45.68%".
			xMMU.DataBindings.Add("Text", this.DataSource, "MMU", "{0:0.00%}");
			xTurn.DataBindings.Add("Text", this.DataSource, "Turn", "{0:0.00}");

			// Footer labels bind to the same fields; their summaries were created in
			// InitializeComponent with Running set to Report, so they cover all rows. Their
			// formats go on Summary.FormatString below, not on the binding.
			xUnitTotal.DataBindings.Add("Text", this.DataSource, "Unit");
			xBOHTotal.DataBindings.Add("Text", this.DataSource, "BeginOH");
			xCurrOHTotal.DataBindings.Add("Text", this.DataSource, "CurrentOH");
			xCostTotal.DataBindings.Add("Text", this.DataSource, "Cost");
			xRetailTotal.DataBindings.Add("Text", this.DataSource, "Price");
			xExtCostTotal.DataBindings.Add("Text", this.DataSource, "ExtCost");
			xExtRetailTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice");
			// This label's summary uses a custom function, so the handlers at the end of the class
			// compute the value from ExtPrice and ExtCost instead of aggregating MMU.
			xMarginTotal.DataBindings.Add("Text", this.DataSource, "MMU");

			xUnitTotal.Summary.FormatString = "{0:0}";
			xBOHTotal.Summary.FormatString = "{0:0}";
			xCurrOHTotal.Summary.FormatString = "{0:0}";
			xCostTotal.Summary.FormatString = "{0:n2}";
			xRetailTotal.Summary.FormatString = "{0:n2}";
			xExtCostTotal.Summary.FormatString = "{0:n2}";
			xExtRetailTotal.Summary.FormatString = "{0:n2}";
			xMarginTotal.Summary.FormatString = "{0:0.00%}";

			// Each case hides both the header label and the detail cell. The other columns keep
			// their fixed positions, so a blank gap is left, and footer totals are untouched.
			// Matching is case-sensitive, and any value not listed behaves like "none".
			string groupby = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
			switch (groupby)
			{
				case "none":
					break;
				case "size":

					labelStyleNo.Visible = false;
					xStyleNo.Visible = false;

					labelColor.Visible = false;
					xColor.Visible = false;

					break;
				case "attribute":

					labelStyleNo.Visible = false;
					xStyleNo.Visible = false;

					labelSize.Visible = false;
					xSize.Visible = false;

					break;
				case "style":

					labelStyleNo.Visible = false;
					xStyleNo.Visible = false;

					labelSize.Visible = false;
					xSize.Visible = false;

					labelColor.Visible = false;
					xColor.Visible = false;

					break;
			}
		}

		#endregion

		#region Dispose - AutoGenerated

		/// <summary>
		/// Frees designer components when disposing, then lets the base report release its bands
		/// and controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region AutoGenerated Code
		#region InitializeComponent - AutoGenerated Code

		/// <summary>
		/// Page 1100 wide, landscape, with 50 margins on each side leaves 1000 units of width,
		/// which matches the two 1000-wide lines. Eight summaries run over the whole report, and
		/// the eighth is wired to the custom margin handlers.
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
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xSize = new DevExpress.XtraReports.UI.XRLabel();
			this.xTurn = new DevExpress.XtraReports.UI.XRLabel();
			this.xMU = new DevExpress.XtraReports.UI.XRLabel();
			this.xExtRetail = new DevExpress.XtraReports.UI.XRLabel();
			this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
			this.xRetail = new DevExpress.XtraReports.UI.XRLabel();
			this.xCost = new DevExpress.XtraReports.UI.XRLabel();
			this.xCurrOH = new DevExpress.XtraReports.UI.XRLabel();
			this.xBOH = new DevExpress.XtraReports.UI.XRLabel();
			this.xUnit = new DevExpress.XtraReports.UI.XRLabel();
			this.xColor = new DevExpress.XtraReports.UI.XRLabel();
			this.xStyleNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xCategory = new DevExpress.XtraReports.UI.XRLabel();
			this.xDepartment = new DevExpress.XtraReports.UI.XRLabel();
			this.xVendor = new DevExpress.XtraReports.UI.XRLabel();
			this.xStyleDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOn = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOn2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xMMU = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOnLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelSize = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelColor = new DevExpress.XtraReports.UI.XRLabel();
			this.labelStyleNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xExtRetailTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xExtCostTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xRetailTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xCostTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xCurrOHTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xBOHTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xUnitTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xMarginTotal = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSize,
            this.xTurn,
            this.xMU,
            this.xExtRetail,
            this.xExtCost,
            this.xRetail,
            this.xCost,
            this.xCurrOH,
            this.xBOH,
            this.xUnit,
            this.xColor,
            this.xStyleNo,
            this.xCategory,
            this.xDepartment,
            this.xVendor,
            this.xStyleDesc,
            this.xAddOn,
            this.xAddOn2,
            this.xMMU});
			this.Detail.HeightF = 12.5F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xSize
			// 
			this.xSize.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(497.4584F, 0F);
			this.xSize.Name = "xSize";
			this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xSize.SizeF = new System.Drawing.SizeF(39.99997F, 12.5F);
			this.xSize.StylePriority.UseFont = false;
			this.xSize.Text = "X-Large";
			// 
			// xTurn
			// 
			this.xTurn.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xTurn.LocationFloat = new DevExpress.Utils.PointFloat(966.361F, 0F);
			this.xTurn.Name = "xTurn";
			this.xTurn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xTurn.SizeF = new System.Drawing.SizeF(32.63904F, 12.5F);
			this.xTurn.StylePriority.UseFont = false;
			this.xTurn.StylePriority.UseTextAlignment = false;
			this.xTurn.Text = "100.00";
			this.xTurn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xMU
			// 
			this.xMU.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xMU.LocationFloat = new DevExpress.Utils.PointFloat(933.3613F, 0F);
			this.xMU.Name = "xMU";
			this.xMU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMU.SizeF = new System.Drawing.SizeF(32.99982F, 12.5F);
			this.xMU.StylePriority.UseFont = false;
			this.xMU.StylePriority.UseTextAlignment = false;
			this.xMU.Text = "100.00";
			this.xMU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xExtRetail
			// 
			this.xExtRetail.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xExtRetail.LocationFloat = new DevExpress.Utils.PointFloat(845.4725F, 0F);
			this.xExtRetail.Name = "xExtRetail";
			this.xExtRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtRetail.SizeF = new System.Drawing.SizeF(50.88873F, 12.49667F);
			this.xExtRetail.StylePriority.UseFont = false;
			this.xExtRetail.StylePriority.UseTextAlignment = false;
			this.xExtRetail.Text = "123456.00";
			this.xExtRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xExtCost
			// 
			this.xExtCost.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 0F);
			this.xExtCost.Name = "xExtCost";
			this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtCost.SizeF = new System.Drawing.SizeF(51.87512F, 12.49667F);
			this.xExtCost.StylePriority.UseFont = false;
			this.xExtCost.StylePriority.UseTextAlignment = false;
			this.xExtCost.Text = "123456.00";
			this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xRetail
			// 
			this.xRetail.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xRetail.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 0F);
			this.xRetail.Name = "xRetail";
			this.xRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xRetail.SizeF = new System.Drawing.SizeF(51.87512F, 12.49667F);
			this.xRetail.StylePriority.UseFont = false;
			this.xRetail.StylePriority.UseTextAlignment = false;
			this.xRetail.Text = "123456.00";
			this.xRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xCost
			// 
			this.xCost.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(688.8618F, 0F);
			this.xCost.Name = "xCost";
			this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCost.SizeF = new System.Drawing.SizeF(51.87512F, 12.49667F);
			this.xCost.StylePriority.UseFont = false;
			this.xCost.StylePriority.UseTextAlignment = false;
			this.xCost.Text = "123456.00";
			this.xCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xCurrOH
			// 
			this.xCurrOH.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xCurrOH.LocationFloat = new DevExpress.Utils.PointFloat(644.278F, 0F);
			this.xCurrOH.Name = "xCurrOH";
			this.xCurrOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCurrOH.SizeF = new System.Drawing.SizeF(44.58337F, 12.49667F);
			this.xCurrOH.StylePriority.UseFont = false;
			this.xCurrOH.StylePriority.UseTextAlignment = false;
			this.xCurrOH.Text = "50";
			this.xCurrOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xBOH
			// 
			this.xBOH.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xBOH.LocationFloat = new DevExpress.Utils.PointFloat(609.2781F, 0F);
			this.xBOH.Name = "xBOH";
			this.xBOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xBOH.SizeF = new System.Drawing.SizeF(34.99988F, 12.49667F);
			this.xBOH.StylePriority.UseFont = false;
			this.xBOH.StylePriority.UseTextAlignment = false;
			this.xBOH.Text = "25";
			this.xBOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xUnit
			// 
			this.xUnit.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xUnit.LocationFloat = new DevExpress.Utils.PointFloat(574.278F, 0F);
			this.xUnit.Name = "xUnit";
			this.xUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xUnit.SizeF = new System.Drawing.SizeF(35F, 12.5F);
			this.xUnit.StylePriority.UseFont = false;
			this.xUnit.StylePriority.UseTextAlignment = false;
			this.xUnit.Text = "11,000";
			this.xUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xColor
			// 
			this.xColor.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xColor.LocationFloat = new DevExpress.Utils.PointFloat(537.4583F, 0F);
			this.xColor.Name = "xColor";
			this.xColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xColor.SizeF = new System.Drawing.SizeF(36.81958F, 12.49667F);
			this.xColor.StylePriority.UseFont = false;
			this.xColor.Text = "Red";
			// 
			// xStyleNo
			// 
			this.xStyleNo.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xStyleNo.LocationFloat = new DevExpress.Utils.PointFloat(324.0003F, 0F);
			this.xStyleNo.Name = "xStyleNo";
			this.xStyleNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xStyleNo.SizeF = new System.Drawing.SizeF(50F, 12.5F);
			this.xStyleNo.StylePriority.UseFont = false;
			this.xStyleNo.Text = "XH111N01";
			// 
			// xCategory
			// 
			this.xCategory.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xCategory.LocationFloat = new DevExpress.Utils.PointFloat(136.0001F, 0F);
			this.xCategory.Name = "xCategory";
			this.xCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCategory.SizeF = new System.Drawing.SizeF(68F, 12.5F);
			this.xCategory.StylePriority.UseFont = false;
			this.xCategory.Text = "Cell Phone";
			// 
			// xDepartment
			// 
			this.xDepartment.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xDepartment.LocationFloat = new DevExpress.Utils.PointFloat(68.00003F, 0F);
			this.xDepartment.Name = "xDepartment";
			this.xDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xDepartment.SizeF = new System.Drawing.SizeF(68.00002F, 12.49667F);
			this.xDepartment.StylePriority.UseFont = false;
			this.xDepartment.Text = "Electronics";
			// 
			// xVendor
			// 
			this.xVendor.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xVendor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xVendor.Name = "xVendor";
			this.xVendor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xVendor.SizeF = new System.Drawing.SizeF(68F, 12.49667F);
			this.xVendor.StylePriority.UseFont = false;
			this.xVendor.Text = "Samsung";
			// 
			// xStyleDesc
			// 
			this.xStyleDesc.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xStyleDesc.LocationFloat = new DevExpress.Utils.PointFloat(374.0003F, 0F);
			this.xStyleDesc.Name = "xStyleDesc";
			this.xStyleDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xStyleDesc.SizeF = new System.Drawing.SizeF(123.4581F, 12.5F);
			this.xStyleDesc.StylePriority.UseFont = false;
			this.xStyleDesc.Text = "5562 Classic T-Shirt";
			// 
			// xAddOn
			// 
			this.xAddOn.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xAddOn.LocationFloat = new DevExpress.Utils.PointFloat(204.0001F, 0F);
			this.xAddOn.Name = "xAddOn";
			this.xAddOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOn.SizeF = new System.Drawing.SizeF(60F, 12.5F);
			this.xAddOn.StylePriority.UseFont = false;
			this.xAddOn.StylePriority.UseTextAlignment = false;
			this.xAddOn.Text = "Summer 2012";
			this.xAddOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xAddOn2
			// 
			this.xAddOn2.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xAddOn2.LocationFloat = new DevExpress.Utils.PointFloat(264.0002F, 0F);
			this.xAddOn2.Name = "xAddOn2";
			this.xAddOn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOn2.SizeF = new System.Drawing.SizeF(60F, 12.5F);
			this.xAddOn2.StylePriority.UseFont = false;
			this.xAddOn2.StylePriority.UseTextAlignment = false;
			this.xAddOn2.Text = "Summer 2012";
			this.xAddOn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xMMU
			// 
			this.xMMU.Font = new System.Drawing.Font("Arial", 5.75F);
			this.xMMU.LocationFloat = new DevExpress.Utils.PointFloat(896.3613F, 0F);
			this.xMMU.Name = "xMMU";
			this.xMMU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMMU.SizeF = new System.Drawing.SizeF(37F, 12.5F);
			this.xMMU.StylePriority.UseFont = false;
			this.xMMU.StylePriority.UseTextAlignment = false;
			this.xMMU.Text = "100.00%";
			this.xMMU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.xAddOnLabel2,
            this.xAddOnLabel,
            this.xrLabel21,
            this.labelSize,
            this.xrLine1,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.labelColor,
            this.labelStyleNo,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel2,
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
            this.xDateTo,
            this.xrLabel13,
            this.xrLabel14});
			this.PageHeader.HeightF = 122.9167F;
			this.PageHeader.Name = "PageHeader";
			// 
			// xAddOnLabel2
			// 
			this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(264.0002F, 97.00445F);
			this.xAddOnLabel2.Name = "xAddOnLabel2";
			this.xAddOnLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnLabel2.SizeF = new System.Drawing.SizeF(60F, 17.44F);
			this.xAddOnLabel2.StylePriority.UseFont = false;
			this.xAddOnLabel2.StylePriority.UseTextAlignment = false;
			this.xAddOnLabel2.Text = "Add On Col";
			this.xAddOnLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xAddOnLabel
			// 
			this.xAddOnLabel.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(204.0001F, 97.00445F);
			this.xAddOnLabel.Name = "xAddOnLabel";
			this.xAddOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnLabel.SizeF = new System.Drawing.SizeF(60F, 17.44F);
			this.xAddOnLabel.StylePriority.UseFont = false;
			this.xAddOnLabel.StylePriority.UseTextAlignment = false;
			this.xAddOnLabel.Text = "Add On Col";
			this.xAddOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel21
			// 
			this.xrLabel21.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(896.3613F, 97.00445F);
			this.xrLabel21.Name = "xrLabel21";
			this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel21.SizeF = new System.Drawing.SizeF(37.00006F, 17.44F);
			this.xrLabel21.StylePriority.UseFont = false;
			this.xrLabel21.StylePriority.UseTextAlignment = false;
			this.xrLabel21.Text = "Mrgn %";
			this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// labelSize
			// 
			this.labelSize.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.labelSize.LocationFloat = new DevExpress.Utils.PointFloat(497.4584F, 97.00445F);
			this.labelSize.Name = "labelSize";
			this.labelSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelSize.SizeF = new System.Drawing.SizeF(40F, 17.44F);
			this.labelSize.StylePriority.UseFont = false;
			this.labelSize.StylePriority.UseTextAlignment = false;
			this.labelSize.Text = "Size";
			this.labelSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 114.4444F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 7.375F);
			// 
			// xrLabel18
			// 
			this.xrLabel18.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(966.361F, 96.99999F);
			this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel18.SizeF = new System.Drawing.SizeF(32.69623F, 17.44444F);
			this.xrLabel18.StylePriority.UseFont = false;
			this.xrLabel18.StylePriority.UseTextAlignment = false;
			this.xrLabel18.Text = "Turn";
			this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel17
			// 
			this.xrLabel17.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(933.3613F, 97.00445F);
			this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel17.SizeF = new System.Drawing.SizeF(32.99969F, 17.44F);
			this.xrLabel17.StylePriority.UseFont = false;
			this.xrLabel17.StylePriority.UseTextAlignment = false;
			this.xrLabel17.Text = "IMU";
			this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel16
			// 
			this.xrLabel16.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(844.4865F, 96.99999F);
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel16.SizeF = new System.Drawing.SizeF(51.87482F, 17.44444F);
			this.xrLabel16.StylePriority.UseFont = false;
			this.xrLabel16.StylePriority.UseTextAlignment = false;
			this.xrLabel16.Text = "Ext. Retail";
			this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel15
			// 
			this.xrLabel15.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 96.99999F);
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel15.SizeF = new System.Drawing.SizeF(51.87494F, 17.44444F);
			this.xrLabel15.StylePriority.UseFont = false;
			this.xrLabel15.StylePriority.UseTextAlignment = false;
			this.xrLabel15.Text = "Ext. Cost";
			this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel12
			// 
			this.xrLabel12.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 96.99999F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(44.58337F, 17.44444F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "Curr OH";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(609.2781F, 97.00445F);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel11.SizeF = new System.Drawing.SizeF(35F, 17.44F);
			this.xrLabel11.StylePriority.UseFont = false;
			this.xrLabel11.StylePriority.UseTextAlignment = false;
			this.xrLabel11.Text = "BOH";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(574.278F, 96.99999F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(35F, 17.44444F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "Unit";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// labelColor
			// 
			this.labelColor.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.labelColor.LocationFloat = new DevExpress.Utils.PointFloat(537.4583F, 97.00445F);
			this.labelColor.Name = "labelColor";
			this.labelColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelColor.SizeF = new System.Drawing.SizeF(36.81946F, 17.44F);
			this.labelColor.StylePriority.UseFont = false;
			this.labelColor.StylePriority.UseTextAlignment = false;
			this.labelColor.Text = "Color";
			this.labelColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// labelStyleNo
			// 
			this.labelStyleNo.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.labelStyleNo.LocationFloat = new DevExpress.Utils.PointFloat(324.0003F, 97.00445F);
			this.labelStyleNo.Name = "labelStyleNo";
			this.labelStyleNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelStyleNo.SizeF = new System.Drawing.SizeF(50F, 17.44F);
			this.labelStyleNo.StylePriority.UseFont = false;
			this.labelStyleNo.StylePriority.UseTextAlignment = false;
			this.labelStyleNo.Text = "Item #";
			this.labelStyleNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel7
			// 
			this.xrLabel7.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(136.0001F, 97.00445F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(68F, 17.44F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.StylePriority.UseTextAlignment = false;
			this.xrLabel7.Text = "Category";
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(68.00003F, 97.00445F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(68F, 17.44F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Department";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(374.0003F, 97.00445F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(123.4581F, 17.44F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "Item Description";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.00445F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(68F, 17.44F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "Vendor";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel35
			// 
			this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(845.4724F, 38.66669F);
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
			this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 36.33334F);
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
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(945.4724F, 38.66669F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.33335F);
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
			this.xDateFrom.LocationFloat = new DevExpress.Utils.PointFloat(126.125F, 57.33336F);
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
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(196.75F, 57.33336F);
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
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.33334F);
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
			this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(150F, 36.33334F);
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
			this.xDateTo.LocationFloat = new DevExpress.Utils.PointFloat(214.3333F, 57.33336F);
			this.xDateTo.Name = "xDateTo";
			this.xDateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xDateTo.SizeF = new System.Drawing.SizeF(88.4166F, 17F);
			this.xDateTo.StylePriority.UseFont = false;
			this.xDateTo.StylePriority.UseTextAlignment = false;
			this.xDateTo.Text = "Date To";
			this.xDateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel13
			// 
			this.xrLabel13.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(688.8616F, 96.99999F);
			this.xrLabel13.Name = "xrLabel13";
			this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel13.SizeF = new System.Drawing.SizeF(51.87518F, 17.44444F);
			this.xrLabel13.StylePriority.UseFont = false;
			this.xrLabel13.StylePriority.UseTextAlignment = false;
			this.xrLabel13.Text = "Cost";
			this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel14
			// 
			this.xrLabel14.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(740.7369F, 96.99999F);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel14.SizeF = new System.Drawing.SizeF(51.87488F, 17.44444F);
			this.xrLabel14.StylePriority.UseFont = false;
			this.xrLabel14.StylePriority.UseTextAlignment = false;
			this.xrLabel14.Text = "Retail";
			this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xExtRetailTotal,
            this.xExtCostTotal,
            this.xRetailTotal,
            this.xCostTotal,
            this.xCurrOHTotal,
            this.xBOHTotal,
            this.xUnitTotal,
            this.xrLine2,
            this.xrLabel19,
            this.xMarginTotal});
			this.ReportFooter.HeightF = 33.33333F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xExtRetailTotal
			// 
			this.xExtRetailTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xExtRetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(845.4725F, 7.374986F);
			this.xExtRetailTotal.Name = "xExtRetailTotal";
			this.xExtRetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtRetailTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
			this.xExtRetailTotal.StylePriority.UseFont = false;
			this.xExtRetailTotal.StylePriority.UseTextAlignment = false;
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xExtRetailTotal.Summary = xrSummary1;
			this.xExtRetailTotal.Text = "123456.00";
			this.xExtRetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xExtCostTotal
			// 
			this.xExtCostTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xExtCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 7.374986F);
			this.xExtCostTotal.Name = "xExtCostTotal";
			this.xExtCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xExtCostTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
			this.xExtCostTotal.StylePriority.UseFont = false;
			this.xExtCostTotal.StylePriority.UseTextAlignment = false;
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xExtCostTotal.Summary = xrSummary2;
			this.xExtCostTotal.Text = "123456.00";
			this.xExtCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xRetailTotal
			// 
			this.xRetailTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xRetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 7.374986F);
			this.xRetailTotal.Name = "xRetailTotal";
			this.xRetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xRetailTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
			this.xRetailTotal.StylePriority.UseFont = false;
			this.xRetailTotal.StylePriority.UseTextAlignment = false;
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xRetailTotal.Summary = xrSummary3;
			this.xRetailTotal.Text = "123456.00";
			this.xRetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xCostTotal
			// 
			this.xCostTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(688.8618F, 7.374986F);
			this.xCostTotal.Name = "xCostTotal";
			this.xCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCostTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
			this.xCostTotal.StylePriority.UseFont = false;
			this.xCostTotal.StylePriority.UseTextAlignment = false;
			xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xCostTotal.Summary = xrSummary4;
			this.xCostTotal.Text = "123456.00";
			this.xCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xCurrOHTotal
			// 
			this.xCurrOHTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xCurrOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 7.374986F);
			this.xCurrOHTotal.Name = "xCurrOHTotal";
			this.xCurrOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCurrOHTotal.SizeF = new System.Drawing.SizeF(44.58337F, 14.66667F);
			this.xCurrOHTotal.StylePriority.UseFont = false;
			this.xCurrOHTotal.StylePriority.UseTextAlignment = false;
			xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xCurrOHTotal.Summary = xrSummary5;
			this.xCurrOHTotal.Text = "50";
			this.xCurrOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xBOHTotal
			// 
			this.xBOHTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xBOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(609.2781F, 7.374986F);
			this.xBOHTotal.Name = "xBOHTotal";
			this.xBOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xBOHTotal.SizeF = new System.Drawing.SizeF(34.99988F, 14.66667F);
			this.xBOHTotal.StylePriority.UseFont = false;
			this.xBOHTotal.StylePriority.UseTextAlignment = false;
			xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xBOHTotal.Summary = xrSummary6;
			this.xBOHTotal.Text = "25";
			this.xBOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xUnitTotal
			// 
			this.xUnitTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xUnitTotal.LocationFloat = new DevExpress.Utils.PointFloat(574.278F, 7.374986F);
			this.xUnitTotal.Name = "xUnitTotal";
			this.xUnitTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xUnitTotal.SizeF = new System.Drawing.SizeF(35F, 14.66667F);
			this.xUnitTotal.StylePriority.UseFont = false;
			this.xUnitTotal.StylePriority.UseTextAlignment = false;
			xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xUnitTotal.Summary = xrSummary7;
			this.xUnitTotal.Text = "110";
			this.xUnitTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(1000F, 7.375F);
			// 
			// xrLabel19
			// 
			this.xrLabel19.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.374986F);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel19.SizeF = new System.Drawing.SizeF(88.54166F, 14.66667F);
			this.xrLabel19.StylePriority.UseFont = false;
			this.xrLabel19.Text = "Total";
			// 
			// xMarginTotal
			// 
			this.xMarginTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
			this.xMarginTotal.LocationFloat = new DevExpress.Utils.PointFloat(897.3477F, 7.374986F);
			this.xMarginTotal.Name = "xMarginTotal";
			this.xMarginTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xMarginTotal.SizeF = new System.Drawing.SizeF(36.01361F, 14.66667F);
			this.xMarginTotal.StylePriority.UseFont = false;
			this.xMarginTotal.StylePriority.UseTextAlignment = false;
			xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
			this.xMarginTotal.Summary = xrSummary8;
			this.xMarginTotal.Text = "100.00%";
			this.xMarginTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xMarginTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginTotal_SummaryGetResult);
			this.xMarginTotal.SummaryReset += new System.EventHandler(this.xMarginTotal_SummaryReset);
			this.xMarginTotal.SummaryRowChanged += new System.EventHandler(this.xMarginTotal_SummaryRowChanged);
			// 
			// xrBestSellerMetricReport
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
		#endregion

		/// <summary>
		/// Computes margin as (extPrice - extCost) / extPrice. For example, 1000 and 600 give 0.4,
		/// shown as "40.00%". When extPrice is zero, as with no rows, the division throws; the
		/// exception is caught, and the result stays 0. Setting Handled makes the report use
		/// e.Result.
		/// </summary>
		private void xMarginTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			decimal sum = Convert.ToDecimal(0);

			try
			{
				sum = (extPrice - extCost) / extPrice;
				// Rounding the ratio to four places keeps the two percent decimals. For
				// example, 0.45678 becomes 0.4568, shown as "45.68%".
				sum = decimal.Round(sum, 4);
			}
			catch (Exception)
			{

			}

			e.Result = sum;
			e.Handled = true;
		}

		/// <summary>
		/// Zeroes both totals before accumulation starts; with a report-wide summary this happens
		/// once per report.
		/// </summary>
		private void xMarginTotal_SummaryReset(object sender, EventArgs e)
		{
			extPrice = Convert.ToDecimal(0);
			extCost = Convert.ToDecimal(0);
		}

		/// <summary>
		/// Called for each detail row, adding that row's extended price and cost. Convert.ToDecimal
		/// turns a null value into 0, so a missing field adds nothing.
		/// </summary>
		private void xMarginTotal_SummaryRowChanged(object sender, EventArgs e)
		{
			extPrice += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
			extCost += Convert.ToDecimal(GetCurrentColumnValue("ExtCost"));
		}
	}
}
