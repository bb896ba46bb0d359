/*
 * Flattens model entities into plain row objects for pivot-style reporting. cPivotDataTransfer
 * copies one transfer detail line together with values from its linked inventory item and transfer
 * header, and cPivotDataCustomer copies one customer record with most text fields trimmed. Each
 * class reads its source entity only in its constructor, so later changes to the entity are not
 * seen. The extended amounts and the quantity variance are worked out on every read from the
 * stored quantity, so setting Quantity afterwards changes ExtCost, ExtPrice, ExtMarkupCost and
 * QtyVar too.
 */
using System;
using Model;
using AppHelper;

namespace WindowsApplication2.Helper_Classes
{
    #region Transfers
    /// <summary>
    /// One transfer detail row for reporting, combining the line's own item fields with store,
    /// region, date, user and status values from the transfer header.
    /// </summary>
    public class cPivotDataTransfer : cPivotDataBase
    {
        private string storenamesource;
        private string storenamedestination;
        private string transfernum;
        private string regionnamesource;
        /// <summary>
        /// Backs RegionNameDestination; the field name is used as it stands by the constructor and
        /// that property.
        /// </summary>
        private string regionnamedesctination;
        /// <summary>
        /// Current line quantity; origquantity holds the quantity the line was first given, and
        /// QtyVar compares the two.
        /// </summary>
        private Int64 quantity;
        private DateTime? requestdate;
        private DateTime? shipdate;
        private DateTime? receivedate;
        private string shippedby;
        private string receivedby;
        private bool isshipped;
        private bool isreceived;
        private bool iscanceled;
        private decimal markupCost;
        private Int64 origquantity;

        /// <summary>
        /// Dereferences pDetail.Inventory, pDetail.TransferHeader and the header's InvGroup and
        /// InvGroup_1 with no null checks, so a detail lacking any of them throws
        /// NullReferenceException here and no row is built.
        /// </summary>
        public cPivotDataTransfer(TransferDetail pDetail)
        {
            this.Sku = pDetail.Sku;
            this.Description = pDetail.Description;
            this.Description2 = pDetail.Inventory.Description2;
            this.Description3 = pDetail.Inventory.Description3;
            this.Description4 = pDetail.Inventory.Description4;
            this.Size = pDetail.Size;
            this.Attribute = pDetail.Attribute;
            this.Attribute2 = pDetail.Inventory.Attribute2;
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.Subcategory = pDetail.Inventory.SubCategoryName;
            // Cost and Price go through cConvert so the row stores plain decimals; ExtCost and
            // ExtPrice multiply these stored values.
            this.Cost = cConvert.ToDecimal(pDetail.Inventory.Cost);
            this.Price = cConvert.ToDecimal(pDetail.Inventory.Price);
            // The source region is read from the header's InvGroup and the destination region from
            // InvGroup_1.
            this.regionnamesource = pDetail.TransferHeader.InvGroup.RegionName;
            this.regionnamedesctination = pDetail.TransferHeader.InvGroup_1.RegionName;
            this.storenamesource = pDetail.TransferHeader.StoreNameSource;
            this.storenamedestination = pDetail.TransferHeader.StoreNameDestination;
            this.transfernum = pDetail.TransferHeader.TransferNum;
            this.quantity = cConvert.ToInt64(pDetail.Quantity);
            // Assigned through the OrigQuantity property, whose setter only stores the value, so
            // the effect is the same as writing origquantity directly.
            this.OrigQuantity = cConvert.ToInt64(pDetail.OrigQuantity);
            // The three timestamps are copied unchanged, so a null on the header stays null in the
            // row.
            this.requestdate = pDetail.TransferHeader.TransferDateTime;
            this.shipdate = pDetail.TransferHeader.ShipTimeStamp;
            this.receivedate = pDetail.TransferHeader.ReceiveTimeStamp;
            this.shippedby = pDetail.TransferHeader.ShipUserName;
            this.receivedby = pDetail.TransferHeader.ReceiveUserName;
            // Status flags are converted to plain bool here; the stored values are not recomputed
            // from the dates.
            this.isshipped = cConvert.ToBool(pDetail.TransferHeader.IsShipped);
            this.isreceived = cConvert.ToBool(pDetail.TransferHeader.IsReceived);
            this.iscanceled = cConvert.ToBool(pDetail.TransferHeader.IsCanceled);
            this.UDF1 = pDetail.Inventory.Udf1;
            this.UDF2 = pDetail.Inventory.Udf2;
            this.UDF3 = pDetail.Inventory.Udf3;
            this.UDF4 = pDetail.Inventory.Udf4;
            this.UDF5 = pDetail.Inventory.Udf5;
            this.Vendor = pDetail.Inventory.VendorName;
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.VendorItemNum;
            // Markup cost comes from the inventory item, like Cost and Price, and feeds
            // ExtMarkupCost.
            this.markupCost = cConvert.ToDecimal(pDetail.Inventory.MarkupCost);
        }

