/*
 * Builds the data behind a report control's sales, commission and stock reports, by querying
 * entities through the persistence manager and collecting them into the fields declared here. The
 * item sales path loads grouped receipt details, adds them up into one ItemSalesStats per item
 * number, sorts them, keeps the top entries and hands them to the report generator. The commission
 * paths load the employee filter and the allowed store locations, then walk the date filter one
 * day at a time, fetching receipt headers per day and turning their staff records into
 * cEmpCommission rows in mCommData. The date window, store name and group filter live in fields
 * that several methods write and later ones read, so the call order inside each Create method
 * matters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraReports.UI;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls
{
    public partial class xReportList_UC : XtraUserControl
    {
        /// <summary>
        /// Supplies every query in this file.
        /// </summary>
        private PersistenceManager mPersMgr;

        private EntityList<Inventory> mInvReport;
        private EntityList<InvStoreQuantity> mItemQty;

        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;

        private EntityList<ReceiptStaff> mReceiptStaff;
        private EntityList<Employee> mEmployee;

        /// <summary>
        /// Per-item ArrayList that RetrieveStoreItems and RetrieveStoreItemsAlt reset to empty, and
        /// that CountItemSales and RetrieveItemDescriptions read and update.
        /// </summary>
        private ArrayList mItemSales;
        /// <summary>
        /// Holds at most the configured top count of ItemSalesStats entries, copied in sorted order
        /// by CreateItemSalesReportAlt2.
        /// </summary>
        private System.Collections.ArrayList mFilteredList;

        /// <summary>
        /// Report rows of cEmpCommission built by the day-by-day commission filters; cleared at the
        /// start of each run.
        /// </summary>
        private ArrayList mCommData;

        /// <summary>
        /// Inventory group ids that LoadLocationFilter uses when the user may see other stores, so
        /// it must be set before that method runs.
        /// </summary>
        private ArrayList mInvGroupIds;

        /// <summary>
        /// One ItemSalesStats per distinct item number, rebuilt from scratch on each item sales
        /// report so totals never carry over between runs.
        /// </summary>
        private List<ItemSalesStats> mItemSalesList;

        /// <summary>
        /// The date window copied from CompanySettings by each retrieval method and later passed to
        /// the item sales report.
        /// </summary>
        private DateTime mStartTime;
        private DateTime mEndTime;

        /// <summary>
        /// Display name of the first matching location's inventory group, set by LoadLocationFilter
        /// and stamped on each per-employee commission row.
        /// </summary>
        private string mStoreName;

        #region Trigger One

        /// <summary>
        /// Runs the item sales pipeline: load details, total them per item, sort, trim to the top
        /// count and generate the report. A sortFlag of 2 reverses the comparer's order, and any
        /// other value keeps it. If no detail rows come back, no report is generated.
        /// </summary>
        private void CreateItemSalesReportAlt2(string ReportTitle, int sortFlag)
        {
            this.Cursor = Cursors.WaitCursor;
            IComparer<ItemSalesStats> ordering = new Ordering();

            // get store items
            RetrieveStoreItems();

            // refresh the ItemSales quantity
            if (mItemQty == null) mItemQty = new EntityList<InvStoreQuantity>();
            ArrayList temp = new ArrayList();
            mItemSalesList = new List<ItemSalesStats>();

            // get receipt details
            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
            // The grouped details replace any earlier contents, so this call alone decides what
            // CountItemSalesAlt adds up.
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetailsGroupBy(mPersMgr));

            // count the item sales
            CountItemSalesAlt();

            // retrieve the item desc
            RetrieveItemDescriptions();

            //check for sorting
            mItemSalesList.Sort(ordering);

            if (sortFlag == 2)
                mItemSalesList.Reverse();

            // if data -> show
            if (mItemSalesList.Count > 0)
            {
                mFilteredList = new ArrayList();

                int count;
                // Keeps the first mFilterTopCountItems entries when there are more, otherwise all
                // of them. For example, with 250 items and a setting of 100, entries 0 to 99 are
                // copied. A setting of zero or less copies nothing, but the report is still
                // generated.
                if (mItemSalesList.Count > CompanySettings.Default.mFilterTopCountItems)
                {
                    for (count = 0; count < CompanySettings.Default.mFilterTopCountItems; count++)
                    {
                        mFilteredList.Add(mItemSalesList[count]);
                    }
                }
                else
                {
                    for (count = 0; count < mItemSalesList.Count; count++)
                    {
                        mFilteredList.Add(mItemSalesList[count]);
                    }
                }

                GenerateItemSalesReportAlt(ReportTitle, mStartTime, mEndTime);
            }
        }

        /// <summary>
        /// Commission totals per employee per day. LoadEmployeeFilter has to run before the day
        /// loop, because LoadReceiptStaffSimple matches staff against mEmployee. mInvGroupIds has
        /// to be set before the loop too, because LoadLocationFilter reads it. The elapsed
        /// milliseconds are written to the trace output before the report is built.
        /// </summary>
        private void CreateCommissionsReport()
        {
            DateTime aTime = DateTime.Now;

            this.Cursor = Cursors.WaitCursor;
            
            mCommData = new ArrayList();
            LoadEmployeeFilter();

            mInvGroupIds = CompanySettings.Default.mInvGroupFilter;

            FilterReceiptHeadersByDay();

            DateTime bTime = DateTime.Now;

            TimeSpan tSpan = bTime.Subtract(aTime);
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Report Generation time: " + tSpan.TotalMilliseconds);

            GenerateCommReport("Commission Earned Report");
        }

        /// <summary>
        /// Same sequence as CreateCommissionsReport, but it fills mCommData with one row per
        /// qualifying staff record instead of one row per employee per day, and it leaves the
        /// cursor as it is.
        /// </summary>
        private void CreateCommissionDetailReport()
        {
            DateTime aTime = DateTime.Now;

            mCommData = new ArrayList();
            LoadEmployeeFilter();

            mInvGroupIds = CompanySettings.Default.mInvGroupFilter;

            FilterReceiptHeadersByDayDetail();

            DateTime bTime = DateTime.Now;

            TimeSpan tSpan = bTime.Subtract(aTime);
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Report Generation Time: " + tSpan.TotalMilliseconds);

            GenerateCommDetailReport("Commission Earned Detail Report");
        }

        /// <summary>
        /// Returns each distinct ItemNum among the company's InvStoreQuantity rows, in first-seen
        /// order. Contains is a linear scan, so each new row is checked against every number
        /// collected so far.
        /// </summary>
        private ArrayList XtraFindCounts()
        {
            ArrayList tArrayList = new ArrayList();
            EntityList<InvStoreQuantity> tInvStoreQ5 = new EntityList<InvStoreQuantity>();
            RdbQuery aQry5 = new RdbQuery(typeof(InvStoreQuantity));
            aQry5.AddClause(InvStoreQuantity.CompanyCodeProp, EntityQueryOp.EQ, cCompany.CompanyCode);
            tInvStoreQ5.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aQry5));

            foreach (InvStoreQuantity _inv in tInvStoreQ5)
            {
                if (!tArrayList.Contains(_inv.ItemNum))
                {
                    tArrayList.Add(_inv.ItemNum);
                }
            }

            return tArrayList;
        }

        /// <summary>
        /// Keeps a row only when both on-hand quantity and Min are set, on-hand is at or below Min,
        /// and Min is not zero. For example, on-hand 3 and Min 5 is kept; on-hand 0 and Min 0 is
        /// dropped; a null on-hand is dropped even though its default of 0 passes the first test.
        /// </summary>
        private EntityList<InvStoreQuantity> FilterBelowMin(EntityList<InvStoreQuantity> mMinSource)
        {
            EntityList<InvStoreQuantity> returnMinSource = new EntityList<InvStoreQuantity>();

            for (int count = 0; count < mMinSource.Count; count++)
            {
                long? hand = mMinSource[count].LocationOHQty;
                decimal? min = mMinSource[count].Min;

                if (((decimal)hand.GetValueOrDefault()) <= min.GetValueOrDefault())
                {
                    if (hand.HasValue & min.HasValue)
                    {
                        min = mMinSource[count].Min;
                        if (min.GetValueOrDefault() != 0 | !min.HasValue)
                        {
                            returnMinSource.Add(mMinSource[count]);
                        }
                    }
                }
            }

            return returnMinSource;
        }

        #endregion

        #region Trigger Two

        /// <summary>
        /// Get item qty entity list
        /// </summary>
        private void RetrieveStoreItems()
        {
            // initalise store
            mItemQty = new EntityList<InvStoreQuantity>();
            // The quantity list is rebuilt from the configured store numbers on every call, and
            // the per-item ArrayList is reset to empty.
            mItemQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Wkst(mPersMgr, CompanySettings.Default.mCompanyStoreNums));

            mItemSales = new ArrayList();
        }

        private void RetrieveStoreItemsAlt()
        {
            mItemSales = new ArrayList();
        }

        #endregion


        #region Trigger Three


        /// <summary>
        /// Loads the headers for the configured stores whose receipt date falls between the date
        /// filter's start and end, and records that window in mStartTime and mEndTime.
        /// </summary>
        private void RetrieveReceiptHeaders()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();

            RdbQuery aQry = new RdbQuery(typeof(ReceiptHeader));
            aQry.AddClause(ReceiptHeader.LocationIdProp, EntityQueryOp.In, CompanySettings.Default.mCompanyStoreNums);

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            aQry.AddClause(ReceiptHeader.ReceiptDateTimeProp, EntityQueryOp.Between, mStartTime, mEndTime);

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(aQry));
        }

        /// <summary>
        /// Get details for receipt type 0 sales and return
        /// </summary>
        private void RetrieveReceiptDetailsAlt()
        {

            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            EntityList<ReceiptDetail> FilteredList = new EntityList<ReceiptDetail>();

            // Runs one query per inventory group in the filter settings and concatenates the
            // results, so the details follow the order of the group list.
            foreach (InvGroup _invG in FilterSettings.Default.InvGroupList)
            {
                FilteredList.AddRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, _invG.InvGroupId, mStartTime, mEndTime));
            }

            Predicate<ReceiptDetail> aPred = delegate(ReceiptDetail pDetail)
            {
                if (pDetail.ReceiptHeader.ReceiptType == 0 || pDetail.ReceiptHeader.ReceiptType == 1)
                    return true;
                else
                    return false;
            };

            List<ReceiptDetail> tReceiptDetails = FilteredList.FindAll(aPred);

            // Narrows by the GroupBy setting, matching on description text (company name for
            // vendors) rather than on ids. Any other GroupBy value keeps every sale and return
            // detail.
            switch (FilterSettings.Default.GroupBy)
            {
                case "Department":
                    ArrayList aDeptList = FilterSettings.Default.DepartmentList;

                    var mDeptNameList = new ArrayList();
                    foreach (Departments _dprt in aDeptList)
                    {
                        mDeptNameList.Add(_dprt.Description);
                    }

                    Predicate<ReceiptDetail> aDeptNamePred = delegate(ReceiptDetail pDetail)
                    {
                        if (mDeptNameList.Contains(pDetail.InvGroup.InvNearest.Department.Description))
                            return true;
                        else
                            return false;
                    };

                    List<ReceiptDetail> tReceiptDeptDetails = tReceiptDetails.FindAll(aDeptNamePred);

                    // When the department filter matches nothing, mReceiptDetail is emptied. The
                    // category and vendor cases below behave the same way.
                    if (tReceiptDeptDetails.Count > 0)
                        mReceiptDetail.ReplaceRange(tReceiptDeptDetails);
                    else
                        mReceiptDetail.Clear();

                    break;

                case "Category":
                    ArrayList aCategList = FilterSettings.Default.CategoryList;

                    var mCategNameList = new ArrayList();
                    foreach (Categories _categ in aCategList)
                    {
                        mCategNameList.Add(_categ.Description);
                    }

                    Predicate<ReceiptDetail> aCategNamePred = delegate(ReceiptDetail pDetail)
                    {
                        if (mCategNameList.Contains(pDetail.InvGroup.InvNearest.Department.Category.Description))
                            return true;
                        else
                            return false;
                    };

                    List<ReceiptDetail> tReceiptCategDetails = tReceiptDetails.FindAll(aCategNamePred);

                    if (tReceiptCategDetails.Count > 0)
                        mReceiptDetail.ReplaceRange(tReceiptCategDetails);
                    else
                        mReceiptDetail.Clear();

                    break;

                case "Vendor":

                    ArrayList aVendorList = FilterSettings.Default.VendorList;

                    var mVendorNameList = new ArrayList();
                    foreach (Vendor _vend in aVendorList)
                    {
                        mVendorNameList.Add(_vend.Company);
                    }

                    Predicate<ReceiptDetail> aVendorNamePred = delegate(ReceiptDetail pDetail)
                    {
                        if (mVendorNameList.Contains(pDetail.InvGroup.InvNearest.Vendor1.Company))
                            return true;
                        else
                            return false;
                    };

                    List<ReceiptDetail> tReceiptVendDetails = tReceiptDetails.FindAll(aVendorNamePred);

                    if (tReceiptVendDetails.Count > 0)
                        mReceiptDetail.ReplaceRange(tReceiptVendDetails);
                    else
                        mReceiptDetail.Clear();

                    break;

                default:
                    mReceiptDetail.ReplaceRange(tReceiptDetails);
                    break;
            }
        }

        private void FilterSalesByStore(string Store, int Trigger)
        {
        }


        /// <summary>
        /// Adds each detail's quantity, extended price and cost times quantity onto the mItemSales
        /// entry with the same ItemNum, stopping at the first match. A detail whose item has no
        /// entry yet is skipped, because nothing is ever added to the list here.
        /// </summary>
        private void CountItemSales()
        {
            for (int count = 0; count < mReceiptDetail.Count; count++)
            {
                for (int count2 = 0; count2 < mItemSales.Count; count2++)
                {
                    ItemSalesStats aStat = (ItemSalesStats)mItemSales[count2];
                    if (aStat.ItemNum == mReceiptDetail[count].ItemNum)
                    {
                        aStat.Quantity += mReceiptDetail[count].Quantity.Value;
                        aStat.SaleDollars += cConvert.ToDecimal(mReceiptDetail[count].ExtPrice);
                        decimal cost = cConvert.ToDecimal(mReceiptDetail[count].Cost) * cConvert.ToDecimal(mReceiptDetail[count].Quantity);
                        aStat.ExtCost += cost;
                        break;
                    }
                }
            }

        }


        /// <summary>
        /// Each detail scans the whole mItemSalesList for its item number and adds onto the first
        /// match, or appends a new entry seeded from the detail's barcode and description. ExtCost
        /// is unit cost times quantity: a cost of 2.50 and a quantity of 4 adds 10.00.
        /// Quantity.Value throws if a detail has no quantity.
        /// </summary>
        private void CountItemSalesAlt()
        {
              
            for (int count = 0; count < mReceiptDetail.Count; count++)
            {
                Predicate<ItemSalesStats> aPred1 = delegate(ItemSalesStats pSale)
                {
                    if (pSale.ItemNum == mReceiptDetail[count].ItemNum)
                        return true;
                    else
                        return false;
                };

                List<ItemSalesStats> aSales = mItemSalesList.FindAll(aPred1);

                if (aSales.Count > 0)
                {
                    aSales[0].Quantity += mReceiptDetail[count].Quantity.Value;
                    aSales[0].SaleDollars += cConvert.ToDecimal(mReceiptDetail[count].ExtPrice);
                    decimal cost = cConvert.ToDecimal(mReceiptDetail[count].Cost) * cConvert.ToDecimal(mReceiptDetail[count].Quantity);
                    aSales[0].ExtCost += cost;
                }
                else
                {
                    ItemSalesStats aStat = new ItemSalesStats();
                    aStat.ItemNum = cConvert.ToInt64(mReceiptDetail[count].ItemNum);
                    aStat.Sku = mReceiptDetail[count].Barcode;
                    aStat.Description = mReceiptDetail[count].Description;
                    aStat.Quantity = mReceiptDetail[count].Quantity.Value;
                    aStat.SaleDollars = cConvert.ToDecimal(mReceiptDetail[count].ExtPrice);
                    decimal cost = cConvert.ToDecimal(mReceiptDetail[count].Cost) * cConvert.ToDecimal(mReceiptDetail[count].Quantity);
                    aStat.ExtCost = cost;

                    mItemSalesList.Add(aStat);
                } 
            }
        }

        /// <summary>
        /// The binding source is pointed at the inventory list before it is filled, so Find can
        /// look up the index of each ItemNum. A result below zero means no match, and that entry
        /// keeps its current description and Sku.
        /// </summary>
        private void RetrieveItemDescriptions()
        {
            // get the item details
            mInvReport = new EntityList<Inventory>();
            mInvReportBS.DataSource = mInvReport;
            mInvReport.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            for (int count = 0; count < mItemSales.Count; count++)
            {
                ItemSalesStats aStat = (ItemSalesStats)mItemSales[count];
                int intLocation = mInvReportBS.Find("ItemNum", aStat.ItemNum);
                if(intLocation >= 0)
                {
                    aStat.Description = ((Inventory)mInvReportBS[intLocation]).Description;
                    aStat.Sku = ((Inventory)mInvReportBS[intLocation]).Sku;
                    mItemSales[count] = aStat;
                }
            }
        }

        #endregion

        #region Trigger Four

        /// <summary>
        /// Reads only from the local cache, limited to the current company and the employee ids in
        /// the filter setting. The list is reused, and its contents are replaced on each call.
        /// </summary>
        private void LoadEmployeeFilter()
        {
            if (mEmployee == null) mEmployee = new EntityList<Employee>();
            RdbQuery tQry = new RdbQuery(typeof(Employee));
            tQry.AddClause(Employee.CompanyCodeProp, EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause(Employee.EmployeeIdProp, EntityQueryOp.In, CompanySettings.Default.mEmployeeFilter);
            mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(tQry, QueryStrategy.CacheOnly));
        }

        private void FilterReceiptHeadersByDay()
        {
            ArrayList aReceiptTypeList = new ArrayList();
            ArrayList aAvailableLocations = LoadLocationFilter();

            aReceiptTypeList.Add(0);    //sale
            aReceiptTypeList.Add(1);    //return

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            DateTime aDateTime = mStartTime;
            DateTime bDateTime = mStartTime.AddDays(1);
            // The end of each window is one millisecond before the next day begins. So a start at
            // midnight gives windows that run from 00:00:00.000 to 23:59:59.999, and the loop
            // advances both ends by one day each time.
            bDateTime = bDateTime.AddMilliseconds(-1); 

            EntityList<ReceiptHeader> tReceiptHeader = new EntityList<ReceiptHeader>();
            mCommData.Clear();

            // A day is processed if it starts on or before mEndTime. A final partial day's
            // window is cut off at mEndTime.
            while (aDateTime <= mEndTime)
            {
                // get receipt for each location.
                tReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, aAvailableLocations, aDateTime, bDateTime < mEndTime ? bDateTime : mEndTime, aReceiptTypeList));

                if (tReceiptHeader.Count > 0)
                {
                    ArrayList tArrayList = new ArrayList();

                    // One row is created per filtered employee, in mEmployee order.
                    // LoadReceiptStaffSimple depends on this, because it finds a row by the
                    // employee's index in mEmployee.
                    foreach (Employee _emp in mEmployee)
                    {
                        cEmpCommission aCommData = new cEmpCommission(_emp, aDateTime, mStoreName);
                        tArrayList.Add(aCommData);
                    }
                    // Load Receipt staff for this location at this time.
                    LoadReceiptStaffSimple(tReceiptHeader, tArrayList);

                    // Days with no headers add no rows, so mCommData holds only days that had
                    // receipts.
                    mCommData.AddRange(tArrayList);   //cEmpCommission holds all the data, only need the one list
                }
  
                aDateTime = aDateTime.AddDays(1);
                bDateTime = bDateTime.AddDays(1);
            }
        }

        private void FilterReceiptHeadersByDayDetail()
        {
            ArrayList aReceiptTypeList = new ArrayList();
            ArrayList aAvailableLocations = LoadLocationFilter();

            aReceiptTypeList.Add(0);    //sale
            aReceiptTypeList.Add(1);    //return

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            DateTime aDateTime = mStartTime;
            DateTime bDateTime = mStartTime.AddDays(1);
            bDateTime = bDateTime.AddMilliseconds(-1); 

            EntityList<ReceiptHeader> tReceiptHeader = new EntityList<ReceiptHeader>();
            mCommData.Clear();

            while (aDateTime <= mEndTime)
            {
                // get receipt for each location.
                tReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, aAvailableLocations, aDateTime, bDateTime < mEndTime ? bDateTime : mEndTime, aReceiptTypeList));

                // Unlike the summary loop, no rows are created up front;
                // LoadReceiptStaffSimpleDetail appends one row per qualifying staff record.
                if (tReceiptHeader.Count > 0)
                {
                    ArrayList tArrayList = new ArrayList();

                    // Load Receipt staff for this location at this time.
                    LoadReceiptStaffSimpleDetail(tReceiptHeader, tArrayList);

                    mCommData.AddRange(tArrayList);   //cEmpCommission holds all the data, only need the one list
                }

                aDateTime = aDateTime.AddDays(1);
                bDateTime = bDateTime.AddDays(1);
            }
        }

        /// <summary>
        /// Users without the named security right see only the configured inventory group's
        /// locations; users with it see the groups in mInvGroupIds. The query reads only from the
        /// local cache, and the method returns the LocationId of each match.
        /// </summary>
        private ArrayList LoadLocationFilter()
        {
            EntityList<CompanyLocation> tCompanyLocation = new EntityList<CompanyLocation>();
            RdbQuery tQry = new RdbQuery(typeof(CompanyLocation));
            tQry.AddClause(CompanyLocation.CompanyCodeProp, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                tQry.AddClause(CompanyLocation.InvGroupIdProp, EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            else
                tQry.AddClause(CompanyLocation.InvGroupIdProp, EntityQueryOp.In, mInvGroupIds);


            tCompanyLocation.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(tQry, QueryStrategy.CacheOnly));
            ArrayList tArrayList = new ArrayList();
            foreach (CompanyLocation _loc in tCompanyLocation)
            {
                tArrayList.Add(_loc.LocationId);
            }

            // mStoreName comes from the first location only. When no location matches, it keeps
            // the value from an earlier call.
            if (tCompanyLocation.Count > 0)
            {
                if (tCompanyLocation[0].InvGroupId.HasValue)
                {
                    mStoreName = tCompanyLocation[0].InvGroup.DisplayName;
                }
            }

            return tArrayList;

        }

        /// <summary>
        /// mReceiptStaff is cleared and then collects every staff record across the day's headers.
        /// For each staff record whose employee is in the filter and whose CommissionEarned is set,
        /// that employee's row gets the header's full adjusted subtotal, the commission and the
        /// spiff amount. The row is found by the employee's position in mEmployee.
        /// </summary>
        private void LoadReceiptStaffSimple(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData)
        {
            if (mReceiptStaff == null) mReceiptStaff = new EntityList<ReceiptStaff>();
            mReceiptStaff.Clear();

            foreach (ReceiptHeader _rec in tHeaders)
            {
                mReceiptStaff.AddRange(_rec.ReceiptStaffs);

                foreach (ReceiptStaff _staff in _rec.ReceiptStaffs)
                {
                    // query for EmpID
                    Predicate<Employee> aPred = delegate(Employee pEmp){
                        if (pEmp.EmployeeId == _staff.EmployeeId) return true; else return false;};
                    List<Employee> send = mEmployee.FindAll(aPred);

                    if (send.Count > 0)
                    {
                        if(_staff.CommissionEarned.HasValue)
                        {
                            int i = mEmployee.IndexOf(send[0]);

                            ((cEmpCommission)aCommData[i]).TotalSales += _staff.ReceiptHeader.SubTotalAdj;
                            ((cEmpCommission)aCommData[i]).TotalCommissions += _staff.CommissionEarned.Value;
                            ((cEmpCommission)aCommData[i]).SpiffAmt += cConvert.ToDecimal(_staff.EmpSpiffAmt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one cEmpCommission built from each staff record whose employee is in the filter and
        /// whose CommissionEarned is set. Records that fail either check produce no row.
        /// </summary>
        private void LoadReceiptStaffSimpleDetail(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData)
        {
            if (mReceiptStaff == null) mReceiptStaff = new EntityList<ReceiptStaff>();
            mReceiptStaff.Clear();

            foreach (ReceiptHeader _rec in tHeaders)
            {
                mReceiptStaff.AddRange(_rec.ReceiptStaffs);

                foreach (ReceiptStaff _staff in _rec.ReceiptStaffs)
                {
                    // query for EmpID
                    Predicate<Employee> aPred = delegate(Employee pEmp)
                    {
                        if (pEmp.EmployeeId == _staff.EmployeeId) return true; else return false;
                    };
                    List<Employee> send = mEmployee.FindAll(aPred);

                    if (send.Count > 0)
                    {
                        if (_staff.CommissionEarned.HasValue)
                        {
                            cEmpCommission aRow = new cEmpCommission(_staff);

                            // A stored multiplier is used as the rate. Otherwise the rate is
                            // worked out as commission over sales as a percentage, rounded to two
                            // places: 12.50 on sales of 250 gives 5.00.
                            if (_staff.CommMultiplyer.HasValue)
                            {
                                aRow.CommissionRate = cConvert.ToDecimal(_staff.CommMultiplyer);
                            }
                            else
                            {
                                // When TotalSales is zero the division throws, and the empty catch
                                // leaves CommissionRate unassigned here, so that row is still
                                // added.
                                try
                                {
                                    decimal tCommRate = aRow.TotalCommissions / aRow.TotalSales;
                                    tCommRate *= 100;
                                    aRow.CommissionRate = Decimal.Round(tCommRate, 2);

                                }
                                catch { }
                            }

                            aCommData.Add(aRow);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Sorts the caller's list in place by ItemNum ascending, so the caller sees the new order
        /// afterwards. An empty list shows a message instead of a preview.
        /// </summary>
        private void GenerateStockTakingReport(EntityList<InvStoreQuantity> mEntityList, string ReportTitle)
        {
            XtraInvReport2 Inventory_Report = new XtraInvReport2();
            if (mEntityList.Count > 0)
            {
                mEntityList.ApplySort(InvStoreQuantity.ItemNumProp, ListSortDirection.Ascending);
                Inventory_Report.SetDataSourceAndBindings(mEntityList, ReportTitle);
                Inventory_Report.ExportOptions.PrintPreview.DefaultFileName = "Stock Report";
                Inventory_Report.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

    }
}
