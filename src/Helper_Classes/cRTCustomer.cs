/*
 * Wraps a Model.Customer as a record with an extra QBAccountNum slot, copying the customer's code,
 * full name and account number at construction.
 */
using System.Windows.Forms;


namespace WindowsApplication2.Helper_Classes
{
    public class cRTCustomer
    {
        private long customercode;
        private string fullname;
        private string accountnumber;
        private string qbaccountnum;

        /// <summary>
        /// Values are read once here, so later changes to aCustomer are not seen, and a null
        /// aCustomer throws.
        /// </summary>
        public cRTCustomer(Model.Customer aCustomer)
        {
            fullname = aCustomer.FullName;
            accountnumber = aCustomer.AccountNumber;
            customercode  = aCustomer.CustomerCode;
            // Stays empty until a caller assigns an account number through QBAccountNum.
            qbaccountnum = "";
        }

        public long CustomerCode
        {
            get
            {
                return customercode;
            }
            set
            {
                customercode = value;
            }
        }

        public string FullName
        {
            get
            {
                return fullname;
            }
            set
            {
                fullname = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return accountnumber;
            }
            set
            {
                accountnumber = value;
            }
        }

        public string QBAccountNum
        {
            get
            {
                return qbaccountnum;
            }
            set
            {
                qbaccountnum = value;
            }
        }
    }
}
