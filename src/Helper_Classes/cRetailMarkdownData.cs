/*
 * Collects one item's sales, receiving, stock and markdown figures into a single record, either
 * for the item overall or for one store, and exposes derived report values such as margins,
 * sell-through, turn and markdown percentages. Constructors seed the record from a markdown
 * change, a store quantity row, a sale line or a receiving line. Several of them query the
 * PersistenceManager, directly or through cPersistenceHelper, or filter a caller-supplied audit
 * list to fill on-order, beginning and ending on-hand and the first receive date. The matching
 * Update overloads then fold more records of the same kinds into the running totals and dates.
 * SetQtySinceMarkdown is the only code that fills qtysincemarkdown, and it also resets
 * beginonhand, which Turn and MarkdownSellThruPerc divide by.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailMarkdownData
    {
        /// <summary>
        /// Item entity behind ItemNum, Sku, the description, UDF, attribute and category strings,
        /// and Cost and Price. Every one of those getters wraps its access in try/catch, so a null
        /// inventory yields 0 or an empty string rather than an exception.
        /// </summary>
        private Inventory inventory;
        /// <summary>
        /// Units sold. It is seeded by the ReceiptDetail constructors and grown by
        /// Update(ReceiptDetail). It is the numerator of SellThruPerc, Turn and WeekOfSupply, and
        /// the multiplier in ExtCost.
        /// </summary>
        private decimal quantity;
        /// <summary>
        /// Sum of original unit price times quantity for every sale line folded in. Compared with
        /// extprice it gives MarkdownAmt; for example, 3 units at an original price of 20 add 60
        /// here.
        /// </summary>
        private decimal origextprice;
        /// <summary>
        /// Sum of the sale lines' actual extended price, taken from ExtPrice as stored rather than
        /// recomputed from quantity.
        /// </summary>
        private decimal extprice;
        /// <summary>
        /// Ending on-hand quantity. It starts from LocationOHQty, is replaced by the newest audit
        /// record's QtyNew when audit data exists, and Update(InvStoreQuantity) adds further store
        /// rows to it.
        /// </summary>
        private decimal onhand;
        private decimal onorder;
        /// <summary>
        /// Beginning on-hand quantity. The audit-based constructors set it from the oldest audit
        /// record's QtyOld, but SetQtySinceMarkdown overwrites it with onhand + quantity.
        /// </summary>
        private decimal beginonhand;
        private decimal qtyreceived;
        /// <summary>
        /// Four weekly sales buckets filled by Update(ReceiptDetail). A sale whose week start
        /// matches none of weekstart1..4 is counted in qtyweek4.
        /// </summary>
        private decimal qtyweek1;
        private decimal qtyweek2;
        private decimal qtyweek3;
        private decimal qtyweek4;
        /// <summary>
        /// Units sold strictly after lastmarkdowndate. It is set only by SetQtySinceMarkdown and
        /// exposed through a getter-only property.
        /// </summary>
        private decimal qtysincemarkdown;
        /// <summary>
        /// Week start keys compared for exact equality in Update(ReceiptDetail). Nothing in the
        /// class assigns them except the WeekStart properties, so they stay DateTime.MinValue until
        /// a caller sets them. Values set there should be Sunday midnights, the form GetWeekStart
        /// returns.
        /// </summary>
        private DateTime weekstart1;
        private DateTime weekstart2;
        private DateTime weekstart3;
        private DateTime weekstart4;
        /// <summary>
        /// Latest sale date seen among the sale lines folded in.
        /// </summary>
        private DateTime? lastreceiptdate;
        /// <summary>
        /// Latest markdown timestamp. It is the cutoff SetQtySinceMarkdown uses when it filters
        /// sincemarkdown.
        /// </summary>
        private DateTime? lastmarkdowndate;
        /// <summary>
        /// Latest and earliest receiving dates. The receiving constructors and
        /// Update(ReceivingDetail) keep these as a running max and min, while several constructors
        /// overwrite firstreceivedate with the first row of a receiving query.
        /// </summary>
        private DateTime? lastreceivedate;
        private DateTime? firstreceivedate;
        private string lastreceiptnum;
        private string storename;
        private long? invgroupid;

        /// <summary>
        /// One sub-entry per sale line added through Update(ReceiptDetail). SetQtySinceMarkdown
        /// later filters these by date, which is why each constructor must create the list even
        /// when it adds nothing.
        /// </summary>
        private List<cRetailMarkdownSubData> sincemarkdown;
        /// <summary>
        /// Default constructor
        /// </summary>
        public cRetailMarkdownData()
        {
            // The list is created so that later Update(ReceiptDetail) and SetQtySinceMarkdown
            // calls never meet a null collection.
            this.sincemarkdown = new List<cRetailMarkdownSubData>();
        }
        /// <summary>
        /// Non-store specific constructor
        /// </summary>
        /// <param name="pChange">Changed record</param>
        public cRetailMarkdownData(InvChangeHistory pChange)
        {
            // The markdown change supplies both the item and the initial markdown cutoff; later
            // Update(InvChangeHistory) calls can only move that cutoff later.
            this.inventory = pChange.Inventory;
            this.lastmarkdowndate = pChange.TimeStamp;
            this.sincemarkdown = new List<cRetailMarkdownSubData>();
        }
        /// <summary>
        /// Non-store specific constructor
        /// </summary>
        /// <param name="pPersMgr">Persistence Manager</param>
        /// <param name="pChange">Changed record</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, InvChangeHistory pChange)
        {
            // Same seeding as the single-argument markdown constructor, plus a lookup of the
            // earliest receiving date for the item.
            this.inventory = pChange.Inventory;
            this.lastmarkdowndate = pChange.TimeStamp;
            this.sincemarkdown = new List<cRetailMarkdownSubData>();

            // Get latest first receive date
            EntityList<ReceivingDetail> receivelist = new EntityList<ReceivingDetail>();
            RdbQuery query_ReceivingDetail = new RdbQuery(typeof(ReceivingDetail));
            // The query matches on item number alone and leaves out reversed receipts, so the date
            // found spans all stores.
            query_ReceivingDetail.AddClause(ReceivingDetail.ItemNumEntityColumn, EntityQueryOp.EQ, pChange.ItemNum);
            query_ReceivingDetail.AddClause(ReceivingDetail.IsReversedEntityColumn, EntityQueryOp.EQ, false);

            // QueryStrategy.CacheOnly limits the search to entities already loaded into pPersMgr.
            // Rows not yet fetched are not considered, and an empty cache leaves firstreceivedate
            // null.
            receivelist.ReplaceRange(pPersMgr.GetEntities<ReceivingDetail>(query_ReceivingDetail, QueryStrategy.CacheOnly));
            if (receivelist.Count > 0)
            {
                // After an ascending sort on ReceiveDateTime, element 0 is the earliest receipt.
                // For example, receipts on day 5 and day 2 leave day 2 at index 0.
                receivelist.ApplySort(ReceivingDetail.ReceiveDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Ascending, false);
                this.firstreceivedate = ((ReceivingDetail)receivelist[0]).ReceiveDateTime;
            }
        }
        /// <summary>
        /// Non-Store Specific Constructor
        /// </summary>
        /// <param name="pInvQty">Inv Qty Record</param>
        public cRetailMarkdownData(InvStoreQuantity pInvQty)
        {
            // Seeds only the identity and the stock figures of one store quantity row; no queries
            // run here, and sales and dates stay at their defaults.
            this.inventory = pInvQty.Inventory;
            this.storename = pInvQty.StoreName;
            this.invgroupid = pInvQty.InvGroupId;
            // cConvert.ToDecimal turns the nullable quantity columns into plain decimals.
            this.onhand = cConvert.ToDecimal(pInvQty.LocationOHQty);
            this.onorder = cConvert.ToDecimal(pInvQty.OnOrderQty);

            this.sincemarkdown = new List<cRetailMarkdownSubData>();
        }
        /// <summary>
        /// Non-Store Specific Constructor
        /// </summary>
        /// <param name="pInvQty">Inv Qty Record</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, InvStoreQuantity pInvQty,
                                   DateTime pStartDate, DateTime pEndDate)
        {
            // Same seeding as the InvStoreQuantity constructor above, then refines the on-hand
            // figures from the quantity audit trail between pStartDate and pEndDate.
            this.inventory = pInvQty.Inventory;
            this.storename = pInvQty.StoreName;
            this.invgroupid = pInvQty.InvGroupId;
            this.onhand = cConvert.ToDecimal(pInvQty.LocationOHQty);
            this.onorder = cConvert.ToDecimal(pInvQty.OnOrderQty);

            this.sincemarkdown = new List<cRetailMarkdownSubData>();

            #region code to get weeks and audit data
            // Get inv qty audit records
            EntityList<InvQtyAudit> auditlist = new EntityList<InvQtyAudit>();
            // cPersistenceHelper.GetInvQtyAudit selects the audit rows for this quantity row
            // inside the date range.
            auditlist.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, pInvQty.Id, pStartDate, pEndDate));
            if (auditlist.Count > 0)
            {
                // Sorting ascending puts the oldest change first, so its QtyOld is the stock
                // before the period began.
                auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending, false);

                this.BeginOnHand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyOld);

                // Re-sorting descending puts the newest change first, so its QtyNew is the stock
                // at the end of the period. It replaces the LocationOHQty value set above; with no
                // audit rows, LocationOHQty stays and BeginOnHand remains 0.
                auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending, false);
                this.onhand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyNew);
            }
            #endregion
        }
        /// <summary>
        /// Non-Store Specific Constructor
        /// </summary>
        /// <param name="pInvQty">Inv Qty Record</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, InvStoreQuantity pInvQty,
                                   DateTime pStartDate, DateTime pEndDate,
                                   EntityList<InvQtyAudit> pAuditList)
        {
            this.inventory = pInvQty.Inventory;
            this.storename = pInvQty.StoreName;
            this.invgroupid = pInvQty.InvGroupId;
            this.onhand = cConvert.ToDecimal(pInvQty.LocationOHQty);
            this.onorder = cConvert.ToDecimal(pInvQty.OnOrderQty);

            this.sincemarkdown = new List<cRetailMarkdownSubData>();

            #region code to get weeks and audit data
            // Get inv qty audit records
            Predicate<InvQtyAudit> pSearch = new Predicate<InvQtyAudit>(delegate(InvQtyAudit pAudit) { return pAudit.InvQtyId == pInvQty.Id && pAudit.ModifyDate.Value >= pStartDate && pAudit.ModifyDate.Value <= pEndDate; });

            List<InvQtyAudit> auditlist2 = new List<InvQtyAudit>();
            // The audit rows are filtered from pAuditList in memory rather than queried. The range
            // test is inclusive at both ends, and ModifyDate is read with .Value, so every row
            // checked must carry a modify date.
            auditlist2 = pAuditList.FindAll(pSearch);
            if (auditlist2.Count > 0)
            {
                // No sort happens here: FindAll keeps pAuditList's order, so element 0 is the
                // oldest row and the last element the newest only when the caller passes the list
                // in ascending time order.
                this.BeginOnHand = cConvert.ToDecimal(auditlist2[0].QtyOld);

                this.onhand = cConvert.ToDecimal(auditlist2[auditlist2.Count - 1].QtyNew);
            }
            #endregion
        }
        /// <summary>
        /// Store Specific Constructor
        /// </summary>
        /// <param name="pPersMgr">Persistence Manager</param>
        /// <param name="pDetail">Receipt Detail</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pStartDate, DateTime pEndDate)
        {
            // Seeds the record from a single sale line for one store.
            this.inventory = pDetail.Inventory;
            this.quantity = cConvert.ToDecimal(pDetail.Quantity);
            // The original extended price is built as unit OrigPrice times quantity, while
            // extprice takes the line's stored ExtPrice. For example, 2 units at an original price
            // of 25 give 50 here, against an ExtPrice of 40 after markdown.
            this.origextprice = (cConvert.ToDecimal(pDetail.OrigPrice) * this.quantity);
            this.extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            this.lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
            this.lastreceiptnum = pDetail.ReceiptNumFull;
            this.invgroupid = pDetail.InvGroupId;
            // invgroupid must be assigned before the queries below, which use it together with
            // ItemNum, which reads inventory, to find this store's rows.
            this.storename = pDetail.StoreName;

            // Get qty for item/store
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            // Only the first matching InvStoreQuantity row is used for on-order, the audit lookup
            // and the receiving lookup. When there is no row, all three are skipped and on-hand
            // stays 0.
            list.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (list.Count > 0)
            {
                this.onorder = cConvert.ToDecimal(((InvStoreQuantity)list[0]).OnOrderQty);

                #region code to get weeks and audit data
                // Get inv qty audit records
                EntityList<InvQtyAudit> auditlist = new EntityList<InvQtyAudit>();
                // The audit rows are keyed by the store quantity row's Id, not the item. Their
                // oldest and newest records set BeginOnHand and onhand, following the same
                // sort-and-pick scheme as the InvStoreQuantity audit constructor.
                auditlist.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, list[0].Id, pStartDate, pEndDate));
                if (auditlist.Count > 0)
                {
                    auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending, false);

                    this.BeginOnHand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyOld);

                    auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending, false);
                    this.onhand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyNew);
                }
                #endregion

                #region code to get first receive date
                EntityList<ReceivingDetail> receivelist = new EntityList<ReceivingDetail>();
                // The earliest receiving row for this store and item becomes firstreceivedate.
                receivelist.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivelist.Count > 0)
                {
                    // As list is already sorted in ascending order no need to sort it again.
                    this.firstreceivedate = ((ReceivingDetail)receivelist[0]).ReceiveDateTime;
                }
                #endregion
            }
            // The list is created last here, after the lookups; none of them touch it.
            this.sincemarkdown = new List<cRetailMarkdownSubData>();
        }
        /// <summary>
        /// Store Specific Constructor
        /// </summary>
        /// <param name="pPersMgr">Persistence Manager</param>
        /// <param name="pDetail">Receipt Detail</param>
        /// <param name="pStartDate">Start Date</param>
        /// <param name="pEndDate">End Date</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceiptDetail pDetail,
                                   DateTime pStartDate, DateTime pEndDate, EntityList<InvQtyAudit> pAuditList)
        {
            // Same as the ReceiptDetail constructor above, except that audit rows are filtered
            // from the caller's pAuditList instead of queried.
            this.inventory = pDetail.Inventory;
            this.quantity = cConvert.ToDecimal(pDetail.Quantity);
            this.origextprice = (cConvert.ToDecimal(pDetail.OrigPrice) * this.quantity);
            this.extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            this.lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
            this.lastreceiptnum = pDetail.ReceiptNumFull;
            this.invgroupid = pDetail.InvGroupId;
            this.storename = pDetail.StoreName;

            // Get qty for item/store
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (list.Count > 0)
            {
                this.onorder = cConvert.ToDecimal(((InvStoreQuantity)list[0]).OnOrderQty);

                #region code to get weeks and audit data
                // Get inv qty audit records
                Predicate<InvQtyAudit> pSearch = new Predicate<InvQtyAudit>(delegate(InvQtyAudit pAudit) { return pAudit.InvQtyId == list[0].Id && pAudit.ModifyDate.Value >= pStartDate && pAudit.ModifyDate.Value <= pEndDate; });

                List<InvQtyAudit> auditlist2 = new List<InvQtyAudit>();
                // As with the other list-based constructors, the result keeps pAuditList's order,
                // so [0] and [Count - 1] are the oldest and newest rows only if the caller's list
                // is sorted ascending by time.
                auditlist2 = pAuditList.FindAll(pSearch);
                if (auditlist2.Count > 0)
                {
                    this.BeginOnHand = cConvert.ToDecimal(auditlist2[0].QtyOld);

                    this.onhand = cConvert.ToDecimal(auditlist2[auditlist2.Count - 1].QtyNew);
                }
                #endregion

                #region code to get first receive date
                EntityList<ReceivingDetail> receivelist = new EntityList<ReceivingDetail>();
                receivelist.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivelist.Count > 0)
                {
                    // As list is already sorted in ascending order no need to sort it again.
                    this.firstreceivedate = ((ReceivingDetail)receivelist[0]).ReceiveDateTime;
                }
                #endregion
            }
            this.sincemarkdown = new List<cRetailMarkdownSubData>();
        }
        /// <summary>
        /// Store Specific Constructor
        /// </summary>
        /// <param name="pPersMgr">Persistence Manager</param>
        /// <param name="pDetail">Receipt Detail</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceivingDetail pDetail, DateTime pStartDate, DateTime pEndDate)
        {
            // Seeds the record from a single receiving line for one store; unlike the sale
            // constructors, the store name comes from the related InvGroup's DisplayName.
            this.inventory = pDetail.Inventory;
            this.invgroupid = pDetail.InvGroupId;
            this.storename = pDetail.InvGroup.DisplayName;
            this.qtyreceived = cConvert.ToDecimal(pDetail.Quantity);
            // This compares the line's date with a field that has not yet been assigned in this
            // constructor. The same running-max logic appears in Update(ReceivingDetail).
            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(this.lastreceivedate))
            {
                this.lastreceivedate = pDetail.ReceiveDateTime;
            }
            // While no first receive date has been set, this receipt's date is also treated as the
            // first one.
            if (this.firstreceivedate == null)
            {
                // In this constructor the field is always null at this point, so this branch
                // always runs. The date can later be replaced by the receiving query below.
                this.firstreceivedate = pDetail.ReceiveDateTime;
            }
            else
            {
                if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(this.firstreceivedate))
                {
                    this.firstreceivedate = pDetail.ReceiveDateTime;
                }
            }
            // The list is created before the lookups, which never read it.
            this.sincemarkdown = new List<cRetailMarkdownSubData>();

            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            // Only the first InvStoreQuantity row found for this item and store drives on-order,
            // the audit-based on-hand figures and the first receive date.
            list.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (list.Count > 0)
            {
                this.onorder = cConvert.ToDecimal(((InvStoreQuantity)list[0]).OnOrderQty);

                #region code to get weeks and audit data
                // Get inv qty audit records
                EntityList<InvQtyAudit> auditlist = new EntityList<InvQtyAudit>();
                // The audit rows of that quantity row in the date range are sorted twice. The
                // oldest record's QtyOld becomes BeginOnHand and the newest record's QtyNew
                // becomes onhand.
                auditlist.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, ((InvStoreQuantity)list[0]).Id, pStartDate, pEndDate));
                if (auditlist.Count > 0)
                {
                    auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending, false);

                    this.BeginOnHand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyOld);

                    auditlist.ApplySort(InvQtyAudit.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending, false);
                    this.onhand = cConvert.ToDecimal(((InvQtyAudit)auditlist[0]).QtyNew);
                }
                #endregion

                #region code to get first receive date
                EntityList<ReceivingDetail> receivelist = new EntityList<ReceivingDetail>();
                // When any receiving rows exist, their first row overrides the date taken from
                // pDetail above.
                receivelist.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivelist.Count > 0)
                {
                    // As list is already sorted in ascending order no need to sort it again.
                    this.firstreceivedate = ((ReceivingDetail)receivelist[0]).ReceiveDateTime;
                }
                #endregion
            }
        }
        /// <summary>
        /// Store Specific Constructor
        /// </summary>
        /// <param name="pPersMgr">Persistence Manager</param>
        /// <param name="pDetail">Receipt Detail</param>
        /// <param name="pStartDate">Start Date</param>
        /// <param name="pEndDate">End Date</param>
        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceivingDetail pDetail,
                                   DateTime pStartDate, DateTime pEndDate, EntityList<InvQtyAudit> pAuditList)
        {
            // Same as the ReceivingDetail constructor above, except that audit rows are filtered
            // from the caller's pAuditList instead of queried.
            this.inventory = pDetail.Inventory;
            this.invgroupid = pDetail.InvGroupId;
            this.storename = pDetail.InvGroup.DisplayName;
            this.qtyreceived = cConvert.ToDecimal(pDetail.Quantity);
            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(this.lastreceivedate))
            {
                this.lastreceivedate = pDetail.ReceiveDateTime;
            }
            if (this.firstreceivedate == null)
            {
                this.firstreceivedate = pDetail.ReceiveDateTime;
            }
            else
            {
                if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(this.firstreceivedate))
                {
                    this.firstreceivedate = pDetail.ReceiveDateTime;
                }
            }
            this.sincemarkdown = new List<cRetailMarkdownSubData>();

            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (list.Count > 0)
            {
                this.onorder = cConvert.ToDecimal(((InvStoreQuantity)list[0]).OnOrderQty);

                #region code to get weeks and audit data
                // Get inv qty audit records
                Predicate<InvQtyAudit> pSearch = new Predicate<InvQtyAudit>(delegate(InvQtyAudit pAudit) { return pAudit.InvQtyId == list[0].Id && pAudit.ModifyDate.Value >= pStartDate && pAudit.ModifyDate.Value <= pEndDate; });

                List<InvQtyAudit> auditlist2 = new List<InvQtyAudit>();
                // The inclusive date filter keeps pAuditList's order, so the caller's list must be
                // in ascending time order for the picks below to mean oldest and newest.
                auditlist2 = pAuditList.FindAll(pSearch);
                if (auditlist2.Count > 0)
                {
                    this.BeginOnHand = cConvert.ToDecimal(auditlist2[0].QtyOld);

                    this.onhand = cConvert.ToDecimal(auditlist2[auditlist2.Count - 1].QtyNew);
                }
                #endregion

                #region code to get first receive date
                EntityList<ReceivingDetail> receivelist = new EntityList<ReceivingDetail>();
                receivelist.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));
                if (receivelist.Count > 0)
                {
                    // As list is already sorted in ascending order no need to sort it again.
                    this.firstreceivedate = ((ReceivingDetail)receivelist[0]).ReceiveDateTime;
                }
                #endregion
            }
        }

        /// <summary>
        /// Sets the week start date to Sunday
        /// </summary>
        /// <param name="aDate">Date to checl</param>
        private DateTime GetWeekStart(DateTime aDate)
        {
            // Each weekday is moved back by its distance from the preceding Sunday, so Monday goes
            // back 1 day and Saturday 6, and Sunday stays put. For example, a Wednesday at 14:30
            // goes back 3 days to Sunday at 14:30.
            switch (aDate.DayOfWeek)
            {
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
                    //do nothing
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
            // Rebuilding the value from year, month and day drops the time of day. The earlier
            // example becomes Sunday at 00:00, a value that can be compared for exact equality
            // with the weekstart fields.
            aDate = new DateTime(aDate.Year, aDate.Month, aDate.Day);
            return aDate;
        }

        /// <summary>
        /// Update data with change hist markdown
        /// </summary>
        /// <param name="pChange">Markdown Record</param>
        public void Update(InvChangeHistory pChange)
        {
            // The markdown cutoff only ever moves later. An older change record leaves it
            // unchanged, so records can be applied in any order.
            if(cConvert.ToDateTime(this.lastmarkdowndate) < cConvert.ToDateTime(pChange.TimeStamp))
                this.lastmarkdowndate = pChange.TimeStamp;
        }
        /// <summary>
        /// Update data with change hist markdown
        /// </summary>
        /// <param name="pChange">Markdown Record</param>
        public void Update(ReceiptDetail pDetail)
        {
            // Keeps the latest sale date seen; the receipt number is not updated along with it.
            if (cConvert.ToDateTime(this.lastreceiptdate) < cConvert.ToDateTime(pDetail.SaleDate))
                this.lastreceiptdate = pDetail.SaleDate;

            // Every sale line adds to the total quantity, whether or not it lands in a week
            // bucket.
            this.quantity += cConvert.ToDecimal(pDetail.Quantity);
            // The sale's week start is normalised to Sunday 00:00 so it can match a weekstart
            // field exactly. For example, with weekstart1 set to a Sunday 00:00, a sale that
            // Tuesday at 15:00 maps to that Sunday and is added to qtyweek1.
            DateTime pApplicableWeek = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
            // The buckets are tested in order 1 to 4, and the final else sends unmatched weeks,
            // including every sale while the weekstart fields are still DateTime.MinValue, into
            // qtyweek4.
            if (pApplicableWeek == this.weekstart1) this.qtyweek1 += cConvert.ToDecimal(pDetail.Quantity);
            else if (pApplicableWeek == this.weekstart2) this.qtyweek2 += cConvert.ToDecimal(pDetail.Quantity);
            else if (pApplicableWeek == this.weekstart3) this.qtyweek3 += cConvert.ToDecimal(pDetail.Quantity);
            else if (pApplicableWeek == this.weekstart4) this.qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);
            else this.qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);

            // The original extended price is recomputed per line as OrigPrice times Quantity,
            // mirroring the ReceiptDetail constructors.
            decimal origprice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            this.origextprice += origprice;

            this.extprice += cConvert.ToDecimal(pDetail.ExtPrice);

            // Each sale is kept as a sub-entry so that SetQtySinceMarkdown can later count only
            // the sales after the markdown cutoff.
            cRetailMarkdownSubData subdata = new cRetailMarkdownSubData(pDetail);
            this.sincemarkdown.Add(subdata);
        }
        /// <summary>
        /// Update data with change hist markdown
        /// </summary>
        /// <param name="pChange">Markdown Record</param>
        public void Update(ReceivingDetail pDetail)
        {
            // Received quantity accumulates over every receiving line folded in, and SellThruPerc
            // divides by it.
            this.qtyreceived += cConvert.ToDecimal(pDetail.Quantity);

            // The last receive date is kept as a running maximum and the first receive date as a
            // running minimum. A null firstreceivedate simply takes this line's date.
            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(this.lastreceivedate))
            {
                this.lastreceivedate = pDetail.ReceiveDateTime;
            }
            if (this.firstreceivedate == null)
            {
                this.firstreceivedate = pDetail.ReceiveDateTime;
            }
            else
            {
                if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(this.firstreceivedate))
                {
                    this.firstreceivedate = pDetail.ReceiveDateTime;
                }
            }
        }
        /// <summary>
        /// Update data with change hist markdown
        /// </summary>
        /// <param name="pChange">Markdown Record</param>
        public void Update(InvStoreQuantity pInvQty)
        {
            // Store rows are added rather than replaced, so folding several stores'
            // InvStoreQuantity rows into one record gives item totals. For example, on-hand of 5
            // and then 3 gives 8.
            this.onhand = this.onhand + cConvert.ToDecimal(pInvQty.LocationOHQty);
            this.onorder = this.onorder + cConvert.ToDecimal(pInvQty.OnOrderQty);
        }

        /// <summary>
        /// Sets the value of qtysincemarkdown field
        /// </summary>
        public void SetQtySinceMarkdown()
        {
            // Sums the quantities of the sub-entries dated strictly after lastmarkdowndate. A sale
            // stamped exactly at the markdown time is not counted.
            decimal qty = 0;
            try
            {
                Predicate<cRetailMarkdownSubData> psearch = new Predicate<cRetailMarkdownSubData>(delegate(cRetailMarkdownSubData pData)
                {
                    // Both sides go through cConvert.ToDateTime, so sub-entries and the cutoff are
                    // compared as plain DateTime values.
                    if (cConvert.ToDateTime(pData.Date) > cConvert.ToDateTime(lastmarkdowndate))
                        return true;
                    else
                        return false;
                });

                var ldata = sincemarkdown.FindAll(psearch);
                foreach (cRetailMarkdownSubData data in ldata)
                {
                    qty += data.Quantity;
                }
            }
            catch { }
            // If anything in the block throws, the exception is swallowed and the field still
            // receives the total reached so far.
            this.qtysincemarkdown = qty;
            // beginonhand is rebuilt as ending on-hand plus units sold, replacing any audit-based
            // value from the constructors. For example, onhand 40 and quantity 10 give 50, which
            // Turn and MarkdownSellThruPerc then use as their denominator.
            this.beginonhand = this.onhand + this.quantity;
        }
        /// <summary>
        /// Sets the value of firstreceivedate field
        /// </summary>
        public void SetFirstReceive(ReceivingDetail pDetail)
        {
            // Unconditionally overwrites the first receive date, without the running-minimum check
            // Update(ReceivingDetail) applies.
            this.firstreceivedate = pDetail.ReceiveDateTime;
        }

        /// <summary>
        /// Returns the values of qty field
        /// </summary>
        public decimal Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }
        /// <summary>
        /// Returns the values of origextprice field
        /// </summary>
        public decimal OrigExtPrice
        {
            get { return this.origextprice; }
            set { this.origextprice = value; }
        }
        /// <summary>
        /// Returns the values of extprice field
        /// </summary>
        public decimal ExtPrice
        {
            get { return this.extprice; }
            set { this.extprice = value; }
        }
        /// <summary>
        /// Returns the values of onhand field
        /// </summary>
        public decimal OnHand
        {
            get { return this.onhand; }
            set { this.onhand = value; }
        }
        /// <summary>
        /// Returns the values of onorder field
        /// </summary>
        public decimal OnOrder
        {
            get { return this.onorder; }
            set { this.onorder = value; }
        }

        /// <summary>
        /// Returns the values of beginonhand field
        /// </summary>
        public decimal BeginOnHand
        {
            get { return this.beginonhand; }
            set { this.beginonhand = value; }
        }
        /// <summary>
        /// Returns the values of qtyweek1 field
        /// </summary>
        public decimal QtyWeek1
        {
            get { return this.qtyweek1; }
            set { this.qtyweek1 = value; }
        }
        /// <summary>
        /// Returns the values of qtyweek2 field
        /// </summary>
        public decimal QtyWeek2
        {
            get { return this.qtyweek2; }
            set { this.qtyweek2 = value; }
        }
        /// <summary>
        /// Returns the values of qtyweek3 field
        /// </summary>
        public decimal QtyWeek3
        {
            get { return this.qtyweek3; }
            set { this.qtyweek3 = value; }
        }
        /// <summary>
        /// Returns the values of qtyweek4 field
        /// </summary>
        public decimal QtyWeek4
        {
            get { return this.qtyweek4; }
            set { this.qtyweek4 = value; }
        }
        /// <summary>
        /// Returns the values of qtyreceived field
        /// </summary>
        public decimal QtyReceived
        {
            get
            {
               // A whole-number quantity is returned rounded to 0 decimal places, which drops
               // trailing zeros. For example, 12.000 becomes 12, while 12.5 has a non-zero
               // fraction and is returned unchanged.
               decimal qty = decimal.Round(this.qtyreceived, 0);
               qty = this.qtyreceived - qty;
               if (qty == 0) return decimal.Round(this.qtyreceived, 0);
               else return this.qtyreceived;
            }
            set { this.qtyreceived = value; }
        }
        /// <summary>
        /// Returns the values of qtysincemarkdown field
        /// </summary>
        public decimal QtySinceMarkdown
        {
            // There is no setter; the value changes only through SetQtySinceMarkdown.
            get { return this.qtysincemarkdown; }
        }

        /// <summary>
        /// Returns the values of lastreceiptdate field
        /// </summary>
        public DateTime? LastReceiptDate
        {
            get { return this.lastreceiptdate; }
            set { this.lastreceiptdate = value; }
        }
        /// <summary>
        /// Returns the values of weekstart1 field
        /// </summary>
        public DateTime WeekStart1
        {
            get { return this.weekstart1; }
            set { this.weekstart1 = value; }
        }
        /// <summary>
        /// Returns the values of weekstart2 field
        /// </summary>
        public DateTime WeekStart2
        {
            get { return this.weekstart2; }
            set { this.weekstart2 = value; }
        }
        /// <summary>
        /// Returns the values of weekstart3 field
        /// </summary>
        public DateTime WeekStart3
        {
            get { return this.weekstart3; }
            set { this.weekstart3 = value; }
        }
        /// <summary>
        /// Returns the values of weekstart4 field
        /// </summary>
        public DateTime WeekStart4
        {
            get { return this.weekstart4; }
            set { this.weekstart4 = value; }
        }
        /// <summary>
        /// Returns the values of lastmarkdowndate field
        /// </summary>
        public DateTime? LastMarkdownDate
        {
            get { return this.lastmarkdowndate; }
            set { this.lastmarkdowndate = value; }
        }
        /// <summary>
        /// Returns the values of lastreceivedate field
        /// </summary>
        public DateTime? LastReceiveDate
        {
            get { return this.lastreceivedate; }
            set { this.lastreceivedate = value; }
        }
        /// <summary>
        /// Returns the values of firstreceivedate field
        /// </summary>
        public DateTime? FirstReceiveDate
        {
            get { return this.firstreceivedate; }
            set { this.firstreceivedate = value; }
        }
        
        /// <summary>
        /// Returns the values of lastreceiptnum field
        /// </summary>
        public string LastReceiptNum
        {
            get { return this.lastreceiptnum; }
            set { this.lastreceiptnum = value; }
        }
        /// <summary>
        /// Returns the values of storename field
        /// </summary>
        public string StoreName
        {
            get { return this.storename; }
            set { this.storename = value; }
        }
        /// <summary>
        /// Returns the values of lastreceiptdate field
        /// </summary>
        public string LastReceiptDateShort
        {
            get
            {
                // Returns an empty string while the date is null, because .Value on an empty
                // nullable throws and the catch swallows it. Otherwise the date is formatted with
                // ToShortDateString in the current culture.
                string date = "";
                try
                {
                    date = this.lastreceiptdate.Value.ToShortDateString();
                }
                catch { }
                return date;
            }
        }
        /// <summary>
        /// Returns the values of lastmarkdowndate field
        /// </summary>
        public string LastMarkdownDateShort
        {
            get
            {
                string date = "";
                try
                {
                    // Same pattern as LastReceiptDateShort: null gives an empty string.
                    date = this.lastmarkdowndate.Value.ToShortDateString();
                }
                catch { }
                return date;
            }
        }
        /// <summary>
        /// Returns the values of lastreceivedate field
        /// </summary>
        public string LastReceiveDateShort
        {
            get
            {
                string date = "";
                try
                {
                    // Same pattern: a null last receive date gives an empty string.
                    date = this.lastreceivedate.Value.ToShortDateString();
                }
                catch { }
                return date;
            }
        }
        /// <summary>
        /// Returns the values of firstreceivedate field
        /// </summary>
        public string FirstReceiveDateShort
        {
            get
            {
                string date = "";
                try
                {
                    // Same pattern: a null first receive date gives an empty string.
                    date = this.firstreceivedate.Value.ToShortDateString();
                }
                catch { }
                return date;
            }
        }
        public long? InvGroupId
        {
            get { return this.invgroupid; }
            set { this.invgroupid = value; }
        }
        /// <summary>
        /// Returns the values of ItemNum field
        /// </summary>
        public long ItemNum
        {
            get
            {
                // Returns 0 when inventory is null. The store-specific constructors pass this
                // value into their queries, which is why they assign inventory first.
                long num = 0;
                try
                {
                    num = this.inventory.ItemNum;
                }
                catch { }
                return num;
            }
        }
        /// <summary>
        /// Returns the values of SkuDescription field
        /// </summary>
        public string SkuDescription
        {
            get
            {
                string s = "";
                try
                {
                    // Trims and joins Sku and Description with one space. If either is null, or
                    // inventory is missing, the exception is caught and the whole result is empty
                    // rather than partial.
                    s = this.inventory.Sku.Trim() + " " + this.inventory.Description.Trim();
                }
                catch { }
                return s;
            }
        }
        public string StyleDescription
        {
            get
            {
                string s = "";
                try
                {
                    // Unlike most neighbouring getters, this value is returned untrimmed.
                    s = this.inventory.StyleDescription;
                }
                catch { }
                return s;
            }
        }

        /// <summary>
        /// Returns the values of Sku field
        /// </summary>
        public string Sku
        {
            get
            {
                string s = "";
                try
                {
                    // Each of these text getters trims its Inventory field and falls back to an
                    // empty string when inventory or the field is null.
                    s = this.inventory.Sku.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Description field
        /// </summary>
        public string Description
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Description.Trim();
                }
                catch { }
                return s;
            }
        }
        public string Description2
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Description2.Trim();
                }
                catch { }
                return s;
            }
        }
        public string Description3
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Description3.Trim();
                }
                catch { }
                return s;
            }
        }
        public string Description4
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Description4.Trim();
                }
                catch { }
                return s;
            }
        }
        public string UDF1
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Udf1.Trim();
                }
                catch { }
                return s;
            }
        }
        public string UDF2
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Udf2.Trim();
                }
                catch { }
                return s;
            }
        }
        public string UDF3
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Udf3.Trim();
                }
                catch { }
                return s;
            }
        }
        public string UDF4
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Udf4.Trim();
                }
                catch { }
                return s;
            }
        }
        public string UDF5
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Udf5.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Size field
        /// </summary>
        public string Size
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Size.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Attribute field
        /// </summary>
        public string Attribute
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Attribute.Trim();
                }
                catch { }
                return s;
            }
        }
        public string Attribute2
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.Attribute2.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Department field
        /// </summary>
        public string Department
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.DeptName.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Category field
        /// </summary>
        public string Category
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.CategoryName.Trim();
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of SubCategory field
        /// </summary>
        public string SubCategory
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.SubCategoryName.Trim();
                }
                catch { }
                return s;
            }
        }
        public string Dep_Cat_Sub
        {
            get
            {
                string s = "";
                try
                {
                    // Returned as stored, without trimming.
                    s = this.inventory.Dep_Cat_Sub;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Vendor field
        /// </summary>
        public string Vendor
        {
            get
            {
                string s = "";
                try
                {
                    s = this.inventory.VendorName.Trim();
                }
                catch { }
                return s;
            }
        }

        /// <summary>
        /// Returns the values of Cost field
        /// </summary>
        public decimal Cost
        {
            get
            {
                decimal cost = 0;
                try
                {
                    // Cost is cast directly to decimal. Any exception from the cast, or a missing
                    // inventory, yields 0.
                    cost = ((decimal)this.inventory.Cost);
                }
                catch { }
                return cost;
            }
        }
        /// <summary>
        /// Returns the values of Price field
        /// </summary>
        public decimal Price
        {
            get
            {
                decimal s = 0;
                try
                {
                    s = ((decimal)this.inventory.Price);
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of ExtCost field
        /// </summary>
        public decimal ExtCost
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Extended cost is unit cost times units sold. For example, a cost of 12 and
                    // quantity 3 give 36.
                    s = cConvert.ToDecimal(this.inventory.Cost) * this.quantity;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of OrigMargin field
        /// </summary>
        public decimal OrigMargin
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Original margin is origextprice minus ExtCost. For example, 60 - 36 gives
                    // 24.
                    s = this.origextprice - this.ExtCost;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of OrigMarginPerc field
        /// </summary>
        public decimal OrigMarginPerc
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Returned as an unrounded fraction, not a percentage. For example, 24 / 60
                    // gives 0.4, and an origextprice of 0 throws DivideByZeroException, which is
                    // caught and gives 0.
                    s = this.OrigMargin / this.origextprice;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of Margin field
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Margin at the prices actually charged: extprice minus ExtCost.
                    s = this.extprice - this.ExtCost;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of MarginPerc field
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                decimal s = 0;
                try
                {
                    // An unrounded fraction of extprice. A zero extprice gives 0 through the
                    // caught division error.
                    s = this.Margin / this.extprice;
                }
                catch { }
                return s;
            }
        }

        /// <summary>
        /// Returns the values of SellThruPerc field
        /// </summary>
        public decimal SellThruPerc
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Units sold divided by units received, rounded to 2 places. For example, 30 /
                    // 120 gives 0.25; with nothing received, the division throws and 0 is
                    // returned.
                    s = this.quantity / this.qtyreceived;
                    s = decimal.Round(s, 2);
                }
                catch { }
                return s;
            } 
        }
        /// <summary>
        /// Returns the values of Turn field
        /// </summary>
        public decimal Turn
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Units sold divided by beginning on-hand, rounded to 2 places, so the result
                    // depends on whether SetQtySinceMarkdown has already replaced beginonhand. For
                    // example, 30 / 60 gives 0.5.
                    s = this.quantity / this.beginonhand;
                    s = decimal.Round(s, 2);
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of MarkdownSellThruPerc field
        /// </summary>
        public decimal MarkdownSellThruPerc
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Both operands are set by SetQtySinceMarkdown, so before it runs this is 0,
                    // either from a zero numerator or from the caught division by zero. For
                    // example, 5 sold since markdown against a beginning on-hand of 50 gives 0.1.
                    s = this.qtysincemarkdown / this.beginonhand;
                    s = decimal.Round(s, 2);
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of MarkdownAmt field
        /// </summary>
        public decimal MarkdownAmt
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Markdown amount is the original extended price minus the price charged. For
                    // example, 200 - 150 gives 50.
                    s = this.origextprice - this.extprice;
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of MarkdownPerc field
        /// </summary>
        public decimal MarkdownPerc
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Rounded to 4 places so the fraction keeps two decimals when shown as a
                    // percentage. For example, 50 / 200 gives 0.25, and an origextprice of 0 gives
                    // 0.
                    s = this.MarkdownAmt / this.origextprice;
                    s = decimal.Round(s, 4);
                }
                catch { }
                return s;
            }
        }
        /// <summary>
        /// Returns the values of WeekEnd field
        /// </summary>
        public DateTime WeekEnd
        {
            get
            {
                // The last instant of the week that starts at weekstart1.
                DateTime dt = this.weekstart1;
                try
                {
                    // Adding 7 days and taking off 1 ms turns a Sunday 00:00 start into the
                    // following Saturday 23:59:59.999. If AddDays would pass DateTime.MaxValue it
                    // throws, the catch keeps weekstart1 itself, and the result is still
                    // weekstart1.
                    dt = this.weekstart1.AddDays(7);
                    dt = dt.AddMilliseconds(-1);
                }
                catch { }
                return dt;
            }
        }
        /// <summary>
        /// Returns the values of WeekOfSupply field
        /// </summary>
        public decimal WeekOfSupply
        {
            get
            {
                decimal s = 0;
                try
                {
                    // Divides on-hand by one seventh of units sold. For example, quantity 14 gives
                    // 2 per unit, and onhand 10 then gives 5; a zero quantity makes the second
                    // division throw, and 0 is returned.
                    s = this.quantity / 7;
                    s = this.onhand / s;
                }
                catch { }
                return s;
            }

        }
        /// <summary>
        /// Returns the values of DaysOnFloor field
        /// </summary>
        public long DaysOnFloor
        {
            get
            {
                long s = 0;
                try
                {
                    // A null first receive date gives 0 days.
                    if (this.firstreceivedate != null)
                    {
                        // Elapsed time is measured from the first receipt to the current local
                        // clock, so the value changes from call to call.
                        DateTime now = DateTime.Now;
                        TimeSpan t = now.Subtract(cConvert.ToDateTime(this.firstreceivedate));
                        // The fractional TotalDays is converted to a whole number through
                        // cConvert.ToInt64.
                        s = cConvert.ToInt64(t.TotalDays);
                    }
                }
                catch { }
                return s;
            }
        }
    }
}
