/*
 * Holds the values for one purchase order printout as plain strings: order header fields, store,
 * vendor and ship-to addresses, one line item's quantities and prices, and order totals. Every
 * field is a private string behind a public get/set property that stores and returns the value
 * unchanged, with no parsing, formatting or checks. The constructor sets fields to empty strings
 * so unset values read as empty rather than null, with the one exception noted at the subtotal
 * field.
 */
namespace WindowsApplication2
{
    /// <summary>
    /// Order-level and item-level values share one instance, and nothing in the class links them or
    /// recomputes one from another.
    /// </summary>
    public class cPOReportData
    {
        /// <summary>
        /// Dates, amounts and quantities below are held as text, so their number or date format is
        /// whatever the caller puts in.
        /// </summary>
        private string companyname;
        private string ponum;
        private string sonum;
        private string orderdate;
        private string canceldate;
        private string billingterms;
        private string username;
        private string timestamp;
        private string storename;
        private string storeaddress1;
        private string storeaddress2;
        private string storecity;
        private string storestate;
        private string storezip;
        /// <summary>
        /// Kept apart from storecity, storestate and storezip; setting those does not update this
        /// combined value, and the same holds for the vendor and ship-to combined fields.
        /// </summary>
        private string storecitystatezip;
        private string storephone;
        private string vendorname;
        private string vendoraddress1;
        private string vendoraddress2;
        private string vendorcity;
        private string vendorstate;
        private string vendorzip;
        private string vendorcitystatezip;
        private string vendorphone;
        private string vendoritemnumber;
        private string shipname;
        private string shipaddress1;
        private string shipaddress2;
        private string shipcity;
        private string shipstate;
        private string shipzip;
        private string shipcitystatezip;
        private string itemnumber;
        private string description;
        private string description2;
        /// <summary>
        /// Quantity, received and due quantities are independent strings; qtydue is not computed
        /// from quantity minus qtyreceived.
        /// </summary>
        private string quantity;
        private string qtyreceived;
        private string qtydue;
        private string cost;
        /// <summary>
        /// extcost and extprice are stored as given and are not derived from quantity times cost or
        /// price.
        /// </summary>
        private string extcost;
        private string price;
        private string extprice;
        /// <summary>
        /// freight, totalwfreight and subtotal are exposed under the names OrderFreight,
        /// OrderTotalCost and OrderSubTotal rather than names matching the fields.
        /// </summary>
        private string freight;
        private string totalwfreight;
        /// <summary>
        /// subtotal is the one field the constructor leaves unassigned, so OrderSubTotal returns
        /// null, not an empty string, until it is set.
        /// </summary>
        private string subtotal;
        /// <summary>
        /// Assigns an empty string to each field except subtotal; a value set later through a
        /// property may still be null, since the setters accept null.
        /// </summary>
        public cPOReportData()
        {
            companyname = "";
            ponum = "";
            sonum = "";
            orderdate = "";
            canceldate = "";
            billingterms = "";
            username = "";
            timestamp = "";
            storename = "";
            storeaddress1 = "";
            storeaddress2 = "";
            storecity = "";
            storestate = "";
            storezip = "";
            storecitystatezip = "";
            storephone = "";
            vendorname = "";
            vendoraddress1 = "";
            vendoraddress2 = "";
            vendorcity = "";
            vendorstate = "";
            vendorzip = "";
            vendorcitystatezip = "";
            vendorphone = "";
            vendoritemnumber = "";
            shipname = "";
            shipaddress1 = "";
            shipaddress2 = "";
            shipcity = "";
            shipstate = "";
            shipzip = "";
            shipcitystatezip = "";
            itemnumber = "";
            description = "";
            description2 = "";
            quantity = "";
            qtyreceived = "";
            qtydue = "";
            cost = "";
            extcost = "";
            price = "";
            extprice = "";
            freight = "";
            totalwfreight = "";
        }

