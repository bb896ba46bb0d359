/*
 * Lays out a one-line-per-customer summary of receipt and sales-order totals on the cListReport
 * base. There are no group fields, so the only totals are the report totals of the two money
 * columns. SetupDataBinding binds prepared cCustomerHistorySummaryData rows and prints the shared
 * date filter range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// One line per customer with the receipt and sales-order totals of the date range.
    /// </summary>
    public partial class XtraCustomerHistorySummary : cListReport
    {
        #region Layout

        /// <summary>
        /// Nine columns totalling 760 wide, which is why the page is set to landscape below.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Cust #", "CustID", 70),
            new cReportColumn("Last Name", "LastName", 100),
            new cReportColumn("First Name", "FirstName", 90),
            new cReportColumn("Address", "Address", 140),
            new cReportColumn("City", "City", 90),
            new cReportColumn("State", "State", 40),
            new cReportColumn("Zip", "ZipCode", 50),
            new cReportColumn("Receipts", "TotalReceipt", 80, cReportLayout.cMoney, true),
            new cReportColumn("Orders", "SOTotalSales", 80, cReportLayout.cMoney, true),
        };

        public XtraCustomerHistorySummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Landscape has to be set after BuildList.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Customer History Summary", mColumns, null, null);
            Landscape = true;
        }

        #endregion

        #region Data

        /// <summary>
        /// The rows come in already summed; nothing is filtered or totalled here apart from the
        /// report footers.
        /// </summary>
        public void SetupDataBinding(List<cCustomerHistorySummaryData> pData)
        {
            DataSource = pData;
            SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
        }

        #endregion
    }
}
