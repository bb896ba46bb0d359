/*
 * Builds a best-seller report from sales receipt lines in a date range. For each receipt line it
 * either starts a row or adds to a matching one, summing units, sales amount and cost by item, by
 * style and size, by style and attribute, or by style. Rows are kept per store when grouping by
 * store and merged across stores otherwise. Store stock rows then add current and opening on-hand
 * quantities to rows already made from sales. Finally the rows are sorted and cut to the top
 * count. Foreground runs print the result, background runs publish it through a static field that
 * callers read, with static counters reporting progress.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One instance serves one run: the constructor fixes the date range and data source, and a
    /// single CreateReport or CreateReportBackground call loads, processes and delivers the rows.
    /// </summary>
    public class cBestSellerMetricReport
    {
        /// <summary>
        /// Every entity query in this class uses QueryStrategy.CacheOnly against this manager, so
        /// only entities already held in its cache can reach the report.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Working list of report rows. A row is found by predicate, removed, updated and added
        /// again, so updating it moves it to the end; ProcessData later replaces the list with the
        /// sorted, trimmed result.
        /// </summary>
        private List<cBestSellerMetricData> mReportData;
        /// <summary>
        /// Static, so it is shared by every instance; it holds the rows of the last background run
        /// that finished and keeps its old value when a run throws.
        /// </summary>
        private static List<cBestSellerMetricData> bReportData;

        /// <summary>
        /// Receipt lines in the date range for the selected groups, after the receipt-type filter
        /// in LoadReceiptDetail.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Stock rows for the current user's company and the selected groups, read from the cache
        /// by LoadInvStoreQuantity.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<InvQtyAudit> mInvQtyAudit;

        /// <summary>
        /// Inclusive date range from company settings; the constructor never lets the end pass the
        /// current time.
        /// </summary>
        private DateTime mStartDate;
        private DateTime mEndDate;
        /// <summary>
        /// Chooses the path in ProcessData: true keys rows by store as well and trims the top count
        /// per store, false merges stores and trims once overall.
        /// </summary>
        private bool isGroupByStore;

        /// <summary>
        /// Display names of the selected groups in filter order, filled only when grouping by store
        /// and used to split the rows per store.
        /// </summary>
        private List<string> storeList;

        /// <summary>
        /// Static progress counters shared by all instances: -1 means data is still loading,
        /// otherwise it counts processed receipt lines plus stock rows.
        /// </summary>
        private static long progressCount;
        /// <summary>
        /// Sum of receipt lines and stock rows to process, set at the start of ProcessData; while
        /// it is 0 the progress properties return their empty values.
        /// </summary>
        private static long progressCountTotal;

        /// <summary>
        /// isBackground decides the data source: false reuses the caller's manager and its cache as
        /// they are, true builds a private manager and copies entities into it first.
        /// </summary>
        public cBestSellerMetricReport(PersistenceManager pPersMgr, bool isGroupByStore, bool isBackground)
        {
            this.mStartDate = CompanySettings.Default.mDateFilter1start;
            this.mEndDate = CompanySettings.Default.mDateFilter1end;
            var today = DateTime.Now;
            // Clamps a future end date, so a range of this month through month end with today the
            // 12th ends at the current time on the 12th.
            if (mEndDate > today) mEndDate = today;
            if (isBackground)
            {
                // New manager that will hold only what the imports below copy into it, so the
                // CacheOnly queries later see exactly this data.
                mPersMgr = new PersistenceManager(false);
                // Each import copies one entity set from the caller's manager; OverwriteChanges
                // lets the incoming copy replace any entity already held under the same key.
                mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);
                // Receipt headers and lines are the only imports limited to the date range; the
                // header import lets the receipt-type filter reach each line's header.
                mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            }
            else mPersMgr = pPersMgr;
            // Runs before isGroupByStore is set, which is fine because it only creates empty
            // lists.
            ConfigureBindingSources();
            this.isGroupByStore = isGroupByStore;
        }

        #region "Public"
        /// <summary>
        /// Foreground entry point: uses the caller's manager directly and ends by printing the
        /// report or showing a message when there are no rows.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr, bool isGroupByStore)
        {
            cBestSellerMetricReport aReport = new cBestSellerMetricReport(pPersMgr , isGroupByStore , false);
            aReport.CreateReport();
        }

        /// <summary>
        /// Returns the shared static result, as this run has just published it. If the run throws,
        /// the exception goes on to the caller and nothing is returned.
        /// </summary>
        public static List<cBestSellerMetricData> RunReportBackground(PersistenceManager pPersMgr, bool isGroupByStore)
        {
            // Background entry point: the private manager built here keeps the loading work apart
            // from the caller's manager.
            cBestSellerMetricReport aReport = new cBestSellerMetricReport(pPersMgr, isGroupByStore, true);
            aReport.CreateReportBackground();
            // Reads the static field, so it returns this run's rows only when no other run has
            // replaced them in the meantime.
            return bReportData;
        }
        #endregion

        #region "Private"
        /// <summary>
        /// Starts each run with empty collections; mReportData must exist before ProcessData adds
        /// rows to it.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData = new List<cBestSellerMetricData>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();
        }
        private void LoadInvStoreQuantity()
        {
            // Asks the cache for stock rows that belong to the user's company and whose group id
            // is among the selected groups.
            RdbQuery aQuery = new RdbQuery(typeof (InvStoreQuantity));
            var subquery = aQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            aQuery.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // The In clause takes the ArrayList of group ids built from the filter settings.
            aQuery.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, this.LoadInvGroupIds());
            // ReplaceRange swaps in the new rows, so rows from an earlier load do not remain in
            // the list.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aQuery, QueryStrategy.CacheOnly));
        }
        /// <summary>
        /// Collects the receipt lines of every selected group in the date range, then keeps only
        /// receipt types 0 and 1.
        /// </summary>
        private void LoadReceiptDetail()
        {
            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
            // Clears the list first so that, when the filter below keeps nothing, the run goes on
            // with no receipt lines.
            mReceiptDetail.Clear();
            ArrayList aInvGroupIds = LoadInvGroupIds();
            EntityList<ReceiptDetail> aReceiptDetailList = new EntityList<ReceiptDetail>();
            
            RdbQuery aQuery;            
            // One cache query per selected group; with no groups selected nothing is queried and
            // the list stays empty.
            foreach (long aInvGroupId in aInvGroupIds)
            {
                aQuery = new RdbQuery(typeof(ReceiptDetail));
                aQuery.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
                aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, aInvGroupId);            
                // Between takes the start and end as a two-element array and includes both ends.
                aQuery.AddClause("SaleDate", EntityQueryOp.Between , new object[] { mStartDate , mEndDate });
                aReceiptDetailList.AddRange(mPersMgr.GetEntities<ReceiptDetail>(aQuery, QueryStrategy.CacheOnly));
            }

            // Prefers the receipt type on the line's header; if reading it throws, the catch uses
            // the type stored on the line itself.
            Predicate<ReceiptDetail> aPredicate = pData =>
            {
                try
                {
                    return ((ReceiptHeaderDataRow)pData.ReceiptHeader).ReceiptType == (long)0 || ((ReceiptHeaderDataRow)pData.ReceiptHeader).ReceiptType == (long)1;
                }
                catch
                {
                    return ((ReceiptDetailDataRow)pData).ReceiptType == (long)0 || ((ReceiptDetailDataRow)pData).ReceiptType == (long)1;
                }
            };
            List<ReceiptDetail> aReceiptDetailResult = aReceiptDetailList.FindAll(aPredicate);            
            // ReplaceRange runs only when something matched; otherwise the list stays empty after
            // the Clear above.
            if (aReceiptDetailResult.Count > 0)
            {
                mReceiptDetail.ReplaceRange(aReceiptDetailResult);
            }
        }
        /// <summary>
        /// Reads the selected groups from the filter settings, in order, and returns their ids
        /// boxed in an ArrayList, the form the In clause and the per-group loop use.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList aInvGroupIds = new ArrayList();
            foreach (InvGroup aInvGroup in Settings.FilterSettings.Default.InvGroupList)
            {
                aInvGroupIds.Add(((InvGroupDataRow)aInvGroup).InvGroupId);
            }

            return aInvGroupIds;
        }
        /// <summary>
        /// Loads from the cache, processes and shows the result; the elapsed processing time goes
        /// to the trace output.
        /// </summary>
        private void CreateReport()
        {
            LoadReceiptDetail();
            LoadInvStoreQuantity();

            DateTime aStartProcessTime = System.DateTime.Now;               
            ProcessData();
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(aStartProcessTime)));

            // Both branches do the same empty check and only choose which report layout receives
            // the rows.
            if (isGroupByStore)
            {
                if (mReportData.Count > 0)
                {
                    xrBestSellerMetricByStoreReport.PrintReport(mReportData);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }
            else
            {
                if (mReportData.Count > 0)
                {
                    xrBestSellerMetricReport.PrintReport(mReportData);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }
        }
        /// <summary>
        /// Progress is set to -1 before loading so callers polling GetProgressString see "Loading
        /// Data" until ProcessData starts counting.
        /// </summary>
        private void CreateReportBackground()
        {
            try
            {
                progressCount = -1;
                progressCountTotal = 0;

                LoadReceiptDetail();
                LoadInvStoreQuantity();

                ProcessData();

                // The result becomes visible through the static field only after ProcessData ends
                // without throwing; the catch just passes the exception on to the caller.
                bReportData = mReportData;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Makes one pass over receipt lines to build rows, one pass over stock rows to add on-hand
        /// quantities, then sorts and trims. The TimeSpan totals only feed the trace lines at the
        /// end.
        /// </summary>
        private void ProcessData()
        {
            TimeSpan aTotalDetailFilterTime = new TimeSpan();
            TimeSpan aTotalDetailProcessTime = new TimeSpan();
            TimeSpan aTotalStoreFilterTime = new TimeSpan();
            TimeSpan aTotalStoreProcessTime = new TimeSpan();
            TimeSpan aTotalStoreAuditTime = new TimeSpan();
            TimeSpan aTotalStoreSecondFilterTime = new TimeSpan();
            TimeSpan aTotalStoreFinalProcessTime = new TimeSpan();
            TimeSpan aTotalGroupFilterTime = new TimeSpan();
            TimeSpan aTotalGroupProcessTime = new TimeSpan();

            // GroupBy picks the row key: none keys by item, size by style and size, attribute by
            // style and color, style by style alone.
            string aGroupBy = Settings.FilterSettings.Default.GroupBy;
            // Each add-on setting is compared with the company's field labels to choose which
            // inventory field fills the two extra columns.
            string aAddOnColumnField = Settings.FilterSettings.Default.AddOnColumnField;
            string aAddOnColumn2Field = Settings.FilterSettings.Default.AddOnColumn2Field;
      
            progressCount = 0;
            // Example: 400 receipt lines and 100 stock rows give a total of 500, so after 250
            // steps progress shows 50%.
            progressCountTotal = mReceiptDetail.Count + mInvStoreQty.Count;

            #region "Process ReceiptDetail"
            cBestSellerMetricData aResult;
            Predicate<cBestSellerMetricData> aPredicate = null;      
            
            if (isGroupByStore)
            {
                // Store names come from each group's DisplayName; the grouping pass later keeps
                // only rows whose Store text equals one of these names.
                storeList = new List<string>();        
                foreach (var item in Settings.FilterSettings.Default.InvGroupList)
                {
                    storeList.Add(((InvGroupDataRow)item).DisplayName);
                }

                foreach (ReceiptDetail aDetail in mReceiptDetail)
                {
                    progressCount = progressCount + 1;

                    // Gift card activation lines are keyed by barcode within the store, whatever
                    // GroupBy says.
                    if (aDetail.IsGCActivation == true)
                    {
                        aPredicate = pData =>
                         pData.StyleDescription == aDetail.Barcode
                         && pData.StoreID == aDetail.InvGroupId;
                    }
                    else if (aGroupBy == "none")
                    {
                        // Every key in this branch also compares StoreID with the line's group id,
                        // so the same item sold in two stores gives two rows.
                        aPredicate = pData =>
                        pData.ItemNum == aDetail.ItemNum
                        && pData.StoreID == aDetail.InvGroupId;
                    }
                    else if (aGroupBy == "size")
                    {
                        aPredicate = pData =>
                        pData.StyleDescription == aDetail.Inventory.StyleDescription
                        && pData.Size == ((InventoryDataRow)aDetail.Inventory).Size
                        && pData.StoreID == aDetail.InvGroupId;
                    }
                    else if (aGroupBy == "attribute")
                    {
                        aPredicate = pData =>
                        pData.StyleDescription == aDetail.Inventory.StyleDescription
                        && pData.Color == ((InventoryDataRow)aDetail.Inventory).Attribute
                        && pData.StoreID == aDetail.InvGroupId;
                    }
                    else if (aGroupBy == "style")
                    {
                        aPredicate = pData =>
                        pData.StyleDescription == aDetail.Inventory.StyleDescription
                        && pData.StoreID == aDetail.InvGroupId;
                    }

                    // Find returns the first row that matches; the list holds at most one row per
                    // key because a new row is added only when none is found.
                    aResult = mReportData.Find(aPredicate);
                    if (aResult != null)
                    {
                        // Update path: the row is taken out, its sums are increased and it is
                        // added back at the end of the list.
                        mReportData.Remove(aResult);

                        decimal result1 = aResult.Unit;
                        decimal result2 = aResult.ExtPrice;
                        decimal result3 = aResult.ExtCost;
                        decimal result88 = 0;
                        // An exception in this block stops the sums at the point it was thrown;
                        // any sum already changed keeps its new value and the rest keep their old
                        // ones.
                        try
                        {
                            result1 = (result1 + (decimal)aDetail.Quantity);
                            result2 = (result2 + (decimal)aDetail.ExtPrice);
                            if (aDetail.Cost != null)
                            {
                                result88 = (result88 + ((decimal)aDetail.Cost * (decimal)aDetail.Quantity));
                            }
                            else
                            {
                                if(aDetail.IsGCActivation == true)
                                {
                                    result88 = result88;
                                }
                                else
                                {
                                    result88 = (result88 + ((decimal)aDetail.Inventory.Cost * (decimal)aDetail.Quantity));
                                }
                                
                            }
                            // The extra cost is the line quantity times the line cost, so 2 units
                            // at 4.50 add 9.00 to ExtCost.
                            result88 = ((decimal)aDetail.Quantity * (decimal)aDetail.Cost);
                            result3 = result3 + result88;
                        }
                        catch
                        {
                        }
                        aResult.Unit = result1;
                        // BeginOH follows the running unit total here; the stock pass later adds
                        // the opening quantity to it.
                        aResult.BeginOH = result1;
                        aResult.ExtPrice = result2;
                        aResult.ExtCost = result3;
                        mReportData.Add(aResult);
                    }
                    else
                    {
                        // New-row path: the row takes its descriptive fields from the first
                        // receipt line that has this key.
                        aResult = new cBestSellerMetricData();

                        // Gift card rows have no item number; the barcode fills the description
                        // and style, and the department is the fixed text "Gift Card".
                        if (aDetail.IsGCActivation == true)
                        {
                            aResult.Department = "Gift Card";
                            aResult.Description = aDetail.Barcode;
                            aResult.StyleDescription = aDetail.Barcode;
                        }
                        else
                        {
                            aResult.ItemNum = (long)aDetail.ItemNum;
                            aResult.Department = aDetail.DepartmentName;
                            aResult.Description = aDetail.Description;
                            aResult.StyleDescription = aDetail.Inventory.StyleDescription;
                        }

                        aResult.ItemNumber = aDetail.ItemSku;
                        aResult.Vendor = aDetail.VendorName;
                        aResult.Category = aDetail.CategoryName;
                        // A failure reading the parent style number is ignored and leaves StyleNo
                        // unset.
                        try
                        {
                            aResult.StyleNo = ((InventoryDataRow)aDetail.Inventory).StyleParentItemNum.ToString();
                        }
                        catch
                        {
                        }
                        aResult.Color = aDetail.Attribute;
                        aResult.Size = aDetail.Size;
                        aResult.Store = aDetail.StoreName;
                        // StoreID is the value that later lines and stock rows compare to place
                        // themselves on this row.
                        aResult.StoreID = (long)aDetail.InvGroupId;
                        aResult.BeginOH = 0;
                        aResult.CurrentOH = 0;

                        decimal result1 = 0;
                        decimal result2 = 0;
                        decimal result3 = 0;
                        // With quantity 3 and cost 2.00 the row starts at 3 units and an ExtCost
                        // of 6.00; an exception leaves the remaining amounts at zero.
                        try
                        {
                            result1 = (decimal)aDetail.Quantity;
                            result2 = (decimal)aDetail.ExtPrice;
                            result3 = (result1 * (decimal)aDetail.Cost);
                        }
                        catch
                        {
                        }
                        aResult.Unit = result1;
                        aResult.BeginOH = result1;
                        aResult.ExtPrice = result2;
                        // The markup fields are read separately so a failure in one leaves only
                        // that field unset.
                        try
                        {
                            aResult.MarkUp = aDetail.Inventory.InitialMarkup;
                        }
                        catch
                        {
                        }
                        try
                        {
                            aResult.InitialMarkUpAmt = aDetail.Inventory.InitialMarkupAmt;
                        }
                        catch
                        {
                        }
                        aResult.ExtCost = result3;
                        // The first label that equals the setting decides the field; when no label
                        // matches, AddOnField is left unset.
                        if (aAddOnColumnField == cCompany.Attribute2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Attribute2;
                        }
                        else if (aAddOnColumnField == cCompany.Description2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description2;
                        }
                        else if (aAddOnColumnField == cCompany.Description3Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description3;
                        }
                        else if (aAddOnColumnField == cCompany.Description4Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description4;
                        }
                        else if (aAddOnColumnField == cCompany.UDF1Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf1;
                        }
                        else if (aAddOnColumnField == cCompany.UDF2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf2;
                        }
                        else if (aAddOnColumnField == cCompany.UDF3Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf3;
                        }
                        else if (aAddOnColumnField == cCompany.UDF4Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf4;
                        }
                        else if (aAddOnColumnField == cCompany.UDF5Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf5;
                        }


                        // Same choice for the second extra column, made with its own setting.
                        if (aAddOnColumn2Field == cCompany.Attribute2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Attribute2;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description2;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description3Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description3;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description4Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description4;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF1Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf1;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf2;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF3Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf3;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF4Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf4;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF5Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf5;
                        }

                        mReportData.Add(aResult);
                    }
                }

                // Forces a collection between the two passes once the managed heap is large.
                CheckSystemMemory();
                
                // Second pass: stock rows add on-hand quantities only to rows already built from
                // sales; a stock row for an item and store with no sales adds nothing.
                foreach (InvStoreQuantity aStoreQty in mInvStoreQty)
                {
                    progressCount = progressCount + 1;

                    // Matches on item number and store, the item-level key, so under style, size
                    // or attribute grouping only a row whose ItemNum equals the stock row's item
                    // can match.
                    aPredicate = pData =>
                        pData.ItemNum == (long)aStoreQty.ItemNum
                        && pData.StoreID == aStoreQty.InvGroupId;

                    decimal aCurrentOH = 0;
                    decimal aBeginOH = 0;

                    aResult = mReportData.Find(aPredicate);
                    if (aResult != null)
                    {
                        mReportData.Remove(aResult);

                        aCurrentOH = aResult.CurrentOH;
                        aBeginOH = aResult.BeginOH;
                        try
                        {
                            // A failure reading the location quantity is ignored and leaves
                            // CurrentOH unchanged.
                            aCurrentOH = (aCurrentOH + (decimal)aStoreQty.LocationOHQty);
                        }
                        catch
                        {
                        }

                        List<InvQtyAudit> aInvQtyAuditList = aStoreQty.InvQtyAudits.ToList();

                        // Keeps the stock row's audit records whose ModifyDate falls inside the
                        // report range, ends included.
                        Predicate<InvQtyAudit> aInvQtyAuditPredicate = pAudit =>
                        {
                            DateTime aModifyDate = ((InvQtyAuditDataRow)pAudit).ModifyDate.Value;
                            if (aModifyDate >= mStartDate && aModifyDate <= mEndDate)
                            {
                                return true;
                            }
                            return false;
                        };
                        List<InvQtyAudit> aInvQtyAuditList2 = aInvQtyAuditList.FindAll(aInvQtyAuditPredicate);
                        if (aInvQtyAuditList2.Count > 0)
                        {
                            // Audits are sorted by TimeStamp and the QtyOld of the first one, the
                            // quantity before the earliest change, is taken as the opening stock.
                            List<InvQtyAudit> aInvQtyAudits = aInvQtyAuditList2.OrderBy(x => x.TimeStamp).ToList();
                            decimal aMinQty = Convert.ToDecimal(aInvQtyAudits[0].QtyOld);
                            // Example: 3 units sold and an earliest QtyOld of 10 give BeginOH 13.
                            aBeginOH += aMinQty;
                        }
                        else
                        {
                            // With no audit in range the stock did not change during the period,
                            // so the current location quantity is used as the opening stock.
                            aBeginOH = aBeginOH + cConvert.ToDecimal((decimal?)aStoreQty.LocationOHQty);
                        }
                        aResult.BeginOH = aBeginOH;
                        aResult.CurrentOH = aCurrentOH;
                        mReportData.Add(aResult);
                    }
                }

                CheckSystemMemory();
            }
            else
            {
                // Overall path: the same row keys without StoreID, so sales of an item from every
                // store add to one row.
                foreach (ReceiptDetail aDetail in mReceiptDetail)
                {
                    progressCount = progressCount + 1;

                    DateTime aDetailFilterStart = System.DateTime.Now;
                    aResult = null;
                    Predicate<cBestSellerMetricData> aLocationPredicate = null;
                    // For gift card lines this predicate is used only by the style case below,
                    // which replaces it with the style key.
                    if (aDetail.IsGCActivation == true)
                    {
                        aLocationPredicate = pData =>
                         pData.StyleDescription == aDetail.Barcode;
                    }
                    Predicate<cBestSellerMetricData> aStyleDescPredicate = null;
                    Predicate<cBestSellerMetricData> aStyleSizePredicate = null;
                    Predicate<cBestSellerMetricData> aStyleAttributePredicate = null;

                    // The line's inventory style, size and attribute are read once and captured by
                    // the key predicates below.
                    string styleDescription = aDetail.Inventory.StyleDescription;
                    string sizeText = ((InventoryDataRow)aDetail.Inventory).Size;
                    string attributeText = ((InventoryDataRow)aDetail.Inventory).Attribute;

                    if (aGroupBy == "none")
                    {
                        aStyleDescPredicate = pData =>
                        pData.ItemNum == aDetail.ItemNum;
                        aResult = mReportData.Find(aStyleDescPredicate);
                    }
                    else if (aGroupBy == "size")
                    {
                        aStyleSizePredicate = pData =>
                         pData.StyleDescription == styleDescription
                         && pData.Size == sizeText;
                        aResult = mReportData.Find(aStyleSizePredicate);
                    }
                    else if (aGroupBy == "attribute")
                    {
                        aStyleAttributePredicate = pData =>
                        pData.StyleDescription == styleDescription
                        && pData.Color == attributeText;
                        aResult = mReportData.Find(aStyleAttributePredicate);
                    }
                    else if (aGroupBy == "style")
                    {
                        aLocationPredicate = pData =>
                        pData.StyleDescription == styleDescription;
                        aResult = mReportData.Find(aLocationPredicate);
                    }
                    // Only the time spent choosing a key and searching adds to the filter total;
                    // building or updating rows is timed separately.
                    aTotalDetailFilterTime += System.DateTime.Now.Subtract(aDetailFilterStart);

                    DateTime aDetailProcessStart = System.DateTime.Now;
                    if (aResult != null)
                    {
                        mReportData.Remove(aResult);

                        decimal result1 = aResult.Unit;
                        decimal result2 = aResult.ExtPrice;
                        decimal result3 = aResult.ExtCost;
                        decimal result88 = 0;
                        try
                        {
                            result1 = (result1 + (decimal)aDetail.Quantity);
                            result2 = (result2 + (decimal)aDetail.ExtPrice);
                            // ExtCost grows by quantity times cost, the same rule as the per-store
                            // path; an exception keeps the sums changed so far.
                            result88 = ((decimal)aDetail.Quantity * (decimal)aDetail.Cost);
                            result3 = result3 + result88;
                        }
                        catch
                        {
                        }
                        aResult.Unit = result1;
                        aResult.BeginOH = result1;
                        aResult.ExtPrice = result2;
                        aResult.ExtCost = result3;
                        mReportData.Add(aResult);
                    }
                    else
                    {
                        // Builds a new row as in the per-store path, except that Store and StoreID
                        // are not set here, so rows from every store merge.
                        aResult = new cBestSellerMetricData();

                        if (aDetail.IsGCActivation == true)
                        {
                            aResult.Department = "Gift Card";
                            aResult.Description = aDetail.Barcode;
                            aResult.StyleDescription = aDetail.Barcode;
                        }
                        else
                        {
                            aResult.ItemNum = (long)aDetail.ItemNum;
                            aResult.Department = aDetail.DepartmentName;
                            aResult.Description = aDetail.Description;
                            aResult.StyleDescription = aDetail.Inventory.StyleDescription;
                        }
                        aResult.ItemNumber = aDetail.ItemSku;
                        aResult.Vendor = aDetail.VendorName;
                        aResult.Department = aDetail.DepartmentName;
                        aResult.Category = aDetail.CategoryName;
                        try
                        {
                            aResult.StyleNo = ((InventoryDataRow)aDetail.Inventory).StyleParentItemNum.ToString();
                        }
                        catch
                        {
                        }
                        aResult.Color = aDetail.Attribute;
                        aResult.Size = aDetail.Size;
                        // Both on-hand fields start at zero, and BeginOH is then set to the units
                        // of this line so the stock pass can add the opening quantity.
                        aResult.BeginOH = 0;
                        aResult.CurrentOH = 0;

                        decimal result88 = 0;
                        decimal result1 = 0;
                        decimal result2 = 0;
                        decimal result3 = 0;
                        try
                        {
                            result1 = (decimal)aDetail.Quantity;
                            result2 = (decimal)aDetail.ExtPrice;
                            result88 = (result1 * (decimal)aDetail.Cost);
                            result3 = result88;
                        }
                        catch
                        {
                        }
                        aResult.Unit = result1;
                        aResult.BeginOH = result1;
                        aResult.ExtPrice = result2;
                        // Unlike the per-store path, the markup fields are read without a try
                        // block, so a failure here is not caught within this loop.
                        aResult.MarkUp = aDetail.Inventory.InitialMarkup;
                        aResult.InitialMarkUpAmt = aDetail.Inventory.InitialMarkupAmt;
                        aResult.ExtCost = result3;
                        // The first label that equals the setting decides the field; when none
                        // matches, the add-on column stays unset.
                        if (aAddOnColumnField == cCompany.Attribute2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Attribute2;
                        }
                        else if (aAddOnColumnField == cCompany.Description2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description2;
                        }
                        else if (aAddOnColumnField == cCompany.Description3Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description3;
                        }
                        else if (aAddOnColumnField == cCompany.Description4Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Description4;
                        }
                        else if (aAddOnColumnField == cCompany.UDF1Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf1;
                        }
                        else if (aAddOnColumnField == cCompany.UDF2Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf2;
                        }
                        else if (aAddOnColumnField == cCompany.UDF3Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf3;
                        }
                        else if (aAddOnColumnField == cCompany.UDF4Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf4;
                        }
                        else if (aAddOnColumnField == cCompany.UDF5Label)
                        {
                            aResult.AddOnField = ((InventoryDataRow)aDetail.Inventory).Udf5;
                        }


                        if (aAddOnColumn2Field == cCompany.Attribute2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Attribute2;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description2;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description3Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description3;
                        }
                        else if (aAddOnColumn2Field == cCompany.Description4Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Description4;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF1Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf1;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF2Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf2;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF3Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf3;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF4Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf4;
                        }
                        else if (aAddOnColumn2Field == cCompany.UDF5Label)
                        {
                            aResult.AddOnField2 = ((InventoryDataRow)aDetail.Inventory).Udf5;
                        }

                        mReportData.Add(aResult);
                    }

                    aTotalDetailProcessTime += System.DateTime.Now.Subtract(aDetailProcessStart);
                }

                // Forces a collection between the passes once the managed heap is large.
                CheckSystemMemory();

                // All audits in the date range are fetched once before the loop; each stock row
                // then filters this list instead of reading its own audits.
                EntityList<InvQtyAudit> aDateInvQtyAudit = new EntityList<InvQtyAudit>();
                aDateInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStartDate, mEndDate));

                // Several stores' stock rows for the same item meet on one row, so stores with 5
                // and 7 on hand give CurrentOH 12.
                foreach (InvStoreQuantity aStoreQty in mInvStoreQty)
                {
                    progressCount = progressCount + 1;

                    DateTime aStoreQtyGroupingStart = System.DateTime.Now;
                    // Matches by item number only, because rows in this path are not split by
                    // store.
                    Predicate<cBestSellerMetricData> aStoreQtyPredicate = pData =>
                        pData.ItemNum == (long)aStoreQty.ItemNum;
                    decimal aCurrentOH = 0;
                    decimal aBeginOH = 0;

                    aResult = mReportData.Find(aStoreQtyPredicate);
                    aTotalStoreFilterTime += System.DateTime.Now.Subtract(aStoreQtyGroupingStart);

                    DateTime aStoreQtyProcessStart = System.DateTime.Now;
                    if (aResult != null)
                    {
                        mReportData.Remove(aResult);

                        aCurrentOH = aResult.CurrentOH;
                        aBeginOH = aResult.BeginOH;
                        try
                        {
                            aCurrentOH = (aCurrentOH + (decimal)aStoreQty.LocationOHQty);
                        }
                        catch
                        {
                        }
                        aTotalStoreAuditTime += System.DateTime.Now.Subtract(aStoreQtyProcessStart);

                        // The stock row's id is copied into a local that the audit predicate
                        // captures and compares with each audit's InvQtyId.
                        long? aId = aStoreQty.Id;

                        // An audit counts only if it belongs to this stock row and its ModifyDate
                        // falls inside the report range, ends included.
                        Predicate<InvQtyAudit> aInvQtyAuditPredicate = pAudit =>
                        {
                            if(aId != pAudit.InvQtyId)
                            {
                                return false;
                            }

                            DateTime aModifyDate = pAudit.ModifyDate.Value;
                            if (aModifyDate >= mStartDate && aModifyDate <= mEndDate)
                            {
                                return true;
                            }
                            return false;
                        };
                        DateTime aGCSTD = System.DateTime.Now;
                        var aInvQtyAuditList = aDateInvQtyAudit.FindAll(aInvQtyAuditPredicate);
                        aTotalStoreSecondFilterTime += System.DateTime.Now.Subtract(aGCSTD);
                        DateTime aStoreQtySecondFilter = System.DateTime.Now;
                        if (aInvQtyAuditList.Count > 0)
                        {
                            // Only the earliest in-range audit by ModifyDate is used; its QtyOld
                            // is added to the opening stock already on the row.
                            List<InvQtyAudit> aInvQtyAudits1 = aInvQtyAuditList.OrderBy(x => x.ModifyDate).ToList();
                            decimal testing2 = Convert.ToDecimal(aInvQtyAudits1[0].QtyOld);
                            aBeginOH = aBeginOH + testing2;
                        }
                        else
                        {
                            // No audit in range means the current location quantity stands in for
                            // the opening stock and is added to BeginOH.
                            aBeginOH = aBeginOH + cConvert.ToDecimal((decimal?)aStoreQty.LocationOHQty);
                        }
                        aResult.BeginOH = aBeginOH;
                        aResult.CurrentOH = aCurrentOH;
                        mReportData.Add(aResult);

                        aTotalStoreFinalProcessTime += System.DateTime.Now.Subtract(aStoreQtySecondFilter);
                    }
                    // Counted for every stock row, including those that matched no row.
                    aTotalStoreProcessTime += System.DateTime.Now.Subtract(aStoreQtyProcessStart);
                }

            }
            #endregion

            #region "Process Grouping"
            // Top count from company settings; Take returns every row when there are fewer, and
            // none when the count is zero or less.
            int aTopCountItems = CompanySettings.Default.mFilterTopCountItems;
            List<cBestSellerMetricData> aTempReportingData = null;
            if (isGroupByStore)
            {
                aTempReportingData = new List<cBestSellerMetricData>();
                // Stores are handled in the order of the filter's group list, so the output lists
                // each store's top rows in that order.
                foreach (var store in storeList)
                {
                    DateTime aGroupingBigStart = System.DateTime.Now;
                    Predicate<cBestSellerMetricData> aBigPredicate = null;
                    // Selects the store's rows by comparing the receipt line's store name with the
                    // group's display name.
                    aBigPredicate = pData =>
                    pData.Store == store;
                    List<cBestSellerMetricData> aTempReportingBigData = mReportData.FindAll(aBigPredicate);
                    aTotalGroupFilterTime += System.DateTime.Now.Subtract(aGroupingBigStart);

                    DateTime aGroupingBigProcess = System.DateTime.Now;
                    if(aTempReportingBigData.Count > 0)
                    {
                        List<cBestSellerMetricData> aSmallResultData = null;
                        // SortBy "unit" sorts by units, "turn" by Turn, and any other value by
                        // sales amount, always largest first.
                        if (Settings.FilterSettings.Default.SortBy == "unit")
                        {
                            aSmallResultData = aTempReportingBigData.OrderByDescending(x => x.Unit).ToList();
                        }
                        else if (Settings.FilterSettings.Default.SortBy == "turn")
                        {
                            aSmallResultData = aTempReportingBigData.OrderByDescending(x => x.Turn).ToList();
                        }
                        else
                        {
                            aSmallResultData = aTempReportingBigData.OrderByDescending(x => x.ExtPrice).ToList();
                        }

                        // Trims each store separately, so with a top count of 10 and three stores
                        // up to 30 rows remain.
                        if (aSmallResultData.Count > aTopCountItems)
                        {
                            List<cBestSellerMetricData> aTempSmallReportData = aSmallResultData.Take(aTopCountItems).ToList();
                            aTempReportingData.AddRange(aTempSmallReportData);
                        }
                        else
                        {
                            aTempReportingData.AddRange(aSmallResultData);
                        }
                    }
                    aTotalGroupProcessTime += System.DateTime.Now.Subtract(aGroupingBigProcess);
                }
                mReportData = null;
                // Rows whose store name matched no selected group's display name are dropped at
                // this point.
                mReportData = aTempReportingData;
            }
            else
            {
                aTempReportingData = null;
                // One sort and one trim over all rows, with the same SortBy rule as the per-store
                // path.
                if (Settings.FilterSettings.Default.SortBy == "unit")
                {
                    aTempReportingData = mReportData.OrderByDescending(x => x.Unit).ToList();
                    mReportData = null;
                    mReportData = aTempReportingData.Take(aTopCountItems).ToList();
                }
                else if (Settings.FilterSettings.Default.SortBy == "turn")
                {
                    aTempReportingData = mReportData.OrderByDescending(x => x.Turn).ToList();
                    mReportData = null;
                    mReportData = aTempReportingData.Take(aTopCountItems).ToList();
                }
                else
                {
                    aTempReportingData = mReportData.OrderByDescending(x => x.ExtPrice).ToList();
                    mReportData = null;
                    mReportData = aTempReportingData.Take(aTopCountItems).ToList();
                }
            }
            aTempReportingData = null;
            #endregion

            // Trace lines report the time totals from each stage for tuning; they do not change
            // the result.
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total ReceiptDetail Filter Time: " + cConvert.ToTimeDuration(aTotalDetailFilterTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total ReceiptDetail Process Time: " + cConvert.ToTimeDuration(aTotalDetailProcessTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total InvStoreQuantity Filter Time: " + cConvert.ToTimeDuration(aTotalStoreFilterTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total InvStoreQuantity Process Time: " + cConvert.ToTimeDuration(aTotalStoreProcessTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total InvStoreQuantity get InvQtyAudit Time: " + cConvert.ToTimeDuration(aTotalStoreAuditTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total InvStoreQuantity Second Filter Time: " + cConvert.ToTimeDuration(aTotalStoreSecondFilterTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total InvStoreQuantity final process Time: " + cConvert.ToTimeDuration(aTotalStoreFinalProcessTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total Grouping Filter Time: " + cConvert.ToTimeDuration(aTotalGroupFilterTime));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total Grouping Process Time: " + cConvert.ToTimeDuration(aTotalGroupProcessTime));
        }
        /// <summary>
        /// GC.GetTotalMemory(false) returns the bytes the heap holds now without waiting for a
        /// collection; above 50,000,000 bytes a full collection is forced, and any exception it
        /// raises is ignored.
        /// </summary>
        private void CheckSystemMemory()
        {
            long aWorkingSet = GC.GetTotalMemory(false);
            if (aWorkingSet > 50000000)
            {
                try
                {
                    GC.Collect();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Static, so it reports whichever run last set the counters; reading it does not change
        /// them.
        /// </summary>
        public static string GetProgressString
        {
            get
            {
                string ans = "";
                try
                {
                    if (progressCount == -1) ans = "Loading Data";
                    else
                    {
                        // Integer division drops the fraction, so 150 of 600 shows 25%; a total of
                        // zero throws, the catch leaves ans empty and an empty string is returned.
                        long x = (100 * progressCount) / progressCountTotal;
                        ans = "Progress: " + x.ToString() + "%";
                    }

                }
                catch
                {
                }
                return ans;
            }
        }
        /// <summary>
        /// Same percentage as GetProgressString as a number, with 0 while loading or when the total
        /// is zero.
        /// </summary>
        public static int GetProgressUnit
        {
            get
            {
                int ans = 0;
                try
                {
                    if (progressCount == -1) ans = 0;
                    else
                    {
                        // Example: 333 of 1000 gives 33, since the division is done in whole
                        // numbers.
                        long x = (100 * progressCount) / progressCountTotal;
                        ans = cConvert.ToInt((decimal)x);
                    }

                }
                catch
                {
                }
                return ans;
            }
        }
        #endregion
    }
}
