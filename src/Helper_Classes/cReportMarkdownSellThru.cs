/*
 * Collects price changes, store quantities, receipt details and receiving details for the
 * inventory groups and item filter chosen in FilterSettings, over the CompanySettings date range,
 * and merges them into one cRetailMarkdownData entry per item number. CreateReport runs a fixed
 * sequence: reset the lists, read the chosen groups, load the filtered inventory, load the
 * company-wide and then the per-group records, and fold each record list into mReportData. Every
 * loader keeps only records whose Inventory is in mInventory, so the inventory filter limits
 * everything that follows. The merged entries then get their first receive and go to a summary
 * report, a printout or a grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors;
using IdeaBlade.Util;
using Model;
using System.Linq;
using System.Data.SqlClient;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;




namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds per-run working lists. Both static entry points build a new instance, and CreateReport
    /// resets the lists before loading, so nothing carries over from an earlier run.
    /// </summary>
    public class cReportMarkdownSellThru 
    {
        #region "Properties"
      
        /// <summary>
        /// Used for every query in this class. The cache-only receiving lookup in CreateReport
        /// reads entities through this same manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mInventory;
        private EntityList<InvChangeHistory> mInvChangeHistory;
        private EntityList<InvStoreQuantity> mInvStoreQuantity;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceivingDetail> mReceiveDetail;
        /// <summary>
        /// ConfigureBindingSources does not create this list. CreateReport fills it before the
        /// Process steps because the cRetailMarkdownData constructors for quantities, receipts and
        /// receivings take it as an argument.
        /// </summary>
        private EntityList<InvQtyAudit> mInvQtyAudit;

        /// <summary>
        /// Result list keyed by ItemNum: the Process methods add an entry only when none has the
        /// record's ItemNum, otherwise they update the first match.
        /// </summary>
        private List<cRetailMarkdownData> mReportData;
        /// <summary>
        /// Filled together with mGroupIds from the same FilterSettings list, so both hold the same
        /// groups in the same order.
        /// </summary>
        private List<InvGroup> mInvGroups;
        private ArrayList mGroupIds;
        private ArrayList mStoreNames;
       
        #endregion

        #region "Constructors"
        public cReportMarkdownSellThru(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
        }
        #endregion "Constructors"

        #region "Methods"
        /// <summary>
        /// Runs the detailed report, which is shown as a printout or a grid depending on
        /// FilterSettings.ReportType.
        /// </summary>
        static public void RunReport(PersistenceManager pPersMgr)
        {
            cReportMarkdownSellThru Report = new cReportMarkdownSellThru(pPersMgr);
            Report.CreateReport(false);
        }

        /// <summary>
        /// Runs the summary report, which does not look at ReportType.
        /// </summary>
        static public void RunReportSummary(PersistenceManager pPersMgr)
        {
            cReportMarkdownSellThru Report = new cReportMarkdownSellThru(pPersMgr);
            Report.CreateReport(true);
        }

        /// <summary>
        /// The order of calls matters. The lists must exist before loading, and mInventory must be
        /// loaded before any history or group data because every loader filters against it.
        /// mInvQtyAudit must be loaded before the Process steps that pass it to new entries.
        /// ProcessInvChangeHistory runs first, so items with price changes get entries built from a
        /// change, and the later steps update those entries.
        /// </summary>
        public void CreateReport(bool isSummary)
        {
            DateTime vTime = DateTime.Now;
            ConfigureBindingSources();
            LoadGroupIds();
            LoadInventory();
            LoadPriceChangeHistory();
            // vStop is taken after the inventory and price history loads, so the total time logged
            // below covers only the per-group loads and the merge steps.
            DateTime vStop = DateTime.Now;

            CycleInvGroups();

            mInvQtyAudit = new EntityList<InvQtyAudit>();
            // Audit rows for the whole date range, shared by every entry created in the quantity,
            // receipt and receiving steps.
            mInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));

            ProcessInvChangeHistory();
            ProcessStoreItemQuantites();
            ProcessStoreItemReceipts();
            ProcessStoreItemReceiving();

            // The true condition writes this line regardless of settings, unlike the Create Report
            // Time line, which depends on DebugInventory.
            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(vStop)));
            TraceFns.WriteLineIf(DebugSettings.Default.DebugInventory, "Create Report Time: " + DateTime.Now.Subtract(vTime).TotalMilliseconds.ToString() + " milliseconds.");

            // When the filters match nothing, including when GroupBy is none of the four handled
            // values, mReportData stays empty and only the message is shown.
            if (mReportData.Count > 0)
            {
                #region "Load Receiving data"
                vStop = DateTime.Now;
                foreach (cRetailMarkdownData Data in mReportData)
                {
                    // Each entry's quantity since markdown is set before its first receive. The
                    // first receive comes from the earliest non-reversed receiving detail for this
                    // item in one of the chosen groups.
                    Data.SetQtySinceMarkdown();
                    EntityList<ReceivingDetail> mReceivingDetails = new EntityList<ReceivingDetail>();
                    RdbQuery mQuery = new RdbQuery(typeof(ReceivingDetail));
                    mQuery.AddClause("ItemNum", EntityQueryOp.EQ, Data.ItemNum);
                    mQuery.AddClause("IsReversed", EntityQueryOp.EQ, false);
                    // CacheOnly reads from the persistence manager's cache instead of the
                    // database, so only receiving details already loaded into that manager can be
                    // found here.
                    mReceivingDetails.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(mQuery, QueryStrategy.CacheOnly));
                    // Sorting by ReceiveDateTime ascending puts the earliest receive first, so the
                    // first detail that passes the group filter is the one passed to
                    // SetFirstReceive.
                    mReceivingDetails.ApplySort("ReceiveDateTime", ListSortDirection.Ascending, false);

                    // Keeps only details whose group is one of the chosen groups. With no chosen
                    // groups nothing passes, and no entry gets a first receive.
                    Predicate<ReceivingDetail> mFilter = delegate(ReceivingDetail pDetail)
                    {
                        if (mGroupIds.Contains(pDetail.InvGroupId))
                            return true;
                        else
                            return false;
                    };
                    List<ReceivingDetail> mDetails = mReceivingDetails.FindAll(mFilter);
                    if (mDetails.Count > 0)
                    {
                        Data.SetFirstReceive(mDetails[0]);
                    }
                }
                TraceFns.WriteLineIf(true, "Cycle cRetailMarkdownData Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(vStop)));
                #endregion "Load Receiving data"

                #region "Show Grid or Report"
                // The summary choice overrides ReportType. For the detailed report, only the exact
                // text "PrintOut" selects the printed report, and any other value opens the grid.
                if (isSummary)
                    xrRetailMarkdownSellThruSummary.RunReport(mReportData);
                else
                {
                    if (FilterSettings.Default.ReportType == "PrintOut")
                    {
                        xrRetailMarkdownSellThru.RunReport(mReportData);
                    }
                    else
                    {
                        xMarkDownSellThruGrid.ShowReport(mReportData);
                    }
                }
                #endregion "Show Grid or Report"
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
        }

        /// <summary>
        /// Creates fresh, empty working lists. mInvQtyAudit is created separately in CreateReport,
        /// after the per-group loads.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvStoreQuantity = new EntityList<InvStoreQuantity>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiveDetail = new EntityList<ReceivingDetail>();

            mReportData = new List<cRetailMarkdownData>();

            mInvGroups = new List<InvGroup>();
            mGroupIds = new ArrayList();
            mStoreNames = new ArrayList();

        }

        /// <summary>
        /// Each element of FilterSettings.InvGroupList is cast to InvGroup, so an element of
        /// another type throws InvalidCastException here. An empty list leaves no groups, so
        /// CycleInvGroups loads nothing per group.
        /// </summary>
        private void LoadGroupIds()
        {
            ArrayList mInvGroupList = FilterSettings.Default.InvGroupList;
            foreach (InvGroup mInvGroup in mInvGroupList)
            {
                mGroupIds.Add(mInvGroup.InvGroupId);
                mInvGroups.Add(mInvGroup);
            }
        }

        /// <summary>
        /// Loads every inventory item, then keeps those whose name field appears in the list chosen
        /// by FilterSettings.GroupBy. If GroupBy is none of "Department", "Category", "Vendor" or
        /// "Style", mInventory stays empty and every later loader drops all of its records.
        /// </summary>
        public void LoadInventory()
        {
            EntityList<Inventory> mItems = new EntityList<Inventory>();
            mItems.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            string mSearchBy = FilterSettings.Default.GroupBy;

            if (mSearchBy == "Department")
            {
                ArrayList mDepartmentList = FilterSettings.Default.DepartmentList;
                ArrayList aDeptNames = new ArrayList();
                // Departments are matched by their Description against the item's DeptName, so two
                // departments with the same description select the same items.
                foreach (Departments mDept in mDepartmentList)
                {
                    aDeptNames.Add(mDept.Description);
                }
                Predicate<Inventory> mdeptFilter = delegate(Inventory pItem)
                {
                    // Any exception while reading the item's name counts as no match, as in the
                    // other filters below, so the item is dropped instead of stopping the report.
                    try
                    {
                        return aDeptNames.Contains(pItem.DeptName);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> mItemsFiltered = mItems.FindAll(mdeptFilter);
                mInventory.ReplaceRange(mItemsFiltered);
            }
            else if (mSearchBy == "Category")
            {
                ArrayList mCategoryList = FilterSettings.Default.CategoryList;
                ArrayList aCatgNames = new ArrayList();
                // Categories are matched by Description against the item's CategoryName.
                foreach (Categories mCatg in mCategoryList)
                {
                    aCatgNames.Add(mCatg.Description);
                }
                Predicate<Inventory> mcatgFilter = delegate(Inventory pItem)
                {
                    try
                    {
                        return aCatgNames.Contains(pItem.CategoryName);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> mItemsFiltered = mItems.FindAll(mcatgFilter);
                mInventory.ReplaceRange(mItemsFiltered);
            }
            else if (mSearchBy == "Vendor")
            {
                ArrayList mVendorList = FilterSettings.Default.VendorList;
                ArrayList aVendNames = new ArrayList();
                foreach (Vendor mVendor in mVendorList)
                {
                    // Vendors are matched by Company against the item's VendorName.
                    aVendNames.Add(mVendor.Company);
                }
                Predicate<Inventory> mvendFilter = delegate(Inventory pItem)
                {
                    try
                    {
                        return aVendNames.Contains(pItem.VendorName);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> mItemsFiltered = mItems.FindAll(mvendFilter);
                mInventory.ReplaceRange(mItemsFiltered);
            }
            else if (mSearchBy == "Style")
            {
                // Style values from the settings are compared directly with the item's
                // StyleDescription, without first collecting names from entity objects as the
                // other choices do.
                ArrayList aStyles = FilterSettings.Default.StyleDescription;
                Predicate<Inventory> mstyleFilter = delegate(Inventory pItem)
                {
                    try
                    {
                        return aStyles.Contains(pItem.StyleDescription);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> mItemsFiltered = mItems.FindAll(mstyleFilter);
                mInventory.ReplaceRange(mItemsFiltered);
            }

        }

		/// <summary>
		/// Loads Price History Audit 
		/// </summary>
        public void LoadPriceChangeHistory()
        {
            // Loads company-wide price changes, that is, rows whose FieldName equals "Price" with
            // a TimeStamp in the date range, and keeps only those for items in mInventory. The
            // results are appended, and the per-group overload appends store price changes to the
            // same list.
            DateTime start = System.DateTime.Now;
            EntityList<InvChangeHistory> mItems = new EntityList<InvChangeHistory>();
            
            RdbQuery mQuery = new RdbQuery(typeof(InvChangeHistory));
            mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQuery.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            mQuery.AddClause("FieldName", EntityQueryOp.EQ, "Price");
            mItems.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(mQuery, QueryStrategy.Normal));

            Predicate<InvChangeHistory> mFilter;
            mFilter = delegate(InvChangeHistory pDetail)
            {
                if (mInventory.Contains(pDetail.Inventory))
                {
                    return true;
                }
                else
                    return false;

            };

            List<InvChangeHistory> mChangeHistory = mItems.FindAll(mFilter);
            if (mChangeHistory.Count > 0)
            {
                mInvChangeHistory.AddRange(mChangeHistory);
            }

            TraceFns.WriteLineIf(true, "LoadPriceChangeHistory Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }
        
		/// <summary>
		/// OverLoad to LoadPriceHistory with a particular Inventory Group
		/// </summary>
		/// <param name="pGroup"></param>
        public void LoadPriceChangeHistory(InvGroup pGroup)
        {
            // Store price changes are looked up under "Store Price: " followed by the group's
            // trimmed display name. For example, a group shown as " East " gives "Store Price:
            // East".
            string mFieldName = "Store Price: " + pGroup.DisplayName.Trim();
            EntityList<InvChangeHistory> mItems = new EntityList<InvChangeHistory>();

            RdbQuery mQuery = new RdbQuery(typeof(InvChangeHistory));
            mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQuery.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            // StartsWith also matches any longer field name that begins with the same text; the
            // filter below keeps only this group's own name, with any trailing spaces the stored
            // store name carries.
            mQuery.AddClause("FieldName", EntityQueryOp.StartsWith, mFieldName);
            mItems.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(mQuery, QueryStrategy.Normal));

            Predicate<InvChangeHistory> mFilter;
            mFilter = delegate(InvChangeHistory pDetail)
            {
                if (mInventory.Contains(pDetail.Inventory) && pDetail.FieldName.Trim() == mFieldName)
                {
                    return true;
                }
                else
                    return false;
            };

            List<InvChangeHistory> mChangeHistory = mItems.FindAll(mFilter);
            if (mChangeHistory.Count > 0)
            {
                // AddRange adds to the list across groups, so an item with price changes in
                // several groups contributes one row per change, and the rows are merged by
                // ItemNum later.
                mInvChangeHistory.AddRange(mChangeHistory);
            }

        }
        
        /// <summary>
        /// For each chosen group, appends that group's store price changes, store quantities,
        /// receipts and receivings to the shared lists. Nothing is cleared between groups, so the
        /// lists hold the union of all chosen groups.
        /// </summary>
        private void CycleInvGroups()
        {
           DateTime start = System.DateTime.Now;
           foreach (InvGroup mGroup in mInvGroups)
           {
               LoadPriceChangeHistory(mGroup);
               LoadStoreItemQuantities(mGroup.InvGroupId);
               LoadStoreItemReceipts(mGroup.InvGroupId);
               LoadStoreItemReceiving(mGroup.InvGroupId);
           }
            TraceFns.WriteLineIf(true, "Cycle InvGroups Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Loads quantity rows for one group with no date range, unlike the receipts and receivings
        /// below, and keeps only rows for items in mInventory.
        /// </summary>
        private void LoadStoreItemQuantities(long pInvGroupId)
        {
            EntityList<InvStoreQuantity> mItems = new EntityList<InvStoreQuantity>();
            mItems.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, pInvGroupId));

            Predicate<InvStoreQuantity> mFilter;
            mFilter = delegate(InvStoreQuantity pDetail)
            {

                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;
            };

            List<InvStoreQuantity> mQuantities = mItems.FindAll(mFilter);
            if (mQuantities.Count > 0)
            {
                mInvStoreQuantity.AddRange(mQuantities);
            }
        }

        private void LoadStoreItemReceipts(long pInvGroupId)
        {
            EntityList<ReceiptDetail> mItems = new EntityList<ReceiptDetail>();
            // Loads receipt details for the group within the date range.
            mItems.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));

            Predicate<ReceiptDetail> mFilter;
            mFilter = delegate(ReceiptDetail pDetail)
            {
                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;

            };
            List<ReceiptDetail> mReceipts = mItems.FindAll(mFilter);
            if (mReceipts.Count > 0)
            {
                mReceiptDetail.AddRange(mReceipts);
            }
        }

        private void LoadStoreItemReceiving(long pInvGroupId)
        {
            EntityList<ReceivingDetail> mItems = new EntityList<ReceivingDetail>();
            // Loads receiving details for the group within the date range.
            mItems.ReplaceRange(cPersistenceHelper.GetReceivingDetail(mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));

            Predicate<ReceivingDetail> mFilter;
            mFilter = delegate(ReceivingDetail pDetail)
            {
                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;

            };
            List<ReceivingDetail> mDetails = mItems.FindAll(mFilter);
            if (mDetails.Count > 0)
            {
                mReceiveDetail.AddRange(mDetails);
            }
        }

        /// <summary>
        /// Folds each price change into mReportData. Each change scans the whole list for its
        /// ItemNum, so the cost grows with the number of changes times the number of entries. The
        /// first change for an item creates its entry from that change, and later changes update
        /// it.
        /// </summary>
        private void ProcessInvChangeHistory()
        {
            DateTime start = System.DateTime.Now;
            Predicate<cRetailMarkdownData> mSearch;
            List<cRetailMarkdownData> mList;
            cRetailMarkdownData mItem;

            foreach (InvChangeHistory vChange in mInvChangeHistory)
            {
                mSearch = delegate(cRetailMarkdownData pData)
                {
                    if (pData.ItemNum == vChange.ItemNum)
                        return true;
                    else
                        return false;
                };

                mList = mReportData.FindAll(mSearch);
                if (mList.Count > 0)
                {
                    mList[0].Update(vChange);
                }
                else
                {
                    mItem = new cRetailMarkdownData(vChange);
                    mReportData.Add(mItem);
                }
            }
            TraceFns.WriteLineIf(true, "Process InvChangeHistory Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Same merge for quantity rows. An item that has no price change gets a new entry built
        /// from its quantity row, the date range and the audit rows.
        /// </summary>
        private void ProcessStoreItemQuantites()
        {
            DateTime start = System.DateTime.Now;
            Predicate<cRetailMarkdownData> mSearch;
            List<cRetailMarkdownData> mList;
            cRetailMarkdownData mItem;

            foreach (InvStoreQuantity vQty in mInvStoreQuantity)
            {
                mSearch = delegate(cRetailMarkdownData pData)
                {
                    if (pData.ItemNum == vQty.ItemNum)
                        return true;
                    else
                        return false;
                };
                mList = mReportData.FindAll(mSearch);
                if (mList.Count > 0)
                {
                    mList[0].Update(vQty);
                }
                else
                {
                    mItem = new cRetailMarkdownData(mPersMgr, vQty, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(mItem);
                }
            }
            TraceFns.WriteLineIf(true, "Process StoreItemQuantities Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Same merge for receipt details. An item not yet present gets an entry built from the
        /// receipt, the date range and the audit rows.
        /// </summary>
        private void ProcessStoreItemReceipts()
        {
            DateTime start = System.DateTime.Now;
            Predicate<cRetailMarkdownData> mSearch;
            List<cRetailMarkdownData> mList;
            cRetailMarkdownData mItem;

            foreach (ReceiptDetail vDetail in mReceiptDetail)
            {
                mSearch = delegate(cRetailMarkdownData pData)
                {
                    if (pData.ItemNum == vDetail.ItemNum)
                        return true;
                    else
                        return false;
                };
                mList = mReportData.FindAll(mSearch);
                if (mList.Count > 0)
                {
                    mList[0].Update(vDetail);
                }
                else
                {
                    mItem = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(mItem);
                }

            }
            TraceFns.WriteLineIf(true, "Process StoreItemReceipts Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Same merge for receiving details, the last of the four steps, so an item first seen here
        /// gets its entry from the receiving detail.
        /// </summary>
        private void ProcessStoreItemReceiving()
        {
            DateTime start = System.DateTime.Now;
            Predicate<cRetailMarkdownData> mSearch;
            List<cRetailMarkdownData> mList;
            cRetailMarkdownData mItem;

           
            
            foreach (ReceivingDetail vDetail in mReceiveDetail)
            {
                mSearch = delegate(cRetailMarkdownData pData)
                {
                    if (pData.ItemNum == vDetail.ItemNum)
                        return true;
                    else
                        return false;
                };
                mList = mReportData.FindAll(mSearch);
                if (mList.Count > 0)
                {
                    mList[0].Update(vDetail);
                }
                else
                {
                    mItem = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(mItem);
                }

            }
            TraceFns.WriteLineIf(true, "Process StoreItemReceiving Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }
        #endregion
    }
}
