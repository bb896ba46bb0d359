/*
 * Holds one imported inventory item, mostly as strings, filled one column at a time by SetField
 * from a column name and a cell value. Each value is trimmed first. Price-like columns lose any
 * "$" and must parse as a decimal before they are stored, though they are still stored as text.
 * Any exception inside SetField is swallowed, so a bad or null value leaves the target field as it
 * was. ItemNum, SubCatgCode, DepartmentCode and the two flags have no SetField branch and change
 * only through their properties.
 */
using System;

namespace WindowsApplication2.Wizards
{
    public class cDataImportConvert
    {
        /// <summary>
        /// Most string fields start as "" and the flags start as ConfirmCreate true and
        /// CreateSuccessful false. subcategory, vendorabvname, vendoritemnum, quantity, istaxable,
        /// udf3, udf4, udf5 and notesinternal are not set here, so they stay null until assigned.
        /// The three nullable codes start with no value.
        /// </summary>
        public cDataImportConvert()
        {
            barcode = "";
            barcode2 = "";
            barcode3 = "";
            barcode4 = "";
            itemnumber = "";
            description = "";
            description2 = "";
            description3 = "";
            description4 = "";
            size = "";
            attribute = "";
            attribute2 = "";
            category = "";
            department = "";
            min = "";
            max = "";
            cost = "";
            price = "";
            pricelevel1 = "";
            storeprice = "";
            categorycode = "";
            vendor = "";
            vendorcode = "";
            mfgpartnum = "";
            udf1 = "";
            udf2 = "";
            minprice = "";
            msrp = "";
            isflashitem = false;
            longnotes = "";
            confirmCreate = true;
            createSuccessful = false;
        }

        #region Properties

        private string barcode;
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        private string barcode2;
        public string Barcode2
        {
            get { return barcode2; }
            set { barcode2 = value; }
        }
        private string barcode3;
        public string Barcode3
        {
            get { return barcode3; }
            set { barcode3 = value; }
        }
        private string barcode4;
        public string Barcode4
        {
            get { return barcode4; }
            set { barcode4 = value; }
        }

        private string itemnumber;
        public string ItemNumber
        {
            get { return itemnumber; }
            set { itemnumber = value; }
        }

        /// <summary>
        /// Numeric counterpart of ItemNumber. SetField never fills it, so it has no value unless a
        /// caller assigns ItemNum.
        /// </summary>
        private System.Nullable<long> itemnum;
        public System.Nullable<long> ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }

