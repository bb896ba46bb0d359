/*
 * Holds one line of a customer accounts-receivable statement: the receipt it came from, a charge
 * or credit, the running balance after it, and a copy of the customer's contact and credit
 * details. The constructor sets every string to empty, every amount to zero and both dates to the
 * default DateTime, so an unset field reads as blank rather than null. The decimal setters round
 * to two places. ReceiptNumFull joins the station name and receipt number.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cARLineItem
        {
        /// <summary>
        /// Receipt date and time of the line; cARReports copies it from the receipt header.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Copied from the customer's record on every line, so all lines for one customer carry the
        /// same value.
        /// </summary>
        private DateTime lastarpayment;
        private string storename;
        private string wkstname;
        private string receiptnum;
        private string description;
        private decimal charge;
        private decimal credit;
        private decimal balance;
        private decimal balancechange;
        private string customername;
        private string customeraddress1;
        private string customeraddress2;
        private string customercitystatezip;
        private string customerphone;
        private string customernum;
        private string creditlimit;
        private string creditbalance;

        public cARLineItem()
            {
            // new DateTime() is DateTime.MinValue (year 1), which a report shows as that date
            // unless it hides it.
            date = new DateTime();
            lastarpayment = new DateTime();
            storename = "";
            wkstname = "";
            receiptnum = "";
            description = "";
            charge = 0;
            credit = 0;
            balance = 0;
            balancechange = 0;
            customername = "";
            customeraddress1 = "";
            customeraddress2 = "";
            customercitystatezip = "";
            customerphone = "";
            customernum = "";
            creditlimit = "";
            creditbalance = "";
            }

        public System.DateTime Date
            {
            get { return date; }
            set { date = value; }
            }

        public string StoreName
            {
            get { return storename; }
            set { storename = value; }
            }

        public string WkstName
            {
            get { return wkstname; }
            set { wkstname = value; }
            }

        public string ReceiptNum
            {
            get { return receiptnum; }
            set { receiptnum = value; }
            }

        /// <summary>
        /// Read-only, so it always reflects the current WkstName and ReceiptNum. For example,
        /// WkstName " REG1 " and ReceiptNum "1045" give "REG1-1045".
        /// </summary>
        public string ReceiptNumFull
            {
            get 
                {
                string aReceiptFull = "";

                // If wkstname has been set to null, Trim throws; the empty catch then makes the
                // property return an empty string instead of failing the report.
                try
                    {
                    aReceiptFull = wkstname.Trim() + "-" + receiptnum;
                    }
                catch
                    {
                    }
                
                return aReceiptFull; 
                }
            }

        public string Description
            {
            get { return description; }
            set { description = value; }
            }

        public decimal Charge
            {
            get { return charge; }
            // Decimal.Round with no mode uses banker's rounding: 2.345 stores as 2.34 and 2.355 as
            // 2.36.
            set { charge = Decimal.Round(value, 2); }
            }

        public decimal Credit
            {
            get { return credit; }
            set { credit = Decimal.Round(value, 2); }
            }

        /// <summary>
        /// Running balance after this line; cARReports overwrites the provisional value once the
        /// customer's opening balance is known.
        /// </summary>
        public decimal Balance
            {
            get { return balance; }
            set { balance = Decimal.Round(value, 2); }
            }

        /// <summary>
        /// Signed effect of this line on the balance. cARReports stores a charge as positive and a
        /// payment as negative, and sums these to get Balance.
        /// </summary>
        public decimal BalanceChange
            {
            get { return balancechange; }
            set { balancechange = Decimal.Round(value, 2); }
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
        /// Stored as text; the caller formats the number with ToString before assigning it.
        /// </summary>
        public string CreditLimit
            {
            get { return creditlimit; }
            set { creditlimit = value; }
            }

        /// <summary>
        /// The customer's current on-account balance as text, not the running balance on this line.
        /// </summary>
        public string CreditBalance
            {
            get { return creditbalance; }
            set { creditbalance = value; }
            }

        public DateTime LastARPayment
            {
            get { return lastarpayment; }
            set { lastarpayment = value; }
            }
        }
    }
