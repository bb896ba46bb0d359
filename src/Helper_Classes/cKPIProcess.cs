/*
 * Builds per-item sales KPI records for inventory reporting and derives ratios such as turn,
 * GMROI, sell-through and days of supply from their counters. cKPIprocessInvGroup lays out a
 * calendar of months going back to a cutoff, and each month holds one zeroed cKPIprocessDay per
 * calendar day for callers to fill. cKPIProcessAll loads active inventory through a
 * PersistenceManager. Its ProcessAllItems then sums each item's receipt detail quantities and
 * adjusted extended prices within the start–end range into a cKpiDataAll. cKpiData and cKpiDataAll
 * hold one item's counters and trimmed descriptive fields, and cKpiDataMonth adds cKpiData records
 * into monthly totals. Every derived ratio catches any exception and returns 0, so a zero divisor
 * yields 0 rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using AppHelper;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Calendar of months for one inventory group, ordered from the newest month to the oldest,
    /// plus a quantity that starts at zero. The three constructors differ only in whether the group
    /// id is set and in which month the walk back starts.
    /// </summary>
    class cKPIprocessInvGroup
    {
        /// <summary>
        /// Stays 0 when built through the cutoff-only constructor, because only the overloads
        /// taking pInvGroupId assign it.
        /// </summary>
        private long invgroupid;
        /// <summary>
        /// Holds cKPIprocessMonth instances, newest first; the setter lets callers swap in a whole
        /// new list.
        /// </summary>
        private ArrayList months;
        private int currentqty;

        /// <summary>
        /// Builds the month list without a group id. The walk starts on the last day of the
        /// previous month and steps back one month at a time while the date is still on or after
        /// pCutoff, so a cutoff later than that starting day leaves the list empty.
        /// </summary>
        public cKPIprocessInvGroup(DateTime pCutoff)
        {
            months = new ArrayList();

            DateTime processdate = DateTime.Today;
            // Subtracting today's day-of-month as a number of days lands on the last day of the
            // previous month: on the 15th, going back 15 days gives the final day of last month.
            // The current, incomplete month is therefore left out.
            var daypos = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            processdate = processdate.Subtract(daypos);
            cKPIprocessMonth processmonth;
            // The comparison uses the full DateTime, so a cutoff in the middle of a month includes
            // that month only if the walked date's day, at midnight, is not earlier than the
            // cutoff.
            while (processdate >= pCutoff)
            {
                processmonth = new cKPIprocessMonth(processdate);
                months.Add(processmonth);
                // cKPIprocessMonth reads only the year and month from this date, so the day
                // carried along matters only for the cutoff comparison.
                processdate = processdate.AddMonths(-1);
            }
            currentqty = 0;
        }
        /// <summary>
        /// Same walk as the cutoff-only constructor, but it also records the group id.
        /// </summary>
        public cKPIprocessInvGroup(long pInvGroupId, DateTime pCutoff)
        {
            invgroupid = pInvGroupId;
            months = new ArrayList();

            DateTime processdate = DateTime.Today;
            var daypos = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            processdate = processdate.Subtract(daypos);
            cKPIprocessMonth processmonth;
            while (processdate >= pCutoff)
            {
                processmonth = new cKPIprocessMonth(processdate);
                months.Add(processmonth);
                processdate = processdate.AddMonths(-1);
            }
            currentqty = 0;
        }
        /// <summary>
        /// Starts on the first day of the current month instead of the last day of the previous
        /// one, so the current month becomes the newest entry.
        /// </summary>
        public cKPIprocessInvGroup(long pInvGroupId, DateTime pCutoff, bool isBI)
        {
            invgroupid = pInvGroupId;
            months = new ArrayList();

            DateTime processdate = DateTime.Today;
            // Going back one day fewer than the day-of-month lands on the 1st: on the 15th, 14
            // days back gives the 1st of this month.
            var daypos = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0);
            processdate = processdate.Subtract(daypos);
            cKPIprocessMonth processmonth;
            // Because the walk starts on the 1st, a cutoff later than the 1st of the current month
            // leaves the list empty.
            while (processdate >= pCutoff)
            {
                processmonth = new cKPIprocessMonth(processdate);
                months.Add(processmonth);
                processdate = processdate.AddMonths(-1);
            }
            currentqty = 0;
        }
        public long InvGroupId{
            get { return invgroupid; }
        }
        /// <summary>
        /// Callers can replace the list; nothing here rebuilds it afterwards.
        /// </summary>
        public ArrayList Months
        {
            get { return months; }
            set { months = value; }
        }

        /// <summary>
        /// Set only by callers; the constructors leave it at zero and nothing in this class changes
        /// it.
        /// </summary>
        public int CurrentQty
        {
            get { return currentqty; }
            set { currentqty = value; }
        }
    }

    /// <summary>
    /// One calendar month, holding one cKPIprocessDay per day numbered from 1.
    /// </summary>
    class cKPIprocessMonth
    {
        private int month;
        private int year;
        private DateTime fulldate;
        private ArrayList days;

        /// <summary>
        /// Only the year and month of pFullDate decide how many days are created; FullDate keeps
        /// the date exactly as passed, day and time included.
        /// </summary>
        public cKPIprocessMonth(DateTime pFullDate)
        {
            fulldate = pFullDate;
            month = pFullDate.Month;
            year = pFullDate.Year;
            days = new ArrayList();

            // Starts on the 1st so that the roll-over into the next month marks the end of the
            // loop.
            DateTime thisdate = new DateTime(pFullDate.Year, pFullDate.Month, 1);
            // Each pass adds a day and moves thisdate one day forward, and the check at the top
            // stops once thisdate has rolled into the next month. For a 30-day month, passes 0 to
            // 29 add days 1 to 30 and leave thisdate on the 1st of the next month; pass 30 sees
            // the change and breaks. A 31-day month ends on the 31-pass limit instead.
            for (int i = 0; i < 31; i++)
            {
                if (thisdate.Month != pFullDate.Month)
                    break;
                thisdate = thisdate.AddDays(1);
                // Day numbers come from the loop counter, not from thisdate, so index i in Days
                // holds day i+1.
                cKPIprocessDay processday = new cKPIprocessDay(i + 1);
                days.Add(processday);
            }
        }

        public DateTime FullDate
        {
            get { return fulldate; }
        }
        public ArrayList Days
        {
            get { return days; }
            set { days = value; }
        }
    }

    /// <summary>
    /// Per-day counters for one day of a month, all starting at zero; callers accumulate into them
    /// through the setters.
    /// </summary>
    class cKPIprocessDay
    {
        private int day;
        private long soldqty;
        private long onhandchange;
        private decimal soldcost;
        private decimal soldprice;

        public cKPIprocessDay(int pDay)
        {
            day = pDay;
            soldqty = 0;
            onhandchange = 0;
            soldcost = 0;
            soldprice = 0;
        }

        public int Day
        {
            get { return day; }
        }
        public long SoldQty
        {
            get { return soldqty; }
            set { soldqty = value; }
        }
        public long OnHandChange
        {
            get { return onhandchange; }
            set { onhandchange = value; }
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
    }

    /// <summary>
    /// Loads active inventory once at construction, then builds one cKpiDataAll per item from its
    /// receipt details dated within mStart to mEnd.
    /// </summary>
    class cKPIProcessAll
    {
        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mInventory;
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Used as a scratch list: ProcessAllItems replaces its contents for each item in turn, so
        /// after the loop it holds only the last item's details.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<SODetail> mSoDetail;
        private EntityList<TransferDetail> mTransferDetail;
        /// <summary>
        /// ProcessAllItems returns this same list instance and clears it at the start of each call,
        /// so a result kept from an earlier call is emptied and refilled by the next one.
        /// </summary>
        private ArrayList mKpiData;
        private DateTime mStart;
        private DateTime mEnd;

        /// <summary>
        /// Order matters: ConfigureBindingSources must create the entity lists before LoadData
        /// calls ReplaceRange on them, or the calls would hit null fields. The inventory snapshot
        /// is taken here, so items added later appear only in a new instance.
        /// </summary>
        public cKPIProcessAll(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            mPersMgr = pPersMgr;
            mStart = pStart;
            mEnd = pEnd;

            ConfigureBindingSources();
            LoadData();

            mKpiData = new ArrayList();
        }
        /// <summary>
        /// Creates empty lists only; nothing is queried here.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInvGroup = new EntityList<InvGroup>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiveDetail = new EntityList<ReceivingDetail>();
            mSoDetail = new EntityList<SODetail>();
            mTransferDetail = new EntityList<TransferDetail>();
        }
        /// <summary>
        /// ProcessAllItems iterates the inventory loaded here; the group list is loaded alongside
        /// it.
        /// </summary>
        private void LoadData()
        {
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_Active(mPersMgr));
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }
        /// <summary>
        /// Builds, but does not run, a query for sales order detail rows of the current user's
        /// company whose OrderCompleteDate lies between mStart and mEnd, for one item number.
        /// </summary>
        private RdbQuery BuildSoDetailQuery(Inventory pItem)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SODetail));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("OrderCompleteDate", EntityQueryOp.Between, mStart, mEnd);
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItem.ItemNum);
            return query;
        }
        /// <summary>
        /// For each active item, fetches that item's receipt details within the range whose status
        /// is Active or Complete. It adds their Quantity into SoldQty and their ExtPriceAdj into
        /// SoldPrice. For example, lines with quantities 2 and 3 and adjusted prices 20 and 30 give
        /// SoldQty 5 and SoldPrice 50. SoldCost, on-hand and day counters stay zero, and each item
        /// costs one query.
        /// </summary>
        public ArrayList ProcessAllItems()
        {
            mKpiData.Clear();
            // The status filter is built once and reused for every item's query.
            ArrayList statuses = new ArrayList();
            statuses.Add((IDStatus.Active));
            statuses.Add((IDStatus.Complete));

            foreach (Model.Inventory item in mInventory)
            {
                // Every record is dated mStart, not by receipt date, so all records from one run
                // share the range's start date.
                cKpiDataAll kpidata = new cKpiDataAll(mStart, item);

                // ReplaceRange swaps out the previous item's details, so they never leak into this
                // item's sums.
                mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_ItemType(mPersMgr, item.ItemNum, mStart, mEnd, statuses));
                foreach (ReceiptDetail detail in mReceiptDetail)
                {
                    // Both sums are decimal in cKpiDataAll, so the entity values go through
                    // cConvert.ToDecimal before being added.
                    kpidata.SoldQty += cConvert.ToDecimal(detail.Quantity);
                    kpidata.SoldPrice += cConvert.ToDecimal(detail.ExtPriceAdj);
                }
                // An item with no matching receipt details still gets a record, with zero totals.
                mKpiData.Add(kpidata);
            }
            return mKpiData;
        }
    }

    /// <summary>
    /// One item's KPI figures for one date. It holds raw counters set by callers and trimmed
    /// descriptive fields copied from the Inventory entity at construction, and it computes ratios
    /// on each read. Sold quantity is a long here, unlike the decimal in cKpiDataAll.
    /// </summary>
    public class cKpiData
    {
        private DateTime date;
        private Inventory invitem;
        private long invgroupid;
        private long onhandchange;
        private long onhandendofmonth;
        private long dailyqtysum;
        private long daysinmonth;
        private long soldqty;
        private decimal soldcost;
        private decimal soldprice;
        private string sku;
        private string description;
        private string size;
        private string attribute;
        private string department;
        private string category;
        private string subcategory;
        private string vendor;
        private string categorycode;
        private string vendorcode;
        /// <summary>
        /// Nullable; stays null when the constructor does not read the category's department code.
        /// </summary>
        private long? departmentcode;

        /// <summary>
        /// The descriptive strings hold the values read at construction, so later edits to the
        /// entity do not show in Sku, Description and the others, while InvItem still refers to the
        /// entity itself. invgroupid stays 0 in this overload.
        /// </summary>
        public cKpiData(DateTime pDate, Inventory pItem)
        {
            date = pDate;
            invitem = pItem;
            onhandchange = 0;
            onhandendofmonth = 0;
            dailyqtysum = 0;
            daysinmonth = 0;
            soldqty = 0;
            soldcost = 0;
            soldprice = 0;
            sku = trimString(pItem.Sku);
            description = trimString(pItem.Description);
            size = trimString(pItem.Size);
            attribute = trimString(pItem.Attribute);
            department = trimString(pItem.DeptName);
            category = trimString(pItem.CategoryName);
            subcategory = trimString(pItem.SubCategoryName);
            vendor = trimString(pItem.VendorName);
            categorycode = pItem.CategoryCode;
            // The department code is read through the Categories navigation only when CategoryCode
            // differs from the empty string; a null CategoryCode also differs and takes this
            // branch.
            if (categorycode != "")
                departmentcode = pItem.Categories.DepartmentCode;
            vendorcode = pItem.VendorCode;
        }
        /// <summary>
        /// Same as the two-argument constructor, plus the group id.
        /// </summary>
        public cKpiData(DateTime pDate, Inventory pItem, long pInvGroupId)
        {
            date = pDate;
            invitem = pItem;
            invgroupid = pInvGroupId;
            onhandchange = 0;
            onhandendofmonth = 0;
            dailyqtysum = 0;
            daysinmonth = 0;
            soldqty = 0;
            soldcost = 0;
            soldprice = 0;
            sku = trimString(pItem.Sku);
            description = trimString(pItem.Description);
            size = trimString(pItem.Size);
            attribute = trimString(pItem.Attribute);
            department = trimString(pItem.DeptName);
            category = trimString(pItem.CategoryName);
            subcategory = trimString(pItem.SubCategoryName);
            vendor = trimString(pItem.VendorName);
            categorycode = pItem.CategoryCode;
            if (categorycode != "")
                departmentcode = pItem.Categories.DepartmentCode;
            vendorcode = pItem.VendorCode;
        }
        /// <summary>
        /// Trims leading and trailing white space. A null input makes Trim throw, and the catch
        /// turns that into an empty string, so fields filled through it are non-null after
        /// construction.
        /// </summary>
        private string trimString(string pInput)
        {
            string temp;
            try
            {
                temp = pInput.Trim();
            }catch{
                temp = "";
            }
            return temp;
        }
        public DateTime Date
        {
            get { return date; }
        }
        public Inventory InvItem
        {
            get { return invitem; }
        }
        public long InvGroupId
        {
            get { return invgroupid; }
        }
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
        public string SubCategory
        {
            get { return subcategory; }
            set { subcategory = value; }
        }
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }
        /// <summary>
        /// Integer division of DailyQtySum by DaysInMonth, which truncates: 100 over 30 days gives
        /// 3, not 3.33. With DaysInMonth at 0 the division throws, and the empty catch leaves 0.
        /// </summary>
        public long AverageDailyInventory
        {
            get{
                long value = 0;
                try
                {
                    value = dailyqtysum / daysinmonth; 
                }catch{
                }
                return value;
            }
        }
        /// <summary>
        /// SoldPrice minus SoldCost; the catch only comes into play on decimal overflow, giving 0.
        /// </summary>
        public decimal SoldMargin
        {
            get {
                decimal value = 0;
                try
                {
                    value = soldprice - soldcost;
                }
                catch { 
                }
                return value;
            }
        }
        /// <summary>
        /// Decimal division, so no truncation: a SoldCost of 600 over 30 days gives 20. Zero days
        /// throws DivideByZeroException, and the catch returns 0.
        /// </summary>
        public decimal AvgDailyCost
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldcost / daysinmonth;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// SoldQty times 12 over AverageDailyInventory. For example, SoldQty 30 with DailyQtySum
        /// 300 over 30 days gives an average of 10 and a turn of 360 / 10 = 36. When the truncated
        /// average is 0, say DailyQtySum 20 over 30 days, the decimal division throws and the
        /// result is 0.
        /// </summary>
        public decimal Turn
        {
            get {
                decimal value = 0;
                try
                {
                    value = soldqty * 12;
                    value /= AverageDailyInventory;
                }
                catch
                {
                    value = 0;
                }
                return value; 
            }
        }
        /// <summary>
        /// SoldMargin times 12 over AvgDailyCost. For example, a price of 1000 and a cost of 600
        /// over 30 days give a margin of 400 and a daily cost of 20, so 4800 / 20 = 240. A zero
        /// cost or zero day count gives 0.
        /// </summary>
        public decimal GMROI
        {
            get {
                decimal value = 0;
                try
                {
                    value = SoldMargin * 12;
                    value /= AvgDailyCost;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// On-hand at month end plus the quantity sold, divided by the quantity sold: 40 on hand
        /// and 10 sold give 50 / 10 = 5. The sum is added as a long before it becomes decimal, and
        /// a zero SoldQty yields 0.
        /// </summary>
        public decimal StockSalesRatio
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value /= soldqty;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Share of the available units that sold, as a percentage: 10 sold with 40 left gives 10 /
        /// 50 = 0.2, then 20. When both are zero the division throws and the result is 0.
        /// </summary>
        public decimal SellThruPerc
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value = soldqty / value;
                    value *= 100;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// First the daily sales rate, with the cast keeping fractions (30 sold over 30 days is 1
        /// per day), then end-of-month on-hand divided by that rate (45 on hand gives 45 days). A
        /// zero sold quantity or zero day count yields 0.
        /// </summary>
        public decimal DaysOfSupply
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = (decimal)soldqty / daysinmonth;
                    value = onhandendofmonth / value;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
    }

    /// <summary>
    /// Monthly totals over cKpiData records. Each add method appends a record and adds its counters
    /// into this object's fields, and the ratios apply the same formulas as cKpiData to those
    /// totals.
    /// </summary>
    public class cKpiDataMonth
    {
        private DateTime date;
        /// <summary>
        /// InvItems_AddItem fills this ArrayList and Items_AddItem fills the typed list below. Both
        /// feed the same totals, so adding one record through both methods counts it twice.
        /// </summary>
        private ArrayList invitems;
        private List<cKpiData> items;
        private long onhandchange;
        private long onhandendofmonth;
        private long dailyqtysum;
        private long daysinmonth;
        private long soldqty;
        private decimal soldcost;
        private decimal soldprice;

        public cKpiDataMonth(DateTime pDate)
        {
            date = pDate;
            invitems = new ArrayList();
            items = new List<cKpiData>();
            onhandchange = 0;
            onhandendofmonth = 0;
            dailyqtysum = 0;
            daysinmonth = 0;
            soldqty = 0;
            soldcost = 0;
            soldprice = 0;
        }
        /// <summary>
        /// Replacing the list through this setter leaves the totals unchanged; they move only
        /// through the add methods or their own setters.
        /// </summary>
        public ArrayList InvItems
        {
            get { return invitems; }
            set { invitems = value; }
        }
        /// <summary>
        /// Adds the record's counters into the month totals. For example, two records with
        /// DailyQtySum 100 and 200, each with 30 days, give dailyqtysum 300 and daysinmonth 30, so
        /// AverageDailyInventory is 10.
        /// </summary>
        public void InvItems_AddItem(cKpiData pData)
        {
            invitems.Add(pData);
            onhandchange += pData.OnHandChange;
            onhandendofmonth += pData.OnHandEndOfMonth;
            dailyqtysum += pData.DailyQtySum;
            // Assigned rather than added, so the month keeps the day count of the most recently
            // added record, and every ratio that divides by days uses that value.
            daysinmonth = pData.DaysInMonth;
            soldqty += pData.SoldQty;
            soldcost += pData.SoldCost;
            soldprice += pData.SoldPrice;
        }
        public List<cKpiData> Items
        {
            get { return items; }
            set { items = value; }
        }
        /// <summary>
        /// Same bookkeeping as InvItems_AddItem, storing the record in the typed list instead.
        /// </summary>
        public void Items_AddItem(cKpiData pData)
        {
            items.Add(pData);
            onhandchange += pData.OnHandChange;
            onhandendofmonth += pData.OnHandEndOfMonth;
            dailyqtysum += pData.DailyQtySum;
            daysinmonth = pData.DaysInMonth;
            soldqty += pData.SoldQty;
            soldcost += pData.SoldCost;
            soldprice += pData.SoldPrice;
        }
        public DateTime Date
        {
            get { return date; }
        }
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
        /// <summary>
        /// Truncating integer division of the summed DailyQtySum by the last record's day count;
        /// zero days gives 0.
        /// </summary>
        public long AverageDailyInventory
        {
            get
            {
                long value = 0;
                try
                {
                    value = dailyqtysum / daysinmonth;
                }
                catch
                {
                }
                return value;
            }
        }
        public decimal SoldMargin
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldprice - soldcost;
                }
                catch
                {
                }
                return value;
            }
        }
        public decimal AvgDailyCost
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldcost / daysinmonth;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Uses the truncated AverageDailyInventory of the totals, so a total average that rounds
        /// down to 0 gives a turn of 0.
        /// </summary>
        public decimal Turn
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldqty * 12;
                    value /= AverageDailyInventory;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Margin and daily cost both come from the summed price and cost, with the day count taken
        /// from the last added record.
        /// </summary>
        public decimal GMROI
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = SoldMargin * 12;
                    value /= AvgDailyCost;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// A month with no sold units overall gives 0 rather than an error.
        /// </summary>
        public decimal StockSalesRatio
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value /= soldqty;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        public decimal SellThruPerc
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value = soldqty / value;
                    value *= 100;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        public decimal DaysOfSupply
        {
            get
            {
                decimal value = 0;
                try
                {
                    // The cast to decimal keeps the fractional daily rate; without it, 20 sold
                    // over 30 days would become 0.
                    value = (decimal)soldqty / daysinmonth;
                    value = onhandendofmonth / value;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
    }

    /// <summary>
    /// Holds a date plus the department name and category description of a Categories entity,
    /// trimmed at construction, with an empty item list.
    /// </summary>
    public class cKpiDataCategory
    {
        private DateTime date;
        private string department;
        private string category;
        private ArrayList invitems;

        public cKpiDataCategory(DateTime pDate, Categories pCategory)
        {
            date = pDate;
            department = trimString(pCategory.DepartmentName);
            category = trimString(pCategory.Description);
            invitems = new ArrayList();
        }
        /// <summary>
        /// Null input gives an empty string through the caught exception, as in cKpiData.
        /// </summary>
        private string trimString(string pInput)
        {
            string temp;
            try
            {
                temp = pInput.Trim();
            }
            catch
            {
                temp = "";
            }
            return temp;
        }
    }
    /// <summary>
    /// Same layout and ratios as cKpiData, but the sold quantity is decimal, so fractional receipt
    /// quantities summed by cKPIProcessAll are kept. The item's company-level on-hand, on-order and
    /// average cost are also captured at construction.
    /// </summary>
    public class cKpiDataAll
    {
        private DateTime date;
        private Inventory invitem;
        private long invgroupid;
        /// <summary>
        /// Filled only by the two-argument constructor, from CompanyQty, CompanyOnOrderQty and
        /// CompanyInvAvgCost; the group-id overload leaves them at 0.
        /// </summary>
        private decimal onhand;
        private decimal onorder;
        private decimal avgcost;
        private long onhandchange;
        private long onhandendofmonth;
        private long dailyqtysum;
        private long daysinmonth;
        /// <summary>
        /// Decimal, unlike cKpiData, so ProcessAllItems can add converted receipt quantities
        /// directly.
        /// </summary>
        private decimal soldqty;
        private decimal soldcost;
        private decimal soldprice;
        private string sku;
        private string description;
        private string size;
        private string attribute;
        private string department;
        private string category;
        private string subcategory;
        private string vendor;
        private string categorycode;
        private string vendorcode;
        private long? departmentcode;

        public cKpiDataAll(DateTime pDate, Inventory pItem)
        {
            date = pDate;
            invitem = pItem;
            onhandchange = 0;
            onhandendofmonth = 0;
            dailyqtysum = 0;
            daysinmonth = 0;
            soldqty = 0;
            soldcost = 0;
            soldprice = 0;
            // Values are read once from the entity when the record is built and do not follow
            // later changes to it.
            onhand = pItem.CompanyQty;
            onorder = pItem.CompanyOnOrderQty;
            avgcost = pItem.CompanyInvAvgCost;
            sku = trimString(pItem.Sku);
            description = trimString(pItem.Description);
            size = trimString(pItem.Size);
            attribute = trimString(pItem.Attribute);
            department = trimString(pItem.DeptName);
            category = trimString(pItem.CategoryName);
            subcategory = trimString(pItem.SubCategoryName);
            vendor = trimString(pItem.VendorName);
            categorycode = pItem.CategoryCode;
            if (categorycode != "")
                departmentcode = pItem.Categories.DepartmentCode;
            vendorcode = pItem.VendorCode;
        }
        /// <summary>
        /// Sets the group id but does not read the company on-hand, on-order or average cost.
        /// </summary>
        public cKpiDataAll(DateTime pDate, Inventory pItem, long pInvGroupId)
        {
            date = pDate;
            invitem = pItem;
            invgroupid = pInvGroupId;
            onhandchange = 0;
            onhandendofmonth = 0;
            dailyqtysum = 0;
            daysinmonth = 0;
            soldqty = 0;
            soldcost = 0;
            soldprice = 0;
            sku = trimString(pItem.Sku);
            description = trimString(pItem.Description);
            size = trimString(pItem.Size);
            attribute = trimString(pItem.Attribute);
            department = trimString(pItem.DeptName);
            category = trimString(pItem.CategoryName);
            subcategory = trimString(pItem.SubCategoryName);
            vendor = trimString(pItem.VendorName);
            categorycode = pItem.CategoryCode;
            if (categorycode != "")
                departmentcode = pItem.Categories.DepartmentCode;
            vendorcode = pItem.VendorCode;
        }
        /// <summary>
        /// Same null-to-empty rule as the other trimString copies.
        /// </summary>
        private string trimString(string pInput)
        {
            string temp;
            try
            {
                temp = pInput.Trim();
            }
            catch
            {
                temp = "";
            }
            return temp;
        }
        public DateTime Date
        {
            get { return date; }
        }
        public Inventory InvItem
        {
            get { return invitem; }
        }
        public long InvGroupId
        {
            get { return invgroupid; }
        }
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
        public decimal SoldQty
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
        public string SubCategory
        {
            get { return subcategory; }
            set { subcategory = value; }
        }
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }
        /// <summary>
        /// Truncating integer division; zero days gives 0 through the empty catch.
        /// </summary>
        public long AverageDailyInventory
        {
            get
            {
                long value = 0;
                try
                {
                    value = dailyqtysum / daysinmonth;
                }
                catch
                {
                }
                return value;
            }
        }
        public decimal SoldMargin
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldprice - soldcost;
                }
                catch
                {
                }
                return value;
            }
        }
        public decimal AvgDailyCost
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldcost / daysinmonth;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// SoldQty is already decimal, so the product keeps fractions; the divisor is still the
        /// truncated AverageDailyInventory, and a divisor of 0 gives 0.
        /// </summary>
        public decimal Turn
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldqty * 12;
                    value /= AverageDailyInventory;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Same formula as cKpiData: with a margin of 400 and a daily cost of 20, 4800 / 20 = 240.
        /// </summary>
        public decimal GMROI
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = SoldMargin * 12;
                    value /= AvgDailyCost;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Adding the long on-hand figure to the decimal sold quantity promotes the sum to decimal
        /// before dividing.
        /// </summary>
        public decimal StockSalesRatio
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value /= soldqty;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// Both operands are decimal here: 10 sold and 40 on hand give 10 / 50 × 100 = 20.
        /// </summary>
        public decimal SellThruPerc
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = onhandendofmonth + soldqty;
                    value = soldqty / value;
                    value *= 100;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
        /// <summary>
        /// No cast is needed because soldqty is decimal, so the daily rate keeps fractions; zero
        /// sold or zero days yields 0.
        /// </summary>
        public decimal DaysOfSupply
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = soldqty / daysinmonth;
                    value = onhandendofmonth / value;
                }
                catch
                {
                    value = 0;
                }
                return value;
            }
        }
    }
}
