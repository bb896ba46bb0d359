/*
 * Builds and previews a landscape sales and inventory report from a list of cRetailMetricData
 * rows, with one detail line per row showing cost, prices, stock, weekly quantities, margin,
 * markdown and receive dates. The constructor lays out the bands and labels. SetupDataBindings
 * then fills the page header, sets the list as DataSource, picks one or two grouping levels and up
 * to two extra columns from FilterSettings, and binds every label. PrintReport runs both steps and
 * opens the preview. Numeric columns are summed per outer group and over the whole report by
 * built-in summaries, while the margin column uses custom handlers that add up Margin and ExtPrice
 * in four decimal fields and divide at output time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Summary description for xrRetailMetric.
    /// </summary>
    public class xrRetailMetric : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrder;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand;
        private DevExpress.XtraReports.UI.XRLabel xlOrigExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xlExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xlCost;
        private DevExpress.XtraReports.UI.XRLabel xlStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xlLastReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlGroup2;
        private DevExpress.XtraReports.UI.XRLabel xlGroup1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xlMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xlMarkdownPerc;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xlLastMarkdownDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xlQtyReceived;
        private DevExpress.XtraReports.UI.XRLabel xlFirstReceive;
        private DevExpress.XtraReports.UI.XRLabel xlLastReceive;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyReceivedSum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4Sum;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3Sum;
        private DevExpress.XtraReports.UI.XRLabel xlCostSum;
        private DevExpress.XtraReports.UI.XRLabel xlOrigExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xlExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xlQuantitySum;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandSum;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek2Total;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek4Total;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek3Total;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xlQtyWeek1Total;
        private DevExpress.XtraReports.UI.XRLabel xlQtyReceivedTotal;
        private DevExpress.XtraReports.UI.XRLabel xlQuantityTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCostTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOrigExtPriceTotal;
        private DevExpress.XtraReports.UI.XRLabel xlExtPriceTotal;
        private DevExpress.XtraReports.UI.XRLabel xlMarginSum;
        private DevExpress.XtraReports.UI.XRLabel xlMarginTotal;
        private XRLabel xAddOn;
        private XRLabel xAddOnLabel;
        private XRLabel xAddOn2Label;
        private XRLabel xAddOn2;
        private IContainer components;
        /// <summary>
        /// Running sums for the group margin summary. They are cleared at the start of each outer
        /// group by xlMarginPercSum_SummaryReset, grown per row, and divided in
        /// xlMarginPercSum_SummaryGetResult. They must stay separate from the Total pair below,
        /// since both summaries see the same rows but reset at different times.
        /// </summary>
        private decimal aMargin = 0.00m;
        private decimal aExtPrice = 0.00m;
        /// <summary>
        /// Report-wide running sums for xlMarginTotal, reset at the start of the report rather than
        /// per group, so they hold every row's Margin and ExtPrice when the report footer prints.
        /// </summary>
        private decimal aMarginTotal = 0.00m;
        private decimal aExtPriceTotal = 0.00m;

        /// <summary>
        /// InitializeComponent creates all bands and labels; none of them is bound to data until
        /// SetupDataBindings runs.
        /// </summary>
        public xrRetailMetric()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Convenience entry point that builds a fresh report on each call, so the group fields and
        /// bindings added by SetupDataBindings never stack up across runs.
        /// </summary>
        public static void PrintReport(List<cRetailMetricData> pReportData)
        {
            var report = new xrRetailMetric();

            // Must run before the preview, because grouping, the DataSource and all label bindings
            // are added here rather than in the designer.
            report.SetupDataBindings(pReportData);

            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Configures the instance for one list: header texts, DataSource, grouping, the two
        /// optional columns, then detail, group-sum and report-total bindings. Each call adds group
        /// fields and bindings again, so call it once per instance, after the constructor.
        /// </summary>
        public void SetupDataBindings(List<cRetailMetricData> pReportData)
        {
            mReportTitle.Text = "Advanced Sales/Inventory History";
            xCompanyName.Text = cCompany.CompanyName;
            // The printed date range comes from the saved CompanySettings filter, not from the
            // rows themselves.
            xStartDate.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xEndDate.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

            // Set before any binding below, since each DataBindings.Add call passes DataSource as
            // its source; assigning it later would pass null to every binding.
            DataSource = pReportData;

    		// GroupHeader2 has Level 1 and GroupHeader1 the default Level 0, and in XtraReports
    		// the higher level is the outer group. So "First" groups by store and then by style
    		// within each store, and "Second" groups by style and then by store. GroupHeader2 also
    		// carries the column headings and repeats on every page, and GroupFooter2 at the same
    		// level holds the group sums.
    		if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First")
            {
                xlGroup2.DataBindings.Add("Text", DataSource, "StoreName");
                GroupField gf = new GroupField();
                gf.FieldName = "StoreName";
                GroupHeader2.GroupFields.Add(gf);

                xlGroup1.DataBindings.Add("Text", DataSource, "StyleDescription");
                GroupField gf2 = new GroupField();
                gf2.FieldName = "StyleDescription";
                GroupHeader1.GroupFields.Add(gf2);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
            {
                xlGroup2.DataBindings.Add("Text", DataSource, "StyleDescription");
                GroupField gf = new GroupField();
                gf.FieldName = "StyleDescription";
                GroupHeader2.GroupFields.Add(gf);

                xlGroup1.DataBindings.Add("Text", DataSource, "StoreName");
                GroupField gf2 = new GroupField();
                gf2.FieldName = "StoreName";
                GroupHeader1.GroupFields.Add(gf2);

            }
            else // NONE
            {
                // Any other setting, including an empty or misspelled one, gives a single grouping
                // by style; the inner header and footer are hidden and get no group field.
                xlGroup2.DataBindings.Add("Text", DataSource, "StyleDescription");
                GroupField gf = new GroupField();
                gf.FieldName = "StyleDescription";
                GroupHeader2.GroupFields.Add(gf);

                GroupHeader1.Visible = false;
                GroupFooter1.Visible = false;
            }

            // The setting holds a label caption, not a field name, so it is compared (exact,
            // case-sensitive) with each company label in turn, and the first match decides both
            // the heading and the bound field. If two labels share a caption, the earlier branch
            // wins. If none matches, nothing is bound and the column keeps its designer texts
            // "xTra Column" and "Spring 2012".
            if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.Attribute2Label)
            {
                xAddOnLabel.Text = cCompany.Attribute2Label;
                xAddOn.DataBindings.Add("Text", DataSource, "Attribute2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.Description2Label)
            {
                xAddOnLabel.Text = cCompany.Description2Label;
                xAddOn.DataBindings.Add("Text", DataSource, "Description2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.Description3Label)
            {
                xAddOnLabel.Text = cCompany.Description3Label;
                xAddOn.DataBindings.Add("Text", DataSource, "Description3");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.Description4Label)
            {
                xAddOnLabel.Text = cCompany.Description4Label;
                xAddOn.DataBindings.Add("Text", DataSource, "Description4");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.UDF1Label)
            {
                xAddOnLabel.Text = cCompany.UDF1Label;
                xAddOn.DataBindings.Add("Text", DataSource, "UDF1");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.UDF2Label)
            {
                xAddOnLabel.Text = cCompany.UDF2Label;
                xAddOn.DataBindings.Add("Text", DataSource, "UDF2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.UDF3Label)
            {
                xAddOnLabel.Text = cCompany.UDF3Label;
                xAddOn.DataBindings.Add("Text", DataSource, "UDF3");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.UDF4Label)
            {
                xAddOnLabel.Text = cCompany.UDF4Label;
                xAddOn.DataBindings.Add("Text", DataSource, "UDF4");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField == cCompany.UDF5Label)
            {
                xAddOnLabel.Text = cCompany.UDF5Label;
                xAddOn.DataBindings.Add("Text", DataSource, "UDF5");
            }

            // Same matching for the second extra column, independent of the first, so both columns
            // show the same field when both settings name the same label.
            if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.Attribute2Label)
            {
                xAddOn2Label.Text = cCompany.Attribute2Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "Attribute2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.Description2Label)
            {
                xAddOn2Label.Text = cCompany.Description2Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "Description2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.Description3Label)
            {
                xAddOn2Label.Text = cCompany.Description3Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "Description3");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.Description4Label)
            {
                xAddOn2Label.Text = cCompany.Description4Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "Description4");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.UDF1Label)
            {
                xAddOn2Label.Text = cCompany.UDF1Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "UDF1");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.UDF2Label)
            {
                xAddOn2Label.Text = cCompany.UDF2Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "UDF2");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.UDF3Label)
            {
                xAddOn2Label.Text = cCompany.UDF3Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "UDF3");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.UDF4Label)
            {
                xAddOn2Label.Text = cCompany.UDF4Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "UDF4");
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field == cCompany.UDF5Label)
            {
                xAddOn2Label.Text = cCompany.UDF5Label;
                xAddOn2.DataBindings.Add("Text", DataSource, "UDF5");
            }

            // Detail-row bindings. Each label shows the current row's property of the given name,
            // looked up by string, so these strings must match property names of cRetailMetricData
            // and the compiler does not check them.
            xlCost.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            xlOrigExtPrice.DataBindings.Add("Text", DataSource, "OrigExtPrice");
            xlOnHand.DataBindings.Add("Text", DataSource, "OnHand");
            xlOnOrder.DataBindings.Add("Text", DataSource, "OnOrder");
            xlQtyWeek1.DataBindings.Add("Text", DataSource, "QtyWeek1");
            xlQtyWeek2.DataBindings.Add("Text", DataSource, "QtyWeek2");
            xlQtyWeek3.DataBindings.Add("Text", DataSource, "QtyWeek3");
            xlQtyWeek4.DataBindings.Add("Text", DataSource, "QtyWeek4");
            xlQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xlStyle.DataBindings.Add("Text", DataSource, "SkuDescription");
            xlLastReceiptNum.DataBindings.Add("Text", DataSource, "LastReceiptDateShort");
            // The "0.00%" format multiplies by 100, so MarginPerc and MarkdownPerc must be
            // fractions: 0.2534 prints as 25.34%.
            xlMargin.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");
            xlMarkdownPerc.DataBindings.Add("Text", DataSource, "MarkdownPerc", "{0:0.00%}");
            xlLastMarkdownDate.DataBindings.Add("Text", DataSource, "LastMarkdownDateShort");
            xlFirstReceive.DataBindings.Add("Text", DataSource, "FirstReceiveDateShort");
            xlLastReceive.DataBindings.Add("Text", DataSource, "LastReceiveDateShort");
            xlQtyReceived.DataBindings.Add("Text", DataSource, "QtyReceived", "{0:g}");


            // The same fields are bound again to the group-footer labels. Their XRSummary objects
            // use the default sum function with Running Group, so each shows the total of that
            // field over the current outer group rather than one row's value.
            xlCostSum.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPriceSum.DataBindings.Add("Text", DataSource, "ExtPrice");
            xlOrigExtPriceSum.DataBindings.Add("Text", DataSource, "OrigExtPrice");
            xlOnHandSum.DataBindings.Add("Text", DataSource, "OnHand");
            xlOnOrderSum.DataBindings.Add("Text", DataSource, "OnOrder");
            xlQtyWeek1Sum.DataBindings.Add("Text", DataSource, "QtyWeek1");
            xlQtyWeek2Sum.DataBindings.Add("Text", DataSource, "QtyWeek2");
            xlQtyWeek3Sum.DataBindings.Add("Text", DataSource, "QtyWeek3");
            xlQtyWeek4Sum.DataBindings.Add("Text", DataSource, "QtyWeek4");
            xlQuantitySum.DataBindings.Add("Text", DataSource, "Quantity");
            xlQtyReceivedSum.DataBindings.Add("Text", DataSource, "QtyReceived", "{0:g}");
            // xlMarginSum's summary is Custom, so MarginPerc is not added up here; the
            // xlMarginPercSum handlers below compute the value from Margin and ExtPrice instead.
            xlMarginSum.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");

            // Report-footer bindings on the same fields with Running Report summaries, so they sum
            // over every row in the list regardless of grouping.
            xlCostTotal.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");
            xlOrigExtPriceTotal.DataBindings.Add("Text", DataSource, "OrigExtPrice");
            xlOnHandTotal.DataBindings.Add("Text", DataSource, "OnHand");
            xlOnOrderTotal.DataBindings.Add("Text", DataSource, "OnOrder");
            xlQtyWeek1Total.DataBindings.Add("Text", DataSource, "QtyWeek1");
            xlQtyWeek2Total.DataBindings.Add("Text", DataSource, "QtyWeek2");
            xlQtyWeek3Total.DataBindings.Add("Text", DataSource, "QtyWeek3");
            xlQtyWeek4Total.DataBindings.Add("Text", DataSource, "QtyWeek4");
            xlQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xlQtyReceivedTotal.DataBindings.Add("Text", DataSource, "QtyReceived", "{0:g}");
            // Custom like the group margin sum, but fed by the xlMarginPercTotal handlers and
            // their report-wide sums.
            xlMarginTotal.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer container only on an explicit Dispose, then lets XtraReport
            // release its own bands and controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xAddOn = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xlFirstReceive = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastReceive = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastMarkdownDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarkdownPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLastReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrigExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStyle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMargin = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlGroup1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGroup2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlMarginSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlQtyWeek1Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyReceivedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrigExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlMarginTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek2Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek4Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyWeek3Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlQtyWeek1Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyReceivedTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantityTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCostTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrigExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOn2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOn2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAddOn2,
            this.xAddOn,
            this.xlQtyReceived,
            this.xlFirstReceive,
            this.xlLastReceive,
            this.xlLastMarkdownDate,
            this.xlMarkdownPerc,
            this.xlLastReceiptNum,
            this.xlQuantity,
            this.xlQtyWeek4,
            this.xlQtyWeek3,
            this.xlQtyWeek2,
            this.xlQtyWeek1,
            this.xlOnOrder,
            this.xlOnHand,
            this.xlOrigExtPrice,
            this.xlExtPrice,
            this.xlCost,
            this.xlStyle,
            this.xlMargin});
            this.Detail.HeightF = 14.67F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAddOn
            // 
            this.xAddOn.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOn.LocationFloat = new DevExpress.Utils.PointFloat(138.6147F, 0F);
            this.xAddOn.Name = "xAddOn";
            this.xAddOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn.SizeF = new System.Drawing.SizeF(60F, 14.67F);
            this.xAddOn.StylePriority.UseFont = false;
            this.xAddOn.StylePriority.UseTextAlignment = false;
            this.xAddOn.Text = "Spring 2012";
            this.xAddOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlQtyReceived
            // 
            this.xlQtyReceived.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyReceived.LocationFloat = new DevExpress.Utils.PointFloat(513.698F, 0F);
            this.xlQtyReceived.Name = "xlQtyReceived";
            this.xlQtyReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyReceived.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyReceived.StylePriority.UseFont = false;
            this.xlQtyReceived.StylePriority.UseTextAlignment = false;
            this.xlQtyReceived.Text = "123.00";
            this.xlQtyReceived.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlFirstReceive
            // 
            this.xlFirstReceive.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlFirstReceive.LocationFloat = new DevExpress.Utils.PointFloat(881.5975F, 0F);
            this.xlFirstReceive.Name = "xlFirstReceive";
            this.xlFirstReceive.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFirstReceive.SizeF = new System.Drawing.SizeF(58.24F, 14.66666F);
            this.xlFirstReceive.StylePriority.UseFont = false;
            this.xlFirstReceive.StylePriority.UseTextAlignment = false;
            this.xlFirstReceive.Text = "12/12/2012";
            this.xlFirstReceive.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlLastReceive
            // 
            this.xlLastReceive.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlLastReceive.LocationFloat = new DevExpress.Utils.PointFloat(939.8378F, 0F);
            this.xlLastReceive.Name = "xlLastReceive";
            this.xlLastReceive.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastReceive.SizeF = new System.Drawing.SizeF(58.24F, 14.66666F);
            this.xlLastReceive.StylePriority.UseFont = false;
            this.xlLastReceive.StylePriority.UseTextAlignment = false;
            this.xlLastReceive.Text = "12/12/2012";
            this.xlLastReceive.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlLastMarkdownDate
            // 
            this.xlLastMarkdownDate.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlLastMarkdownDate.LocationFloat = new DevExpress.Utils.PointFloat(765.1213F, 0F);
            this.xlLastMarkdownDate.Name = "xlLastMarkdownDate";
            this.xlLastMarkdownDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastMarkdownDate.SizeF = new System.Drawing.SizeF(58.23615F, 14.66666F);
            this.xlLastMarkdownDate.StylePriority.UseFont = false;
            this.xlLastMarkdownDate.StylePriority.UseTextAlignment = false;
            this.xlLastMarkdownDate.Text = "12/12/2012";
            this.xlLastMarkdownDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarkdownPerc
            // 
            this.xlMarkdownPerc.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMarkdownPerc.LocationFloat = new DevExpress.Utils.PointFloat(729.2014F, 0F);
            this.xlMarkdownPerc.Name = "xlMarkdownPerc";
            this.xlMarkdownPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarkdownPerc.SizeF = new System.Drawing.SizeF(35.92F, 14.66666F);
            this.xlMarkdownPerc.StylePriority.UseFont = false;
            this.xlMarkdownPerc.StylePriority.UseTextAlignment = false;
            this.xlMarkdownPerc.Text = "123.00";
            this.xlMarkdownPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlLastReceiptNum
            // 
            this.xlLastReceiptNum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlLastReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(823.3575F, 0F);
            this.xlLastReceiptNum.Name = "xlLastReceiptNum";
            this.xlLastReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLastReceiptNum.SizeF = new System.Drawing.SizeF(58.24F, 14.66666F);
            this.xlLastReceiptNum.StylePriority.UseFont = false;
            this.xlLastReceiptNum.StylePriority.UseTextAlignment = false;
            this.xlLastReceiptNum.Text = "12/12/2012";
            this.xlLastReceiptNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantity
            // 
            this.xlQuantity.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(405.948F, 0F);
            this.xlQuantity.Name = "xlQuantity";
            this.xlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQuantity.StylePriority.UseFont = false;
            this.xlQuantity.StylePriority.UseTextAlignment = false;
            this.xlQuantity.Text = "123.00";
            this.xlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek4
            // 
            this.xlQtyWeek4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek4.LocationFloat = new DevExpress.Utils.PointFloat(657.3646F, 0F);
            this.xlQtyWeek4.Name = "xlQtyWeek4";
            this.xlQtyWeek4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek4.StylePriority.UseFont = false;
            this.xlQtyWeek4.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek4.Text = "123.00";
            this.xlQtyWeek4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3
            // 
            this.xlQtyWeek3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek3.LocationFloat = new DevExpress.Utils.PointFloat(621.4479F, 0F);
            this.xlQtyWeek3.Name = "xlQtyWeek3";
            this.xlQtyWeek3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQtyWeek3.StylePriority.UseFont = false;
            this.xlQtyWeek3.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek3.Text = "123.00";
            this.xlQtyWeek3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2
            // 
            this.xlQtyWeek2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek2.LocationFloat = new DevExpress.Utils.PointFloat(585.5313F, 0F);
            this.xlQtyWeek2.Name = "xlQtyWeek2";
            this.xlQtyWeek2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyWeek2.StylePriority.UseFont = false;
            this.xlQtyWeek2.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek2.Text = "123.00";
            this.xlQtyWeek2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek1
            // 
            this.xlQtyWeek1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek1.LocationFloat = new DevExpress.Utils.PointFloat(549.6147F, 0F);
            this.xlQtyWeek1.Name = "xlQtyWeek1";
            this.xlQtyWeek1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek1.StylePriority.UseFont = false;
            this.xlQtyWeek1.StylePriority.UseTextAlignment = false;
            this.xlQtyWeek1.Text = "123.00";
            this.xlQtyWeek1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrder
            // 
            this.xlOnOrder.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnOrder.LocationFloat = new DevExpress.Utils.PointFloat(477.7814F, 0F);
            this.xlOnOrder.Name = "xlOnOrder";
            this.xlOnOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrder.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnOrder.StylePriority.UseFont = false;
            this.xlOnOrder.StylePriority.UseTextAlignment = false;
            this.xlOnOrder.Text = "123.00";
            this.xlOnOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHand
            // 
            this.xlOnHand.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnHand.LocationFloat = new DevExpress.Utils.PointFloat(441.8646F, 0F);
            this.xlOnHand.Name = "xlOnHand";
            this.xlOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnHand.StylePriority.UseFont = false;
            this.xlOnHand.StylePriority.UseTextAlignment = false;
            this.xlOnHand.Text = "123.00";
            this.xlOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOrigExtPrice
            // 
            this.xlOrigExtPrice.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOrigExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(356.8369F, 0F);
            this.xlOrigExtPrice.Name = "xlOrigExtPrice";
            this.xlOrigExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrigExtPrice.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlOrigExtPrice.StylePriority.UseFont = false;
            this.xlOrigExtPrice.StylePriority.UseTextAlignment = false;
            this.xlOrigExtPrice.Text = "123456.00";
            this.xlOrigExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPrice
            // 
            this.xlExtPrice.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(307.7259F, 0F);
            this.xlExtPrice.Name = "xlExtPrice";
            this.xlExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPrice.SizeF = new System.Drawing.SizeF(49.1111F, 14.66666F);
            this.xlExtPrice.StylePriority.UseFont = false;
            this.xlExtPrice.StylePriority.UseTextAlignment = false;
            this.xlExtPrice.Text = "123456.00";
            this.xlExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCost
            // 
            this.xlCost.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlCost.LocationFloat = new DevExpress.Utils.PointFloat(258.6147F, 0F);
            this.xlCost.Name = "xlCost";
            this.xlCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCost.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlCost.StylePriority.UseFont = false;
            this.xlCost.StylePriority.UseTextAlignment = false;
            this.xlCost.Text = "123456.00";
            this.xlCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStyle
            // 
            this.xlStyle.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlStyle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlStyle.Name = "xlStyle";
            this.xlStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStyle.SizeF = new System.Drawing.SizeF(138.6147F, 14.66667F);
            this.xlStyle.StylePriority.UseFont = false;
            this.xlStyle.Text = "5562 Sample T-Shirt";
            // 
            // xlMargin
            // 
            this.xlMargin.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMargin.LocationFloat = new DevExpress.Utils.PointFloat(693.2813F, 0F);
            this.xlMargin.Name = "xlMargin";
            this.xlMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMargin.SizeF = new System.Drawing.SizeF(35.92F, 14.66666F);
            this.xlMargin.StylePriority.UseFont = false;
            this.xlMargin.StylePriority.UseTextAlignment = false;
            this.xlMargin.Text = "123.00";
            this.xlMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(822.3575F, 24.66675F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(58.23987F, 27.86111F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Last Sale";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(404.9482F, 24.66675F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(35.91656F, 27.86111F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Qty";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(548.6146F, 24.66675F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(35.91669F, 27.86111F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Wk1";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(476.7813F, 24.66675F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(35.91666F, 27.86111F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "OO";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(584.5314F, 24.66669F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(35.91669F, 27.86111F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Wk2";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(656.3646F, 24.66669F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(35.91675F, 27.86111F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Wk4";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(620.4482F, 24.66675F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(35.91666F, 27.86111F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Wk3";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(258.6148F, 24.66675F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(49.11108F, 27.86111F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Cost";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.66672F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(138.6147F, 27.86111F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Style";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(307.7259F, 24.66675F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(48.11107F, 27.86111F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Ext Price";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(440.8647F, 24.66675F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(35.91656F, 27.86111F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "OH";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(355.837F, 24.66675F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(49.11115F, 27.86111F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Orig Ext Price";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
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
            this.xlGroup1});
            this.GroupHeader1.HeightF = 14.66666F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xlGroup1
            // 
            this.xlGroup1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlGroup1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlGroup1.Name = "xlGroup1";
            this.xlGroup1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup1.SizeF = new System.Drawing.SizeF(590.9722F, 14.66666F);
            this.xlGroup1.StylePriority.UseFont = false;
            this.xlGroup1.Text = "123456.00";
            // 
            // xlGroup2
            // 
            this.xlGroup2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlGroup2.LocationFloat = new DevExpress.Utils.PointFloat(1.000122F, 9.999996F);
            this.xlGroup2.Name = "xlGroup2";
            this.xlGroup2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGroup2.SizeF = new System.Drawing.SizeF(590.9722F, 14.66666F);
            this.xlGroup2.StylePriority.UseFont = false;
            this.xlGroup2.Text = "123456.00";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.52783F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 7.375F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabel12,
            this.xrLabel17,
            this.xlGroup2,
            this.xrLabel11,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel2,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel5,
            this.xrLabel1,
            this.xrLabel13,
            this.xrLine1,
            this.xAddOnLabel,
            this.xAddOn2Label});
            this.GroupHeader2.HeightF = 59.90283F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(512.6979F, 24.66675F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(35.91666F, 27.86111F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Qty Rec";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(938.8378F, 24.66669F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(58.23987F, 27.86111F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Last Receive";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(880.5978F, 24.66675F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(58.23987F, 27.86111F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "First Receive";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(764.1213F, 24.66669F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(58.23615F, 27.86111F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Last MD";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(728.2014F, 24.66669F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(35.92F, 27.86111F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "MD%";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(692.2813F, 24.66675F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(35.92F, 27.86111F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "M%";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xAddOnLabel
            // 
            this.xAddOnLabel.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(138.6147F, 24.66675F);
            this.xAddOnLabel.Name = "xAddOnLabel";
            this.xAddOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel.SizeF = new System.Drawing.SizeF(60F, 27.86F);
            this.xAddOnLabel.StylePriority.UseFont = false;
            this.xAddOnLabel.StylePriority.UseTextAlignment = false;
            this.xAddOnLabel.Text = "xTra Column";
            this.xAddOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14});
            this.GroupFooter1.HeightF = 10.66666F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(582.9304F, 10.66666F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.xCompanyName,
            this.mReportTitle,
            this.xStartDate,
            this.xEndDate});
            this.PageHeader.HeightF = 87.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(491.6666F, 70.49999F);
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
            this.xCompanyName.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(1000F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(391.6666F, 70.49999F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(516.6666F, 70.49999F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrPageInfo2,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 35.41667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(800F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Page:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(272.2222F, 14.66667F);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(900F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlMarginSum,
            this.xrLine2,
            this.xlQtyWeek1Sum,
            this.xlQtyReceivedSum,
            this.xlQtyWeek2Sum,
            this.xlQtyWeek4Sum,
            this.xlQtyWeek3Sum,
            this.xlCostSum,
            this.xlOrigExtPriceSum,
            this.xlExtPriceSum,
            this.xlQuantitySum,
            this.xlOnOrderSum,
            this.xlOnHandSum});
            this.GroupFooter2.HeightF = 29.68055F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlMarginSum
            // 
            this.xlMarginSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(692.2811F, 7.375018F);
            this.xlMarginSum.Name = "xlMarginSum";
            this.xlMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginSum.SizeF = new System.Drawing.SizeF(35.92F, 14.66666F);
            this.xlMarginSum.StylePriority.UseFont = false;
            this.xlMarginSum.StylePriority.UseTextAlignment = false;
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginSum.Summary = xrSummary7;
            this.xlMarginSum.Text = "123.00";
            this.xlMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarginSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercSum_SummaryGetResult);
            this.xlMarginSum.SummaryReset += new System.EventHandler(this.xlMarginPercSum_SummaryReset);
            this.xlMarginSum.SummaryRowChanged += new System.EventHandler(this.xlMarginPercSum_SummaryRowChanged);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(258.6149F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(470.5865F, 7.375F);
            // 
            // xlQtyWeek1Sum
            // 
            this.xlQtyWeek1Sum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek1Sum.LocationFloat = new DevExpress.Utils.PointFloat(548.6143F, 7.375018F);
            this.xlQtyWeek1Sum.Name = "xlQtyWeek1Sum";
            this.xlQtyWeek1Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1Sum.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek1Sum.StylePriority.UseFont = false;
            this.xlQtyWeek1Sum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek1Sum.Summary = xrSummary1;
            this.xlQtyWeek1Sum.Text = "123.00";
            this.xlQtyWeek1Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyReceivedSum
            // 
            this.xlQtyReceivedSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyReceivedSum.LocationFloat = new DevExpress.Utils.PointFloat(512.6979F, 7.375018F);
            this.xlQtyReceivedSum.Name = "xlQtyReceivedSum";
            this.xlQtyReceivedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyReceivedSum.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyReceivedSum.StylePriority.UseFont = false;
            this.xlQtyReceivedSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyReceivedSum.Summary = xrSummary2;
            this.xlQtyReceivedSum.Text = "123.00";
            this.xlQtyReceivedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2Sum
            // 
            this.xlQtyWeek2Sum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek2Sum.LocationFloat = new DevExpress.Utils.PointFloat(584.5313F, 7.375018F);
            this.xlQtyWeek2Sum.Name = "xlQtyWeek2Sum";
            this.xlQtyWeek2Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2Sum.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyWeek2Sum.StylePriority.UseFont = false;
            this.xlQtyWeek2Sum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek2Sum.Summary = xrSummary3;
            this.xlQtyWeek2Sum.Text = "123.00";
            this.xlQtyWeek2Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek4Sum
            // 
            this.xlQtyWeek4Sum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek4Sum.LocationFloat = new DevExpress.Utils.PointFloat(656.3643F, 7.375018F);
            this.xlQtyWeek4Sum.Name = "xlQtyWeek4Sum";
            this.xlQtyWeek4Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4Sum.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek4Sum.StylePriority.UseFont = false;
            this.xlQtyWeek4Sum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek4Sum.Summary = xrSummary4;
            this.xlQtyWeek4Sum.Text = "123.00";
            this.xlQtyWeek4Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3Sum
            // 
            this.xlQtyWeek3Sum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek3Sum.LocationFloat = new DevExpress.Utils.PointFloat(620.4475F, 7.375018F);
            this.xlQtyWeek3Sum.Name = "xlQtyWeek3Sum";
            this.xlQtyWeek3Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3Sum.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQtyWeek3Sum.StylePriority.UseFont = false;
            this.xlQtyWeek3Sum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyWeek3Sum.Summary = xrSummary5;
            this.xlQtyWeek3Sum.Text = "123.00";
            this.xlQtyWeek3Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCostSum
            // 
            this.xlCostSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlCostSum.LocationFloat = new DevExpress.Utils.PointFloat(257.6147F, 7.375018F);
            this.xlCostSum.Name = "xlCostSum";
            this.xlCostSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostSum.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlCostSum.StylePriority.UseFont = false;
            this.xlCostSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCostSum.Summary = xrSummary6;
            this.xlCostSum.Text = "123456.00";
            this.xlCostSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOrigExtPriceSum
            // 
            this.xlOrigExtPriceSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOrigExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(355.8368F, 7.375018F);
            this.xlOrigExtPriceSum.Name = "xlOrigExtPriceSum";
            this.xlOrigExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrigExtPriceSum.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlOrigExtPriceSum.StylePriority.UseFont = false;
            this.xlOrigExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOrigExtPriceSum.Summary = xrSummary8;
            this.xlOrigExtPriceSum.Text = "123456.00";
            this.xlOrigExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPriceSum
            // 
            this.xlExtPriceSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(306.7256F, 7.375018F);
            this.xlExtPriceSum.Name = "xlExtPriceSum";
            this.xlExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceSum.SizeF = new System.Drawing.SizeF(49.1111F, 14.66666F);
            this.xlExtPriceSum.StylePriority.UseFont = false;
            this.xlExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceSum.Summary = xrSummary9;
            this.xlExtPriceSum.Text = "123456.00";
            this.xlExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantitySum
            // 
            this.xlQuantitySum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(404.9479F, 7.375018F);
            this.xlQuantitySum.Name = "xlQuantitySum";
            this.xlQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantitySum.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQuantitySum.StylePriority.UseFont = false;
            this.xlQuantitySum.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQuantitySum.Summary = xrSummary10;
            this.xlQuantitySum.Text = "123.00";
            this.xlQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrderSum
            // 
            this.xlOnOrderSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(476.7812F, 7.375018F);
            this.xlOnOrderSum.Name = "xlOnOrderSum";
            this.xlOnOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderSum.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnOrderSum.StylePriority.UseFont = false;
            this.xlOnOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnOrderSum.Summary = xrSummary11;
            this.xlOnOrderSum.Text = "123.00";
            this.xlOnOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHandSum
            // 
            this.xlOnHandSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(440.8646F, 7.375018F);
            this.xlOnHandSum.Name = "xlOnHandSum";
            this.xlOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandSum.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnHandSum.StylePriority.UseFont = false;
            this.xlOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHandSum.Summary = xrSummary12;
            this.xlOnHandSum.Text = "123.00";
            this.xlOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlMarginTotal,
            this.xrLabel33,
            this.xlQtyWeek2Total,
            this.xlQtyWeek4Total,
            this.xlQtyWeek3Total,
            this.xrLine3,
            this.xlQtyWeek1Total,
            this.xlQtyReceivedTotal,
            this.xlQuantityTotal,
            this.xlOnOrderTotal,
            this.xlOnHandTotal,
            this.xlCostTotal,
            this.xlOrigExtPriceTotal,
            this.xlExtPriceTotal});
            this.ReportFooter.HeightF = 25.52083F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlMarginTotal
            // 
            this.xlMarginTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMarginTotal.LocationFloat = new DevExpress.Utils.PointFloat(692.2816F, 9.187508F);
            this.xlMarginTotal.Name = "xlMarginTotal";
            this.xlMarginTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginTotal.SizeF = new System.Drawing.SizeF(35.92F, 14.66666F);
            this.xlMarginTotal.StylePriority.UseFont = false;
            this.xlMarginTotal.StylePriority.UseTextAlignment = false;
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlMarginTotal.Summary = xrSummary13;
            this.xlMarginTotal.Text = "123.00";
            this.xlMarginTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarginTotal.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercTotal_SummaryGetResult);
            this.xlMarginTotal.SummaryReset += new System.EventHandler(this.xlMarginPercTotal_SummaryReset);
            this.xlMarginTotal.SummaryRowChanged += new System.EventHandler(this.xlMarginPercTotal_SummaryRowChanged);
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(206.5036F, 9.187508F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "Totals:";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek2Total
            // 
            this.xlQtyWeek2Total.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek2Total.LocationFloat = new DevExpress.Utils.PointFloat(584.5314F, 9.187508F);
            this.xlQtyWeek2Total.Name = "xlQtyWeek2Total";
            this.xlQtyWeek2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek2Total.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyWeek2Total.StylePriority.UseFont = false;
            this.xlQtyWeek2Total.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQtyWeek2Total.Summary = xrSummary14;
            this.xlQtyWeek2Total.Text = "123.00";
            this.xlQtyWeek2Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek4Total
            // 
            this.xlQtyWeek4Total.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek4Total.LocationFloat = new DevExpress.Utils.PointFloat(656.3647F, 9.187508F);
            this.xlQtyWeek4Total.Name = "xlQtyWeek4Total";
            this.xlQtyWeek4Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek4Total.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek4Total.StylePriority.UseFont = false;
            this.xlQtyWeek4Total.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQtyWeek4Total.Summary = xrSummary15;
            this.xlQtyWeek4Total.Text = "123.00";
            this.xlQtyWeek4Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyWeek3Total
            // 
            this.xlQtyWeek3Total.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek3Total.LocationFloat = new DevExpress.Utils.PointFloat(620.4481F, 9.187508F);
            this.xlQtyWeek3Total.Name = "xlQtyWeek3Total";
            this.xlQtyWeek3Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek3Total.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQtyWeek3Total.StylePriority.UseFont = false;
            this.xlQtyWeek3Total.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQtyWeek3Total.Summary = xrSummary16;
            this.xlQtyWeek3Total.Text = "123.00";
            this.xlQtyWeek3Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(257.6151F, 1.812553F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(470.5865F, 7.375F);
            // 
            // xlQtyWeek1Total
            // 
            this.xlQtyWeek1Total.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyWeek1Total.LocationFloat = new DevExpress.Utils.PointFloat(548.6147F, 9.187508F);
            this.xlQtyWeek1Total.Name = "xlQtyWeek1Total";
            this.xlQtyWeek1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyWeek1Total.SizeF = new System.Drawing.SizeF(35.91669F, 14.66666F);
            this.xlQtyWeek1Total.StylePriority.UseFont = false;
            this.xlQtyWeek1Total.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQtyWeek1Total.Summary = xrSummary17;
            this.xlQtyWeek1Total.Text = "123.00";
            this.xlQtyWeek1Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtyReceivedTotal
            // 
            this.xlQtyReceivedTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQtyReceivedTotal.LocationFloat = new DevExpress.Utils.PointFloat(512.6981F, 9.187508F);
            this.xlQtyReceivedTotal.Name = "xlQtyReceivedTotal";
            this.xlQtyReceivedTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyReceivedTotal.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlQtyReceivedTotal.StylePriority.UseFont = false;
            this.xlQtyReceivedTotal.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQtyReceivedTotal.Summary = xrSummary18;
            this.xlQtyReceivedTotal.Text = "123.00";
            this.xlQtyReceivedTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQuantityTotal
            // 
            this.xlQuantityTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlQuantityTotal.LocationFloat = new DevExpress.Utils.PointFloat(404.9482F, 9.187508F);
            this.xlQuantityTotal.Name = "xlQuantityTotal";
            this.xlQuantityTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantityTotal.SizeF = new System.Drawing.SizeF(35.91663F, 14.66666F);
            this.xlQuantityTotal.StylePriority.UseFont = false;
            this.xlQuantityTotal.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQuantityTotal.Summary = xrSummary19;
            this.xlQuantityTotal.Text = "123.00";
            this.xlQuantityTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrderTotal
            // 
            this.xlOnOrderTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(476.7815F, 9.187508F);
            this.xlOnOrderTotal.Name = "xlOnOrderTotal";
            this.xlOnOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderTotal.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnOrderTotal.StylePriority.UseFont = false;
            this.xlOnOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnOrderTotal.Summary = xrSummary20;
            this.xlOnOrderTotal.Text = "123.00";
            this.xlOnOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHandTotal
            // 
            this.xlOnHandTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnHandTotal.LocationFloat = new DevExpress.Utils.PointFloat(440.8648F, 9.187508F);
            this.xlOnHandTotal.Name = "xlOnHandTotal";
            this.xlOnHandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandTotal.SizeF = new System.Drawing.SizeF(35.91666F, 14.66666F);
            this.xlOnHandTotal.StylePriority.UseFont = false;
            this.xlOnHandTotal.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnHandTotal.Summary = xrSummary21;
            this.xlOnHandTotal.Text = "123.00";
            this.xlOnHandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCostTotal
            // 
            this.xlCostTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(257.6147F, 9.187508F);
            this.xlCostTotal.Name = "xlCostTotal";
            this.xlCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCostTotal.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlCostTotal.StylePriority.UseFont = false;
            this.xlCostTotal.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCostTotal.Summary = xrSummary22;
            this.xlCostTotal.Text = "123456.00";
            this.xlCostTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOrigExtPriceTotal
            // 
            this.xlOrigExtPriceTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOrigExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(355.837F, 9.187508F);
            this.xlOrigExtPriceTotal.Name = "xlOrigExtPriceTotal";
            this.xlOrigExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrigExtPriceTotal.SizeF = new System.Drawing.SizeF(49.11111F, 14.66666F);
            this.xlOrigExtPriceTotal.StylePriority.UseFont = false;
            this.xlOrigExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOrigExtPriceTotal.Summary = xrSummary23;
            this.xlOrigExtPriceTotal.Text = "123456.00";
            this.xlOrigExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPriceTotal
            // 
            this.xlExtPriceTotal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(306.7258F, 9.187508F);
            this.xlExtPriceTotal.Name = "xlExtPriceTotal";
            this.xlExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceTotal.SizeF = new System.Drawing.SizeF(49.1111F, 14.66666F);
            this.xlExtPriceTotal.StylePriority.UseFont = false;
            this.xlExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlExtPriceTotal.Summary = xrSummary24;
            this.xlExtPriceTotal.Text = "123456.00";
            this.xlExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAddOn2Label
            // 
            this.xAddOn2Label.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOn2Label.LocationFloat = new DevExpress.Utils.PointFloat(198.6148F, 24.66666F);
            this.xAddOn2Label.Name = "xAddOn2Label";
            this.xAddOn2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn2Label.SizeF = new System.Drawing.SizeF(60F, 27.86F);
            this.xAddOn2Label.StylePriority.UseFont = false;
            this.xAddOn2Label.StylePriority.UseTextAlignment = false;
            this.xAddOn2Label.Text = "xTra Column";
            this.xAddOn2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xAddOn2
            // 
            this.xAddOn2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAddOn2.LocationFloat = new DevExpress.Utils.PointFloat(198.6148F, 0F);
            this.xAddOn2.Name = "xAddOn2";
            this.xAddOn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOn2.SizeF = new System.Drawing.SizeF(60F, 14.67F);
            this.xAddOn2.StylePriority.UseFont = false;
            this.xAddOn2.StylePriority.UseTextAlignment = false;
            this.xAddOn2.Text = "Spring 2012";
            this.xAddOn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRetailMetric
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter2,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion



        /// <summary>
        /// Custom group summary for the margin column. It reports the weighted margin, sum of
        /// Margin over sum of ExtPrice, rounded to four places as a fraction that the label's
        /// percent format shows. It is not an average of the row percentages. For example, rows
        /// with Margin 10 on ExtPrice 40 and Margin 20 on ExtPrice 80 give 30 / 120 = 0.25, shown
        /// as 25.00%. The row figures are 25% each, but with unequal weights the two methods
        /// differ.
        /// </summary>
        private void xlMarginPercSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal lMarginPerc = 0.00m;

            try
            {
                // When the group's ExtPrice sum is zero, decimal division throws and the empty
                // catch leaves the result at 0. Any other exception in these two steps also
                // yields 0 rather than failing the report.
                lMarginPerc = aMargin / aExtPrice;
                // decimal.Round rounds a midpoint to the even digit, so 0.12345 becomes 0.1234 and
                // 0.12355 becomes 0.1236, printed as 12.34% and 12.36%.
                lMarginPerc = decimal.Round(lMarginPerc, 4);
            }
            catch // eat div by 0
            {
            }

            // Handled must be true, or the summary keeps its built-in result instead of this
            // value.
            e.Result = lMarginPerc; e.Handled = true;
        }

        /// <summary>
        /// Raised when a new outer group starts, because the summary runs per group. Clearing here
        /// keeps one group's figures out of the next group's margin.
        /// </summary>
        private void xlMarginPercSum_SummaryReset(object sender, System.EventArgs e)
        {
            aMargin = 0.00m; aExtPrice = 0.00m;
        }

        /// <summary>
        /// Raised once per detail row in the group. It reads Margin and ExtPrice from the current
        /// row by name; Margin has no label of its own, so it must exist as a property on the row
        /// type. Convert.ToDecimal turns a null value into 0.
        /// </summary>
        private void xlMarginPercSum_SummaryRowChanged(object sender, System.EventArgs e)
        {
            aMargin = aMargin + Convert.ToDecimal(GetCurrentColumnValue("Margin"));
            aExtPrice = aExtPrice + Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }

        /// <summary>
        /// Report-footer counterpart of xlMarginPercSum_SummaryGetResult, with the same weighted
        /// formula, rounding and zero fallback, but over the report-wide sums. For example, a group
        /// with Margin 30 on ExtPrice 120 (25%) and another with 10 on 80 (12.5%) give 40 / 200 =
        /// 0.2, shown as 20.00%, not the 18.75% average of the two group figures.
        /// </summary>
        private void xlMarginPercTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal lMarginPerc = 0.00m;

            try
            {
                lMarginPerc = aMarginTotal / aExtPriceTotal;
                lMarginPerc = decimal.Round(lMarginPerc, 4);
            }
            catch // eat div by 0
            {
            }

            e.Result = lMarginPerc; e.Handled = true;
        }

        /// <summary>
        /// Runs at the start of the report only, so this pair builds up across all groups.
        /// </summary>
        private void xlMarginPercTotal_SummaryReset(object sender, System.EventArgs e)
        {
            aMarginTotal = 0.00m; aExtPriceTotal = 0.00m;
        }

        /// <summary>
        /// Called for every detail row, like the group handler, so each row's Margin and ExtPrice
        /// land in both pairs of fields.
        /// </summary>
        private void xlMarginPercTotal_SummaryRowChanged(object sender, System.EventArgs e)
        {
            aMarginTotal = aMarginTotal + Convert.ToDecimal(GetCurrentColumnValue("Margin"));
            aExtPriceTotal = aExtPriceTotal + Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }

    }
}
