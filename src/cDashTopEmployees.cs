/*
 * Builds dashboard rows of sales per employee for the current day, week, month or year and keeps
 * the rows of the best-selling employees. Each public entry point sets the persistence manager and
 * period, then runs a fixed chain: bind lists, compute the date range, load all employees with one
 * DashEmpSales tally each, and fetch receipt and service headers. ShowTopEmployees then works
 * store by store, crediting the first staff row of each receipt and adding service rows, while
 * PullData credits every receipt header directly. Receipt rows add their subtotal and a receipt
 * count to their employee's tally, and the tallies above zero are sorted so that at most
 * DashBoardTopEmpCount employees decide which rows reach mDashDataFiltered.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    class cDashTopEmployees
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Receipt headers of the date range. RetrieveReceiptHeaders replaces this with a new list
        /// on every call, so mReceiptHeaderBS is rebound there.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// The part of mReceiptHeader for the store currently being processed; FilterSalesByStore
        /// rebuilds it for each store.
        /// </summary>
        private EntityList<ReceiptHeader> mStoreSales;
        /// <summary>
        /// This list, like mDashData, mDashDataFiltered, mEmployeeIds and mSubTotals, is created
        /// once per instance and no method here clears it, so a second call on the same object
        /// appends to the results of the first.
        /// </summary>
        private EntityList<ReceiptStaff> mDashTopEmployee = new EntityList<ReceiptStaff>();
        /// <summary>
        /// Every ReceiptStaff row of the current store's receipts; RetrieveReceiptNums clears and
        /// refills it.
        /// </summary>
        private EntityList<ReceiptStaff> mReceiptStaff = new EntityList<ReceiptStaff>();
        private EntityList<ReceiptStaff> mFilteredStaff = new EntityList<ReceiptStaff>();

        /// <summary>
        /// Completed service headers from the cache, for all locations of the current user's
        /// company.
        /// </summary>
        private EntityList<ServiceHeader> mServiceHeader;
        /// <summary>
        /// Services of the current store, refilled by FilterSalesByStore.
        /// </summary>
        private EntityList<ServiceHeader> mStoreService;

        private EntityList<Employee> mEmployee = new EntityList<Employee>();

        private BindingSource mReceiptHeaderBS = new BindingSource();
        /// <summary>
        /// Bound to mEmployee so that Find returns an index into mEmployee, which
        /// InitializeEmployees keeps aligned with mSubTotals.
        /// </summary>
        private BindingSource mEmployeeBS = new BindingSource();
        private ArrayList StoreNums;
        private ArrayList mReceiptNums;
        private ArrayList mDashData = new ArrayList();
        /// <summary>
        /// Each AddDashRecord overload assigns a new object here before adding it, so rows already
        /// in mDashData are not overwritten.
        /// </summary>
        private DashTopEmployees xEmployee;
        private DashEmpSales xEmp;
        /// <summary>
        /// Receipt number last credited by FilterStaffSales; it lets only one staff row per receipt
        /// be credited.
        /// </summary>
        private long PreviousReceiptNum;
        /// <summary>
        /// 1 is today, 2 the week from Sunday, 3 the month and 4 the year; any other value keeps
        /// the month start that FindDateRange sets first.
        /// </summary>
        private int TimePeriod;
        private string StoreId;
        /// <summary>
        /// mTemp and mTemp2 hold running sums of the unrounded and the rounded header totals;
        /// FilterStaffSales resets both.
        /// </summary>
        private decimal mTemp;
        private decimal mTemp2;
        private DateTime mStartTime;
        private DateTime mEndTime;
        private DayOfWeek mToday;
        /// <summary>
        /// Number of days subtracted from today to get mStartTime, used for both the month and the
        /// week start.
        /// </summary>
        private TimeSpan mWeekLength;

        /// <summary>
        /// Rows of mDashData kept for the top employees, grouped by employee in mEmployeeIds order.
        /// </summary>
        private ArrayList mDashDataFiltered = new ArrayList();
        /// <summary>
        /// Holds the DashEmpSales tallies whose SubTotal is above zero, sorted with DashEmpSort by
        /// FindActiveEmployees.
        /// </summary>
        private ArrayList mEmployeeIds = new ArrayList();
        /// <summary>
        /// One DashEmpSales per employee, at the same index as that employee in mEmployee; the
        /// AddDashRecord overloads update it through that index.
        /// </summary>
        private ArrayList mSubTotals = new ArrayList();



        /// <summary>
        /// Returns mDashTopEmployee, the staff rows that FilterStaffSales credits with each
        /// receipt of the stores. The ranked entries live in mDashDataFiltered.
        /// </summary>
        public EntityList<ReceiptStaff> ShowTopEmployees(PersistenceManager passedin, int timeperiod)
        {
            this.mPersMgr = passedin;
            this.TimePeriod = timeperiod;

            CreateDashEmpData();


            return this.mDashTopEmployee;
        }

        /// <summary>
        /// Returns the rows from CreateDashEmpDataAlt, which credits every receipt header of the
        /// range but adds no service rows.
        /// </summary>
        public ArrayList PullData(PersistenceManager passedin, int timeperiod)
        {
            this.mPersMgr = passedin;
            this.TimePeriod = timeperiod;

            CreateDashEmpDataAlt();

            return mDashDataFiltered;
        }

        /// <summary>
        /// The order of calls matters: the tallies must exist before receipts are credited, and the
        /// headers must be loaded before the store loop reads them.
        /// </summary>
        private void CreateDashEmpData()
        {
            ConfigureDataBindings();
            FindDateRange();
            LoadEmployees();
            InitializeEmployees();
            RetrieveReceiptHeaders();

            this.StoreNums = CompanySettings.Default.mCompanyStoreNums;

            // With no receipts in the range the whole store loop is skipped, so no service rows
            // are added either; the ranking steps still run.
            if (this.mReceiptHeader.Count > 0)
            {
                for (int i = 0; i < this.StoreNums.Count; i++)
                {
                    // The store number is padded to ten characters and compared with == against
                    // LocationId, so it matches only location ids stored at that width.
                    FilterSalesByStore(this.StoreNums[i].ToString().PadRight(10), 2);

                    this.StoreId = this.StoreNums[i].ToString().PadRight(10);

                    // Service rows are added inside FilterStaffSales, so a store with no receipts
                    // contributes no service rows.
                    if (this.mStoreSales.Count > 0)
                    {
                        //Retrieve Receipt Nums associated with the store sales
                        RetrieveReceiptNums();

                        //Retrieve Receipt Staff that are associated with the receipt nums of the store sales
                        RetrieveReceiptStaff();

                        //Filter Receipt staff items, to find the top expenditures based on the staffID in receiptStaff
                        FilterStaffSales();
                    }
                }
            }

            // Ranking runs after all stores are done, because FindActiveEmployees reads the
            // finished tallies.
            FindActiveEmployees();
            FilterEmployees();
       }

        private void CreateDashEmpDataAlt()
        {
            ConfigureDataBindings();
            FindDateRange();
            LoadEmployees();
            InitializeEmployees();
            RetrieveReceiptHeaders();

            EntityList<ReceiptStaff> xStaffList;

            // Each header yields exactly one row: for its first ReceiptStaff entry if there is
            // one, otherwise for the header's creator.
            foreach (ReceiptHeader header in this.mReceiptHeader)
            {
                xStaffList = new EntityList<ReceiptStaff>();
                xStaffList.ReplaceRange(header.ReceiptStaffs);

                if (xStaffList.Count > 0)
                {
                    AddDashRecord(header, xStaffList[0]);
                }
                else
                {
                    AddDashRecord(header);
                }
            }

            FindActiveEmployees();
            FilterEmployees();

        }

        /// <summary>
        /// On the first call mReceiptHeader is still null here; RetrieveReceiptHeaders binds the
        /// source again once the list exists.
        /// </summary>
        private void ConfigureDataBindings()
        {
            mReceiptHeaderBS.DataSource = this.mReceiptHeader;

            this.mServiceHeader = new EntityList<ServiceHeader>();
            this.mStoreService = new EntityList<ServiceHeader>();
        }

        private void FindDateRange()
        {
            // mEndTime becomes the last millisecond of today (23:59:59.999). mStartTime defaults
            // to the first of the month, e.g. on the 17th, 16 days are subtracted. The period may
            // then move the start.
            mEndTime = DateTime.Today.AddDays(1);
            mEndTime = mEndTime.AddMilliseconds(-1);
            mToday = mEndTime.DayOfWeek;
            mWeekLength = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0);
            mStartTime = DateTime.Today.Subtract(mWeekLength);

            if (TimePeriod == 1)
            {
                mStartTime = DateTime.Today;
            }
            else if (TimePeriod == 2)//Weekly
            {
                FindWeekLength();
            }
            else if(TimePeriod == 3)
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
            mWeekLength = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0);
            mStartTime = DateTime.Today.Subtract(mWeekLength);
        }

        private void FindWeekLength()
        {
            // The offset is the number of days since Sunday, so weeks start on Sunday: on a
            // Wednesday 3 days are subtracted, on a Sunday none.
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

        private void RetrieveReceiptHeaders()
        {
            this.mReceiptHeader = new EntityList<ReceiptHeader>();
            this.mReceiptHeaderBS.DataSource = this.mReceiptHeader;

            // Receipt headers come from cPersistenceHelper.GetReceiptHeader for mStartTime to
            // mEndTime and the type cPersistenceHelper.ReceiptTypeSaleReturn.
            this.mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(this.mPersMgr, this.mStartTime, this.mEndTime, cPersistenceHelper.ReceiptTypeSaleReturn));


            // CacheOnly finds only entities the persistence manager already holds. CompleteDate
            // must be strictly after mStartTime and has no upper bound.
            IdeaBlade.Persistence.Rdb.RdbQuery xQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceHeader));
            xQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.In, RetrieveLocations());
            xQuery.AddClause("CompleteDate", IdeaBlade.Persistence.EntityQueryOp.GT, mStartTime);
            xQuery.AddClause("IsComplete", IdeaBlade.Persistence.EntityQueryOp.EQ, true);
            this.mServiceHeader.ReplaceRange(this.mPersMgr.GetEntities<ServiceHeader>(xQuery, IdeaBlade.Persistence.QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Collects the LocationId of every location of the current user's company; the casts
        /// require CommonUser.CurrentUser to be an Employee.
        /// </summary>
        private ArrayList RetrieveLocations()
        {
            ArrayList xLocations = new ArrayList();

            foreach (CompanyLocation xLocation in ((CompanyInfo)((Employee)CommonUser.CurrentUser).CompanyInfo).CompanyLocations)
            {
                xLocations.Add(xLocation.LocationId);
            }

            return xLocations;
        }

        /// <summary>
        /// Builds mStoreSales as a new list but clears and refills the same mStoreService list;
        /// both use exact string equality on LocationId.
        /// </summary>
        private void FilterSalesByStore(string Store, int Trigger)
        {
            this.mStoreSales = new EntityList<ReceiptHeader>();

            for (int i = 0; i < this.mReceiptHeader.Count; i++)
            {
                if (this.mReceiptHeader[i].LocationId == Store)
                {
                    this.mStoreSales.Add(this.mReceiptHeader[i]);
                }
            }

            this.mStoreService.Clear();

            foreach (ServiceHeader xService in this.mServiceHeader)
            {
                if (xService.LocationId == Store)
                {
                    this.mStoreService.Add(xService);
                }
            }
        }

        /// <summary>
        /// Gathers the receipt numbers and all ReceiptStaff rows of the current store's sales,
        /// which FilterStaffSales then matches back to their headers.
        /// </summary>
        private void RetrieveReceiptNums()
        {
            this.mReceiptNums = new ArrayList();
            this.mReceiptStaff.Clear();

            for (int i = 0; i < this.mStoreSales.Count; i++)
            {
                this.mReceiptNums.Add(this.mStoreSales[i].ReceiptNum);
                this.mReceiptStaff.AddRange(this.mStoreSales[i].ReceiptStaffs);
            }
        }

        private void RetrieveReceiptStaff()
        {
        }

        /// <summary>
        /// Only the first matching staff row of each store sale is credited: for receipt 100 with
        /// staff A then B, A is added and B is skipped because PreviousReceiptNum is already 100.
        /// </summary>
        private void FilterStaffSales()
        {
            this.mFilteredStaff.Clear();

            // Starting at 0 means a receipt numbered 0 equals it and is not credited.
            PreviousReceiptNum = 0;
            mTemp = 0;
            mTemp2 = 0;

            for (int i = 0; i < this.mStoreSales.Count; i++)
            {
                for (int j = 0; j < this.mReceiptStaff.Count; j++)
                {
                    if (this.mStoreSales[i].ReceiptNum == this.mReceiptStaff[j].ReceiptNum)
                    {
                        if (this.mReceiptStaff[j].ReceiptNum != PreviousReceiptNum)
                        {
                            this.PreviousReceiptNum = (long)this.mReceiptStaff[j].ReceiptNum;

                            this.mDashTopEmployee.Add(this.mReceiptStaff[j]);
                            AddDashRecord(i, j);
                        }                    
                    }
                }
            }

            // Service rows are added after the store's receipts and change no employee tally.
            foreach (ServiceHeader xHeader in mStoreService)
            {
                AddDashRecord(xHeader);
            }
        }

        /// <summary>
        /// Builds a row from store sale i and staff row j, rounding through cConvert.ToDecimalRound
        /// to 2 places. A zero subtotal keeps the row out of mDashData, but the receipt still
        /// counts in the tally.
        /// </summary>
        private void AddDashRecord(int i, int j)
        {
            xEmployee = new DashTopEmployees();
            xEmployee.LocationId = this.mStoreSales[i].LocationId;
            xEmployee.ReceiptNum = (long)this.mStoreSales[i].ReceiptNum;
            xEmployee.EmployeeId = (long)this.mReceiptStaff[j].EmployeeId;
            xEmployee.UserName = this.mReceiptStaff[j].Employee.UserName;
            xEmployee.Subtotal = cConvert.ToDecimalRound(this.mStoreSales[i].SubTotalAdj, 2);
            xEmployee.Tax = cConvert.ToDecimalRound(this.mStoreSales[i].Tax, 2);
            xEmployee.Total = cConvert.ToDecimalRound(this.mStoreSales[i].Total, 2);
            decimal x = 0;

            if (xEmployee.Subtotal != x)
            { 
                this.mDashData.Add(xEmployee); 
            }

            // Find gives the employee's index in mEmployee, which is also the tally's index in
            // mSubTotals; -1 means the employee was not loaded, so nothing is counted.
            int y = this.mEmployeeBS.Find("EmployeeId", xEmployee.EmployeeId);

            if (y >= 0)
            {
                ((DashEmpSales)this.mSubTotals[y]).SubTotal += decimal.Round(xEmployee.Subtotal , 2);
                ((DashEmpSales)this.mSubTotals[y]).Receipts += 1;
            }

        }

        /// <summary>
        /// Credits the header to the given staff row, and a null SubTotal or Tax gives 0. Unlike
        /// the other overloads, it adds the row to mDashData even when the subtotal is zero.
        /// </summary>
        private void AddDashRecord(ReceiptHeader pHeader, ReceiptStaff pStaff)
        {
            xEmployee = new DashTopEmployees();
            xEmployee.LocationId = pHeader.LocationId;
            xEmployee.ReceiptNum = (long)pHeader.ReceiptNum;
            xEmployee.EmployeeId = (long)pStaff.EmployeeId;
            xEmployee.UserName = pStaff.Employee.UserName;

            if (pHeader.SubTotal != null)
            {
                xEmployee.Subtotal = cConvert.ToDecimalRound(pHeader.SubTotalAdj, 2);
            }
            else
            {
                xEmployee.Subtotal = 0;
            }
            if (pHeader.Tax != null)
            {
                xEmployee.Tax = cConvert.ToDecimalRound(pHeader.Tax, 2);
            }
            else
            {
                xEmployee.Tax = 0;
            }

            decimal TempTotal = cConvert.ToDecimalRound(pHeader.Total, 2);
            xEmployee.Total = TempTotal;

            this.mTemp += pHeader.Total;
            this.mTemp2 += TempTotal;

            this.mDashData.Add(xEmployee);

            int i = this.mEmployeeBS.Find("EmployeeId", xEmployee.EmployeeId);
            if (i >= 0)
            {
                ((DashEmpSales)this.mSubTotals[i]).SubTotal += decimal.Round(xEmployee.Subtotal, 2);
                ((DashEmpSales)this.mSubTotals[i]).Receipts += 1;
            }
        }

        /// <summary>
        /// Credits a header that has no staff rows to its creator: CreatedBy, converted with
        /// cConvert.ToInt64, becomes the EmployeeId and CashierUserName the name.
        /// </summary>
        private void AddDashRecord(ReceiptHeader pHeader)
        {
            xEmployee = new DashTopEmployees();
            xEmployee.LocationId = pHeader.LocationId;
            xEmployee.ReceiptNum = (long)pHeader.ReceiptNum;
            xEmployee.EmployeeId = cConvert.ToInt64(pHeader.CreatedBy);
            xEmployee.UserName = pHeader.CashierUserName;

            if (pHeader.SubTotal != null)
            {
                xEmployee.Subtotal = cConvert.ToDecimalRound(pHeader.SubTotalAdj, 2);
            }
            else
            {
                xEmployee.Subtotal = 0;
            }
            if (pHeader.Tax != null)
            {
                xEmployee.Tax = cConvert.ToDecimalRound(pHeader.Tax, 2);
            }
            else
            {
                xEmployee.Tax = 0;
            }

            decimal TempTotal = cConvert.ToDecimalRound(pHeader.Total, 2);
            xEmployee.Total = TempTotal;

            this.mTemp += pHeader.Total;
            this.mTemp2 += TempTotal;

            this.mDashData.Add(xEmployee);

            int i = this.mEmployeeBS.Find("EmployeeId", xEmployee.EmployeeId);
            if (i >= 0)
            {
                ((DashEmpSales)this.mSubTotals[i]).SubTotal += decimal.Round(xEmployee.Subtotal, 2);
                ((DashEmpSales)this.mSubTotals[i]).Receipts += 1;
            }
        }

        /// <summary>
        /// Uses ServiceNum as the receipt number, with the actual subtotal, tax and total. Rows
        /// with a zero subtotal are dropped, and no tally is updated.
        /// </summary>
        private void AddDashRecord(ServiceHeader pHeader)
        {
            xEmployee = new DashTopEmployees();
            xEmployee.LocationId = pHeader.LocationId;
            xEmployee.ReceiptNum = (long)pHeader.ServiceNum;
            xEmployee.EmployeeId = (long)pHeader.EmployeeId;
            xEmployee.UserName = pHeader.Employee.UserName;
            xEmployee.Subtotal = cConvert.ToDecimalRound(pHeader.SubTotalActual, 2);
            xEmployee.Tax = cConvert.ToDecimalRound(pHeader.TaxActual, 2);
            xEmployee.Total = cConvert.ToDecimalRound(pHeader.TotalActual, 2);

            decimal x = 0;
            if (xEmployee.Subtotal != x)
            {
                this.mDashData.Add(xEmployee);
            }
        }

        /// <summary>
        /// Orders mDashData with the DashEmpOrdering comparer.
        /// </summary>
        private void SortTopEmployees()
        {
            IComparer xMyCompare = new DashEmpOrdering();
            mDashData.Sort(xMyCompare);
        }

        /// <summary>
        /// Orders mSubTotals with DashEmpSort, the same comparer FindActiveEmployees uses.
        /// </summary>
        private void FindTopEmployeeSales()
        {
            IComparer xMyCompare = new DashEmpSort();

            mSubTotals.Sort(xMyCompare);
        }

        private void LoadEmployees()
        {
            // The binding source is set before the list is filled so that Find searches the loaded
            // employees.
            mEmployeeBS.DataSource = mEmployee;
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(this.mPersMgr));
        }

        /// <summary>
        /// Adds one empty tally per employee in mEmployee order, so an index from mEmployeeBS.Find
        /// also addresses mSubTotals.
        /// </summary>
        private void InitializeEmployees()
        {
            for (int i = 0; i < mEmployee.Count; i++)
            {
                xEmp = new DashEmpSales();
                xEmp.EmployeeId = mEmployee[i].EmployeeId;
                mSubTotals.Add(xEmp);
            }
        }

        /// <summary>
        /// Takes the first DashBoardTopEmpCount tallies of mEmployeeIds, or all of them when fewer
        /// exist, and copies every mDashData row of each such employee. With a count of 3 and 5
        /// active employees, only rows of the first three are kept.
        /// </summary>
        private void FilterEmployees()
        {
            int top = CompanySettings.Default.DashBoardTopEmpCount;

            if (this.mEmployeeIds.Count >= top)
            {
                for(int j = 0; j < top; j++)
                {
                    for (int i = 0; i < mDashData.Count; i++)
                    {
                        if (((DashTopEmployees)mDashData[i]).EmployeeId == ((DashEmpSales)mEmployeeIds[j]).EmployeeId)
                        {
                            mDashDataFiltered.Add(mDashData[i]);
                        }
                    }
                }
            }
            else
            { 
                for(int j = 0; j < this.mEmployeeIds.Count; j++)
                {
                    for (int i = 0; i < mDashData.Count; i++)
                    {
                        if (((DashTopEmployees)mDashData[i]).EmployeeId == ((DashEmpSales)mEmployeeIds[j]).EmployeeId)
                        {
                            mDashDataFiltered.Add(mDashData[i]);
                        }
                    }
                }
            }
       }

        /// <summary>
        /// Only employees with a subtotal above zero enter the ranking; DashEmpSort sets the order
        /// that FilterEmployees follows.
        /// </summary>
        private void FindActiveEmployees()
        {
            decimal x = 0;

            for (int i = 0; i < this.mSubTotals.Count; i++)
            {
                if (((DashEmpSales)mSubTotals[i]).SubTotal > x)
                {
                    mEmployeeIds.Add(mSubTotals[i]);
                }
            }

            IComparer xMyCompare = new DashEmpSort();

            mEmployeeIds.Sort(xMyCompare);
        }

    }
}
