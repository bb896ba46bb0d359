/*
 * Builds and previews a sales-summary-by-style report from a list of cSalesSummaryByStyleData
 * rows. RunReport creates an instance and calls SetupDataBindings, which fills the header from
 * company settings and the clock, picks the two add-on column captions, makes the list the
 * report's DataSource, and binds detail and footer cells to its fields. The margin total is
 * computed by hand: SummaryReset clears two running totals, SummaryRowChanged adds each row's Cost
 * and SalesAmount to them, and SummaryGetResult turns them into a percentage.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using WindowsApplication2.Helper_Classes;


#endregion

namespace WindowsApplication2.Reports
{
    public partial class xrRetailSalesByStyleOld : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Running totals shared by the three xMarginTotal summary handlers; they hold meaningful
        /// values only between a reset and the matching get-result.
        /// </summary>
        decimal totalCost = 0;
        decimal totalPrice = 0;

        public xrRetailSalesByStyleOld()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Each call builds a new report instance, so the running totals start at zero, then binds
        /// the data before opening the preview.
        /// </summary>
        public static void RunReport(List<cSalesSummaryByStyleData> pDataReport)
        {
            xrRetailSalesByStyleOld xReport = new xrRetailSalesByStyleOld();
            xReport.SetupDataBindings(pDataReport);
            xReport.ShowPreviewDialog();
        }
        private void SetupDataBindings(List<cSalesSummaryByStyleData> pDataReport)
        {
            mReportTitleLabel.Text = "Sales Summary By Style";
            xCompanyNameLabel.Text = cCompany.CompanyName;
            xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            xTimeLabel.Text = DateTime.Now.ToLongTimeString();
            xDateFrom.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xDateTo.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

            // Must be set before the DataBindings.Add calls below, because they pass
            // this.DataSource as their source.
            this.DataSource = pDataReport;

            string tempAddOn1;
            string tempAddOn2;

            tempAddOn1 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            tempAddOn2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;

            // The setting is compared with each company label in turn, and the first match is
            // copied into the header cell; if nothing matches, the cell keeps its designer text
            // "Add On Filed1".
            if (tempAddOn1 == cCompany.Attribute2Label) 
            {
                this.xAddOnLabel1.Text = cCompany.Attribute2Label;
            }
            else if (tempAddOn1 == cCompany.Description2Label)
            {
                this.xAddOnLabel1.Text = cCompany.Description2Label;
            }
            else if (tempAddOn1 == cCompany.Description3Label)
            {
                this.xAddOnLabel1.Text = cCompany.Description3Label;
            }
            else if (tempAddOn1 == cCompany.Description4Label)
            {
                this.xAddOnLabel1.Text = cCompany.Description4Label;
            }
            else if (tempAddOn1 == cCompany.UDF1Label)
            {
                this.xAddOnLabel1.Text = cCompany.UDF1Label;
            }
            else if (tempAddOn1 == cCompany.UDF2Label)
            {
                this.xAddOnLabel1.Text = cCompany.UDF2Label;
            }
            else if (tempAddOn1 == cCompany.UDF3Label)
            {
                this.xAddOnLabel1.Text = cCompany.UDF3Label;
            }
            else if (tempAddOn1 == cCompany.UDF4Label)
            {
                this.xAddOnLabel1.Text = cCompany.UDF4Label;
            }
            else if (tempAddOn1 == cCompany.UDF5Label)
            {
                this.xAddOnLabel1.Text = cCompany.UDF5Label;
            }

            // Same selection for the second add-on column; it falls back to "Add On Filed2" when
            // no label matches.
            if (tempAddOn2 == cCompany.Attribute2Label)
            {
                this.xAddOnLabel2.Text = cCompany.Attribute2Label;
            }
            else if (tempAddOn2 == cCompany.Description2Label)
            {
                this.xAddOnLabel2.Text = cCompany.Description2Label;
            }
            else if (tempAddOn2 == cCompany.Description3Label)
            {
                this.xAddOnLabel2.Text = cCompany.Description3Label;
            }
            else if (tempAddOn2 == cCompany.Description4Label)
            {
                this.xAddOnLabel2.Text = cCompany.Description4Label;
            }
            else if (tempAddOn2 == cCompany.UDF1Label)
            {
                this.xAddOnLabel2.Text = cCompany.UDF1Label;
            }
            else if (tempAddOn2 == cCompany.UDF2Label)
            {
                this.xAddOnLabel2.Text = cCompany.UDF2Label;
            }
            else if (tempAddOn2 == cCompany.UDF3Label)
            {
                this.xAddOnLabel2.Text = cCompany.UDF3Label;
            }
            else if (tempAddOn2 == cCompany.UDF4Label)
            {
                this.xAddOnLabel2.Text = cCompany.UDF4Label;
            }
            else if (tempAddOn2 == cCompany.UDF5Label)
            {
                this.xAddOnLabel2.Text = cCompany.UDF5Label;
            }

            // The data member strings must equal property names of cSalesSummaryByStyleData
            // exactly, including the spelling "AddOnFiled1" and "AddOnFiled2".
            xVendor.DataBindings.Add("Text", this.DataSource, "Vendor");
            xDepartment.DataBindings.Add("Text", this.DataSource, "Department");
            xCategory.DataBindings.Add("Text", this.DataSource, "Category");
            xAddOn1.DataBindings.Add("Text", this.DataSource, "AddOnFiled1");
            xAddOn2.DataBindings.Add("Text", this.DataSource, "AddOnFiled2");
            xStyleDesc.DataBindings.Add("Text", this.DataSource, "StyleDescription");
            xColor.DataBindings.Add("Text", this.DataSource, "Color");
            xUnit.DataBindings.Add("Text", this.DataSource, "SalesUnit");
            xAmount.DataBindings.Add("Text", this.DataSource, "SalesAmount");
            xCurrentOH.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            xBOH.DataBindings.Add("Text", this.DataSource, "BeginOH");
            xExtCost.DataBindings.Add("Text", this.DataSource, "Cost");
            xMargin.DataBindings.Add("Text", this.DataSource, "Margin");

            // Footer cells bind to the same fields as the detail row; their report-wide summaries
            // aggregate those fields over all rows, and for the margin cell the value comes from
            // the custom handlers below.
            xUnitTotal.DataBindings.Add("Text", this.DataSource, "SalesUnit");
            xAmountTotal.DataBindings.Add("Text", this.DataSource, "SalesAmount");
            xCurrentOHTotal.DataBindings.Add("Text", this.DataSource, "CurrentOH");
            xBOHTotal.DataBindings.Add("Text", this.DataSource, "BeginOH");
            xExtCostTotal.DataBindings.Add("Text", this.DataSource, "Cost");
            xMarginTotal.DataBindings.Add("Text", this.DataSource, "Margin");
        }

        /// <summary>
        /// Margin is computed from the totals rather than by averaging the row margins: rows of
        /// price 100, cost 50 and price 300, cost 270 give (400 − 320) / 400 × 100 = 20.00, not 30.
        /// A zero totalPrice throws on division, and the empty catch then leaves the result at 0.
        /// Setting Handled makes the report show e.Result.
        /// </summary>
        private void xMarginTotal_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal margin = 0;
            try
            {
                margin = ((totalPrice - totalCost) / totalPrice);
                margin = margin * 100;
                margin = Decimal.Round(margin, 2);
            }
            catch { }
            e.Result = margin;
            e.Handled = true;
        }

        /// <summary>
        /// Runs when the report-wide summary starts, so totals from any earlier pass are cleared.
        /// </summary>
        private void xMarginTotal_SummaryReset(object sender, EventArgs e)
        {
            totalCost = 0;
            totalPrice = 0;
        }

        /// <summary>
        /// Called once per data row; Convert.ToDecimal turns a null column value into 0, so a
        /// missing Cost or SalesAmount adds nothing.
        /// </summary>
        private void xMarginTotal_SummaryRowChanged(object sender, EventArgs e)
        {
            totalCost += Convert.ToDecimal(this.GetCurrentColumnValue("Cost"));
            totalPrice += Convert.ToDecimal(this.GetCurrentColumnValue("SalesAmount"));
        }

    }
}
