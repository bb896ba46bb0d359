/*
 * Builds retail report rows: a weekly department sales row, a year-to-date inventory report
 * grouped by department, and a vendor inventory report grouped by vendor. cRetailSalesByWeek and
 * the two data classes hold figures set by their callers and work out profit, margin and
 * percentage figures on read, returning 0 when a division fails. Each report class is used through
 * its static RunReport, which creates a fresh instance and calls CreateReport. CreateReport loads
 * filter lists and entities into private lists, folds them into one row per department or vendor
 * in ProcessData, then hands the rows to a report printer or shows a message. The load steps must
 * run before ProcessData, because ProcessData reads only the lists they fill.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    #region cRetailSalesByWeek

    /// <summary>
    /// One row of weekly department figures, holding each amount as a plain pair and an "Lst" pair.
    /// All numeric fields start at zero, so the derived figures of an untouched row come out as 0.
    /// </summary>
    public class cRetailSalesByWeek
    {
        string deptName = string.Empty;
        decimal costAmt = 0;        
        decimal costAmtLst = 0;
        decimal beginOH = 0;
        decimal beginOHLst = 0;
        decimal totalQtySold = 0;
        decimal totalQtySoldLst = 0;
        decimal qtyEOW = 0;
        decimal qtyEOWLst = 0;
        decimal retailSales = 0;
        decimal retailOH = 0;
        decimal receiveCost = 0;
        decimal costOH = 0;
        decimal retailSalesLst = 0;        
        decimal retailOHLst = 0;
        decimal receiveCostLst = 0;
        decimal costOHLst = 0;
        int week;
        Int64 deptCode;
                

        public int WeekNo
        {
            get { return week; }
            set { week = value; }
        }

        public Int64 DepartmentCode
        {
            get { return deptCode; }
            set { deptCode = value; }
        }

        public string DepartmentName
        {
            // Only the getter upper-cases the name; the stored value keeps the case it was set
            // with.
            get { return deptName.ToUpper(); }
            set { deptName = value; }
        }

        public decimal RetailSales 
        { 
            get { return retailSales; }
            set { retailSales = value; }
        }

        public decimal RetailSalesLst
        {
            get { return retailSalesLst; }
            set { retailSalesLst = value; }
        }

        /// <summary>
        /// Worked example: retailSales 150 and costAmt 90 give 60. The try only catches a decimal
        /// overflow at the extremes of the type; the result is then 0.
        /// </summary>
        public decimal Profit 
        { 
            get 
            {
                decimal profit = 0;
                try
                {
                    profit = retailSales - costAmt;
                }
                catch { }                
                return profit; 
            } 
        }

        public decimal ProfitLst
        {
            get
            {
                decimal profit = 0;
                try
                {
                    profit = retailSalesLst - costAmtLst;
                }
                catch { }
                return profit;
            }
        }

        public decimal CostAmt
        {
            get { return costAmt; }
            set { costAmt = value; }
        }

        

        public decimal CostAmtLst
        {
            get { return costAmtLst; }
            set { costAmtLst = value; }
        }

        /// <summary>
        /// Percentage margin on retailSales, rounded to two places with decimal.Round's default
        /// banker's rounding. Example: sales 150 and cost 90 give 60 / 150 = 0.4, then 40.00. When
        /// retailSales is 0 the division throws DivideByZeroException, which is caught, so the
        /// result is 0.
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal margin = 0;
                try
                {
                    decimal profit = retailSales - costAmt;
                    margin = profit / retailSales;
                    margin = margin * 100;
                    margin = decimal.Round(margin,2);
                }
                catch { }
                return margin;
            }
        }

        /// <summary>
        /// Same calculation as Margin, applied to the Lst pair; a zero retailSalesLst also gives 0.
        /// </summary>
        public decimal MarginLst
        {
            get
            {
                decimal margin = 0;
                try
                {
                    decimal profit = retailSalesLst - costAmtLst;
                    margin = profit / retailSalesLst;
                    margin = margin * 100;
                    margin = decimal.Round(margin, 2);
                }
                catch { }
                return margin;
            }
        }

        public decimal RetailOH
        {
            get { return retailOH; }
            set { retailOH = value; }
        }

        public decimal RetailOHLst
        {
            get { return retailOHLst; }
            set { retailOHLst = value; }
        }

        public decimal CostOH 
        {
            get { return costOH; }
            set { costOH = value; }
        }

        public decimal CostOHLst
        {
            get { return costOHLst; }
            set { costOHLst = value; }
        }

        /// <summary>
        /// The value is stored unrounded and rounded only on read, so 12.345 is returned as 12.34
        /// under banker's rounding.
        /// </summary>
        public decimal ReceiveCost
        {
            get { return decimal.Round(receiveCost, 2); }
            set { receiveCost = value; }
        }

        public decimal ReceiveCostLst
        {
            get { return decimal.Round(receiveCostLst, 2); }
            set { receiveCostLst = value; }
        }

        /// <summary>
        /// Ratio of quantity sold to beginning on-hand, rounded to two places. Example: 30 sold
        /// against 120 on hand gives 0.25. A zero beginOH throws on division, is caught, and gives
        /// 0.
        /// </summary>
        public decimal StockSales
        {
            get
            {
                decimal stockSales = 0;
                try
                {
                    stockSales = totalQtySold / beginOH;
                    stockSales = decimal.Round(stockSales, 2);
                }
                catch { }
                return stockSales;
            }
        }

        /// <summary>
        /// Same ratio for the Lst pair; a zero beginOHLst gives 0.
        /// </summary>
        public decimal StockSalesLst
        {
            get
            {
                decimal stockSales = 0;
                try
                {
                    stockSales = totalQtySoldLst / beginOHLst;
                    stockSales = decimal.Round(stockSales, 2);
                }
                catch { }
                return stockSales;
            }
        }

        public decimal BeginOH
        {
            get { return beginOH; }
            set { beginOH = value; }
        }

        public decimal BeginOHLst
        {
            get { return beginOHLst; }
            set { beginOHLst = value; }
        }

        public decimal TotalQtySold
        {
            get { return totalQtySold; }
            set { totalQtySold = value; }
        }

        public decimal TotalQtySoldLst
        {
            get { return totalQtySoldLst; }
            set { totalQtySoldLst = value; }
        }

        public decimal QtyEOW
        {
            get { return qtyEOW; }
            set { qtyEOW = value; }
        }

        public decimal QtyEOWLst
        {
            get { return qtyEOWLst; }
            set { qtyEOWLst = value; }
        }



    }

    
    #endregion cRetailSalesByWeek    

    #region cRetailYTDInventoryReport

    /// <summary>
    /// Single-use builder for the year-to-date inventory report. Its lists are filled by the load
    /// methods and read by ProcessData, so a new instance is needed for each run, as RunReport
    /// does.
    /// </summary>
    public class cRetailYTDInventoryReport
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// One row per department. ProcessData removes each row and adds it back every time it
        /// updates it, so the set of rows stays the same but their order changes.
        /// </summary>
        private List<cRetailYTDInventoryData> mReportData;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private ArrayList departmentList;
        /// <summary>
        /// Department codes taken from the filter settings; they drive both the inventory subquery
        /// and the receipt department filter.
        /// </summary>
        private List<Int64> aDeptCodes;
        private string durationString = "";
        private DateTime dateStart1;
        private DateTime dateStart2;
        private DateTime dateEnd1;
        private DateTime dateEnd2;

        /// <summary>
        /// Sets up both date ranges and empty containers. Nothing is loaded from the persistence
        /// manager until CreateReport runs.
        /// </summary>
        public cRetailYTDInventoryReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            dateStart1 = CompanySettings.Default.mDateFilter1start;
            dateEnd1 = CompanySettings.Default.mDateFilter1end;
            // dateStart1..dateEnd1 is the first query range, from the filter start to the filter
            // end. dateStart2..dateEnd2 is the second range, from 1 January to 31 December of the
            // year before dateStart1's year. Both are passed to GetReceiptDetail_StoreDate in that
            // order.
            dateStart2 = DateTime.Parse((dateStart1.Year - 1) + "-01-01");
            dateEnd2 = DateTime.Parse((dateStart1.Year - 1) + "-12-31");
            ConfigureBindingSource();
            durationString = "";
        }

        public static void RunReport(PersistenceManager pPersMgr)
        {
            cRetailYTDInventoryReport report = new cRetailYTDInventoryReport(pPersMgr);
            report.CreateReport();
        }

        /// <summary>
        /// Order matters: LoadDepartments must come first because the two load steps and
        /// ProcessData all read aDeptCodes or departmentList. ProcessData adds a row for every
        /// department whether or not it has data, so the no-data message appears only when the
        /// department filter list is empty.
        /// </summary>
        private void CreateReport()
        {
            LoadDepartments();
            LoadReceiptDetail();
            LoadInventoryQuantity();
            ProcessData();
            if (mReportData.Count > 0)
            {
                WindowsApplication2.Reports.xrRetailYTDInventory.PrintReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No Data for Report.");
            }
        }

        /// <summary>
        /// Creates the empty containers. This must run before the load methods, which call
        /// ReplaceRange on these lists or Add on aDeptCodes.
        /// </summary>
        private void ConfigureBindingSource()
        {
            mReportData = new List<cRetailYTDInventoryData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            aDeptCodes = new List<Int64>();
        }

        /// <summary>
        /// Builds a new list of group ids from the filter settings on each call. A run calls it
        /// three times: twice in LoadReceiptDetail and once in LoadInventoryQuantity.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList aInvGroupIds = new ArrayList();
            foreach (InvGroup group in Settings.FilterSettings.Default.InvGroupList)
            {
                aInvGroupIds.Add(group.InvGroupId);
            }
            return aInvGroupIds;
        }

        /// <summary>
        /// Keeps a reference to the filter's department list and appends its codes to aDeptCodes. A
        /// second call on the same instance would append the codes again as duplicates.
        /// </summary>
        private void LoadDepartments()
        {
            departmentList = Settings.FilterSettings.Default.DepartmentList;
            Int64 departmentCode;
            foreach (Departments department in departmentList)
            {
                departmentCode = department.DepartmentCode;
                aDeptCodes.Add(departmentCode);
            }
        }

        private void LoadInventoryQuantity()
        {
            // retrieve Inventory with Inventory IDs. (this will be joined on OHQty)
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            // The subquery goes through the Inventory relation, so the department clause is tested
            // on the related Inventory row and not on InvStoreQuantity itself.
            RdbSubquery subQuery = query.AddSubquery(Model.EntityRelations.Inventory_InvStoreQuantity);
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            subQuery.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.In, aDeptCodes);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            // QueryStrategy.CacheOnly reads only the InvStoreQuantity entities already held in the
            // persistence manager's cache; rows that were never fetched into the cache are not
            // found.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Fetches receipt details for both date ranges into one list, keeps only receipt types 0
        /// and 1, narrows the result to the filter's departments, and sorts it by SaleDate.
        /// </summary>
        private void LoadReceiptDetail()
        {
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, LoadInvGroupIds(), dateStart1, dateEnd1));
            // dateEnd2 arrives as midnight on 31 December, so it is pushed to 23:59:59 to take in
            // that whole last day of last year. dateEnd1 is not pushed and stays as the filter
            // end.
            dateEnd2 = dateEnd2.AddHours(23).AddMinutes(59).AddSeconds(59);
            EntityList<ReceiptDetail> lstDetail = new EntityList<ReceiptDetail>();
            // The second range is fetched into its own list and then appended, so the details of
            // the first range come first before the sort.
            lstDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, LoadInvGroupIds(), dateStart2, dateEnd2));
            mReceiptDetail.AddRange(lstDetail);
            // The timing starts only after both fetches, so durationString measures the filtering
            // and sorting, not the data retrieval.
            DateTime dt1 = DateTime.Now;
            // Keeps only details whose ReceiptHeader.ReceiptType is 0 or 1; every other type is
            // dropped from the report.
            List<ReceiptDetail> lstDetailTemp = mReceiptDetail.FindAll(delegate(ReceiptDetail pDetail)
            {
                if (pDetail.ReceiptHeader.ReceiptType == 0 || pDetail.ReceiptHeader.ReceiptType == 1)
                {
                    return true;
                }
                return false;
            });
            // Any exception while reading the department, such as a null DepartmentCode making
            // .Value throw, excludes that detail instead of stopping the filter.
            List<ReceiptDetail> lstDetailTemp2 = lstDetailTemp.FindAll(delegate(ReceiptDetail pDetail)
            {
                try
                {
                    Int64 deptcode = pDetail.Inventory.DepartmentCode.Value;
                    return aDeptCodes.Contains(deptcode);
                }
                catch
                {
                    return false;
                }
            });
            // When no detail matches a filter department, the list keeps all type 0 and 1 details
            // from every department. ProcessData still ignores those, because it adds amounts only
            // to rows that exist for a department.
            if (lstDetailTemp2.Count > 0) mReceiptDetail.ReplaceRange(lstDetailTemp2);
            else mReceiptDetail.ReplaceRange(lstDetailTemp);
            // The sort is by property name. ProcessData only adds up totals, so the order does not
            // change its results.
            mReceiptDetail.ApplySort("SaleDate", ListSortDirection.Ascending, true);
            if (durationString != "") durationString += Environment.NewLine;
            durationString += "Filter ReceiptDetail Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dt1));
        }

        /// <summary>
        /// Works in three passes. The first creates a zeroed row for each department. The second
        /// adds on-hand units and retail value from mInvStoreQty. The third sorts receipt amounts
        /// into year and month totals. Each lookup is a linear Find that takes the first row with a
        /// matching code, so a department listed twice keeps its second row at zero.
        /// </summary>
        private void ProcessData()
        {
            foreach (Departments dept in departmentList)
            {
                cRetailYTDInventoryData data = new cRetailYTDInventoryData();
                data.DeptCode = dept.DepartmentCode;
                data.DeptName = dept.Description;
                data.UnitOH = 0;
                data.CurrentRetailVal = 0;
                data.ThisYearVal = 0;
                data.LastYearVal = 0;
                data.ThisMonthVal = 0;
                data.LastMonthVal = 0;
                data.TotalLastYearSales = 0;
                mReportData.Add(data);
            }

            foreach (InvStoreQuantity invQty in mInvStoreQty)
            {
                Predicate<cRetailYTDInventoryData> invQty_predicate = delegate(cRetailYTDInventoryData pData)
                {
                    // DepartmentCode is nullable. A null code never equals a row's DeptCode, so
                    // inventory with no department adds to no row.
                    Int64? deptCode = invQty.Inventory.DepartmentCode;

                    if (deptCode == pData.DeptCode) 
                    return true;

                    return false;
                };

                decimal currentUnitOH = 0;
                decimal currentRetailVal = 0;

                cRetailYTDInventoryData invData = mReportData.Find(invQty_predicate);
                if (invData != null)
                {
                    mReportData.Remove(invData);
                    currentUnitOH = invData.UnitOH;
                    currentRetailVal = invData.CurrentRetailVal;
                    // Units are added before the price is read. If LocationOHQty has a value but
                    // Price is null, the units count but the retail value does not. If
                    // LocationOHQty is null, neither changes.
                    try
                    {
                        currentUnitOH += (decimal)invQty.LocationOHQty.Value;
                        decimal currValue = (decimal)invQty.LocationOHQty.Value * invQty.Inventory.Price.Value;
                        currentRetailVal += currValue;
                    }
                    catch { }
                    invData.UnitOH = currentUnitOH;
                    invData.CurrentRetailVal = currentRetailVal;
                    mReportData.Add(invData);
                }
            }

            foreach (ReceiptDetail detail in mReceiptDetail)
            {
                Predicate<cRetailYTDInventoryData> detail_predicate = delegate(cRetailYTDInventoryData pData)
                {
                    Int64? deptCode = detail.Inventory.DepartmentCode;

                    if (deptCode == pData.DeptCode)
                        return true;

                    return false;
                };

                decimal thisYearTotal = 0;
                decimal lastYearTotal = 0;
                decimal thisMonthTotal = 0;
                decimal lastMonthTotal = 0;
                decimal totalLastYearTotal = 0;

                cRetailYTDInventoryData invData = mReportData.Find(detail_predicate);
                if (invData != null)
                {
                    mReportData.Remove(invData);
                    thisYearTotal = invData.ThisYearVal;
                    lastYearTotal = invData.LastYearVal;
                    thisMonthTotal = invData.ThisMonthVal;
                    lastMonthTotal = invData.LastMonthVal;
                    totalLastYearTotal = invData.TotalLastYearSales;
                    try
                    {

                        // Sorting uses DateTime.Today, not the filter dates. Take today to be in
                        // month M of year Y. A sale in year Y adds to ThisYearVal, and also to
                        // ThisMonthVal if it falls in month M, or to LastMonthVal if it falls in
                        // month M-1. A sale in any other year adds to TotalLastYearSales.
                        if (detail.SaleDate.Value.Year == DateTime.Today.Year)
                        {
                            thisYearTotal += detail.ExtPrice.Value;
                            Int32 currentMonth = detail.SaleDate.Value.Month;
                            if (currentMonth == DateTime.Today.Month)
                            {
                                thisMonthTotal += detail.ExtPrice.Value;
                            }
                            else if (currentMonth == DateTime.Today.Month - 1)
                            {
                                lastMonthTotal += detail.ExtPrice.Value;
                            }
                        }
                        else
                        {
                            totalLastYearTotal += detail.ExtPrice.Value;
                            if (DateTime.Today.Month == 1 && detail.SaleDate.Value.Month == 12 && detail.SaleDate.Value.Year == DateTime.Today.Year - 1)
                            {
                                lastMonthTotal += detail.ExtPrice.Value;
                            }
                            // This keeps the other year's figure to the same months as the current
                            // year. Example: with today in March, January to March sales from the
                            // earlier year count in LastYearVal, but April sales count only in
                            // TotalLastYearSales.
                            if (detail.SaleDate.Value.Month <= DateTime.Today.Month)
                            {
                                lastYearTotal += detail.ExtPrice.Value;
                            }
                        }
                    }
                    catch { }
                    invData.ThisYearVal = thisYearTotal;
                    invData.ThisMonthVal = thisMonthTotal;
                    invData.LastYearVal = lastYearTotal;
                    invData.LastMonthVal = lastMonthTotal;
                    invData.TotalLastYearSales = totalLastYearTotal;
                    mReportData.Add(invData);
                }
            }
        }




    }

    /// <summary>
    /// One department row of the year-to-date report. Some fields are filled by the second pass of
    /// ProcessData and others by the third; the differences and percentages are worked out on read.
    /// </summary>
    public class cRetailYTDInventoryData
    {
        private string deptName;
        private Int64 deptCode;
        private decimal unitOH;
        private decimal currentRetailVal;
        private decimal thisYearVal;
        private decimal totalLastYear = 0;
        private decimal lastYearVal = 0;
        private decimal thisMonthVal;
        private decimal lastMonthVal = 0;

        public string DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }

        public Int64 DeptCode
        {
            get { return deptCode; }
            set { deptCode = value; }
        }

        public decimal UnitOH
        {
            get { return unitOH; }
            set { unitOH = value; }
        }

        public decimal CurrentRetailVal
        {
            get { return currentRetailVal; }
            set { currentRetailVal = value; }
        }

        public decimal ThisYearVal
        {
            get { return thisYearVal; }
            set { thisYearVal = value; }
        }

        public decimal LastYearVal
        {
            get { return lastYearVal; }
            set { lastYearVal = value; }
        }

        /// <summary>
        /// The try can only catch a decimal overflow; otherwise this is a plain subtraction.
        /// </summary>
        public decimal YearDiff
        {
            get 
            {
                decimal amount = 0;
                try
                {
                    amount = thisYearVal - lastYearVal;
                }
                catch { }
                return amount; 
            }
        }

        /// <summary>
        /// Percentage change from LastYearVal, rounded to two places. Example: 120 against 100
        /// gives 0.2, then 20.00. A LastYearVal of 0 makes the division throw, and the result is 0.
        /// </summary>
        public decimal YearPerct
        {
            get 
            {
                decimal amount = 0;
                try
                {
                    amount = (thisYearVal - lastYearVal) / lastYearVal;
                    amount = amount * 100;
                    amount = decimal.Round(amount, 2);
                }
                catch { }
                return amount; 
            }
        }

        public decimal ThisMonthVal
        {
            get { return thisMonthVal; }
            set { thisMonthVal = value; }
        }

        public decimal LastMonthVal
        {
            get { return lastMonthVal; }
            set { lastMonthVal = value; }
        }

        public decimal MonthDiff
        {
            get 
            {
                decimal amount = 0;
                try
                {
                    amount = thisMonthVal - lastMonthVal;
                }
                catch { }
                return amount; 
            }
        }

        /// <summary>
        /// Same as YearPerct, applied to the month values. Example: 50 against 80 gives -0.375,
        /// which is -37.50 after scaling and rounding. A LastMonthVal of 0 gives 0.
        /// </summary>
        public decimal MonthPerct
        {
            get 
            {
                decimal amount = 0;
                try
                {
                    amount = (thisMonthVal - lastMonthVal) / lastMonthVal;
                    amount = amount * 100;
                    amount = decimal.Round(amount, 2);
                }
                catch { }
                return amount; 
            }
        }

        public decimal TotalLastYearSales
        {
            get { return totalLastYear; }
            set { totalLastYear = value; }
        }
    }

    #endregion

    #region cRetailVendorReport

    /// <summary>
    /// Single-use builder for the vendor inventory report. It produces one row per filter vendor,
    /// summing on-hand quantity, cost value and retail value, and computes grand totals that are
    /// passed to the printer with the rows.
    /// </summary>
    public class cRetailVendorReport
    {
        private PersistenceManager mPersMgr;
        private List<cRetailVendorData> mReportData;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<Vendor> mVendors;
        private ArrayList vendorList;
        /// <summary>
        /// The grand totals are added to only in ProcessData and start at zero, which is why each
        /// run needs a fresh instance.
        /// </summary>
        private long totalQty = 0;
        private decimal totalCost = 0;
        private decimal totalRetail = 0;

        public cRetailVendorReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();            
        }

        public static void RunReport(PersistenceManager pPersMgr)
        {
            cRetailVendorReport report = new cRetailVendorReport(pPersMgr);
            report.CreateReport();
        }

        /// <summary>
        /// Vendors must be loaded before ProcessData, which iterates vendorList. A row is created
        /// for every vendor, so the no-data message shows only when the vendor filter list is
        /// empty.
        /// </summary>
        private void CreateReport()
        {
            LoadVendors();
            LoadInvStoreQuantity();
            ProcessData();
            if (mReportData.Count > 0)
            {
                WindowsApplication2.Reports.xrRetailVendor.PrintReport(mReportData, totalQty, totalCost, totalRetail);
            }
            else
            {                                
                XtraMessageBox.Show("No data for report.");
            }
        }

        private void ConfigureBindingSource()
        {
            mReportData = new List<cRetailVendorData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mVendors = new EntityList<Vendor>();                       
        }

        private ArrayList LoadInvGroupIds()
        {
            ArrayList aInvGroupIds = new ArrayList();
            foreach (InvGroup group in Settings.FilterSettings.Default.InvGroupList)
            {
                aInvGroupIds.Add(group.InvGroupId);
            }
            return aInvGroupIds;
        }

        /// <summary>
        /// Keeps a reference to the filter's vendor list; the list itself is not copied.
        /// </summary>
        private void LoadVendors()
        {
            vendorList = Settings.FilterSettings.Default.VendorList;
        }

        private void LoadInvStoreQuantity()
        {
            mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
        }
                        
        /// <summary>
        /// The first pass creates a zeroed row per vendor. The second adds each store quantity to
        /// the first row whose code matches. The third sums the totals. Last, the rows are sorted
        /// by name.
        /// </summary>
        private void ProcessData()
        {
            foreach (Vendor vendor in vendorList)
            {
                cRetailVendorData data = new cRetailVendorData();
                data.VendorCode = vendor.VendorCode;
                data.VendorName = vendor.Company;
                data.Quantity = 0;
                data.CostAmount = 0;
                data.RetailAmount = 0;
                data.PerctToTotalQty = 0;
                data.PerctToCostAmt = 0;
                data.PerctToRetailAmt = 0;
                mReportData.Add(data);
            }

            foreach (InvStoreQuantity storeQty in mInvStoreQty)
            {
                Predicate<cRetailVendorData> storeQty_predicate = delegate(cRetailVendorData pData)
                {
                    // The match uses exact string equality, so vendor codes that differ only in
                    // case or spacing are treated as different vendors.
                    if (pData.VendorCode.Equals(storeQty.Inventory.VendorCode))
                    {
                        return true;    
                    }
                    return false;
                };

                cRetailVendorData reportData = mReportData.Find(storeQty_predicate);
                if (reportData != null)
                {
                    mReportData.Remove(reportData);
                    long qty = reportData.Quantity;
                    decimal amount = reportData.CostAmount;
                    decimal retailAmt = reportData.RetailAmount;
                    // The quantity is updated before cost and price are read. If reading either of
                    // those throws, the units are still counted but the amounts that follow are
                    // not.
                    try
                    {
                        qty = qty + (long)storeQty.LocationOHQty.Value;
                        amount += ((decimal)storeQty.LocationOHQty.Value * cConvert.ToDecimal(storeQty.Inventory.Cost));
                        retailAmt += ((decimal)storeQty.LocationOHQty.Value * cConvert.ToDecimal(storeQty.Inventory.Price));
                    }
                    catch {}
                    reportData.Quantity = qty;
                    reportData.CostAmount = amount;
                    reportData.RetailAmount = retailAmt;
                    mReportData.Add(reportData);
                }
                
            }

            // Totals are summed after every row is final, so they equal the sum of the printed
            // rows.
            foreach (cRetailVendorData data in mReportData)
            {
                totalQty += data.Quantity;
                totalCost += data.CostAmount;
                totalRetail += data.RetailAmount;
            }

            // The LINQ orderby is a stable sort by VendorName into a new list. The old list is
            // cleared and the field is pointed at the sorted copy that PrintReport receives.
            List<cRetailVendorData> tempDataList = (from x in mReportData orderby x.VendorName select x).ToList<cRetailVendorData>();
            mReportData.Clear();
            mReportData = tempDataList;
        }

        
    }

    /// <summary>
    /// One vendor row of the vendor report. Quantity and the two amounts are filled by ProcessData;
    /// Margin is worked out on read.
    /// </summary>
    public class cRetailVendorData
    {
        private string vendorCode;
        private string vendorName;
        private long quantity = 0;
        private decimal costAmt;
        private decimal retailAmt = 0;
        private decimal perctQtyTtl;
        private decimal perctAmtTtl;
        private decimal perctRetailAmt = 0;

        public string VendorCode
        {
            get { return vendorCode; }
            set { vendorCode = value; }
        }

        public string VendorName 
        {
            get { return vendorName; }
            set { vendorName = value; }
        }

        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public decimal CostAmount
        {
            get { return costAmt; }
            set { costAmt = value; }
        }

        public decimal RetailAmount
        {
            get { return retailAmt; }
            set { retailAmt = value; }
        }

        /// <summary>
        /// Unlike cRetailSalesByWeek.Margin, this returns an unrounded fraction rather than a
        /// percentage. Example: retail 200 and cost 150 give 0.25. A zero retailAmt makes the
        /// division throw, and the result is 0.
        /// </summary>
        public decimal Margin
        {
            get 
            {
                decimal gp = 0;
                try
                {
                    gp = (retailAmt - costAmt) / retailAmt;
                }
                catch { }
                return gp; 
            }
        }

        public decimal PerctToTotalQty
        {
            get { return perctQtyTtl; }
            set { perctQtyTtl = value; }
        }

        public decimal PerctToCostAmt
        {
            get { return perctAmtTtl; }
            set { perctAmtTtl = value; }
        }

        public decimal PerctToRetailAmt
        {
            get { return perctRetailAmt; }
            set { perctRetailAmt = value; }
        }
    }

    #endregion
        

}
