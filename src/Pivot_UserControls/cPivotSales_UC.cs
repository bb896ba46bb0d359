/*
 * Loads sales data for a chosen period into this control's own persistence manager and feeds it to
 * a pivot grid. The constructor creates that private manager, copies entities from the caller's
 * cache into it, creates the entity lists and the receipt-type filter, and builds context menu
 * items. LoadData, its overload and LoadDataRefresh each store the period, then run cache-only
 * queries for receipt, sales order and service headers filtered by company, date range and, for
 * users without the cross-store right, location or inventory group. Each replaces the contents of
 * its entity list, then refreshes the grid and sets the description labels. Since every query here
 * is CacheOnly, a record shows up only if an import step has already copied it into the private
 * manager.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Settings = WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Passed to cCompany.LayoutFolderPath in the constructor, so saved layouts for this
        /// control are kept apart from other categories.
        /// </summary>
        string subFolderName = "Sales";//for maintaining specific folders for each sub-categories  

        public cPivotSales_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // The control queries only this private manager; the manager passed in is only read
            // from during imports.
            mPersMgr = new PersistenceManager(false);
            // Must come before any LoadData call, because the later queries read only from the
            // private cache and would return nothing for types not yet imported.
            ImportRelevantEntities(pPersMgr);
            // Creates the three entity lists that every load method fills through ReplaceRange, so
            // it has to run before any of them.
            ConfigureBindingSources();

            string aStrFolderPath = cCompany.LayoutFolderPath(subFolderName); 

            // Receipt types allowed by the In clause of the receipt queries and by
            // cPersistenceHelper.GetReceiptHeader; for example a receipt whose ReceiptType is 2 is
            // never loaded, because the list holds only 0 and 1.
            mReceiptType = new ArrayList();
            mReceiptType.Add(0);
            mReceiptType.Add(1); 
            exportDialog.InitialDirectory = @"C:\";
                      
            //For showing the list of saved layouts in the pivot table
            SetupFactoryLayoutList();

            mLayoutName.Text = "Untitled";

            //Added context menu items
            aMenuItem = new DevExpress.Utils.Menu.DXMenuItem("Generate Scorecard");
            // Each context menu item is created with its caption and wired to its click handler
            // here.
            aMenuItem.Click += new EventHandler(aMenuItem_Click);

            menuColumnTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);

            menuColumnGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);

            menuRowTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(bMenuItem_Click);
            
            menuRowGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuItem2_Click);
        }

        private void cPivotSales_UC_Load(object sender, EventArgs e)
        {
            
            }

        /// <summary>
        /// mReportData is bound to mReportDataBS; the entity lists start empty and are later
        /// refilled in place rather than replaced.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData = new ArrayList();
            mReportDataBS.DataSource = mReportData;
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSOHeader = new EntityList<SOHeader>();
            mServiceHeader = new EntityList<ServiceHeader>();
        }

        /// <summary>
        /// Uses only what the constructor imported: calling it again with a wider range does not
        /// pull new records from the caller's manager, it only filters the private cache
        /// differently.
        /// </summary>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;
            RdbQuery aReceiptHeaderQuery = new RdbQuery(typeof(ReceiptHeader));
            // The company filter comes from the current user, which must be an EmployeeDataRow or
            // the cast throws before any query runs.
            aReceiptHeaderQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aReceiptHeaderQuery.AddClause(
                "ReceiptDateTime",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            aReceiptHeaderQuery.AddClause("ReceiptType", EntityQueryOp.In, mReceiptType); //includes withdraw as negative
            // Users without this right are limited to receipts whose LocationId is in
            // FilterLocationIds; users with it see every location of the company.
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aReceiptHeaderQuery.AddClause("LocationId", EntityQueryOp.In, Settings.DefaultSettings.Default.FilterLocationIds);
            // The span brings each header's receipt details along with it, so the grid can reach
            // detail rows through the header.
            aReceiptHeaderQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            // ReplaceRange keeps the same list object, so bindings that hold mReceiptHeader see
            // the new rows without being rebound.
            mReceiptHeader.ReplaceRange(
                mPersMgr.GetEntities<ReceiptHeader>(aReceiptHeaderQuery, QueryStrategy.CacheOnly));

            RdbQuery aSOQuery = new RdbQuery(typeof(SOHeader));
            aSOQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aSOQuery.AddClause(
                "OrderDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            // Only completed orders count; incomplete sales orders in the range are left out.
            aSOQuery.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            // Sales orders are limited by a single inventory group rather than by the location
            // list used for receipts.
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aSOQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aSOQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            mSOHeader.ReplaceRange(
                mPersMgr.GetEntities<SOHeader>(aSOQuery, QueryStrategy.CacheOnly));

            RdbQuery aServiceQuery = new RdbQuery(typeof(ServiceHeader));
            aServiceQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aServiceQuery.AddClause(
                "StartDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aServiceQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            // Both the detail and the work relations are spanned, so service headers arrive with
            // both child collections.
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            mServiceHeader.ReplaceRange(
                mPersMgr.GetEntities<ServiceHeader>(aServiceQuery, QueryStrategy.CacheOnly));

            // The empty catch swallows any error from Refresh so that SetDescriptionLabels still
            // runs after the lists are replaced.
            try
            {
                pivotGridControl1.Refresh(); //without this, the FieldArea is not hooked immediately
            }
            catch
            {
            }
            SetDescriptionLabels();
        }

        /// <summary>
        /// Re-imports from the given manager before querying, so records added to the caller's
        /// cache since construction become visible here.
        /// </summary>
        public void LoadData(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;
            ImportRelevantEntities(pPersMgr);

            // Receipts come from cPersistenceHelper.GetReceiptHeader, which is always passed
            // FilterLocationIds; there is no security-right check at this step, unlike the other
            // two load methods.
            mReceiptHeader.ReplaceRange(
                cPersistenceHelper.GetReceiptHeader(mPersMgr, Settings.DefaultSettings.Default.FilterLocationIds, pStart, pEnd, mReceiptType))
                ;

            // The sales order and service queries below match those in the other LoadData overload
            // clause for clause.
            RdbQuery aSOQuery = new RdbQuery(typeof(SOHeader));
            aSOQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aSOQuery.AddClause(
                "OrderDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            aSOQuery.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aSOQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aSOQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            mSOHeader.ReplaceRange(
                mPersMgr.GetEntities<SOHeader>(aSOQuery, QueryStrategy.CacheOnly));

            RdbQuery aServiceQuery = new RdbQuery(typeof(ServiceHeader));
            aServiceQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aServiceQuery.AddClause(
                "StartDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aServiceQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            mServiceHeader.ReplaceRange(
                mPersMgr.GetEntities<ServiceHeader>(aServiceQuery, QueryStrategy.CacheOnly));

            // As in the other overload, a failed Refresh is ignored so the labels are still
            // updated.
            try
            {
                pivotGridControl1.Refresh(); //without this, the FieldArea is not hooked immediately
            }
            catch { 
            }
            SetDescriptionLabels();
        }

        /// <summary>
        /// Same three queries as LoadData(start, end), but it first imports through
        /// ImportRelevantEntities2 instead of ImportRelevantEntities, so what the cache holds
        /// before the queries depends on that method.
        /// </summary>
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;
            ImportRelevantEntities2(pPersMgr);
            RdbQuery aReceiptHeaderQuery = new RdbQuery(typeof(ReceiptHeader));
            aReceiptHeaderQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aReceiptHeaderQuery.AddClause(
                "ReceiptDateTime",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            // Same receipt-type list as the other loads, so the receipt types included stay
            // consistent between the initial load and a refresh.
            aReceiptHeaderQuery.AddClause("ReceiptType", EntityQueryOp.In, mReceiptType); //includes withdraw as negative
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aReceiptHeaderQuery.AddClause("LocationId", EntityQueryOp.In, Settings.DefaultSettings.Default.FilterLocationIds);

            aReceiptHeaderQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            mReceiptHeader.ReplaceRange(
                mPersMgr.GetEntities<ReceiptHeader>(aReceiptHeaderQuery, QueryStrategy.CacheOnly));

            RdbQuery aSOQuery = new RdbQuery(typeof(SOHeader));
            aSOQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aSOQuery.AddClause(
                "OrderDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            aSOQuery.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aSOQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aSOQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            mSOHeader.ReplaceRange(
                mPersMgr.GetEntities<SOHeader>(aSOQuery, QueryStrategy.CacheOnly));

            RdbQuery aServiceQuery = new RdbQuery(typeof(ServiceHeader));
            aServiceQuery.AddClause(
                "CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            aServiceQuery.AddClause(
                "StartDate",
                EntityQueryOp.Between,
                pStart,
                pEnd
                );
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                aServiceQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aServiceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            // The service list is filled last; SetDescriptionLabels below runs only after all
            // three lists hold the new period's data.
            mServiceHeader.ReplaceRange(
                mPersMgr.GetEntities<ServiceHeader>(aServiceQuery, QueryStrategy.CacheOnly));


            try
            {
                pivotGridControl1.Refresh(); //without this, the FieldArea is not hooked immediately
            }
            catch
            {
            }
            SetDescriptionLabels();
        }

        /// <summary>
        /// Copies entities from the given manager's cache into mPersMgr without going to the
        /// database, since every read uses QueryStrategy.CacheOnly.
        /// </summary>
        private void ImportRelevantEntities(PersistenceManager pPersMgr)
        {
            EntityList<ReceiptHeader> aReceiptList = new EntityList<ReceiptHeader>();

            // Receipt headers matching ImportReceiptHeaderQuery are first gathered into a typed
            // list and then imported with PreserveChanges.
            aReceiptList.ReplaceRange(
                pPersMgr.GetEntities<ReceiptHeader>(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            mPersMgr.ImportEntities(aReceiptList, MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            // Receipt details and tenders use OverwriteChanges, so any local edits to them in
            // mPersMgr are replaced by the caller's versions; the other imports use
            // PreserveChanges and keep local edits.
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(ReceiptDetail), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(ReceiptTender), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges); 

            // Sales order headers, sales order details and service headers are limited by their
            // own import queries, while service details and service work are copied as whole
            // cached sets.
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(ImportSoDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(ServiceDetail), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(ServiceWork), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);

            // The remaining types are imported as whole cached sets, not filtered by date or
            // company, so related records of these types that the caller has cached are also
            // present in the private manager.
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Inventory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Categories), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Departments), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(InvGroup), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Employee), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(SubCategory), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Vendor), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(Customer), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(SaleCouponHeader), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
            // Store quantities are the last set copied; a type missing from these imports is
            // absent from mPersMgr, and cache-only queries for it return nothing.
            mPersMgr.ImportEntities(
                pPersMgr.GetEntities(typeof(InvStoreQuantity), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);

        }
    }
}
