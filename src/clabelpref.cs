/*
 * Holds the text printed on a product label and builds it from purchase-order, receiving or
 * transfer detail rows. cLabelData is a serializable set of string fields. cLabelPref adds the
 * print settings (printer name, label size name, quantity) and a numeric item number. Its
 * constructors and Update overloads copy inventory values from a detail row into the inherited
 * properties. The base constructor runs first and blanks most text fields, then the derived
 * constructor overwrites them. Update refreshes only the item text and leaves the print settings
 * and ItemNum as they were, so one instance can be reused across rows.
 */
using System;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Only string fields, all of a serializable type, so an instance can be serialized as a whole.
    /// </summary>
    [Serializable]
    public class cLabelData
    {
        private String barcode;
        private String description;
        private String price;
        private String size;
        private String attribute;
        private String storename;
        private String motto;
        private String department;
        private String itemnumber;
        private String description2;
        private String description3;
        private String description4;
        private String msrp;
        private string vendorabvname;
        private String category;

        /// <summary>
        /// Sets every field to an empty string except description2, description3 and description4.
        /// Those three stay null until something assigns them, including when the default
        /// cLabelPref constructor is used.
        /// </summary>
        public cLabelData()
        {
            barcode = String.Empty;
            description = String.Empty;
            price = String.Empty;
            size = String.Empty;
            attribute = string.Empty;
            storename = String.Empty;
            motto = String.Empty;
            department = String.Empty;
            itemnumber = String.Empty;
            msrp = String.Empty;
            vendorabvname = string.Empty;
            category = string.Empty;
        }

        public String Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }


        public String ItemNumber
        {
            get { return itemnumber; }
            set { itemnumber = value; }
        }


        public String Description
        {
            get { return description; }
            set { description = value; }
        }


        public String Description2
        {
            get { return description2; }
            set { description2 = value; }
        }


        public String Description3
        {
            get { return description3; }
            set { description3 = value; }
        }


        public String Description4
        {
            get { return description4; }
            set { description4 = value; }
        }

        public String Price
        {
            get { return price; }
            set { price = value; }
        }

        public String Size
        {
            get { return size; }
            set { size = value; }
        }

        public String Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }


        public String StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public String Motto
        {
            get { return motto; }
            set { motto = value; }
        }

        public String Department
        {
            get { return department; }
            set { department = value; }
        }


        public String Category
        {
            get { return category; }
            set { category = value; }
        }

        public String MSRP
        {
            get { return msrp; }
            set { msrp = value; }
        }


        public String VendorAbvName
        {
            get { return vendorabvname; }
            set { vendorabvname = value; }
        }


    }

    /// <summary>
    /// Adds print settings to the label text. Each detail-row constructor sets quantity to 0, so
    /// the caller must set Quantity before the label is worth printing.
    /// </summary>
    [Serializable]
    public class cLabelPref : cLabelData
    {
        private String printername;
        /// <summary>
        /// Name of the label size to print on. Every constructor starts it at "1.25W x 1.00L".
        /// </summary>
        private String labelname;
        /// <summary>
        /// Numeric item number taken from the detail row. It is separate from the string
        /// ItemNumber, which holds the trimmed Sku.
        /// </summary>
        private Int64 itemnum;
        private Int16 quantity;

        /// <summary>
        /// Most assignments here repeat what the base constructor already did. The ones that change
        /// state are Motto, labelname, printername, quantity and itemnum.
        /// </summary>
        public cLabelPref()
        {
            Barcode = String.Empty;
            Description = String.Empty;
            Price = String.Empty;
            Size = String.Empty;
            Attribute = String.Empty;
            StoreName = String.Empty;
            // Reads through CommonUser.CurrentUser.CompanyInfo. A null anywhere on that chain
            // throws NullReferenceException, so the current user must be loaded before any label
            // is created.
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            Department = String.Empty;
            Category = String.Empty;
            printername = String.Empty;
            labelname = "1.25W x 1.00L";
            quantity = 0;
            itemnum = 0;
        }
        /// <summary>
        /// Barcode and ItemNumber both get the trimmed Sku. Sku, Description, DeptName and Motto
        /// are trimmed without a guard, so a null there makes the constructor throw. The optional
        /// text fields are wrapped so that a missing value becomes "".
        /// </summary>
        public cLabelPref(PODetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            // The bare catch takes any exception, not only a null. For example, a null
            // Description2 makes Trim throw NullReferenceException, and the field ends up as "".
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            // The price depends on both the inventory record and the row's InvGroupId, and
            // cConvert.ToString turns it into label text.
            Price = Helper_Classes.cConvert.ToString(Helper_Classes.cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            try { Size = pDetail.Inventory.Size.Trim(); }
            catch { Size = ""; }
            try { Attribute = pDetail.Inventory.Attribute.Trim(); }
            catch { Attribute = ""; }
            StoreName = String.Empty;
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            Department = pDetail.Inventory.DeptName.Trim();
            // Category is copied without trimming, unlike Department on the line above.
            Category = pDetail.Inventory.CategoryName;
            MSRP=Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            printername = String.Empty;
            labelname = "1.25W x 1.00L";
            quantity = 0;
            // cConvert.ToInt64 turns the row's ItemNum into the Int64 kept in itemnum.
            itemnum = Helper_Classes.cConvert.ToInt64(pDetail.ItemNum);
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }
        /// <summary>
        /// Same field mapping as the PODetail constructor, including GetPrice with InvGroupId.
        /// </summary>
        public cLabelPref(ReceivingDetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            Price = Helper_Classes.cConvert.ToString(Helper_Classes.cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            try { Size = pDetail.Inventory.Size.Trim(); }
            catch { Size = ""; }
            try { Attribute = pDetail.Inventory.Attribute.Trim(); }
            catch { Attribute = ""; }
            StoreName = String.Empty;
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            Department = pDetail.Inventory.DeptName.Trim();
            Category = pDetail.Inventory.CategoryName;
            MSRP = Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            printername = String.Empty;
            labelname = "1.25W x 1.00L";
            quantity = 0;
            itemnum = Helper_Classes.cConvert.ToInt64(pDetail.ItemNum);
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }
        /// <summary>
        /// Differs from the other two constructors in two ways. Price comes straight from
        /// Inventory.Price, with no GetPrice and no InvGroupId. Motto and DeptName are copied
        /// without trimming.
        /// </summary>
        public cLabelPref(TransferDetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            Price = Helper_Classes.cConvert.ToString(pDetail.Inventory.Price);
            try { Size = pDetail.Inventory.Size.Trim(); }
            catch { Size = ""; }
            try { Attribute = pDetail.Inventory.Attribute.Trim(); }
            catch { Attribute = ""; }
            StoreName = String.Empty;
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            Department = pDetail.Inventory.DeptName;
            Category = pDetail.Inventory.CategoryName;
            MSRP = Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            printername = String.Empty;
            labelname = "1.25W x 1.00L";
            quantity = 0;
            itemnum = Helper_Classes.cConvert.ToInt64(pDetail.ItemNum);
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }
        /// <summary>
        /// Refreshes the item text from a purchase-order row. It leaves PrinterName, LabelName,
        /// Quantity, ItemNum and StoreName as they were, so settings the user chose survive a
        /// change of item.
        /// </summary>
        public void Update(PODetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            // A failed read here falls back to an empty string, as in the constructors, so a
            // reused label never keeps the previous item's text.
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            Price = Helper_Classes.cConvert.ToString(Helper_Classes.cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            // Size and Attribute are assigned without Trim or a fallback. A null value therefore
            // stays null here, while the constructors turn it into "".
            Size = pDetail.Inventory.Size;
            Attribute = pDetail.Inventory.Attribute;
            Department = pDetail.Inventory.DeptName;
            Category = pDetail.Inventory.CategoryName;
            MSRP = Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            // Motto is read again on each update, so a change to the company info since
            // construction shows up on the label.
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }
        /// <summary>
        /// Same steps as the PODetail overload. Price again goes through GetPrice with the row's
        /// InvGroupId.
        /// </summary>
        public void Update(ReceivingDetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            Price = Helper_Classes.cConvert.ToString(Helper_Classes.cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            Size = pDetail.Inventory.Size;
            Attribute = pDetail.Inventory.Attribute;
            Department = pDetail.Inventory.DeptName;
            Category = pDetail.Inventory.CategoryName;
            MSRP = Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }
        /// <summary>
        /// Same steps as the other overloads, except that Price comes directly from
        /// Inventory.Price.
        /// </summary>
        public void Update(TransferDetail pDetail)
        {
            Barcode = pDetail.Inventory.Sku.Trim();
            ItemNumber = pDetail.Inventory.Sku.Trim();
            Description = pDetail.Description.Trim();
            try { Description2 = pDetail.Inventory.Description2.Trim(); }
            catch { Description2 = ""; }
            try { Description3 = pDetail.Inventory.Description3.Trim(); }
            catch { Description3 = ""; }
            try { Description4 = pDetail.Inventory.Description4.Trim(); }
            catch { Description4 = ""; }
            // No group-based pricing for transfers, matching the TransferDetail constructor.
            Price = Helper_Classes.cConvert.ToString(pDetail.Inventory.Price);
            Size = pDetail.Inventory.Size;
            Attribute = pDetail.Inventory.Attribute;
            Department = pDetail.Inventory.DeptName;
            Category = pDetail.Inventory.CategoryName;
            MSRP = Helper_Classes.cConvert.ToString(pDetail.Inventory.MSRP);
            Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            VendorAbvName = pDetail.Inventory.VendorAbvName;
        }

        /// <summary>
        /// Only the constructors derive this value from a detail row; the Update overloads leave it
        /// unchanged.
        /// </summary>
        public Int64 ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }


        /// <summary>
        /// Starts empty in every constructor, so the caller has to choose a printer before
        /// printing.
        /// </summary>
        public String PrinterName
        {
            get { return printername; }
            set { printername = value; }
        }


        public String LabelName
        {
            get { return labelname; }
            set { labelname = value; }
        }


        /// <summary>
        /// Int16 limits the count to 32767, and the constructors start it at 0.
        /// </summary>
        public Int16 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }



    }

}
