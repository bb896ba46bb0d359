/*
 * Holds one imported vendor record as strings, filled one column at a time by SetField. Values are
 * stored untrimmed. Phone, fax and cell are cut down to digits by FormatPhoneNum, both in SetField
 * and in the property setters. Exceptions inside SetField are swallowed, so a failing value leaves
 * its field unchanged. VendorCode is an untyped object with no SetField branch.
 */
namespace WindowsApplication2.Wizards
{
    public class cDataImportVendor
    {
        /// <summary>
        /// firstname, lastname and the three UDF fields are not set here, so they stay null. The
        /// two flags are not set either and keep the bool default of false. As a result,
        /// ConfirmCreate starts false here, while the customer and item classes start it at true.
        /// </summary>
        public cDataImportVendor()
        {
            description = "";
            address1 = "";
            address2 = "";
            city = "";
            state = "";
            zip = "";
            phone = "";
            contact="";
            fax = "";
            cell = "";
            email = "";
            billingterms="";
            abvname="";
        }

        #region Properties

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string address1;
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }

        private string address2;
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }

        private string city;
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        private string state;
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        private string zip;
        public string Zip
        {
            get { return zip; }
            set { zip = value; }
        }

        private string phone;
        public string Phone
        {
            get { return phone; }
            set { phone = FormatPhoneNum(value); }
        }

        private string contact;
        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        private string fax;
        public string Fax
        {
            get { return fax; }
            set { fax = FormatPhoneNum(value); }
        }

        private string cell;
        public string Cell
        {
            get { return cell; }
            set { cell = FormatPhoneNum(value); }
        }

        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        private string billingterms;
        public string BillingTerms
        {
            get { return billingterms; }
            set { billingterms = value; }
        }


        private string abvname;
        public string AbvName
        {
            get { return abvname; }
            set { abvname = value; }
        }

        private string firstname;
        public string FirstName
        {
            get { return firstname; }
            set { firstname = value; }
        }

        private string lastname;
        public string LastName
        {
            get { return lastname; }
            set { lastname = value; }
        }

        private bool confirmCreate;
        public bool ConfirmCreate
        {
            get { return confirmCreate; }
            set { confirmCreate = value; }
        }

        private bool createSuccessful;
        public bool CreateSuccessful
        {
            get { return createSuccessful; }
            set { createSuccessful = value; }
        }

        #endregion

        /// <summary>
        /// Matches the column name exactly and case-sensitively. Keys such as "Abv Name" and
        /// "Billing Terms" include the space. Unknown names change nothing.
        /// </summary>
        public void SetField(string FieldName, string aValue)
        {
            try
            {
                if (FieldName == "Description")
                {
                    description = aValue;
                }
                else if (FieldName == "Address 1")
                {
                    address1 = aValue;
                }
                else if (FieldName == "Address 2")
                {
                    address2 = aValue;
                }
                else if (FieldName == "City")
                {
                    city = aValue;
                }
                else if (FieldName == "State")
                {
                    state = aValue;
                }
                else if (FieldName == "Zip")
                {
                    zip = aValue;
                }
                else if (FieldName == "Phone")
                {
                    // Only digits are kept, so "555.010.2000" becomes "5550102000".
                    phone = FormatPhoneNum(aValue);
                }
                else if (FieldName == "Contact")
                {
                    contact = aValue;
                }
                else if (FieldName == "Fax")
                {
                    fax = FormatPhoneNum(aValue);
                }
                else if (FieldName == "Cell")
                {
                    cell = FormatPhoneNum(aValue);
                }
                else if (FieldName == "Email")
                {
                    email = aValue;
                }
                else if (FieldName == "Billing Terms")
                {
                    billingterms = aValue;
                }
                else if (FieldName == "Abv Name")
                {
                    abvname = aValue;
                }
                else if (FieldName == "First Name")
                {
                    firstname = aValue;
                }
                else if (FieldName == "Last Name")
                {
                    lastname = aValue;
                }
                else if (FieldName == "UDF1")
                {
                    // This goes through the Udf1 property, which stores to the same udf1 field.
                    // The column keys are "UDF1" to "UDF3", while the properties are spelled Udf1
                    // to Udf3.
                    Udf1 = aValue;
                }
                else if (FieldName == "UDF2")
                {
                    Udf2 = aValue;
                }
                else if (FieldName == "UDF3")
                {
                    Udf3 = aValue;
                }



            }
            catch { }
        }

        /// <summary>
        /// Uses the same digit filter as the customer import: each character from '0' to '9' is
        /// kept in order and the rest are dropped. A null input is caught and returns "".
        /// </summary>
        private string FormatPhoneNum(string pValue)
        {
            string vNum = "";
            try
            {
                foreach (char val in pValue)
                {
                    if ('0' <= val && val <= '9') vNum = vNum + val;
                }

            }
            catch { }

            return vNum;
        }

        /// <summary>
        /// Typed as object, so a caller must cast what it reads back. It starts null.
        /// </summary>
        private object vendorCode;
        public object VendorCode
        {
            get { return vendorCode; }
            set { vendorCode = value; }
        }

        private string udf1;
        public string Udf1
        {
            get { return udf1; }
            set { udf1 = value; }
        }

        private string udf2;
        public string Udf2
        {
            get { return udf2; }
            set { udf2 = value; }
        }

        private string udf3;
        public string Udf3
        {
            get { return udf3; }
            set { udf3 = value; }
        }

    }
}
