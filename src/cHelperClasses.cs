/*
 * Holds in-memory working objects for building purchase orders. cPODetailTemp is one line item,
 * copied from an Inventory record, and keeps a list of cPOAllocateTemp objects that split its
 * quantity across inventory groups. cPOHeaderTemp holds one group's ship address, first location
 * and the next PO number worked out from that location's existing headers. cPoDetailSalesInfo
 * pairs a detail or header id with an MtdQty value.
 */
using System;
using System.Linq;
using System.Collections;

namespace WindowsApplication2
{
    /// <summary>
    /// String getters trim on read; the allocation list is read back by casting each element to
    /// cPOAllocateTemp.
    /// </summary>
    public class cPODetailTemp
    {
        private long itemnum;
        private long ordqty;
        private string description;
        private string size;
        private string attribute;
        private string category;
        private string vendor;
        private string sku;
        private decimal cost;
        private decimal extcost;
        private decimal lastcost;
        private decimal avgcost;
        private decimal price;
        private ArrayList allocatetable;
        
        /// <summary>
        /// Strings start empty so the getters that call Trim without a null check have a value;
        /// lastcost and avgcost keep their default of 0.
        /// </summary>
        public cPODetailTemp()
        {
            itemnum = 0;
            ordqty = 0;
            description = "";
            size = "";
            attribute = "";
            category = "";
            vendor = "";
            sku = "";
            cost = 0;
            extcost = 0;
            price = 0;
            allocatetable = new ArrayList();
        }

        /// <summary>
        /// Values are written to the fields directly, so Cost, LastCost and AvgCost are not rounded
        /// the way the property setters round them.
        /// </summary>
        public cPODetailTemp(Model.Inventory aItem)
        {
            itemnum = aItem.ItemNum;
            sku = aItem.Sku;
            // A TempQty of zero or less gives a quantity of 1; for example, TempQty 0 makes ordqty
            // 1, while TempQty 6 makes it 6.
            if (aItem.TempQty > 0)
            {
                ordqty = Helper_Classes.cConvert.ToInt64(aItem.TempQty);
            }
            else
            {
                ordqty = 1;
            }
            description = aItem.Description;
            size = aItem.Size;
            attribute = aItem.Attribute;
            // The related Categories and VendorInfo records are read only when their codes are
            // non-null; otherwise the text stays empty.
            if (aItem.CategoryCode != null)
            {
                category = aItem.Categories.Description;
            }
            else
            {
                category = "";
            }
            if (aItem.VendorCode != null)
            {
                vendor = aItem.VendorInfo.Company;
            }
            else
            {
                vendor = "";
            }
            if (aItem.Cost != null)
            {
                cost = Helper_Classes.cConvert.ToDecimal(aItem.Cost);
                extcost = Helper_Classes.cConvert.ToDecimal(aItem.Cost) * Helper_Classes.cConvert.ToDecimal(aItem.TempQty);
            }
            else
            {
                cost = 0;
                extcost = 0;
            }
            price = Helper_Classes.cConvert.ToDecimal(aItem.Price);
            lastcost = Helper_Classes.cConvert.ToDecimal(aItem.LastCost);
            avgcost = Helper_Classes.cConvert.ToDecimal(aItem.AvgCost);
            allocatetable = new ArrayList();
        }

        public long ItemNum
        {
            get
            {
                return itemnum;
            }
            set
            {
                itemnum = value;
            }
        }

        public long OrdQty
        {
            get
            {
                return ordqty;
            }
            set
            {
                ordqty = value;
            }
        }

        public string Description
        {
            get
            {
                return description.Trim();
            }
            set
            {
                description = value;
            }
        }

        public string Size
        {
            get
            {
                // Returns an empty string for null, because the Inventory constructor copies Size
                // unchecked.
                if (size != null)
                {
                    return size.Trim();
                }
                else
                {
                    return "";
                }
            }
            set
            {
                size = value;
            }
        }

        public string Attribute
        {
            get
            {
                if (attribute != null)
                {
                    return attribute.Trim();
                }
                else
                {
                    return "";
                }
            }
            set
            {
                attribute = value;
            }
        }

        public string Category
        {
            get
            {
                return category.Trim();
            }
            set
            {
                category = value;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor.Trim();
            }
            set
            {
                vendor = value;
            }
        }

        public decimal Cost
        {
            get
            {
                return cost;
            }
            set
            {
                // decimal.Round with two places uses banker's rounding, so 2.345 becomes 2.34 and
                // 2.355 becomes 2.36.
                cost = decimal.Round(value, 2);
            }
        }

