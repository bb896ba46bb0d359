/*
 * Holds one item row for the pivot grid as a plain settable record: identifiers, descriptions,
 * size and attributes, the department hierarchy, vendor fields, cost, price and five user-defined
 * strings. Three read-only properties build display text from those fields on every read, trimming
 * each part and joining parts with hyphens or spaces. Each of them swallows any exception and
 * returns whatever text it had built up to that point. Two small classes with parameterless
 * constructors sit alongside and keep no fields.
 */
using System;
using DevExpress.XtraPivotGrid;

namespace WindowsApplication2.Helper_Classes
{
    internal class cPivotData
    {
        public cPivotData()
        {
        }
    }

    public class cPivotFields
    {
        public cPivotFields()
        {
            PivotGridField fName = new PivotGridField();
            
        }
    } 

    /// <summary>
    /// Item record for pivot data. Setters store values exactly as given, with no trimming or
    /// validation, so any string can be set to null.
    /// </summary>
    public class cPivotDataBase


    {
        private string sku, description;
        private string description2;
        private string size, attribute, attribute2;
        private string description3, description4;
        private string department, category, subcategory;
        private string vendor, vendoritemnum, vendorabvname;
        private decimal cost, price;

        /// <summary>
        /// Every string field starts empty except three. Vendor is set to null here, and
        /// description3 and description4 are never assigned, so they stay null. That is why the
        /// display properties test those three for null before using them.
        /// </summary>
        public cPivotDataBase()
        {
            sku = "";
            description = "";
            description2 = "";
            size = "";
            attribute = "";
            attribute2 = "";
            department = "";
            category = "";
            subcategory = "";
            cost = 0;
            price = 0;
            vendor = null;
            vendoritemnum = "";
            vendorabvname = "";
            udf1 = "";
            udf2 = "";
            udf3 = "";
            udf4 = "";
            udf5 = "";
        }


        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }

        public string Description3
        {
            get { return description3; }
            set { description3 = value; }
        }

        public string Description4
        {
            get { return description4; }
            set { description4 = value; }
        }

        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        public string Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        public string Attribute2
        {
            get { return attribute2; }
            set { attribute2 = value; }
        }

        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        public string Subcategory
        {
            get { return subcategory; }
            set { subcategory = value; }
        }

        /// <summary>
        /// Joins department, category and subcategory with hyphens, trimming each one, and adds
        /// subcategory only when category is non-empty. For department " Men ", category "Shirts"
        /// and subcategory "" the result is "Men-Shirts".
        /// </summary>
        public string Dept_Cat_SubCat
        {
            get
            {
                string DCSC = "";
                // A null department makes Trim throw, and the catch returns "". A null category
                // passes the != "" test but throws at Trim, which leaves only the trimmed
                // department.
                try
                {
                    DCSC = department.Trim();
                    if (category != "")
                    {
                        DCSC = DCSC + "-" + category.Trim();
                        if (subcategory != "")
                        {
                            DCSC = DCSC + "-" + subcategory.Trim();
                        }
                    }
                }
                catch
                {
                }

                return DCSC;

            }
        }

        /// <summary>
        /// Builds a space-separated description from description, the three extra descriptions, the
        /// department path and the vendor, skipping parts that are null or empty. With description
        /// "Tee", description2 "Blue", department path "Men-Shirts" and no vendor, it yields "Tee
        /// Blue Men-Shirts".
        /// </summary>
        public string StyleDescription
        {
            get
            {
                string SD = "";
                try
                {
                    // If description is null, Trim throws before anything is assigned and the
                    // catch returns "". A failure further down returns the text built so far.
                    SD = description.Trim();
                    if (description2 != null && description2 != "") SD = SD + " " + description2.Trim();
                    if (description3 != null && description3 != "") SD = SD + " " + description3.Trim();
                    if (description4 != null && description4 != "") SD = SD + " " + description4.Trim();
                    // Dept_Cat_SubCat is recomputed on each of its three reads here. It never
                    // returns null, so only the empty test decides.
                    if (Dept_Cat_SubCat != null && Dept_Cat_SubCat != "") SD = SD + " " + Dept_Cat_SubCat.Trim();
                    if (vendor != null && vendor != "") SD = SD + " " + vendor.Trim();
                }
                catch
                {
                }

                return SD;

            }
        }


        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        public string VendorItemNum
        {
            get { return vendoritemnum; }
            set { vendoritemnum = value; }
        }

        public string VendorAbvName
        {
            get { return vendorabvname; }
            set { vendorabvname = value; }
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


        /// <summary>
        /// Returns the trimmed sku and description separated by one space, so " A1 " and "Tee" give
        /// "A1 Tee". A null in either field yields "" through the catch, because the assignment
        /// runs only after both trims succeed.
        /// </summary>
        public string SkuDescription
        {
            get
            {
                string SD = "";
                try
                {
                    SD = sku.Trim() + " " + description.Trim();

                }
                catch
                {
                }

                return SD;

            }
        }

    } 


}
