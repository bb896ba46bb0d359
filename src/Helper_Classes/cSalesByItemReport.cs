/*
 * Builds sales-by-item reports from receipt details. For each selected inventory group it gathers
 * receipt details in the configured date range from the persistence manager's cache, keeps receipt
 * types 0 and 1, and optionally narrows them by the department, category or vendor lists in the
 * filter settings. It then folds them into one row per store and item, plus optional group rows.
 * Each static Run method creates a fresh instance and calls one Build method: the plain ones print
 * or show a "No Data" message, while the Async ones first copy entities into a new
 * PersistenceManager and hand the results back through the static mReportData list. Static
 * progress counters, set to -1 while loading and stepped once per receipt detail while
 * aggregating, feed GetProgressString and GetProgressUnit, and they and mReportData are shared by
 * every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors;


namespace WindowsApplication2.Helper_Classes {
	/// <summary>
	/// Every Run method creates a new instance, so the instance lists start out null or empty for
	/// each report, while the static fields carry over from run to run.
	/// </summary>
	public class cSalesByItemReport {
		#region Internal Data
		/// <summary>
		/// All receipt and audit lookups below use QueryStrategy.CacheOnly against this manager, so
		/// it must already hold the entities. The Async builds replace it with a private manager
		/// that they fill by importing from the caller's.
		/// </summary>
		private PersistenceManager mPersMgr;

        /// <summary>
        /// Filtered receipt details for the current run. Each Build creates it empty just before
        /// RetrieveReceiptDetails, and its Count decides whether there is any data.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// One row per distinct StoreName plus ItemNum pair. It is created lazily by the Cycle
        /// methods.
        /// </summary>
        private List<cSalesByItem> mSalesByItem;
        /// <summary>
        /// One row per group key: the inventory's department code, the detail's category code, or
        /// the inventory's vendor name. It stays empty when grouping is None or Subcategory.
        /// </summary>
        private List<cSalesByItem> mGroupData;
        /// <summary>
        /// Set only by the Async builds and used only for their header, detail and tender imports.
        /// RetrieveReceiptDetails reads the date settings directly.
        /// </summary>
        private DateTime mStartTime;
        private DateTime mEndTime;

        /// <summary>
        /// Holds, in this order, the item rows, the group rows, the cReportGroupBy value and the
        /// receipt detail count. Being static, it keeps the result of the most recent Async build.
        /// </summary>
        private static ArrayList mReportData;

        /// <summary>
        /// Label shown in front of the percentage. Set when aggregation starts.
        /// </summary>
        private static string progressUnit;
        /// <summary>
        /// -1 means the loading phase, which the progress getters show as "Loading Data" or 0.
        /// Otherwise it counts the receipt details processed so far.
        /// </summary>
        private static long progressCount = 0;
        /// <summary>
        /// Number of receipt details to process, used as the denominator for the percentage.
        /// </summary>
        private static long progressCountTotal = 0;
		#endregion

		#region Constructors
        /// <summary>
        /// Only stores the manager and loads nothing. A Build method does all the work.
        /// </summary>
        public cSalesByItemReport(PersistenceManager pPersMgr) {
			mPersMgr = pPersMgr;
		}
		#endregion



		#region Public Static Methods
        /// <summary>
        /// Interactive path: the filter form must be confirmed before anything is loaded.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport( pPersMgr );
            report.BuildReport();
        }

        /// <summary>
        /// Runs with the filter settings as they stand, with no form, and prints item and group
        /// rows.
        /// </summary>
        public static void RunReportAlt(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport(pPersMgr);
            report.BuildReportAlt();
        }

        /// <summary>
        /// Prints the best sellers by quantity, trimmed to the configured top count.
        /// </summary>
        public static void RunReportTopSellers(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport(pPersMgr);
            report.BuildReportTopSellers();
        }

        /// <summary>
        /// Runs the build synchronously and then returns the static list it filled, so the caller
        /// unpacks items 0 to 3 by position.
        /// </summary>
        public static ArrayList RunReportTopSellersAsync(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport(pPersMgr);
            report.BuildReportTopSellersAsync(pPersMgr);

            return mReportData;
        }

        /// <summary>
        /// Like the plain item report, but the rows also carry begin and on-hand quantities for
        /// comparison.
        /// </summary>
        public static void RunReportCompareOnHand(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport( pPersMgr );
            report.BuildReportCompareOnHand();
        }

        /// <summary>
        /// Returns the same four-item mReportData layout as RunReportTopSellersAsync, with rows
        /// that include on-hand data.
        /// </summary>
        public static ArrayList RunReportCompareOnHandAsync(PersistenceManager pPersMgr) {
            cSalesByItemReport report = new cSalesByItemReport(pPersMgr);
            report.BuildReportCompareOnHandAsync(pPersMgr);

            return mReportData;
        }
		#endregion


		#region Public Properties
        /// <summary>
        /// Integer percent, e.g. 25 of 200 processed gives 2500 / 200 = 12, so "Processing Receipts
        /// Progress: 12%". With a total of 0 the division throws, the catch swallows it, and an
        /// empty string is returned.
        /// </summary>
        public static string GetProgressString {
            get {
                string tString = "";
                try {
                    if( progressCount == -1 ) {
                        tString = "Loading Data";
                    } else {
                        // The multiply comes first so that integer division does not truncate the
                        // ratio to 0 before scaling.
                        long tLong = (100 * progressCount) / progressCountTotal;
                        tString = progressUnit + " Progress: " + tLong.ToString() + "%";
                    }
                } catch( Exception ) { }
                return tString;
            }
        }

        /// <summary>
        /// Same percentage as GetProgressString but as an int. It is 0 while loading, and also when
        /// the division throws.
        /// </summary>
        public static int GetProgressUnit {
            get {
                int tInt = 0;
                try {
                    if( progressCount == -1 ) {
                        tInt = 0;
                    } else {
                        // Uses the same formula as the string getter, so both properties report
                        // the same figure at any moment.
                        long tLong = (100 * progressCount) / progressCountTotal;
                        tInt = cConvert.ToInt(tLong);
                    }
                } catch( Exception ) { }
                return tInt;
            }
        }
		#endregion



		#region Private Methods

        #region WantList Methods
        /// <summary>
        /// This path prints mReceiptDetail directly and never calls a Cycle method, so no item or
        /// group rows are built. The report is skipped entirely if the filter form returns false.
        /// </summary>
        private void BuildReport() {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            if( xFilterForm12a.ShowForm(mPersMgr ) ) {
                // The GroupBy text is compared exactly, case included. Any other value leaves the
                // grouping at None.
                cReportGroupBy tGroupBy = cReportGroupBy.None;
                if( FilterSettings.Default.GroupBy == "Department" )
                    tGroupBy = cReportGroupBy.Department;
                if( FilterSettings.Default.GroupBy == "Category" )
                    tGroupBy = cReportGroupBy.Category;
                if( FilterSettings.Default.GroupBy == "Vendor" )
                    tGroupBy = cReportGroupBy.Vendor;

                RetrieveReceiptDetails();
                if( mReceiptDetail.Count > 0 )
                    xrSalesByItem.PrintReport( mReceiptDetail, tGroupBy );
                else
                    XtraMessageBox.Show("No Data for Report");
            }
        }

        /// <summary>
        /// Unlike BuildReport, this runs without a form and aggregates with CycleReceiptDetails
        /// before printing.
        /// </summary>
        private void BuildReportAlt() {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            cReportGroupBy tGroupBy = cReportGroupBy.None;
            if( FilterSettings.Default.GroupBy == "Department" )
                tGroupBy = cReportGroupBy.Department;
            if( FilterSettings.Default.GroupBy == "Category" )
                tGroupBy = cReportGroupBy.Category;
            if( FilterSettings.Default.GroupBy == "Vendor" )
                tGroupBy = cReportGroupBy.Vendor;

            RetrieveReceiptDetails();
            CycleReceiptDetails(tGroupBy);
            // The check runs after aggregation. An empty detail list also leaves the row lists
            // empty.
            if( mReceiptDetail.Count > 0 )
                xrSalesByItem2.PrintReport(mSalesByItem, mGroupData, "Sales By Item", tGroupBy);
            else
                XtraMessageBox.Show("No Data for Report");
        }

        /// <summary>
        /// Aggregates like BuildReportAlt, then orders and trims the item rows. The group rows are
        /// neither sorted nor trimmed.
        /// </summary>
        private void BuildReportTopSellers() {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            cReportGroupBy tGroupBy = cReportGroupBy.None;
            if( FilterSettings.Default.GroupBy == "Department" )
                tGroupBy = cReportGroupBy.Department;
            if( FilterSettings.Default.GroupBy == "Category" )
                tGroupBy = cReportGroupBy.Category;
            if( FilterSettings.Default.GroupBy == "Vendor" )
                tGroupBy = cReportGroupBy.Vendor;

            RetrieveReceiptDetails();
            CycleReceiptDetails(tGroupBy);

            cSalesItemCompQuantity tComp = new cSalesItemCompQuantity();
            // The comparer's order is reversed so that its largest values come first, which is
            // what lets the top-N copy below take rows 0 to N-1.
            mSalesByItem.Sort( tComp );
            mSalesByItem.Reverse();

            // A top count of 0 or less keeps every row. For example, a top count of 10 with 25
            // rows keeps the first 10, and the title becomes "Top 10 Sellers". With fewer rows
            // than the count nothing is cut, and the title uses the actual row count.
            if( CompanySettings.Default.mFilterTopCountItems > 0 ) {
                if( mSalesByItem.Count > CompanySettings.Default.mFilterTopCountItems ) {
                    List<cSalesByItem> tData = new List<cSalesByItem>();
                    for( int i = 0; i < CompanySettings.Default.mFilterTopCountItems; i++ ) {
                        tData.Add( mSalesByItem[i] );
                    }
                    mSalesByItem.Clear();
                    mSalesByItem.AddRange( tData );
                }
            }

            if( mReceiptDetail.Count > 0 )
                xrSalesByItem2.PrintReportTopSellers(mSalesByItem, mGroupData, "Top " + mSalesByItem.Count.ToString() + " Sellers", tGroupBy);
            else
                XtraMessageBox.Show("No Data for Report");
        }

        /// <summary>
        /// Same result as BuildReportTopSellers, but with no printing and no message box. The
        /// results go into mReportData for the caller to render.
        /// </summary>
        private void BuildReportTopSellersAsync(PersistenceManager pPersMgr) {
            // A private manager is created and the caller's pPersMgr is used only as the import
            // source. The later CacheOnly queries therefore see exactly what is imported here.
            mPersMgr = new PersistenceManager(false);
            // Switches the progress getters to "Loading Data" until CycleReceiptDetails resets the
            // counter.
            progressCount = -1;
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            // These imports must come before RetrieveReceiptDetails, because its queries and the
            // navigation through headers, locations and inventory read only the cache. OkIfExists
            // keeps entities already present instead of failing.
            mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OkIfExists);
            // Only headers, details and tenders within the date filter are copied, so receipts
            // outside it cannot be found later.
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);

            mReceiptDetail = new EntityList<ReceiptDetail>();
            cReportGroupBy tGroupBy = cReportGroupBy.None;
            if (FilterSettings.Default.GroupBy == "Department")
                tGroupBy = cReportGroupBy.Department;
            if (FilterSettings.Default.GroupBy == "Category")
                tGroupBy = cReportGroupBy.Category;
            if (FilterSettings.Default.GroupBy == "Vendor")
                tGroupBy = cReportGroupBy.Vendor;

            RetrieveReceiptDetails();
            CycleReceiptDetails(tGroupBy);

            cSalesItemCompQuantity tComp = new cSalesItemCompQuantity();
            mSalesByItem.Sort(tComp);
            mSalesByItem.Reverse();

            if (CompanySettings.Default.mFilterTopCountItems > 0) {
                if (mSalesByItem.Count > CompanySettings.Default.mFilterTopCountItems) {
                    List<cSalesByItem> tData = new List<cSalesByItem>();
                    for (int i = 0; i < CompanySettings.Default.mFilterTopCountItems; i++) {
                        tData.Add(mSalesByItem[i]);
                    }
                    mSalesByItem.Clear();
                    mSalesByItem.AddRange(tData);
                }
            }

            // A new list replaces any earlier result. Item 3, the detail count, lets the caller
            // show its own no-data message when it is 0.
            mReportData = new ArrayList();
            mReportData.Add(mSalesByItem);
            mReportData.Add(mGroupData);
            mReportData.Add(tGroupBy);
            mReportData.Add(mReceiptDetail.Count);
        }

        /// <summary>
        /// Uses CycleReceiptDetails2, so new rows also get InvStoreQuantity-based begin and on-hand
        /// quantities.
        /// </summary>
        private void BuildReportCompareOnHand() {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            cReportGroupBy tGroupBy = cReportGroupBy.None;
            if( FilterSettings.Default.GroupBy == "Department" )
                tGroupBy = cReportGroupBy.Department;
            if( FilterSettings.Default.GroupBy == "Category" )
                tGroupBy = cReportGroupBy.Category;
            if( FilterSettings.Default.GroupBy == "Vendor" )
                tGroupBy = cReportGroupBy.Vendor;

            RetrieveReceiptDetails();
            CycleReceiptDetails2( tGroupBy );
            if( mReceiptDetail.Count > 0 )
                xrSaleOnHand.PrintReport( mSalesByItem, mGroupData, "Sales By Item", tGroupBy );
            else
                XtraMessageBox.Show("No Data for Report");
        }

        /// <summary>
        /// Same import-then-aggregate pattern as BuildReportTopSellersAsync, plus the quantity
        /// audits that SetBeginQty reads.
        /// </summary>
        private void BuildReportCompareOnHandAsync(PersistenceManager pPersMgr) {
            mPersMgr = new PersistenceManager(false);
            progressCount = -1;
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OkIfExists);
            // All InvQtyAudit rows for the company are imported, not just those in the range,
            // because SetBeginQty falls back to audits before the start and after the end.
            RdbQuery tAuditQuery = new RdbQuery(typeof(InvQtyAudit));
            tAuditQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<InvQtyAudit>(tAuditQuery), MergeStrategy.OkIfExists);

            mReceiptDetail = new EntityList<ReceiptDetail>();
            cReportGroupBy tGroupBy = cReportGroupBy.None;
            if (FilterSettings.Default.GroupBy == "Department")
                tGroupBy = cReportGroupBy.Department;
            if (FilterSettings.Default.GroupBy == "Category")
                tGroupBy = cReportGroupBy.Category;
            if (FilterSettings.Default.GroupBy == "Vendor")
                tGroupBy = cReportGroupBy.Vendor;

            RetrieveReceiptDetails();
            CycleReceiptDetails2(tGroupBy);

            mReportData = new ArrayList();
            mReportData.Add(mSalesByItem);
            mReportData.Add(mGroupData);
            mReportData.Add(tGroupBy);
            mReportData.Add(mReceiptDetail.Count);
        }

        /// <summary>
        /// Runs one cache query per selected inventory group. Each query matches details of this
        /// company whose header passes the receipt type clause, belongs to a company location in
        /// that group, and has a receipt date between the filter start and end. An empty group list
        /// yields no details.
        /// </summary>
        private void RetrieveReceiptDetails() {
            EntityList<ReceiptDetail> tNewList = new EntityList<ReceiptDetail>();

            ArrayList tIG = FilterSettings.Default.InvGroupList;
            foreach( InvGroup vIG in tIG ) {
                RdbQuery dQuery = new RdbQuery(typeof(ReceiptDetail));
                dQuery.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                RdbSubquery dQuery1 = dQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
                dQuery1.AddClause(cPersistenceHelper.ReceiptTypeClause);
                RdbSubquery dQuery1b = dQuery1.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
                dQuery1b.AddClause("InvGroupId", EntityQueryOp.EQ, vIG.InvGroupId);
                dQuery1.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);

                // CacheOnly means nothing is fetched from the database here. Only details already
                // held by mPersMgr can match.
                tNewList.AddRange(mPersMgr.GetEntities<ReceiptDetail>(dQuery, QueryStrategy.CacheOnly));
            }

            // A second, in-memory filter that keeps only headers with ReceiptType 0 or 1.
            List<ReceiptDetail> tDetail = tNewList.FindAll(
              delegate(ReceiptDetail pDetail) {
                  if (pDetail.ReceiptHeader.ReceiptType == 0 || pDetail.ReceiptHeader.ReceiptType == 1)
                      return true;
                  else
                      return false;
              }
              );

            #region Filter Departments

            // With Department, Category or Vendor grouping, the details are narrowed to the names
            // chosen in the matching settings list. Any other value keeps all type 0 and 1
            // details. When a filter matches nothing, mReceiptDetail is not replaced and stays the
            // empty list the Build just created, so the report shows no data.
            string tText = FilterSettings.Default.GroupBy;

            if (tText == "Department") {
                ArrayList aList = FilterSettings.Default.DepartmentList;
                ArrayList aDeptNames = new ArrayList();
                // Departments are matched by their Description text against the inventory's
                // DeptName, not by code.
                foreach (Departments vDept in aList) {
                    aDeptNames.Add(vDept.Description);
                }
                Predicate<ReceiptDetail> pRetail = delegate(ReceiptDetail pDetail) {
                    try {
                        // Any exception while reading the linked inventory's name excludes that
                        // detail instead of aborting the whole filter.
                        return aDeptNames.Contains(pDetail.Inventory.DeptName);
                    } catch {
                        return false;
                    }
                };
                List<ReceiptDetail> pDetailFilter = tDetail.FindAll(pRetail);
                if (pDetailFilter.Count > 0)
                    mReceiptDetail.ReplaceRange(pDetailFilter);
            }
            #endregion

            #region Filter Category
            else if (tText == "Category") {
                ArrayList aList = FilterSettings.Default.CategoryList;
                ArrayList aDeptNames = new ArrayList();
                // Category Description is matched against the inventory's CategoryName text.
                foreach (Categories vDept in aList) {
                    aDeptNames.Add(vDept.Description);
                }
                Predicate<ReceiptDetail> pRetail = delegate(ReceiptDetail pDetail) {
                    try {
                        return aDeptNames.Contains(pDetail.Inventory.CategoryName);
                    } catch {
                        return false;
                    }
                };
                List<ReceiptDetail> pDetailFilter = tDetail.FindAll(pRetail);
                if (pDetailFilter.Count > 0)
                    mReceiptDetail.ReplaceRange(pDetailFilter);
            }
            #endregion

            #region Filter Vendor
            else if( tText == "Vendor" ) {
                ArrayList aList = FilterSettings.Default.VendorList;
                ArrayList aDeptNames = new ArrayList();
                // Vendor Company is matched against the inventory's VendorName text.
                foreach( Vendor vDept in aList ) {
                    aDeptNames.Add( vDept.Company );
                }
                Predicate<ReceiptDetail> pRetail = delegate( ReceiptDetail pDetail ) {
                    try {
                        return aDeptNames.Contains( pDetail.Inventory.VendorName );
                    } catch {
                        return false;
                    }
                };
                List<ReceiptDetail> pDetailFilter = tDetail.FindAll( pRetail );
                if( pDetailFilter.Count > 0 )
                    mReceiptDetail.ReplaceRange( pDetailFilter );
            }
            #endregion

            else
                mReceiptDetail.ReplaceRange(tDetail);
        }

        /// <summary>
        /// Each detail either updates the existing row for its store and item or starts a new one,
        /// then does the same for its group row. For example, item A at Store1 twice and item A at
        /// Store2 once gives two item rows: Store1 is created by the first detail and updated by
        /// the second. Each lookup scans the whole list, so the cost grows with details times rows.
        /// </summary>
        private void CycleReceiptDetails(cReportGroupBy pGroupBy) {
            progressUnit = "Processing Receipts";
            // Resetting from -1 to 0 ends the "Loading Data" display. The total must be set before
            // the loop, or the percentage would divide by a stale or zero value.
            progressCount = 0;
            progressCountTotal = mReceiptDetail.Count;

            if( mSalesByItem == null )
                mSalesByItem = new List<cSalesByItem>();
            if( mGroupData == null )
                mGroupData = new List<cSalesByItem>();
            decimal tTotalGross = 0;

            foreach( ReceiptDetail vDetail in mReceiptDetail ) {
                progressCount += 1;

                Predicate<cSalesByItem> match =
                delegate(cSalesByItem pItem) {
                    if( pItem.StoreName == vDetail.StoreName ) {
                        return pItem.ItemNum.Equals(vDetail.ItemNum);
                    } else
                        return false;
                };
                // Rows are added only when no match exists, so at most one row matches. Taking
                // element 0 is therefore enough.
                List<cSalesByItem> tFilter = mSalesByItem.FindAll(match);
                cSalesByItem tItem = null;
                if( tFilter.Count > 0 ) {
                    tItem = tFilter[0];
                    tItem.Update(vDetail);
                    tTotalGross += cConvert.ToDecimal( vDetail.Quantity );
                } else {
                    tItem = new cSalesByItem( vDetail);
                    mSalesByItem.Add( tItem );
                    tTotalGross += cConvert.ToDecimal(vDetail.Quantity);
                }

                // The group row is a separate cSalesByItem object from the item row, built from
                // the first detail of its group and updated by later ones.
                switch( pGroupBy ) {
                    #region cReportGroupBy.None
                    case cReportGroupBy.None:
                        break;
                    #endregion

                    #region cReportGroupBy.Department
                    case cReportGroupBy.Department:
                        match =
                        delegate(cSalesByItem pItem) {
                            // The department key comes from the detail's Inventory, while the
                            // category case below uses the detail's own CategoryCode.
                            return pItem.DepartmentCode.Equals(vDetail.Inventory.DepartmentCode);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            tItem = tFilter[0];
                            tItem.Update(vDetail);
                        } else {
                            tItem = new cSalesByItem(vDetail);
                            mGroupData.Add(tItem);
                        }

                        break;
                    #endregion

                    #region cReportGroupBy.Category
                    case cReportGroupBy.Category:
                        match =
                        delegate(cSalesByItem pItem) {
                            return pItem.CategoryCode.Equals(vDetail.CategoryCode);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            tItem = tFilter[0];
                            tItem.Update(vDetail);
                        } else {
                            tItem = new cSalesByItem(vDetail);
                            mGroupData.Add(tItem);
                        }
                        break;
                    #endregion

                    #region cReportGroupBy.SubCategory
                    // Subcategory, like None, builds no group rows.
                    case cReportGroupBy.Subcategory:
                        break;
                    #endregion

                    #region cReportGroupBy.Vendor
                    case cReportGroupBy.Vendor:
                        match =
                        delegate(cSalesByItem pItem) {
                            return pItem.VendorName.Equals(vDetail.Inventory.VendorName);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            tItem = tFilter[0];
                            tItem.Update(vDetail);
                        } else {
                            tItem = new cSalesByItem(vDetail);
                            mGroupData.Add(tItem);
                        }
                        break;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Same store-and-item and group aggregation as CycleReceiptDetails, but it also looks up
        /// the item's InvStoreQuantity for the detail's inventory group and uses the first one
        /// found. A new row built with that record gets its days, begin quantity and on-hand from
        /// SetBeginQty.
        /// </summary>
        private void CycleReceiptDetails2(cReportGroupBy pGroupBy) {
            progressUnit = "Processing Receipts";
            progressCount = 0;
            progressCountTotal = mReceiptDetail.Count;

            if( mSalesByItem == null )
                mSalesByItem = new List<cSalesByItem>();
            if( mGroupData == null )
                mGroupData = new List<cSalesByItem>();
            decimal tTotalGross = 0;

            foreach( ReceiptDetail vDetail in mReceiptDetail ) {
                progressCount += 1;

                EntityList<InvStoreQuantity> tInvStoreQ = new EntityList<InvStoreQuantity>();
                // This lookup runs for every detail, including those whose item row already
                // exists.
                tInvStoreQ.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, vDetail.ItemNum, vDetail.InvGroupId));

                Predicate<cSalesByItem> match =
                delegate(cSalesByItem pItem) {
                    if( pItem.StoreName == vDetail.StoreName ) {
                        return pItem.ItemNum.Equals(vDetail.ItemNum);
                    } else
                        return false;
                };
                List<cSalesByItem> tFilter = mSalesByItem.FindAll(match);
                cSalesByItem tItem = null;
                // Existing item rows are updated from the detail alone. Only group rows pass the
                // quantity record to Update.
                if( tFilter.Count > 0 ) {
                    tItem = tFilter[0];
                    tItem.Update(vDetail);
                    tTotalGross += cConvert.ToDecimal(vDetail.Quantity);
                } else {
                    // Without a quantity record the row is built from the detail only, and
                    // SetBeginQty is not called.
                    if( tInvStoreQ.Count > 0 ) {
                        tItem = new cSalesByItem(vDetail, tInvStoreQ[0]);
                        SetBeginQty( tItem, tInvStoreQ[0] );
                        mSalesByItem.Add(tItem);
                        tTotalGross += cConvert.ToDecimal(vDetail.Quantity);
                    } else {
                        tItem = new cSalesByItem(vDetail);
                        mSalesByItem.Add(tItem);
                        tTotalGross += cConvert.ToDecimal(vDetail.Quantity);
                    }
                }

                switch (pGroupBy) {
                    #region cReportGroupBy.None
                    case cReportGroupBy.None:
                        break;
                    #endregion

                    #region cReportGroupBy.Department
                    case cReportGroupBy.Department:
                        match =
                        delegate(cSalesByItem pItem) {
                            return pItem.DepartmentCode.Equals(vDetail.Inventory.DepartmentCode);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = tFilter[0];
                                tItem.Update(vDetail, tInvStoreQ[0]);
                            } else {
                                tItem = tFilter[0];
                                tItem.Update(vDetail);
                            }
                        } else {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = new cSalesByItem( vDetail, tInvStoreQ[0] );
                                SetBeginQty( tItem, tInvStoreQ[0] );
                                mGroupData.Add(tItem);
                            } else {
                                tItem = new cSalesByItem(vDetail);
                                mGroupData.Add(tItem);
                            }
                        }
                        break;
                    #endregion

                    #region cReportGroupBy.Category
                    case cReportGroupBy.Category:
                        match =
                        delegate(cSalesByItem pItem) {
                            return pItem.CategoryCode.Equals(vDetail.CategoryCode);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = tFilter[0];
                                tItem.Update(vDetail, tInvStoreQ[0]);
                            } else {
                                tItem = tFilter[0];
                                tItem.Update(vDetail);
                            }
                        } else {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = new cSalesByItem( vDetail, tInvStoreQ[0] );
                                SetBeginQty( tItem, tInvStoreQ[0] );
                                mGroupData.Add(tItem);
                            } else {
                                tItem = new cSalesByItem(vDetail);
                                mGroupData.Add(tItem);
                            }
                        }
                        break;
                    #endregion

                    #region cReportGroupBy.SubCategory
                    case cReportGroupBy.Subcategory:
                        break;
                    #endregion

                    #region cReportGroupBy.Vendor
                    case cReportGroupBy.Vendor:
                        match =
                        delegate(cSalesByItem pItem) {
                            return pItem.VendorName.Equals(vDetail.Inventory.VendorName);
                        };
                        tFilter = mGroupData.FindAll(match);
                        if( tFilter.Count > 0 ) {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = tFilter[0];
                                tItem.Update(vDetail, tInvStoreQ[0]);
                            } else {
                                tItem = tFilter[0];
                                tItem.Update(vDetail);
                            }
                        } else {
                            if( tInvStoreQ.Count > 0 ) {
                                tItem = new cSalesByItem( vDetail, tInvStoreQ[0] );
                                SetBeginQty( tItem, tInvStoreQ[0] );
                                mGroupData.Add(tItem);
                            } else {
                                tItem = new cSalesByItem(vDetail);
                                mGroupData.Add(tItem);
                            }
                        }
                        break;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Picks begin and on-hand quantities from quantity audits, in this order: audits inside
        /// the date range; then the last audit before the start; then the first audit after the
        /// end; and finally the record's LocationOHQty, which sets only BeginQty and leaves OnHand
        /// as the constructor set it.
        /// </summary>
        private void SetBeginQty(cSalesByItem pItem, InvStoreQuantity pAudit) {
            // Adding 1 ms makes an end of 23:59:59.999 count as a whole day. For example, a start
            // at midnight and an end at 23:59:59.999 six days later spans exactly 7 days.
            TimeSpan tSpan = CompanySettings.Default.mDateFilter1end.AddMilliseconds(1).Subtract(CompanySettings.Default.mDateFilter1start);
            pItem.Days = tSpan.Days;

            EntityList<InvQtyAudit> tAudit = new EntityList<InvQtyAudit>();
            tAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(mPersMgr, pAudit.Id, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));
            // Very close if qty is same
            if( tAudit.Count > 0 ) {
                // ApplySort reorders the list in place, so index 0 is the earliest audit here and
                // the latest after the next sort. BeginQty is the quantity before the first change
                // in the range, and OnHand is the quantity after the last.
                tAudit.ApplySort("TimeStamp", ListSortDirection.Ascending);
                pItem.BeginQty = cConvert.ToDecimal(tAudit[0].QtyOld);
                tAudit.ApplySort("TimeStamp", ListSortDirection.Descending);
                pItem.OnHand = cConvert.ToDecimal(tAudit[0].QtyNew);
            } else {
                // The fallback reads only cached audits. The Async compare path imports all
                // company audits so that these queries can find them.
                RdbQuery dQuery = new RdbQuery(typeof(InvQtyAudit));
                dQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                dQuery.AddClause("InvQtyId", EntityQueryOp.EQ, pAudit.Id);
                dQuery.AddClause("TimeStamp", EntityQueryOp.LT, CompanySettings.Default.mDateFilter1start);
                tAudit.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(dQuery, QueryStrategy.CacheOnly));
                // Couldn't get it from first option - Last option is to get last record before sales and use the qty
                if( tAudit.Count > 0 ) {
                    // With no change inside the range, the latest earlier value is taken to have
                    // held throughout, so begin and on-hand are equal.
                    tAudit.ApplySort("TimeStamp", ListSortDirection.Descending);
                    pItem.BeginQty = cConvert.ToDecimal(tAudit[0].QtyNew);
                    pItem.OnHand = cConvert.ToDecimal(tAudit[0].QtyNew);
                } else {
                    // With no earlier audit either, the quantity before the first later change is
                    // taken as the value that held during the range.
                    RdbQuery dQuery2 = new RdbQuery(typeof(InvQtyAudit));
                    dQuery2.AddClause(cPersistenceHelper.CompanyCodeClause);
                    dQuery2.AddClause("InvQtyId", EntityQueryOp.EQ, pAudit.Id);
                    dQuery2.AddClause("TimeStamp", EntityQueryOp.GT, CompanySettings.Default.mDateFilter1end);
                    tAudit.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(dQuery2, QueryStrategy.CacheOnly));
                    if( tAudit.Count > 0 ) {
                        tAudit.ApplySort("TimeStamp", ListSortDirection.Ascending);
                        pItem.BeginQty = cConvert.ToDecimal( tAudit[0].QtyOld );
                        pItem.OnHand = cConvert.ToDecimal( tAudit[0].QtyOld );
                    } else {
                        // With no audits at all, only BeginQty is set, from the stored location
                        // quantity.
                        pItem.BeginQty = cConvert.ToDecimal( pAudit.LocationOHQty );
                    }
                }
            }

        }
        #endregion
        #endregion
    }
}
