/*
 * Builds and previews a landscape DevExpress report of best-seller metric rows, grouped by store.
 * PrintReport creates the report, and SetupDataBindings fills the header from company and filter
 * settings. It then binds the row list and each column label to properties of
 * cBestSellerMetricData and hides some columns depending on the GroupBy setting. Per-store and
 * report-wide totals use XRSummary objects. The two margin-percent totals are custom summaries
 * whose handlers add up extended price and cost in four decimal fields, which are reset per store
 * or once per report.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using System.Collections.Generic;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The layout comes from InitializeComponent. Each column keeps the same X position and width
    /// in the page header, detail, group footer and report footer bands, so that captions, values
    /// and totals line up (Cost sits at 688.86 in every band).
    /// </summary>
    public class xrBestSellerMetricByStoreReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel labelStyleNo;
        private DevExpress.XtraReports.UI.XRLabel labelColor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xDateTo;
        private DevExpress.XtraReports.UI.XRLabel xDateFrom;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xRetail;
        private DevExpress.XtraReports.UI.XRLabel xCost;
        private DevExpress.XtraReports.UI.XRLabel xCurrOH;
        private DevExpress.XtraReports.UI.XRLabel xExtCost;
        private DevExpress.XtraReports.UI.XRLabel xTurn;
        private DevExpress.XtraReports.UI.XRLabel xMU;
        private DevExpress.XtraReports.UI.XRLabel xExtRetail;
        private DevExpress.XtraReports.UI.XRLabel xBOH;
        private DevExpress.XtraReports.UI.XRLabel xDepartment;
        private DevExpress.XtraReports.UI.XRLabel xVendor;
        private DevExpress.XtraReports.UI.XRLabel xStyleDesc;
        private DevExpress.XtraReports.UI.XRLabel xCategory;
        private DevExpress.XtraReports.UI.XRLabel xUnit;
        private DevExpress.XtraReports.UI.XRLabel xColor;
        private DevExpress.XtraReports.UI.XRLabel xStyleNo;
        private DevExpress.XtraReports.UI.XRLabel xRetailTotal;
        private DevExpress.XtraReports.UI.XRLabel xCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xExtRetailTotal;
        private DevExpress.XtraReports.UI.XRLabel xExtCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xCurrOHTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xBOHTotal;
        private DevExpress.XtraReports.UI.XRLabel xUnitTotal;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xExtRetailSum;
        private DevExpress.XtraReports.UI.XRLabel xExtCostSum;
        private DevExpress.XtraReports.UI.XRLabel xRetailSum;
        private DevExpress.XtraReports.UI.XRLabel xCostSum;
        private DevExpress.XtraReports.UI.XRLabel xCurrOHSum;
        private DevExpress.XtraReports.UI.XRLabel xBOHSum;
        private DevExpress.XtraReports.UI.XRLabel xUnitSum;
        private DevExpress.XtraReports.UI.XRLabel labelSize;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xMMU;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xAddOn;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel;
        private DevExpress.XtraReports.UI.XRLabel xAddOn2;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel2;
        private DevExpress.XtraReports.UI.XRLabel xMarginTotal;
        private DevExpress.XtraReports.UI.XRLabel xMarginSum;
        /// <summary>
        /// Report-wide running sums for the margin total: cleared by xMarginTotal_SummaryReset,
        /// grown by xMarginTotal_SummaryRowChanged and read by xMarginTotal_SummaryGetResult.
        /// </summary>
        private decimal extPriceTotal = 0;
        /// <summary>
        /// Per-store running sums for the margin subtotal, handled the same way by the xMarginSum
        /// handlers and cleared at each new store group.
        /// </summary>
        private decimal extPriceGroup = 0;
        private decimal extCostTotal = 0;
        private decimal extCostGroup = 0;


        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the static layout. Data, captions and grouping are added later by
        /// SetupDataBindings, so a report made here alone shows the designer placeholder texts.
        /// </summary>
        public xrBestSellerMetricByStoreReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point. The order matters: bindings and grouping must be in place before
        /// ShowPreviewDialog renders the document. An empty list still yields a report with
        /// headers, and both margin totals come out as 0 because the division by zero is caught.
        /// </summary>
        public static void PrintReport(List<cBestSellerMetricData> pDataReport)
        {
            xrBestSellerMetricByStoreReport report = new xrBestSellerMetricByStoreReport();

            report.SetupDataBindings(pDataReport);
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Every binding names a property of cBestSellerMetricData by string, so renaming a
        /// property there silently breaks the matching column here.
        /// </summary>
        private void SetupDataBindings(List<cBestSellerMetricData> pDataReport)
        {
            // The configured count only feeds the title text. For a count of 20 the title reads
            // "Top 20 Best Sellers Metric By Store Report"; this method does not limit the rows to
            // that count.
            int mTopCount = CompanySettings.Default.mFilterTopCountItems;

            this.mReportTitleLabel.Text = "Top " + mTopCount + " Best Sellers Metric By Store Report";
            this.xCompanyNameLabel.Text = cCompany.CompanyName;

            // Date and time are captured when the bindings are set up, not when each page prints.
            this.xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            this.xTimeLabel.Text = DateTime.Now.ToLongTimeString();

            // The transaction date range is only displayed; this class does no filtering by it.
            this.xDateFrom.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            this.xDateTo.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

            // This must be assigned before the bindings below, because each DataBindings.Add call
            // passes this.DataSource.
            this.DataSource = pDataReport;

            // Grouping on Store makes GroupHeader1 and GroupFooter1 repeat once per store. A
            // GroupField sorts ascending by default, so rows are ordered by store name.
            var g1 = new GroupField();
            g1.FieldName = "Store";
            this.GroupHeader1.GroupFields.Add(g1);

            this.xStoreName.DataBindings.Add("Text", this.DataSource, "Store");

            #region Add On Columns
            // The setting holds a caption text, which is compared against the company's
            // configurable label texts. On a match the caption is set to that same text. If
            // nothing matches, the header keeps its designer text "Add On Col".
            string fldname1 = FilterSettings.Default.AddOnColumnField;
            if (fldname1 == cCompany.Attribute2Label)
            {
                xAddOnLabel.Text = cCompany.Attribute2Label;
            }
            else if (fldname1 == cCompany.Description2Label)
            {
                xAddOnLabel.Text = cCompany.Description2Label;
            }
            else if (fldname1 == cCompany.Description3Label)
            {
                xAddOnLabel.Text = cCompany.Description3Label;
            }
            else if (fldname1 == cCompany.Description4Label)
            {
                xAddOnLabel.Text = cCompany.Description4Label;
            }
            else if (fldname1 == cCompany.UDF1Label)
            {
                xAddOnLabel.Text = cCompany.UDF1Label;
            }
            else if (fldname1 == cCompany.UDF2Label)
            {
                xAddOnLabel.Text = cCompany.UDF2Label;
            }
            else if (fldname1 == cCompany.UDF3Label)
            {
                xAddOnLabel.Text = cCompany.UDF3Label;
            }
            else if (fldname1 == cCompany.UDF4Label)
            {
                xAddOnLabel.Text = cCompany.UDF4Label;
            }
            else if (fldname1 == cCompany.UDF5Label)
            {
                xAddOnLabel.Text = cCompany.UDF5Label;
            }

            // Same matching for the second add-on column, using its own setting and header label.
            string fldname2 = FilterSettings.Default.AddOnColumn2Field;
            if (fldname2 == cCompany.Attribute2Label)
            {
                xAddOnLabel2.Text = cCompany.Attribute2Label;
            }
            else if (fldname2 == cCompany.Description2Label)
            {
                xAddOnLabel2.Text = cCompany.Description2Label;
            }
            else if (fldname2 == cCompany.Description3Label)
            {
                xAddOnLabel2.Text = cCompany.Description3Label;
            }
            else if (fldname2 == cCompany.Description4Label)
            {
                xAddOnLabel2.Text = cCompany.Description4Label;
            }
            else if (fldname2 == cCompany.UDF1Label)
            {
                xAddOnLabel2.Text = cCompany.UDF1Label;
            }
            else if (fldname2 == cCompany.UDF2Label)
            {
                xAddOnLabel2.Text = cCompany.UDF2Label;
            }
            else if (fldname2 == cCompany.UDF3Label)
            {
                xAddOnLabel2.Text = cCompany.UDF3Label;
            }
            else if (fldname2 == cCompany.UDF4Label)
            {
                xAddOnLabel2.Text = cCompany.UDF4Label;
            }
            else if (fldname2 == cCompany.UDF5Label)
            {
                xAddOnLabel2.Text = cCompany.UDF5Label;
            }
            #endregion

            // The add-on values always come from AddOnField and AddOnField2, whichever caption was
            // chosen above.
            this.xAddOn.DataBindings.Add("Text", this.DataSource, "AddOnField");
            this.xAddOn2.DataBindings.Add("Text", this.DataSource, "AddOnField2");

            this.xDepartment.DataBindings.Add("Text", this.DataSource, "Department");
            this.xVendor.DataBindings.Add("Text", this.DataSource, "Vendor");
            this.xCategory.DataBindings.Add("Text", this.DataSource, "Category");
            this.xStyleNo.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xStyleDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xColor.DataBindings.Add("Text", this.DataSource, "Color");
            // "{0:0}" prints whole numbers without separators, so 11000 shows as "11000". "{0:n2}"
            // gives two decimals with group separators, so 1234.5 shows as "1,234.50". "{0:0.00%}"
            // multiplies by 100, so 0.456 shows as "45.60%".
            this.xUnit.DataBindings.Add("Text", this.DataSource, "Unit", "{0:0}");
            this.xBOH.DataBindings.Add("Text", this.DataSource, "BeginOH", "{0:0}");
            this.xCurrOH.DataBindings.Add("Text", this.DataSource, "CurrentOH", "{0:0}");
            this.xCost.DataBindings.Add("Text", this.DataSource, "Cost", "{0:n2}");
            this.xRetail.DataBindings.Add("Text", this.DataSource, "Price", "{0:n2}");
            this.xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:n2}");
            this.xExtRetail.DataBindings.Add("Text", this.DataSource, "ExtPrice", "{0:n2}");
            this.xMU.DataBindings.Add("Text", this.DataSource, "MarkUp", "{0:0.00}");
            this.xMMU.DataBindings.Add("Text", this.DataSource, "MMU", "{0:0.00%}");
            this.xTurn.DataBindings.Add("Text", this.DataSource, "Turn", "{0:0.00}");

            #region GroupFooter
            // The group footer labels bind to the same fields as the detail row. Their XRSummary
            // objects run per group with the default Sum function, so each shows one store's
            // total. Their display format is set in the Summary Format region, not here.
            this.xUnitSum.DataBindings.Add("Text", this.DataSource, "Unit");
            this.xBOHSum.DataBindings.Add("Text", this.DataSource, "BeginOH");
            this.xCurrOHSum.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            this.xCostSum.DataBindings.Add("Text", this.DataSource, "Cost");
            this.xRetailSum.DataBindings.Add("Text", this.DataSource, "Price");
            this.xExtCostSum.DataBindings.Add("Text", this.DataSource, "ExtCost");
            this.xExtRetailSum.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            // The bound MMU values are not used for this total. The custom summary handlers
            // compute the margin from ExtPrice and ExtCost instead.
            this.xMarginSum.DataBindings.Add("Text", this.DataSource, "MMU", "{0:0.00%}");
            #endregion

            #region ReportFooter
            // These are the same sums, but their summaries run over the whole report, giving a
            // grand total across all stores.
            this.xUnitTotal.DataBindings.Add("Text", this.DataSource, "Unit");
            this.xBOHTotal.DataBindings.Add("Text", this.DataSource, "BeginOH");
            this.xCurrOHTotal.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            this.xCostTotal.DataBindings.Add("Text", this.DataSource, "Cost");
            this.xRetailTotal.DataBindings.Add("Text", this.DataSource, "Price");
            this.xExtCostTotal.DataBindings.Add("Text", this.DataSource, "ExtCost");
            this.xExtRetailTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            this.xMarginTotal.DataBindings.Add("Text", this.DataSource, "MMU", "{0:0.00%}");
            #endregion

            #region Summary Format
            // Summary labels display their summary result, so the format goes on
            // Summary.FormatString; a binding format string would not apply to the computed total.
            this.xUnitTotal.Summary.FormatString = "{0:0}";
            this.xBOHTotal.Summary.FormatString = "{0:0}";
            this.xCurrOHTotal.Summary.FormatString = "{0:0}";
            this.xCostTotal.Summary.FormatString = "{0:n2}";
            this.xRetailTotal.Summary.FormatString = "{0:n2}";
            this.xExtCostTotal.Summary.FormatString = "{0:n2}";
            this.xExtRetailTotal.Summary.FormatString = "{0:n2}";
            // Both margin labels end up with the same percent format, since each is assigned once
            // across the two blocks.
            this.xMarginSum.Summary.FormatString = "{0:0.00%}";

            this.xUnitSum.Summary.FormatString = "{0:0}";
            this.xBOHSum.Summary.FormatString = "{0:0}";
            this.xCurrOHSum.Summary.FormatString = "{0:0}";
            this.xCostSum.Summary.FormatString = "{0:n2}";
            this.xRetailSum.Summary.FormatString = "{0:n2}";
            this.xExtCostSum.Summary.FormatString = "{0:n2}";
            this.xExtRetailSum.Summary.FormatString = "{0:n2}";
            this.xMarginTotal.Summary.FormatString = "{0:0.00%}";
            #endregion

            // Hides header and detail labels for the chosen grouping: "size" hides item number and
            // color, "attribute" hides item number and size, "style" hides all three. "none" or
            // any other value leaves every column shown, because there is no default case.
            switch (FilterSettings.Default.GroupBy)
            {
                case "none":
                    break;
                case "size":
                    this.labelStyleNo.Visible = false;
                    this.xStyleNo.Visible = false;
                    this.labelColor.Visible = false;
                    this.xColor.Visible = false;
                    break;
                case "attribute":
                    this.labelStyleNo.Visible = false;
                    this.xStyleNo.Visible = false;
                    this.labelSize.Visible = false;
                    this.xSize.Visible = false;
                    break;
                case "style":
                    this.labelStyleNo.Visible = false;
                    this.xStyleNo.Visible = false;
                    this.labelSize.Visible = false;
                    this.xSize.Visible = false;
                    this.labelColor.Visible = false;
                    this.xColor.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when called from Dispose(), then lets the base
            // report release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all bands and controls with fixed positions, sizes and fonts on an 1100 by 850
        /// landscape page with 50-unit margins. It also creates 16 XRSummary objects: the footer
        /// sums use Running Report or Group, and the two margin labels use Func Custom with their
        /// event handlers wired here.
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
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrOH = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xTurn = new DevExpress.XtraReports.UI.XRLabel();
            this.xMU = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xBOH = new DevExpress.XtraReports.UI.XRLabel();
            this.xDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendor = new DevExpress.XtraReports.UI.XRLabel();
            this.xStyleDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xColor = new DevExpress.XtraReports.UI.XRLabel();
            this.xStyleNo = new DevExpress.XtraReports.UI.XRLabel();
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
            this.labelStyleNo = new DevExpress.XtraReports.UI.XRLabel();
            this.labelColor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateTo = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xMarginTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xRetailTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtRetailTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrOHTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xBOHTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnitTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xExtRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCostSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCostSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrOHSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xBOHSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnitSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xMarginSum = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSize,
            this.xRetail,
            this.xCost,
            this.xCurrOH,
            this.xExtCost,
            this.xTurn,
            this.xMU,
            this.xExtRetail,
            this.xBOH,
            this.xDepartment,
            this.xVendor,
            this.xStyleDesc,
            this.xCategory,
            this.xUnit,
            this.xColor,
            this.xStyleNo,
            this.xAddOn,
            this.xAddOn2,
            this.xMMU});
            this.Detail.HeightF = 14.41337F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(497.4586F, 0F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(40.00015F, 13.45835F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "X-Large";
            // 
            // xRetail
            // 
            this.xRetail.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xRetail.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 0F);
            this.xRetail.Name = "xRetail";
            this.xRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetail.SizeF = new System.Drawing.SizeF(51.87512F, 13.45502F);
            this.xRetail.StylePriority.UseFont = false;
            this.xRetail.StylePriority.UseTextAlignment = false;
            this.xRetail.Text = "123456.00";
            this.xRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCost
            // 
            this.xCost.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(688.8616F, 0F);
            this.xCost.Name = "xCost";
            this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCost.SizeF = new System.Drawing.SizeF(51.87512F, 13.45502F);
            this.xCost.StylePriority.UseFont = false;
            this.xCost.StylePriority.UseTextAlignment = false;
            this.xCost.Text = "123456.00";
            this.xCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrOH
            // 
            this.xCurrOH.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xCurrOH.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 0F);
            this.xCurrOH.Name = "xCurrOH";
            this.xCurrOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrOH.SizeF = new System.Drawing.SizeF(44.58337F, 13.45502F);
            this.xCurrOH.StylePriority.UseFont = false;
            this.xCurrOH.StylePriority.UseTextAlignment = false;
            this.xCurrOH.Text = "50";
            this.xCurrOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtCost
            // 
            this.xExtCost.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 0F);
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCost.SizeF = new System.Drawing.SizeF(51.87463F, 13.45502F);
            this.xExtCost.StylePriority.UseFont = false;
            this.xExtCost.StylePriority.UseTextAlignment = false;
            this.xExtCost.Text = "123456.00";
            this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTurn
            // 
            this.xTurn.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xTurn.LocationFloat = new DevExpress.Utils.PointFloat(966.3615F, 0F);
            this.xTurn.Name = "xTurn";
            this.xTurn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTurn.SizeF = new System.Drawing.SizeF(33.63782F, 12.5F);
            this.xTurn.StylePriority.UseFont = false;
            this.xTurn.StylePriority.UseTextAlignment = false;
            this.xTurn.Text = "100";
            this.xTurn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMU
            // 
            this.xMU.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xMU.LocationFloat = new DevExpress.Utils.PointFloat(934.3615F, 0F);
            this.xMU.Name = "xMU";
            this.xMU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMU.SizeF = new System.Drawing.SizeF(32F, 13.45835F);
            this.xMU.StylePriority.UseFont = false;
            this.xMU.StylePriority.UseTextAlignment = false;
            this.xMU.Text = "60";
            this.xMU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtRetail
            // 
            this.xExtRetail.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xExtRetail.LocationFloat = new DevExpress.Utils.PointFloat(844.4863F, 0F);
            this.xExtRetail.Name = "xExtRetail";
            this.xExtRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtRetail.SizeF = new System.Drawing.SizeF(51.87512F, 13.45502F);
            this.xExtRetail.StylePriority.UseFont = false;
            this.xExtRetail.StylePriority.UseTextAlignment = false;
            this.xExtRetail.Text = "123456.00";
            this.xExtRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xBOH
            // 
            this.xBOH.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xBOH.LocationFloat = new DevExpress.Utils.PointFloat(609.2784F, 0F);
            this.xBOH.Name = "xBOH";
            this.xBOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBOH.SizeF = new System.Drawing.SizeF(34.99988F, 13.45502F);
            this.xBOH.StylePriority.UseFont = false;
            this.xBOH.StylePriority.UseTextAlignment = false;
            this.xBOH.Text = "25";
            this.xBOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDepartment
            // 
            this.xDepartment.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xDepartment.LocationFloat = new DevExpress.Utils.PointFloat(68.00003F, 0F);
            this.xDepartment.Name = "xDepartment";
            this.xDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDepartment.SizeF = new System.Drawing.SizeF(68.00002F, 13.45502F);
            this.xDepartment.StylePriority.UseFont = false;
            this.xDepartment.Text = "Electronics";
            // 
            // xVendor
            // 
            this.xVendor.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xVendor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xVendor.Name = "xVendor";
            this.xVendor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendor.SizeF = new System.Drawing.SizeF(68F, 13.45502F);
            this.xVendor.StylePriority.UseFont = false;
            this.xVendor.Text = "Samsung";
            // 
            // xStyleDesc
            // 
            this.xStyleDesc.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xStyleDesc.LocationFloat = new DevExpress.Utils.PointFloat(374.0003F, 0F);
            this.xStyleDesc.Name = "xStyleDesc";
            this.xStyleDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStyleDesc.SizeF = new System.Drawing.SizeF(123.4583F, 13.45502F);
            this.xStyleDesc.StylePriority.UseFont = false;
            this.xStyleDesc.Text = "5562 Megans T-Shirt";
            // 
            // xCategory
            // 
            this.xCategory.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xCategory.LocationFloat = new DevExpress.Utils.PointFloat(136.0001F, 0F);
            this.xCategory.Name = "xCategory";
            this.xCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCategory.SizeF = new System.Drawing.SizeF(68F, 13.45502F);
            this.xCategory.StylePriority.UseFont = false;
            this.xCategory.Text = "Cell Phone";
            // 
            // xUnit
            // 
            this.xUnit.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xUnit.LocationFloat = new DevExpress.Utils.PointFloat(574.2783F, 0F);
            this.xUnit.Name = "xUnit";
            this.xUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnit.SizeF = new System.Drawing.SizeF(35F, 13.45835F);
            this.xUnit.StylePriority.UseFont = false;
            this.xUnit.StylePriority.UseTextAlignment = false;
            this.xUnit.Text = "11,000";
            this.xUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xColor
            // 
            this.xColor.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xColor.LocationFloat = new DevExpress.Utils.PointFloat(537.4588F, 0F);
            this.xColor.Name = "xColor";
            this.xColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xColor.SizeF = new System.Drawing.SizeF(36.81958F, 13.45502F);
            this.xColor.StylePriority.UseFont = false;
            this.xColor.Text = "Red";
            // 
            // xStyleNo
            // 
            this.xStyleNo.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xStyleNo.LocationFloat = new DevExpress.Utils.PointFloat(324F, 0F);
            this.xStyleNo.Name = "xStyleNo";
            this.xStyleNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStyleNo.SizeF = new System.Drawing.SizeF(50.00027F, 13.45502F);
            this.xStyleNo.StylePriority.UseFont = false;
            this.xStyleNo.Text = "XH111N01";
            // 
            // xAddOn
            // 
            this.xAddOn.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xAddOn.LocationFloat = new DevExpress.Utils.PointFloat(204.0001F, 0F);
            this.xAddOn.Name = "xAddOn";
            this.xAddOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn.SizeF = new System.Drawing.SizeF(59.99997F, 13.45835F);
            this.xAddOn.StylePriority.UseFont = false;
            this.xAddOn.StylePriority.UseTextAlignment = false;
            this.xAddOn.Text = "Season Code";
            this.xAddOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAddOn2
            // 
            this.xAddOn2.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xAddOn2.LocationFloat = new DevExpress.Utils.PointFloat(264.0002F, 0F);
            this.xAddOn2.Name = "xAddOn2";
            this.xAddOn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn2.SizeF = new System.Drawing.SizeF(60F, 13.45835F);
            this.xAddOn2.StylePriority.UseFont = false;
            this.xAddOn2.StylePriority.UseTextAlignment = false;
            this.xAddOn2.Text = "Summer 2012";
            this.xAddOn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xMMU
            // 
            this.xMMU.Font = new System.Drawing.Font("Arial", 5.75F);
            this.xMMU.LocationFloat = new DevExpress.Utils.PointFloat(896.3616F, 0F);
            this.xMMU.Name = "xMMU";
            this.xMMU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMMU.SizeF = new System.Drawing.SizeF(38F, 13.46F);
            this.xMMU.StylePriority.UseFont = false;
            this.xMMU.StylePriority.UseTextAlignment = false;
            this.xMMU.Text = "99.99%";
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
            this.labelStyleNo,
            this.labelColor,
            this.xrLabel10,
            this.xrLabel4,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel11,
            this.xrLabel17,
            this.xrLabel18,
            this.xrLine1,
            this.xrLabel12,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel2,
            this.xTimeLabel,
            this.xrLabel1,
            this.xrLabel5,
            this.xrLabel14,
            this.xrLabel13,
            this.xDateTo,
            this.xDateFrom,
            this.xDateLabel,
            this.mReportTitleLabel,
            this.xrLabel35,
            this.xCompanyNameLabel,
            this.xrLabel3,
            this.xrPageInfo1});
            this.PageHeader.HeightF = 130.2083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xAddOnLabel2
            // 
            this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(264.0002F, 105.2083F);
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
            this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(204.0001F, 105.2217F);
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
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(896.3616F, 105.2217F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(38F, 17.44F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Mrgn %";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labelSize
            // 
            this.labelSize.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.labelSize.LocationFloat = new DevExpress.Utils.PointFloat(497.4586F, 105.2217F);
            this.labelSize.Name = "labelSize";
            this.labelSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelSize.SizeF = new System.Drawing.SizeF(40F, 17.44F);
            this.labelSize.StylePriority.UseFont = false;
            this.labelSize.StylePriority.UseTextAlignment = false;
            this.labelSize.Text = "Size";
            this.labelSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // labelStyleNo
            // 
            this.labelStyleNo.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.labelStyleNo.LocationFloat = new DevExpress.Utils.PointFloat(324.0003F, 105.2217F);
            this.labelStyleNo.Name = "labelStyleNo";
            this.labelStyleNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelStyleNo.SizeF = new System.Drawing.SizeF(50F, 17.44F);
            this.labelStyleNo.StylePriority.UseFont = false;
            this.labelStyleNo.StylePriority.UseTextAlignment = false;
            this.labelStyleNo.Text = "Item #";
            this.labelStyleNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // labelColor
            // 
            this.labelColor.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.labelColor.LocationFloat = new DevExpress.Utils.PointFloat(537.4586F, 105.2217F);
            this.labelColor.Name = "labelColor";
            this.labelColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColor.SizeF = new System.Drawing.SizeF(36.81946F, 17.44F);
            this.labelColor.StylePriority.UseFont = false;
            this.labelColor.StylePriority.UseTextAlignment = false;
            this.labelColor.Text = "Color";
            this.labelColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(574.278F, 105.2173F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(35F, 17.44444F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Unit";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(374.0003F, 105.2217F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(123.4583F, 17.44F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Item Description";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(68.00003F, 105.2083F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(68F, 17.44F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Department";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(136.0001F, 105.2217F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(68F, 17.44F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Category";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(609.2781F, 105.2083F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(35F, 17.44F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "BOH";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(934.3615F, 105.2217F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(31.99988F, 17.44F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "IMU";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(966.3615F, 105.2172F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(32.69623F, 17.44444F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Turn";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 122.6617F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 7.375F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 105.2128F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(44.58337F, 17.44444F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Curr OH";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(792.6115F, 105.2128F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(51.87494F, 17.44444F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Ext. Cost";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(844.4865F, 105.2128F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(51.87482F, 17.44444F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Ext. Retail";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.2083F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(68F, 17.44F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Vendor";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xTimeLabel
            // 
            this.xTimeLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(150F, 38.99999F);
            this.xTimeLabel.Name = "xTimeLabel";
            this.xTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTimeLabel.StylePriority.UseFont = false;
            this.xTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTimeLabel.Text = "xTimeLabel";
            this.xTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Printed on";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(196.75F, 62.74999F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(17.58327F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "-";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 105.2083F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(51.87488F, 17.44444F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Retail";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(688.8616F, 105.2128F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(51.87518F, 17.44444F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Cost";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xDateTo
            // 
            this.xDateTo.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateTo.LocationFloat = new DevExpress.Utils.PointFloat(214.3332F, 62.74999F);
            this.xDateTo.Name = "xDateTo";
            this.xDateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateTo.SizeF = new System.Drawing.SizeF(88.4166F, 17F);
            this.xDateTo.StylePriority.UseFont = false;
            this.xDateTo.StylePriority.UseTextAlignment = false;
            this.xDateTo.Text = "Date To";
            this.xDateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateFrom
            // 
            this.xDateFrom.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateFrom.LocationFloat = new DevExpress.Utils.PointFloat(126.125F, 62.74999F);
            this.xDateFrom.Name = "xDateFrom";
            this.xDateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateFrom.SizeF = new System.Drawing.SizeF(70.62506F, 17F);
            this.xDateFrom.StylePriority.UseFont = false;
            this.xDateFrom.StylePriority.UseTextAlignment = false;
            this.xDateFrom.Text = "Date From";
            this.xDateFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 38.99999F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(75F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(845.4724F, 39F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(756.8192F, 0F);
            this.xCompanyNameLabel.Name = "xCompanyNameLabel";
            this.xCompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyNameLabel.SizeF = new System.Drawing.SizeF(242.7084F, 33.66666F);
            this.xCompanyNameLabel.StylePriority.UseFont = false;
            this.xCompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.xCompanyNameLabel.Text = "xCompanyNameLabel";
            this.xCompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.75F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(126.125F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Transaction Dates:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(945.4724F, 39F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginTotal,
            this.xRetailTotal,
            this.xCostTotal,
            this.xExtRetailTotal,
            this.xExtCostTotal,
            this.xCurrOHTotal,
            this.xrLine2,
            this.xrLabel19,
            this.xBOHTotal,
            this.xUnitTotal});
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xMarginTotal
            // 
            this.xMarginTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xMarginTotal.LocationFloat = new DevExpress.Utils.PointFloat(897.3574F, 7.375018F);
            this.xMarginTotal.Name = "xMarginTotal";
            this.xMarginTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginTotal.SizeF = new System.Drawing.SizeF(37.00397F, 14.67F);
            this.xMarginTotal.StylePriority.UseFont = false;
            this.xMarginTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMarginTotal.Summary = xrSummary1;
            this.xMarginTotal.Text = "99%";
            this.xMarginTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginTotal.SummaryRowChanged += new System.EventHandler(this.xMarginTotal_SummaryRowChanged);
            this.xMarginTotal.SummaryReset += new System.EventHandler(this.xMarginTotal_SummaryReset);
            this.xMarginTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginTotal_SummaryGetResult);
            // 
            // xRetailTotal
            // 
            this.xRetailTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xRetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 7.375018F);
            this.xRetailTotal.Name = "xRetailTotal";
            this.xRetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetailTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
            this.xRetailTotal.StylePriority.UseFont = false;
            this.xRetailTotal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xRetailTotal.Summary = xrSummary2;
            this.xRetailTotal.Text = "123456.00";
            this.xRetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCostTotal
            // 
            this.xCostTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(688.8616F, 7.375018F);
            this.xCostTotal.Name = "xCostTotal";
            this.xCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCostTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
            this.xCostTotal.StylePriority.UseFont = false;
            this.xCostTotal.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCostTotal.Summary = xrSummary3;
            this.xCostTotal.Text = "123456.00";
            this.xCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtRetailTotal
            // 
            this.xExtRetailTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xExtRetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(845.4725F, 7.375018F);
            this.xExtRetailTotal.Name = "xExtRetailTotal";
            this.xExtRetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtRetailTotal.SizeF = new System.Drawing.SizeF(50.88879F, 14.66667F);
            this.xExtRetailTotal.StylePriority.UseFont = false;
            this.xExtRetailTotal.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtRetailTotal.Summary = xrSummary4;
            this.xExtRetailTotal.Text = "123456.00";
            this.xExtRetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtCostTotal
            // 
            this.xExtCostTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xExtCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 7.375018F);
            this.xExtCostTotal.Name = "xExtCostTotal";
            this.xExtCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCostTotal.SizeF = new System.Drawing.SizeF(51.87512F, 14.66667F);
            this.xExtCostTotal.StylePriority.UseFont = false;
            this.xExtCostTotal.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtCostTotal.Summary = xrSummary5;
            this.xExtCostTotal.Text = "123456.00";
            this.xExtCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrOHTotal
            // 
            this.xCurrOHTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xCurrOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 7.375018F);
            this.xCurrOHTotal.Name = "xCurrOHTotal";
            this.xCurrOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrOHTotal.SizeF = new System.Drawing.SizeF(44.58337F, 14.66667F);
            this.xCurrOHTotal.StylePriority.UseFont = false;
            this.xCurrOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCurrOHTotal.Summary = xrSummary6;
            this.xCurrOHTotal.Text = "50";
            this.xCurrOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1000F, 7.375F);
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.375018F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(88.54166F, 14.66667F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Total";
            // 
            // xBOHTotal
            // 
            this.xBOHTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xBOHTotal.LocationFloat = new DevExpress.Utils.PointFloat(609.2784F, 7.375018F);
            this.xBOHTotal.Name = "xBOHTotal";
            this.xBOHTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBOHTotal.SizeF = new System.Drawing.SizeF(34.99988F, 14.66667F);
            this.xBOHTotal.StylePriority.UseFont = false;
            this.xBOHTotal.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xBOHTotal.Summary = xrSummary7;
            this.xBOHTotal.Text = "25";
            this.xBOHTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUnitTotal
            // 
            this.xUnitTotal.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xUnitTotal.LocationFloat = new DevExpress.Utils.PointFloat(574.2778F, 7.375018F);
            this.xUnitTotal.Name = "xUnitTotal";
            this.xUnitTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnitTotal.SizeF = new System.Drawing.SizeF(35F, 14.66667F);
            this.xUnitTotal.StylePriority.UseFont = false;
            this.xUnitTotal.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xUnitTotal.Summary = xrSummary8;
            this.xUnitTotal.Text = "110";
            this.xUnitTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xStoreName});
            this.GroupHeader1.HeightF = 32.29167F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.66669F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(250F, 6.333319F);
            // 
            // xStoreName
            // 
            this.xStoreName.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(88.54166F, 14.66667F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.Text = "Store Name";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xExtRetailSum,
            this.xExtCostSum,
            this.xRetailSum,
            this.xCostSum,
            this.xCurrOHSum,
            this.xBOHSum,
            this.xUnitSum,
            this.xMarginSum});
            this.GroupFooter1.HeightF = 20.99999F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(574.2778F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(357.0833F, 6.333319F);
            // 
            // xExtRetailSum
            // 
            this.xExtRetailSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xExtRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(845.4724F, 6.333319F);
            this.xExtRetailSum.Name = "xExtRetailSum";
            this.xExtRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtRetailSum.SizeF = new System.Drawing.SizeF(50.88885F, 12.5F);
            this.xExtRetailSum.StylePriority.UseFont = false;
            this.xExtRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xExtRetailSum.Summary = xrSummary9;
            this.xExtRetailSum.Text = "123456.00";
            this.xExtRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtCostSum
            // 
            this.xExtCostSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xExtCostSum.LocationFloat = new DevExpress.Utils.PointFloat(792.6117F, 6.333319F);
            this.xExtCostSum.Name = "xExtCostSum";
            this.xExtCostSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCostSum.SizeF = new System.Drawing.SizeF(51.87512F, 12.5F);
            this.xExtCostSum.StylePriority.UseFont = false;
            this.xExtCostSum.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xExtCostSum.Summary = xrSummary10;
            this.xExtCostSum.Text = "123456.00";
            this.xExtCostSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRetailSum
            // 
            this.xRetailSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(740.7366F, 6.333319F);
            this.xRetailSum.Name = "xRetailSum";
            this.xRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRetailSum.SizeF = new System.Drawing.SizeF(51.87512F, 12.5F);
            this.xRetailSum.StylePriority.UseFont = false;
            this.xRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xRetailSum.Summary = xrSummary11;
            this.xRetailSum.Text = "123456.00";
            this.xRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCostSum
            // 
            this.xCostSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xCostSum.LocationFloat = new DevExpress.Utils.PointFloat(688.8616F, 6.333319F);
            this.xCostSum.Name = "xCostSum";
            this.xCostSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCostSum.SizeF = new System.Drawing.SizeF(51.87512F, 12.5F);
            this.xCostSum.StylePriority.UseFont = false;
            this.xCostSum.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCostSum.Summary = xrSummary12;
            this.xCostSum.Text = "123456.00";
            this.xCostSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrOHSum
            // 
            this.xCurrOHSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xCurrOHSum.LocationFloat = new DevExpress.Utils.PointFloat(644.2782F, 6.333319F);
            this.xCurrOHSum.Name = "xCurrOHSum";
            this.xCurrOHSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrOHSum.SizeF = new System.Drawing.SizeF(44.58337F, 12.5F);
            this.xCurrOHSum.StylePriority.UseFont = false;
            this.xCurrOHSum.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCurrOHSum.Summary = xrSummary13;
            this.xCurrOHSum.Text = "50";
            this.xCurrOHSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xBOHSum
            // 
            this.xBOHSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xBOHSum.LocationFloat = new DevExpress.Utils.PointFloat(609.2784F, 6.333319F);
            this.xBOHSum.Name = "xBOHSum";
            this.xBOHSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBOHSum.SizeF = new System.Drawing.SizeF(34.99988F, 12.5F);
            this.xBOHSum.StylePriority.UseFont = false;
            this.xBOHSum.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xBOHSum.Summary = xrSummary14;
            this.xBOHSum.Text = "25";
            this.xBOHSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUnitSum
            // 
            this.xUnitSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xUnitSum.LocationFloat = new DevExpress.Utils.PointFloat(574.2783F, 6.333319F);
            this.xUnitSum.Name = "xUnitSum";
            this.xUnitSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnitSum.SizeF = new System.Drawing.SizeF(35F, 12.5F);
            this.xUnitSum.StylePriority.UseFont = false;
            this.xUnitSum.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xUnitSum.Summary = xrSummary15;
            this.xUnitSum.Text = "110";
            this.xUnitSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMarginSum
            // 
            this.xMarginSum.Font = new System.Drawing.Font("Arial", 5.75F, System.Drawing.FontStyle.Bold);
            this.xMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(897.3574F, 6.333319F);
            this.xMarginSum.Name = "xMarginSum";
            this.xMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginSum.SizeF = new System.Drawing.SizeF(37.99506F, 12.5F);
            this.xMarginSum.StylePriority.UseFont = false;
            this.xMarginSum.StylePriority.UseTextAlignment = false;
            xrSummary16.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xMarginSum.Summary = xrSummary16;
            this.xMarginSum.Text = "99%";
            this.xMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginSum.SummaryRowChanged += new System.EventHandler(this.xMarginSum_SummaryRowChanged);
            this.xMarginSum.SummaryReset += new System.EventHandler(this.xMarginSum_SummaryReset);
            this.xMarginSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMarginSum_SummaryGetResult);
            // 
            // xrBestSellerMetricByStoreReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        /// <summary>
        /// Store margin = (ext price - ext cost) / ext price, rounded to two decimals. For ext
        /// price 200 and ext cost 120, the result is 80 / 200 = 0.40, shown as "40.00%". Rounding
        /// to two places means only whole percents appear, so 0.4567 becomes 0.46. A zero ext price
        /// throws DivideByZeroException, which is caught, leaving 0.
        /// </summary>
        private void xMarginSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal cMargin = 0;

            try
            {
                cMargin = (extPriceGroup - extCostGroup) / extPriceGroup;
                cMargin = decimal.Round(cMargin, 2);
            }
            catch
            { }

            e.Result = cMargin;
            // Handled = true makes the report use e.Result instead of its own summary calculation.
            e.Handled = true;
        }

        /// <summary>
        /// Runs when a new store group starts, so one store's amounts never carry into the next
        /// store's margin.
        /// </summary>
        private void xMarginSum_SummaryReset(object sender, EventArgs e)
        {
            extPriceGroup = 0;
            extCostGroup = 0;
        }

        /// <summary>
        /// Runs once per detail row in the current group and reads that row's values by property
        /// name. Convert.ToDecimal turns a null value into 0.
        /// </summary>
        private void xMarginSum_SummaryRowChanged(object sender, EventArgs e)
        {
            extPriceGroup += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
            extCostGroup += Convert.ToDecimal(GetCurrentColumnValue("ExtCost"));
        }

        /// <summary>
        /// Same formula as the store margin, applied to report-wide sums.
        /// </summary>
        private void xMarginTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal cMargin = 0;

            try
            {
                cMargin = (extPriceTotal - extCostTotal) / extPriceTotal;
                cMargin = decimal.Round(cMargin, 2);
            }
            catch
            { }

            e.Result = cMargin;
            e.Handled = true;
        }

        /// <summary>
        /// The summary runs over the whole report, so this clears the sums once before the first
        /// row.
        /// </summary>
        private void xMarginTotal_SummaryReset(object sender, EventArgs e)
        {
            extPriceTotal = 0;
            extCostTotal = 0;
        }

        /// <summary>
        /// Adds every row from all stores, which weights the total margin by ext price rather than
        /// averaging store margins. Take store A at 100/50 and store B at 300/240: (400 - 290) /
        /// 400 = 0.275, which decimal.Round's banker's rounding makes 0.28. A plain average of the
        /// two store margins would give 0.35.
        /// </summary>
        private void xMarginTotal_SummaryRowChanged(object sender, EventArgs e)
        {
            extPriceTotal += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
            extCostTotal += Convert.ToDecimal(GetCurrentColumnValue("ExtCost"));
        }

    }
}
