/*
 * Flattens one item-at-store stock record into a single row of values for pivot reporting. The row
 * holds item descriptors, store and region names, stock quantities, vendor details, received and
 * sold totals, and period KPI figures. Each constructor copies fields from an InvStoreQuantity,
 * and in some overloads from a separate Inventory, a cKpiData or prebuilt detail lists. Most then
 * call the private helpers to derive the vendor item number and the month-to-date and year-to-date
 * totals, reading related collections through the entity's navigation properties. After
 * construction the row is mostly a plain bag of values. The computed properties (extended values,
 * margins, markups) recalculate from the stored cost, price and quantity on every read, and any
 * exception inside them yields zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One pivot row for a single item at a single store. Sku, the descriptions, Cost, Price,
    /// Vendor and the UDF values are members of cPivotDataBase, and the fields declared here carry
    /// the store-level figures. Which fields get filled depends on the constructor used. A field
    /// that a constructor skips keeps its language default: zero, null or DateTime.MinValue.
    /// </summary>
    public class cPivotDataInventory : cPivotDataBase
    {
        private string storename;
        private string regionname;
        private long quantity;
        private long min;
        private long max;
        private long onorderqty;
        private long defectiveqty;
        private long demoqty;
        /// <summary>
        /// Nullable so that a row with no recorded sale or receipt carries null rather than a
        /// placeholder date; consumers must handle the missing value.
        /// </summary>
        private DateTime? lastsold;
        private DateTime? lastreceived;
        /// <summary>
        /// Received month-to-date, received year-to-date and sold year-to-date quantities. They are
        /// decimal because each is a sum of Quantity values passed through cConvert.ToDecimal. They
        /// have no setters, so they are fixed at construction.
        /// </summary>
        private decimal rcvdmtdqty;
        private decimal rcvdytdqty;
        private decimal salesytdqty;
        private decimal initialprice;
        /// <summary>
        /// The constructors that set avgcost fall back to Cost when the item's AvgCost is null or
        /// zero, so the markup properties below get a nonzero cost basis whenever Cost itself is
        /// nonzero.
        /// </summary>
        private decimal avgcost;
        private decimal markupCost;
        /// <summary>
        /// date through daysofsupply are period KPI figures. The cKpiData constructor copies all of
        /// them; several other constructors set only date, to today, and leave the rest at zero.
        /// </summary>
        private DateTime date;
        private long onhandchange;
        private long onhandendofmonth;
        private long dailyqtysum;
        private long daysinmonth;
        private long soldqty;
        private decimal soldcost;
        private decimal soldprice;
        private long averagedailyinventory;
        private decimal soldmargin;
        private decimal avgdailycost;
        private decimal turn;
        private decimal gmroi;
        private decimal stocksalesratio;
        private decimal sellthruperc;
        private decimal daysofsupply;

        /// <summary>
        /// Blank row: every descriptive string shown in the pivot is empty and every quantity is
        /// zero. regionname is not assigned here and stays null. lastreceived, avgcost,
        /// initialprice and markupCost keep their defaults, and date stays DateTime.MinValue.
        /// </summary>
        public cPivotDataInventory() : base()
        {
            Sku = "";
            Description = "";
            Description2 = "";
            Description3 = "";
            Description4 = "";
            Size = "";
            Attribute = "";
            Attribute2 = "";
            Department = "";
            Category = "";
            Subcategory = "";
            Cost = 0;
            Price = 0;
            storename = "";
            quantity = 0;
            onorderqty = 0;
            min = 0;
            max = 0;
            defectiveqty = 0;
            demoqty = 0;
            lastsold = null;
            UDF1 = "";
            UDF2 = "";
            UDF3 = "";
            UDF4 = "";
            UDF5 = "";
            rcvdmtdqty = 0;
            rcvdytdqty = 0;
            salesytdqty = 0;
        }

        /// <summary>
        /// Builds a full row from one stock record. Item details are read through pInvQty.Inventory
        /// and the region through pInvQty.InvGroup, so both navigation properties must resolve or
        /// the constructor throws. Unlike the increment overloads, which count sales across all
        /// groups, this constructor limits year-to-date sales to the record's own InvGroupId.
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pInvQty) : base()
        {
            // Set base values
            Sku = pInvQty.Inventory.Sku;
            Description = pInvQty.Description;
            Description2 = pInvQty.Inventory.Description2;
            Description3 = pInvQty.Inventory.Description3;
            Description4 = pInvQty.Inventory.Description4;
            Size = pInvQty.Size;
            Attribute = pInvQty.Attribute;
            Attribute2 = pInvQty.Inventory.Attribute2;         
            Department = pInvQty.Inventory.DeptName;
            Category = pInvQty.Category;
            Subcategory = pInvQty.Inventory.SubCategoryName;
            Cost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
            Price = cConvert.ToDecimal(pInvQty.Inventory.Price);
            regionname = pInvQty.InvGroup.RegionName;


            // Set cPivotDataInvenory values
            storename = pInvQty.StoreName;
            quantity = cConvert.ToInt64_Zero(pInvQty.LocationOHQty);
            onorderqty = cConvert.ToInt64_Zero(pInvQty.OnOrderQty);
            min = cConvert.ToInt64_Zero(pInvQty.Min);
            max = cConvert.ToInt64_Zero(pInvQty.Max);
            defectiveqty = cConvert.ToInt64_Zero(pInvQty.DefectiveQty);
            demoqty = cConvert.ToInt64_Zero(pInvQty.DemoQty);
            lastsold = pInvQty.LastSold;            
            lastreceived = pInvQty.LastRcvd;
            // -------------------------------

            // (NEW) Vendor Details
            Vendor = pInvQty.Inventory.VendorName;
            // Chooses between vendor link, manufacturer part number and Sku; see GetVendorItemNum
            // for the order.
            VendorItemNum = GetVendorItemNum(pInvQty);
            VendorAbvName = pInvQty.Inventory.VendorAbvName;
            date = DateTime.Today;

            UDF1 = pInvQty.Inventory.Udf1;
            UDF2 = pInvQty.Inventory.Udf2;
            UDF3 = pInvQty.Inventory.Udf3;
            UDF4 = pInvQty.Inventory.Udf4;
            UDF5 = pInvQty.Inventory.Udf5;

            // Each helper walks a related detail collection of the item and swallows any
            // exception. A failed load therefore shows up as a zero or partial total rather than
            // stopping row construction.
            rcvdmtdqty = GetRcvdMTDQty(pInvQty.Inventory);
            rcvdytdqty = GetRcvdYTDQty(pInvQty.Inventory);
            salesytdqty = GetSalesYTDQty(pInvQty.Inventory, cConvert.ToInt64(pInvQty.InvGroupId));

            // (NEW)
            initialprice = cConvert.ToDecimal(pInvQty.Inventory.InitialPrice);

            // Example: if AvgCost is null, or is stored as 0, and Cost is 7.50, then avgcost
            // becomes 7.50. Otherwise AvgCost is used as is.
            if (pInvQty.Inventory.AvgCost == null || cConvert.ToDecimal(pInvQty.Inventory.AvgCost) == 0) avgcost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pInvQty.Inventory.AvgCost);

            markupCost = cConvert.ToDecimal(pInvQty.Inventory.MarkupCost);
        }

        /// <summary>
        /// Builds a row in which only increment 0 carries the store's quantities, cost, price and
        /// last dates. For any other increment those stay zero, so Quantity, ExtCost, ExtPrice and
        /// Margin read as zero on that row. Descriptors, store and region names, vendor details,
        /// UDFs, initial price, average cost, markup cost and the received and sold totals are
        /// filled on every increment. Summing those over rows therefore counts them once per row.
        /// date is not assigned and stays DateTime.MinValue.
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pInvQty, int increment) : base()
        {
            // Set base values
            Sku = pInvQty.Inventory.Sku;
            Description = pInvQty.Description;
            Description2 = pInvQty.Inventory.Description2;
            Description3 = pInvQty.Inventory.Description3;
            Description4 = pInvQty.Inventory.Description4;
            Size = pInvQty.Size;
            Attribute = pInvQty.Attribute;
            Attribute2 = pInvQty.Inventory.Attribute2;
            Department = pInvQty.Inventory.DeptName;
            Category = pInvQty.Category;
            Subcategory = pInvQty.Inventory.SubCategoryName;
            Cost = 0;
            Price = 0;
            regionname = pInvQty.InvGroup.RegionName;

            // Set cPivotDataInvenory values
            storename = pInvQty.StoreName;
            quantity = 0;
            min = 0;
            max = 0;
            defectiveqty = 0;
            demoqty = 0;
            // -------------------------------

            // (NEW) Vendor Details
            Vendor = pInvQty.Inventory.VendorName;
            VendorItemNum = GetVendorItemNum(pInvQty);
            VendorAbvName = pInvQty.Inventory.VendorAbvName;

            // Example: increment 0 with LocationOHQty 12 and Cost 3 gives Quantity 12 and ExtCost
            // 36. Increment 1 for the same record gives Quantity 0 and ExtCost 0. InitialMarkup on
            // that second row is still InitialPrice minus avgcost, because neither depends on
            // increment.
            if (increment == 0)
            {
                //Row 1 (Qty Item Lvl Cost Valuations, Qty Min, Qty Opimum (Max)) Actually inserted for each store according to new formatting request
                Cost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
                Price = cConvert.ToDecimal(pInvQty.Inventory.Price);
                storename = pInvQty.StoreName;
                quantity = cConvert.ToInt64_Zero(pInvQty.LocationOHQty);
                onorderqty = cConvert.ToInt64_Zero(pInvQty.OnOrderQty);
                min = cConvert.ToInt64_Zero(pInvQty.Min);
                max = cConvert.ToInt64_Zero(pInvQty.Max);
                defectiveqty = cConvert.ToInt64_Zero(pInvQty.DefectiveQty);
                demoqty = cConvert.ToInt64_Zero(pInvQty.DemoQty);
                lastsold = pInvQty.LastSold;
                lastreceived = pInvQty.LastRcvd;
            }


            UDF1 = pInvQty.Inventory.Udf1;
            UDF2 = pInvQty.Inventory.Udf2;
            UDF3 = pInvQty.Inventory.Udf3;
            UDF4 = pInvQty.Inventory.Udf4;
            UDF5 = pInvQty.Inventory.Udf5;

            rcvdmtdqty = GetRcvdMTDQty(pInvQty.Inventory);
            rcvdytdqty = GetRcvdYTDQty(pInvQty.Inventory);
            // Uses the overload without a group filter, so sales from every inventory group for
            // the item are counted.
            salesytdqty = GetSalesYTDQty(pInvQty.Inventory);

            // (NEW)
            initialprice = cConvert.ToDecimal(pInvQty.Inventory.InitialPrice);

            // Same fallback as the single-argument constructor: a null or zero AvgCost is replaced
            // by Cost.
            if (pInvQty.Inventory.AvgCost == null || cConvert.ToDecimal(pInvQty.Inventory.AvgCost) == 0) avgcost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pInvQty.Inventory.AvgCost);

            markupCost = cConvert.ToDecimal(pInvQty.Inventory.MarkupCost);
        }

        /// <summary>
        /// Same increment rule as the two-argument overload, plus the period KPI figures from
        /// pData. Those figures, Date among them, are copied on every increment, not only increment
        /// 0. pData is read unconditionally, so it must not be null.
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pInvQty, int increment, cKpiData pData) : base()
        {
            // Set base values
            Sku = pInvQty.Inventory.Sku;
            Description = pInvQty.Description;
            Description2 = pInvQty.Inventory.Description2;
            Description3 = pInvQty.Inventory.Description3;
            Description4 = pInvQty.Inventory.Description4;
            Size = pInvQty.Size;
            Attribute = pInvQty.Attribute;
            Attribute2 = pInvQty.Inventory.Attribute2;
            Department = pInvQty.Inventory.DeptName;
            Category = pInvQty.Category;
            Subcategory = pInvQty.Inventory.SubCategoryName;
            Cost = 0;
            Price = 0;
            regionname = pInvQty.InvGroup.RegionName;

            // Set cPivotDataInvenory values
            storename = pInvQty.StoreName;
            quantity = 0;
            min = 0;
            max = 0;
            defectiveqty = 0;
            demoqty = 0;
            // -------------------------------

            // (NEW) Vendor Details
            Vendor = pInvQty.Inventory.VendorName;
            VendorItemNum = GetVendorItemNum(pInvQty);
            VendorAbvName = pInvQty.Inventory.VendorAbvName;
            
            if (increment == 0)
            {
                //Row 1 (Qty Item Lvl Cost Valuations, Qty Min, Qty Opimum (Max)) Actually inserted for each store according to new formatting request
                Cost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
                Price = cConvert.ToDecimal(pInvQty.Inventory.Price);
                regionname = pInvQty.InvGroup.RegionName;
                storename = pInvQty.StoreName;
                quantity = cConvert.ToInt64_Zero(pInvQty.LocationOHQty);
                onorderqty = cConvert.ToInt64_Zero(pInvQty.OnOrderQty);
                min = cConvert.ToInt64_Zero(pInvQty.Min);
                max = cConvert.ToInt64_Zero(pInvQty.Max);
                defectiveqty = cConvert.ToInt64_Zero(pInvQty.DefectiveQty);
                demoqty = cConvert.ToInt64_Zero(pInvQty.DemoQty);
                lastsold = pInvQty.LastSold;
                lastreceived = pInvQty.LastRcvd;
            }

            // Copied exactly as cKpiData holds them. Nothing in this class recalculates or checks
            // them against Quantity, and the Turn property later returns the stored turn value.
            averagedailyinventory = pData.AverageDailyInventory;
            avgdailycost = pData.AvgDailyCost;
            dailyqtysum = pData.DailyQtySum;
            date = pData.Date;
            daysinmonth = pData.DaysInMonth;
            daysofsupply = pData.DaysOfSupply;
            gmroi = pData.GMROI;
            onhandchange = pData.OnHandChange;
            onhandendofmonth = pData.OnHandEndOfMonth;
            sellthruperc = pData.SellThruPerc;
            soldcost = pData.SoldCost;
            soldmargin = pData.SoldMargin;
            soldprice = pData.SoldPrice;
            soldqty = pData.SoldQty;
            stocksalesratio = pData.StockSalesRatio;
            turn = pData.Turn;

            UDF1 = pInvQty.Inventory.Udf1;
            UDF2 = pInvQty.Inventory.Udf2;
            UDF3 = pInvQty.Inventory.Udf3;
            UDF4 = pInvQty.Inventory.Udf4;
            UDF5 = pInvQty.Inventory.Udf5;

            rcvdmtdqty = GetRcvdMTDQty(pInvQty.Inventory);
            rcvdytdqty = GetRcvdYTDQty(pInvQty.Inventory);
            // No group filter here either, so this total covers sales from all groups for the
            // item.
            salesytdqty = GetSalesYTDQty(pInvQty.Inventory);
            
            initialprice = cConvert.ToDecimal(pInvQty.Inventory.InitialPrice);
            
            if (pInvQty.Inventory.AvgCost == null || cConvert.ToDecimal(pInvQty.Inventory.AvgCost) == 0) avgcost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pInvQty.Inventory.AvgCost);

            markupCost = cConvert.ToDecimal(pInvQty.Inventory.MarkupCost);
        }


        /// <summary>
        /// Builds a row from the stock record, but takes the descriptive, cost, price, vendor and
        /// UDF fields from a separately supplied pItem rather than from pInvQty.Inventory.
        /// Description, Size, Attribute and Category still come from pInvQty. No related
        /// collections are read. Region name and VendorItemNum are empty, and the received and sold
        /// totals are zero. avgcost is never assigned and stays zero, so AvgCostExt is zero and
        /// InitialMarkup equals InitialPrice.
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pInvQty, Inventory pItem) : base()
        {
            // Set base values
            Sku = pItem.Sku;
            Description = pInvQty.Description;
            Description2 = pItem.Description2;
            Description3 = pItem.Description3;
            Description4 = pItem.Description4;
            Size = pInvQty.Size;
            Attribute = pInvQty.Attribute;
            Attribute2 = pItem.Attribute2;
            Department = pItem.DeptName;
            Category = pInvQty.Category;
            Subcategory = pItem.SubCategoryName;
            Cost = cConvert.ToDecimal(pItem.Cost);
            Price = cConvert.ToDecimal(pItem.Price);
            regionname = "";

            // Set cPivotDataInvenory values
            storename = pInvQty.StoreName;
            quantity = cConvert.ToInt64_Zero(pInvQty.LocationOHQty);
            onorderqty = cConvert.ToInt64_Zero(pInvQty.OnOrderQty);
            min = cConvert.ToInt64_Zero(pInvQty.Min);
            max = cConvert.ToInt64_Zero(pInvQty.Max);
            defectiveqty = cConvert.ToInt64_Zero(pInvQty.DefectiveQty);
            demoqty = cConvert.ToInt64_Zero(pInvQty.DemoQty);
            lastsold = pInvQty.LastSold;
            lastreceived = pInvQty.LastRcvd;            
            // -------------------------------

            // (NEW) Vendor Details
            Vendor = pItem.VendorName;
            // Left empty rather than resolved through vendor links, so rows built this way show no
            // vendor item number.
            VendorItemNum = "";
            VendorAbvName = pItem.VendorAbvName;
            date = DateTime.Today;

            UDF1 = pItem.Udf1;
            UDF2 = pItem.Udf2;
            UDF3 = pItem.Udf3;
            UDF4 = pItem.Udf4;            
            UDF5 = pItem.Udf5;


            rcvdmtdqty = 0;
            rcvdytdqty = 0;
            salesytdqty = 0;

            // (NEW)
            initialprice = cConvert.ToDecimal(pItem.InitialPrice);
            markupCost = cConvert.ToDecimal(pItem.MarkupCost);
        }

        /// <summary>
        /// Like the pItem overload, but it fills the region, the vendor item number and the totals.
        /// The totals are summed from the three lists the caller passes instead of from the item's
        /// own collections. VendorItemNum, the region and the avgcost fallback still read through
        /// pInvQty, so pInvQty.Inventory and pInvQty.InvGroup must resolve as well.
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pInvQty, Inventory pItem, List<ReceivingDetail> pList1, List<ReceivingDetail> pList2, List<ReceiptDetail> pList3) : base()
        {
            // Set base values
            Sku = pItem.Sku;
            Description = pInvQty.Description;
            Description2 = pItem.Description2;
            Description3 = pItem.Description3;
            Description4 = pItem.Description4;
            Size = pInvQty.Size;
            Attribute = pInvQty.Attribute;
            Attribute2 = pItem.Attribute2;
            Department = pItem.DeptName;
            Category = pInvQty.Category;
            Subcategory = pItem.SubCategoryName;
            Cost = cConvert.ToDecimal(pItem.Cost);
            Price = cConvert.ToDecimal(pItem.Price);
            regionname = pInvQty.InvGroup.RegionName;

            // Set cPivotDataInvenory values
            storename = pInvQty.StoreName;
            quantity = cConvert.ToInt64_Zero(pInvQty.LocationOHQty);
            onorderqty = cConvert.ToInt64_Zero(pInvQty.OnOrderQty);
            min = cConvert.ToInt64_Zero(pInvQty.Min);
            max = cConvert.ToInt64_Zero(pInvQty.Max);
            defectiveqty = cConvert.ToInt64_Zero(pInvQty.DefectiveQty);
            demoqty = cConvert.ToInt64_Zero(pInvQty.DemoQty);
            lastsold = pInvQty.LastSold;
            lastreceived = pInvQty.LastRcvd;
            // -------------------------------

            // (NEW) Vendor Details
            Vendor = pItem.VendorName;
            VendorItemNum = GetVendorItemNum(pInvQty);
            VendorAbvName = pItem.VendorAbvName;
            date = DateTime.Today;

            UDF1 = pItem.Udf1;
            UDF2 = pItem.Udf2;
            UDF3 = pItem.Udf3;
            UDF4 = pItem.Udf4;
            UDF5 = pItem.Udf5;

            // Argument order matters: pList1 feeds month-to-date receipts, pList2 year-to-date
            // receipts and pList3 year-to-date sales. Each list is summed in full.
            rcvdmtdqty = GetRcvdMTDQtyAlt(pList1);
            rcvdytdqty = GetRcvdYTDQtyAlt(pList2);
            salesytdqty = GetSalesYTDQtyAlt(pList3);

            // (NEW)
            initialprice = cConvert.ToDecimal(pItem.InitialPrice);

            if (pInvQty.Inventory.AvgCost == null || cConvert.ToDecimal(pItem.AvgCost) == 0) avgcost = cConvert.ToDecimal(pInvQty.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pInvQty.Inventory.AvgCost);

            markupCost = cConvert.ToDecimal(pItem.MarkupCost);
        }





        // (NEW)
        #region public properties cPivotDataInventory

        // (NEW) For Physicals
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

        /// <summary>
        /// On-hand quantity at the store. Every Ext property and the margin and markup values below
        /// multiply by it, so setting it changes all of them on the next read.
        /// </summary>
        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public long OnOrderQty
        {
            get { return onorderqty; }
            set { onorderqty = value; }
        }

        public long Min
        {
            get { return min; }
            set { min = value; }
        }

        public long Max
        {
            get { return max; }
            set { max = value; }
        }

        /// <summary>
        /// On-hand quantity minus the minimum; a negative value means stock is below the minimum.
        /// Example: quantity 5 and min 8 give -3.
        /// </summary>
        public long QtySurplusMin
        {
            get
            {
                long retVal = 0;
                try { retVal = quantity - min; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// On-hand quantity minus the maximum; a positive value means stock is above the maximum.
        /// Example: quantity 15 and max 12 give 3. It is recomputed on every read, so later changes
        /// to Quantity or Max show at once.
        /// </summary>
        public long QtySurplusMax
        {
            get
            {
                long retVal = 0;
                try { retVal = quantity - max; }
                catch { }
                return retVal;
            }
        }

        public long DefectiveQty
        {
            get { return defectiveqty; }
            set { defectiveqty = value; }
        }

        public long DemoQty
        {
            get { return demoqty; }
            set { demoqty = value; }
        }

        /// <summary>
        /// Extended cost at the row's Cost, recomputed on each read. Example: Cost 4.25 and
        /// quantity 10 give 42.50. Rows from the increment overloads with a nonzero increment give
        /// 0.
        /// </summary>
        public decimal ExtCost
        {
            get
            {
                decimal retVal = 0;
                try { retVal = Cost * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Extended price at the row's Price. Example: Price 10 and quantity 3 give 30.
        /// </summary>
        public decimal ExtPrice
        {
            get
            {
                decimal retVal = 0;
                try { retVal = Price * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        public DateTime? LastSold
        {
            get { return lastsold; }
            set { lastsold = value; }
        }

        public DateTime? LastReceived
        {
            get { return lastreceived; }
            set { lastreceived = value; }
        }

        /// <summary>
        /// Extended price minus extended cost. Example: Cost 4, Price 10 and quantity 3 give 30 -
        /// 12 = 18.
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal retVal = 0;
                try { retVal = ExtPrice - ExtCost; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Margin as a fraction of extended price, not multiplied by 100; the previous example
        /// gives 18 / 30 = 0.6. When quantity or Price is zero the division throws
        /// DivideByZeroException, and the catch turns that into 0.
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                decimal retVal = 0;
                try { retVal = Margin / ExtPrice; }
                catch { }
                return retVal;
            }
        }

        // (NEW) For Year Report
        public decimal RcvdMTDQty
        {
            // Read-only and fixed by the constructor. It is not recomputed if the underlying
            // receiving details change later.
            get { return rcvdmtdqty; }
        }

        public decimal RcvdYTDQty
        {
            get { return rcvdytdqty; }
        }

        public decimal SalesYTDQty
        {
            get { return salesytdqty; }
        }

        /// <summary>
        /// Per-unit markup cost copied from the item. Every constructor except the blank one sets
        /// it.
        /// </summary>
        public decimal MarkupCost
        {
            get { return markupCost; }
            set { markupCost = value; }
        }

        /// <summary>
        /// Markup cost times on-hand quantity. Example: MarkupCost 2.5 and quantity 8 give 20.
        /// </summary>
        public decimal ExtMarkupCost
        {
            get
            {
                decimal retVal = 0;
                try { retVal = markupCost * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        public decimal AvgCost
        {
            get { return avgcost; }
            set { avgcost = value; }
        }

        /// <summary>
        /// Average cost times quantity. Example: avgcost 6 and quantity 4 give 24.
        /// </summary>
        public decimal AvgCostExt
        {
            get
            {
                decimal retVal = 0;
                try { retVal = avgcost * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        public decimal InitialPrice
        {
            get { return initialprice; }
            set { initialprice = value; }
        }

        /// <summary>
        /// Initial price times quantity. Example: InitialPrice 10 and quantity 4 give 40.
        /// </summary>
        public decimal InitialPriceExt
        {
            get
            {
                decimal retVal = 0;
                try { retVal = initialprice * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Per-unit markup of the initial price over the average cost, not over Cost. Example:
        /// InitialPrice 10 and avgcost 6 give 4.
        /// </summary>
        public decimal InitialMarkup
        {
            get
            {
                decimal retVal = 0;
                try { retVal = InitialPrice - avgcost; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Per-unit initial markup times quantity. Continuing the example, 4 × 4 = 16.
        /// </summary>
        public decimal InitialMarkupExt
        {
            get
            {
                decimal retVal = 0;
                try { retVal = InitialMarkup * (decimal)quantity; }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Extended initial markup over extended initial price, rounded to two places, so 16 / 40
        /// gives 0.40. decimal.Round without a mode rounds midpoints to even, so 0.125 becomes
        /// 0.12. With zero quantity or zero initial price the division throws, and the catch
        /// returns 0.
        /// </summary>
        public decimal InitialMarkupPerc
        {
            get
            {
                decimal retVal = 0;
                try
                {
                    decimal _val = InitialMarkupExt / InitialPriceExt;
                    retVal =  decimal.Round(_val, 2);
                }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Realized extended margin at the current Price and Cost, divided by the extended initial
        /// markup, rounded to two places. Example: Price 9, Cost 5 and quantity 4 give Margin 16;
        /// with InitialMarkupExt 20 the result is 0.80. A zero InitialMarkupExt throws inside the
        /// try and yields 0.
        /// </summary>
        public decimal MaintainedMarkup
        {
            get
            {
                decimal retVal = 0;
                try
                {
                    decimal _val = Margin / InitialMarkupExt;
                    retVal = decimal.Round(_val, 2);
                }
                catch { }
                return retVal;
            }
        }

        // (NEW) For Period Type 1
        public decimal Turn
        {
            // Returns the turn figure copied from cKpiData. Rows built by any other constructor
            // read 0.
            get
            {
                decimal retVal = 0;
                try
                {
                    decimal _val = (decimal)quantity + SalesYTDQty;
                    retVal = turn;
                }
                catch { }
                return retVal;
            }
        }

        /// <summary>
        /// Today for the constructors that set it, pData.Date for the KPI constructor, and
        /// DateTime.MinValue otherwise.
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// This and the KPI properties that follow are plain stored values with setters. Nothing in
        /// this class keeps them consistent with each other or with Quantity.
        /// </summary>
        public long OnHandChange
        {
            get { return onhandchange; }
            set { onhandchange = value; }
        }

        public long OnHandEndOfMonth
        {
            get { return onhandendofmonth; }
            set { onhandendofmonth = value; }
        }

        public long DailyQtySum
        {
            get { return dailyqtysum; }
            set { dailyqtysum = value; }
        }

        public long DaysInMonth
        {
            get { return daysinmonth; }
            set { daysinmonth = value; }
        }

        public long SoldQty
        {
            get { return soldqty; }
            set { soldqty = value; }
        }

        public decimal SoldCost
        {
            get { return soldcost; }
            set { soldcost = value; }
        }

        public decimal SoldPrice
        {
            get { return soldprice; }
            set { soldprice = value; }
        }

        public long AverageDailyInventory
        {
            get { return averagedailyinventory; }
            set { averagedailyinventory = value; }
        }

        public decimal SoldMargin
        {
            get { return soldmargin; }
            set { soldmargin = value; }
        }

        public decimal AvgDailyCost
        {
            get { return avgdailycost; }
            set { avgdailycost = value; }
        }

        public decimal GMROI
        {
            get { return gmroi; }
            set { gmroi = value; }
        }

        public decimal StockSalesRatio
        {
            get { return stocksalesratio; }
            set { stocksalesratio = value; }
        }

        public decimal SellThruPerc
        {
            get { return sellthruperc; }
            set { sellthruperc = value; }
        }

        public decimal DaysOfSupply
        {
            get { return daysofsupply; }
            set { daysofsupply = value; }
        }
        #endregion








        // (NEW)
        #region private methods cPivotDataInventory

        private string GetVendorItemNum(InvStoreQuantity pInvQty)
        {
            // Picks the vendor item number in priority order. First comes the vendor link whose
            // VendorCode matches the item's own VendorCode and whose VendorItemName is non-empty.
            // If there is none, the MfgPartNum is used, and after that the Sku.
            string retVal = "";

            // First check to see if there is a vendor item link.
            try
            {
                // The loop does not stop at the first match, so when several links match, the last
                // one wins. Example: links for the same vendor named X1 and then X2 give X2.
                foreach (InvVend invVend in pInvQty.Inventory.InvVends)
                {
                    if (invVend.VendorCode == pInvQty.Inventory.VendorCode)
                    {
                        if (invVend.VendorItemName != null && invVend.VendorItemName != "")
                        {
                            retVal = invVend.VendorItemName;                            
                        }
                    }
                }
            }
            catch { }


            // See if there is a MfgPartNum. If so, retVal = MfgPartNum.
            try
            {
                // The link scan swallows its own exceptions and keeps whatever it found so far.
                // This fallback runs only when that scan produced nothing, including when the scan
                // threw.
                if (retVal == "")
                {
                    if (pInvQty.Inventory.MfgPartNum != null && pInvQty.Inventory.MfgPartNum != "")
                    {
                        retVal = pInvQty.Inventory.MfgPartNum;
                    }
                    else retVal = pInvQty.Inventory.Sku;
                }
            }
            catch { }


            return retVal;
        }

        /// <summary>
        /// Sums the Quantity of the item's receiving details that are not reversed and whose
        /// ReceiveDateTime falls between midnight on the first of the current month and now. A null
        /// IsReversed counts as not reversed, and a null date excludes the detail. Any exception,
        /// including one while loading ReceivingDetails, returns the total reached so far: 0 if it
        /// fails before summing, or a partial sum if it fails partway.
        /// </summary>
        private decimal GetRcvdMTDQty(Inventory pInv)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            try
            {
                // The related details are copied into a local EntityList so that FindAll can apply
                // the predicate to them.
                EntityList<ReceivingDetail> details = new EntityList<ReceivingDetail>();
                details.ReplaceRange(pInv.ReceivingDetails);
                Predicate<ReceivingDetail> pred = delegate(ReceivingDetail pDetail)
                {
                    if (pDetail.IsReversed == null || pDetail.IsReversed == false)
                    {
                        if (pDetail.ReceiveDateTime != null)
                        {
                            if (pDetail.ReceiveDateTime.Value >= aMonth)
                            {
                                // The upper bound is the current moment, not the end of the day,
                                // so a receipt stamped later today is left out.
                                if (pDetail.ReceiveDateTime.Value <= DateTime.Now) return true;
                            }
                        }
                    }
                    return false;
                };

                List<ReceivingDetail> list = details.FindAll(pred);
                foreach (ReceivingDetail detail in list)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Same filter as GetRcvdMTDQty, but the window starts at midnight on January 1 of the
        /// current year. A receipt from the current month therefore counts in both totals.
        /// </summary>
        private decimal GetRcvdYTDQty(Inventory pInv)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, 1, 1);

            try
            {
                EntityList<ReceivingDetail> details = new EntityList<ReceivingDetail>();
                details.ReplaceRange(pInv.ReceivingDetails);
                Predicate<ReceivingDetail> pred = delegate(ReceivingDetail pDetail)
                {
                    if (pDetail.IsReversed == null || pDetail.IsReversed == false)
                    {
                        if (pDetail.ReceiveDateTime != null)
                        {
                            if (pDetail.ReceiveDateTime.Value >= aMonth)
                            {
                                if (pDetail.ReceiveDateTime.Value <= DateTime.Now) return true;
                            }
                        }
                    }
                    return false;
                };

                List<ReceivingDetail> list = details.FindAll(pred);
                foreach (ReceivingDetail detail in list)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Sums sold quantities for the current year across every inventory group. It counts
        /// receipt details of type 0 or 1 dated on or after January 1, with no upper date bound.
        /// The detail's SaleDate is used when present; otherwise the date comes from its
        /// ReceiptHeader, which must then be loadable. A detail with neither date is skipped. An
        /// exception anywhere ends the sum at its current value.
        /// </summary>
        private decimal GetSalesYTDQty(Inventory pInv)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, 1, 1);

            try
            {
                EntityList<ReceiptDetail> details = new EntityList<ReceiptDetail>();
                details.ReplaceRange(pInv.ReceiptDetails);
                Predicate<ReceiptDetail> pred = delegate(ReceiptDetail pDetail)
                {
                    // Only types 0 and 1 are counted; details of any other receipt type never add
                    // to the total.
                    if (pDetail.ReceiptType == 0 || pDetail.ReceiptType == 1)
                    {
                        if (pDetail.SaleDate != null)
                        {
                            if (pDetail.SaleDate.Value >= aMonth)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (pDetail.ReceiptHeader.ReceiptDateTime != null)
                            {
                                if (pDetail.ReceiptHeader.ReceiptDateTime.Value >= aMonth) return true;
                            }
                        }
                    }
                    return false;
                };

                List<ReceiptDetail> list = details.FindAll(pred);
                foreach (ReceiptDetail detail in list)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Same rules as the ungrouped overload, but it first keeps only details whose InvGroupId
        /// equals pInvGroupId. The total then covers just the stock record's own group. Example: 5
        /// units sold in group 1 and 3 in group 2 give 5 when pInvGroupId is 1.
        /// </summary>
        private decimal GetSalesYTDQty(Inventory pInv, long pInvGroupId)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, 1, 1);

            try
            {
                EntityList<ReceiptDetail> details = new EntityList<ReceiptDetail>();
                details.ReplaceRange(pInv.ReceiptDetails);
                Predicate<ReceiptDetail> pred = delegate(ReceiptDetail pDetail)
                {
                    if (pDetail.InvGroupId == pInvGroupId)
                    {
                        if (pDetail.ReceiptType == 0 || pDetail.ReceiptType == 1)
                        {
                            if (pDetail.SaleDate != null)
                            {
                                if (pDetail.SaleDate.Value >= aMonth)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                if (pDetail.ReceiptHeader.ReceiptDateTime != null)
                                {
                                    if (pDetail.ReceiptHeader.ReceiptDateTime.Value >= aMonth) return true;
                                }
                            }
                        }
                    }
                    return false;
                };

                List<ReceiptDetail> list = details.FindAll(pred);
                foreach (ReceiptDetail detail in list)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Adds the Quantity of every detail in pDetails. A null list throws inside the try and
        /// yields 0, and a null entry ends the loop with the partial sum.
        /// </summary>
        private decimal GetRcvdMTDQtyAlt(List<ReceivingDetail> pDetails)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            try
            {
                foreach (ReceivingDetail detail in pDetails)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Adds the Quantity of every detail in pDetails, with the same null handling as
        /// GetRcvdMTDQtyAlt.
        /// </summary>
        private decimal GetRcvdYTDQtyAlt(List<ReceivingDetail> pDetails)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, 1, 1);

            try
            {
                foreach (ReceivingDetail detail in pDetails)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Adds the Quantity of every receipt detail in pDetails, regardless of receipt type or
        /// date. A null list yields 0.
        /// </summary>
        private decimal GetSalesYTDQtyAlt(List<ReceiptDetail> pDetails)
        {
            decimal retVal = 0;

            DateTime aMonth = new DateTime(DateTime.Today.Year, 1, 1);

            try
            {
                foreach (ReceiptDetail detail in pDetails)
                {
                    retVal = retVal + cConvert.ToDecimal(detail.Quantity);
                }
            }
            catch { }

            return retVal;
        }
        #endregion
    }

}