        /// <summary>
        /// Nullable&lt;long&gt;.ToString returns "" when there is no value, so an unset ItemNum
        /// gives "" and a value of 1042 gives "1042".
        /// </summary>
        public string ItemNumString
        {
            get
            {
                string vString = "";
                try
                {
                    vString = itemnum.ToString();
                }
                catch { }

                return vString;
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string size;
        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        private string attribute;
        public string Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        private string attribute2;
        public string Attribute2
        {
            get { return attribute2; }
            set { attribute2 = value; }
        }

        private string category;
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private string department;
        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        private string subcategory;
        public string SubCategory
        {
            get { return subcategory; }
            set { subcategory = value; }
        }

        /// <summary>
        /// Numeric code kept beside the text SubCategory. No SetField branch writes it, so only the
        /// property changes it.
        /// </summary>
        private System.Nullable<long> subcatgcode;
        public System.Nullable<long> SubCatgCode
        {
            get { return subcatgcode; }
            set { subcatgcode = value; }
        }

        private string min;
        public string Min
        {
            get { return min; }
            set { min = value; }
        }

        private string max;
        public string Max
        {
            get { return max; }
            set { max = value; }
        }

        private string cost;
        public string Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        private string price;
        public string Price
        {
            get { return price; }
            set { price = value; }
        }

        private string minprice;
        public string MinPrice
        {
            get { return minprice; }
            set { minprice = value; }
        }

        private string msrp;
        public string MSRP
        {
            get { return msrp; }
            set { msrp = value; }
        }

        private string pricelevel1;
        public string PriceLevel1
        {
            get { return pricelevel1; }
            set { pricelevel1 = value; }
        }

        private string storeprice;
        public string StorePrice
        {
            get { return storeprice; }
            set { storeprice = value; }
        }


        private string categorycode;
        public string CategoryCode
        {
            get { return categorycode; }
            set { categorycode = value; }
        }

        /// <summary>
        /// Like SubCatgCode, this has no SetField branch and starts with no value.
        /// </summary>
        private System.Nullable<long> departmentcode;
        public System.Nullable<long> DepartmentCode
        {
            get { return departmentcode; }
            set { departmentcode = value; }
        }

        private string description2;
        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }

        private string description3;
        public string Description3
        {
            get { return description3; }
            set { description3 = value; }
        }

        private string description4;
        public string Description4
        {
            get { return description4; }
            set { description4 = value; }
        }

        private string vendor;
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        private string vendorabvname;
        public string VendorAbvName
        {
            get { return vendorabvname; }
            set { vendorabvname = value; }
        }

        private string vendorcode;
        public string VendorCode
        {
            get { return vendorcode; }
            set { vendorcode = value; }
        }

        private string vendoritemnum;
        public string VendorItemNum
        {
            get { return vendoritemnum; }
            set { vendoritemnum = value; }
        }

        private string quantity;
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }


        private string mfgpartnum;
        public string MfgPartNum
        {
            get { return mfgpartnum; }
            set { mfgpartnum = value; }
        }