        public string RegionNameSource
        {
            get { return this.regionnamesource; }
            set { this.regionnamesource = value; }
        }

        public string RegionNameDestination
        {
            get { return this.regionnamedesctination; }
            set { this.regionnamedesctination = value; }
        }

        public string StoreNameSource
        {
            get { return this.storenamesource; }
            set { this.storenamesource = value; }
        }

        public string StoreNameDestination
        {
            get { return this.storenamedestination; }
            set { this.storenamedestination = value; }
        }

        public string TransferNum
        {
            get { return this.transfernum; }
            set { this.transfernum = value; }
        }

        public Int64 Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }

        public DateTime? RequestDate
        {
            get { return this.requestdate; }
            set { this.requestdate = value; }
        }

        public DateTime? ShipDate
        {
            get { return this.shipdate; }
            set { this.shipdate = value; }
        }

        public DateTime? ReceiveDate
        {
            get { return this.receivedate; }
            set { this.receivedate = value; }
        }

        public string ShippedBy
        {
            get { return this.shippedby; }
            set { this.shippedby = value; }
        }

        public string ReceivedBy
        {
            get { return this.receivedby; }
            set { this.receivedby = value; }
        }

        public bool IsShipped
        {
            get { return this.isshipped; }
            set { this.isshipped = value; }
        }

        public bool IsReceived
        {
            get { return this.isreceived; }
            set { this.isreceived = value; }
        }

        public bool IsCanceled
        {
            get { return this.iscanceled; }
            set { this.iscanceled = value; }
        }

        /// <summary>
        /// Unit cost times the current quantity, with the Int64 quantity widened to decimal; for
        /// example Cost 2.50 and quantity 4 give 10.00, and a negative quantity gives a negative
        /// total. If the product overflows decimal, the exception is swallowed and 0 is returned.
        /// </summary>
        public decimal ExtCost
        {
            get
            {
                decimal o = 0M;
                try
                {
                    o = this.Cost * this.quantity;
                }
                catch { }
                return o;
            }
        }

        /// <summary>
        /// Unit price times the current quantity, worked out the same way as ExtCost; for example
        /// Price 5.00 and quantity 3 give 15.00, and 0 is returned if the product overflows
        /// decimal.
        /// </summary>
        public decimal ExtPrice
        {
            get
            {
                decimal o = 0M;
                try
                {
                    o = this.Price * this.quantity;
                }
                catch { }
                return o;
            }
        }

        public decimal MarkupCost
        {
            get { return this.markupCost; }
            set { this.markupCost = value; }
        }

        /// <summary>
        /// Markup cost times the current quantity; for example MarkupCost 1.20 and quantity 5 give
        /// 6.00, with 0 returned if the product overflows decimal.
        /// </summary>
        public decimal ExtMarkupCost
        {
            get
            {
                decimal o = 0M;
                try
                {
                    o = this.markupCost * this.quantity;
                }
                catch { }
                return o;
            }
        }

        //Shipping Variance
        public Int64 OrigQuantity
        {
            get { return this.origquantity; }
            set { this.origquantity = value; }
        }

