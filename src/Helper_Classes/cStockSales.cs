/*
 * Builds stock and sales rows for a pivot grid from the current company's inventory quantities,
 * receipts, purchase orders and receivings, using the inventory group filter and the first date
 * filter from CompanySettings. Both public entry points run the same pipeline in the same order.
 * They read the filter dates, create empty entity lists, load entities through the passed
 * PersistenceManager, and then scan those entities into rows. The load step is one preload with
 * spans, followed by cache lookups per location. CreatePivotGrid appends one row per store
 * quantity record or document line to a static ArrayList, while CreatePivotGrid2 merges lines into
 * a List by store name and trimmed item number, summing quantities and amounts. Each step hands
 * its results to the next through instance fields, so the order of calls inside each entry point
 * matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Loaded entities, filter values and result rows live in instance fields, and each method
    /// reads what an earlier step left there. One instance therefore carries the state of the last
    /// entry point it ran.
    /// </summary>
    public class cStockSales
    {
        /// <summary>
        /// Set from the argument of each entry point; every query in the load steps runs through
        /// it. PreloadData fills its cache for the later CacheOnly queries.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Filled only by LoadInventory and LoadInventoryAlt and read only by ScanInventory and
        /// ScanInventoryAlt.
        /// </summary>
        EntityList<Inventory> mInventory;
        /// <summary>
        /// On the entry points' path, LoadInvGroupAndReceipts clears this and LoadReceiptsAlt3
        /// appends to it per location. It ends up holding dated headers from every location of the
        /// filtered groups.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Purchase order headers, cleared and refilled per location in the same way as
        /// mReceiptHeader.
        /// </summary>
        EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Receiving headers, cleared and refilled per location in the same way as mReceiptHeader.
        /// </summary>
        EntityList<ReceivingHeader> mReceiveHeader;
        /// <summary>
        /// On the entry points' path this is filled by LoadInvGroupsAlt with one location per
        /// filtered group; the Alt receipt, PO and receiving loaders walk it.
        /// </summary>
        EntityList<CompanyLocation> mLocations;
        /// <summary>
        /// Store quantity rows from LoadInventoryAlt2. The first scan of each entry point builds
        /// its rows from this list.
        /// </summary>
        EntityList<InvStoreQuantity> mInvStore;
        /// <summary>
        /// Flat list of receipt lines that LoadReceiptsAlt2 gathers from mReceiptHeader and
        /// ScanReceiptsAlt2 reads.
        /// </summary>
        EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Filtered inventory groups found in the cache; the locations of these groups decide which
        /// documents are loaded.
        /// </summary>
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Starts as the current user's company in LoadData and is then replaced by the entity
        /// PreloadData fetches with its spans.
        /// </summary>
        CompanyInfo mCompany;

        /// <summary>
        /// Result of CreatePivotGrid2, with one row per store and item where keys match. The later
        /// scans add into rows that FindAll locates.
        /// </summary>
        List<cStockSalesData> mStockData;
        /// <summary>
        /// Result of CreatePivotGrid. Because it is static, one list is shared by all instances;
        /// CreatePivotGrid assigns a new list before scanning and returns that same list.
        /// </summary>
        private static ArrayList mStockSales;
        /// <summary>
        /// Distinct InvGroupId values from the filtered locations when LoadInvGroups or
        /// LoadInvGroupsAlt fills it, or LocationId values when LoadLocationIds fills it. Callers
        /// use it as an In list or as a Contains set.
        /// </summary>
        ArrayList iLocations;
        /// <summary>
        /// The group filter list from settings, kept so the location loops can test membership
        /// against it.
        /// </summary>
        ArrayList InvGroupNums;

        /// <summary>
        /// Date range applied to every document query and to the in-memory date checks;
        /// SetFilterDates must set it before any load runs.
        /// </summary>
        DateTime mStartTime;
        DateTime mEndTime;

        /// <summary>
        /// Row under construction. Each scan assigns a fresh instance before filling it, so rows
        /// that were already added are not overwritten.
        /// </summary>
        cStockSalesData aStock;

        /// <summary>
        /// Timings used only for trace output: this set covers a whole entry point, the 2 set
        /// covers the load step and the 3 set covers the receipts scan.
        /// </summary>
        DateTime mStart;
        DateTime mEnd;
        TimeSpan mDuration;
        DateTime mStart2;
        DateTime mEnd2;
        TimeSpan mDuration2;
        DateTime mStart3;
        DateTime mEnd3;
        TimeSpan mDuration3;

        /// <summary>
        /// Returns flat rows. SetFilterDates must run before LoadData because the queries read
        /// mStartTime and mEndTime. ConfigureDataSources must also run first, because the load
        /// steps add into and replace the entity lists it creates.
        /// </summary>
        public ArrayList CreatePivotGrid(PersistenceManager passedin)
        {
            mStart = DateTime.Now;

            mPersMgr = passedin;

            SetFilterDates();

            ConfigureDataSources();

            LoadData();

            // The list is created after loading and just before the scan, which only appends to
            // it; rows from an earlier call go away with the old list.
            mStockSales = new ArrayList();
            PopulatePivotGridDataAlt();

            mEnd = DateTime.Now;
            mDuration = mEnd.Subtract(mStart);
            // The duration is end minus start. For example, a start at 10:00:00.000 and an end at
            // 10:00:01.250 give a TotalMilliseconds of 1250.
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "Stock Sales Setup Time: " + mDuration.TotalMilliseconds.ToString());

            return mStockSales;
        }

        /// <summary>
        /// Runs the same pipeline as CreatePivotGrid, but the scans merge into mStockData, so a
        /// store and item pair that several sources share ends up as one row with summed figures.
        /// </summary>
        public List<cStockSalesData> CreatePivotGrid2(PersistenceManager passedin)
        {
            mStart = DateTime.Now;

            mPersMgr = passedin;

            SetFilterDates();

            ConfigureDataSources();

            LoadData();
            
            // Must start empty before PopulatePivotGridDataAlt2, because every merge scan searches
            // this list for an existing row before it inserts a new one.
            mStockData = new List<cStockSalesData>();
            PopulatePivotGridDataAlt2();

            mEnd = DateTime.Now;
            mDuration = mEnd.Subtract(mStart);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "Stock Sales Setup Time: " + mDuration.TotalMilliseconds.ToString());

            return mStockData;
        }

        /// <summary>
        /// Gives each run fresh, empty lists so that entities from a previous run on the same
        /// instance are not carried over. The entry points reset mStockSales and mStockData
        /// themselves, and LoadInvGroupsAlt recreates iLocations.
        /// </summary>
        private void ConfigureDataSources()
        {
            mInventory = new EntityList<Inventory>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mPOHeader = new EntityList<POHeader>();
            mReceiveHeader = new EntityList<ReceivingHeader>();
            mLocations = new EntityList<CompanyLocation>();
            mInvStore = new EntityList<InvStoreQuantity>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mInvGroup = new EntityList<InvGroup>();
        }

        /// <summary>
        /// Reads both ends of the first date filter once, so every later query and date test in the
        /// run uses the same pair.
        /// </summary>
        private void SetFilterDates()
        {
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
        }

        /// <summary>
        /// Loads everything the Alt2 and Alt3 scans read. PreloadData comes first because it sets
        /// mCompany and fills the cache that LoadInvGroupsAlt and the CacheOnly queries in
        /// LoadInvGroupAndReceipts depend on.
        /// </summary>
        private void LoadData()
        {
            mStart2 = DateTime.Now;

            mCompany = CommonUser.CurrentUser.CompanyInfo;

            // PreloadData reassigns mCompany to the entity it fetches with spans, so
            // LoadInvGroupsAlt reads the locations of that entity.
            PreloadData();
            // Puts one location per filtered group into mLocations and the distinct group ids into
            // iLocations.
            LoadInvGroupsAlt();

            // Replaces mInvStore with the helper's store quantities for the same group filter;
            // both inventory scans start from this list.
            LoadInventoryAlt2();

            // Runs last, because its group and receipt queries read only what PreloadData has
            // already put into the cache.
            LoadInvGroupAndReceipts();

            mEnd2 = DateTime.Now;
            mDuration2 = mEnd2.Subtract(mStart2);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "Stock Sales Data Load Setup Time: " + mDuration2.TotalMilliseconds.ToString());
        }

        /// <summary>
        /// A lighter load that takes the current user's company and copies its Inventories into
        /// mInventory, with no preload and no documents. It traces under the same label as
        /// LoadData.
        /// </summary>
        private void LoadDataAlt()
        {
            mStart2 = DateTime.Now;

            mCompany = CommonUser.CurrentUser.CompanyInfo;

            LoadInventoryAlt();

            mEnd2 = DateTime.Now;
            mDuration2 = mEnd2.Subtract(mStart2);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "Stock Sales Data Load Setup Time: " + mDuration2.TotalMilliseconds.ToString());
        }

        /// <summary>
        /// Loads the current company with its inventory and store quantities, the filtered groups
        /// with their locations, and those locations' receipts, POs and receivings in the date range
        /// with their lines. A subquery only keeps the rows that have such related rows, so these are
        /// spans and queries of their own. The returned CompanyInfo becomes mCompany, and the related
        /// entities stay in the manager's cache.
        /// </summary>
        private void PreloadData()
        {
            //Setup SQL Queries to load all required data.
            RdbQuery mLocationQuery;

            // Matches the one company whose code equals the current user's code; the span added
            // next brings that company's items and their store quantities in the same fetch.
            mLocationQuery = new RdbQuery(typeof(CompanyInfo));
            mLocationQuery.AddClause("CompanyCode",
                                     EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            #region Subqueries

            //Inventory Level
            mLocationQuery.AddSpan(EntityRelations.CompanyInfo_Inventory, EntityRelations.Inventory_InvStoreQuantity);

            //Inv Group Level
            RdbQuery mInvGroupLevelQuery = new RdbQuery(typeof(InvGroup));
            mInvGroupLevelQuery.AddClause("InvGroupId",
                            EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);

            //Location Level
            mInvGroupLevelQuery.AddSpan(EntityRelations.InvGroup_CompanyLocation);

            //Receipt Level
            RdbQuery mReceiptsSubQuery = new RdbQuery(typeof(ReceiptHeader));
            // The InvGroupId clause is added to the subquery that AddSubquery returns, not to the
            // header query. The date clause that follows applies to the header itself.
            mReceiptsSubQuery.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader).AddClause("InvGroupId", EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);
            mReceiptsSubQuery.AddClause("ReceiptDateTime",
                                                        EntityQueryOp.Between, new object[] { mStartTime, mEndTime });
            // Spanning the lines means ScanReceipts and ScanReceiptsAlt3 can walk ReceiptDetails
            // of these headers without another fetch.
            mReceiptsSubQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            //PO Level
            RdbQuery mPOSubQuery = new RdbQuery(typeof(POHeader));
            // Has the same shape as the receipt query, filtered on OrderDateTime and with
            // PODetails spanned for the purchase scans.
            mPOSubQuery.AddSubquery(EntityRelations.CompanyLocation_POHeader).AddClause("InvGroupId", EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);
            mPOSubQuery.AddClause("OrderDateTime",
                                                        EntityQueryOp.Between, new object[] { mStartTime, mEndTime });
            mPOSubQuery.AddSpan(EntityRelations.POHeader_PODetail);

            //Receiving Level
            RdbQuery mReceivingSubQuery = new RdbQuery(typeof(ReceivingHeader));
            // Has the same shape again, filtered on ReceiveDateTime and with ReceivingDetails
            // spanned for the receiving scans.
            mReceivingSubQuery.AddSubquery(EntityRelations.CompanyLocation_ReceivingHeader).AddClause("InvGroupId", EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);
            mReceivingSubQuery.AddClause("ReceiveDateTime",
                                                        EntityQueryOp.Between, new object[] { mStartTime, mEndTime });
            mReceivingSubQuery.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);

            #endregion

            // The company query runs first and sets mCompany. The loop discards the results of the
            // four other queries, so later steps reach those entities through the cache or through
            // navigation properties.
            mCompany = mPersMgr.GetEntity<CompanyInfo>(mLocationQuery);
            foreach (RdbQuery mLevelQuery in new RdbQuery[] { mInvGroupLevelQuery, mReceiptsSubQuery, mPOSubQuery, mReceivingSubQuery })
            {
                mPersMgr.GetEntities(mLevelQuery);
            }
        }

        /// <summary>
        /// Replaces mInventory with every inventory row the helper returns; no group filter is
        /// applied here.
        /// </summary>
        private void LoadInventory()
        {
            mInventory.ReplaceRange( cPersistenceHelper.GetInventory_All(mPersMgr));
        }

        /// <summary>
        /// Copies the items of mCompany, so mCompany must be set before this call.
        /// </summary>
        private void LoadInventoryAlt()
        {
            mInventory.ReplaceRange(mCompany.Inventories);
        }

        /// <summary>
        /// Replaces mInvStore with the store quantity rows the helper returns for the settings
        /// group filter.
        /// </summary>
        private void LoadInventoryAlt2()
        {
            mInvStore.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, CompanySettings.Default.mInvGroupFilter));
        }

        /// <summary>
        /// Loads, in one query, the receipt headers in the date range whose LocationId is in
        /// iLocations; iLocations must be filled before this call.
        /// </summary>
        private void LoadReceipts()
        {
            RdbQuery mReceiptQuery = new RdbQuery(typeof(ReceiptHeader));

            mReceiptQuery.AddClause("LocationId", EntityQueryOp.In, iLocations);
            mReceiptQuery.AddClause("ReceiptDateTime",
                                    EntityQueryOp.Between, new object[] { mStartTime, mEndTime });

            mReceiptHeader.ReplaceRange(
                mPersMgr.GetEntities<ReceiptHeader>(mReceiptQuery));
        }

        /// <summary>
        /// Appends the lines of each header in mReceiptHeader to mReceiptDetail. AddRange appends
        /// rather than replaces, so a second call lists every line twice.
        /// </summary>
        private void LoadReceiptsAlt2()
        {
                foreach (ReceiptHeader mReceiptRow in mReceiptHeader)
                {
                    // Headers with no lines are skipped.
                    if (mReceiptRow.ReceiptDetails.Count > 0)
                    {
                        mReceiptDetail.AddRange(mReceiptRow.ReceiptDetails);
                    }
                }
        }

        /// <summary>
        /// Collects the headers of every location in mLocations and keeps those whose date falls
        /// within the range, with both ends included. With a start of 8:00 and an end of 17:00, a
        /// header at 17:00 is kept and one at 17:01 is not.
        /// </summary>
        private void LoadReceiptsAlt()
        {
            EntityList<ReceiptHeader> mReceiptTempEntityList = new EntityList<ReceiptHeader>();
            
            for (int d = 0; d < mLocations.Count; d++)
            {
                mReceiptTempEntityList.AddRange(mLocations[d].ReceiptHeaders);
            }
            foreach (ReceiptHeader mReceiptRow in mReceiptTempEntityList)
            {
                // A header with no date cannot be compared, so it is skipped.
                if (mReceiptRow.ReceiptDateTime.HasValue)
                {
                    if (mReceiptRow.ReceiptDateTime.Value.CompareTo(mStartTime) >= 0 &&
                        mReceiptRow.ReceiptDateTime.Value.CompareTo(mEndTime) <= 0)
                    {
                        // This adds without clearing, so mReceiptHeader must be emptied first or
                        // headers from an earlier load stay in the list.
                        mReceiptHeader.Add(mReceiptRow);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one location's receipt headers in the date range, further narrowed by
        /// ReceiptTypeClause. Because of CacheOnly, only headers already in the cache are found,
        /// which is why PreloadData must run before LoadInvGroupAndReceipts.
        /// </summary>
        private void LoadReceiptsAlt3(string pLocId)
        {
            RdbQuery mReceiptQuery = new RdbQuery(typeof(ReceiptHeader));

            mReceiptQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            mReceiptQuery.AddClause("ReceiptDateTime",
                                    EntityQueryOp.Between, new object[] { mStartTime, mEndTime });
            mReceiptQuery.AddClause(cPersistenceHelper.ReceiptTypeClause);

            mReceiptHeader.AddRange(
                mPersMgr.GetEntities<ReceiptHeader>(mReceiptQuery, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Collects the distinct InvGroupId values of all company locations that are in the group
        /// filter. A location whose InvGroupId is null makes .Value throw.
        /// </summary>
        private void LoadInvGroups()
        {
            InvGroupNums = CompanySettings.Default.mInvGroupFilter;
            EntityList<CompanyLocation> mCompanyLocTemp = new EntityList<CompanyLocation>();
            mCompanyLocTemp.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));

            iLocations = new ArrayList();

            for (int d = 0; d < mCompanyLocTemp.Count; d++)
            {
                // ArrayList.Contains compares with Equals, so a filter entry and a group id match
                // only when both are boxed as the same type.
                if (InvGroupNums.Contains(mCompanyLocTemp[d].InvGroupId.Value))
                {
                    // Each group id is kept once; with three locations in one filtered group,
                    // iLocations receives that group id a single time.
                    if (!iLocations.Contains(mCompanyLocTemp[d].InvGroupId.Value))
                    {
                        iLocations.Add(mCompanyLocTemp[d].InvGroupId.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same test as LoadInvGroups, but reads locations from mCompany. It also adds
        /// to mLocations the first location it meets for each filtered group; later locations of
        /// that group are left out.
        /// </summary>
        private void LoadInvGroupsAlt()
        {
            InvGroupNums = CompanySettings.Default.mInvGroupFilter;
            EntityList<CompanyLocation> mCompanyLocTemp = new EntityList<CompanyLocation>();
            mCompanyLocTemp.ReplaceRange(mCompany.CompanyLocations);
            iLocations = new ArrayList();

            for (int d = 0; d < mCompanyLocTemp.Count; d++)
            {
                if (InvGroupNums.Contains(mCompanyLocTemp[d].InvGroupId.Value))
                {
                    if (!iLocations.Contains(mCompanyLocTemp[d].InvGroupId.Value))
                    {
                        // The location is added together with its id, so mLocations and iLocations
                        // grow in step, one entry per group.
                        mLocations.Add(mCompanyLocTemp[d]);
                        iLocations.Add(mCompanyLocTemp[d].InvGroupId.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the company's filtered groups in the cache, then loads documents for every
        /// location of each group. This covers all of a group's locations, not only the one per
        /// group kept in mLocations.
        /// </summary>
        private void LoadInvGroupAndReceipts()
        {
            RdbQuery mInvGroupQuery = new RdbQuery(typeof(InvGroup));

            mInvGroupQuery.AddClause("CompanyCode", 
                EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mInvGroupQuery.AddClause("InvGroupId",
                EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);

            // Because of CacheOnly, this returns only groups that are already cached, such as
            // those PreloadData fetched.
            mInvGroup.ReplaceRange(
                mPersMgr.GetEntities<InvGroup>(mInvGroupQuery, QueryStrategy.CacheOnly));

            // The per-location loaders append, so the three header lists are cleared first;
            // without this, a second run would repeat headers.
            mReceiptHeader.Clear();
            mPOHeader.Clear();
            mReceiveHeader.Clear();

            foreach (InvGroup mGroup in mInvGroup)
            {
                foreach (CompanyLocation mLocation in mGroup.CompanyLocations)
                {
                    // Receipts come from the cache only. The PO and receiving loaders pass no
                    // QueryStrategy, so they use the manager's default strategy.
                    LoadReceiptsAlt3(mLocation.LocationId);
                    LoadPOs(mLocation.LocationId);
                    LoadReceiving(mLocation.LocationId);
                }
            }
        }

        /// <summary>
        /// Replaces mLocations with every company location from the helper and fills iLocations
        /// with their LocationId values, in the same order.
        /// </summary>
        private void LoadLocationIds()
        {
            mLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));

            iLocations = new ArrayList();

            for (int d = 0; d < mLocations.Count; d++)
            {
                iLocations.Add(mLocations[d].LocationId);
            }
        }

        /// <summary>
        /// Loads, in one query, the POs in the date range whose LocationId is in iLocations,
        /// replacing mPOHeader.
        /// </summary>
        private void LoadPOs()
        {
            RdbQuery mPOQuery = new RdbQuery(typeof(POHeader));

            mPOQuery.AddClause("LocationId", EntityQueryOp.In, iLocations);
            mPOQuery.AddClause("OrderDateTime",
                                EntityQueryOp.Between, new object[] { mStartTime, mEndTime });

            mPOHeader.ReplaceRange(
                mPersMgr.GetEntities<POHeader>(mPOQuery));
        }

        /// <summary>
        /// Appends one location's POs in the date range; the caller clears mPOHeader before the
        /// first call.
        /// </summary>
        private void LoadPOs(string pLocId)
        {
            RdbQuery mPOQuery = new RdbQuery(typeof(POHeader));

            mPOQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            mPOQuery.AddClause("OrderDateTime",
                                EntityQueryOp.Between, new object[] { mStartTime, mEndTime });

            mPOHeader.AddRange(
                mPersMgr.GetEntities<POHeader>(mPOQuery));
        }

        /// <summary>
        /// Applies the same in-memory date filter as LoadReceiptsAlt to the POHeaders of every
        /// location in mLocations: undated headers are skipped and both ends are included.
        /// </summary>
        private void LoadPOsAlt()
        {
            EntityList<POHeader> mPOTempEntityList = new EntityList<POHeader>();

            for (int d = 0; d < mLocations.Count; d++)
            {
                mPOTempEntityList.AddRange(mLocations[d].POHeaders);
            }
            foreach (POHeader mPORow in mPOTempEntityList)
            {
                if (mPORow.OrderDateTime.HasValue)
                {
                    if (mPORow.OrderDateTime.Value.CompareTo(mStartTime) >= 0 &&
                        mPORow.OrderDateTime.Value.CompareTo(mEndTime) <= 0)
                    {
                        mPOHeader.Add(mPORow);
                    }
                }
            }
        }

        /// <summary>
        /// The receiving counterpart of LoadPOs, filtered on ReceiveDateTime; it replaces
        /// mReceiveHeader.
        /// </summary>
        private void LoadReceiving()
        {
            RdbQuery mReceivingQuery = new RdbQuery(typeof(ReceivingHeader));

            mReceivingQuery.AddClause("LocationId", EntityQueryOp.In, iLocations);
            mReceivingQuery.AddClause("ReceiveDateTime",
                                        EntityQueryOp.Between, new object[] { mStartTime, mEndTime });

            mReceiveHeader.ReplaceRange(
                mPersMgr.GetEntities<ReceivingHeader>(mReceivingQuery));
        }

        /// <summary>
        /// Appends one location's receivings in the date range; the caller clears mReceiveHeader
        /// before the first call.
        /// </summary>
        private void LoadReceiving(string pLocId)
        {
            RdbQuery mReceivingQuery = new RdbQuery(typeof(ReceivingHeader));

            mReceivingQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            mReceivingQuery.AddClause("ReceiveDateTime",
                                        EntityQueryOp.Between, new object[] { mStartTime, mEndTime });

            mReceiveHeader.AddRange(
                mPersMgr.GetEntities<ReceivingHeader>(mReceivingQuery));
        }

        /// <summary>
        /// Applies the in-memory date filter to the ReceivingHeaders of mLocations, with both ends
        /// included; undated headers are skipped.
        /// </summary>
        private void LoadReceivingAlt()
        {
            EntityList<ReceivingHeader> mReceivingTempEntityList = new EntityList<ReceivingHeader>();

            for (int d = 0; d < mLocations.Count; d++)
            {
                mReceivingTempEntityList.AddRange(mLocations[d].ReceivingHeaders);
            }
            foreach (ReceivingHeader mReceivingRow in mReceivingTempEntityList)
            {
                if (mReceivingRow.ReceiveDateTime.HasValue)
                {
                    if (mReceivingRow.ReceiveDateTime.Value.CompareTo(mStartTime) >= 0 &&
                        mReceivingRow.ReceiveDateTime.Value.CompareTo(mEndTime) <= 0)
                    {
                        mReceiveHeader.Add(mReceivingRow);
                    }
                }
            }
        }

        /// <summary>
        /// Flat build into mStockSales: inventory rows first, then receipt, PO and receiving lines,
        /// each line as its own row.
        /// </summary>
        private void PopulatePivotGridData()
        {

            ScanInventory();

            ScanReceipts();

            ScanPurchases();

            ScanReceiving();
        }

        /// <summary>
        /// Flat build used by CreatePivotGrid: one row per store quantity in mInvStore, then one
        /// per receipt, PO and receiving line. Only the receipts scan is timed, and its trace uses
        /// DebugLogin rather than DebugPerform.
        /// </summary>
        private void PopulatePivotGridDataAlt()
        {
            ScanInventoryAlt2();

            mStart3 = DateTime.Now;
            ScanReceipts();
            mEnd3 = DateTime.Now;
            mDuration3 = mEnd3.Subtract(mStart3);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Stock Sales Scan Receipts Setup Time: " + mDuration3.TotalMilliseconds.ToString());
                    

            ScanPurchasesAlt();
            ScanReceivingAlt();

        }

        /// <summary>
        /// Merge build used by CreatePivotGrid2. Inventory runs first and seeds mStockData with
        /// store and item rows. The later scans then add sold, ordered and received quantities into
        /// rows whose keys match, or insert new rows.
        /// </summary>
        private void PopulatePivotGridDataAlt2()
        {

            ScanInventoryAlt3();

            mStart3 = DateTime.Now;
            ScanReceiptsAlt3();
            mEnd3 = DateTime.Now;
            mDuration3 = mEnd3.Subtract(mStart3);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Stock Sales Scan Receipts Setup Time: " + mDuration3.TotalMilliseconds.ToString());


            ScanPurchasesAlt2();
            ScanReceivingAlt2();

        }

        /// <summary>
        /// Produces one row per item and store quantity whose InvGroupId is in iLocations. Price
        /// and cost come from the item, and quantity on hand comes from the store quantity.
        /// </summary>
        private void ScanInventory()
        {
            //Iterate Inventory
            for (int d = 0; d < mInventory.Count; d++)
            {
                //For each Inventory
                //Iterate thru StoreQuantity, checking to see if location exists in SQ
                for (int e = 0; e < mInventory[d].InvStoreQuantities.Count; e++)
                {
                    // iLocations holds group ids, so this keeps quantities of the filtered groups;
                    // an item stocked in two such groups gives two rows.
                    if (iLocations.Contains(mInventory[d].InvStoreQuantities[e].InvGroupId))
                    {
                        aStock = new cStockSalesData();
                        aStock.ItemNum = mInventory[d].Sku;
                        aStock.Description = mInventory[d].Description;
                        aStock.Description2 = mInventory[d].Description2;
                        aStock.Description3 = mInventory[d].Description3;
                        aStock.Description4 = mInventory[d].Description4;
                        aStock.Size = mInventory[d].Size;
                        aStock.Attribute = mInventory[d].Attribute;

                        // Price, cost and quantity are set only when present; otherwise the field
                        // keeps whatever a new cStockSalesData holds.
                        if (mInventory[d].Price.HasValue)
                        {
                            aStock.Price =
                                cConvert.ToDecimal(mInventory[d].Price);
                        }
                        if (mInventory[d].Cost.HasValue)
                        {
                            aStock.Cost =
                                cConvert.ToDecimal(mInventory[d].Cost);
                        }
                        if (mInventory[d].InvStoreQuantities[e].LocationOHQty.HasValue)
                        {
                            aStock.QtyOnHand =
                                cConvert.ToInt64(mInventory[d].InvStoreQuantities[e].LocationOHQty);
                        }
                        // Source is "Inventory" here and "Receipt", "Purchasing" or "Receiving" in
                        // the flat document scans.
                        aStock.Source = "Inventory";
                        aStock.StoreName = mInventory[d].InvStoreQuantities[e].InvGroup.DisplayName;
                        mStockSales.Add(aStock);
                    }
                }
            }
        }

        /// <summary>
        /// A foreach form of ScanInventory with the same filter and the same fields; the null tests
        /// on the nullable values act like the HasValue tests there.
        /// </summary>
        private void ScanInventoryAlt()
        {
            //Iterate Inventory
            foreach(Inventory mInventRow in mInventory) 
            {
                //For each Inventory
                //Iterate thru StoreQuantity, checking to see if location exists in SQ
                foreach (InvStoreQuantity mInvStore in mInventRow.InvStoreQuantities)
                {
                    if (iLocations.Contains(mInvStore.InvGroupId))
                    {
                        aStock = new cStockSalesData();
                        aStock.ItemNum = mInventRow.Sku;
                        aStock.Description = mInventRow.Description;
                        aStock.Description2 = mInventRow.Description2;
                        aStock.Description3 = mInventRow.Description3;
                        aStock.Description4 = mInventRow.Description4;
                        aStock.Size = mInventRow.Size;
                        aStock.Attribute = mInventRow.Attribute;

                        if (mInventRow.Price != null)
                        {
                            aStock.Price = cConvert.ToDecimal(mInventRow.Price);
                        }
                        if (mInventRow.Cost != null)
                        {
                            aStock.Cost = cConvert.ToDecimal(mInventRow.Cost);
                        }
                        if (mInvStore.LocationOHQty != null)
                        {
                            aStock.QtyOnHand = cConvert.ToInt64(mInvStore.LocationOHQty);
                        }
                        aStock.Source = "Inventory";
                        aStock.StoreName = mInvStore.InvGroup.DisplayName;
                        mStockSales.Add(aStock);
                    }
                }
            }
        }

        /// <summary>
        /// Produces one row per mInvStore entry, with no filtering or merging. The identity fields
        /// come from the quantity row itself, with its Barcode as ItemNum, and the store name comes
        /// from its InvGroup.
        /// </summary>
        private void ScanInventoryAlt2()
        {
            foreach (InvStoreQuantity mInvStoreRow in mInvStore)
            {
                aStock = new cStockSalesData();
                aStock.ItemNum = mInvStoreRow.Barcode;
                aStock.Description = mInvStoreRow.Description;
                aStock.Description2 = mInvStoreRow.Description2;
                aStock.Description3 = mInvStoreRow.Description3;
                aStock.Description4 = mInvStoreRow.Description4;
                aStock.Size = mInvStoreRow.Size;
                aStock.Attribute = mInvStoreRow.Attribute;

                aStock.Price = cConvert.ToDecimal(mInvStoreRow.Price);
                aStock.Cost = cConvert.ToDecimal(mInvStoreRow.Cost);
                aStock.QtyOnHand = cConvert.ToInt64(mInvStoreRow.LocationOHQty);

                aStock.StoreName = mInvStoreRow.InvGroup.DisplayName;
                // The document fields get neutral values: an empty workstation and source, number
                // 0 and the current time, since no document lies behind this row.
                aStock.WorkstationName = "";
                aStock.DocNumber = 0;
                aStock.Source = "";
                aStock.DocDateTime = DateTime.Now;
                mStockSales.Add(aStock);
            }
        }

        /// <summary>
        /// Seeds mStockData from mInvStore. A row with a barcode is looked up by store name and
        /// trimmed item number; a match gets this quantity added, and otherwise a new row is
        /// inserted. Rows with no barcode are skipped.
        /// </summary>
        private void ScanInventoryAlt3()
        {
            List<cStockSalesData> mTempList = new List<cStockSalesData>();
            Predicate<cStockSalesData> mPredicate;
            string mX; //error holder

            foreach (InvStoreQuantity mInvStoreRow in mInvStore)
            {
                if (mInvStoreRow.Barcode != null)
                {
                    // FindAll runs the delegate before the loop moves on, so the captured
                    // mInvStoreRow still refers to the current quantity row.
                    mPredicate = delegate(cStockSalesData pData)
                    {
                        if (pData.StoreName == mInvStoreRow.StoreName)
                        {
                            if (pData.ItemNum.Trim() == mInvStoreRow.Barcode.Trim())
                                return true;
                        }
                        return false;
                    };
                    // An exception during the search, such as one from a null ItemNum in an
                    // existing row, is caught and treated as no match, so a new row is inserted.
                    try
                    {
                        mTempList = mStockData.FindAll(mPredicate);
                    }
                    catch (Exception e)
                    {
                        mX = e.Message;
                        mTempList = new List<cStockSalesData>();
                    }

                    // Only the first match is updated. For example, an existing row with QtyOnHand
                    // 4 plus a store quantity of 6 for the same store and trimmed barcode ends at
                    // 10.
                    if (mTempList.Count > 0)
                    {
                        mTempList[0].QtyOnHand += cConvert.ToInt64(mInvStoreRow.LocationOHQty);
                    }
                    else
                    {
                        aStock = new cStockSalesData();
                        aStock.ItemNum = mInvStoreRow.Barcode;
                        aStock.Description = mInvStoreRow.Description;
                        aStock.Description2 = mInvStoreRow.Description2;
                        aStock.Description3 = mInvStoreRow.Description3;
                        aStock.Description4 = mInvStoreRow.Description4;
                        aStock.Size = mInvStoreRow.Size;
                        aStock.Attribute = mInvStoreRow.Attribute;

                        aStock.Price = cConvert.ToDecimal(mInvStoreRow.Price);
                        aStock.Cost = cConvert.ToDecimal(mInvStoreRow.Cost);
                        aStock.QtyOnHand = cConvert.ToInt64(mInvStoreRow.LocationOHQty);

                        aStock.StoreName = mInvStoreRow.InvGroup.DisplayName;
                        aStock.WorkstationName = "";
                        aStock.DocNumber = 0;
                        aStock.Source = "";
                        aStock.DocDateTime = DateTime.Now;
                        mStockData.Add(aStock);
                    }
                }
                else
                {
                    mX = "Null Barcode";
                }
            }
        }

        /// <summary>
        /// Produces one row per receipt line in mReceiptHeader. Item fields come from the line's
        /// Inventory, the store and workstation from the header's location, and the date and number
        /// from the header.
        /// </summary>
        private void ScanReceipts()
        {
            //Iterate Receipt Header
            //We can ignore all of Receipt Header
            //Iterate Receipt Detail
            for (int d = 0; d < mReceiptHeader.Count; d++)
            {
                // Each line becomes its own row with no merging; QtySold is the line quantity and
                // ExtPrice the line's extended price.
                for (int e = 0; e < mReceiptHeader[d].ReceiptDetails.Count; e++)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Sku;
                    aStock.Description =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Description;
                    aStock.Description2 =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Description2;
                    aStock.Description3 =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Description3;
                    aStock.Description4 =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Description4;
                    aStock.Size =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Size;
                    aStock.Attribute =
                        mReceiptHeader[d].ReceiptDetails[e].Inventory.Attribute;

                    aStock.QtySold =
                        cConvert.ToInt64(mReceiptHeader[d].ReceiptDetails[e].Quantity);
                    aStock.ExtPrice =
                        cConvert.ToDecimal(mReceiptHeader[d].ReceiptDetails[e].ExtPrice);

                    aStock.StoreName =
                        mReceiptHeader[d].CompanyLocation.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mReceiptHeader[d].CompanyLocation.StoreNum;
                    aStock.DocNumber =
                        mReceiptHeader[d].ReceiptNum;
                    aStock.Source = "Receipt";
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mReceiptHeader[d].ReceiptDateTime);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Works like ScanReceipts, but takes the store name from the line's own InvGroup and the
        /// date from the line's TimeSold instead of from the header.
        /// </summary>
        private void ScanReceiptsAlt()
        {
            //Iterate Receipt Header
            //We can ignore all of Receipt Header
            //Iterate Receipt Detail
            foreach (ReceiptHeader mReceiptHead in mReceiptHeader)
            {
                foreach (ReceiptDetail mReceiptDetail in mReceiptHead.ReceiptDetails)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mReceiptDetail.Inventory.Sku;
                    aStock.Description =
                        mReceiptDetail.Inventory.Description;
                    aStock.Description2 =
                        mReceiptDetail.Inventory.Description2;
                    aStock.Description3 =
                        mReceiptDetail.Inventory.Description3;
                    aStock.Description4 =
                        mReceiptDetail.Inventory.Description4;
                    aStock.Size =
                        mReceiptDetail.Inventory.Size;
                    aStock.Attribute =
                        mReceiptDetail.Inventory.Attribute;

                    aStock.QtySold =
                        cConvert.ToInt64(mReceiptDetail.Quantity);
                    aStock.ExtPrice =
                        cConvert.ToDecimal(mReceiptDetail.ExtPrice);

                    aStock.StoreName =
                        mReceiptDetail.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mReceiptHead.CompanyLocation.StoreNum;
                    aStock.DocNumber =
                        mReceiptHead.ReceiptNum;
                    aStock.Source = "Receipt";
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mReceiptDetail.TimeSold);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Reads the flat mReceiptDetail list and reaches header data through each line's
        /// ReceiptHeader, so LoadReceiptsAlt2 must have filled that list first.
        /// </summary>
        private void ScanReceiptsAlt2()
        {
            for (int d = 0; d < mReceiptDetail.Count; d++)
            {
                aStock = new cStockSalesData();
                aStock.ItemNum =
                        mReceiptDetail[d].Inventory.Sku;
                aStock.Description =
                        mReceiptDetail[d].Inventory.Description;
                aStock.Description2 =
                        mReceiptDetail[d].Inventory.Description2;
                aStock.Description3 =
                        mReceiptDetail[d].Inventory.Description3;
                aStock.Description4 =
                        mReceiptDetail[d].Inventory.Description4;
                aStock.Size =
                        mReceiptDetail[d].Inventory.Size;
                aStock.Attribute =
                        mReceiptDetail[d].Inventory.Attribute;

                aStock.QtySold =
                        cConvert.ToInt64(mReceiptDetail[d].Quantity);
                aStock.ExtPrice =
                        cConvert.ToDecimal(mReceiptDetail[d].ExtPrice);

                aStock.StoreName =
                        mReceiptDetail[d].InvGroup.DisplayName;
                aStock.WorkstationName =
                        mReceiptDetail[d].ReceiptHeader.CompanyLocation.StoreNum;
                aStock.DocNumber =
                        mReceiptDetail[d].ReceiptHeader.ReceiptNum;
                aStock.Source = "Receipt";
                aStock.DocDateTime =
                        cConvert.ToDateTime(mReceiptDetail[d].TimeSold);
                mStockSales.Add(aStock);
            }
        }

        /// <summary>
        /// Merges receipt lines into mStockData. Each line is searched by the header's StoreName
        /// and the trimmed Sku of its inventory. A match gets QtySold and ExtPrice added; otherwise
        /// a new row is inserted with the header's date and number.
        /// </summary>
        private void ScanReceiptsAlt3()
        {
            List<cStockSalesData> mTempList = new List<cStockSalesData>();
            Predicate<cStockSalesData> mPredicate;
            string mX; //error holder

            //Iterate Receipt Header
            //We can ignore all of Receipt Header
            //Iterate Receipt Detail
            for (int i = 0; i < mReceiptHeader.Count; i++)
            {
                for (int h = 0; h < mReceiptHeader[i].ReceiptDetails.Count; h++)
                {
                    // The delegate captures i and h, and FindAll calls it before either changes,
                    // so it always reads the current line.
                    mPredicate = delegate(cStockSalesData pData)
                    {
                        if (pData.StoreName == mReceiptHeader[i].StoreName)
                        {
                            // Any exception in the item comparison, such as one from a null
                            // ItemNum or Sku, counts as no match instead of stopping the search.
                            try
                            {
                                if (pData.ItemNum.Trim() == mReceiptHeader[i].ReceiptDetails[h].Inventory.Sku.Trim())
                                    return true;
                            }
                            catch
                            {
                                return false;
                            }
                        }
                        return false;
                    };
                    try
                    {
                        // Each line scans all of mStockData, so the time grows with the number of
                        // lines times the number of rows.
                        mTempList = mStockData.FindAll(mPredicate); //CUBE SCAN
                    }
                    catch (Exception e)
                    {
                        mX = e.Message;
                    }

                    // Example: a row for store S1 and item A1 holds QtySold 2 and ExtPrice 20. A
                    // line for S1 and item "A1 " with quantity 3 and extended price 30 matches
                    // once trimmed, and the row becomes 5 and 50.
                    if (mTempList.Count > 0)
                    {//update
                        mTempList[0].QtySold     += cConvert.ToInt64(mReceiptHeader[i].ReceiptDetails[h].Quantity);
                        mTempList[0].ExtPrice    += cConvert.ToDecimal(mReceiptHeader[i].ReceiptDetails[h].ExtPrice);
                    }//end update
                    else
                    {//insert
                        aStock = new cStockSalesData();
                        aStock.ItemNum =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Sku;
                        aStock.Description =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Description;
                        aStock.Description2 =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Description2;
                        aStock.Description3 =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Description3;
                        aStock.Description4 =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Description4;
                        aStock.Size =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Size;
                        aStock.Attribute =
                            mReceiptHeader[i].ReceiptDetails[h].Inventory.Attribute;

                        aStock.QtySold =
                            cConvert.ToInt64(mReceiptHeader[i].ReceiptDetails[h].Quantity);
                        aStock.ExtPrice =
                            cConvert.ToDecimal(mReceiptHeader[i].ReceiptDetails[h].ExtPrice);

                        // StoreName and ItemNum are the fields the next search compares, so later
                        // lines with the same store and item merge into this row.
                        aStock.StoreName =
                            mReceiptHeader[i].StoreName;
                        aStock.WorkstationName =
                            mReceiptHeader[i].CompanyLocation.StoreNum;
                        aStock.DocNumber =
                            mReceiptHeader[i].ReceiptNum;
                        aStock.Source = "Receipt";
                        aStock.DocDateTime =
                            cConvert.ToDateTime(mReceiptHeader[i].ReceiptDateTime);
                        mStockData.Add(aStock);
                    }//end insert
                }
            }
        }

        /// <summary>
        /// Flat PO scan that produces one row per PO line, with the store name taken from the group
        /// of the header's location.
        /// </summary>
        private void ScanPurchases()
        {
            //Iterate PO's
            for (int d = 0; d < mPOHeader.Count; d++)
            {
                //Iterate POx
                for (int e = 0; e < mPOHeader[d].PODetails.Count; e++)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mPOHeader[d].PODetails[e].Inventory.Sku;
                    aStock.Description =
                        mPOHeader[d].PODetails[e].Inventory.Description;
                    aStock.Description2 =
                        mPOHeader[d].PODetails[e].Inventory.Description2;
                    aStock.Description3 =
                        mPOHeader[d].PODetails[e].Inventory.Description3;
                    aStock.Description4 =
                        mPOHeader[d].PODetails[e].Inventory.Description4;
                    aStock.Size =
                        mPOHeader[d].PODetails[e].Inventory.Size;
                    aStock.Attribute =
                        mPOHeader[d].PODetails[e].Inventory.Attribute;

                    // QtyOrdered is the line's quantity and QtyBackOrdered is its QtyDue.
                    aStock.QtyOrdered =
                        cConvert.ToInt64(mPOHeader[d].PODetails[e].Quantity);
                    aStock.QtyBackOrdered =
                        cConvert.ToInt64(mPOHeader[d].PODetails[e].QtyDue);

                    aStock.StoreName =
                        mPOHeader[d].CompanyLocation.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mPOHeader[d].CompanyLocation.StoreNum;
                    aStock.DocNumber =
                        mPOHeader[d].PONum;
                    aStock.Source = "Purchasing";
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mPOHeader[d].OrderDateTime);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Works like ScanPurchases, but takes the store name from the line's own InvGroup.
        /// </summary>
        private void ScanPurchasesAlt()
        {
            //Iterate PO's
            foreach (POHeader mPOH in mPOHeader)
            {
                //Iterate POx
                foreach (PODetail mPOD in mPOH.PODetails)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mPOD.Inventory.Sku;
                    aStock.Description =
                        mPOD.Inventory.Description;
                    aStock.Description2 =
                        mPOD.Inventory.Description2;
                    aStock.Description3 =
                        mPOD.Inventory.Description3;
                    aStock.Description4 =
                        mPOD.Inventory.Description4;
                    aStock.Size =
                        mPOD.Inventory.Size;
                    aStock.Attribute =
                        mPOD.Inventory.Attribute;

                    aStock.QtyOrdered =
                        cConvert.ToInt64(mPOD.Quantity);
                    aStock.QtyBackOrdered =
                        cConvert.ToInt64(mPOD.QtyDue);

                    aStock.StoreName =
                        mPOD.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mPOH.CompanyLocation.StoreNum;
                    aStock.DocNumber =
                        mPOH.PONum;
                    aStock.Source = "Purchasing";
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mPOH.OrderDateTime);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Merges PO lines into mStockData, searching by the header's StoreName and the line's
        /// trimmed ItemNumber. A match gets the ordered and due quantities added; otherwise a new
        /// row is inserted with item fields from the line's Inventory.
        /// </summary>
        private void ScanPurchasesAlt2()
        {
            List<cStockSalesData> mTempList = new List<cStockSalesData>();
            string mX; //error holder
            Predicate<cStockSalesData> mPredicate;
            
            foreach (POHeader mPOH in mPOHeader)
            {
                //Iterate POx
                foreach (PODetail mPOD in mPOH.PODetails)
                {
                    mPredicate = delegate(cStockSalesData pData)
                    {
                        if (pData.StoreName == mPOH.StoreName)
                        {
                            if (pData.ItemNum.Trim() == mPOD.ItemNumber.Trim())
                                return true;
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    };
                    // A failing search resets mTempList to empty, so the line is inserted as a new
                    // row.
                    try
                    {
                        mTempList = mStockData.FindAll(mPredicate); //CUBE SCAN
                    }
                    catch( Exception e )
                    {
                        mX = e.Message;
                        mTempList = new List<cStockSalesData>();
                    }


                    // Example: a row with QtyOrdered 10 and QtyBackOrdered 4, plus a line with 5
                    // ordered and 5 due, ends at 15 and 9.
                    if (mTempList.Count > 0)
                    {
                        mTempList[0].QtyOrdered += cConvert.ToInt64(mPOD.Quantity);
                        mTempList[0].QtyBackOrdered += cConvert.ToInt64(mPOD.QtyDue);
                    }
                    else
                    {

                        aStock = new cStockSalesData();
                        aStock.ItemNum =
                            mPOD.Inventory.Sku;
                        aStock.Description =
                            mPOD.Inventory.Description;
                        aStock.Description2 =
                            mPOD.Inventory.Description2;
                        aStock.Description3 =
                            mPOD.Inventory.Description3;
                        aStock.Description4 =
                            mPOD.Inventory.Description4;
                        aStock.Size =
                            mPOD.Inventory.Size;
                        aStock.Attribute =
                            mPOD.Inventory.Attribute;

                        aStock.QtyOrdered =
                            cConvert.ToInt64(mPOD.Quantity);
                        aStock.QtyBackOrdered =
                            cConvert.ToInt64(mPOD.QtyDue);

                        aStock.StoreName =
                            mPOH.StoreName;
                        aStock.WorkstationName =
                            mPOH.CompanyLocation.StoreNum;
                        aStock.DocNumber =
                            mPOH.PONum;
                        aStock.Source = "Purchasing";
                        aStock.DocDateTime =
                            cConvert.ToDateTime(mPOH.OrderDateTime);
                        mStockData.Add(aStock);

                    }
                }
            }
        }

        /// <summary>
        /// Flat receiving scan that produces one row per receiving line, carrying the line's
        /// QtyReceived and the header's date, number and location.
        /// </summary>
        private void ScanReceiving()
        {
            //Iterate Receiving
            for (int d = 0; d < mReceiveHeader.Count; d++)
            {
                //Iterate Receiving Details
                for (int e = 0;
                        e < mReceiveHeader[d].ReceivingDetails.Count; e++)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Sku;
                    aStock.Description =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Description;
                    aStock.Description2 =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Description2;
                    aStock.Description3 =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Description3;
                    aStock.Description4 =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Description4;
                    aStock.Size =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Size;
                    aStock.Attribute =
                        mReceiveHeader[d].ReceivingDetails[e].Inventory.Attribute;

                    aStock.QtyReceived =
                        cConvert.ToInt64(mReceiveHeader[d].ReceivingDetails[e].Quantity);
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mReceiveHeader[d].ReceiveDateTime);
                    aStock.Source = "Receiving";
                    aStock.StoreName =
                        mReceiveHeader[d].CompanyLocation.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mReceiveHeader[d].CompanyLocation.StoreNum;
                    // ReceivingNum goes through cConvert.ToInt64, while receipt and PO numbers are
                    // assigned directly.
                    aStock.DocNumber =
                        cConvert.ToInt64(mReceiveHeader[d].ReceivingNum);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Works like ScanReceiving, but takes the store name from the line's own InvGroup.
        /// </summary>
        private void ScanReceivingAlt()
        {
            //Iterate Receiving
            foreach (ReceivingHeader mRH in mReceiveHeader)
            {
                //Iterate Receiving Details
                foreach (ReceivingDetail mRD in mRH.ReceivingDetails)
                {
                    aStock = new cStockSalesData();
                    aStock.ItemNum =
                        mRD.Inventory.Sku;
                    aStock.Description =
                        mRD.Inventory.Description;
                    aStock.Description2 =
                        mRD.Inventory.Description2;
                    aStock.Description3 =
                        mRD.Inventory.Description3;
                    aStock.Description4 =
                        mRD.Inventory.Description4;
                    aStock.Size =
                        mRD.Inventory.Size;
                    aStock.Attribute =
                        mRD.Inventory.Attribute;

                    aStock.QtyReceived =
                        cConvert.ToInt64(mRD.Quantity);
                    aStock.DocDateTime =
                        cConvert.ToDateTime(mRH.ReceiveDateTime);
                    aStock.Source = "Receiving";
                    aStock.StoreName =
                        mRD.InvGroup.DisplayName;
                    aStock.WorkstationName =
                        mRH.CompanyLocation.StoreNum;
                    aStock.DocNumber =
                        cConvert.ToInt64(mRH.ReceivingNum);
                    mStockSales.Add(aStock);
                }
            }
        }

        /// <summary>
        /// Merges receiving lines into mStockData, searching by the header's StoreName and the
        /// line's trimmed ItemNumber; a match gets QtyReceived added, and otherwise a new row is
        /// inserted. It runs last, so received quantities land on rows seeded by the earlier scans
        /// wherever keys match.
        /// </summary>
        private void ScanReceivingAlt2()
        {
            List<cStockSalesData> mTempList = new List<cStockSalesData>();
            Predicate<cStockSalesData> mPredicate;
            string mX; //error holder


            //Iterate Receiving
            foreach (ReceivingHeader mRH in mReceiveHeader)
            {
                //Iterate Receiving Details
                foreach (ReceivingDetail mRD in mRH.ReceivingDetails)
                {
                    mPredicate = delegate(cStockSalesData pData)
                    {
                        if (pData.StoreName == mRH.StoreName)
                        {
                            if (pData.ItemNum.Trim() == mRD.ItemNumber.Trim())
                                return true;
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    };
                    try
                    {
                        mTempList = mStockData.FindAll(mPredicate); //CUBE SCAN
                    }
                    catch (Exception e)
                    {
                        mX = e.Message;
                        mTempList = new List<cStockSalesData>();
                    }

                    // If FindAll threw, it is treated as no match, so the line gets a new row.
                    if (mTempList.Count > 0)
                    {
                        // Example: a row already holding 12 received plus a line of 3 for the same
                        // key ends at 15.
                        mTempList[0].QtyReceived += cConvert.ToInt64(mRD.Quantity);
                    }
                    else
                    {
                        aStock = new cStockSalesData();
                        aStock.ItemNum =
                            mRD.Inventory.Sku;
                        aStock.Description =
                            mRD.Inventory.Description;
                        aStock.Description2 =
                            mRD.Inventory.Description2;
                        aStock.Description3 =
                            mRD.Inventory.Description3;
                        aStock.Description4 =
                            mRD.Inventory.Description4;
                        aStock.Size =
                            mRD.Inventory.Size;
                        aStock.Attribute =
                            mRD.Inventory.Attribute;

                        aStock.QtyReceived =
                            cConvert.ToInt64(mRD.Quantity);
                        aStock.DocDateTime =
                            cConvert.ToDateTime(mRH.ReceiveDateTime);
                        aStock.Source = "Receiving";
                        // The row is stored with the header's StoreName, the same value the search
                        // compares, so later lines for this store and item merge into it.
                        aStock.StoreName =
                            mRH.StoreName;
                        aStock.WorkstationName =
                            mRH.CompanyLocation.StoreNum;
                        aStock.DocNumber =
                            cConvert.ToInt64(mRH.ReceivingNum);
                        mStockData.Add(aStock);
                    }
                }
            }
        }
    }
}