        /// <summary>
        /// Each property here is a direct pass-through to its lowercase field: the getter returns
        /// the stored reference and the setter overwrites it, null included.
        /// </summary>
        public string CompanyName
        {
            get { return companyname; }
            set { companyname = value; }
        }
        public string PoNum
        {
            get { return ponum; }
            set { ponum = value; }
        }
        public string SoNum
        {
            get { return sonum; }
            set { sonum = value; }
        }
        public string OrderDate
        {
            get { return orderdate; }
            set { orderdate = value; }
        }
        public string CancelDate
        {
            get { return canceldate; }
            set { canceldate = value; }
        }
        public string BillingTerms
        {
            get { return billingterms; }
            set { billingterms = value; }
        }
        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        /// <summary>
        /// TimeStamp is stored as text like the other fields; nothing here fills it with the
        /// current time.
        /// </summary>
        public string TimeStamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
        public string StoreAddress1
        {
            get { return storeaddress1; }
            set { storeaddress1 = value; }
        }
        public string StoreAddress2
        {
            get { return storeaddress2; }
            set { storeaddress2 = value; }
        }
        public string StoreCity
        {
            get { return storecity; }
            set { storecity = value; }
        }
        public string StoreState
        {
            get { return storestate; }
            set { storestate = value; }
        }
        public string StoreZip
        {
            get { return storezip; }
            set { storezip = value; }
        }
        /// <summary>
        /// Returns whatever string was last set; it is not built from StoreCity, StoreState and
        /// StoreZip, so a caller that sets only the parts gets an empty value here.
        /// </summary>
        public string StoreCityStateZip
        {
            get { return storecitystatezip; }
            set { storecitystatezip = value; }
        }
        public string StorePhone
        {
            get { return storephone; }
            set { storephone = value; }
        }
        public string VendorName
        {
            get { return vendorname; }
            set { vendorname = value; }
        }
        public string VendorAddress1
        {
            get { return vendoraddress1; }
            set { vendoraddress1 = value; }
        }
        public string VendorAddress2
        {
            get { return vendoraddress2; }
            set { vendoraddress2 = value; }
        }
        public string VendorCity
        {
            get { return vendorcity; }
            set { vendorcity = value; }
        }
        public string VendorState
        {
            get { return vendorstate; }
            set { vendorstate = value; }
        }
        public string VendorZip
        {
            get { return vendorzip; }
            set { vendorzip = value; }
        }
        public string VendorCityStateZip
        {
            get { return vendorcitystatezip; }
            set { vendorcitystatezip = value; }
        }
        public string VendorPhone
        {
            get { return vendorphone; }
            set { vendorphone = value; }
        }
        /// <summary>
        /// VendorItemNumber and ItemNumber are separate fields; setting one leaves the other
        /// untouched.
        /// </summary>
        public string VendorItemNumber
        {
            get { return vendoritemnumber; }
            set { vendoritemnumber = value; }
        }
        public string ShipName
        {
            get { return shipname; }
            set { shipname = value; }
        }
        public string ShipAddress1
        {
            get { return shipaddress1; }
            set { shipaddress1 = value; }
        }
        public string ShipAddress2
        {
            get { return shipaddress2; }
            set { shipaddress2 = value; }
        }
        public string ShipCity
        {
            get { return shipcity; }
            set { shipcity = value; }
        }
        public string ShipState
        {
            get { return shipstate; }
            set { shipstate = value; }
        }
        public string ShipZip
        {
            get { return shipzip; }
            set { shipzip = value; }
        }
        public string ShipCityStateZip
        {
            get { return shipcitystatezip; }
            set { shipcitystatezip = value; }
        }
        public string ItemNumber
        {
            get { return itemnumber; }
            set { itemnumber = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Description2 is a second, independent text field; nothing joins it with Description.
        /// </summary>
        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public string QtyReceived
        {
            get { return qtyreceived; }
            set { qtyreceived = value; }
        }
        public string QtyDue
        {
            get { return qtydue; }
            set { qtydue = value; }
        }
        public string Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public string ExtCost
        {
            get { return extcost; }
            set { extcost = value; }
        }
        public string Price
        {
            get { return price; }
            set { price = value; }
        }
        public string ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }
        /// <summary>
        /// Reads and writes subtotal, which starts as null, unlike the other fields.
        /// </summary>
        public string OrderSubTotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
        /// <summary>
        /// Reads and writes freight; the setter is the only way the value changes, since no total
        /// here is recalculated from it.
        /// </summary>
        public string OrderFreight
        {
            get { return freight; }
            set { freight = value; }
        }
        /// <summary>
        /// Reads and writes totalwfreight; it is not computed from OrderSubTotal plus OrderFreight,
        /// so the caller must keep the three consistent.
        /// </summary>
        public string OrderTotalCost
        {
            get { return totalwfreight; }
            set { totalwfreight = value; }
        }
    }
}
