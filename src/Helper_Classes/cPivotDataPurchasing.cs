/*
 * Builds one flat row per purchase-order line or per receiving line, so ordered and received
 * quantities, costs and locations for an item can sit side by side. A PO line fills the ordered
 * side (quantity, due, ext cost, PO date, status) and leaves the receiving side blank. A receiving
 * line fills the received side and, where its header links to a PO, copies that PO's store,
 * station, number and date onto the ordered side. Item details, cost, price and vendor values go
 * into inherited properties, with the vendor item number chosen by GetVendorItemNum. Display
 * quantities and amounts are recomputed on each read from the stored counts.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cPivotDataPurchasing : cPivotDataBase
    {
        private string storename;
        private string wkstname;
        private string receivestorename;
        private string receivewkstname;
        private string regionname;
        private string receiveregionname;
        private long? ponum;
        private long? receivenum;
        /// <summary>
        /// quantity is the ordered count and stays 0 on receiving rows; QtyFullfiled uses quantity
        /// &gt; 0 to tell the two row kinds apart, and ExtPrice comes out 0 on receiving rows.
        /// </summary>
        private long quantity;
        private long qtyfullfiled;
        private long qtydue;
        private decimal extcost;
        private decimal receiveextcost;
        private decimal receivecost;
        private string employeeusername;
        private string employeename;
        private string status;
        private DateTime? podate;
        private DateTime? receivedate;
        private bool iscompleted;

        /// <summary>
        /// Maps a purchase-order line. Receiving fields are set to empty strings or null and
        /// qtyfullfiled to 0, so the filled count on these rows comes only from QtyFullfiled's
        /// quantity minus qtydue. IsCompleted mirrors the PO header's Inactive flag.
        /// </summary>
        public cPivotDataPurchasing(PODetail pDetail)
        {
            this.Sku = pDetail.Inventory.Sku;
            this.Description = pDetail.Inventory.Description;
            this.Description2 = pDetail.Inventory.Description2;
            this.Description3 = pDetail.Inventory.Description3;
            this.Description4 = pDetail.Inventory.Description4;
            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            this.Attribute2 = pDetail.Inventory.Attribute2;
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.Subcategory = pDetail.Inventory.SubCategoryName;
            this.Cost = cConvert.ToDecimal(pDetail.Cost);
            this.Price = cConvert.ToDecimal(pDetail.Inventory.Price);
            this.regionname = pDetail.InvGroup.RegionName;
            this.storename = pDetail.POHeader.StoreName;
            this.wkstname = pDetail.POHeader.StationName;
            this.receivestorename = "";
            this.receivewkstname = "";
            this.ponum = pDetail.PONum;
            this.receivenum = null;
            this.quantity = cConvert.ToInt64(pDetail.Quantity);
            this.qtyfullfiled = 0;
            this.qtydue = cConvert.ToInt64(pDetail.QtyDue);
            this.extcost = cConvert.ToDecimal(pDetail.ExtCost);
            this.employeeusername = pDetail.POHeader.Employee.UserName;
            this.employeename = pDetail.POHeader.Employee.FullName;
            this.podate = pDetail.POHeader.OrderDateTime;
            this.iscompleted = cConvert.ToBool(pDetail.POHeader.Inactive);
            this.status = pDetail.POHeader.Status;
            this.Vendor = pDetail.POHeader.VendorName;
            // The vendor item number is looked up for the PO header's vendor code, not the item's
            // default vendor.
            this.VendorItemNum = this.GetVendorItemNum(pDetail.Inventory, pDetail.POHeader.VendorCode);
            this.VendorAbvName = pDetail.POHeader.VendorAbvName;
            this.UDF1 = pDetail.Inventory.Udf1;
            this.UDF2 = pDetail.Inventory.Udf2;
            this.UDF3 = pDetail.Inventory.Udf3;
            this.UDF4 = pDetail.Inventory.Udf4;
            this.UDF5 = pDetail.Inventory.Udf5;
        }

        /// <summary>
        /// Maps a receiving line with no separate header argument, reaching everything through
        /// pDetail.ReceivingHeader. Ordered quantity, due count, ext cost and Cost are all 0, so
        /// ordered-side totals come out 0 for this row.
        /// </summary>
        public cPivotDataPurchasing(ReceivingDetail pDetail)
        {
            this.Sku = pDetail.Inventory.Sku;
            this.Description = pDetail.Inventory.Description;
            this.Description2 = pDetail.Inventory.Description2;
            this.Description3 = pDetail.Inventory.Description3;
            this.Description4 = pDetail.Inventory.Description4;
            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            this.Attribute2 = pDetail.Inventory.Attribute2;
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.Subcategory = pDetail.Inventory.SubCategoryName;
            this.Cost = 0;
            this.Price = cConvert.ToDecimal(pDetail.Inventory.Price);

            // Any exception inside this block, such as a receiving header with no linked PO making
            // POHeader null, is swallowed. Fields assigned before the throw keep their values, the
            // rest stay null, and construction carries on with the receiving-side fields below.
            try
            {                
                // When the linked PO has a store, region and store come from the PO side;
                // otherwise the receiving header's own location is used. For example, a PO store
                // "Main" gives storename "Main" even if goods were received elsewhere, with the
                // receiving store kept separately in receivestorename.
                if (pDetail.ReceivingHeader.POHeader.StoreName != null)
                {
                    this.regionname = pDetail.ReceivingHeader.POHeader.CompanyLocation.InvGroup.RegionName;
                    this.storename = pDetail.ReceivingHeader.POHeader.StoreName;
                }
                else
                {
                    this.regionname = pDetail.ReceivingHeader.CompanyLocation.InvGroup.RegionName;
                    this.storename = pDetail.ReceivingHeader.StoreName;
                }
                // The station is chosen separately from the store, so a PO with a store but no
                // station name still yields the receiving header's station.
                if (pDetail.ReceivingHeader.POHeader.StationName != null)
                    this.wkstname = pDetail.ReceivingHeader.POHeader.StationName;
                else
                    this.wkstname = pDetail.ReceivingHeader.StationName;

                this.ponum = pDetail.ReceivingHeader.PONum;                
                this.podate = pDetail.ReceivingHeader.POHeader.OrderDateTime;
            }
            catch {
            }
            // These receiving-side assignments sit outside the try, so a failure here, for example
            // a null InvGroup, propagates out of the constructor.
            this.receiveregionname = pDetail.InvGroup.RegionName;
            this.receivestorename = pDetail.ReceivingHeader.StoreName;
            this.receivewkstname = pDetail.ReceivingHeader.StationName;
            this.receivenum = pDetail.ReceivingNum;
            this.quantity = 0;
            this.qtyfullfiled = cConvert.ToInt64(pDetail.Quantity);
            this.qtydue = 0;
            this.extcost = 0;
            this.receivecost = cConvert.ToDecimal(pDetail.Cost);
            this.receiveextcost = cConvert.ToDecimal(pDetail.ExtCost);
            this.employeeusername = pDetail.ReceivingHeader.Employee.UserName;
            this.employeename = pDetail.ReceivingHeader.Employee.FullName;
            // Receiving rows are always marked completed with an empty status, whereas PO rows
            // take both from the PO header.
            this.iscompleted = true;
            this.receivedate = pDetail.ReceivingHeader.ReceiveDateTime;
            this.status = "";
            this.Vendor = pDetail.ReceivingHeader.VendorName;
            this.VendorItemNum = this.GetVendorItemNum(pDetail.Inventory, pDetail.ReceivingHeader.VendorCode);
            this.VendorAbvName = pDetail.ReceivingHeader.VendorAbvName;
            this.UDF1 = pDetail.Inventory.Udf1;
            this.UDF2 = pDetail.Inventory.Udf2;
            this.UDF3 = pDetail.Inventory.Udf3;
            this.UDF4 = pDetail.Inventory.Udf4;
            this.UDF5 = pDetail.Inventory.Udf5;
        }

        /// <summary>
        /// Same mapping as the single-argument receiving constructor, except that header-level
        /// values (PO link, store, station, employee, receive date) come from pHeader.
        /// </summary>
        public cPivotDataPurchasing(ReceivingDetail pDetail, ReceivingHeader pHeader)
        {
            this.Sku = pDetail.Inventory.Sku;
            this.Description = pDetail.Inventory.Description;
            this.Description2 = pDetail.Inventory.Description2;
            this.Description3 = pDetail.Inventory.Description3;
            this.Description4 = pDetail.Inventory.Description4;
            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            this.Attribute2 = pDetail.Inventory.Attribute2;
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.Subcategory = pDetail.Inventory.SubCategoryName;
            this.Cost = 0;
            this.Price = cConvert.ToDecimal(pDetail.Inventory.Price);

            try
            {                
                // The branch test and the values both read through pHeader.
                if (pHeader.POHeader.StoreName != null)
                {
                    this.regionname = pHeader.POHeader.CompanyLocation.InvGroup.RegionName;
                    this.storename = pHeader.POHeader.StoreName;
                }
                else
                {
                    this.regionname = pHeader.CompanyLocation.InvGroup.RegionName;
                    this.storename = pHeader.StoreName;
                }
                if (pHeader.POHeader.StationName != null)
                    this.wkstname = pHeader.POHeader.StationName;
                else
                    this.wkstname = pHeader.StationName;

                this.ponum = pHeader.PONum;                
                this.podate = pHeader.POHeader.OrderDateTime;
            }
            catch
            {
            }
            this.receiveregionname = pDetail.InvGroup.RegionName;
            this.receivestorename = pHeader.StoreName;
            this.receivewkstname = pHeader.StationName;
            this.receivenum = pDetail.ReceivingNum;
            this.quantity = 0;
            this.qtyfullfiled = cConvert.ToInt64(pDetail.Quantity);
            this.qtydue = 0;
            this.extcost = 0;
            this.receivecost = cConvert.ToDecimal(pDetail.Cost);
            this.receiveextcost = cConvert.ToDecimal(pDetail.ExtCost);
            this.employeeusername = pHeader.Employee.UserName;
            this.employeename = pHeader.Employee.FullName;
            this.iscompleted = true;
            this.receivedate = pHeader.ReceiveDateTime;
            this.status = "";
            // Vendor name, code and abbreviation are read from pDetail.ReceivingHeader, not
            // pHeader, so pDetail's own header must be reachable here as well.
            this.Vendor = pDetail.ReceivingHeader.VendorName;
            this.VendorItemNum = this.GetVendorItemNum(pDetail.Inventory, pDetail.ReceivingHeader.VendorCode);
            this.VendorAbvName = pDetail.ReceivingHeader.VendorAbvName;
            this.UDF1 = pDetail.Inventory.Udf1;
            this.UDF2 = pDetail.Inventory.Udf2;
            this.UDF3 = pDetail.Inventory.Udf3;
            this.UDF4 = pDetail.Inventory.Udf4;
            this.UDF5 = pDetail.Inventory.Udf5;
        }

        public string RegionName
        {
            get { return regionname; }
            set { regionname = value; }
        }
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }
        public long? PoNum
        {
            get { return ponum; }
            set { ponum = value; }
        }
        /// <summary>
        /// Joins the trimmed station name, a dash and the PO number as cConvert.ToString renders
        /// it, so a station "ST01 " yields the prefix "ST01-". A null wkstname makes Trim throw,
        /// and the catch turns that into an empty string.
        /// </summary>
        public string PoNumFull
        {
            get
            {
                string ret = "";
                try
                {
                    ret = wkstname.Trim() + "-" + cConvert.ToString(ponum);
                }
                catch { 
                }
                return ret;
            }
        }
        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// On a PO row (quantity &gt; 0) the filled count is ordered minus still due, e.g. 10
        /// ordered with 3 due gives 7. On a receiving row quantity is 0, so the received quantity
        /// stored by the constructor is returned.
        /// </summary>
        public long QtyFullfiled
        {
            get {
                long ret = qtyfullfiled;
                try
                {
                    if (quantity > 0)
                        ret = quantity - qtydue;
                }
                catch { 
                }
                return ret; 
            }
        }
        public long QtyDue
        {
            get { return qtydue; }
            set { qtydue = value; }
        }

        public decimal ExtCost
        {
            get { return extcost; }
            set { extcost = value; }
        }
        /// <summary>
        /// Ordered quantity times the inherited Price, e.g. 4 × 2.50 = 10.00. Receiving rows give 0
        /// because quantity is 0, and a decimal overflow is caught and returns 0.
        /// </summary>
        public decimal ExtPrice
        {
            get {
                decimal ret = 0;
                try
                {
                    ret = quantity * Price; 
                }
                catch { 
                }
                return ret; 
            }
        }

        public decimal ReceiveCost
        {
            get { return receivecost; }
            set { receivecost = value; }
        }
        /// <summary>
        /// Computed on each read as ReceiveCost × QtyFullfiled rather than returned from the
        /// receiveextcost field set in the constructors; e.g. cost 1.20 for 5 received gives 6.00.
        /// </summary>
        public decimal ReceiveExtCost
        {
            get {
                decimal ret = 0;
                try
                {
                    ret = ReceiveCost * QtyFullfiled; 
                }
                catch { 
                }
                return ret; 
            }
        }
        /// <summary>
        /// Uses QtyFullfiled, so on PO rows it prices the count derived from ordered minus due, and
        /// on receiving rows the quantity actually received.
        /// </summary>
        public decimal ReceiveExtPrice
        {
            get
            {
                decimal ret = 0;
                try
                {
                    ret = QtyFullfiled * Price;
                }
                catch
                {
                }
                return ret;
            }
        }
        /// <summary>
        /// Still-due count times the inherited Cost, the same product as QtyDueExtCost. Both are 0
        /// on receiving rows, where qtydue and Cost are 0.
        /// </summary>
        public decimal ReceiveDueExtCost
        {
            get {
                decimal ret = 0;
                try
                {
                    ret = qtydue * Cost; 
                }
                catch { 
                }
                return ret; 
            }
        }
        /// <summary>
        /// Still-due count times Price, e.g. 3 due at 5.00 gives 15.00; this matches
        /// QtyDueExtPrice.
        /// </summary>
        public decimal ReceiveDueExtPrice
        {
            get
            {
                decimal ret = 0;
                try
                {
                    ret = qtydue * Price;
                }
                catch
                {
                }
                return ret;
            }
        }
        public decimal QtyDueExtCost
        {
            get { 
                decimal ret = 0;
                try
                {
                    ret = Cost * qtydue;
                }
                catch { 
                }
                return ret;
            }
        }
        public decimal QtyDueExtPrice
        {
            get
            {
                decimal ret = 0;
                try
                {
                    ret = Price * qtydue;
                }
                catch
                {
                }
                return ret;
            }
        }

        public string EmployeeUsername
        {
            get { return employeeusername; }
            set { employeeusername = value; }
        }
        public string EmployeeName
        {
            get { return employeename; }
            set { employeename = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime? PoDate
        {
            get { return podate; }
            set { podate = value; }
        }

        public bool IsCompleted
        {
            get { return iscompleted; }
            set { iscompleted = value; }
        }

        public string ReceiveRegionName
        {
            get { return receiveregionname; }
            set { receiveregionname = value; }
        }
        public string ReceiveStoreName
        {
            get { return receivestorename; }
            set { receivestorename = value; }
        }
        public string ReceiveWkstName
        {
            get { return receivewkstname; }
            set { receivewkstname = value; }
        }
        public long? ReceiveNum
        {
            get { return receivenum; }
            set { receivenum = value; }
        }
        /// <summary>
        /// Built like PoNumFull from the trimmed wkstname, a dash and the receiving number. On PO
        /// rows receivenum is null, so the result depends on how cConvert.ToString renders null.
        /// </summary>
        public string ReceiveNumFull
        {
            get
            {
                string ret = "";
                try
                {
                    ret = wkstname.Trim() + "-" + cConvert.ToString(receivenum);
                }
                catch
                {
                }
                return ret;
            }
        }
        public DateTime? ReceiveDate
        {
            get { return receivedate; }
            set { receivedate = value; }
        }

        #region Additional function
        /// <summary>
        /// Same lookup as the overload below, but matches vendor entries against the item's own
        /// VendorCode instead of a passed-in code.
        /// </summary>
        private string GetVendorItemNum(Inventory pInv)
        {
            string item_num = "";
            try
            {
                foreach (InvVend iv in pInv.InvVends)
                {
                    if (iv.VendorCode == pInv.VendorCode)
                    {
                        if (iv.VendorItemName != null & iv.VendorItemName != "")
                        {
                            item_num = iv.VendorItemName;
                        }
                    }
                }
            }
            catch
            { 
            }
            try
            {
                if (item_num == "")
                {
                    if (pInv.MfgPartNum != null & pInv.MfgPartNum != "")
                    {
                        item_num = pInv.MfgPartNum;
                    }
                    else
                        item_num = pInv.Sku;
                }
            }
            catch
            { 
            }
            return item_num;
        }

        /// <summary>
        /// Scans every vendor entry of the item, and each entry whose code matches and whose item
        /// name is non-empty overwrites the result, so the last such entry wins. If none match, or
        /// reading InvVends throws, MfgPartNum is used when non-empty, else the Sku. For example,
        /// no match and an empty MfgPartNum give the Sku.
        /// </summary>
        private string GetVendorItemNum(Inventory pInv, string vendorCode)
        {
            string item_num = "";
            try
            {
                foreach (InvVend iv in pInv.InvVends)
                {
                    if (iv.VendorCode == vendorCode)
                    {
                        if (iv.VendorItemName != null & iv.VendorItemName != "")
                        {
                            item_num = iv.VendorItemName;
                        }
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (item_num == "")
                {
                    if (pInv.MfgPartNum != null & pInv.MfgPartNum != "")
                    {
                        item_num = pInv.MfgPartNum;
                    }
                    else
                        item_num = pInv.Sku;
                }
            }
            catch
            {
            }
            return item_num;
        }
        #endregion
    }
}
