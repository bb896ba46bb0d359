/*
 * Three plain data holders for account, vendor and customer records, each pairing string fields
 * with a selection flag. They hold no logic beyond storing what is set.
 */
using System;
using System.Windows.Forms;


namespace WindowsApplication2.Helper_Classes
{
    public class cQBAccounts
    {
        private string  accountname;
        private string  accountnumber;
        private Boolean isselected;

        /// <summary>
        /// Fields start as empty strings rather than null, so the getters return empty strings
        /// until a value is set, and the record starts unselected.
        /// </summary>
        public cQBAccounts()
        {
            isselected = false;
            accountname = "";
            accountnumber = "";
        }

        public string AccountName
        {
            get
            {
                return accountname;
            }
            set
            {
                // Stores the value as given, with no trimming or null check, so null can still be
                // set after construction.
                accountname = value;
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

        /// <summary>
        /// The selection state belongs to each instance alone, so any number of records can be
        /// selected at once.
        /// </summary>
        public Boolean isSelected
        {
            get
            {
                return isselected;
            }
            set
            {
                isselected = value;
            }
        }
    }

    public class cQBVendors
    {
        private string vendorname;
        private string vendornumber;
        private Boolean isselected;

        /// <summary>
        /// Uses the same defaults as cQBAccounts: empty name and number, and unselected.
        /// </summary>
        public cQBVendors()
        {
            isselected = false;
            vendorname = "";
            vendornumber = "";
        }

        public string VendorName
        {
            get
            {
                return vendorname;
            }
            set
            {
                vendorname = value;
            }
        }

        public string VendorNumber
        {
            get
            {
                return vendornumber;
            }
            set
            {
                vendornumber = value;
            }
        }

        public Boolean isSelected
        {
            get
            {
                return isselected;
            }
            set
            {
                isselected = value;
            }
        }
    }

    public class cQBCustomer
    {
        private string name;
        private string fullname;
        private string accountnumber;
        private Boolean isselected;

        /// <summary>
        /// Unlike the other two holders, a customer carries both Name and FullName, and both start
        /// empty, as does AccountNumber.
        /// </summary>
        public cQBCustomer()
        {
            name = "";
            fullname = "";
            isselected = false;
            accountnumber = "";
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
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

        public Boolean isSelected
        {
            get
            {
                return isselected;
            }
            set
            {
                isselected = value;
            }
        }
    }
}
