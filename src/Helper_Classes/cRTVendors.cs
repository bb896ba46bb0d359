/*
 * Wraps a Model.Vendor as a record with an extra QBAccountNum slot, copying the vendor's code,
 * company and abbreviated name at construction.
 */
using System.Windows.Forms;
namespace WindowsApplication2.Helper_Classes
{
    public class cRTVendors
    {
        private string vendorcode;
        private string vendorname;
        private string vendorabvname;
        private string qbaccountnum;

        /// <summary>
        /// Values are read once here, so later changes to aVendor are not seen, and a null aVendor
        /// throws.
        /// </summary>
        public cRTVendors(Model.Vendor aVendor)
        {
            vendorcode = aVendor.VendorCode;
            // VendorName takes the vendor's Company value, not a separate name field.
            vendorname = aVendor.Company;
            vendorabvname = aVendor.VendorAbvName;
            // Stays empty until a caller sets it through the QBAccountNum setter.
            qbaccountnum = "";
        }

        public string VendorCode
        {
            get
            {
                return vendorcode;
            }
            set
            {
                vendorcode = value;
            }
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

        public string VendorAbvName
        {
            get
            {
                return vendorabvname;
            }
            set
            {
                vendorabvname = value;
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
