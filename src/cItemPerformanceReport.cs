/*
 * Builds a per-item weekly sales report. For each selected inventory group it takes the receipt
 * headers in the configured date range and collects their detail lines. It creates one
 * ItemPerformanceReport row per stocked item, plus unit-of-measure sub-items and package items,
 * that passes the department and description filters, then sums quantity and extended price per
 * weekday. Work flows through shared instance fields, so each group's steps must run in order:
 * slice headers to the group, gather details, build rows, filter and count each day, then fill
 * descriptions and keep rows with sales. The import-based entry point also publishes progress
 * through static fields, which static getters turn into a percentage and text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;


namespace WindowsApplication2
{
    /// <summary>
    /// Every per-group working list is a field that the next group's pass replaces or clears, so a
    /// group's results must be appended to ReportData before the store loop moves on.
    /// </summary>
    class cItemPerformanceReport
    {
        /// <summary>
        /// Wraps mInvReport so that LoadReportDataAlt and RetrieveItemDescriptions can look up
        /// inventory rows by the ItemNum property with Find.
        /// </summary>
        BindingSource mInvReportBS = new BindingSource();

        //Objects
        PersistenceManager mPersMgr;
        /// <summary>
        /// All receipt headers in the date range for the configured store numbers;
        /// FilterSalesByStore slices this one list for each inventory group.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Headers of the group currently being processed, rebuilt by FilterSalesByStore.
        /// </summary>
        EntityList<ReceiptHeader> mStoreSales;
        EntityList<ReceiptHeader> mStoreReceipts;
        /// <summary>
        /// Detail lines of every receipt in mStoreSales; each weekday pass filters this list
        /// instead of reloading details.
        /// </summary>
        EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Detail lines from mReceiptDetail whose receipt falls on the weekday being counted.
        /// </summary>
        EntityList<ReceiptDetail> mDaySales;
        /// <summary>
        /// Stock rows for the current group; one report row starts from each row that passes the
        /// filters.
        /// </summary>
        EntityList<InvStoreQuantity> mItemQty;
        EntityList<Inventory> mInvReport;
        /// <summary>
        /// Accumulates the kept rows of every group; it is returned or published when the run ends.
        /// </summary>
        ArrayList ReportData;
        /// <summary>
        /// Inventory group ids used as store keys; callers pad them to ten characters and
        /// FilterSalesByStore trims them back before matching.
        /// </summary>
        ArrayList StoreNums;
        /// <summary>
        /// Filled together with StoreNums by GetInvGroups, so index i gives the name shown for
        /// group i in the progress text.
        /// </summary>
        ArrayList StoreNames;
        ArrayList InvGroupNums;
        ArrayList ReceiptNums;
        /// <summary>
        /// Receipt numbers from mStoreSales dated on the weekday being filtered; rebuilt for each
        /// weekday.
        /// </summary>
        ArrayList ReceiptNumsDay;
        /// <summary>
        /// Report rows for the current group; CountItemSales adds to them in place and the load
        /// methods copy the ones with sales into ReportData.
        /// </summary>
        ArrayList mItemSales;
        ArrayList mDayOfWeek;
        ArrayList mDeptFilter;
        /// <summary>
        /// Item numbers already placed in mItemSales for this group, checked before stock and
        /// package rows are added so an item is not added twice.
        /// </summary>
        ArrayList mStores;
        ItemPerformanceReport mData;
        string StoreId;
        DateTime mStartTime;
        DateTime mEndTime;
        
        //Static Objects
        static ArrayList mReturnData;
        /// <summary>
        /// Progress state is static so the static getters can read it without holding the instance;
        /// a progressCount of -1 means the loading phase, with no percentage yet.
        /// </summary>
        static string progressUnit;
        static string progressStore;
        static long progressCount;
        static long progressCountTotal;


        /// <summary>
        /// The seven weekdays, loaded by LoadDaysofWeek in Monday-to-Sunday order.
        /// </summary>
        DayOfWeek aMonday = DayOfWeek.Monday;
        DayOfWeek aTuesday = DayOfWeek.Tuesday;
        DayOfWeek aWednesday = DayOfWeek.Wednesday;
        DayOfWeek aThursday = DayOfWeek.Thursday;
        DayOfWeek aFriday = DayOfWeek.Friday;
        DayOfWeek aSaturday = DayOfWeek.Saturday;
        DayOfWeek aSunday = DayOfWeek.Sunday;

        //Descriptions
        string mD2Filter = "";
        /// <summary>
        /// Prefix filters for Description2 to Description4; an empty value turns that test off in
        /// CompareDescFilters.
        /// </summary>
        string mD3Filter = "";
        string mD4Filter = "";

        //Intialize New
        public ArrayList CreateItemPerformanceReport(PersistenceManager passedin)
        {
            // Uses the caller's manager directly; groups come from GetStoreNums, so only groups
            // that contain one of the configured store locations are reported.
            mPersMgr = passedin;
            ReportData = new ArrayList();
            mDeptFilter = CompanySettings.Default.mDeptFilter;
            // Headers must be loaded before the loop, because FilterSalesByStore slices this
            // single list for every group.
            RetrieveReceiptHeaders();
            GetStoreNums();
            LoadDaysofWeek();
            //Getdescription filters
            mD2Filter = CompanySettings.Default.D2Filter;
            mD3Filter = CompanySettings.Default.D3Filter;
            mD4Filter = CompanySettings.Default.D4Filter;

            // A group with no receipts in the range is skipped entirely and adds no rows, even for
            // items it stocks.
            for (int i = 0; i < StoreNums.Count; i++)
            {
                mReceiptDetail = new EntityList<ReceiptDetail>();
                FilterSalesByStore(StoreNums[i].ToString().PadRight(10));
                if (mStoreSales.Count > 0)
                {
                    StoreId = StoreNums[i].ToString().PadRight(10);
                    ArrayList ItemSales = new ArrayList();

                    // ReceiptNums is filled here; RetrieveReceiptDetails then gathers the detail
                    // lines through each header's ReceiptDetails.
                    RetrieveReceiptNums();
                    RetrieveReceiptDetails(StoreId);
                    // Rows must exist before counting, because CountItemSales only credits items
                    // already in mItemSales; a sale of an item with no row is ignored.
                    InitializeItemSales(StoreId);

                    for (int d = 0; d < mDayOfWeek.Count; d++)
                    {
                        // Each pass narrows mDaySales to one weekday and adds that day's totals
                        // into its own fields, so the seven passes accumulate into the same rows.
                        FilterSalesByDay((DayOfWeek)mDayOfWeek[d]);
                        CountItemSales((DayOfWeek)mDayOfWeek[d]);
                    }
                    // Descriptions and SKUs are refreshed from the full inventory list before rows
                    // without sales are dropped.
                    RetrieveItemDescriptions();
                    LoadReportData();
                }
            }
            return ReportData;
        }

        public ArrayList CreateItemPerformanceReport(PersistenceManager passedin, bool aSwitch)
        {
            // Follows the same flow as the first overload, but groups come from the configured
            // group filter via GetInvGroups. Rows are built by the overload that applies the
            // description filters and skips AR payment items.
            mPersMgr = passedin;
            ReportData = new ArrayList();
            mDeptFilter = CompanySettings.Default.mDeptFilter;
            mStoreReceipts = new EntityList<ReceiptHeader>();
            RetrieveReceiptHeaders();
            GetInvGroups();
            LoadDaysofWeek();            
            //Getdescription filters
            mD2Filter = CompanySettings.Default.D2Filter;
            mD3Filter = CompanySettings.Default.D3Filter;
            mD4Filter = CompanySettings.Default.D4Filter;

            for (int i = 0; i < StoreNums.Count; i++)
            {
                mReceiptDetail = new EntityList<ReceiptDetail>();
                FilterSalesByStore(StoreNums[i].ToString().PadRight(10));
                if (mStoreSales.Count > 0)
                {
                    StoreId = StoreNums[i].ToString().PadRight(10);
                    ArrayList ItemSales = new ArrayList();

                    RetrieveReceiptNums();
                    RetrieveReceiptDetails(StoreId);
                    InitializeItemSales(StoreId,true);

                    for (int d = 0; d < mDayOfWeek.Count; d++)
                    {
                        FilterSalesByDay((DayOfWeek)mDayOfWeek[d]);
                        CountItemSales((DayOfWeek)mDayOfWeek[d]);
                    }
                    RetrieveItemDescriptions();
                    LoadReportData();
                }
            }
            return ReportData;
        }

        public void CreateItemPerformanceReportAsync(PersistenceManager pPersMgr, bool aSwitch)
        {
            // Imports inventory, categories, departments, vendors, item-vendor and stock rows,
            // groups and locations, plus receipts, details and tenders for the date range, from
            // the caller's manager into a new manager. Every later helper call passes that new
            // manager.
            mPersMgr = new PersistenceManager(false);
            // The value -1 makes GetProgressString show the loading text and GetProgressUnit
            // return 0 while the imports run.
            progressCount = -1;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
            mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr,false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Active(pPersMgr,false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChanges);

            ReportData = new ArrayList();
            mDeptFilter = CompanySettings.Default.mDeptFilter;
            mStoreReceipts = new EntityList<ReceiptHeader>();
            // RetrieveReceiptHeaders reads the date range from settings again, using the same
            // values as the imports above.
            RetrieveReceiptHeaders();
            GetInvGroups();
            LoadDaysofWeek();
            //Getdescription filters
            mD2Filter = CompanySettings.Default.D2Filter;
            mD3Filter = CompanySettings.Default.D3Filter;
            mD4Filter = CompanySettings.Default.D4Filter;

            for (int i = 0; i < StoreNums.Count; i++)
            {
                // StoreNames lines up with StoreNums because GetInvGroups adds to both together.
                // Each group starts by resetting progress to the loading state.
                progressStore = (string)StoreNames[i];
                progressCount = -1;
                mReceiptDetail = new EntityList<ReceiptDetail>();
                FilterSalesByStore(StoreNums[i].ToString().PadRight(10));
                if (mStoreSales.Count > 0)
                {

                    StoreId = StoreNums[i].ToString().PadRight(10);
                    ArrayList ItemSales = new ArrayList();                    
                    // Collects the details and the receipt numbers in one pass, in place of the
                    // separate RetrieveReceiptNums call.
                    RetrieveReceiptDetailsAlt(StoreId);
                    InitializeItemSales(StoreId, true);
                    for (int d = 0; d < mDayOfWeek.Count; d++)
                    {
                        FilterSalesByDayAlt((DayOfWeek)mDayOfWeek[d]);
                        CountItemSales((DayOfWeek)mDayOfWeek[d]);
                    }
                    // Fills in descriptions and keeps the rows with a non-zero weekly quantity.
                    LoadReportDataAlt();
                }
            }
            // Publishes the result through the static field that RunReportAsync returns.
            mReturnData = ReportData;
        }

        public static ArrayList RunReportAsync(PersistenceManager pPersMgr, bool aSwitch)
        {
            // Runs the whole report on a new instance before returning, so the list returned is
            // the one just stored in mReturnData.
            cItemPerformanceReport aReport = new cItemPerformanceReport();
            aReport.CreateItemPerformanceReportAsync(pPersMgr, aSwitch);
            return mReturnData;
        }

        #region Methods
        private void LoadReportData()
        {
            // Keeps only rows whose seven daily quantities sum above zero. For example, Monday 3
            // and Tuesday -1 sum to 2 and the row is kept, while Monday 2 and Tuesday -2 sum to 0
            // and the row is dropped.
            for (int i = 0; i < mItemSales.Count; i++)
            {
                ItemPerformanceReport aData = (ItemPerformanceReport)mItemSales[i];
                decimal aTest = aData.Monday + aData.Tuesday + aData.Wednesday + aData.Thursday + aData.Friday + aData.Saturday + aData.Sunday;
                decimal bTest = 0;
                if (aTest > bTest)
                {
                    ReportData.Add(mItemSales[i]);
                }
            }
        }

        private void LoadReportDataAlt()
        {
            // Progress for this stage counts the rows looked up, out of the group's row total.
            progressUnit = "Loading Report Data";
            progressCount = 0;
            progressCountTotal = mItemSales.Count;
            mInvReport = new EntityList<Inventory>();
            mInvReportBS.DataSource = mInvReport;
            mInvReport.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            for (int i = 0; i < mItemSales.Count; i++)
            {
                progressCount++;
                ItemPerformanceReport aData = (ItemPerformanceReport)mItemSales[i];
                // Find returns -1 when no inventory row has that item number; the row then keeps
                // the description and SKU set when it was created.
                int pos = mInvReportBS.Find("ItemNum", aData.ItemNum);
                if (pos >= 0)
                {
                    aData.Description = ((Inventory)mInvReportBS[pos]).Description;
                    aData.Sku = ((Inventory)((Inventory)mInvReportBS[pos])).Sku;
                }
                decimal aTest = aData.Monday + aData.Tuesday + aData.Wednesday + aData.Thursday + aData.Friday + aData.Saturday + aData.Sunday;
                decimal bTest = 0;
                // Unlike LoadReportData, any non-zero sum is kept, so a row whose net weekly
                // quantity is negative, such as Monday -2, is reported.
                if (aTest != bTest)
                {
                    ReportData.Add(mItemSales[i]);
                }
            }
        }

        private void RetrieveReceiptDetails(string Store)
        {
            progressUnit = "Loading Details";
            progressCount = 0;
            progressCountTotal = mStoreSales.Count;
            // Cleared because the list may still hold details from an earlier pass. Each header's
            // ReceiptDetails are then appended in header order.
            mReceiptDetail.Clear();
            foreach (ReceiptHeader aReceipt in mStoreSales)
            {
                progressCount++;
                mReceiptDetail.AddRange(aReceipt.ReceiptDetails);
            }
        }

        private void RetrieveReceiptDetailsAlt(string Store)
        {
            progressUnit = "Loading Details";
            progressCount = 0;
            progressCountTotal = mStoreSales.Count;
            mReceiptDetail.Clear();
            // Receipt numbers are gathered alongside the details, because the import-based path
            // does not call RetrieveReceiptNums.
            ReceiptNums = new ArrayList();
            foreach (ReceiptHeader aReceipt in mStoreSales)
            {
                progressCount++;
                mReceiptDetail.AddRange(aReceipt.ReceiptDetails);
                ReceiptNums.Add(aReceipt.ReceiptNum);
            }
        }

        private void RetrieveReceiptHeaders()
        {            
            mReceiptHeader = new EntityList<ReceiptHeader>();
            // The range comes from the first date filter in CompanySettings.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
            ArrayList excluded = new ArrayList();
            excluded.Add(0);
            excluded.Add(1);
            // The values in excluded are passed unchanged as the helper's exclusion argument,
            // together with the configured store numbers and the range.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, CompanySettings.Default.mCompanyStoreNums, mStartTime, mEndTime, excluded));
            
        }
        
        private void GetStoreNums()
        {
            EntityList<CompanyLocation> aStores = new EntityList<CompanyLocation>();
            aStores.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
            StoreNums = new ArrayList();
            foreach (CompanyLocation aStore in aStores)
            {
                // Locations without a group, or whose group is already listed, are skipped, so
                // each group appears at most once.
                if (!aStore.InvGroupId.HasValue || StoreNums.Contains(aStore.InvGroupId.Value)) continue;
                foreach (object aNum in CompanySettings.Default.mCompanyStoreNums)
                {
                    // Configured store numbers are compared with LocationId as trimmed strings, so
                    // a setting and a location id that differ only in surrounding spaces still
                    // match.
                    if (cConvert.ToString(aNum).Trim() == cConvert.ToString(aStore.LocationId).Trim())
                    {
                        StoreNums.Add(aStore.InvGroupId.Value);
                        break;
                    }
                }
            }
        }

        private void GetInvGroups()
        {
            // Groups chosen in settings; a group is reported only if at least one location belongs
            // to it.
            InvGroupNums = CompanySettings.Default.mInvGroupFilter;
            //Get Store Numbers
            EntityList<CompanyLocation> mStores = new EntityList<CompanyLocation>();
            mStores.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
            StoreNums = new ArrayList();
            StoreNames = new ArrayList();
            //Check to see if store is in a selected InvGroup
            for (int i = 0; i < mStores.Count; i++)
            {
                // Locations with no InvGroupId are skipped.
                if (mStores[i].InvGroupId.HasValue && InvGroupNums.Contains(mStores[i].InvGroupId.Value) == true)
                {
                    // The first location found in a group supplies the group's name; later
                    // locations in the same group are ignored.
                    if (StoreNums.Contains(mStores[i].InvGroupId.Value) == false)
                    {
                        StoreNums.Add(mStores[i].InvGroupId.Value);
                        StoreNames.Add(mStores[i].StoreName);
                    }
                }
            }
        }               

        private void FilterSalesByStore(string Store)
        {
            // Matching is by text: the group id of each header's location is converted to a string
            // and compared with the trimmed key. For example, key "7" padded to "7         " trims
            // back to "7" and matches group 7.
            mStoreSales = new EntityList<ReceiptHeader>();
            for (int i = 0; i < mReceiptHeader.Count; i++)
            {
                string InvGroup = cConvert.ToString(mReceiptHeader[i].CompanyLocation.InvGroupId);
                if (InvGroup == Store.Trim())
                {
                    mStoreSales.Add(mReceiptHeader[i]);
                }
            }
        }

        private void RetrieveReceiptNums()
        {
            // Receipt numbers of the current group's headers, in header order.
            ReceiptNums = new ArrayList();
            for (int i = 0; i < mStoreSales.Count; i++)
            {
                ReceiptNums.Add(mStoreSales[i].ReceiptNum);
            }
        }

        private void RetrieveReceiptNumsDaily(DayOfWeek SearchDay)
        {
            ReceiptNumsDay = new ArrayList();
            for (int i = 0; i < mStoreSales.Count; i++)
            {
                DateTime aDate = (DateTime)mStoreSales[i].ReceiptDateTime;
                // Only the weekday of the receipt date is compared; the date and time of day do
                // not matter.
                if (aDate.DayOfWeek.CompareTo(SearchDay) == 0)
                {
                    ReceiptNumsDay.Add(mStoreSales[i].ReceiptNum);
                }
            }
        }

        private void FilterSalesByDay(DayOfWeek SearchDay)
        {
            // The day's receipt numbers must be rebuilt first, because the filter below tests
            // membership in ReceiptNumsDay.
            RetrieveReceiptNumsDaily(SearchDay);
            mDaySales = new EntityList<ReceiptDetail>();
            for (int i = 0; i < mReceiptDetail.Count; i++)
            {
                long ReceiptNum = (long)mReceiptDetail[i].ReceiptNum;
                // ArrayList.Contains is a linear scan, so this pass costs the number of details
                // times the number of that day's receipts.
                if (ReceiptNumsDay.Contains(ReceiptNum))
                {
                    mDaySales.Add(mReceiptDetail[i]);
                }
            }
        }

        private void FilterSalesByDayAlt(DayOfWeek SearchDay)
        {
            RetrieveReceiptNumsDaily(SearchDay);
            Predicate<ReceiptDetail> findDetail =
            delegate(ReceiptDetail pDetail)
            {
                long recnum = cConvert.ToInt64(pDetail.ReceiptNum);
                if (ReceiptNumsDay.Contains(recnum)) return true;
                else return false;
            };
            // FindAll already returns the details on that day's receipts. The loop below applies
            // the same test again while building mDaySales, so both lists end up holding the same
            // lines.
            List<ReceiptDetail> details = mReceiptDetail.FindAll(findDetail);
            progressUnit = "Processing "+SearchDay.ToString();
            progressCount = 0;
            // Progress for this stage runs over the day's detail lines.
            progressCountTotal = details.Count;
            mDaySales = new EntityList<ReceiptDetail>();
            for (int i = 0; i < details.Count; i++)
            {
                long ReceiptNum = (long)details[i].ReceiptNum;
                if (ReceiptNumsDay.Contains(ReceiptNum))
                {
                    mDaySales.Add(details[i]);
                }
            }
        }

        private void RetrieveStoreItems(string Store)
        {
            mItemQty = new EntityList<InvStoreQuantity>();
            // The padded key is converted with cConvert.ToInt64Var to query the group's stock
            // rows, and mItemSales starts empty for each group.
            mItemQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, cConvert.ToInt64Var(Store)));
            
            mItemSales = new ArrayList();
        }

        private void InitializeItemSales(string Store)
        {
            // Loads the group's stock rows and empties mItemSales, so the previous group's rows
            // are gone; they were already filtered into ReportData.
            RetrieveStoreItems(Store);
            mStores = new ArrayList();
            // Location and store number of the first stock row, reused for package items; both
            // stay empty if the group has no stock rows.
            string LID = "";
            string SNUM = "";
            for (int i = 0; i < mItemQty.Count; i++)
            {
                bool aFlag = false;
                mData = new ItemPerformanceReport();                
                mData.ItemNum = ((InvStoreQuantity)mItemQty[i]).ItemNum;
                mData.LocationId = (((InvStoreQuantity)mItemQty[i])).LocationId;
                mData.StoreNum = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.StoreNum;
                mData.Sku = ((InvStoreQuantity)mItemQty[i]).Inventory.Sku;
                mData.Description = ((InvStoreQuantity)mItemQty[i]).Inventory.Description;                
                mData.Department = ((InvStoreQuantity)mItemQty[i]).Inventory.Departments.Description;
                if (LID == "") LID = (((InvStoreQuantity)mItemQty[i])).LocationId;
                if (SNUM == "") SNUM = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.StoreNum;
                // Only items whose department code is in the department filter get a row; the row
                // object is built first either way.
                if (mDeptFilter.Contains(((InvStoreQuantity)mItemQty[i]).Inventory.DepartmentCode))
                {
                    if (mItemSales.Count == 0)
                    {
                        mItemSales.Add(mData);
                        mStores.Add(((InvStoreQuantity)mItemQty[i]).ItemNum);
                        aFlag = true;
                    }
                    else
                    {
                        mItemSales.Sort();
                        IComparer myComparer = new PerformItemFilter();
                        // An item already in mStores, for example one stocked at two locations of
                        // the same group, keeps only its first row.
                        if (!mStores.Contains(((InvStoreQuantity)mItemQty[i]).ItemNum))
                        {
                            mItemSales.Add(mData);
                            mStores.Add(((InvStoreQuantity)mItemQty[i]).ItemNum);
                            aFlag = true;
                        }
                    }
                }

                // Any exception while loading or reading sub-items is swallowed. Rows already
                // added in this block stay, and the loop goes on to the next stock row.
                try
                {
                    // A null UseUnitOfMeasure reads as false, so the sub-item block runs only for
                    // items with the flag set.
                    if (((InvStoreQuantity)mItemQty[i]).Inventory.UseUnitOfMeasure.GetValueOrDefault() && ((InvStoreQuantity)mItemQty[i]).Inventory.UseUnitOfMeasure != null)
                    {
                        EntityList<Inventory> aUOMItems = new EntityList<Inventory>();
                        aUOMItems.ReplaceRange(((InvStoreQuantity)mItemQty[i]).Inventory.UOMSubItems);
                        foreach (Inventory IT in aUOMItems)
                        {
                            Inventory InvConvItem = IT;
                            mData = new ItemPerformanceReport();
                            mData.ItemNum = InvConvItem.ItemNum;
                            mData.LocationId = (((InvStoreQuantity)mItemQty[i])).LocationId;
                            mData.StoreNum = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.StoreNum;
                            mData.Sku = InvConvItem.Sku;
                            mData.Description = InvConvItem.Description;
                            mData.Department = InvConvItem.Departments.Description;
                            // Sub-items are added only when their parent row was added in this
                            // iteration. They skip both the department test and the mStores check.
                            if (aFlag)
                            {
                                mItemSales.Add(mData);
                                mStores.Add(InvConvItem.ItemNum);
                            }
                        }
                    }
                }
                catch
                { }
            }
            //Load Package Items
            EntityList<InvGroup> mPITEM = new EntityList<InvGroup>();
            // Package items are added only when the helper returns at least one InvGroup row for
            // this group's key.
            mPITEM.ReplaceRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, cConvert.ToInt64Var(Store)));
            if (mPITEM.Count > 0)
            {
                EntityList<Inventory> mInv = new EntityList<Inventory>();
                mInv.ReplaceRange(cPersistenceHelper.GetInventory_IsPackage(mPersMgr));
                foreach (Inventory ID in mInv)
                {
                    Inventory InvItem = ID;
                    mData = new ItemPerformanceReport();
                    mData.ItemNum = InvItem.ItemNum;
                    mData.LocationId = LID;
                    mData.StoreNum = SNUM;
                    mData.Sku = InvItem.Sku;
                    mData.Description = InvItem.Description;
                    mData.Department = InvItem.Departments.Description;
                    // Each package item that is in the department filter and not yet in mStores
                    // gets one row, carrying the first stock row's location and store number.
                    if (mDeptFilter.Contains(InvItem.DepartmentCode))
                    {
                        if (mItemSales.Count == 0)
                        {
                            mItemSales.Add(mData);
                            mStores.Add(InvItem.ItemNum);
                        }
                        else
                        {
                            mItemSales.Sort();
                            IComparer myComparer = new PerformItemFilter();
                            if (!mStores.Contains(InvItem.ItemNum))
                            {
                                mItemSales.Add(mData);
                                mStores.Add(InvItem.ItemNum);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds rows like the other overload, with these differences: items flagged IsARPayment
        /// are skipped, StoreNum takes the group's DisplayName, and Description2 to Description4
        /// are copied. CompareDescFilters must also pass before the department test is applied.
        /// </summary>
        private void InitializeItemSales(string Store, bool aSwitch)
        {
            RetrieveStoreItems(Store);
            progressUnit = "Initialize Item Data";
            progressCount = 0;
            // progressCount advances only for non-AR rows. With 10 stock rows of which 2 are AR
            // payments, this stage tops out at 80%.
            progressCountTotal = mItemQty.Count;
            mStores = new ArrayList();
            string LID = "";
            string SNUM = "";
            for (int i = 0; i < mItemQty.Count; i++)
            {
                // A null IsARPayment counts as not an AR payment.
                if (((InvStoreQuantity)mItemQty[i]).Inventory.IsARPayment == null || ((InvStoreQuantity)mItemQty[i]).Inventory.IsARPayment == false)
                {
                    bool aFlag = false;
                    progressCount++;
                    mData = new ItemPerformanceReport();
                    mData.ItemNum = ((InvStoreQuantity)mItemQty[i]).ItemNum;
                    mData.LocationId = (((InvStoreQuantity)mItemQty[i])).LocationId;
                    mData.StoreNum = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.InvGroup.DisplayName;
                    mData.Sku = ((InvStoreQuantity)mItemQty[i]).Inventory.Sku;
                    mData.Description = ((InvStoreQuantity)mItemQty[i]).Inventory.Description;
                    mData.Description2 = ((InvStoreQuantity)mItemQty[i]).Inventory.Description2;
                    mData.Description3 = ((InvStoreQuantity)mItemQty[i]).Inventory.Description3;
                    mData.Description4 = ((InvStoreQuantity)mItemQty[i]).Inventory.Description4;
                    mData.Department = ((InvStoreQuantity)mItemQty[i]).Inventory.Departments.Description;
                    if (LID == "") LID = (((InvStoreQuantity)mItemQty[i])).LocationId;
                    if (SNUM == "") SNUM = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.InvGroup.DisplayName;
                    // Description filters run before the department filter. A row that fails
                    // either is not added, and aFlag stays false, so its sub-items are skipped
                    // too.
                    if (CompareDescFilters(mData))
                    {
                        if (mDeptFilter.Contains(((InvStoreQuantity)mItemQty[i]).Inventory.DepartmentCode))
                        {
                            if (mItemSales.Count == 0)
                            {
                                mItemSales.Add(mData);
                                mStores.Add(((InvStoreQuantity)mItemQty[i]).ItemNum);
                                aFlag = true;
                            }
                            else
                            {
                                mItemSales.Sort();
                                IComparer myComparer = new PerformItemFilter();
                                if (!mStores.Contains(((InvStoreQuantity)mItemQty[i]).ItemNum))
                                {
                                    mItemSales.Add(mData);
                                    mStores.Add(((InvStoreQuantity)mItemQty[i]).ItemNum);
                                    aFlag = true;
                                }
                            }
                        }
                    }
                    try
                    {
                        if (((InvStoreQuantity)mItemQty[i]).Inventory.UseUnitOfMeasure.GetValueOrDefault() && ((InvStoreQuantity)mItemQty[i]).Inventory.UseUnitOfMeasure != null)
                        {
                            EntityList<Inventory> aUOMItems = new EntityList<Inventory>();
                            aUOMItems.ReplaceRange(((InvStoreQuantity)mItemQty[i]).Inventory.UOMSubItems);
                            foreach (Inventory IT in aUOMItems)
                            {
                                Inventory InvConvItem = IT;
                                mData = new ItemPerformanceReport();
                                mData.ItemNum = InvConvItem.ItemNum;
                                mData.LocationId = (((InvStoreQuantity)mItemQty[i])).LocationId;
                                mData.StoreNum = (((InvStoreQuantity)mItemQty[i])).CompanyLocation.InvGroup.DisplayName;
                                mData.Sku = InvConvItem.Sku;
                                mData.Description = InvConvItem.Description;
                                mData.Department = InvConvItem.Departments.Description;
                                // As in the other overload, sub-items depend on the parent's aFlag
                                // and bypass the description and department filters; they also
                                // carry no Description2 to Description4.
                                if (aFlag)
                                {
                                    mItemSales.Add(mData);
                                    mStores.Add(InvConvItem.ItemNum);
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            //Load Package Items
            EntityList<InvGroup> mPITEM = new EntityList<InvGroup>();
            mPITEM.ReplaceRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, cConvert.ToInt64Var(Store)));
            if (mPITEM.Count > 0)
            {
                EntityList<Inventory> mInv = new EntityList<Inventory>();
                mInv.ReplaceRange(cPersistenceHelper.GetInventory_IsPackage(mPersMgr));
                foreach (Inventory ID in mInv)
                {
                    Inventory InvItem = ID;
                    mData = new ItemPerformanceReport();
                    mData.ItemNum = InvItem.ItemNum;
                    // Package rows carry no Description2 to Description4 and are not tested by
                    // CompareDescFilters.
                    mData.LocationId = LID;
                    mData.StoreNum = SNUM;
                    mData.Sku = InvItem.Sku;
                    mData.Description = InvItem.Description;        
                    mData.Department = InvItem.Departments.Description;
                    if (mDeptFilter.Contains(InvItem.DepartmentCode))
                    {
                        if (mItemSales.Count == 0)
                        {
                            mItemSales.Add(mData);
                            mStores.Add(InvItem.ItemNum);
                        }
                        else
                        {
                            mItemSales.Sort();
                            IComparer myComparer = new PerformItemFilter();
                            if (!mStores.Contains(InvItem.ItemNum))
                            {
                                mItemSales.Add(mData);
                                mStores.Add(InvItem.ItemNum);
                            }
                        }
                    }
                }
            }
        }

        private void RetrieveItemDescriptions()
        {
            // Reloads all inventory and overwrites each row's Description and SKU with those of
            // the first inventory row with a matching ItemNum; rows with no match keep their
            // earlier values.
            mInvReport = new EntityList<Inventory>();
            mInvReportBS.DataSource = mInvReport;
            mInvReport.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            for (int i = 0; i < mItemSales.Count; i++)
            {
                ItemPerformanceReport aData = (ItemPerformanceReport)mItemSales[i];
                int pos = mInvReportBS.Find("ItemNum", aData.ItemNum);
                if (pos >= 0)
                {
                    aData.Description = ((Inventory)mInvReportBS[pos]).Description;
                    aData.Sku = ((Inventory)((Inventory)mInvReportBS[pos])).Sku;
                    mItemSales[i] = aData;
                }
            }
        }

        /// <summary>
        /// For each detail line of the day, credits the first row with the same item number.
        /// Quantity goes to that day's field and to Total, and extended price goes to the day's
        /// amount field and to TotalA.
        /// </summary>
        private void CountItemSales(DayOfWeek SearchDay)
        {
            for (int i = 0; i < mDaySales.Count; i++)
            {
                for (int d = 0; d < mItemSales.Count; d++)
                {
                    ItemPerformanceReport aData = (ItemPerformanceReport)mItemSales[d];
                    // Two lines of one item on a Tuesday, with quantities 1 and 3 and prices 2.50
                    // and 7.50, leave Tuesday at 4 and TuesdayA at 10.00, with the same amounts
                    // added to Total and TotalA. The break stops at the first matching row.
                    if (aData.ItemNum == mDaySales[i].ItemNum)
                    {
                        if (SearchDay == DayOfWeek.Monday)
                        {
                            aData.Monday += (decimal)mDaySales[i].Quantity;
                            aData.MondayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Tuesday)
                        {
                            aData.Tuesday += (decimal)mDaySales[i].Quantity;
                            aData.TuesdayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Wednesday)
                        {
                            aData.Wednesday += (decimal)mDaySales[i].Quantity;
                            aData.WednesdayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Thursday)
                        {
                            aData.Thursday += (decimal)mDaySales[i].Quantity;
                            aData.ThursdayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Friday)
                        {
                            aData.Friday += (decimal)mDaySales[i].Quantity;
                            aData.FridayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Saturday)
                        {
                            aData.Saturday += (decimal)mDaySales[i].Quantity;
                            aData.SaturdayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        if (SearchDay == DayOfWeek.Sunday)
                        {
                            aData.Sunday += (decimal)mDaySales[i].Quantity;
                            aData.SundayA += (decimal)mDaySales[i].ExtPrice;
                        }
                        aData.Total += (decimal)mDaySales[i].Quantity;
                        aData.TotalA += (decimal)mDaySales[i].ExtPrice;
                        // Writes the updated row back into the list before moving to the next
                        // detail line.
                        mItemSales[d] = aData;
                        break;
                    }
                }
            }
        }

        private void LoadDaysofWeek()
        {
            // Each day adds only to its own fields, so this order changes only the progress text,
            // not the totals.
            mDayOfWeek = new ArrayList();
            mDayOfWeek.Add(aMonday);
            mDayOfWeek.Add(aTuesday);
            mDayOfWeek.Add(aWednesday);
            mDayOfWeek.Add(aThursday);
            mDayOfWeek.Add(aFriday);
            mDayOfWeek.Add(aSaturday);
            mDayOfWeek.Add(aSunday);
        }

        /// <summary>
        /// Every filter that is set must match as a prefix of its description. With D2Filter "AB",
        /// a Description2 of "ABC" passes and "XAB" fails.
        /// </summary>
        private bool CompareDescFilters(ItemPerformanceReport aData)
        {
            if (mD2Filter != "")
            {
                // StartsWith with a single string argument compares using the current culture and
                // is case-sensitive.
                if (!aData.Description2.StartsWith(mD2Filter))
                {
                    return false;
                } 
            }
            if (mD3Filter != "")
            {
                if (!aData.Description3.StartsWith(mD3Filter))
                {
                    return false;
                } 
            }
            if (mD4Filter != "")
            {
                if (!aData.Description4.StartsWith(mD4Filter))
                {
                    return false;
                } 
            }
            return true;
        }
        #endregion

        //Progress Bar
        public static string GetProgressStore
        {
            get
            {
                // Returns the name of the group being processed, or null before any run has set
                // it.
                string aReturn = "";
                try
                {
                    aReturn = progressStore;
                }
                catch
                { }
                return aReturn;
            }
        }

        public static string GetProgressString
        {
            get
            {
                string aReturn = "";
                try
                {
                    // The value -1 marks the loading phase, when no total is available yet.
                    if (progressCount == -1)
                        aReturn = "Loading Data";
                    else
                    {
                        // The arithmetic runs on longs before the conversion to decimal, so it
                        // truncates: 1 of 3 gives 100*1/3 = 33. A zero total throws
                        // DivideByZeroException, which the catch turns into an empty string.
                        decimal mProgress = 100 * progressCount / progressCountTotal;
                        aReturn = progressUnit+" Progress: " + mProgress.ToString() + "%";
                    }
                }
                catch
                { }
                return aReturn;
            }
        }

        public static int GetProgressUnit
        {
            get
            {
                int aReturn = 0;
                try
                {
                    if (progressCount == -1)
                        aReturn = 0;
                    else
                    {
                        // Uses the same truncated percentage as GetProgressString; a zero total
                        // throws inside the try and leaves the result at 0.
                        decimal mProgress = 100 * progressCount / progressCountTotal;
                        aReturn = cConvert.ToInt(mProgress);
                    }
                }
                catch
                { }
                return aReturn;
            }
        }
    }
}
