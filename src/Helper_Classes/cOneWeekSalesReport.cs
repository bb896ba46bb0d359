/*
 * Builds a one-week sales and stock report for the stores, departments and categories chosen in
 * the filter settings, and shows it in the report form. RunReport creates an instance whose
 * constructor fixes the week window. CreateReport then fills the shared working lists in order:
 * binding sources, filter ids, stock rows, receipt lines, then the group filter. ProcessDataAlt
 * folds those rows into cOneWeekSalesData rows keyed by department, category and store. Each row
 * gets its receipt totals and the newest in-week stock audit of each matching stock row.
 * ConfigureBindingSources must run before any Load method, because the Load methods fill the lists
 * it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using IdeaBlade.UI; 
using DevExpress.XtraPrinting;
using WindowsApplication2.Reports;
using Model;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace WindowsApplication2.Helper_Classes
{
    public class cOneWeekSalesReport
    {
        /// <summary>
        /// Supplied by the caller; every query and helper lookup in this class goes through it.
        /// </summary>
        private PersistenceManager mPersMgr = null;

        /// <summary>
        /// Output rows handed to the report form; if the list is empty after processing, a message
        /// box is shown instead of the report.
        /// </summary>
        private List<cOneWeekSalesData> mReportData = null;

        /// <summary>
        /// Receipt lines for the week, narrowed in place first by LoadReceiptDetail and then by
        /// FilterReceiptDetail.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail = null;
        /// <summary>
        /// Stock rows for the selected inventory groups, narrowed to the selected departments when
        /// any of them match.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty = null;

        /// <summary>
        /// deptList and storeList hold the setting objects themselves; deptIds holds only the
        /// department codes that the predicates test.
        /// </summary>
        ArrayList deptList = null;
        ArrayList storeList = null;
        ArrayList deptIds = null;

        /// <summary>
        /// catgIds stays null unless LoadCategory runs, which CreateReport does only when grouping
        /// by category; FilterReceiptDetail checks for null before reading its count.
        /// </summary>
        ArrayList catgList = null;
        ArrayList catgIds = null;

        /// <summary>
        /// Both start at the current time and are replaced in the constructor.
        /// </summary>
        private DateTime mStartDate = DateTime.Now;
        private DateTime mEndDate = DateTime.Now;

        public cOneWeekSalesReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            mStartDate = CompanySettings.Default.mDateFilter1start;
            // The end is one millisecond before start plus seven days, so the inclusive Between
            // and the >= / <= checks cover exactly seven days: a start of Monday 00:00 gives an
            // end of the next Sunday 23:59:59.999.
            mEndDate = mStartDate.AddDays(7).AddMilliseconds(-1);
        }

        /// <summary>
        /// Each call builds a fresh instance, so no list carries over from a previous run.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cOneWeekSalesReport lBuildReport = new cOneWeekSalesReport(pPersMgr);
            lBuildReport.CreateReport();
        }

        private void ConfigureBindingSources()
        {
            // Creates the lists that the Load and Process methods fill; deptIds must exist before
            // LoadDepartment adds to it, while catgIds is left to LoadCategory.
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReportData = new List<cOneWeekSalesData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();

            deptIds = new ArrayList();
        }

        private void LoadDepartment()
        {
            deptList = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;

            // Each item of the setting list is cast to Departments by the foreach, so an item of
            // another type throws InvalidCastException here.
            foreach (Departments lDept in deptList)
            {
                deptIds.Add(lDept.DepartmentCode);
            }
        }

        private void LoadCategory()
        {
            // Created on first use; each call appends the codes again, so repeated calls leave
            // duplicates, which Contains tolerates.
            if (catgIds == null)
                catgIds = new ArrayList();

            catgList = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;

            foreach (Categories lCatg in catgList)
            {
                catgIds.Add(lCatg.CategoryCode);
            }
        }

        private void LoadInvStore()
        {
            storeList = WindowsApplication2.Settings.FilterSettings.Default.InvGroupList;
        }

        private void LoadInvStoreQty()
        {
            // Loads stock rows for the selected inventory groups, then keeps only those whose item
            // belongs to a selected department.
            mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
            Predicate<InvStoreQuantity> deptPredicate = pData => deptIds.Contains(pData.Inventory.DepartmentCode);
            List<InvStoreQuantity> arrInvQty = mInvStoreQty.FindAll(deptPredicate);

            // When no row matches, which includes the case where deptIds is empty, the unfiltered
            // list is kept.
            if (arrInvQty.Count > 0) 
                mInvStoreQty.ReplaceRange(arrInvQty);
        }

        /// <summary>
        /// Reads the settings on every call, so LoadInvStoreQty and LoadReceiptDetail both see the
        /// current inventory group selection.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            
            ArrayList arrId = new ArrayList();

            foreach (InvGroup lInvGroup in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                arrId.Add(lInvGroup.InvGroupId);
            }

            return arrId;
        }

        private void LoadReceiptDetail()
        {
            // Restricts receipt lines to the current user's company, the selected inventory groups
            // and sale dates inside the week window.
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
            query.AddClause("SaleDate", EntityQueryOp.Between, new Object[] { mStartDate, mEndDate });

            // QueryStrategy.CacheOnly searches only entities already held in the persistence
            // manager's cache.
            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(query, QueryStrategy.CacheOnly));

            // Keeps lines whose receipt header is of the Sales or FinalizeSales type.
            Predicate<ReceiptDetail> deptPredicate = pData => ((pData.ReceiptHeader.ReceiptType == (long)ReceiptHeader.ReceiptTypeEnum.Sales)) || (pData.ReceiptHeader.ReceiptType == (long)ReceiptHeader.ReceiptTypeEnum.FinalizeSales);

            // Times only the receipt type filter and writes the duration to the trace output.
            DateTime lStart = DateTime.Now;
            List<ReceiptDetail> arrDetail = mReceiptDetail.FindAll(deptPredicate);
            TraceFns.WriteLineIf(true, "One Week Retail Report, Filter ReceiptDetail Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lStart)));
            // If no line is of either type, the list is left as queried rather than emptied.
            if (arrDetail.Count > 0) 
            { 
                mReceiptDetail.ReplaceRange(arrDetail); 
            }
             
        }

        private void FilterReceiptDetail()
        {
            // Matches by category code when grouping by category, otherwise by department code;
            // the setting is read again for every line.
            Predicate<ReceiptDetail> deptPredicate = pData => ((WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category") ? catgIds.Contains(pData.Inventory.CategoryCode) : deptIds.Contains(pData.Inventory.DepartmentCode));

            List<ReceiptDetail> arrDetail = null;

            arrDetail = mReceiptDetail.FindAll(deptPredicate);

            // Unlike LoadReceiptDetail, no match empties the list, so unselected groups are not
            // reported; only with no department or category to filter by does the list stay whole.
            if (arrDetail.Count > 0 || deptIds.Count > 0 || (catgIds != null && catgIds.Count > 0))
            {
                mReceiptDetail.ReplaceRange(arrDetail);                
            }
        }

        private void CreateReport()
        {
 

            // Must run first, because the Load methods add to and replace into the lists it
            // creates.
            ConfigureBindingSources();

            //Load Filter Values
            LoadDepartment();
            // catgIds is filled only in category mode, which is also the only mode in which
            // FilterReceiptDetail reads it.
            if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category")
                LoadCategory();

            LoadInvStore();
            // The stock filter reads deptIds, so LoadDepartment must come before this call.
            LoadInvStoreQty();

            //Load ReceiptDetail based on Filter Values
            LoadReceiptDetail();

            //Filter ReceiptDetail by Department or Category
            FilterReceiptDetail();

            DateTime lStart = DateTime.Now;
            // Output rows are built by ProcessDataAlt, keyed by department, category and store
            // together, whatever GroupBy is set to.
            ProcessDataAlt();
            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lStart)));
            if (mReportData.Count > 0)
            {
                xOneWeekSalesReport.ShowForm(mReportData, mStartDate, mEndDate);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Data for Report.");
            }
        }

        /// <summary>
        /// Category variant of CreateReport. It skips LoadDepartment, so deptIds stays empty and
        /// LoadInvStoreQty keeps every stock row of the selected groups. Rows are then built per
        /// category and store by ProcessDataCatg.
        /// </summary>
        private void CreateReportCatg()
        {
            ConfigureBindingSources();

            //Load Filter Values
            LoadCategory();
            LoadInvStore();
            LoadInvStoreQty();

            //Load ReceiptDetail based on Filter Values
            LoadReceiptDetail();

            //Filter ReceiptDetail by Department or Category
            FilterReceiptDetail();

            ProcessDataCatg();

            if (mReportData.Count > 0)
            {
                xOneWeekSalesReport.ShowForm(mReportData, mStartDate, mEndDate);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Data for Report.");
            }
        }

        /// <summary>
        /// Builds the department-by-store grid with one zeroed row per store and department pair,
        /// so pairs without sales still appear: 3 stores and 4 departments give 12 rows.
        /// </summary>
        private void ProcessData()
        {
            foreach (InvGroup lStore in storeList)
            {
                foreach (Departments lDept in deptList)
                {
                    cOneWeekSalesData lData = new cOneWeekSalesData();
                    lData.DeptCode = lDept.DepartmentCode;
                    lData.Department = lDept.Description;
                    lData.StoreId = lStore.InvGroupId;
                    lData.Store = lStore.DisplayName;
                    lData.Quantity = 0;
                    lData.Amount = 0;
                    lData.InvQty = 0;
                    lData.InvAmount = 0;
                    lData.InvCost = 0;

                    mReportData.Add(lData);
                }

            }

            // Each receipt line adds its quantity and extended price to the row for its item's
            // department and store; a line with no matching row is dropped.
            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                Predicate<cOneWeekSalesData> dataPredicate = pData => (pData.DeptCode == lDetail.Inventory.DepartmentCode) && (pData.StoreId == lDetail.InvGroupId);
                decimal qty = 0;
                decimal amt = 0;

                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    // Removing and re-adding the same object only moves the updated row to the end
                    // of the list.
                    mReportData.Remove(lData);

                    qty = lData.Quantity;
                    amt = lData.Amount;

                    // If Quantity is null, .Value throws and neither total changes; if only
                    // ExtPrice is null, the quantity is still added.
                    try
                    {
                        qty = qty + lDetail.Quantity.Value;
                        amt = amt + lDetail.ExtPrice.Value;
                    }
                    catch { }

                    // The running quantity is rounded to a whole number; Convert.ToInt64 rounds
                    // half to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    lData.Quantity = Convert.ToInt64(qty);
                    lData.Amount = amt;

                    mReportData.Add(lData);
                }
            }

            // Stock values come from each stock row's audits, not from its current quantity.
            foreach (InvStoreQuantity lInvQty in mInvStoreQty)
            {
                Predicate<cOneWeekSalesData> dataPredicate = pData => (pData.DeptCode.Equals(lInvQty.Inventory.DepartmentCode)) && (pData.StoreId.Equals(lInvQty.InvGroupId));

                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    List<InvQtyAudit> arrAudit = lInvQty.InvQtyAudits.ToList();
                    Predicate<InvQtyAudit> dateFilterPred = delegate(InvQtyAudit pAudit)
                    {

                        DateTime lModDate = pAudit.ModifyDate.Value;
                        return ((lModDate >= mStartDate) && (lModDate <= mEndDate));
                    };
                    var arrAuditByDate = arrAudit.FindAll(dateFilterPred);

                    decimal qty = 0;
                    decimal amt = 0;
                    decimal cost = 0;

                    if (arrAuditByDate.Count > 0)
                    {
                        mReportData.Remove(lData);

                        // Sorting newest first puts the last in-week audit at index 0, and only
                        // its QtyNew counts. For example, audits of 10 on Tuesday and 7 on Friday
                        // at price 2.00 add 7 to InvQty and 14.00 to InvAmount.
                        arrAuditByDate = arrAuditByDate.OrderByDescending(x => x.ModifyDate).ToList();

                        // Several stock rows with the same department and store add into one
                        // report row.
                        qty = lData.InvQty;
                        amt = lData.InvAmount;
                        cost = lData.InvCost;

                        try
                        {
                            qty = qty + arrAuditByDate[0].QtyNew;
                            amt = amt + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Price));
                            cost = cost + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Cost));
                        }
                        catch { }

                        lData.InvQty = qty;
                        lData.InvAmount = amt;
                        lData.InvCost = cost;

                        mReportData.Add(lData);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same three passes as ProcessData, but the grid is category by store, and each
        /// row also carries its category's department code and name.
        /// </summary>
        private void ProcessDataCatg()
        {
            foreach (InvGroup lStore in storeList)
            {
                foreach (Categories lCatg in catgList)
                {
                    cOneWeekSalesData lData = new cOneWeekSalesData();
                    lData.CatgCode = lCatg.CategoryCode;
                    lData.Category = lCatg.Description;
                    lData.DeptCode = cConvert.ToInt64(lCatg.DepartmentCode);
                    lData.Department = lCatg.DepartmentName;
                    lData.StoreId = lStore.InvGroupId;
                    lData.Store = lStore.DisplayName;
                    lData.Quantity = 0;
                    lData.Amount = 0;
                    lData.InvQty = 0;
                    lData.InvAmount = 0;
                    lData.InvCost = 0;

                    mReportData.Add(lData);
                }

            }

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                // Find returns the first row with this category code and store.
                Predicate<cOneWeekSalesData> dataPredicate = pData => (pData.CatgCode == lDetail.Inventory.CategoryCode) && (pData.StoreId == lDetail.InvGroupId);
                decimal qty = 0;
                decimal amt = 0;

                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    mReportData.Remove(lData);

                    qty = lData.Quantity;
                    amt = lData.Amount;

                    try
                    {
                        qty = qty + lDetail.Quantity.Value;
                        amt = amt + lDetail.ExtPrice.Value;
                    }
                    catch { }

                    lData.Quantity = Convert.ToInt64(qty);
                    lData.Amount = amt;

                    mReportData.Add(lData);
                }
            }

            foreach (InvStoreQuantity lInvQty in mInvStoreQty)
            {
                Predicate<cOneWeekSalesData> dataPredicate = pData => (pData.CatgCode.Equals(lInvQty.Inventory.CategoryCode)) && (pData.StoreId.Equals(lInvQty.InvGroupId));

                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    // Uses the audits reached through the stock row itself, filtered to the week
                    // as in ProcessData.
                    List<InvQtyAudit> arrAudit = lInvQty.InvQtyAudits.ToList();
                    Predicate<InvQtyAudit> dateFilterPred = delegate(InvQtyAudit pAudit)
                    {

                        DateTime lModDate = pAudit.ModifyDate.Value;
                        return ((lModDate >= mStartDate) && (lModDate <= mEndDate));
                    };
                    var arrAuditByDate = arrAudit.FindAll(dateFilterPred);

                    decimal qty = 0;
                    decimal amt = 0;
                    decimal cost = 0;

                    if (arrAuditByDate.Count > 0)
                    {
                        mReportData.Remove(lData);

                        arrAuditByDate = arrAuditByDate.OrderByDescending(x => x.ModifyDate).ToList();

                        qty = lData.InvQty;
                        amt = lData.InvAmount;
                        cost = lData.InvCost;

                        try
                        {
                            qty = qty + arrAuditByDate[0].QtyNew;
                            amt = amt + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Price));
                            cost = cost + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Cost));
                        }
                        catch { }

                        lData.InvQty = qty;
                        lData.InvAmount = amt;
                        lData.InvCost = cost;

                        mReportData.Add(lData);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the empty list made by ConfigureBindingSources and creates a row only for
        /// each department, category and store triple that has receipt lines, so groups without
        /// sales are not listed.
        /// </summary>
        private void ProcessDataAlt()
        {
            foreach (ReceiptDetail lReceiptDetail in mReceiptDetail)
            {
                long? deptCode = lReceiptDetail.Inventory.DepartmentCode;
                string catgCode = lReceiptDetail.Inventory.CategoryCode;
                long? invGroupId = lReceiptDetail.InvGroupId;

                // The lifted comparison with a null deptCode or invGroupId is false, so such a
                // line never matches an existing row.
                Predicate<cOneWeekSalesData> dataPredicate =
                    pData => (pData.DeptCode == deptCode &&
                              pData.CatgCode == catgCode &&
                              pData.StoreId == invGroupId);
                decimal qty = 0;
                decimal amt = 0;

                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    mReportData.Remove(lData);

                    qty = lData.Quantity;
                    amt = lData.Amount;

                    try
                    {
                        qty = qty + lReceiptDetail.Quantity.Value;
                        amt = amt + lReceiptDetail.ExtPrice.Value;
                    }
                    catch { }

                    lData.Quantity = Convert.ToInt64(qty);
                    lData.Amount = amt;

                    mReportData.Add(lData);
                } else {
                    // If building the new row throws, that receipt line is skipped.
                    try
                    {
                        cOneWeekSalesData lNewData = new cOneWeekSalesData();
                        lNewData.CatgCode = lReceiptDetail.CategoryCode;
                        lNewData.Category = lReceiptDetail.CategoryName;
                        lNewData.DeptCode = cConvert.ToInt64(deptCode);
                        lNewData.Department = lReceiptDetail.Inventory.DeptName;
                        lNewData.StoreId = cConvert.ToInt64(invGroupId);
                        lNewData.Store = lReceiptDetail.StoreName;
                        lNewData.Quantity = cConvert.ToDecimal(lReceiptDetail.Quantity);
                        lNewData.Amount = cConvert.ToDecimal(lReceiptDetail.ExtPrice);
                        lNewData.InvQty = 0;
                        lNewData.InvAmount = 0;
                        // InvCost starts at zero; a matching stock audit later adds its own cost
                        // to this value.
                        decimal invCost = 0;
                        lNewData.InvCost = invCost;

                        mReportData.Add(lNewData);
                    }
                    catch { }

                }

            }

            // All audits for the week are loaded once here and then searched for each stock row,
            // rather than walking each stock row's own audit collection.
            EntityList<InvQtyAudit> mInvQtyAudit = new EntityList<InvQtyAudit>();
            mInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStartDate, mEndDate));


            // Stock is matched on the same triple, so stock for a triple with no sales in the week
            // adds nothing to the report.
            foreach (InvStoreQuantity lInvStoreQuantity in mInvStoreQty)
            {
                long? deptCode = lInvStoreQuantity.Inventory.DepartmentCode;
                string catgCode = lInvStoreQuantity.Inventory.CategoryCode;
                long? invGroupId = lInvStoreQuantity.InvGroupId;

                Predicate<cOneWeekSalesData> dataPredicate =
                    pData => (pData.DeptCode == deptCode &&
                              pData.CatgCode == catgCode &&
                              pData.StoreId == invGroupId);
                cOneWeekSalesData lData = mReportData.Find(dataPredicate);

                if (lData != null)
                {
                    long? invQtyId = lInvStoreQuantity.Id;
                    // Keeps audits that belong to this stock row and whose ModifyDate falls inside
                    // the week.
                    Predicate<InvQtyAudit> dateFilterPred = delegate(InvQtyAudit pAudit)
                    {
                        if ((Int64?)invQtyId == (Int64?)pAudit.InvQtyId)
                        {
                            DateTime lModDate = pAudit.ModifyDate.Value;
                            return ((lModDate >= mStartDate) && (lModDate <= mEndDate));
                        }
                        else
                            return false;
                    };
                    var arrAuditByDate = mInvQtyAudit.FindAll(dateFilterPred);

                    decimal qty = 0;
                    decimal amt = 0;
                    decimal cost = 0;

                    if (arrAuditByDate.Count > 0)
                    {
                        mReportData.Remove(lData);

                        // As in ProcessData, only the newest in-week audit's QtyNew is added,
                        // priced at the item's Price and Cost.
                        arrAuditByDate = arrAuditByDate.OrderByDescending(x => x.ModifyDate).ToList();

                        qty = lData.InvQty;
                        amt = lData.InvAmount;
                        cost = lData.InvCost;

                        try
                        {
                            qty = qty + arrAuditByDate[0].QtyNew;
                            amt = amt + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Price));
                            cost = cost + (arrAuditByDate[0].QtyNew * cConvert.ToDecimal(arrAuditByDate[0].InvStoreQuantity.Inventory.Cost));
                        }
                        catch { }

                        lData.InvQty = qty;
                        lData.InvAmount = amt;
                        lData.InvCost = cost;

                        mReportData.Add(lData);
                    }
                }

            }
        }


        
    }
}
