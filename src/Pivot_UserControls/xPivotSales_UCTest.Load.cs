/*
 * Fills a sales pivot grid and chart from receipts, sales orders and service records held in a
 * private persistence manager. The constructor and the three-argument LoadData first copy cached
 * entities and their lookup data from a caller's manager into that private one. Each load method
 * then runs cache-only queries against it for the chosen date range, limited to the current
 * company and, for users without the head-office right, to their own locations or inventory group.
 * The results replace the contents of three entity lists, after which the chart is reloaded, the
 * grid refreshed and the description labels updated. LoadDataRefresh uses a second import routine
 * that also records the span of receipt dates found in the caller's cache.
 */
namespace WindowsApplication2.Pivot_UserControls
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPivotGrid;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Settings;

    public partial class xPivotSales_UCTest : XtraUserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Resolved once, when the control is built, through cCompany for the same "Sales" folder
        /// name that subFolderName holds.
        /// </summary>
        private string folderPath = cCompany.LayoutFolderPath("Sales");
        private string subFolderName = "Sales";

        /// <summary>
        /// The import must follow the creation of mPersMgr and come before any load, because every
        /// later query reads only that manager's cache.
        /// </summary>
        public xPivotSales_UCTest(PersistenceManager pPersMgr)
        {
            this.InitializeComponent();
            // A separate manager, so the control's queries and merges work on its own copy of the
            // entities rather than on the caller's cache.
            this.mPersMgr = new PersistenceManager(false);
            this.ImportRelevantEntities(pPersMgr);
            this.ConfigureBindingSources();
            string path = cCompany.LayoutFolderPath(this.subFolderName);
            // Used as the In list of the receipt queries in LoadData and LoadDataRefresh, so only
            // receipts whose ReceiptType is 0 or 1 are selected.
            this.mReceiptType = new ArrayList();
            this.mReceiptType.Add(0);
            this.mReceiptType.Add(1);
            this.exportDialog.InitialDirectory = @"C:\";
            this.SetupFactoryLayoutList();
            this.mLayoutName.Text = "Untitled";
            this.InitializeChart();
            // The row totals item is handled by bMenuItem_Click and the row grand totals item by
            // menuItem2_Click, not by handlers named after them.
            this.aMenuItem = new DXMenuItem("Generate Scorecard");
            this.aMenuItem.Click += new EventHandler(this.aMenuItem_Click);
            this.menuColumnTotals = new DXMenuItem("Hide Column Totals");
            this.menuColumnTotals.Click += new EventHandler(this.menuColumnTotals_Click);
            this.menuColumnGrandTotals = new DXMenuItem("Hide Column Grand Totals");
            this.menuColumnGrandTotals.Click += new EventHandler(this.menuColumnGrandTotals_Click);
            this.menuRowTotals = new DXMenuItem("Hide Row Totals");
            this.menuRowTotals.Click += new EventHandler(this.bMenuItem_Click);
            this.menuRowGrandTotals = new DXMenuItem("Hide Row Grand Totals");
            this.menuRowGrandTotals.Click += new EventHandler(this.menuItem2_Click);
        }

        /// <summary>
        /// mReportDataBS is bound to this exact list instance, so changes made to mReportData show
        /// through the binding source, while assigning a new list to the field would leave the
        /// binding on the old one.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mReportData = new ArrayList();
            this.mReportDataBS.DataSource = this.mReportData;
            this.mReceiptHeader = new EntityList<ReceiptHeader>();
            this.mSOHeader = new EntityList<SOHeader>();
            this.mServiceHeader = new EntityList<ServiceHeader>();
        }

        /// <summary>
        /// Every query here uses CacheOnly, so it returns only entities already imported into
        /// mPersMgr by the constructor or an earlier load; records outside that cache are not seen.
        /// The three lists are filled in turn before the chart is rebuilt.
        /// </summary>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            // Kept in fields so later code on this control can use the range that was last loaded.
            this.mStart = pStart;
            this.mEnd = pEnd;
            RdbQuery entityQuery = new RdbQuery(typeof(ReceiptHeader));
            entityQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            entityQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });
            entityQuery.AddClause("ReceiptType", EntityQueryOp.In, this.mReceiptType);
            // Users holding this right see every location of the company; all others are limited
            // to the receipt locations in FilterLocationIds.
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                entityQuery.AddClause("LocationId", EntityQueryOp.In, DefaultSettings.Default.FilterLocationIds);
            }
            // The span brings each header's ReceiptDetail rows along with it, so the detail lines
            // are present for the chart and grid without a further fetch.
            entityQuery.AddSpan(new EntityRelation[] { EntityRelations.ReceiptHeader_ReceiptDetail });
            // ReplaceRange swaps the list's contents, so receipts from a previously loaded range
            // are dropped rather than appended.
            this.mReceiptHeader.ReplaceRange(this.mPersMgr.GetEntities<ReceiptHeader>(entityQuery, QueryStrategy.CacheOnly));
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("OrderDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            // Only orders flagged complete are counted.
            query.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                // Sales orders and service records are restricted by one inventory group, not by
                // the location list used for receipts.
                query.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            query.AddSpan(new EntityRelation[] { EntityRelations.SOHeader_SODetail });
            this.mSOHeader.ReplaceRange(this.mPersMgr.GetEntities<SOHeader>(query, QueryStrategy.CacheOnly));
            RdbQuery query3 = new RdbQuery(typeof(ServiceHeader));
            query3.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query3.AddClause("StartDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                query3.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            // Two spans: both the detail rows and the work rows of each service record are loaded
            // with it.
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceDetail });
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceWork });
            this.mServiceHeader.ReplaceRange(this.mPersMgr.GetEntities<ServiceHeader>(query3, QueryStrategy.CacheOnly));
            // Runs only after all three lists hold the new range.
            this.LoadChart();
            // Any exception from the grid refresh is discarded, so the description labels are
            // still updated even if the refresh fails.
            try
            {
                this.pivotGridControl1.Refresh();
            }
            catch
            {
            }
            this.SetDescriptionLabels();
        }

        /// <summary>
        /// Unlike the two-argument overload, this one first imports a fresh copy from the given
        /// manager. Receipts come from cPersistenceHelper with FilterLocationIds passed for every
        /// user; the company, receipt type and security-right clauses of the other overload are not
        /// built here.
        /// </summary>
        public void LoadData(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            this.mStart = pStart;
            this.mEnd = pEnd;
            this.ImportRelevantEntities(pPersMgr);
            this.mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(this.mPersMgr, pStart, pEnd, DefaultSettings.Default.FilterLocationIds));
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("OrderDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            query.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                query.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            query.AddSpan(new EntityRelation[] { EntityRelations.SOHeader_SODetail });
            this.mSOHeader.ReplaceRange(this.mPersMgr.GetEntities<SOHeader>(query, QueryStrategy.CacheOnly));
            RdbQuery query3 = new RdbQuery(typeof(ServiceHeader));
            query3.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query3.AddClause("StartDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                query3.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceDetail });
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceWork });
            this.mServiceHeader.ReplaceRange(this.mPersMgr.GetEntities<ServiceHeader>(query3, QueryStrategy.CacheOnly));
            this.LoadChart();
            try
            {
                this.pivotGridControl1.Refresh();
            }
            catch
            {
            }
            this.SetDescriptionLabels();
        }

        /// <summary>
        /// Follows the same query steps as the two-argument LoadData, but first imports through
        /// ImportRelevantEntities2, which also sets bStart and bEnd from the caller's cached
        /// receipts.
        /// </summary>
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            this.mStart = pStart;
            this.mEnd = pEnd;
            this.ImportRelevantEntities2(pPersMgr);
            RdbQuery entityQuery = new RdbQuery(typeof(ReceiptHeader));
            entityQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            entityQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });
            entityQuery.AddClause("ReceiptType", EntityQueryOp.In, this.mReceiptType);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                entityQuery.AddClause("LocationId", EntityQueryOp.In, DefaultSettings.Default.FilterLocationIds);
            }
            entityQuery.AddSpan(new EntityRelation[] { EntityRelations.ReceiptHeader_ReceiptDetail });
            this.mReceiptHeader.ReplaceRange(this.mPersMgr.GetEntities<ReceiptHeader>(entityQuery, QueryStrategy.CacheOnly));
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("OrderDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            query.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                query.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            query.AddSpan(new EntityRelation[] { EntityRelations.SOHeader_SODetail });
            this.mSOHeader.ReplaceRange(this.mPersMgr.GetEntities<SOHeader>(query, QueryStrategy.CacheOnly));
            RdbQuery query3 = new RdbQuery(typeof(ServiceHeader));
            query3.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query3.AddClause("StartDate", EntityQueryOp.Between, new object[] { pStart, pEnd });
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                query3.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            }
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceDetail });
            query3.AddSpan(new EntityRelation[] { EntityRelations.ServiceHeader_ServiceWork });
            this.mServiceHeader.ReplaceRange(this.mPersMgr.GetEntities<ServiceHeader>(query3, QueryStrategy.CacheOnly));
            this.LoadChart();
            try
            {
                this.pivotGridControl1.Refresh();
            }
            catch
            {
            }
            this.SetDescriptionLabels();
        }

        /// <summary>
        /// Copies entities from the source manager's cache into mPersMgr, querying only the cache.
        /// Headers and lookup types use PreserveChanges, so any entity already in mPersMgr with
        /// pending local changes keeps them. Receipt detail rows use OverwriteChanges, so the
        /// source's values replace whatever mPersMgr held for the same rows.
        /// </summary>
        private void ImportRelevantEntities(PersistenceManager pPersMgr)
        {
            EntityList<ReceiptHeader> list = new EntityList<ReceiptHeader>();
            // The headers are gathered into a typed list first and then imported as that list.
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(this.ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            this.mPersMgr.ImportEntities(list, MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // Every ReceiptDetail in the source cache is imported here, in addition to the rows
            // matched by ImportReceiptDetailQuery.
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(ReceiptDetail), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            // Lookup types are copied whole, with no query filter, from the source cache.
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Inventory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Categories), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Departments), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvGroup), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Employee), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SubCategory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Vendor), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Customer), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            // SaleCouponHeader is imported only by this routine, not by ImportRelevantEntities2.
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SaleCouponHeader), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
        }

        /// <summary>
        /// Variant import used by LoadDataRefresh: it records the date span of the source's cached
        /// receipts, imports receipt headers and details through more query variants, and leaves
        /// out SaleCouponHeader and the unfiltered ReceiptDetail set.
        /// </summary>
        private void ImportRelevantEntities2(PersistenceManager pPersMgr)
        {
            EntityList<ReceiptHeader> list = new EntityList<ReceiptHeader>();
            // Takes every ReceiptHeader in the source cache, with no query clauses, only to find
            // the date span.
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
            // After an ascending sort the first entry holds the earliest ReceiptDateTime and the
            // last the latest; for receipts dated on days 3, 1 and 7 the order becomes 1, 3, 7,
            // giving bStart on day 1 and bEnd on day 7.
            list.ApplySort("ReceiptDateTime", ListSortDirection.Ascending, false);
            // With an empty cache bStart and bEnd are left unchanged, keeping whatever values they
            // held before.
            if (list.Count > 0)
            {
                this.bStart = cConvert.ToDateTime(list[0].ReceiptDateTime);
                this.bEnd = cConvert.ToDateTime(list[list.Count - 1].ReceiptDateTime);
            }
            EntityList<ReceiptHeader> list2 = new EntityList<ReceiptHeader>();
            list2.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(this.ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            this.mPersMgr.ImportEntities(list2, MergeStrategy.PreserveChanges);
            // Each query variant's results are merged in turn; an entity matched by more than one
            // variant is merged again under the same strategy.
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptHeaderQuery2(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptHeaderQuery3(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            // Detail rows overwrite local values, as in ImportRelevantEntities, while the headers
            // above keep pending local changes.
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptDetailQuery2(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportReceiptDetailQuery3(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(this.ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Inventory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Categories), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Departments), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvGroup), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Employee), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SubCategory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Vendor), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            this.mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Customer), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
        }
    }
}
