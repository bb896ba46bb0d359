/*
 * Builds sales-by-item rows for a dashboard. For a chosen period (today, the week, month or year
 * so far) it gathers receipt lines and service-order lines, groups them by store and item, and
 * returns them as an ArrayList of cDashCatgItems. The constructor copies cached reference data,
 * plus the in-range receipts, sales orders and service orders, from a caller's persistence manager
 * into a private one, so later CacheOnly reads find them. PullData and ProcessData each reset the
 * working lists through ConfigureDataSources, fix the date range, load the lines, group them into
 * mDataTemp and copy that into mDashTopCatg. ProcessData publishes its rows and the receipt keys
 * it counted through static fields, setting mProcessingDone last so other code can poll it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2
{
    class cDashCatgSales
    {
        /// <summary>
        /// The manager every Retrieve method reads from. The constructor builds a private one
        /// seeded from the caller's cache, while PullData and GetDashCatgSales replace it with the
        /// manager passed in.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        IdeaBlade.Persistence.EntityList<DashCatgSales> mData;
        IdeaBlade.Persistence.EntityList<InvStoreQuantity> mStoreItems;
        IdeaBlade.Persistence.EntityList<Inventory> mInventory;
        /// <summary>
        /// Receipt headers of the period. FilterSalesByStore removes one store's headers per call,
        /// so after a CreateDashData pass it holds only headers of locations not listed in
        /// StoreNums.
        /// </summary>
        IdeaBlade.Persistence.EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Headers of the store FilterSalesByStore matched last. ConfigureDataSources leaves it
        /// empty, and only FilterSalesByStore fills it.
        /// </summary>
        IdeaBlade.Persistence.EntityList<ReceiptHeader> mStoreSales;
        IdeaBlade.Persistence.EntityList<ReceiptDetail> mReceiptDetail;
        IdeaBlade.Persistence.EntityList<Categories> mCategory;
        /// <summary>
        /// Quantity rows of one inventory group, loaded by RetrieveStoreItems and read by
        /// InitialzeStoreData.
        /// </summary>
        IdeaBlade.Persistence.EntityList<InvStoreQuantity> mItemQty;
        IdeaBlade.Persistence.EntityList<SOHeader> mSOHeader;
        IdeaBlade.Persistence.EntityList<SODetail> mSODetail;
        IdeaBlade.Persistence.EntityList<ServiceHeader> mServiceHeader;
        IdeaBlade.Persistence.EntityList<ServiceHeader> mStoreService;
        IdeaBlade.Persistence.EntityList<ServiceDetail> mServiceDetail;
        IdeaBlade.Persistence.EntityList<ServiceWork> mServiceWork;

        /// <summary>
        /// RetrieveLocations2 fills StoreNums and InvGNums in step, so the same index gives a
        /// location id and its inventory group id.
        /// </summary>
        ArrayList StoreNums;
        ArrayList InvGNums;
        ArrayList mReceiptNums;
        ArrayList mItemSales;
        /// <summary>
        /// The rows returned by PullData and published by ProcessData. ConfigureDataSources swaps
        /// in a new list on each run, so a list already handed out is not changed by the next run.
        /// </summary>
        ArrayList mDashTopCatg = new ArrayList();

        /// <summary>
        /// Rows seeded with zero totals by the Initialze/Initialize methods. Only LoadDashData
        /// resets it, so seeding twice without that call leaves duplicate rows.
        /// </summary>
        ArrayList mDashDataHold = new ArrayList();
        ArrayList mDashDataTemp = new ArrayList();
        /// <summary>
        /// Grouped rows built by the LoadSalesDataAlt methods, one per store and item group, plus
        /// tax and discount rows. LoadDashDataAlt copies them into mDashTopCatg.
        /// </summary>
        List<cDashCatgItems> mDataTemp = new List<cDashCatgItems>();

        /// <summary>
        /// Reused by the seeding methods for the row being built. Each row is a new object, so the
        /// field only ever refers to the last one.
        /// </summary>
        DashCatgItems aData;

        /// <summary>
        /// The padded location id that CreateDashData sets for the query in RetrieveReceiptDetails.
        /// </summary>
        string StoreId;
        long mInvGroupId;
        string mStoreName;
        string mWkstName;
        /// <summary>
        /// Selects the range in FindDateRange: 1 is today, 2 the week so far, 3 the month so far, 4
        /// the year so far. Any other value keeps the month-so-far default.
        /// </summary>
        int TimePeriod;

        //Date Range Variables
        DateTime mStartTime;
        /// <summary>
        /// The last millisecond of today, so a Between test against it takes in all of today.
        /// </summary>
        DateTime mEndTime;
        DayOfWeek mToday;
        TimeSpan mWeekLength;

        EntityList<DashCatgSales> mDashData = new EntityList<DashCatgSales>();
        /// <summary>
        /// Scratch lists for FilterSalesByStore and LoadSalesData. Each gets a new instance right
        /// after its contents are copied back, so the next pass starts empty.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeaderTemp = new EntityList<ReceiptHeader>();
        EntityList<ReceiptDetail> mReceiptDetailTemp = new EntityList<ReceiptDetail>();

        /// <summary>
        /// Keys of the form workstation-receiptnumber for the receipts counted in the latest run.
        /// </summary>
        ArrayList processedReceipts = new ArrayList();

        /// <summary>
        /// These fields are static, so every instance shares them. ProcessData writes them and sets
        /// mProcessingDone last, so a poller should read mProcessedData and mProcessedReceipts only
        /// after it sees true.
        /// </summary>
        public static ArrayList mProcessedData;
        public static ArrayList mProcessedReceipts;
        /// <summary>
        /// Running sales total that LoadSalesData writes to
        /// CompanySettings.Default.mDashDailySalesTotal; PullData and ProcessData reset that
        /// setting to zero.
        /// </summary>
        decimal mExtTotal = 0;
        public static bool mProcessingDone;

        /// <summary>
        /// Leaves every list field that has no initializer null and leaves the date range unset.
        /// The Create methods set both up through ConfigureDataSources and FindDateRange before
        /// reading them.
        /// </summary>
        public cDashCatgSales()
        {
        }

        /// <summary>The first moment of the period shown (today, the week, month or year so far).</summary>
        public DateTime StartTime
        {
            get { return mStartTime; }
        }

        /// <summary>
        /// Copies into a fresh persistence manager, built from pPersMgr, what pPersMgr already
        /// holds in its cache: all inventory, store quantities, locations, groups, company info,
        /// departments, categories and subcategories. It also copies the receipts, sales orders and
        /// service orders of the chosen period. OverwriteChanges lets a copy replace any version
        /// already present.
        /// </summary>
        public cDashCatgSales(IdeaBlade.Persistence.PersistenceManager pPersMgr, int timeperiod)
        {
            mPersMgr = new IdeaBlade.Persistence.PersistenceManager(pPersMgr);
            TimePeriod = timeperiod;

            // FindDateRange must run before the imports below, because the Import...Query methods
            // build their Between clauses from mStartTime and mEndTime.
            FindDateRange();
            mProcessingDone = false;

            // With CacheOnly nothing is fetched from the database; only rows already in pPersMgr's
            // cache are copied.
            mPersMgr.ImportEntities(pPersMgr.GetEntities<Inventory>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<InvStoreQuantity>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities<CompanyLocation>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<InvGroup>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<CompanyInfo>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities<Departments>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<Categories>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<SubCategory>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);

            // Receipt headers are filtered by ReceiptDateTime and receipt details by SaleDate,
            // each over the same range.
            mPersMgr.ImportEntities(pPersMgr.GetEntities<ReceiptHeader>(ImportReceiptHeaderQuery(), IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<ReceiptDetail>(ImportReceiptDetailQuery(), IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities<SOHeader>(ImportSOHeaderQuery(), IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities<ServiceHeader>(ImportServiceHeaderQuery(), IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
            // Service details are copied with no date filter; the service header query also spans
            // them in.
            mPersMgr.ImportEntities(pPersMgr.GetEntities<ServiceDetail>(IdeaBlade.Persistence.QueryStrategy.CacheOnly), IdeaBlade.Persistence.MergeStrategy.OverwriteChanges);
       }

        /// <summary>
        /// Runs the all-stores build of CreateDashDataAlt on the given manager and returns its
        /// rows. mPersMgr is replaced for this call and all later ones, and the daily total in
        /// CompanySettings is cleared first.
        /// </summary>
        public ArrayList PullData(IdeaBlade.Persistence.PersistenceManager passedin, int timeperiod)
        {
            mPersMgr = passedin;
            TimePeriod = timeperiod;

            mExtTotal = 0;
            CompanySettings.Default.mDashDailySalesTotal = mExtTotal;
            CreateDashDataAlt();
            return mDashTopCatg;
        }

        /// <summary>
        /// Resets the working lists, fixes the range for the current TimePeriod and loads that
        /// range's receipt headers into mReceiptHeader. ConfigureDataSources must come first, since
        /// it creates the list that RetrieveReceiptHeaders fills.
        /// </summary>
        public EntityList<DashCatgSales> GetDashCatgSales(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            mPersMgr = passedin; //Must Pass in RDB Persmgmt
            ConfigureDataSources();
            FindDateRange();
            RetrieveReceiptHeaders();
            return mDashData;
        }

        /// <summary>
        /// Runs the sale-date build of CreateDashDataAlt3 and publishes its results through the
        /// static fields, which are reset at the start. On an error the message is only traced:
        /// mProcessedData then gets whatever mDashTopCatg held when the build stopped, and
        /// mProcessingDone still becomes true.
        /// </summary>
        public void ProcessData()
        {
            mProcessingDone = false;
            mProcessedData = new ArrayList();
            processedReceipts = new ArrayList();
            mExtTotal = 0;
            CompanySettings.Default.mDashDailySalesTotal = mExtTotal;
            try
            {
                CreateDashDataAlt3();
            }
            catch (Exception ex)
            {
                // This runs on its own thread, where an unhandled error would end the program.
                IdeaBlade.Util.TraceFns.WriteLineIf(true, "Dashboard category sales failed: " + ex.Message);
            }
            mProcessedData = mDashTopCatg;
            mProcessedReceipts = processedReceipts;
            // Set last, after both results are assigned, so a reader that sees true finds them in
            // place.
            mProcessingDone = true;
        }

        /// <summary>
        /// Per-store build. For each location it moves that store's headers out of mReceiptHeader.
        /// Only for a store with sales does it load group quantities, seed rows, query that store's
        /// receipt lines by receipt number and group them into mDataTemp. The steps inside the loop
        /// rely on FilterSalesByStore having just set mStoreSales, mInvGroupId and mStoreName.
        /// </summary>
        private void CreateDashData()
        {
            ConfigureDataSources();
            FindDateRange();
            RetrieveInventory();
            RetrieveReceiptHeaders();
            RetrieveLocations2();

            // With no headers in the range nothing is loaded, and mDashTopCatg stays the empty
            // list from ConfigureDataSources.
            if(mReceiptHeader.Count > 0) 
            {
                for (int t = 0; t < StoreNums.Count; t++)
                {
                    // The id is padded on the right to ten characters before the exact string
                    // comparison in FilterSalesByStore. StoreId gets the same padded value for the
                    // query in RetrieveReceiptDetails.
                    FilterSalesByStore(StoreNums[t].ToString().PadRight(10), 2);
                    StoreId = StoreNums[t].ToString().PadRight(10);

                    if( mStoreSales.Count > 0)
                    {
                    // InvGNums[t] is the group of StoreNums[t], because RetrieveLocations2 adds to
                    // both lists in the same loop.
                    RetrieveStoreItems((long)InvGNums[t]);
                    InitializeStoreDataNonInventory();
                    RetrieveReceiptNums();
                    RetrieveReceiptDetails();
                    LoadSalesDataAlt();
                    LoadDashDataAlt();
                    }
                }
            }
            
        }

        /// <summary>
        /// All-stores build by receipt date. Lines are taken from each in-range header through its
        /// ReceiptDetails relation, then LoadSalesDataAlt groups them together with the service
        /// lines gathered by RetrieveServiceHeaders.
        /// </summary>
        private void CreateDashDataAlt()
        {
            ConfigureDataSources();
            FindDateRange();
            RetrieveInventory();
            RetrieveReceiptHeaders();
            RetrieveServiceHeaders();
            RetrieveLocations2();
            InitializeStoreDataNonInventory();

            mItemSales = new ArrayList();

            // Cleared first; the loop then appends the lines of every header.
            mReceiptDetail.Clear();
            foreach(ReceiptHeader aRh in mReceiptHeader)
            {
                  mReceiptDetail.AddRange(aRh.ReceiptDetails);
            }

            LoadSalesDataAlt();
            LoadDashDataAlt();
        }

        /// <summary>
        /// Same as CreateDashDataAlt but without RetrieveServiceHeaders, so mServiceDetail stays
        /// the empty list ConfigureDataSources made and only receipt lines are grouped.
        /// </summary>
        private void CreateDashDataAlt2()
        {
            ConfigureDataSources();
            FindDateRange();
            RetrieveInventory();
            RetrieveReceiptHeaders();
            RetrieveLocations2();
            InitializeStoreDataNonInventory();

            mItemSales = new ArrayList();

            mReceiptDetail.Clear();
            foreach (ReceiptHeader aRh in mReceiptHeader)
            {
                mReceiptDetail.AddRange(aRh.ReceiptDetails);
            }

            LoadSalesDataAlt();
            LoadDashDataAlt();
        }

        /// <summary>
        /// All-stores build by the sale date of each line. RetrieveReceiptDetailsAlt supplies the
        /// lines directly, without loading headers first, and LoadSalesDataAlt2 groups them with
        /// the service lines. ConfigureDataSources must run first because the Retrieve steps fill
        /// the lists it creates, and FindDateRange must precede every Retrieve because they use the
        /// range.
        /// </summary>
        private void CreateDashDataAlt3()
        {
            ConfigureDataSources();
            FindDateRange();
            RetrieveInventory();
            RetrieveReceiptDetailsAlt();
            RetrieveServiceHeaders();
            RetrieveLocations2();
            InitializeStoreDataNonInventory();

            mItemSales = new ArrayList();

            LoadSalesDataAlt2();

            LoadDashDataAlt();
        }

        /// <summary>
        /// Gives every working list a new, empty instance. Each build begins here, so a new run
        /// does not add to the results of a previous one; mDashDataHold and processedReceipts are
        /// not among the lists reset here.
        /// </summary>
        private void ConfigureDataSources()
        {
            mData = new IdeaBlade.Persistence.EntityList<DashCatgSales>();
            mStoreItems = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            mReceiptHeader = new IdeaBlade.Persistence.EntityList<ReceiptHeader>();
            mStoreSales = new IdeaBlade.Persistence.EntityList<ReceiptHeader>();
            mReceiptDetail = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
            mCategory = new IdeaBlade.Persistence.EntityList<Categories>();
            mInventory = new IdeaBlade.Persistence.EntityList<Inventory>();

            mSOHeader = new IdeaBlade.Persistence.EntityList<SOHeader>();
            mSODetail = new IdeaBlade.Persistence.EntityList<SODetail>();

            mServiceHeader = new IdeaBlade.Persistence.EntityList<ServiceHeader>();
            mStoreService = new IdeaBlade.Persistence.EntityList<ServiceHeader>();
            mServiceDetail = new IdeaBlade.Persistence.EntityList<ServiceDetail>();
            mServiceWork = new IdeaBlade.Persistence.EntityList<ServiceWork>();

            mDataTemp = new List<cDashCatgItems>();
            mDashTopCatg = new ArrayList();
        }

        /// <summary>
        /// Loads headers of receipt types 0 and 1 dated from mStartTime to mEndTime, replacing
        /// whatever mReceiptHeader held.
        /// </summary>
        private void RetrieveReceiptHeaders()
        {
            ArrayList MrcTypesRetrieve = new ArrayList();
            MrcTypesRetrieve.Add(0); //Receipt
            MrcTypesRetrieve.Add(1); //Exchange

            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, mStartTime, mEndTime, MrcTypesRetrieve));
        }

        /// <summary>
        /// Loads the service orders started in the range, as the constructor imports them, and
        /// gathers the lines of all of them into mServiceDetail (FilterSalesByStore does this one
        /// store at a time).
        /// </summary>
        private void RetrieveServiceHeaders()
        {
            // With CacheOnly, headers not already in mPersMgr's cache are not found.
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(ImportServiceHeaderQuery(), IdeaBlade.Persistence.QueryStrategy.CacheOnly));
            // mServiceDetail is not cleared here; this relies on ConfigureDataSources having just
            // replaced it.
            foreach (ServiceHeader aSh in mServiceHeader)
            {
                mServiceDetail.AddRange(aSh.ServiceDetails);
            }
        }

        /// <summary>
        /// Loads the receipt lines whose sale date falls in the range. It keeps only lines of
        /// receipt types 0 and 1 that are not AR payments, the same types RetrieveReceiptHeaders
        /// asks for.
        /// </summary>
        private void RetrieveReceiptDetailsAlt()
        {
            mReceiptDetail.Clear();
            EntityList<ReceiptDetail> tmpDetails = new EntityList<ReceiptDetail>();
            tmpDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_SaleDate(mPersMgr, mStartTime, mEndTime));

            Predicate<ReceiptDetail> receiptType = pDetail =>
            {
                // A null IsARPayment counts as false, so a line without the flag is kept when its
                // type fits. Example: IsARPayment null with type 1 is kept; IsARPayment true with
                // type 0 is dropped; any line of type 2 is dropped.
                if (pDetail.IsARPayment ?? false)
                    return false;
                if (pDetail.ReceiptHeader.ReceiptType == 0)
                    return true;
                if (pDetail.ReceiptHeader.ReceiptType == 1)
                    return true;
                return false;
            };
            List<ReceiptDetail> receiptTypeDetails = tmpDetails.FindAll(receiptType);

            mReceiptDetail.ReplaceRange(receiptTypeDetails);
        }

        /// <summary>
        /// Returns the location ids of the current user's company, in the order that company's
        /// location collection yields them.
        /// </summary>
        private ArrayList RetrieveLocations()
        {
            ArrayList aList = new ArrayList();
            foreach (CompanyLocation cl in CommonUser.CurrentUser.CompanyInfo.CompanyLocations)
            {
                aList.Add(cl.LocationId);
            }

            return aList;
        }

        /// <summary>
        /// Rebuilds both lists from scratch on each call, with one entry per location of the
        /// current user's company.
        /// </summary>
        private void RetrieveLocations2()
        {
            StoreNums = new ArrayList();
            InvGNums = new ArrayList();
            foreach (CompanyLocation cl in CommonUser.CurrentUser.CompanyInfo.CompanyLocations)
            {
                StoreNums.Add(cl.LocationId);
                // A location without an inventory group gives -1 (cConvert.ToInt64).
                InvGNums.Add(cConvert.ToInt64(cl.InvGroupId));
            }
        }

        private void FindDateRange()
        {
            // Midnight at the start of tomorrow, minus one millisecond on the next line, gives
            // 23:59:59.999 of today.
            mEndTime = DateTime.Today.AddDays(1);
            mEndTime = mEndTime.AddMilliseconds(-1);
            // mEndTime still falls within today, so this is today's weekday.
            mToday = mEndTime.DayOfWeek;
            mWeekLength = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0); //Set To Month-1 Day Default
            // Example: on the 17th the span is 16 days, so the default start is midnight on the
            // 1st of the month.
            mStartTime = DateTime.Today.Subtract(mWeekLength);

            // TimePeriod 3 sets the same first-of-month start again through FindMonthLength, and
            // values outside 1 to 4 leave the default in place.
            if (TimePeriod == 1)
            {
                mStartTime = DateTime.Today;
            }
            else if (TimePeriod == 2)
            {
                FindWeekLength();
            }
            else if (TimePeriod == 3)
            {
                FindMonthLength();
            }
            else if (TimePeriod == 4)
            {
                FindYearStart();
            }
        }

        private void FindMonthLength()
        {
            mStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        /// <summary>
        /// Steps back to the most recent Sunday, counting today; the span is the number of days
        /// since Sunday. Example: on a Thursday the span is 4 days, so the start is midnight of the
        /// Sunday before. On a Sunday the start is today.
        /// </summary>
        private void FindWeekLength()
        {
            if (mToday == DayOfWeek.Monday)
            {
                mWeekLength = new TimeSpan(1, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Tuesday)
            {
                mWeekLength = new TimeSpan(2, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Wednesday)
            {
                mWeekLength = new TimeSpan(3, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Thursday)
            {
                mWeekLength = new TimeSpan(4, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Friday)
            {
                mWeekLength = new TimeSpan(5, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Saturday)
            {
                mWeekLength = new TimeSpan(6, 0, 0, 0);
            }
            else if (mToday == DayOfWeek.Sunday)
            {
                mWeekLength = new TimeSpan(0, 0, 0, 0);
            }

            mStartTime = DateTime.Today.Subtract(mWeekLength);
        }

        private void FindYearStart()
        {
            mStartTime = new DateTime(DateTime.Today.Year, 1, 1);
        }

        /// <summary>
        /// Query for the current company's receipt headers stamped within the range. The span
        /// brings their detail lines along, so ReceiptDetails can be read from the cache.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery()
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            return query;
        }

        /// <summary>
        /// Query for the current company's receipt lines whose SaleDate is within the range.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery()
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("SaleDate", EntityQueryOp.Between, mStartTime, mEndTime);

            return query;
        }

        /// <summary>
        /// Sales order headers by OrderDate, with their lines and payments spanned in.
        /// </summary>
        private RdbQuery ImportSOHeaderQuery()
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("OrderDate", EntityQueryOp.Between, mStartTime, mEndTime);
            query.AddSpan(EntityRelations.SOHeader_SODetail);
            query.AddSpan(EntityRelations.SOHeader_SOPayment);

            return query;
        }

        /// <summary>
        /// Service order headers by StartDate, with details, tenders and work spanned in.
        /// RetrieveServiceHeaders reuses this query against mPersMgr's cache.
        /// </summary>
        private RdbQuery ImportServiceHeaderQuery()
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("StartDate", EntityQueryOp.Between, mStartTime, mEndTime);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return query;
        }

        /// <summary>
        /// Splits mReceiptHeader: headers of Store go to a new mStoreSales and the others are put
        /// back, so each header leaves once its store is handled and later calls scan fewer.
        /// Service headers of Store refill mStoreService, mServiceDetail and mServiceWork.
        /// mInvGroupId, mStoreName and mWkstName end with the values of the last matching header,
        /// where a matching service header overrides a receipt header. With no match they keep
        /// their earlier values.
        /// </summary>
        private void FilterSalesByStore(string Store, int Trigger)
        {
            mStoreSales = new EntityList<ReceiptHeader>();
            for (int t = 0; t < mReceiptHeader.Count; t++)
            {
                if (mReceiptHeader[t].LocationId == Store)
                {
                    mStoreSales.Add(mReceiptHeader[t]);
                    mInvGroupId = cConvert.ToInt64(mReceiptHeader[t].CompanyLocation.InvGroupId);
                    mStoreName = mReceiptHeader[t].StoreName;
                    mWkstName = mReceiptHeader[t].WkstName;
                }
                else
                {
                    mReceiptHeaderTemp.Add(mReceiptHeader[t]);
                }
            }

            // ReplaceRange puts back only the non-matching headers; mReceiptHeaderTemp then gets a
            // new list so the next call starts empty.
            mReceiptHeader.ReplaceRange(mReceiptHeaderTemp);
            mReceiptHeaderTemp = new EntityList<ReceiptHeader>();

            //SERVICE
            mStoreService.Clear();
            mServiceDetail.Clear();
            mServiceWork.Clear();
            foreach (ServiceHeader tsh in mServiceHeader)
            {
                if (tsh.LocationId == Store)
                {
                    mStoreService.Add(tsh);
                    mServiceDetail.AddRange(tsh.ServiceDetails);
                    mServiceWork.AddRange(tsh.ServiceWorks);
                    mInvGroupId = cConvert.ToInt64(tsh.InvGroupId);
                    mStoreName = tsh.StoreName;
                    mWkstName = tsh.WkstName;
                }
            }
        }

        private void RetrieveInventory()
        {
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
        }

        /// <summary>
        /// Loads the quantity rows of one inventory group into mItemQty and starts a new
        /// mItemSales.
        /// </summary>
        private void RetrieveStoreItems(long aInvGroupId)
        {
            mItemQty = new EntityList<InvStoreQuantity>();
            mItemQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, aInvGroupId));
            mItemSales = new ArrayList();
        }

        /// <summary>
        /// Appends one zero-total row per item in mInventory, using price 0 when the item has none.
        /// Category and department names come through the item's Categories relation.
        /// </summary>
        private void InitialzeDashDataHold()
        {
            for (int i = 0; i < mInventory.Count; i++)
            {
                aData = new DashCatgItems();
                aData.ItemNum = mInventory[i].ItemNum;
                aData.Description = mInventory[i].Description;
                aData.CategoryCode = mInventory[i].CategoryCode;
                aData.CategoryName = mInventory[i].Categories.Description;
                aData.DepartmentCode = (long)mInventory[i].Categories.DepartmentCode;
                aData.DepartmentName = mInventory[i].Categories.Departments.Description;

                if (mInventory[i].Price != null)
                    aData.Price = (decimal)mInventory[i].Price;
                else
                    aData.Price = 0;

                aData.Quantity = 0;
                aData.ExtPrice = 0;

                mDashDataHold.Add(aData);
            }
        }

        /// <summary>
        /// Appends one zero-total row per quantity row in mItemQty. LocationId holds the group id
        /// as text, the form LoadSalesData compares against a receipt line's InvGroupId.
        /// </summary>
        private void InitialzeStoreData()
        {
            for (int i = 0; i < mItemQty.Count; i++)
            {
                aData = new DashCatgItems();
                aData.ItemNum = mItemQty[i].Inventory.ItemNum;
                aData.Description = mItemQty[i].Inventory.Description;
                aData.CategoryCode = mItemQty[i].Inventory.CategoryCode;
                aData.CategoryName = mItemQty[i].Inventory.Categories.Description;
                aData.DepartmentCode = (long)mItemQty[i].Inventory.Categories.DepartmentCode;
                aData.DepartmentName = mItemQty[i].Inventory.Categories.Departments.Description;
                aData.LocationId = mItemQty[i].InvGroupId.ToString();
                aData.StoreNum = mItemQty[i].CompanyLocation.StoreNum;

                if (mItemQty[i].Inventory.Price != null)
                    aData.Price = (decimal)mItemQty[i].Inventory.Price;
                else
                    aData.Price = 0;

                aData.Quantity = 0;
                aData.ExtPrice = 0;

                mDashDataHold.Add(aData);
            }
        }

        /// <summary>
        /// Appends one zero-total row per inventory item read from mPersMgr, tagged with the
        /// current mInvGroupId and mStoreName. In CreateDashData the rows therefore belong to the
        /// store FilterSalesByStore just chose.
        /// </summary>
        private void InitializeStoreDataNonInventory()
        {
            EntityList<Inventory> tmpInventory = new EntityList<Inventory>();
            tmpInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
            foreach (Inventory tmpInv in tmpInventory)
            {
                aData = new DashCatgItems();
                aData.ItemNum = tmpInv.ItemNum;
                aData.Description = tmpInv.Description;
                aData.CategoryCode = tmpInv.CategoryCode;
                aData.CategoryName = tmpInv.Categories.Description;
                aData.DepartmentCode = cConvert.ToInt64(tmpInv.Categories.DepartmentCode);
                aData.DepartmentName = tmpInv.Categories.Departments.Description;
                aData.LocationId = mInvGroupId.ToString();
                aData.StoreNum = mStoreName;

                if (tmpInv.Price != null)
                {
                    aData.Price = (decimal)tmpInv.Price;
                }
                else
                {
                    aData.Price = 0;
                }

                aData.Quantity = 0;
                aData.ExtPrice = 0;

                mDashDataHold.Add(aData);
            }
        }

        /// <summary>
        /// Collects the receipt numbers of mStoreSales for the In clause of RetrieveReceiptDetails.
        /// </summary>
        private void RetrieveReceiptNums()
        {
            mReceiptNums = new ArrayList();
            mReceiptNums.Clear();
            for (int i = 0; i < mStoreSales.Count; i++)
            {
                mReceiptNums.Add(mStoreSales[i].ReceiptNum);
            }
        }

        /// <summary>
        /// Queries the receipt lines of StoreId whose receipt number is in mReceiptNums; no
        /// QueryStrategy is given, so the manager's default applies. StoreId and mReceiptNums must
        /// both be set for the same store before this runs.
        /// </summary>
        private void RetrieveReceiptDetails()
        {
            RdbQuery Query = new RdbQuery(typeof(ReceiptDetail));
            Query.AddClause("LocationId", EntityQueryOp.EQ, StoreId);
            Query.AddClause("ReceiptNum", EntityQueryOp.In, mReceiptNums);

            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(Query));
        }

        /// <summary>
        /// Adds each receipt line to the seeded row with the same group text and item number, and
        /// each service line to every row with its item number. Lines that do not match the current
        /// row carry over to the next, so a matched line counts once. Example: a row for item 500
        /// in group "3" and lines (3, 500, qty 2, ext 10), (3, 501), (4, 500) give the row qty 2
        /// and ext 10, leaving two lines. The rows' ExtPrice sum goes to the company setting.
        /// </summary>
        private void LoadSalesData()
        {
            mExtTotal = 0;

            for (int h = 0; h < mDashDataHold.Count; h++)
            {
                int j;

                for (j = 0; j < mReceiptDetail.Count; j++)
                {
                    if (((DashCatgItems)mDashDataHold[h]).LocationId == mReceiptDetail[j].InvGroupId.ToString())
                    {
                        if (((DashCatgItems)mDashDataHold[h]).ItemNum == mReceiptDetail[j].ItemNum)
                        {
                            if (mReceiptDetail[j].Quantity != null)
                                ((DashCatgItems)mDashDataHold[h]).Quantity = ((DashCatgItems)mDashDataHold[h]).Quantity + (decimal)mReceiptDetail[j].Quantity;

                            if (mReceiptDetail[j].ExtPrice != null)
                                ((DashCatgItems)mDashDataHold[h]).ExtPrice = ((DashCatgItems)mDashDataHold[h]).ExtPrice + (decimal)mReceiptDetail[j].ExtPrice;
                        }
                        else
                        {
                            mReceiptDetailTemp.Add(mReceiptDetail[j]);
                        }
                    }
                    else
                    {
                        mReceiptDetailTemp.Add(mReceiptDetail[j]);
                    }
                }

                // Service lines match on item number alone and are not removed, so every row with
                // that item gets them added.
                foreach (ServiceDetail aSD in mServiceDetail)
                {
                    if (((DashCatgItems)mDashDataHold[h]).ItemNum == aSD.ItemNum)
                    {
                        if (aSD.Quantity != null)
                            ((DashCatgItems)mDashDataHold[h]).Quantity = ((DashCatgItems)mDashDataHold[h]).Quantity + (decimal)aSD.Quantity;

                        if (aSD.ExtPrice != null)
                            ((DashCatgItems)mDashDataHold[h]).ExtPrice = ((DashCatgItems)mDashDataHold[h]).ExtPrice + (decimal)aSD.ExtPrice;
                    }
                }

                // Only unmatched lines go on to the next row.
                mReceiptDetail.ReplaceRange(mReceiptDetailTemp);
                mReceiptDetailTemp = new EntityList<ReceiptDetail>();
                mExtTotal = mExtTotal + ((DashCatgItems)mDashDataHold[h]).ExtPrice;
            }

            CompanySettings.Default.mDashDailySalesTotal = mExtTotal;
        }

        /// <summary>
        /// Groups receipt lines into mDataTemp, adds tax and discount rows per mStoreSales header,
        /// then groups service lines. A line joins the first row with its store name and item
        /// number and a lower receipt number; otherwise it starts a row stamped with its own
        /// receipt number. Example: for item 42 at one store, receipts 100, 105, 100 in that order:
        /// 100 starts a row, 105 joins it (100 &lt; 105), and the second 100 starts another because
        /// 100 &lt; 100 is false.
        /// </summary>
        private void LoadSalesDataAlt()
        {
            foreach (ReceiptDetail aDetail in mReceiptDetail)
            {
                Predicate<cDashCatgItems> TypeBToA1 = pItem =>
                {
                    if (pItem.StoreNum == aDetail.StoreName
                        && pItem.ItemNum == aDetail.ItemNum
                        && pItem.ReceiptNum < aDetail.ReceiptNum)
                    {
                        return true;
                    }
                    return false;
                };
                List<cDashCatgItems> foundA = mDataTemp.FindAll(TypeBToA1);

                if (foundA.Count > 0)
                {
                    foundA[0].Quantity += cConvert.ToDecimal(aDetail.Quantity);
                    // The sales amount uses ExtPriceAdj, and ReceiptCount counts the lines merged
                    // into the row.
                    foundA[0].ExtPrice += cConvert.ToDecimal(aDetail.ExtPriceAdj);
                    foundA[0].Tax += cConvert.ToDecimal(aDetail.Tax);
                    foundA[0].ReceiptCount += 1;
                }
                else
                {
                    cDashCatgItems aTempItem = new cDashCatgItems();
                    aTempItem.ItemNum = cConvert.ToInt64(aDetail.ItemNum);
                    aTempItem.Description = aDetail.Description;
                    aTempItem.CategoryCode = aDetail.CategoryCode;
                    aTempItem.CategoryName = aDetail.CategoryName;
                    aTempItem.DepartmentCode = cConvert.ToInt64(aDetail.Inventory.DepartmentCode);
                    aTempItem.DepartmentName = aDetail.Inventory.DeptName;
                    aTempItem.ExtPrice = cConvert.ToDecimal(aDetail.ExtPriceAdj);
                    aTempItem.LocationId = aDetail.LocationId;
                    aTempItem.Price = cConvert.ToDecimal(aDetail.Price);
                    aTempItem.Quantity = cConvert.ToDecimal(aDetail.Quantity);
                    aTempItem.StoreNum = aDetail.StoreName;
                    aTempItem.ReceiptNum = cConvert.ToInt64(aDetail.ReceiptNum);
                    aTempItem.Tax = cConvert.ToDecimal(aDetail.Tax);
                    aTempItem.ReceiptCount = 1;
                    mDataTemp.Add(aTempItem);
                }
            }

            // Header rows use ItemNum 0 and names beginning with an underscore. A discount is
            // stored as a negative ExtPrice, so 5.00 off shows as -5.00. A header with null or
            // zero tax or discount adds no row for it.
            foreach (ReceiptHeader aRH in mStoreSales)
            {
                if (aRH.Tax != null)
                {
                    if (aRH.Tax != 0)
                    {
                        cDashCatgItems aTempItem = new cDashCatgItems();
                        aTempItem.ItemNum = 0;
                        aTempItem.Description = "_Tax Collected";
                        aTempItem.CategoryCode = "";
                        aTempItem.CategoryName = "_Tax Collected";
                        aTempItem.DepartmentCode = 0;
                        aTempItem.DepartmentName = "_Tax Collected";
                        aTempItem.ExtPrice = cConvert.ToDecimal(aRH.Tax);
                        aTempItem.LocationId = "";
                        aTempItem.Price = 0;
                        aTempItem.Quantity = 1;
                        aTempItem.StoreNum = aRH.StoreName;
                        mDataTemp.Add(aTempItem);
                    }
                }

                if (aRH.ReceiptDiscAmt != null)
                {
                    if (aRH.ReceiptDiscAmt != 0)
                    {
                        cDashCatgItems aTempItem = new cDashCatgItems();
                        aTempItem.ItemNum = 0;
                        aTempItem.Description = "_Receipt Discount";
                        aTempItem.CategoryCode = "";
                        aTempItem.CategoryName = "_Receipt Discount";
                        aTempItem.DepartmentCode = 0;
                        aTempItem.DepartmentName = "_Receipt Discount";
                        aTempItem.ExtPrice = 0 - cConvert.ToDecimal(aRH.ReceiptDiscAmt);
                        aTempItem.LocationId = "";
                        aTempItem.Price = 0;
                        aTempItem.Quantity = 1;
                        aTempItem.StoreNum = aRH.StoreName;
                        mDataTemp.Add(aTempItem);
                    }
                }

                // The receipt's key, added with no duplicate check in this method.
                string key = aRH.WkstName.Trim() + "-" + aRH.ReceiptNum;
                processedReceipts.Add(key);
            }

            // A service line joins the first row with the same store name and item number,
            // whatever that row's receipt number. New service rows do not set Tax or ReceiptCount.
            foreach (ServiceDetail aDetail in mServiceDetail)
            {
                Predicate<cDashCatgItems> TypeB = pItem =>
                {
                    if (pItem.StoreNum == aDetail.ServiceHeader.StoreName &&
                        pItem.ItemNum == aDetail.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };
                List<cDashCatgItems> foundA = mDataTemp.FindAll(TypeB);

                if (foundA.Count > 0)
                {
                    foundA[0].Quantity += cConvert.ToDecimal(aDetail.Quantity);
                    foundA[0].ExtPrice += cConvert.ToDecimal(aDetail.ExtPrice);
                }
                else
                {
                    cDashCatgItems aTempItem = new cDashCatgItems();
                    aTempItem.ItemNum = cConvert.ToInt64(aDetail.ItemNum);
                    aTempItem.Description = aDetail.Description;
                    aTempItem.CategoryCode = aDetail.Inventory.CategoryCode;
                    aTempItem.CategoryName = aDetail.Inventory.CategoryName;
                    aTempItem.DepartmentCode = cConvert.ToInt64(aDetail.Inventory.DepartmentCode);
                    aTempItem.DepartmentName = aDetail.Inventory.DeptName;
                    aTempItem.ExtPrice = cConvert.ToDecimal(aDetail.ExtPrice);
                    aTempItem.LocationId = aDetail.ServiceHeader.LocationId;
                    aTempItem.Price = cConvert.ToDecimal(aDetail.Price);
                    aTempItem.Quantity = cConvert.ToDecimal(aDetail.Quantity);
                    aTempItem.StoreNum = aDetail.ServiceHeader.StoreName;

                    mDataTemp.Add(aTempItem);
                }
            }
        }

        /// <summary>
        /// Variant used by CreateDashDataAlt3. Each receipt's workstation-receipt key is recorded
        /// once. The first line seen for each full receipt number adds a row carrying the header's
        /// tax in Tax, with ExtPrice and Quantity 0, so tax stays apart from sales. Item lines then
        /// group on store name, item number, barcode, description and a receipt number no higher
        /// than their own.
        /// </summary>
        private void LoadSalesDataAlt2()
        {
            ArrayList lstTaxCollected = new ArrayList();

            foreach (ReceiptDetail aDetail in mReceiptDetail)
            {
                string WkstDash = aDetail.WkstName.Trim() + "-" + aDetail.ReceiptNum;
                if (processedReceipts.Contains(WkstDash) == false)
                    processedReceipts.Add(WkstDash);

                // aTaxTotalAdj stays 0 in this method, so item rows add no tax; tax sits only on
                // the per-receipt rows.
                decimal aTaxTotalAdj = 0;
                if (lstTaxCollected.Contains(aDetail.ReceiptNumFull) == false)
                {
                    lstTaxCollected.Add(aDetail.ReceiptNumFull);

                    cDashCatgItems aTempItem = new cDashCatgItems();
                    aTempItem.ItemNum = 0;
                    aTempItem.Description = "_Tax Collected";
                    aTempItem.CategoryCode = "";
                    aTempItem.CategoryName = "_Tax Collected";
                    aTempItem.DepartmentCode = 0;
                    aTempItem.DepartmentName = "_Tax Collected";
                    aTempItem.ExtPrice = 0; 
                    aTempItem.Tax = cConvert.ToDecimal(aDetail.ReceiptHeader.Tax); 
                    aTempItem.LocationId = "";
                    aTempItem.Price = 0;
                    aTempItem.Quantity = 0;
                    aTempItem.StoreNum = aDetail.StoreName;
                    aTempItem.ReceiptNum = cConvert.ToInt64(aDetail.ReceiptNum);
                    mDataTemp.Add(aTempItem);
                }

                // Example: item 42 with one barcode and description, receipts 100, 100, 99 in that
                // order. The first starts a row, the second joins it (100 <= 100), and 99 starts
                // another because 100 <= 99 is false. FindAll keeps list order, so the row found
                // first is the one added earliest.
                Predicate<cDashCatgItems> TypeBToA1 = pItem =>
                {
                    if (pItem.StoreNum == aDetail.StoreName
                        && pItem.ItemNum == aDetail.ItemNum
                       && pItem.Barcode == aDetail.Barcode
                       && pItem.Description == aDetail.Description
                       && pItem.ReceiptNum <= aDetail.ReceiptNum)
                    {
                        return true;
                    }
                    return false;
                };
                List<cDashCatgItems> foundA = mDataTemp.FindAll(TypeBToA1);

                if (foundA.Count > 0)
                {
                    foundA[0].Quantity += cConvert.ToDecimal(aDetail.Quantity);
                    foundA[0].ExtPrice += cConvert.ToDecimal(aDetail.ExtPriceAdj);
                    foundA[0].Tax += aTaxTotalAdj;
                    foundA[0].ReceiptCount += 1;
                }
                else
                {
                    cDashCatgItems aTempItem = new cDashCatgItems();
                    aTempItem.ItemNum = cConvert.ToInt64(aDetail.ItemNum);
                    aTempItem.Description = aDetail.Description;
                    aTempItem.CategoryCode = aDetail.CategoryCode;
                    aTempItem.CategoryName = aDetail.CategoryName;
                    // The null-conditional lets a line with no Inventory still get a row, with
                    // DepartmentName null and DepartmentCode taken from cConvert.ToInt64 of null.
                    aTempItem.DepartmentCode = cConvert.ToInt64(aDetail.Inventory?.DepartmentCode);
                    aTempItem.DepartmentName = aDetail.Inventory?.DeptName;
                    aTempItem.ExtPrice = cConvert.ToDecimal(aDetail.ExtPriceAdj);
                    aTempItem.LocationId = aDetail.LocationId;
                    // The price here is PriceAdj, where LoadSalesDataAlt uses Price.
                    aTempItem.Price = cConvert.ToDecimal(aDetail.PriceAdj);
                    aTempItem.Quantity = cConvert.ToDecimal(aDetail.Quantity);
                    aTempItem.StoreNum = aDetail.StoreName;
                    aTempItem.ReceiptNum = cConvert.ToInt64(aDetail.ReceiptNum);
                    aTempItem.Tax = aTaxTotalAdj;
                    aTempItem.Barcode = aDetail.Barcode;
                    aTempItem.ReceiptCount = 1;
                    mDataTemp.Add(aTempItem);
                }
            }

            // Builds the same header rows as LoadSalesDataAlt, but here the receipt key is added
            // only when it is not already present.
            foreach (ReceiptHeader aRH in mStoreSales)
            {
                if (aRH.Tax != null)
                {
                    if (aRH.Tax != 0)
                    {
                        cDashCatgItems aTempItem = new cDashCatgItems();
                        aTempItem.ItemNum = 0;
                        aTempItem.Description = "_Tax Collected";
                        aTempItem.CategoryCode = "";
                        aTempItem.CategoryName = "_Tax Collected";
                        aTempItem.DepartmentCode = 0;
                        aTempItem.DepartmentName = "_Tax Collected";
                        aTempItem.ExtPrice = cConvert.ToDecimal(aRH.Tax);
                        aTempItem.LocationId = "";
                        aTempItem.Price = 0;
                        aTempItem.Quantity = 1;
                        aTempItem.StoreNum = aRH.StoreName;
                        mDataTemp.Add(aTempItem);
                    }
                }

                if (aRH.ReceiptDiscAmt != null)
                {
                    if (aRH.ReceiptDiscAmt != 0)
                    {
                        cDashCatgItems aTempItem = new cDashCatgItems();
                        aTempItem.ItemNum = 0;
                        aTempItem.Description = "_Receipt Discount";
                        aTempItem.CategoryCode = "";
                        aTempItem.CategoryName = "_Receipt Discount";
                        aTempItem.DepartmentCode = 0;
                        aTempItem.DepartmentName = "_Receipt Discount";
                        aTempItem.ExtPrice = 0 - cConvert.ToDecimal(aRH.ReceiptDiscAmt);
                        aTempItem.LocationId = "";
                        aTempItem.Price = 0;
                        aTempItem.Quantity = 1;
                        aTempItem.StoreNum = aRH.StoreName;
                        mDataTemp.Add(aTempItem);
                    }
                }

                string WkstDash = aRH.WkstName.Trim() + "-" + aRH.ReceiptNum;
                if (processedReceipts.Contains(WkstDash) == false)
                    processedReceipts.Add(WkstDash);
            }

            // Service lines group as in LoadSalesDataAlt, and the barcode is also copied onto new
            // rows.
            foreach (ServiceDetail aDetail in mServiceDetail)
            {
                Predicate<cDashCatgItems> TypeB = pItem =>
                {
                    if (pItem.StoreNum == aDetail.ServiceHeader.StoreName &&
                        pItem.ItemNum == aDetail.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };
                List<cDashCatgItems> foundA = mDataTemp.FindAll(TypeB);

                if (foundA.Count > 0)
                {
                    foundA[0].Quantity += cConvert.ToDecimal(aDetail.Quantity);
                    foundA[0].ExtPrice += cConvert.ToDecimal(aDetail.ExtPrice);
                }
                else
                {
                    cDashCatgItems aTempItem = new cDashCatgItems();
                    aTempItem.ItemNum = cConvert.ToInt64(aDetail.ItemNum);
                    aTempItem.Description = aDetail.Description;
                    aTempItem.CategoryCode = aDetail.Inventory.CategoryCode;
                    aTempItem.CategoryName = aDetail.Inventory.CategoryName;
                    aTempItem.DepartmentCode = cConvert.ToInt64(aDetail.Inventory.DepartmentCode);
                    aTempItem.DepartmentName = aDetail.Inventory.DeptName;
                    aTempItem.ExtPrice = cConvert.ToDecimal(aDetail.ExtPrice);
                    aTempItem.LocationId = aDetail.ServiceHeader.LocationId;
                    aTempItem.Price = cConvert.ToDecimal(aDetail.Price);
                    aTempItem.Quantity = cConvert.ToDecimal(aDetail.Quantity);
                    aTempItem.StoreNum = aDetail.ServiceHeader.StoreName;
                    aTempItem.Barcode = aDetail.Barcode;

                    mDataTemp.Add(aTempItem);
                }
            }
        }

        /// <summary>
        /// Copies seeded rows with a quantity above zero into mDashTopCatg, so items with no sales
        /// or a net negative quantity are left out, then starts a new mDashDataHold.
        /// </summary>
        private void LoadDashData()
        {
            decimal iMinimum = 0;
            for (int h = 0; h < mDashDataHold.Count; h++)
            {
                if (((DashCatgItems)mDashDataHold[h]).Quantity > iMinimum)
                {
                    mDashTopCatg.Add(((DashCatgItems)mDashDataHold[h]));
                }
            }

            mDashDataHold = new ArrayList();
        }

        /// <summary>
        /// Appends every grouped row with no quantity filter, so tax rows, discount rows and rows
        /// of zero quantity are included. mDashTopCatg is not cleared here, so each build relies on
        /// ConfigureDataSources having given it a new list.
        /// </summary>
        private void LoadDashDataAlt()
        {
            foreach(cDashCatgItems aItem in mDataTemp)
            {
                mDashTopCatg.Add(aItem);
            }
        }
    }
}
