using System;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Reports
{
    public partial class xrStoreCreditReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the report with the company name already set; a ConfigureDataBindings overload
        /// must be called to supply the rows, grouping and date range.
        /// </summary>
        public xrStoreCreditReport()
        {
            // Must run first, because it creates the labels that the following lines write to.
            InitializeComponent();

            //Sets the company name.
            this.xCompanyName.Text = Helper_Classes.cCompany.CompanyName;
        }

        //Used to populate a report that is receipt detail based.
        public void ConfigureDataBindings(EntityList<ReceiptTender> pReceiptTender, DateTime startdate, DateTime enddate)
        {
            // Set before the bindings below, which all point at this.DataSource.
            this.DataSource = pReceiptTender;

            //Sets the date range.
            this.xDateRange.Text = startdate.ToShortDateString() + " to " + enddate.ToShortDateString();

            //Sets the print date and time.
            this.xReportTimeStamp.Text = DateTime.Now.ToString();

            //Sets the group to be used to break the list by store.
            DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField();
            groupField2.FieldName = "ReceiptHeader.StoreName";
            // GroupHeader2 is at level 1 in the designer, so store is the outer group and customer
            // the inner one.
            this.GroupHeader2.GroupFields.Add(groupField2);

            this.xStoreName.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.StoreName");

            //Sets the group to be used to break the list by customer.
            DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField();
            // Customers are grouped by code while the header shows their name.
            groupField1.FieldName = "ReceiptHeader.CustomerCode";
            this.GroupHeader1.GroupFields.Add(groupField1);

            this.xCustomerName.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.Customer.Last_FirstName");


            this.xDate.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.ReceiptDateTime");
            this.xWkstName.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.WkstName");
            this.xReceiptNum.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.ReceiptNum");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "Amount");

            // These summaries reset per group: a customer with amounts 10 and 15 totals 25, and
            // the store total adds up every customer in that store.
            this.xAmountSumCustomer.DataBindings.Add("Text", this.DataSource, "Amount");
            this.xAmountSumStore.DataBindings.Add("Text", this.DataSource, "Amount");
        }

        //Used to populate a report that is customer/store based.
        public void ConfigureDataBindings(System.Collections.ArrayList pStoreCredit, DateTime startdate, DateTime enddate)
        {
            this.DataSource = pStoreCredit;

            //Sets the date range.
            this.xDateRange.Text = startdate.ToShortDateString() + " to " + enddate.ToShortDateString();

            //Sets the print date and time.
            this.xReportTimeStamp.Text = DateTime.Now.ToString();


            //Sets the group to be used to break the list by store.
            DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField();
            groupField2.FieldName = "StoreName";
            this.GroupHeader2.GroupFields.Add(groupField2);

            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");

            //Sets the group to be used to break the list by customer.
            DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField();
            // Here customers are grouped by name, since the prepared list supplies no code.
            groupField1.FieldName = "CustomerName";
            this.GroupHeader1.GroupFields.Add(groupField1);

            this.xCustomerName.DataBindings.Add("Text", this.DataSource, "CustomerName");


            this.xDate.DataBindings.Add("Text", this.DataSource, "ReceiptDateTime");
            this.xWkstName.DataBindings.Add("Text", this.DataSource, "WkstName");
            this.xReceiptNum.DataBindings.Add("Text", this.DataSource, "ReceiptNum");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "Amount");

            this.xAmountSumCustomer.DataBindings.Add("Text", this.DataSource, "Amount");
            this.xAmountSumStore.DataBindings.Add("Text", this.DataSource, "Amount");
        }
    }
}