        private string istaxable;
        public string IsTaxable
        {
            get { return istaxable; }
            set { istaxable = value; }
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

        private string udf4;
        public string UDF4
        {
            get { return udf4; }
            set { udf4 = value; }
        }

        private string udf5;
        public string UDF5
        {
            get { return udf5; }
            set { udf5 = value; }
        }

        private string longnotes;
        public string LongNotes
        {
            get { return longnotes; }
            set { longnotes = value; }
        }

        private string notesinternal;
        public string NotesInternal
        {
            get { return notesinternal; }
            set { notesinternal = value; }
        }

        private bool isflashitem;
        public bool IsFlashItem
        {
            get { return isflashitem; }
            set { isflashitem = value; }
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
        /// Routes one imported cell to a field by an exact, case-sensitive column name. For
        /// example, SetField("Cost", " $12.50 ") stores "12.50" in cost. An unknown name changes
        /// nothing. A null aValue throws at Trim, and the catch leaves every field unchanged.
        /// </summary>
        public void SetField(string FieldName, string aValue)
        {
            try
            {
                // Trimming comes first so that both the stored text and the decimal checks below
                // ignore padding around the cell.
                aValue = aValue.Trim();

                // The four barcode names are tested with separate ifs before the else-if chain
                // begins. Each differs from every later name, so at most one branch still runs for
                // a given call.
                if (FieldName == "Barcode")
                {
                    barcode = aValue;
                }

                if (FieldName == "Barcode2")
                {
                    barcode2 = aValue;
                }

                if (FieldName == "Barcode3")
                {
                    barcode3 = aValue;
                }

                if (FieldName == "Barcode4")
                {
                    barcode4 = aValue;
                }

                // From here the names must match the header spelling exactly, spaces included, as
                // in "Attribute 2", "Min Price" and "UDF 1". A header such as "Attribute2" matches
                // nothing.
                if (FieldName == "Item Number")
                {
                    itemnumber = aValue;
                }
                else if (FieldName == "Description")
                {
                    description = aValue;
                }
                else if (FieldName == "Size")
                {
                    size = aValue;
                }
                else if (FieldName == "Attribute")
                {
                    attribute = aValue;
                }
                else if (FieldName == "Attribute 2")
                {
                    attribute2 = aValue;
                }
                else if (FieldName == "Category")
                {
                    category = aValue;
                }
                else if (FieldName == "Department")
                {
                    department = aValue;
                }
                else if (FieldName == "SubCategory")
                {
                    subcategory = aValue;
                }
                else if (FieldName == "Min")
                {
                    // Min and Max are stored as text with no numeric check, unlike the price
                    // columns below.
                    min = aValue;
                }
                else if (FieldName == "Max")
                {
                    max = aValue;
                }
                else if (FieldName == "Cost")
                {
                    // The "$" is removed, then Convert.ToDecimal rejects non-numeric text. "abc"
                    // or an empty cell throws FormatException, so the catch skips the assignment
                    // and cost keeps its old value. "$8.75" passes and "8.75" is stored. The
                    // parsed decimal itself is discarded.
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    // This goes through the Cost property, which writes the same cost field that
                    // the other branches write directly.
                    Cost = aValue;
                }
                else if (FieldName == "Price")
                {
                    // Price, MSRP, Min Price, Price Level 1 and Store Price use the same
                    // strip-then-parse check as Cost. Only the cleaned string is kept.
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    price = aValue;
                }
                else if (FieldName == "MSRP")
                {
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    msrp = aValue;
                }
                else if (FieldName == "Min Price")
                {
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    minprice = aValue;
                }
                else if (FieldName == "Price Level 1")
                {
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    pricelevel1 = aValue;
                }
                else if (FieldName == "Store Price")
                {
                    aValue = aValue.Replace("$", "");
                    Decimal aTest = Convert.ToDecimal(aValue);
                    storeprice = aValue;
                }
                else if (FieldName == "Description2")
                {
                    description2 = aValue;
                }
                else if (FieldName == "Description3")
                {
                    description3 = aValue;
                }
                else if (FieldName == "Description4")
                {
                    description4 = aValue;
                }
                else if (FieldName == "Vendor")
                {
                    vendor = aValue;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    vendorabvname = aValue;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    vendoritemnum = aValue;
                }
                else if (FieldName == "Quantity")
                {
                    // Quantity is kept as raw text. No numeric check happens here.
                    quantity = aValue;
                }

                else if (FieldName == "Mfg PartNum")
                {
                    mfgpartnum = aValue;
                }
                else if (FieldName == "Is Taxable")
                {
                    istaxable = aValue;
                }
                else if (FieldName == "UDF 1")
                {
                    udf1 = aValue;
                }
                else if (FieldName == "UDF 2")
                {
                    udf2 = aValue;
                }
                else if (FieldName == "UDF 3")
                {
                    udf3 = aValue;
                }
                else if (FieldName == "UDF 4")
                {
                    udf4 = aValue;
                }
                else if (FieldName == "UDF 5")
                {
                    udf5 = aValue;
                }
                else if (FieldName == "Long Notes")
                {
                    longnotes = aValue;
                }
                else if (FieldName == "Internal Notes")
                {
                    notesinternal = aValue;
                }

                else if (FieldName == "Is Flash Item")
                {
                    // Stored as a bool through ConvertToBool, so "yes" gives true and "no" or a
                    // blank cell gives false.
                    isflashitem = ConvertToBool(aValue);
                }

            }
            catch { }
        }

        /// <summary>
        /// Upper-cases the text and treats only Y, YES, T, TRUE and 1 as true. Every other string,
        /// including "" and "ON", is false. A null value throws at ToUpper, and the catch turns
        /// that into false. Because SetField trims first, " y " also counts as true.
        /// </summary>
        private bool ConvertToBool(string aValue)
        {
            try
            {
                if (aValue.ToUpper().Equals("Y")) return true;
                if (aValue.ToUpper().Equals("YES")) return true;
                if (aValue.ToUpper().Equals("T")) return true;
                if (aValue.ToUpper().Equals("TRUE")) return true;
                if (aValue.ToUpper().Equals("1")) return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

    }
}