        /// <summary>
        /// Worked out on every read from the current cost and quantity, so cost 2.50 with ordqty 4
        /// gives 10.00; there is no setter.
        /// </summary>
        public decimal ExtCost
        {
            get
            {
                decimal dblExtCost = cost;
                dblExtCost = cost * ordqty;
                return dblExtCost;
            }
        }

        public decimal LastCost
        {
            get
            {
                return lastcost;
            }
            set
            {
                lastcost = decimal.Round(value, 2);
            }
        }

        public decimal AvgCost
        {
            get
            {
                return avgcost;
            }
            set
            {
                avgcost = decimal.Round(value, 2);
            }
        }

        /// <summary>
        /// Unlike the cost properties, price is stored without rounding.
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }

        /// <summary>
        /// Exposes the sku field under this name; cPOAllocateTemp copies it as itemnumber.
        /// </summary>
        public string ItemNumber
        {
            get
            {
                return sku.Trim();
            }
            set
            {
                sku = value;
            }
        }

        public int AllocateCount
        {
            get
            {
                return allocatetable.Count;
            }
        }

        /// <summary>
        /// The new allocation carries only the group id and quantity; its item fields keep the
        /// defaults from that constructor.
        /// </summary>
        public void AllocateAdd(long aInvGroupId, long aOrdQty)
        {
            cPOAllocateTemp lAllocate = new cPOAllocateTemp(aInvGroupId, aOrdQty);
            allocatetable.Add(lAllocate);
        }

        /// <summary>
        /// The setter swaps in a whole list; its elements must be cPOAllocateTemp, or the casts in
        /// AllocateRetrieve and AllocatedTotal throw.
        /// </summary>
        public ArrayList AllocateTable
        {
            get { return allocatetable; }
            set { allocatetable = value; }
        }

        /// <summary>
        /// An index outside 0 to Count - 1 returns null instead of throwing.
        /// </summary>
        public cPOAllocateTemp AllocateRetrieve(int index)
        {
            if (index >= 0 && index < allocatetable.Count)
            {
                cPOAllocateTemp lAllocate = (cPOAllocateTemp)allocatetable[index];
                return lAllocate;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds up the OrdQty of every allocation; allocations of 3 and 5 give 8, and an empty list
        /// gives 0.
        /// </summary>
        public long AllocatedTotal
        {
            get
            {
                long lTotal = 0;
                for (int i = 0; i < allocatetable.Count; i++)
                {
                    lTotal = lTotal + ((cPOAllocateTemp)allocatetable[i]).OrdQty;
                }
                return lTotal;
            }
        }
    }

    /// <summary>
    /// One item's quantity for one inventory group, with item details copied for display.
    /// </summary>
    public class cPOAllocateTemp
    {
        private long invgroupid;
        private long ordqty;
        private long itemnum;
        private string itemnumber;
        private string description;
        private string size;
        private string attribute;
        private string displayname;
        private decimal cost;
        private decimal price;

        /// <summary>
        /// displayname is not set here and stays null.
        /// </summary>
        public cPOAllocateTemp(long aInvGroupId, long aOrdQty)
        {
            invgroupid = aInvGroupId;
            ordqty = aOrdQty;
            itemnum = 0;
            itemnumber = "";
            description = "";
            size = "";
            attribute = "";
            cost = 0;
            price = 0;
        }

        /// <summary>
        /// Item text comes through cPODetailTemp's getters, so it arrives already trimmed; the
        /// quantity starts at 0.
        /// </summary>
        public cPOAllocateTemp(Model.InvGroup aGroup, cPODetailTemp aItem)
        {
            invgroupid = aGroup.InvGroupId;
            displayname = aGroup.DisplayName;
            ordqty = 0;
            itemnum = aItem.ItemNum;
            itemnumber = aItem.ItemNumber;
            description = aItem.Description;
            size = aItem.Size;
            attribute = aItem.Attribute;
            cost = aItem.Cost;
            price = aItem.Price;
        }

        /// <summary>
        /// Copies the group id and name from an existing allocation, takes item values from the
        /// detail, and sets the given quantity.
        /// </summary>
        public cPOAllocateTemp(cPOAllocateTemp pAllocate, cPODetailTemp aItem, long pOrdQty)
        {
            invgroupid = pAllocate.invgroupid;
            displayname = pAllocate.displayname;
            ordqty = pOrdQty;
            itemnum = aItem.ItemNum;
            itemnumber = aItem.ItemNumber;
            description = aItem.Description;
            size = aItem.Size;
            attribute = aItem.Attribute;
            cost = aItem.Cost;
            price = aItem.Price;
        }

        public long InvGroupId
        {
            get
            {
                return invgroupid;
            }
            set
            {
                invgroupid = value;
            }
        }

        public long OrdQty
        {
            get
            {
                return ordqty;
            }
            set
            {
                ordqty = value;
            }
        }

        public long ItemNum
        {
            get
            {
                return itemnum;
            }
            set
            {
                itemnum = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public string Attribute
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
            }
        }

        public string InvGroupName
        {
            get
            {
                return displayname;
            }
            set
            {
                displayname = value;
            }
        }

        public decimal Cost
        {
            get
            {
                return cost;
            }
            set
            {
                cost = decimal.Round(value, 2);
            }
        }

        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }




    }

