/*
 * Lays out a customer account: a list of dated charges and credits with a balance column, under a
 * header of customer and statement details. The constructor is protected and takes only the title,
 * so derived reports choose the title and share everything else. ConfigureBindings fills the
 * header and binds the lines after construction.
 */
using System.Collections;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// One customer's account lines by date with charge and credit totals, under a header with the
    /// customer's address and credit: the layout shared by XtraARStatement and xrARReport, which
    /// differ only in the title.
    /// </summary>
    public class cARAccountReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Balance has the final flag false while Charge and Credit have it true, since a running
        /// balance must not be summed.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "Date", 80, cReportLayout.cDate, false),
            new cReportColumn("Store", "StoreName", 90),
            new cReportColumn("Receipt #", "ReceiptNumFull", 100),
            new cReportColumn("Description", "Description", 150),
            new cReportColumn("Charge", "Charge", 80, cReportLayout.cMoney, true),
            new cReportColumn("Credit", "Credit", 80, cReportLayout.cMoney, true),
            new cReportColumn("Balance", "Balance", 70, cReportLayout.cMoney, false),
        };

        private ReportHeaderBand ReportHeader;
        private XRLabel xCustomer;
        private XRLabel xCustomerAddress;
        private XRLabel xCustomerCity;
        private XRLabel xCustomerPhone;
        private XRLabel xCustomerNum;
        private XRLabel xCreditLimit;
        private XRLabel xCreditBalance;
        private XRLabel xStatementDate;

        protected cARAccountReport(string pTitle)
        {
            InitializeComponent(pTitle);
        }

        /// <summary>
        /// The header has two columns of four rows, 18 units apart. Customer name, address, city
        /// and phone sit at x 0 with width 350. Statement date, customer number, credit limit and
        /// balance sit at x 400 with width 250, ending at 650. The 80 high band fits the last row,
        /// which starts at 54.
        /// </summary>
        private void InitializeComponent(string pTitle)
        {
            BuildList(pTitle, mColumns, null, null);
            ReportHeader = new ReportHeaderBand();
            xCustomer = cReportLayout.AddLabel(ReportHeader, "xCustomer", "", 0, 0, 350, true);
            xCustomerAddress = cReportLayout.AddLabel(ReportHeader, "xCustomerAddress", "", 0, 18, 350, false);
            xCustomerCity = cReportLayout.AddLabel(ReportHeader, "xCustomerCity", "", 0, 36, 350, false);
            xCustomerPhone = cReportLayout.AddLabel(ReportHeader, "xCustomerPhone", "", 0, 54, 350, false);
            xStatementDate = cReportLayout.AddLabel(ReportHeader, "xStatementDate", "", 400, 0, 250, false);
            xCustomerNum = cReportLayout.AddLabel(ReportHeader, "xCustomerNum", "", 400, 18, 250, false);
            xCreditLimit = cReportLayout.AddLabel(ReportHeader, "xCreditLimit", "", 400, 36, 250, false);
            xCreditBalance = cReportLayout.AddLabel(ReportHeader, "xCreditBalance", "", 400, 54, 250, false);
            ReportHeader.HeightF = 80;
            Bands.Add(ReportHeader);
        }

        #endregion

        #region Data

        public void ConfigureBindings(cARStatementHeader pHeader, ArrayList pDetails)
        {
            DataSource = pDetails;
            xCompanyName.Text = pHeader.CompanyName;
            // The company address takes the range label, since the statement shows no range.
            xDateRange.Text = pHeader.Address1 + " " + pHeader.Address2 + " " + pHeader.CityStateZip + " " + pHeader.Phone;
            xCustomer.Text = pHeader.CustomerName;
            xCustomerAddress.Text = pHeader.CustomerAddress1 + " " + pHeader.CustomerAddress2;
            xCustomerCity.Text = pHeader.CustomerCityStateZip;
            xCustomerPhone.Text = pHeader.CustomerPhone;
            xStatementDate.Text = "Statement Date: " + pHeader.StatementDate;
            xCustomerNum.Text = "Customer #: " + pHeader.CustomerNum;
            // Concatenating a null header value adds nothing, so a missing value prints only its
            // caption, as in "Credit Limit: ".
            xCreditLimit.Text = "Credit Limit: " + pHeader.CreditLimit;
            xCreditBalance.Text = "Balance: " + pHeader.CreditBalance;
        }

        #endregion
    }
}