        /// <summary>
        /// Current quantity minus the original quantity, so a line first set at 10 and now at 8
        /// gives -2, and an unchanged line gives 0.
        /// </summary>
        public Int64 QtyVar
        {
            get
            {
                Int64 o = 0;
                try
                {
                    o = this.quantity - this.OrigQuantity;
                }
                catch { }
                return o;
            }
        }
    }
    #endregion

    #region Customer
    /// <summary>
    /// One customer row for reporting; unlike the transfer row it has no base class and declares
    /// all of its own fields.
    /// </summary>
    public class cPivotDataCustomer
    {
        private string customerid;
        private string firstname;
        private string lastname;
        private string address1;
        private string address2;
        private string city;
        private string state;
        private string zip;
        private string phone;
        private string mobile;
        private string fax;
        private string email;
        private DateTime? customersince;
        private DateTime? lastsaledate;
        private DateTime? trackdate1;
        private DateTime? trackdate2;
        private DateTime? trackdate3;
        private DateTime? trackdate4;
        private DateTime? trackdate5;

        /// <summary>
        /// Dereferences pCustomer with no null check. Names, city, state, zip, phone, mobile, fax,
        /// email and id pass through trimString, so a null in any of them becomes an empty string,
        /// while Address1 and Address2 are copied as is and can stay null or keep their spaces.
        /// </summary>
        public cPivotDataCustomer(Customer pCustomer)
        {
            this.customerid = this.trimString(pCustomer.CustomerId);
            this.firstname = this.trimString(pCustomer.FirstName);
            this.lastname = this.trimString(pCustomer.LastName);
            this.address1 = pCustomer.Address1;
            this.address2 = pCustomer.Address2;
            this.city = this.trimString(pCustomer.City);
            this.state = this.trimString(pCustomer.State);
            this.zip = this.trimString(pCustomer.Zip);
            this.phone = this.trimString(pCustomer.Phone);
            this.mobile = this.trimString(pCustomer.Mobile);
            this.fax = this.trimString(pCustomer.Fax);
            this.email = this.trimString(pCustomer.Email);
            // CustomerSince is filled from the customer's CreateDate; it and the other dates are
            // copied unchanged, nulls included.
            this.customersince = pCustomer.CreateDate;
            this.lastsaledate = pCustomer.LastSaleDate;
            this.trackdate1 = pCustomer.TrackDate1;
            this.trackdate2 = pCustomer.TrackDate2;
            this.trackdate3 = pCustomer.TrackDate3;
            this.trackdate4 = pCustomer.TrackDate4;
            this.trackdate5 = pCustomer.TrackDate5;
        }

        /// <summary>
        /// Returns pInput without leading or trailing white space, for example "  Lee " becomes
        /// "Lee". A null input makes Trim throw, and the catch turns that into an empty string.
        /// </summary>
        private string trimString(string pInput)
        {
            string o = "";
            try
            {
                o = pInput.Trim();
            }
            catch { o = ""; }
            return o;
        }

        public string CustomerId
        {
            get { return this.customerid; }
            set { this.customerid = value; }
        }

        public string FirstName
        {
            get { return this.firstname; }
            set { this.firstname = value; }
        }

        public string LastName
        {
            get { return this.lastname; }
            set { this.lastname = value; }
        }

        /// <summary>
        /// Joins the trimmed first and last names with one space, for example "Ann" and "Lee" give
        /// "Ann Lee". If both are empty the result is a single space, and if only one is empty a
        /// leading or trailing space remains.
        /// </summary>
        public string FullName
        {
            get { return this.firstname + " " + this.lastname; }
        }
           
        /// <summary>
        /// Last name, a comma and a space, then the first name, for example "Lee, Ann". When both
        /// names are empty the result is ", ".
        /// </summary>
        public string Last_FirstName
        {
            get { return this.lastname + ", " + this.firstname; }
        }

        /// <summary>
        /// Holds the untrimmed value from the constructor, which may be null, unlike the trimmed
        /// fields around it.
        /// </summary>
        public string Address1
        {
            get { return this.address1; }
            set { this.address1 = value; }
        }

        public string Address2
        {
            get { return this.address2; }
            set { this.address2 = value; }
        }

        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        public string State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public string Zip
        {
            get { return this.zip; }
            set { this.zip = value; }
        }

        /// <summary>
        /// Builds "city, state zip", for example "Springfield, IL 62701". The separators are always
        /// added, so when all three parts are empty the result is a comma followed by two spaces.
        /// </summary>
        public string CityStateZip
        {
            get { return this.city + ", " + this.state + " " + this.zip; }
        }

        public string Phone
        {
            get { return this.phone; }
            set { this.phone = value; }
        }

        public string Mobile
        {
            get { return this.mobile; }
            set { this.mobile = value; }
        }

        public string Fax
        {
            get { return this.fax; }
            set { this.fax = value; }
        }
         
        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public DateTime? CustomerSince
        {
            get { return this.customersince; }
            set { this.customersince = value; }
        }

        public DateTime? LastSaleDate
        {
            get { return this.lastsaledate; }
            set { this.lastsaledate = value; }
        }

        /// <summary>
        /// TrackDate1 to TrackDate5 are copied one for one from the matching customer fields and
        /// may be null.
        /// </summary>
        public DateTime? TrackDate1
        {
            get { return this.trackdate1; }
            set { this.trackdate1 = value; }
        }

        public DateTime? TrackDate2
        {
            get { return this.trackdate2; }
            set { this.trackdate2 = value; }
        }

        public DateTime? TrackDate3
        {
            get { return this.trackdate3; }
            set { this.trackdate3 = value; }
        }

        public DateTime? TrackDate4
        {
            get { return this.trackdate4; }
            set { this.trackdate4 = value; }
        }

        public DateTime? TrackDate5
        {
            get { return this.trackdate5; }
            set { this.trackdate5 = value; }
        }
    }
    #endregion
}