    public class cPOHeaderTemp
    {
        private long invgroupid;
        private long addressid;
        private long nextponum;
        private string locationid;
        private string vendorcode;

        /// <summary>
        /// The group needs at least one CompanyLocations entry, since the first one supplies the
        /// location id and the PO number base.
        /// </summary>
        public cPOHeaderTemp(Model.InvGroup aGroup, int count)
        {
            invgroupid = aGroup.InvGroupId;
            addressid = (long)aGroup.AddressId;
            nextponum = CreateNextPONum(aGroup, count);
            locationid = aGroup.CompanyLocations[0].LocationId;
            vendorcode = "";
        }

        public long ShipAddress
        {
            get
            {
                return addressid;
            }
            set
            {
                addressid = value;
            }
        }

        public long InvGroupId
        {
            get
            {
                return invgroupid;
            }
        }

        public string LocationId
        {
            get
            {
                return locationid;
            }
        }

        public long nextPONum
        {
            get
            {
                return nextponum;
            }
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

        /// <summary>
        /// Starts from CompanySettings.Default.mStartingPONumber and moves one past any PONum at or
        /// above the running value. With a start of 1000 and headers 998, 1005, 1002: 998 is
        /// skipped, 1005 raises the value to 1006, and 1002 is skipped, giving 1006.
        /// </summary>
        private long CreateNextPONum(Model.InvGroup aGroup, int offset)
        {
            long retVal = 0;
            //next PONumber is one past the highest existing PONumber of the group's first location,
            //or the starting PONumber if none is higher
            int offsetLocationIndex = 0;
            // Only the first location's headers are looked at, not those of other locations in the
            // group.
            int existingPOcntForTheGroup=aGroup.CompanyLocations[offsetLocationIndex].POHeaders.Count;
            long ponumBasedOnExistingPOs = CompanySettings.Default.mStartingPONumber;
            if(existingPOcntForTheGroup>0)
            {
                for (int i = 0; i < aGroup.CompanyLocations[offsetLocationIndex].POHeaders.Count; i++)
                {
                    if (aGroup.CompanyLocations[offsetLocationIndex].POHeaders[i].PONum >= ponumBasedOnExistingPOs)
                    {
                        ponumBasedOnExistingPOs = aGroup.CompanyLocations[offsetLocationIndex].POHeaders[i].PONum + 1;
                    }
                }
            }
            retVal = ponumBasedOnExistingPOs;
            
            return retVal;
        }

        

    }

    /// <summary>
    /// The PODetail constructor fills DetailId only, and the POHeader constructor fills HeaderId
    /// only, so the other id stays null or 0.
    /// </summary>
    public class cPoDetailSalesInfo
    {
        private decimal mMtdQty;
        private long mHeaderId;
        private Nullable<long> mDetailId;

        #region Constructors

        public cPoDetailSalesInfo()
        {
            DetailId = null;
            MtdQty = 0;
        }

        public cPoDetailSalesInfo(Model.PODetail pDetail, decimal mtdQty)
        {
            DetailId = pDetail.Id;
            MtdQty = mtdQty;
        }

        public cPoDetailSalesInfo(Model.POHeader pHeader, decimal mtdQty)
        {
            // DetailId is left at its default of null, which marks this as header-level info.
            HeaderId = pHeader.Id;
            MtdQty = mtdQty;
        } 

        #endregion

        #region Properties

        public Nullable<long> DetailId
        {
            get { return mDetailId; }
            set { mDetailId = value; }
        }

        public decimal MtdQty
        {
            get { return mMtdQty; }
            set { mMtdQty = value; }
        }

        public long HeaderId
        {
            get { return mHeaderId; }
            set { mHeaderId = value; }
        }
        #endregion
    }
}
