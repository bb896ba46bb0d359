/*
 * Carries the header block of an accounts-receivable statement: company name, store address and
 * phone, statement date, employee, and the customer's contact and credit figures.
 * cARReports.CreateReportHeader fills it and hands it to the report with the detail lines. Every
 * value is a string, so dates and amounts arrive already formatted by the caller.
 */
namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One instance serves the whole statement. Its customer fields hold a single customer's
    /// details, while the per-line customer copies live in cARLineItem.
    /// </summary>
    public class cARStatementHeader
    {
        private string companyname;
        private string address1;
        private string address2;
        private string citystatezip;
        private string phone;
        private string statementdate;
        private string employeename;
        private string customername;
        private string customeraddress1;
        private string customeraddress2;
        private string customercitystatezip;
        private string customerphone;
        private string customernum;
        private string creditlimit;
        private string creditbalance;

        /// <summary>
        /// Every field starts as an empty string, so any part the header builder skips prints as
        /// blank rather than null. This covers the customer block when there is no customer and the
        /// store block when no inventory group matched.
        /// </summary>
        public cARStatementHeader()
            {
            companyname = "";
            address1 = "";
            address2 = "";
            citystatezip = "";
            phone = "";
            statementdate = "";
            employeename = "";
            customername = "";
            customeraddress1 = "";
            customeraddress2 = "";
            customercitystatezip = "";
            customerphone = "";
            customernum = "";
            creditlimit = "";
            creditbalance = "";
            }

        public string CompanyName
            {
            get { return companyname; }
            set { companyname = value; }
            }

        public string Address1
            {
            get { return address1; }
            set { address1 = value; }
            }

        public string Address2
            {
            get { return address2; }
            set { address2 = value; }
            }

        /// <summary>
        /// Built by the caller as "City, State Zip" from the inventory group's separate parts.
        /// </summary>
        public string CityStateZip
            {
            get { return citystatezip; }
            set { citystatezip = value; }
            }

        /// <summary>
        /// Store phone, taken from the group's first company location when one exists, otherwise
        /// left empty.
        /// </summary>
        public string Phone
            {
            get { return phone; }
            set { phone = value; }
            }

        /// <summary>
        /// Holds the date as ToShortDateString text, so its format follows the current culture at
        /// the time the header is built.
        /// </summary>
        public string StatementDate
            {
            get { return statementdate; }
            set { statementdate = value; }
            }

        /// <summary>
        /// The current user's first and last names joined together.
        /// </summary>
        public string EmployeeName
            {
            get { return employeename; }
            set { employeename = value; }
            }

        public string CustomerName
            {
            get { return customername; }
            set { customername = value; }
            }

        public string CustomerAddress1
            {
            get { return customeraddress1; }
            set { customeraddress1 = value; }
            }

        public string CustomerAddress2
            {
            get { return customeraddress2; }
            set { customeraddress2 = value; }
            }

        public string CustomerCityStateZip
            {
            get { return customercitystatezip; }
            set { customercitystatezip = value; }
            }

        public string CustomerPhone
            {
            get { return customerphone; }
            set { customerphone = value; }
            }

        public string CustomerNum
            {
            get { return customernum; }
            set { customernum = value; }
            }

        /// <summary>
        /// The customer's on-account limit, converted to text with ToString.
        /// </summary>
        public string CreditLimit
            {
            get { return creditlimit; }
            set { creditlimit = value; }
            }

        /// <summary>
        /// The customer's current on-account balance as text, which may differ from any line's
        /// running balance.
        /// </summary>
        public string CreditBalance
            {
            get { return creditbalance; }
            set { creditbalance = value; }
            }
        }
    }
