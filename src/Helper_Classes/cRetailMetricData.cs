/*
 * Aggregates sales, receiving and inventory-audit figures for one item and InvGroupId into a
 * single row of retail metrics. A constructor seeds the row, either from an inventory item alone
 * or from a first receipt detail. The receipt-detail constructors also look up on-hand quantities
 * from audit records and the on-order quantity through the persistence manager, and the dated ones
 * also look up a first receiving date. Further receipt and receiving details are folded in through
 * the two Update overloads, which accumulate quantities and prices and track the latest and
 * earliest dates. Calculated properties then derive margins, markdowns, sell-through, turn and
 * weeks of supply from the totals, and return zero or an empty string when a value cannot be read
 * or a divisor is zero. Weeks run Sunday to Saturday, as fixed by GetWeekStart.
 */
using System;
using System.Collections.Generic;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes {
    public class cRetailMetricData {
        /// <summary>
        /// Item whose descriptive and cost fields feed the read-only properties further down; those
        /// properties catch the exception when it is null and return a default instead.
        /// </summary>
        Inventory inventory;

        /// <summary>
        /// Running totals of quantity sold, original unit price times quantity, and actual extended
        /// price; Update(ReceiptDetail) adds to all three for each further sale.
        /// </summary>
        decimal quantity;
        decimal origextprice;
        decimal extprice;
        /// <summary>
        /// onhand takes QtyNew of the latest audit record in the window and beginonhand takes
        /// QtyOld of the earliest; both stay zero when no audit record matches.
        /// </summary>
        decimal onhand;
        decimal onorder;
        decimal beginonhand;
        decimal qtyreceived;
        /// <summary>
        /// Quantity sold per week bucket, matched to weekstart1 to weekstart4 by the Sunday that
        /// starts the sale's week.
        /// </summary>
        decimal qtyweek1;
        decimal qtyweek2;
        decimal qtyweek3;
        decimal qtyweek4;

        DateTime lastreceiptdate;
        /// <summary>
        /// Sunday midnights starting consecutive weeks, oldest first; only the dated constructors
        /// set all four, the two-argument constructor sets just weekstart1, and the item-only
        /// constructor leaves them at DateTime.MinValue.
        /// </summary>
        DateTime weekstart1;
        DateTime weekstart2;
        DateTime weekstart3;
        DateTime weekstart4;
        /// <summary>
        /// These stay null until a markdown sale or a receiving detail sets them; the matching
        /// Short properties render null as an empty string.
        /// </summary>
        DateTime? lastmarkdowndate;
        DateTime? lastreceivedate;
        DateTime? firstreceivedate;

        string lastreceiptnum;
        string storename;
        string styledescription;

        long? invgroupid;

        /// <summary>
        /// Elapsed times of the lookups in the dated constructors, with invQtyCount holding how
        /// many audit records fell in the window; all remain zero when no store-quantity row is
        /// found.
        /// </summary>
        public TimeSpan timeSpan1;
        public TimeSpan timeSpan2;
        public TimeSpan timeSpan3;
        public long invQtyCount;

        /// <summary>
        /// Seeds an empty row for an item: totals start at zero, and dates and week starts start at
        /// DateTime.MinValue. A first Update(ReceiptDetail) with a real sale date therefore
        /// replaces lastreceiptdate and, finding no week start to match, books its quantity in week
        /// 4.
        /// </summary>
        public cRetailMetricData(Inventory pItem) {
            inventory = pItem;
            quantity = 0;
            origextprice = 0;
            extprice = 0;
        }
        /// <summary>
        /// Seeds the row from one sale and reads on-hand and on-order figures for that sale's own
        /// week. Order matters here: inventory must be set before ItemNum is read and weekstart1
        /// before WeekEnd, because both properties derive from those fields.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail) {
            #region //Define Values
            inventory = pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            // The original extended price is rebuilt as unit OrigPrice times quantity, while
            // extprice is taken as stored; e.g. OrigPrice 20 and Quantity 2 give 40, to set
            // against an ExtPrice of, say, 30.
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
            lastreceiptnum = pDetail.ReceiptNumFull;
            invgroupid = pDetail.InvGroupId;
            storename = pDetail.StoreName;
            styledescription = pDetail.Inventory.StyleDescription;
            // Only the sale's own week is set here, and this first quantity goes into no week
            // bucket; weekstart2 to weekstart4 stay at DateTime.MinValue, so a later Update for
            // any other week falls through to week 4.
            weekstart1 = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
            #endregion //Define Values
            #region //On Hand
            EntityList<InvQtyAudit> auditList = new EntityList<InvQtyAudit>();
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("InvGroupId", EntityQueryOp.EQ, invgroupid);
            query.AddClause("ItemNum", EntityQueryOp.EQ, ItemNum);
            // The window runs from Sunday midnight of the sale week to WeekEnd, one millisecond
            // before the next Sunday.
            query.AddClause("TimeStamp", EntityQueryOp.Between, new object[] { weekstart1, WeekEnd });
            // CacheOnly restricts the query to InvQtyAudit entities already held in the
            // persistence manager's cache.
            auditList.ReplaceRange(pPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.CacheOnly));
            if (auditList.Count > 0) {
                // Sorting ascending puts the earliest audit first for the opening quantity, then
                // sorting descending brings the latest first for the closing quantity; each read
                // has to follow its own sort.
                auditList.ApplySort("TimeStamp", System.ComponentModel.ListSortDirection.Ascending, false);
                BeginOnHand = cConvert.ToDecimal(auditList[0].QtyOld);
                auditList.ApplySort("TimeStamp", System.ComponentModel.ListSortDirection.Descending, false);
                onhand = cConvert.ToDecimal(auditList[0].QtyNew);
            }
            #endregion //On Hand
            #region //On Order
            EntityList<InvStoreQuantity> invStoreQtyList = new EntityList<InvStoreQuantity>();
            // Only the first matching store-quantity row is used, and onorder stays zero when none
            // is found.
            invStoreQtyList.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (invStoreQtyList.Count > 0) {
                onorder = cConvert.ToDecimal(invStoreQtyList[0].OnOrderQty);
            }
            #endregion //On Order
        }
        /// <summary>
        /// Seeds the row from one sale and lays out four weeks, the last one containing pEndDate;
        /// the audit and receiving lookups run only when a store-quantity row exists for the item
        /// and group.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pEndDate) {
            #region //Define Values
            timeSpan1 = new TimeSpan();
            timeSpan2 = new TimeSpan();
            timeSpan3 = new TimeSpan();
            invQtyCount = 0;
            inventory = pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
            lastreceiptnum = pDetail.ReceiptNumFull;
            invgroupid = pDetail.InvGroupId;
            storename = pDetail.StoreName;
            styledescription = pDetail.Inventory.StyleDescription;
            // Each start steps back seven more days before snapping to Sunday; for a Wednesday end
            // date, weekstart4 is the Sunday three days earlier and weekstart1 the Sunday 21 days
            // before that.
            weekstart4 = GetWeekStart(pEndDate);
            weekstart3 = GetWeekStart(pEndDate.AddDays(-7));
            weekstart2 = GetWeekStart(pEndDate.AddDays(-14));
            weekstart1 = GetWeekStart(pEndDate.AddDays(-21));
            qtyweek1 = 0;
            qtyweek2 = 0;
            qtyweek3 = 0;
            qtyweek4 = 0;
            // The week starts are seven days apart, so at most one of these tests matches; a sale
            // outside the four weeks still counts in quantity but lands in no week bucket.
            DateTime ssPeriod = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
            if (ssPeriod == weekstart1) { qtyweek1 += cConvert.ToDecimal( pDetail.Quantity); }
            if (ssPeriod == weekstart2) { qtyweek2 += cConvert.ToDecimal( pDetail.Quantity); }
            if (ssPeriod == weekstart3) { qtyweek3 += cConvert.ToDecimal( pDetail.Quantity); }
            if (ssPeriod == weekstart4) { qtyweek4 += cConvert.ToDecimal( pDetail.Quantity); }
            #endregion //Define Values
            #region //Store Item
            EntityList<InvStoreQuantity> invStoreQtyList = new EntityList<InvStoreQuantity>();
            invStoreQtyList.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            // Everything inside depends on this row: without it onorder, the on-hand figures,
            // invQtyCount and firstreceivedate all keep their defaults.
            if (invStoreQtyList.Count > 0) {
                onorder = cConvert.ToDecimal( invStoreQtyList[0].OnOrderQty);
                #region //On Hand
                // Wall-clock timings around each lookup only feed the public timeSpan fields and
                // affect no metric.
                DateTime startTime = DateTime.Now;
                EntityList<InvQtyAudit> auditList = new EntityList<InvQtyAudit>();
                // Audit records are fetched by the store-quantity row's Id from weekstart1 to
                // WeekEnd; since WeekEnd derives from weekstart1 alone, this window is the oldest
                // of the four weeks.
                auditList.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, invStoreQtyList[0].Id, weekstart1, WeekEnd));
                timeSpan1 = DateTime.Now.Subtract(startTime);
                DateTime startTime2 = DateTime.Now;
                if (auditList.Count > 0) {
                    auditList.ApplySort("TimeStamp", System.ComponentModel.ListSortDirection.Ascending, false);
                    BeginOnHand = cConvert.ToDecimal( auditList[0].QtyOld);
                    auditList.ApplySort("TimeStamp", System.ComponentModel.ListSortDirection.Descending, false);
                    onhand = cConvert.ToDecimal( auditList[0].QtyNew);
                }
                timeSpan2 = DateTime.Now.Subtract(startTime2);
                // When no record fell in the window this is zero and BeginOnHand and onhand stay
                // zero as well.
                invQtyCount = auditList.Count;
                #endregion //On Hand
                #region //Receiption Date
                DateTime startTime3 = DateTime.Now;
                EntityList<ReceivingDetail> receivingList = new EntityList<ReceivingDetail>();
                receivingList.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivingList.Count > 0) {
                    // Takes whichever receiving row the helper returns first; a later
                    // Update(ReceivingDetail) can still replace it with an earlier date.
                    firstreceivedate = receivingList[0].ReceiveDateTime;
                }
                timeSpan3 = DateTime.Now.Subtract(startTime3);
                #endregion //Receiption Date
            }
            #endregion //Store Item
        }
        /// <summary>
        /// Works like the dated constructor above, except that on-hand figures come from filtering
        /// the caller's audit list in memory instead of from a query.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pEndDate, EntityList<InvQtyAudit> pAuditList) {
            #region //Define Values
            timeSpan1 = new TimeSpan();
            timeSpan2 = new TimeSpan();
            timeSpan3 = new TimeSpan();
            invQtyCount = 0;
            inventory = pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
            lastreceiptnum = pDetail.ReceiptNumFull;
            invgroupid = pDetail.InvGroupId;
            storename = pDetail.StoreName;
            styledescription = pDetail.Inventory.StyleDescription;
            weekstart4 = GetWeekStart(pEndDate);
            weekstart3 = GetWeekStart(pEndDate.AddDays(-7));
            weekstart2 = GetWeekStart(pEndDate.AddDays(-14));
            weekstart1 = GetWeekStart(pEndDate.AddDays(-21));
            qtyweek1 = 0;
            qtyweek2 = 0;
            qtyweek3 = 0;
            qtyweek4 = 0;
            DateTime ssPeriod = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
            if (ssPeriod == weekstart1) { qtyweek1 += cConvert.ToDecimal(pDetail.Quantity); }
            if (ssPeriod == weekstart2) { qtyweek2 += cConvert.ToDecimal(pDetail.Quantity); }
            if (ssPeriod == weekstart3) { qtyweek3 += cConvert.ToDecimal(pDetail.Quantity); }
            if (ssPeriod == weekstart4) { qtyweek4 += cConvert.ToDecimal(pDetail.Quantity); }
            #endregion //Define Values
            #region //Store Item
            EntityList<InvStoreQuantity> invStoreQtyList = new EntityList<InvStoreQuantity>();
            invStoreQtyList.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (invStoreQtyList.Count > 0) {
                onorder = cConvert.ToDecimal(invStoreQtyList[0].OnOrderQty);
                //Audit entries of this store item within the period
                DateTime startTime = DateTime.Now;
                DateTime startTime2 = DateTime.Now;
                // Keeps records of this store-quantity row whose ModifyDate lies from weekstart1
                // to WeekEnd inclusive; unlike the other constructors, it tests ModifyDate rather
                // than TimeStamp.
                Predicate<InvQtyAudit> pred = p =>
                    (p.InvQtyId == invStoreQtyList[0].Id
                     && p.ModifyDate.Value >= weekstart1
                     && p.ModifyDate.Value <= WeekEnd);
                // FindAll keeps pAuditList's order and nothing is sorted here, so the first and
                // last matches give the opening and closing quantities only when the caller passes
                // the list in ascending time order.
                List<InvQtyAudit> auditList = pAuditList.FindAll(pred);
                if (auditList.Count > 0) {
                    BeginOnHand = cConvert.ToDecimal(auditList[0].QtyOld);
                    onhand = cConvert.ToDecimal(auditList[auditList.Count - 1].QtyNew);
                }
                // timeSpan2 here covers only the in-memory filtering, and timeSpan1 stays zero
                // because no audit query runs.
                timeSpan2 = DateTime.Now.Subtract(startTime2);
                invQtyCount = auditList.Count;
                DateTime startTime3 = DateTime.Now;
                EntityList<ReceivingDetail> receivingList = new EntityList<ReceivingDetail>();
                receivingList.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivingList.Count > 0) {
                    firstreceivedate = receivingList[0].ReceiveDateTime;
                }
                timeSpan3 = DateTime.Now.Subtract(startTime3);
            }
            #endregion //Store Item
        }
        #region //Functions
        /// <summary>
        /// Returns midnight of the Sunday on or before aDate by subtracting the weekday's distance
        /// from Sunday; e.g. a Thursday at 09:15 moves back 4 days to Sunday and then loses its
        /// time. Every week bucket and window in the class is keyed by these values and compared by
        /// exact equality.
        /// </summary>
        private DateTime GetWeekStart(DateTime aDate) {
            switch (aDate.DayOfWeek) {
                case DayOfWeek.Friday:
                    aDate = aDate.AddDays(-5);
                    break;
                case DayOfWeek.Monday:
                    aDate = aDate.AddDays(-1);
                    break;
                case DayOfWeek.Saturday:
                    aDate = aDate.AddDays(-6);
                    break;
                case DayOfWeek.Sunday:
                    break;
                case DayOfWeek.Thursday:
                    aDate = aDate.AddDays(-4);
                    break;
                case DayOfWeek.Tuesday:
                    aDate = aDate.AddDays(-2);
                    break;
                case DayOfWeek.Wednesday:
                    aDate = aDate.AddDays(-3);
                    break;
            }
            // Rebuilding from year, month and day drops the time of day, so two dates in the same
            // week give equal results; Kind of the result is unspecified.
            aDate = new DateTime(aDate.Year, aDate.Month, aDate.Day);
            return aDate;
        }
        /// <summary>
        /// Folds one further sale into the totals. Unlike the constructors, the week tests form an
        /// else-if chain whose final else books any sale outside the four weeks into week 4, so
        /// every quantity passed through Update lands in exactly one bucket.
        /// </summary>
        public void Update(ReceiptDetail pDetail) {
            { //Update quantity and Ext Price
                DateTime ssPeriod = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
                if (ssPeriod == weekstart1) { qtyweek1 += cConvert.ToDecimal(pDetail.Quantity); }
                else if (ssPeriod == weekstart2) { qtyweek2 += cConvert.ToDecimal(pDetail.Quantity); }
                else if (ssPeriod == weekstart3) { qtyweek3 += cConvert.ToDecimal(pDetail.Quantity); }
                else if (ssPeriod == weekstart4) { qtyweek4 += cConvert.ToDecimal(pDetail.Quantity); }
                else { qtyweek4 += cConvert.ToDecimal(pDetail.Quantity); }
                quantity += cConvert.ToDecimal(pDetail.Quantity);
                decimal periodprice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
                origextprice += periodprice;
                extprice += cConvert.ToDecimal(pDetail.ExtPrice);
                // Only a strictly later sale replaces the last receipt date and number; a sale at
                // the same instant keeps the receipt number seen earlier.
                if (pDetail.SaleDate > lastreceiptdate) {
                    lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
                    lastreceiptnum = pDetail.ReceiptNumFull;
                }
                // A sale counts as a markdown when its ExtPrice differs in either direction from
                // OrigPrice times Quantity; e.g. 2 units at 20 sold for 30 differ by 10, so the
                // sale date becomes lastmarkdowndate if it is later than the current one.
                if ((periodprice - cConvert.ToDecimal(pDetail.ExtPrice)) != 0) {
                    if (cConvert.ToDateTime(pDetail.SaleDate) > cConvert.ToDateTime(lastmarkdowndate)) {
                        lastmarkdowndate = pDetail.SaleDate;
                    }
                }
            }
        }
        /// <summary>
        /// Folds one receiving record in: its quantity adds to qtyreceived, lastreceivedate keeps
        /// the latest ReceiveDateTime, and firstreceivedate keeps the earliest, set outright while
        /// it is still null.
        /// </summary>
        public void Update(ReceivingDetail pDetail) {
            qtyreceived += cConvert.ToDecimal(pDetail.Quantity);
            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(lastreceivedate)) {
                lastreceivedate = pDetail.ReceiveDateTime;
            }
            if (firstreceivedate == null) {
                firstreceivedate = pDetail.ReceiveDateTime;
            }
            else if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(firstreceivedate)) {
                firstreceivedate = pDetail.ReceiveDateTime;
            }
        }
        #endregion //Functions
        //Properties
        #region //Properties Private
        public decimal Quantity {
            get { return quantity; }
            set { quantity = value; }
        }
        public decimal OrigExtPrice {
            get { return origextprice; }
            set { origextprice = value; }
        }
        public decimal ExtPrice {
            get { return extprice; }
            set { extprice = value; }
        }
        public decimal OnHand {
            get { return onhand; }
            set { onhand = value; }
        }
        public decimal OnOrder {
            get { return onorder; }
            set { onorder = value; }
        }
        public decimal BeginOnHand {
            get { return beginonhand; }
            set { beginonhand = value; }
        }
        public decimal QtyWeek1 {
            get { return qtyweek1; }
            set { qtyweek1 = value; }
        }
        public decimal QtyWeek2 {
            get { return qtyweek2; }
            set { qtyweek2 = value; }
        }
        public decimal QtyWeek3 {
            get { return qtyweek3; }
            set { qtyweek3 = value; }
        }
        public decimal QtyWeek4 {
            get { return qtyweek4; }
            set { qtyweek4 = value; }
        }
        public decimal QtyReceived {
            // Whole-number totals come back rounded to zero decimals, so they carry no trailing
            // scale: 12.000 returns as 12. A fractional total such as 12.5 differs from its
            // rounded value and is returned unchanged.
            get { decimal qty = decimal.Round(qtyreceived, 0); qty = qtyreceived - qty; if (qty == 0) { return decimal.Round(qtyreceived, 0); } else { return qtyreceived; } }
            set { qtyreceived = value; }
        }
        public DateTime LastReceiptDate {
            get { return lastreceiptdate; }
            set { lastreceiptdate = value; }
        }
        public DateTime WeekStart1 {
            get { return weekstart1; }
            set { weekstart1 = value; }
        }
        public DateTime WeekStart2 {
            get { return weekstart2; }
            set { weekstart2 = value; }
        }
        public DateTime WeekStart3 {
            get { return weekstart3; }
            set { weekstart3 = value; }
        }
        public DateTime WeekStart4 {
            get { return weekstart4; }
            set { weekstart4 = value; }
        }
        public DateTime? LastMarkdownDate {
            get { return lastmarkdowndate; }
            set { lastmarkdowndate = value; }
        }
        public DateTime? LastReceiveDate {
            get { return lastreceivedate; }
            set { lastreceivedate = value; }
        }
        public DateTime? FirstReceiveDate {
            get { return firstreceivedate; }
            set { firstreceivedate = value; }
        }
        public string LastReceiptNum {
            get { return lastreceiptnum; }
            set { lastreceiptnum = value; }
        }
        public string StoreName {
            get { return storename; }
            set { storename = value; }
        }
        public string StyleDescription {
            get { return styledescription; }
            set { styledescription = value; }
        }
        public string LastReceiptDateShort {
            get { return lastreceiptdate.ToShortDateString(); }
        }
        public string LastMarkdownDateShort {
            get {
                string date = "";
                // Value throws when lastmarkdowndate is null, and the catch turns that into an
                // empty string; the two properties below do the same for their dates.
                try { date = lastmarkdowndate.Value.ToShortDateString(); }
                catch { }
                return date;
            }
        }
        public string LastReceiveDateShort {
            get {
                string date = "";
                try { date = lastreceivedate.Value.ToShortDateString(); }
                catch { }
                return date;
            }
        }
        public string FirstReceiveDateShort {
            get {
                string date = "";
                try { date = firstreceivedate.Value.ToShortDateString(); }
                catch { }
                return date;
            }
        }
        public long? InvGroupId {
            get { return invgroupid; }
            set { invgroupid = value; }
        }
        #endregion //Properties Private
        #region //Properties Power
        /// <summary>
        /// Returns 0 when inventory is null, because the dereference throws and is caught; the
        /// constructors use this value as a lookup key.
        /// </summary>
        public long ItemNum {
            get {
                long value = 0;
                try { value = inventory.ItemNum; }
                catch { }
                return value;
            }
        }
        public string SkuDescription {
            get {
                string value = "";
                // Sku and Description are each trimmed and joined by one space; if either is null
                // the Trim throws and the whole value is an empty string, never a partial one.
                try { value = inventory.Sku.Trim() + " " + inventory.Description.Trim(); }
                catch { }
                return value;
            }
        }
        /// <summary>
        /// Like the other inventory-backed strings that follow, this returns the trimmed field, or
        /// an empty string when inventory or the field is null.
        /// </summary>
        public string Sku {
            get {
                string value = "";
                try { value = inventory.Sku.Trim(); }
                catch { }
                return value;
            }
        }
        public string  Description {
            get {
                string value = "";
                try { value = inventory.Description.Trim(); }
                catch { }
                return value;
            }
        }
        public string  Description2 {
            get {
                string value = "";
                try { value = inventory.Description2.Trim(); }
                catch { }
                return value;
            }
        }
        public string  Description3 {
            get {
                string value = "";
                try { value = inventory.Description3.Trim(); }
                catch { }
                return value;
            }
        }
        public string  Description4 {
            get {
                string value = "";
                try { value = inventory.Description4.Trim(); }
                catch { }
                return value;
            }
        }
        public string Size {
            get {
                string value = "";
                try { value = inventory.Size.Trim(); }
                catch { }
                return value;
            }
        }
        public string Attribute {
            get {
                string value = "";
                try { value = inventory.Attribute.Trim(); }
                catch { }
                return value;
            }
        }
        public string Attribute2 {
            get {
                string value = "";
                try { value = inventory.Attribute2.Trim(); }
                catch { }
                return value;
            }
        }
        public string UDF1 {
            get {
                string value = "";
                try { value = inventory.Udf1.Trim(); }
                catch { }
                return value;
            }
        }
        public string UDF2 {
            get {
                string value = "";
                try { value = inventory.Udf2.Trim(); }
                catch { }
                return value;
            }
        }
        public string UDF3 {
            get {
                string value = "";
                try { value = inventory.Udf3.Trim(); }
                catch { }
                return value;
            }
        }
        public string UDF4 {
            get {
                string value = "";
                try { value = inventory.Udf4.Trim(); }
                catch { }
                return value;
            }
        }
        public string UDF5 {
            get {
                string value = "";
                try { value = inventory.Udf5.Trim(); }
                catch { }
                return value;
            }
        }
        public string Department {
            get {
                string value = "";
                try { value = inventory.DeptName.Trim(); }
                catch { }
                return value;
            }
        }
        public string Category {
            get {
                string value = "";
                try { value = inventory.CategoryName.Trim(); }
                catch { }
                return value;
            }
        }
        public string SubCategory {
            get {
                string value = "";
                try { value = inventory.SubCategoryName.Trim(); }
                catch { }
                return value;
            }
        }
        public string Dep_Cat_Sub {
            get {
                string value = "";
                // Unlike its neighbours this value is not trimmed, and a null field comes back as
                // null rather than as an empty string.
                try { value = inventory.Dep_Cat_Sub; }
                catch { }
                return value;
            }
        }
        public string Vendor {
            get {
                string value = "";
                try { value = inventory.VendorName.Trim(); }
                catch { }
                return value;
            }
        }
        public decimal Cost
        {
            get {
                decimal value = new decimal(0);
                // If reading or converting Cost fails, the catch leaves 0; Price below behaves the
                // same way.
                try { value = (decimal)inventory.Cost; }
                catch { }
                return value;
            }
        }
        public decimal Price {
            get {
                decimal value = new decimal(0);
                try { value = (decimal)inventory.Price; }
                catch { }
                return value;
            }
        }
        public decimal ExtCost {
            get {
                decimal value = new decimal(0);
                // Cost of all units sold: unit cost times the running quantity, e.g. 12 × 2 = 24.
                try { value = cConvert.ToDecimal(inventory.Cost) * quantity; }
                catch { }
                return value;
            }
        }
        public decimal OrigMargin {
            get {
                decimal value = new decimal(0);
                // Margin on original prices: with origextprice 40 and ExtCost 24 this is 16.
                try { value = origextprice - ExtCost; }
                catch { }
                return value;
            }
        }
        public decimal OrigMarginPerc {
            get {
                decimal value = new decimal(0);
                try {
                    // The result is a fraction, not a percentage: 16 / 40 = 0.4. A zero
                    // origextprice makes decimal division throw DivideByZeroException, which the
                    // catch turns into 0.
                    value = OrigMargin / origextprice;
                }
                catch { }
                return value;
            }
        }
        public decimal Margin {
            get {
                decimal value = new decimal(0);
                // Margin on what was actually charged: with extprice 30 and ExtCost 24 this is 6,
                // and MarginPerc gives 6 / 30 = 0.2.
                try { value = extprice - ExtCost; }
                catch { }
                return value;
            }
        }
        public decimal MarginPerc {
            get {
                decimal value = new decimal(0);
                try {
                    value = Margin / extprice;
                }
                catch { }
                return value;
            }
        }
        public decimal SellThruPerc {
            get {
                decimal value = new decimal(0);
                try {
                    // Units sold per unit received, e.g. 8 sold of 10 received gives 0.8;
                    // qtyreceived grows only through Update(ReceivingDetail), and with nothing
                    // received the division throws and 0 is returned.
                    value = quantity / qtyreceived;
                }
                catch { }
                return value;
            }
        }
        public decimal Turn {
            get {
                decimal value = new decimal(0);
                try {
                    // Units sold per unit on hand at the start of the window; this is 0 when
                    // beginonhand is zero, as it is when no audit record matched.
                    value = quantity / beginonhand;
                }
                catch { }
                return value;
            }
        }
        public decimal MarkdownAmt {
            get {
                decimal value = new decimal(0);
                // Positive when goods sold below their original price, 40 − 30 = 10, and negative
                // when they sold above it.
                try { value = (decimal)origextprice - (decimal)extprice; }
                catch { }
                return value;
            }
        }
        public decimal MarkdownPerc {
            get {
                decimal value = new decimal(0);
                try {
                    // 10 / 40 = 0.25; decimal.Round to four places uses banker's rounding, so a
                    // midpoint such as 0.12345 becomes 0.1234.
                    value = (decimal)MarkdownAmt / (decimal)origextprice;
                    value = decimal.Round(value, 4);
                }
                catch { }
                return value;
            }
        }
        #region //Week End
        /// <summary>
        /// Last instant of the week that starts at weekstart1: seven days on, less one millisecond,
        /// which is Saturday 23:59:59.999. If the addition leaves DateTime's range, the catch
        /// returns weekstart1 unchanged.
        /// </summary>
        public DateTime WeekEnd {
            get {
                DateTime value = weekstart1;
                try {
                    value = weekstart1.AddDays(7);
                    value = value.AddMilliseconds(-1);
                }
                catch { }
                return value;
            }
        }
        #endregion //Week End
        #region  //Week of Supply
        public decimal WeekOfSupply {
            get {
                decimal value = 0;
                try {
                    // weeks is the quantity divided by seven, so the result equals 7 × onhand /
                    // quantity: 14 sold with 10 on hand gives weeks 2 and a value of 5. A zero
                    // quantity makes the division throw, and the value is 0.
                    decimal weeks = quantity / 7;
                    value = onhand / weeks;
                }
                catch { }
                return value;
            }
        }
        #endregion //Week of Supply
        #endregion //Properties Power
    }
}
