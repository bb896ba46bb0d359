/*
 * Holds one imported customer record as strings, filled one column at a time by SetField. Values
 * are stored as given, without trimming, with two exceptions. Phone, fax and cell are reduced to
 * digits by FormatPhoneNum, both in SetField and in their property setters. Store credit loses any
 * "$". Any exception inside SetField is swallowed, which leaves the target field unchanged.
 * CustomerCode and ImportLine have no SetField branch and change only through their properties.
 */
using System;

namespace WindowsApplication2.Wizards
{
    public class cDataImportCustomer
    {
        /// <summary>
        /// The fields not listed here stay null until assigned: company, storecredit, referraltype,
        /// the five track dates, the three UDFs, importLine and onAccountBalance. ConfirmCreate
        /// starts true and CreateSuccessful starts false.
        /// </summary>
        public cDataImportCustomer()
        {
            firstname = "";
            lastname = "";
            address1 = "";
            address2 = "";
            city = "";
            state = "";
            zip = "";
            phone = "";
            fax = "";
            cell = "";
            email = "";
            customerid = "";
            confirmCreate = true;
            createSuccessful = false;
        }

        /// <summary>
        /// Matches the column name exactly and case-sensitively, and an unrecognized name changes
        /// nothing. The keys here are spelled "UDF1" to "UDF3" without the space used by the item
        /// import's "UDF 1".
        /// </summary>
        public void SetField(string FieldName, string aValue)
        {
            try
            {
                if (FieldName == "CustomerId")
                {
                    customerid = aValue;
                }
                else if (FieldName == "First Name")
                {
                    firstname = aValue;
                }
                else if (FieldName == "Last Name")
                {
                    lastname = aValue;
                }
                else if (FieldName == "Company")
                {
                    company = aValue;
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
                    // Only digits are kept, so "(555) 010-2000" becomes "5550102000". A null value
                    // gives "" through FormatPhoneNum's catch rather than an exception.
                    phone = FormatPhoneNum(aValue);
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
                else if (FieldName == "Store Credit")
                {
                    // Only "$" is removed and there is no decimal check, so "$-5" is stored as
                    // "-5" and "n/a" is stored as it is. A null value throws at Replace, and
                    // storecredit keeps its old value.
                    string vCredit = aValue.Replace("$", "");
                    storecredit = vCredit;
                }
                else if (FieldName == "Track Date 1")
                {
                    // Track dates are kept as raw text. No date parsing happens here.
                    trackdate1 = aValue;
                }
                else if (FieldName == "Track Date 2")
                {
                    trackdate2 = aValue;
                }
                else if (FieldName == "Track Date 3")
                {
                    trackdate3 = aValue;
                }
                else if (FieldName == "Track Date 4")
                {
                    trackdate4 = aValue;
                }
                else if (FieldName == "Track Date 5")
                {
                    trackdate5 = aValue;
                }
                else if (FieldName == "UDF1")
                {
                    udf1 = aValue;
                }
                else if (FieldName == "UDF2")
                {
                    udf2 = aValue;
                }
                else if (FieldName == "UDF3")
                {
                    udf3 = aValue;
                }
                else if (FieldName == "Referral Type")
                {
                    referraltype = aValue;
                }

                else if (FieldName == "OnAccount Balance")
                {
                    // This goes through the OnAccountBalance property. There is no "$" stripping
                    // or numeric check, unlike Store Credit.
                    OnAccountBalance = aValue;
                }




            }
            catch { }
        }

        #region Properties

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

        private string company;
        public string Company
        {
            get { return company; }
            set { company = value; }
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
            // The setter also normalizes, so assigning Phone directly gives the same digits-only
            // value as SetField("Phone", ...).
            set { phone = FormatPhoneNum(value); }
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

        private string customerid;
        public string CustomerId
        {
            get { return customerid; }
            set { customerid = value; }
        }

        private string storecredit;
        public string StoreCredit
        {
            get { return storecredit; }
            set { storecredit = value; }
        }

        private string referraltype;
        public string ReferralType
        {
            get { return referraltype; }
            set { referraltype = value; }
        }

        private string trackdate1;
        public string TrackDate1
        {
            get { return trackdate1; }
            set { trackdate1 = value; }
        }

        private string trackdate2;
        public string TrackDate2
        {
            get { return trackdate2; }
            set { trackdate2 = value; }
        }

        private string trackdate3;
        public string TrackDate3
        {
            get { return trackdate3; }
            set { trackdate3 = value; }
        }

        private string trackdate4;
        public string TrackDate4
        {
            get { return trackdate4; }
            set { trackdate4 = value; }
        }

        private string trackdate5;
        public string TrackDate5
        {
            get { return trackdate5; }
            set { trackdate5 = value; }
        }

        private string udf1;
        public string UDF1
        {
            get { return udf1; }
            set { udf1 = value; }
        }

        private string udf2;
        public string UDF2
        {
            get { return udf2; }
            set { udf2 = value; }
        }

        private string udf3;
        public string UDF3
        {
            get { return udf3; }
            set { udf3 = value; }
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


        /// <summary>
        /// No SetField branch writes this, so it is filled only through the property.
        /// </summary>
        private string importLine;
        public string ImportLine
        {
            get { return importLine; }
            set { importLine = value; }
        }



        #endregion

        /// <summary>
        /// Appends each character from '0' to '9' in order and drops everything else. For example,
        /// "+1 (555) 010-2000 x12" gives "155501020012", so extension digits are kept too. A null
        /// input throws inside the foreach, and the catch returns "".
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
        /// Numeric code with no SetField branch. It starts with no value.
        /// </summary>
        private System.Nullable<long> customerCode;
        public System.Nullable<long> CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        private string onAccountBalance;
        public string OnAccountBalance
        {
            get { return onAccountBalance; }
            set { onAccountBalance = value; }
        }
    }
}
