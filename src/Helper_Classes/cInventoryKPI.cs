/*
 * Builds monthly, and in one path daily, sales and stock figures for inventory items over a window
 * that starts at a cutoff date. Sale receipts, receiving lines and completed sales order lines are
 * fetched, mostly from the persistence cache, and folded into day buckets that hold sold quantity,
 * cost, price and a net on-hand change. Each walk starts from the current on-hand quantity and
 * moves backwards through the days, subtracting each day's change to rebuild earlier stock and
 * summing those levels. The constructor loads the inventory groups and sets mCutoff, which every
 * query and walk reads; ProcessStyleTree30Day replaces it with a 30-day cutoff for later calls.
 * The department, vendor, category and style methods repeat the single-item calculation for each
 * item and group the rows by date into month containers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The instance carries state between calls: bInventory is switched per item, the detail lists
    /// are reused as buffers, and the result lists keep growing, so calls on one object are not
    /// independent of each other.
    /// </summary>
    internal class cInventoryKPI
    {
        /// <summary>
        /// Every query, cache read and helper lookup goes through this manager.
        /// </summary>
        private PersistenceManager mPersMgr;

        private EntityList<Inventory>  mInventory;
        /// <summary>
        /// Holds every inventory group, loaded once in LoadData. The per-group methods iterate it,
        /// so groups added after construction are not seen by this instance.
        /// </summary>
        private EntityList<InvGroup>  mInvGroup;
        private EntityList<InvStoreQuantity>  mInvStoreQty;
        /// <summary>
        /// Reused buffer: each pass refills it with ReplaceRange, or clears it before AddRange, so
        /// records from an earlier group or item do not leak into the next pass.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Reused buffer for receiving lines, reset in the same way as mReceiptDetail.
        /// </summary>
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<SODetail> mSoDetail;
        private EntityList<TransferDetail> mTransferDetail; 

        /// <summary>
        /// The item that queries and record folding refer to. The tree methods reassign it for each
        /// item, so after they return it holds the last item processed.
        /// </summary>
        private Inventory bInventory;
        private Departments bDepartment;
        private Vendor bVendor;

        /// <summary>
        /// Earliest date included by every query and by the bucket objects built from it. Set by
        /// GenerateCutoff and overwritten by ProcessStyleTree30Day.
        /// </summary>
        private DateTime mCutoff;

        /// <summary>
        /// Every build or process call appends its bucket group here and nothing clears it, so it
        /// grows over the object's lifetime.
        /// </summary>
        private ArrayList mKpiProcessInvGroup;
        private ArrayList mKPIprocessData;
        /// <summary>
        /// Shared result list. BuildProcessDataTree, its numbered variants and ProcessDataTree
        /// append to it and return this same list, so a second call also returns the rows of the
        /// first.
        /// </summary>
        private ArrayList mKpiData;


        /// <summary>
        /// The order matters: the lists must exist before the item is added and before LoadData
        /// fills mInvGroup, and the result lists and cutoff are in place before any public method
        /// runs.
        /// </summary>
        public cInventoryKPI(PersistenceManager pPersMgr, Inventory pInventory)
        {
            // initialize some items
            mPersMgr = pPersMgr;
            ConfigureBindingSources();

            bInventory = pInventory;
            mInventory.Add(pInventory);
            LoadData();

            mKpiProcessInvGroup = new ArrayList();
            mKPIprocessData = new ArrayList();
            mKpiData = new ArrayList();

            // get the cutoff date
            GenerateCutoff();
        }

        /// <summary>
        /// Creates empty lists so that later Add, ReplaceRange and AddRange calls have a target.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Create our lists
            mInventory = new EntityList<Inventory>();
            mInvStoreQty = new EntityList<InvStoreQuantity>(); 
            mInvGroup = new EntityList<InvGroup>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiveDetail = new EntityList<ReceivingDetail>();
            mSoDetail = new EntityList<SODetail>();
            mTransferDetail = new EntityList<TransferDetail>();
        }

        /// <summary>
        /// Fills mInvGroup with all groups through the helper. This is the list the per-group
        /// methods walk.
        /// </summary>
        private void LoadData()
        {
            // Fill our cache
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }        

        /// <summary>
        /// Stock rows for the current item. When SeeOtherStoresInHO is false, only the configured
        /// group's row is asked for. The 30-day path runs it with CacheOnly, so only rows already
        /// held in the cache are returned.
        /// </summary>
        private RdbQuery BuildInvStoreQtyQuery3()
        {
            RdbQuery lQuery = new RdbQuery(typeof(InvStoreQuantity));

            // Add clauses
            lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            lQuery.AddClause(InvStoreQuantity.PropertyNames.ItemNum, EntityQueryOp.EQ, bInventory.ItemNum );
            if ( !cEmployee.SeeOtherStoresInHO )
                lQuery.AddClause(InvStoreQuantity.PropertyNames.InvGroupId, EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            return lQuery;
        }

        /// <summary>
        /// Sale receipt lines for the current item and company in one group, dated on or after
        /// mCutoff.
        /// </summary>
        private RdbQuery BuildReceiptDetailQuery(InvGroup pGroup)
        {
            RdbQuery lQuery = new RdbQuery(typeof(ReceiptDetail));

            // Add clauses
            lQuery.AddClause(ReceiptDetail.PropertyNames.CompanyCode, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQuery.AddClause(ReceiptDetail.PropertyNames.SaleDate, EntityQueryOp.GE, mCutoff);
            lQuery.AddClause(ReceiptDetail.PropertyNames.InvGroupId, EntityQueryOp.EQ, pGroup.InvGroupId);
            lQuery.AddClause(ReceiptDetail.PropertyNames.ItemNum, EntityQueryOp.EQ, bInventory.ItemNum);

            return lQuery;
        }

        /// <summary>
        /// Receiving lines for the current item in one group, received on or after mCutoff. Callers
        /// run it with CacheOnly, so only lines already loaded are found.
        /// </summary>
        private RdbQuery BuildReceiveDetailQuery(InvGroup pGroup)
        {
            RdbQuery lQuery = new RdbQuery(typeof(ReceivingDetail));

            // Add clauses
            lQuery.AddClause(ReceivingDetail.PropertyNames.ReceiveDateTime, EntityQueryOp.GE, mCutoff);
            lQuery.AddClause(ReceivingDetail.PropertyNames.InvGroupId, EntityQueryOp.EQ, pGroup.InvGroupId);
            lQuery.AddClause(ReceivingDetail.PropertyNames.ItemNum, EntityQueryOp.EQ, bInventory.ItemNum);

            return lQuery;
        }

        /// <summary>
        /// The same as the group version, but it spans every group unless SeeOtherStoresInHO is
        /// false, in which case it is limited to the configured group.
        /// </summary>
        private RdbQuery BuildReceiveDetailQuery()
        {
            RdbQuery lQuery = new RdbQuery(typeof(ReceivingDetail));

            // Add clauses
            lQuery.AddClause(ReceivingDetail.PropertyNames.ReceiveDateTime, EntityQueryOp.GE, mCutoff);
            lQuery.AddClause(ReceivingDetail.PropertyNames.ItemNum, EntityQueryOp.EQ, bInventory.ItemNum);
            if ( !cEmployee.SeeOtherStoresInHO )
                lQuery.AddClause(ReceivingDetail.PropertyNames.InvGroupId, EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            return lQuery;
        }


        /// <summary>
        /// Sales order lines for the current item and company completed on or after mCutoff. A line
        /// with no completion date cannot satisfy the GE clause.
        /// </summary>
        private RdbQuery BuildSoDetailQuery()
        {
            RdbQuery lQuery = new RdbQuery(typeof(SODetail));

            // Add clauses
            lQuery.AddClause(SODetail.PropertyNames.CompanyCode, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQuery.AddClause(SODetail.PropertyNames.OrderCompleteDate, EntityQueryOp.GE, mCutoff);
            lQuery.AddClause(SODetail.PropertyNames.ItemNum, EntityQueryOp.EQ, bInventory.ItemNum);

            return lQuery;
        }

        /// <summary>
        /// Today minus Today.Day days is the last day of the previous month; then KpiSelectedMonths
        /// months are taken off and the day goes back to that month's 1st. For example, on 15 March
        /// with 3 months: 15 March minus 15 days is 29 February, 29 February minus 3 months is 29
        /// November, and the cutoff is 1 November.
        /// </summary>
        private DateTime GenerateCutoff()
        {
            DateTime lDay;
            lDay = DateTime.Today;
            TimeSpan span = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            lDay = lDay.Subtract(span);
            int lMonths = -(CompanySettings.Default.KpiSelectedMonths);
            // The cutoff is the 1st of that month, so the oldest month shown counts all its days.
            lDay = lDay.AddMonths(lMonths);
            lDay = lDay.AddDays(1 - lDay.Day);

            mCutoff = lDay;

            return lDay;
        }

        /// <summary>
        /// For each group this builds day buckets from mCutoff, folds in sale receipts and
        /// receiving lines (not sales orders), starts from the group's first stock row, or 0 when
        /// there is none, and emits one row per bucket month. lInvStoreOnhand is not reset between
        /// months, so each month's OnHandEndOfMonth is whatever the previous month's walk left.
        /// </summary>
        public ArrayList BuildProcessDataTree()
        {
            foreach (InvGroup lGroup in mInvGroup)
            {
                // The buckets are created with the group id and cutoff, and the records below are
                // placed into its Months and Days.
                cKPIprocessInvGroup lInvGroup = new cKPIprocessInvGroup(lGroup.InvGroupId, mCutoff);
                mKpiProcessInvGroup.Add(lInvGroup);

                // DateTime.MaxValue as the end date leaves no upper bound, so lines dated after
                // today are included if they exist.
                mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(
                    mPersMgr,
                    lGroup.InvGroupId,
                    mCutoff,
                    DateTime.MaxValue,
                    bInventory.ItemNum
                    ));

                foreach (ReceiptDetail lDetail in mReceiptDetail)
                {
                    ProcessReceiptDetailRecord(lInvGroup, lDetail);
                }

                // CacheOnly means receiving lines not yet loaded into the cache are not counted.
                mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(lGroup), QueryStrategy.CacheOnly));

                foreach (ReceivingDetail lDetail in mReceiveDetail)
                {
                    ProcessReceiveDetailRecord(lInvGroup, lDetail);
                }

                EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
                long lInvStoreOnhand = 0;
                lInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                    mPersMgr,
                    bInventory.ItemNum,
                    lGroup.InvGroupId
                    ));
                // Only the first stock row is read. With no row the walk starts at zero, so month
                // ends can go negative after sales.
                if ( lInvStoreQty.Count > 0 )
                    lInvStoreOnhand = cConvert.ToInt64(lInvStoreQty[0].LocationOHQty);

                foreach (cKPIprocessMonth lMonth in lInvGroup.Months)
                {
                    DateTime lDate = lMonth.FullDate;

                    cKpiData lKpiData = new cKpiData(lDate, bInventory, lGroup.InvGroupId);
                    lKpiData.OnHandEndOfMonth = lInvStoreOnhand;
                    // advance 1 month and back 1 day to get the total number of days in this month
                    lDate = lDate.AddDays(1 - lDate.Day).AddMonths(1);
                    lDate = lDate.AddDays(-1);
                    lKpiData.DaysInMonth = lDate.Day;
                    // Days are visited from the last day down to day 1, and Days holds day i at
                    // index i - 1. Subtracting a day's OnHandChange gives the stock before that
                    // day's movements. For example, with 10 on hand and a day where 2 were sold
                    // (change -2) and 5 received (change +5), the earlier stock is 10 - 3 = 7.
                    for (int i = lDate.Day; i > 0; i--)
                    {
                        cKPIprocessDay lDay = (cKPIprocessDay)lMonth.Days[i - 1];
                        lInvStoreOnhand = lInvStoreOnhand - lDay.OnHandChange;
                        lKpiData.SoldQty += lDay.SoldQty;
                        lKpiData.SoldPrice = lKpiData.SoldPrice + lDay.SoldPrice;
                        lKpiData.SoldCost = lKpiData.SoldCost + lDay.SoldCost;

                        // Sums, over every day of the month, the stock level before that day's
                        // movements. For example, stock held at 7 for a whole 30-day month adds
                        // 210.
                        lKpiData.DailyQtySum += lInvStoreOnhand;
                    }

                    
                    mKpiData.Add(lKpiData);
                }
            }

            return mKpiData;
        }


        /// <summary>
        /// The same calculation as BuildProcessDataTree, except that a month row is kept only when
        /// the group has a stock row. Groups with no stock record contribute nothing, and lCounter
        /// counts the rows kept per group.
        /// </summary>
        public ArrayList BuildProcessDataTree2()
        {
            int lCounter = 0;
            foreach (InvGroup lGroup in mInvGroup)
            {
                cKPIprocessInvGroup lInvGroup = new cKPIprocessInvGroup(lGroup.InvGroupId, mCutoff);
                mKpiProcessInvGroup.Add(lInvGroup);

                mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(
                    mPersMgr,
                    lGroup.InvGroupId,
                    mCutoff,
                    DateTime.MaxValue,
                    bInventory.ItemNum
                    ));

                foreach (ReceiptDetail lDetail in mReceiptDetail)
                {
                    ProcessReceiptDetailRecord(lInvGroup, lDetail);
                }

                mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(lGroup), QueryStrategy.CacheOnly));

                foreach (ReceivingDetail lDetail in mReceiveDetail)
                {
                    ProcessReceiveDetailRecord(lInvGroup, lDetail);
                }

                EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
                long lInvStoreOnhand = 0;
                lInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                    mPersMgr,
                    bInventory.ItemNum,
                    lGroup.InvGroupId
                    ));
                // The counter restarts for each group, so numbering is per group and not overall.
                lCounter = 0;

                if (lInvStoreQty.Count > 0)
                    lInvStoreOnhand = cConvert.ToInt64(lInvStoreQty[0].LocationOHQty);

                foreach (cKPIprocessMonth lMonth in lInvGroup.Months)
                {
                    DateTime lDate = lMonth.FullDate;

                    cKpiData lKpiData = new cKpiData(lDate, bInventory, lGroup.InvGroupId);
                    lKpiData.OnHandEndOfMonth = lInvStoreOnhand;
                    // advance 1 month and back 1 day to get the total number of days in this month
                    lDate = lDate.AddDays(1 - lDate.Day).AddMonths(1);
                    lDate = lDate.AddDays(-1);
                    lKpiData.DaysInMonth = lDate.Day;
                    for (int i = lDate.Day; i > 0; i--)
                    {
                        cKPIprocessDay lDay = (cKPIprocessDay)lMonth.Days[i - 1];
                        lInvStoreOnhand = lInvStoreOnhand - lDay.OnHandChange;
                        lKpiData.SoldQty += lDay.SoldQty;
                        lKpiData.SoldPrice = lKpiData.SoldPrice + lDay.SoldPrice;
                        lKpiData.SoldCost = lKpiData.SoldCost + lDay.SoldCost;

                        lKpiData.DailyQtySum += lInvStoreOnhand;
                    }

                    // Without a stock row the rows built above are dropped. The starting stock of
                    // zero would make them meaningless.
                    if (lInvStoreQty.Count > 0)
                    {
                        cPivotDataInventory lData = new cPivotDataInventory(
                            lInvStoreQty[0], lCounter, lKpiData);
                        mKpiData.Add(lKpiData);
                        lCounter++;
                    }
                }
            }

            return mKpiData;
        }

        /// <summary>
        /// The single-group form of BuildProcessDataTree2: the same steps run for the group passed
        /// in instead of for every group in mInvGroup.
        /// </summary>
        public ArrayList BuildProcessDataTree3(InvGroup pInvGroup)
        {
            int lCounter = 0;
            cKPIprocessInvGroup lInvGroup = new cKPIprocessInvGroup(pInvGroup.InvGroupId, mCutoff);
            mKpiProcessInvGroup.Add(lInvGroup);

            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(
                mPersMgr,
                pInvGroup.InvGroupId,
                mCutoff,
                DateTime.MaxValue,
                bInventory.ItemNum
                ));

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                ProcessReceiptDetailRecord(lInvGroup, lDetail);
            }

            mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(pInvGroup), QueryStrategy.CacheOnly));

            foreach (ReceivingDetail lDetail in mReceiveDetail)
            {
                ProcessReceiveDetailRecord(lInvGroup, lDetail);
            }

            EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
            long lInvStoreOnhand = 0;
            lInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                mPersMgr,
                bInventory.ItemNum,
                pInvGroup.InvGroupId
                ));
            lCounter = 0;

            if (lInvStoreQty.Count > 0)
                lInvStoreOnhand = cConvert.ToInt64(lInvStoreQty[0].LocationOHQty);

            foreach (cKPIprocessMonth lMonth in lInvGroup.Months)
            {
                DateTime lDate = lMonth.FullDate;

                cKpiData lKpiData = new cKpiData(lDate, bInventory, pInvGroup.InvGroupId);
                lKpiData.OnHandEndOfMonth = lInvStoreOnhand;
                // advance 1 month and back 1 day to get the total number of days in this month
                lDate = lDate.AddDays(1 - lDate.Day).AddMonths(1);
                lDate = lDate.AddDays(-1);
                lKpiData.DaysInMonth = lDate.Day;
                for (int i = lDate.Day; i > 0; i--)
                {
                    cKPIprocessDay lDay = (cKPIprocessDay)lMonth.Days[i - 1];
                    lInvStoreOnhand = lInvStoreOnhand - lDay.OnHandChange;
                    lKpiData.SoldQty += lDay.SoldQty;
                    lKpiData.SoldPrice = lKpiData.SoldPrice + lDay.SoldPrice;
                    lKpiData.SoldCost = lKpiData.SoldCost + lDay.SoldCost;

                    lKpiData.DailyQtySum += lInvStoreOnhand;
                }

                if (lInvStoreQty.Count > 0)
                {
                    cPivotDataInventory lData = new cPivotDataInventory(
                        lInvStoreQty[0], lCounter, lKpiData);
                    mKpiData.Add(lKpiData);
                    lCounter++;
                }
            }

            return mKpiData;
        }


        /// <summary>
        /// Merges every group into one bucket set with no group id. It folds sale receipts of the
        /// sale/return type, receiving lines from each group and completed sales orders, then walks
        /// months from the summed stock of all groups. Rows are appended to the shared mKpiData.
        /// </summary>
        public ArrayList ProcessDataTree()
        {
            cKPIprocessInvGroup lCurrentInvGroup = new cKPIprocessInvGroup(mCutoff);
            mKpiProcessInvGroup.Add(lCurrentInvGroup);

            // The buffers are cleared because they are filled with AddRange below, which would
            // otherwise add to lines left from an earlier call.
            mReceiptDetail.Clear();
            mReceiveDetail.Clear();
            EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
            EntityList<SODetail> lSoDetails = new EntityList<SODetail>();

            lSoDetails.ReplaceRange(mPersMgr.GetEntities<SODetail>(BuildSoDetailQuery(), QueryStrategy.CacheOnly));

            // One helper call brings receipt lines for the item across all groups, limited to the
            // sale/return receipt type and dated from mCutoff onward.
            mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_ItemType(
                mPersMgr,
                bInventory.ItemNum,
                mCutoff,
                DateTime.MaxValue,
                cPersistenceHelper.ReceiptTypeSaleReturn
                ));

            // Receiving lines and stock rows are collected per group into the same lists, so the
            // totals cover every group.
            foreach (InvGroup lGroup in mInvGroup)
            {
                mReceiveDetail.AddRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(lGroup), QueryStrategy.CacheOnly));
                lInvStoreQty.AddRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                    mPersMgr,
                    bInventory.ItemNum,
                    lGroup.InvGroupId
                    ));
            }

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                ProcessReceiptDetailRecord(lCurrentInvGroup, lDetail);
            }

            foreach (ReceivingDetail lDetail in mReceiveDetail)
            {
                ProcessReceiveDetailRecord(lCurrentInvGroup, lDetail);
            }

            foreach (SODetail lDetail in lSoDetails)
            {
                ProcessSoDetailRecord(lCurrentInvGroup, lDetail);
            }

            // add up all the onhand qty
            long lOnhand = 0;
            foreach (InvStoreQuantity lQty in lInvStoreQty)
            {
                lOnhand = lOnhand + cConvert.ToInt64(lQty.LocationOHQty);
            }

            // As in the per-group methods, lOnhand carries over from one month's walk into the
            // next month's OnHandEndOfMonth.
            foreach (cKPIprocessMonth lMonth in lCurrentInvGroup.Months)
            {
                DateTime lDate = lMonth.FullDate;

                cKpiData lKpiData = new cKpiData(lDate, bInventory);
                lKpiData.OnHandEndOfMonth = lOnhand;
                // advance 1 month and back 1 day to get the total number of days in this month
                lDate = lDate.AddDays(1 - lDate.Day).AddMonths(1);
                lDate = lDate.AddDays(-1);
                lKpiData.DaysInMonth = lMonth.Days.Count;
                for (int i = lDate.Day; i > 0; i--)
                {
                    cKPIprocessDay lDay = (cKPIprocessDay)lMonth.Days[i - 1];
                    lOnhand = lOnhand - lDay.OnHandChange;
                    lKpiData.SoldQty += lDay.SoldQty;
                    lKpiData.SoldPrice = lKpiData.SoldPrice + lDay.SoldPrice;
                    lKpiData.SoldCost = lKpiData.SoldCost + lDay.SoldCost;

                    lKpiData.DailyQtySum += lOnhand;
                }
                mKpiData.Add(lKpiData);
            }

            return mKpiData;
        }

        /// <summary>
        /// The same merged calculation as ProcessDataTree, but the rows go to a new list instead of
        /// mKpiData. This lets the tree methods call it once per item without filling the shared
        /// list.
        /// </summary>
        private List<cKpiData> ProcessDataTree2()
        {
            List<cKpiData> lData = new List<cKpiData>();

            cKPIprocessInvGroup lCurrentInvGroup = new cKPIprocessInvGroup(mCutoff);
            mKpiProcessInvGroup.Add(lCurrentInvGroup);

            mReceiptDetail.Clear();
            mReceiveDetail.Clear();
            EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
            EntityList<SODetail> lSoDetails = new EntityList<SODetail>();

            lSoDetails.ReplaceRange(mPersMgr.GetEntities<SODetail>(BuildSoDetailQuery(), QueryStrategy.CacheOnly));

            mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_ItemType(
                mPersMgr,
                bInventory.ItemNum,
                mCutoff,
                DateTime.MaxValue,
                cPersistenceHelper.ReceiptTypeSaleReturn
                ));

            foreach (InvGroup lGroup in mInvGroup)
            {
                mReceiveDetail.AddRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(lGroup), QueryStrategy.CacheOnly));
                lInvStoreQty.AddRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                    mPersMgr,
                    bInventory.ItemNum, lGroup.InvGroupId
                    ));
            }

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                ProcessReceiptDetailRecord(lCurrentInvGroup, lDetail);
            }

            foreach (ReceivingDetail lDetail in mReceiveDetail)
            {
                ProcessReceiveDetailRecord(lCurrentInvGroup, lDetail);
            }

            foreach (SODetail lDetail in lSoDetails)
            {
                ProcessSoDetailRecord(lCurrentInvGroup, lDetail);
            }

            // add up all the onhand qty
            long lOnhand = 0;
            foreach (InvStoreQuantity lQty in lInvStoreQty)
            {
                lOnhand = lOnhand + cConvert.ToInt64(lQty.LocationOHQty);
            }

            foreach (cKPIprocessMonth lMonth in lCurrentInvGroup.Months)
            {
                DateTime lDate = lMonth.FullDate;

                cKpiData lKpiData = new cKpiData(lDate, bInventory);
                lKpiData.OnHandEndOfMonth = lOnhand;
                // advance 1 month and back 1 day to get the total number of days in this month
                lDate = lDate.AddDays(1 - lDate.Day).AddMonths(1);
                lDate = lDate.AddDays(-1);
                lKpiData.DaysInMonth = lMonth.Days.Count;
                for (int i = lDate.Day; i > 0; i--)
                {
                    cKPIprocessDay lDay = (cKPIprocessDay)lMonth.Days[i - 1];
                    lOnhand = lOnhand - lDay.OnHandChange;
                    lKpiData.SoldQty += lDay.SoldQty;
                    lKpiData.SoldPrice = lKpiData.SoldPrice + lDay.SoldPrice;
                    lKpiData.SoldCost = lKpiData.SoldCost + lDay.SoldCost;

                    lKpiData.DailyQtySum += lOnhand;
                }
                lData.Add(lKpiData);
            }

            return lData;
        }

        /// <summary>
        /// Builds one container per month from the end of last month back to mCutoff, and runs the
        /// merged calculation for every item in every category of the department. Each row is then
        /// added to the container whose Date equals the row's Date.
        /// </summary>
        public ArrayList ProcessDepartmentTree(Departments pDepartment)
        {
            bDepartment = pDepartment;

            ArrayList lArray = new ArrayList();
            DateTime lDay;
            lDay = DateTime.Today;
            // Today minus Today.Day days is the last day of the previous month, the newest
            // container.
            TimeSpan span = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            lDay = lDay.Subtract(span);

            // Continuing the cutoff example of 15 March with 3 months: containers are made for 29
            // February, 29 January, 29 December and 29 November, and 29 October is before the 1
            // November cutoff, so there are four.
            while (lDay >= mCutoff)
            {
                cKpiDataMonth lMonth = new cKpiDataMonth(lDay);
                lArray.Add(lMonth);

                lDay = lDay.AddMonths(-1);
            }

            ArrayList lAL = new ArrayList();

            List<cKpiData> lData = new List<cKpiData>();
            // bInventory is switched to each item in turn, because ProcessDataTree2 and the
            // queries read it rather than taking a parameter.
            foreach (Categories lCat in bDepartment.Categorieses)
            {
                foreach (Inventory lInv in lCat.Inventories)
                {
                    bInventory = lInv;
                    lData.AddRange(ProcessDataTree2());
                }
            }

            foreach (cKpiDataMonth lMonth in lArray)
            {
                // Equals compares the whole DateTime, so a row joins a container only when both
                // constructors derive the same value. Rows that match no container are left out of
                // the result.
                Predicate<cKpiData> lPred = delegate(cKpiData pData) { 
                    return pData.Date.Equals(lMonth.Date); 
                };

                List<cKpiData> lFound = lData.FindAll(lPred);

                foreach (cKpiData lItem in lFound)
                {
                    lMonth.Items_AddItem(lItem);
                }
            }

            return lArray;
        }

        /// <summary>
        /// The vendor form of ProcessDepartmentTree: rows come from the vendor's own items and are
        /// added with Items_AddItem.
        /// </summary>
        public ArrayList ProcessVendorTree(Vendor pVendor)
        {
            bVendor = pVendor;

            ArrayList lArray = new ArrayList();
            DateTime lDay;
            lDay = DateTime.Today;
            TimeSpan span = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            lDay = lDay.Subtract(span);

            while (lDay >= mCutoff)
            {
                cKpiDataMonth lMonth = new cKpiDataMonth(lDay);
                lArray.Add(lMonth);

                lDay = lDay.AddMonths(-1);
            }

            ArrayList lAL = new ArrayList();

            List<cKpiData> lData = new List<cKpiData>();
            foreach (Inventory lInv in bVendor.Inventories)
            {
                bInventory = lInv;
                lData.AddRange(ProcessDataTree2());
            }

            foreach (cKpiDataMonth lMonth in lArray)
            {
                Predicate<cKpiData> lPred = delegate(cKpiData pData)
                {
                    return pData.Date.Equals(lMonth.Date);
                };

                List<cKpiData> lFound = lData.FindAll(lPred);

                foreach (cKpiData lItem in lFound)
                {
                    lMonth.Items_AddItem(lItem);
                }
            }

            return lArray;
        }

        /// <summary>
        /// The category form. The month containers are built the same way, but rows are added with
        /// InvItems_AddItem instead of Items_AddItem.
        /// </summary>
        public ArrayList ProcessCategoryTree(Categories pCategory)
        {
            ArrayList lArray = new ArrayList();
            DateTime lDay;
            lDay = DateTime.Today;
            TimeSpan span = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            lDay = lDay.Subtract(span);

            while (lDay >= mCutoff)
            {
                cKpiDataMonth lMonth = new cKpiDataMonth(lDay);
                lArray.Add(lMonth);

                lDay = lDay.AddMonths(-1);
            }

            ArrayList lAL = new ArrayList();

            List<cKpiData> lData = new List<cKpiData>();
            foreach (Inventory lInv in pCategory.Inventories)
            {
                bInventory = lInv;
                lData.AddRange(ProcessDataTree2());
            }

            foreach (cKpiDataMonth lMonth in lArray)
            {
                Predicate<cKpiData> lPred = delegate(cKpiData pData)
                {
                    return pData.Date.Equals(lMonth.Date);
                };

                List<cKpiData> lFound = lData.FindAll(lPred);

                foreach (cKpiData lItem in lFound)
                {
                    lMonth.InvItems_AddItem(lItem);
                }
            }

            return lArray;
        }

        /// <summary>
        /// The style form, for an explicit item list. Each matching row is added through both
        /// InvItems_AddItem and Items_AddItem.
        /// </summary>
        public ArrayList ProcessStyleTree(EntityList<Inventory> pInventory)
        {
            ArrayList lArray = new ArrayList();
            DateTime lDay;
            lDay = DateTime.Today;
            TimeSpan span = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
            lDay = lDay.Subtract(span);

            while (lDay >= mCutoff)
            {
                cKpiDataMonth lMonth = new cKpiDataMonth(lDay);
                lArray.Add(lMonth);

                lDay = lDay.AddMonths(-1);
            }

            ArrayList lAL = new ArrayList();

            List<cKpiData> lData = new List<cKpiData>();
            foreach (Inventory lInv in pInventory)
            {
                bInventory = lInv;
                lData.AddRange(ProcessDataTree2());
            }

            foreach (cKpiDataMonth lMonth in lArray)
            {
                Predicate<cKpiData> lPred = delegate(cKpiData pData)
                {
                    return pData.Date.Equals(lMonth.Date);
                };

                List<cKpiData> lFound = lData.FindAll(lPred);

                foreach (cKpiData lItem in lFound)
                {
                    lMonth.InvItems_AddItem(lItem);
                    lMonth.Items_AddItem(lItem);
                }
            }

            return lArray;
        }

        /// <summary>
        /// Finds the bucket month by year and month, then the day, and records a sale there.
        /// Quantity adds to SoldQty and is taken off OnHandChange, SoldCost grows by the line's
        /// Cost times quantity, and SoldPrice by ExtPrice. For example, 2 units at a cost of 3.50
        /// add 7.00 to cost and -2 to the change. Lines dated outside the buckets are ignored, and
        /// a null SaleDate throws at .Value.
        /// </summary>
        private void ProcessReceiptDetailRecord(cKPIprocessInvGroup pGroup, ReceiptDetail pDetail)
        {
            foreach (cKPIprocessMonth lMonth in pGroup.Months)
            {
                if (lMonth.FullDate.Year == pDetail.SaleDate.Value.Year)
                {
                    if (lMonth.FullDate.Month == pDetail.SaleDate.Value.Month)
                    {
                        foreach (cKPIprocessDay lDay in lMonth.Days)
                        {
                            if (lDay.Day == pDetail.SaleDate.Value.Day)
                            {
                                lDay.SoldQty += cConvert.ToInt64(pDetail.Quantity);
                                lDay.OnHandChange -= cConvert.ToInt64(pDetail.Quantity);
                                decimal lDec;
                                lDec = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToInt64(pDetail.Quantity);
                                lDay.SoldCost = lDay.SoldCost + lDec;
                                lDay.SoldPrice = lDay.SoldPrice + cConvert.ToDecimal(pDetail.ExtPrice);
                                break;
                            }
                        }
                        // Only one month can match a year and month, so the scan stops there even
                        // when no matching day was found.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// A receiving line only raises that day's OnHandChange by its quantity and touches no sold
        /// figures. As with receipts, a null ReceiveDateTime throws and dates outside the buckets
        /// are ignored.
        /// </summary>
        private void ProcessReceiveDetailRecord(cKPIprocessInvGroup pGroup, ReceivingDetail pDetail)
        {
            foreach (cKPIprocessMonth lMonth in pGroup.Months)
            {
                if (lMonth.FullDate.Year == pDetail.ReceiveDateTime.Value.Year)
                {
                    if (lMonth.FullDate.Month == pDetail.ReceiveDateTime.Value.Month)
                    {
                        foreach (cKPIprocessDay lDay in lMonth.Days)
                        {
                            if (lDay.Day == pDetail.ReceiveDateTime.Value.Day)
                            {
                                lDay.OnHandChange += cConvert.ToInt64(pDetail.Quantity);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A completed sales order line counts as sold on its OrderCompleteDate day and takes its
        /// quantity off OnHandChange, with the same sign a sale receipt uses. Cost comes from the
        /// item's current Cost rather than the line, and OrderCompleteDate.Value throws when it is
        /// null.
        /// </summary>
        private void ProcessSoDetailRecord(cKPIprocessInvGroup pGroup, SODetail pDetail)
        {
            foreach (cKPIprocessMonth lMonth in pGroup.Months)
            {
                if (lMonth.FullDate.Year == pDetail.OrderCompleteDate.Value.Year)
                {
                    if (lMonth.FullDate.Month == pDetail.OrderCompleteDate.Value.Month)
                    {
                        foreach (cKPIprocessDay lDay in lMonth.Days)
                        {
                            if (lDay.Day == pDetail.OrderCompleteDate.Value.Day)
                            {
                                lDay.SoldQty += cConvert.ToInt64(pDetail.Quantity);
                                lDay.OnHandChange -= cConvert.ToInt64(pDetail.Quantity);
                                decimal lDec;
                                lDec = cConvert.ToDecimal(pDetail.Inventory.Cost) * cConvert.ToInt64(pDetail.Quantity);
                                lDay.SoldCost = lDay.SoldCost + lDec;
                                lDay.SoldPrice = lDay.SoldPrice + cConvert.ToDecimal(pDetail.ExtPrice);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Daily form of ProcessStyleTree: it builds 30 one-day containers and, for each item, 30
        /// rows with the same dates. It folds receipts, receiving lines and sales orders into those
        /// rows, then walks them from summed stock. mCutoff is overwritten with today minus 30 days
        /// for any later call. If an exception is thrown inside the try block, filling stops and
        /// the containers are still returned with whatever rows were added before it.
        /// </summary>
        public ArrayList ProcessStyleTree30Day(EntityList<Inventory> pInventory)
        {
            ArrayList lArray = new ArrayList();
            DateTime lDay;
            lDay = DateTime.Today;
            // The first day is yesterday and the last is 30 days before today, so today itself has
            // no container.
            for (int i = 0; i < 30; i++)
            {
                lDay = lDay.AddDays(-1);

                // add a day object
                cKpiDataMonth lMonth = new cKpiDataMonth(lDay);
                lMonth.DaysInMonth = 1;
                lArray.Add(lMonth);
            }

            try
            {
                List<cKpiData> lData = new List<cKpiData>();

                // calculate a 30 day cutoff
                mCutoff = DateTime.Today.AddDays(-30);

                foreach (Inventory lInv in pInventory)
                {
                    bInventory = lInv;

                    // go through the past 30 days and build the items we need
                    List<cKpiData> lDays = new List<cKpiData>();
                    // lDay is restarted from today so that the item's rows get the same dates,
                    // newest first, as the containers built above.
                    lDay = DateTime.Today;
                    for (int i = 0; i < 30; i++)
                    {
                        lDay = lDay.AddDays(-1);
                        cKpiData lSubItem = new cKpiData(lDay, lInv);
                        lDays.Add(lSubItem);
                    }

                    // fill the data
                    mReceiptDetail.Clear();
                    mReceiveDetail.Clear();

                    mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_ItemType(
                        mPersMgr,
                        bInventory.ItemNum,
                        mCutoff,
                        DateTime.MaxValue,
                        cPersistenceHelper.ReceiptTypeSaleReturn
                        ));

                    foreach (ReceiptDetail lDetail in mReceiptDetail)
                    {
                        ProcessReceiptDetailRecord30Day(lDetail, lDays);
                    }

                    // Uses the query without a group, so lines from every group count unless
                    // SeeOtherStoresInHO is false.
                    mReceiveDetail.AddRange(mPersMgr.GetEntities<ReceivingDetail>(BuildReceiveDetailQuery(), QueryStrategy.CacheOnly));

                    foreach (ReceivingDetail lDetail in mReceiveDetail)
                    {
                        ProcessReceivingDetailRecord30Day(lDetail, lDays);
                    }

                    EntityList<SODetail> lSoDetails = new EntityList<SODetail>();
                    lSoDetails.ReplaceRange(mPersMgr.GetEntities<SODetail>(BuildSoDetailQuery(), QueryStrategy.CacheOnly));

                    foreach (SODetail lDetail in lSoDetails)
                    {
                        ProcessSoDetailRecord30Day(lDetail, lDays);
                    }

                    // add up all the onhand qty
                    EntityList<InvStoreQuantity> lInvStoreQty = new EntityList<InvStoreQuantity>();
                    // Stock rows come from the cache only; with none found, the walk starts at
                    // zero.
                    lInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(BuildInvStoreQtyQuery3(), QueryStrategy.CacheOnly));
                    long lOnhand = 0;
                    foreach (InvStoreQuantity lQty in lInvStoreQty)
                    {
                        lOnhand = lOnhand + cConvert.ToInt64(lQty.LocationOHQty);
                    }

                    lData.AddRange(lDays);
                    // lDays runs newest to oldest, so each row gets the stock at the end of its
                    // day before the day's change is removed. For example, with 10 at the end and
                    // +3 received and -1 sold (change +2), OnHandEndOfMonth is 10, DailyQtySum
                    // gets 8, and the next older day ends at 8.
                    foreach (cKpiData lItem in lDays)
                    {
                        lItem.OnHandEndOfMonth = lOnhand;
                        lOnhand = lOnhand - lItem.OnHandChange;
                        lItem.DailyQtySum += lOnhand;
                    }
                }

                // Groups rows into the day containers by exact Date, as the monthly tree methods
                // do.
                foreach (cKpiDataMonth lMonth in lArray)
                {
                    Predicate<cKpiData> lPred = delegate(cKpiData pData)
                    {
                        return pData.Date.Equals(lMonth.Date);
                    };

                    List<cKpiData> lFound = lData.FindAll(lPred);

                    foreach (cKpiData lItem in lFound)
                    {
                        lMonth.InvItems_AddItem(lItem);
                        lMonth.Items_AddItem(lItem);
                    }

                    lMonth.DaysInMonth = 1;
                }
            }
            catch
            {
            }

            return lArray;
        }

        /// <summary>
        /// Adds a sale receipt line to the row whose date has the same year, month and day and
        /// whose InvItem is == the line's Inventory. Lines without a SaleDate match nothing and are
        /// skipped.
        /// </summary>
        private void ProcessReceiptDetailRecord30Day(ReceiptDetail pDetail, List<cKpiData> pList)
        {
            Predicate<cKpiData> lPred = delegate(cKpiData pData)
            {
                if ( pDetail.SaleDate.HasValue )
                    if (pData.Date.Year == pDetail.SaleDate.Value.Year)
                        if (pData.Date.Month == pDetail.SaleDate.Value.Month)
                            if (pData.Date.Day == pDetail.SaleDate.Value.Day)
                                if (pData.InvItem == pDetail.Inventory)
                                {
                                    return true;
                                }

                return false;
            };

            // Each item has one row per date, so at most one row is expected. Only the first match
            // is updated, and a line with no matching row is ignored.
            List<cKpiData> lFind = pList.FindAll(lPred);
            if (lFind.Count > 0)
            {
                lFind[0].SoldQty += cConvert.ToInt64(pDetail.Quantity);
                lFind[0].OnHandChange -= cConvert.ToInt64(pDetail.Quantity);
                decimal lDec;
                lDec = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToInt64(pDetail.Quantity);
                lFind[0].SoldCost = lFind[0].SoldCost + lDec;
                lFind[0].SoldPrice = lFind[0].SoldPrice + cConvert.ToDecimal(pDetail.ExtPrice);
            }
        }
        /// <summary>
        /// Adds a receiving line's quantity to the matching row's OnHandChange, matching by date
        /// and item as the receipt version does. Lines without a ReceiveDateTime are skipped.
        /// </summary>
        private void ProcessReceivingDetailRecord30Day(ReceivingDetail pDetail, List<cKpiData> pList)
        {
            Predicate<cKpiData> lPred = delegate(cKpiData pData)
            {
                if (pDetail.ReceiveDateTime.HasValue)
                    if (pData.Date.Year == pDetail.ReceiveDateTime.Value.Year)
                        if (pData.Date.Month == pDetail.ReceiveDateTime.Value.Month)
                            if (pData.Date.Day == pDetail.ReceiveDateTime.Value.Day)
                                if (pData.InvItem == pDetail.Inventory)
                                {
                                    return true;
                                }

                return false;
            };

            List<cKpiData> lFind = pList.FindAll(lPred);
            if (lFind.Count > 0)
            {
                lFind[0].OnHandChange += cConvert.ToInt64(pDetail.Quantity);
            }
        }
        /// <summary>
        /// Sales order lines add to sold figures and take their quantity off OnHandChange with the
        /// same sign a sale receipt uses. Cost is the item's current Cost times quantity.
        /// </summary>
        private void ProcessSoDetailRecord30Day(SODetail pDetail, List<cKpiData> pList)
        {
            // The match uses the completion date and the item. A line whose OrderCompleteDate is
            // null matches no row and is ignored instead of throwing.
            Predicate<cKpiData> lPred = delegate(cKpiData pData)
            {
                if (pDetail.OrderCompleteDate.HasValue)
                    if (pData.Date.Year == pDetail.OrderCompleteDate.Value.Year)
                        if (pData.Date.Month == pDetail.OrderCompleteDate.Value.Month)
                            if (pData.Date.Day == pDetail.OrderCompleteDate.Value.Day)
                                if (pData.InvItem == pDetail.Inventory)
                                {
                                    return true;
                                }

                return false;
            };

            List<cKpiData> lFind = pList.FindAll(lPred);
            if (lFind.Count > 0)
            {
                lFind[0].SoldQty += cConvert.ToInt64(pDetail.Quantity);
                lFind[0].OnHandChange -= cConvert.ToInt64(pDetail.Quantity);
                decimal lDec;
                lDec = cConvert.ToDecimal(pDetail.Inventory.Cost) * cConvert.ToInt64(pDetail.Quantity);
                lFind[0].SoldCost = lFind[0].SoldCost + lDec;
                lFind[0].SoldPrice = lFind[0].SoldPrice + cConvert.ToDecimal(pDetail.ExtPrice);
            }
        }
    }
}
