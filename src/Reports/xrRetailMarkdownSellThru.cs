/*
 * Builds and previews a landscape markdown and sell-through report over a list of
 * cRetailMarkdownData rows. The constructor fills the header from company and date-filter
 * settings. SetupDataBindings must then run before preview: it sets the data source, picks an
 * outer grouping and two optional add-on columns from filter settings, adds an inner grouping by
 * StyleDescription, and binds every detail and footer cell to row properties. The footer ratio and
 * date cells use custom summaries. Their Reset, RowChanged and GetResult handlers share the
 * private accumulator fields below, with one set for the outer group footer and a _GF1 set for the
 * style footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Reports
{
    public partial class xrRetailMarkdownSellThru : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer component container, disposed by the designer part's Dispose when it is not
        /// null.
        /// </summary>
        private IContainer components = null;

        // Summary Variables
        decimal aMargin = 0;
        /// <summary>
        /// Together with aMargin, this holds the running numerator and denominator of the
        /// outer-group margin percentage. xlMarginPercSum's reset handler zeroes both, and its row
        /// handler adds each row's Margin and ExtPrice.
        /// </summary>
        decimal aExtPrice = 0;

        /// <summary>
        /// The same pair for the style footer. It is kept separate so that each style group's reset
        /// does not clear the outer group's totals partway through that group.
        /// </summary>
        decimal aMarginGF1 = 0;
        decimal aExtPriceGF1 = 0;

        /// <summary>
        /// Latest markdown date seen in the current group. It starts as null and is replaced only
        /// when a row's date wins the comparison in the RowChanged handler.
        /// </summary>
        DateTime? aLastMarkdown = null;
        DateTime? aLastMarkdown_GF1 = null;

        /// <summary>
        /// Outer-group totals for the markdown sell-through ratio: units sold since markdown over
        /// summed BeginOnHand.
        /// </summary>
        decimal aQtySinceMarkdown = 0;
        decimal aMarkdownBeginQty = 0;

        decimal aQtySinceMarkdown_GF1 = 0;
        decimal aMarkdownBeginQty_GF1 = 0;

        /// <summary>
        /// Outer-group totals for the overall sell-through ratio: Quantity over the same
        /// BeginOnHand column.
        /// </summary>
        decimal aQtySold = 0;
        decimal aSoldBeginQty = 0;

        decimal aQtySold_GF1 = 0;
        decimal aSoldBeginQty_GF1 = 0;

        /// <summary>
        /// Header values are read once here from static settings, so a report built before those
        /// settings change keeps the old company name and dates.
        /// </summary>
        public xrRetailMarkdownSellThru()
        {
            InitializeComponent();

            // Report Header
            mReportTitle.Text = "Markdown/Sell Thru";
            xCompanyName.Text = cCompany.CompanyName;

            // ToShortDateString formats with the current culture's short date pattern.
            xStartDate.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xEndDate.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();
        }

        /// <summary>
        /// Creates the report, binds the rows and opens a modal preview, so the call returns only
        /// after the preview window closes.
        /// </summary>
        public static void RunReport(List<cRetailMarkdownData> pReportData)
        {
            xrRetailMarkdownSellThru xrReport = new xrRetailMarkdownSellThru();
            xrReport.SetupDataBindings(pReportData);

            xrReport.ShowPreviewDialog();
        }

        public void SetupDataBindings(List<cRetailMarkdownData> pReportData)
        {
            // Every binding below passes this.DataSource, so it has to be assigned before any of
            // them.
            this.DataSource = pReportData;

            // Grouping
            GroupField gf1 = new GroupField();

            // GroupBy picks the outer group field. gf1 goes into GroupHeader2, which the designer
            // sets to Level 1, so these groups enclose the style groups of GroupHeader1.
            string lTempSortGroup2 = FilterSettings.Default.GroupBy;

            if (lTempSortGroup2 == "Department")
            {
                gf1.FieldName = "Department";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Department");
                xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Department");
            }
            else if (lTempSortGroup2 == "Category")
            {
                gf1.FieldName = "Category";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Category");
                xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Category");
            }
            else if (lTempSortGroup2 == "Vendor")
            {
                gf1.FieldName = "Vendor";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "Vendor");
                xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "Vendor");
            }
            else if (lTempSortGroup2 == "Style")
            {
                // The setting value "Style" maps to the StyleDescription property, not a property
                // named Style.
                gf1.FieldName = "StyleDescription";
                xlGroup2.DataBindings.Add("Text", this.DataSource, "StyleDescription");
                xlGroup2Footer.DataBindings.Add("Text", this.DataSource, "StyleDescription");
                // With this choice the outer and inner groups break on the same field, so the
                // outer header would repeat the style header. Only the outer footer totals stay
                // visible.
                GroupHeader2.Visible = false;
            }

            // AddOnColumn
            string lTempAddOnColumn1Field = FilterSettings.Default.AddOnColumnField;

            // The setting holds a display label, not a property name. It is compared with each
            // company label in turn, and the first equal one decides both the column header text
            // and the bound property. If none match, nothing is bound and both cells keep their
            // design-time text.
            if (lTempAddOnColumn1Field == cCompany.Attribute2Label)
            {
                xAddOnLabel.Text = cCompany.Attribute2Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "Attribute2");
            }
            else if (lTempAddOnColumn1Field == cCompany.Description2Label)
            {
                xAddOnLabel.Text = cCompany.Description2Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "Description2");
            }
            else if (lTempAddOnColumn1Field == cCompany.Description3Label)
            {
                xAddOnLabel.Text = cCompany.Description3Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "Description3");
            }
            else if (lTempAddOnColumn1Field == cCompany.Description4Label)
            {
                xAddOnLabel.Text = cCompany.Description4Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "Description4");
            }
            else if (lTempAddOnColumn1Field == cCompany.UDF1Label)
            {
                xAddOnLabel.Text = cCompany.UDF1Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "UDF1");
            }
            else if (lTempAddOnColumn1Field == cCompany.UDF2Label)
            {
                xAddOnLabel.Text = cCompany.UDF2Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "UDF2");
            }
            else if (lTempAddOnColumn1Field == cCompany.UDF3Label)
            {
                xAddOnLabel.Text = cCompany.UDF3Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "UDF3");
            }
            else if (lTempAddOnColumn1Field == cCompany.UDF4Label)
            {
                xAddOnLabel.Text = cCompany.UDF4Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "UDF4");
            }
            else if (lTempAddOnColumn1Field == cCompany.UDF5Label)
            {
                xAddOnLabel.Text = cCompany.UDF5Label;
                xAddOn.DataBindings.Add("Text", this.DataSource, "UDF5");
            }

            // AddOnColumn2
            string lTempAddOnColumn2Field = FilterSettings.Default.AddOnColumn2Field;

            // The second add-on column is matched the same way, independently of the first, so
            // both columns can show the same field.
            if (lTempAddOnColumn2Field == cCompany.Attribute2Label)
            {
                xAddOnLabel2.Text = cCompany.Attribute2Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "Attribute2");
            }
            else if (lTempAddOnColumn2Field == cCompany.Description2Label)
            {
                xAddOnLabel2.Text = cCompany.Description2Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "Description2");
            }
            else if (lTempAddOnColumn2Field == cCompany.Description3Label)
            {
                xAddOnLabel2.Text = cCompany.Description3Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "Description3");
            }
            else if (lTempAddOnColumn2Field == cCompany.Description4Label)
            {
                xAddOnLabel2.Text = cCompany.Description4Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "Description4");
            }
            else if (lTempAddOnColumn2Field == cCompany.UDF1Label)
            {
                xAddOnLabel2.Text = cCompany.UDF1Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "UDF1");
            }
            else if (lTempAddOnColumn2Field == cCompany.UDF2Label)
            {
                xAddOnLabel2.Text = cCompany.UDF2Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "UDF2");
            }
            else if (lTempAddOnColumn2Field == cCompany.UDF3Label)
            {
                xAddOnLabel2.Text = cCompany.UDF3Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "UDF3");
            }
            else if (lTempAddOnColumn2Field == cCompany.UDF4Label)
            {
                xAddOnLabel2.Text = cCompany.UDF4Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "UDF4");
            }
            else if (lTempAddOnColumn2Field == cCompany.UDF5Label)
            {
                xAddOnLabel2.Text = cCompany.UDF5Label;
                xAddOn2.DataBindings.Add("Text", this.DataSource, "UDF5");
            }

            // Group By
            if (lTempSortGroup2 != "")
                GroupHeader2.GroupFields.Add(gf1);


            // Group 1
            xlGroup1.DataBindings.Add("Text", this.DataSource, "StyleDescription");
            xlGroup1Footer.DataBindings.Add("Text", this.DataSource, "StyleDescription");

            // This grouping is always added, so every report breaks on StyleDescription at the
            // inner level, whatever GroupBy says.
            GroupField gf2 = new GroupField();
            gf2.FieldName = "StyleDescription";
            GroupHeader1.GroupFields.Add(gf2);

            xlSku.DataBindings.Add("Text", this.DataSource, "Sku");
            xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");

            // Quantity cells bind without a format string, so they print the property's own string
            // form.
            xlOnHand.DataBindings.Add("Text", this.DataSource, "OnHand");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlReceived.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            xlQtyWeek1.DataBindings.Add("Text", this.DataSource, "QtyWeek1");
            xlQtyWeek2.DataBindings.Add("Text", this.DataSource, "QtyWeek2");
            xlQtyWeek3.DataBindings.Add("Text", this.DataSource, "QtyWeek3");
            xlQtyWeek4.DataBindings.Add("Text", this.DataSource, "QtyWeek4");

            xlMargin.DataBindings.Add("Text", this.DataSource, "Margin");
            // "{0:0.00%}" multiplies the stored fraction by 100, so 0.1234 prints as 12.34%.
            // Row-level percentages come from the data row as precomputed values.
            xlMarginPerc.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");

            xlMarkdownPerc.DataBindings.Add("Text", this.DataSource, "MarkdownPerc", "{0:0.00%}");
            xlLastMarkdownDate.DataBindings.Add("Text", this.DataSource, "LastMarkdownDateShort");

            xlSoldSinceMarkdown.DataBindings.Add("Text", this.DataSource, "QtySinceMarkdown");

            xlSellThruPerc.DataBindings.Add("Text", this.DataSource, "SellThruPerc", "{0:0.00%}");
            xlMarkdownSellThruPerc.DataBindings.Add("Text", this.DataSource, "MarkdownSellThruPerc", "{0:0.00%}");

            xlDaysOnFloor.DataBindings.Add("Text", this.DataSource, "DaysOnFloor");

            // Group 1 Footer
            xlOnHand_gf1.DataBindings.Add("Text", this.DataSource, "OnHand");
            // In the style footer, the quantity cells use designer summaries that run per group.
            // The margin, sell-through and date cells use Custom summaries, so the handlers below
            // supply their values through e.Result.
            xlQuantity_gf1.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlReceived_gf1.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            xlQtyWeek1_gf1.DataBindings.Add("Text", this.DataSource, "QtyWeek1");
            xlQtyWeek2_gf1.DataBindings.Add("Text", this.DataSource, "QtyWeek2");
            xlQtyWeek3_gf1.DataBindings.Add("Text", this.DataSource, "QtyWeek3");
            xlQtyWeek4_gf1.DataBindings.Add("Text", this.DataSource, "QtyWeek4");

            xlMargin_gf1.DataBindings.Add("Text", this.DataSource, "Margin");
            xlMarginPerc_gf1.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
            xlLastMarkdownDate_gf1.DataBindings.Add("Text", this.DataSource, "LastMarkdownDateShort");
            xlSoldSinceMarkdown_gf1.DataBindings.Add("Text", this.DataSource, "QtySinceMarkdown");
            xlSellThruPerc_gf1.DataBindings.Add("Text", this.DataSource, "SellThruPerc", "{0:0.00%}");
            xlMarkdownSellThruPerc_gf1.DataBindings.Add("Text", this.DataSource, "MarkdownSellThruPerc", "{0:0.00%}");
            
            // Group 2 Footer
            xlOnHandSum.DataBindings.Add("Text", this.DataSource, "OnHand");
            xlQuantitySum.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlReceivedSum.DataBindings.Add("Text", this.DataSource, "QtyReceived");
            xlQtyWeek1Sum.DataBindings.Add("Text", this.DataSource, "QtyWeek1");
            xlQtyWeek2Sum.DataBindings.Add("Text", this.DataSource, "QtyWeek2");
            xlQtyWeek3Sum.DataBindings.Add("Text", this.DataSource, "QtyWeek3");
            xlQtyWeek4Sum.DataBindings.Add("Text", this.DataSource, "QtyWeek4");

            xlMarginSum.DataBindings.Add("Text", this.DataSource, "Margin");
            xlMarginPercSum.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
            xlLastMarkdownDateMax.DataBindings.Add("Text", this.DataSource, "LastMarkdownDateShort");
            xlSoldSinceMarkdownSum.DataBindings.Add("Text", this.DataSource, "QtySinceMarkdown");
            xlSellThruPercSum.DataBindings.Add("Text", this.DataSource, "SellThruPerc", "{0:0.00%}");
            xlMarkdownSellThruPercSum.DataBindings.Add("Text", this.DataSource, "MarkdownSellThruPerc", "{0:0.00%}");
        }

        /// <summary>
        /// Weighted margin percentage for the outer group: summed Margin over summed ExtPrice, not
        /// an average of the row percentages. It runs when the footer prints, after every row of
        /// the group has passed through RowChanged.
        /// </summary>
        private void xlMarginPercSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lMarginPerc = 0;
            string mStr = "";
            try
            {
                // Decimal division by zero throws DivideByZeroException, which the empty catch
                // absorbs. In that case mStr keeps its initial value and the result is still
                // marked handled.
                lMarginPerc = aMargin / aExtPrice;
                lMarginPerc = lMarginPerc * 100;
                // Example: Margin 30 and 20, ExtPrice 100 and 200, gives 50 / 300 = 0.1666…, then
                // ×100 = 16.666…, which rounds to 16.67 and prints "16.67%". decimal.Round uses
                // banker's rounding, so 12.345 becomes 12.34.
                lMarginPerc = decimal.Round(lMarginPerc, 2);

                mStr = lMarginPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            // Handled makes the report show e.Result instead of computing its own summary value.
            e.Handled = true;
        }

        /// <summary>
        /// Called at the start of each outer group, because the designer sets the summary's Running
        /// to Group.
        /// </summary>
        private void xlMarginPercSum_SummaryReset(object sender, EventArgs e)
        {
            aMargin = 0;
            aExtPrice = 0;
        }

        private void xlMarginPercSum_SummaryRowChanged(object sender, EventArgs e)
        {
            // GetCurrentColumnValue reads the row being processed. ExtPrice is not bound to any
            // cell and is read only here and in the style handler. Convert.ToDecimal turns a null
            // value into 0.
            aMargin += Convert.ToDecimal(GetCurrentColumnValue("Margin"));
            aExtPrice += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }

        /// <summary>
        /// Same computation as the outer margin percentage, fed by the _GF1 accumulators that reset
        /// per style group.
        /// </summary>
        private void xlMarginPercSum_GF1_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lMarginPerc = 0;
            string mStr = "";
            try
            {
                lMarginPerc = aMarginGF1 / aExtPriceGF1;
                lMarginPerc = lMarginPerc * 100;
                lMarginPerc = decimal.Round(lMarginPerc, 2);

                mStr = lMarginPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            e.Handled = true;
        }

        /// <summary>
        /// Runs at each new style group, leaving the outer accumulators untouched.
        /// </summary>
        private void xlMarginPercSum_GF1_SummaryReset(object sender, EventArgs e)
        {
            aMarginGF1 = 0;
            aExtPriceGF1 = 0;
        }

        private void xlMarginPercSum_GF1_SummaryRowChanged(object sender, EventArgs e)
        {
            aMarginGF1 += Convert.ToDecimal(GetCurrentColumnValue("Margin"));
            aExtPriceGF1 += Convert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
        }

        /// <summary>
        /// Shows the outer group's latest markdown date through cConvert.ToShortDateString. The
        /// value stays null if no row won the comparison.
        /// </summary>
        private void xlLastMarkdownDateMax_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = cConvert.ToShortDateString(aLastMarkdown);
            e.Handled = true;
        }

        private void xlLastMarkdownDateMax_SummaryReset(object sender, EventArgs e)
        {
            aLastMarkdown = null;
        }

        private void xlLastMarkdownDateMax_SummaryRowChanged(object sender, EventArgs e)
        {
            // Reads the full LastMarkdownDate rather than the LastMarkdownDateShort text bound to
            // the cell, so rows are compared as dates, not strings.
            DateTime? lDate = cConvert.ToDateTimeVar(GetCurrentColumnValue("LastMarkdownDate"));
            // Both sides go through cConvert.ToDateTime before comparing. The held date changes
            // only when the row's date is strictly later, so ties and earlier dates leave it as
            // is.
            if (cConvert.ToDateTime(lDate) > cConvert.ToDateTime(aLastMarkdown))
                aLastMarkdown = lDate;
        }

        /// <summary>
        /// Style-footer version of the date maximum, using aLastMarkdown_GF1.
        /// </summary>
        private void xlLastMarkdownDateMax_GF1_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = cConvert.ToShortDateString(aLastMarkdown_GF1);
            e.Handled = true;
        }

        private void xlLastMarkdownDateMax_GF1_SummaryReset(object sender, EventArgs e)
        {
            aLastMarkdown_GF1 = null;
        }

        /// <summary>
        /// Same comparison as the outer version, against the style group's held date.
        /// </summary>
        private void xlLastMarkdownDateMax_GF1_SummaryRowChanged(object sender, EventArgs e)
        {
            DateTime? lDate = cConvert.ToDateTimeVar(GetCurrentColumnValue("LastMarkdownDate"));
            if (cConvert.ToDateTime(lDate) > cConvert.ToDateTime(aLastMarkdown_GF1))
                aLastMarkdown_GF1 = lDate;
        }

        /// <summary>
        /// Markdown sell-through for the outer group: total QtySinceMarkdown over total
        /// BeginOnHand. For example, 10 over 30 gives 0.3333…, then ×100, rounded to 33.33, printed
        /// as "33.33%". A zero total BeginOnHand ends in the catch, like the margin handler.
        /// </summary>
        private void xlMarkdownSellThruPercSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lPerc = 0;
            string mStr = "";
            try
            {
                lPerc = aQtySinceMarkdown / aMarkdownBeginQty;
                lPerc = lPerc * 100;
                lPerc = decimal.Round(lPerc, 2);

                mStr = lPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            e.Handled = true;
        }

        private void xlMarkdownSellThruPercSum_SummaryReset(object sender, EventArgs e)
        {
            aQtySinceMarkdown = 0;
            aMarkdownBeginQty = 0;
        }

        /// <summary>
        /// Each row adds its QtySinceMarkdown to the numerator and its BeginOnHand to the
        /// denominator, so rows with large starting stock weigh more.
        /// </summary>
        private void xlMarkdownSellThruPercSum_SummaryRowChanged(object sender, EventArgs e)
        {
            aQtySinceMarkdown += Convert.ToDecimal(GetCurrentColumnValue("QtySinceMarkdown"));
            aMarkdownBeginQty += Convert.ToDecimal(GetCurrentColumnValue("BeginOnHand"));
        }

        /// <summary>
        /// Style-footer version of the markdown sell-through ratio, using the _GF1 accumulators.
        /// </summary>
        private void xlMarkdownSellThruPercSum_GF1_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lPerc = 0;
            string mStr = "";
            try
            {
                lPerc = aQtySinceMarkdown_GF1 / aMarkdownBeginQty_GF1;
                lPerc = lPerc * 100;
                lPerc = decimal.Round(lPerc, 2);

                mStr = lPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            e.Handled = true;
        }

        /// <summary>
        /// Cleared at each style group, independent of the outer pair.
        /// </summary>
        private void xlMarkdownSellThruPercSum_GF1_SummaryReset(object sender, EventArgs e)
        {
            aQtySinceMarkdown_GF1 = 0;
            aMarkdownBeginQty_GF1 = 0;
        }

        private void xlMarkdownSellThruPercSum_GF1_SummaryRowChanged(object sender, EventArgs e)
        {
            aQtySinceMarkdown_GF1 += Convert.ToDecimal(GetCurrentColumnValue("QtySinceMarkdown"));
            aMarkdownBeginQty_GF1 += Convert.ToDecimal(GetCurrentColumnValue("BeginOnHand"));
        }

        /// <summary>
        /// Overall sell-through for the outer group: total Quantity (the Sold column) over total
        /// BeginOnHand. For example, 5 sold from 15 gives 33.33%.
        /// </summary>
        private void xlSellThruPercSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lPerc = 0;
            string mStr = "";
            try
            {
                lPerc = aQtySold / aSoldBeginQty;
                lPerc = lPerc * 100;
                lPerc = decimal.Round(lPerc, 2);

                mStr = lPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            e.Handled = true;
        }

        private void xlSellThruPercSum_SummaryReset(object sender, EventArgs e)
        {
            aQtySold = 0;
            aSoldBeginQty = 0;
        }

        /// <summary>
        /// The denominator is the same BeginOnHand column used by the markdown ratio, so the two
        /// footer percentages share a base.
        /// </summary>
        private void xlSellThruPercSum_SummaryRowChanged(object sender, EventArgs e)
        {
            aQtySold += Convert.ToDecimal(GetCurrentColumnValue("Quantity"));
            aSoldBeginQty += Convert.ToDecimal(GetCurrentColumnValue("BeginOnHand"));
        }

        /// <summary>
        /// Style-footer version of overall sell-through, computed from aQtySold_GF1 and
        /// aSoldBeginQty_GF1.
        /// </summary>
        private void xlSellThruPercSum_GF1_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal lPerc = 0;
            string mStr = "";
            try
            {
                lPerc = aQtySold_GF1 / aSoldBeginQty_GF1;
                lPerc = lPerc * 100;
                lPerc = decimal.Round(lPerc, 2);

                mStr = lPerc.ToString() + "%";
            }
            catch
            {
            }

            e.Result = mStr;
            e.Handled = true;
        }

        /// <summary>
        /// Cleared at each style group so each style footer reports only its own rows.
        /// </summary>
        private void xlSellThruPercSum_GF1_SummaryReset(object sender, EventArgs e)
        {
            aQtySold_GF1 = 0;
            aSoldBeginQty_GF1 = 0;
        }

        /// <summary>
        /// Accumulates the style group's sold quantity and starting stock row by row.
        /// </summary>
        private void xlSellThruPercSum_GF1_SummaryRowChanged(object sender, EventArgs e)
        {
            aQtySold_GF1 += Convert.ToDecimal(GetCurrentColumnValue("Quantity"));
            aSoldBeginQty_GF1 += Convert.ToDecimal(GetCurrentColumnValue("BeginOnHand"));
        }
    }
}
