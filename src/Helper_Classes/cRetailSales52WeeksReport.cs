/*
 * Builds a per-department, week-by-week comparison of this year against last year from receipt
 * lines, receiving lines, store stock rows and stock-quantity audits. RunReport creates an
 * instance, runs CreateReport and returns the static result list. CreateReport loads the
 * configured departments first, then the receipts. The receipt load also fills the department-code
 * list that the receiving and stock-quantity loads filter on, so that order must be kept.
 * ProcessData then walks week numbers 1 to 52, creating one zeroed row per department for each
 * week and adding receipt, audit and receiving amounts into it. Static progress fields are updated
 * throughout and read back by the two progress properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using System.Globalization;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailSales52WeeksReport
    {
        #region Declarations

        /// <summary>
        /// Every query in this class, including the cache-only stock query, goes through this
        /// manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Receipt lines from January 1 of last year through today. They are narrowed to receipt
        /// types 0 and 1 and, when any match, to the configured departments, then sorted by sale
        /// date.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<Departments> mDepartments;
        /// <summary>
        /// Static, so all instances share it: each new instance replaces it in
        /// ConfigureBindingSources. ProcessData appends 52 rows per department, so 5 departments
        /// give 260 rows.
        /// </summary>
        private static List<cRetailSalesByWeek> mRetailSalesByWeek;
        /// <summary>
        /// Read from the filter settings, with each entry treated as Departments. It supplies the
        /// default rows for each week and the codes copied into aDeptCodes.
        /// </summary>
        private ArrayList deptList;
        /// <summary>
        /// Built in LoadReceiptDetail. LoadReceivingDetail and LoadInvStoreQuantity both read it,
        /// so they must run after that method.
        /// </summary>
        private List<long> aDeptCodes;
        /// <summary>
        /// Current phase text. GetProgressCount computes a percentage only while this starts with
        /// "Processing Week".
        /// </summary>
        private static string progressString;
        /// <summary>
        /// Items handled so far in the current week; ProcessData resets it to zero at the start of
        /// each week.
        /// </summary>
        private static long progressCount;
        /// <summary>
        /// The current week's receipts plus all stock rows plus that week's receivings; this is the
        /// denominator of the progress percentage.
        /// </summary>
        private static long progressCountTotal;
        /// <summary>
        /// Collects timing lines for the receipt filter and ProcessData, with a newline between
        /// entries.
        /// </summary>
        private string durationString;
        /// <summary>
        /// Each of these sums, over all weeks, the time spent in the receipt, stock-quantity or
        /// receiving phase of ProcessData.
        /// </summary>
        private TimeSpan timeReceiptDetail;
        private TimeSpan timeInvStoreQty;
        private TimeSpan timeReceivingDetail;

        /// <summary>
        /// Sub-timings of the stock-quantity phase: finding the department row, filtering the
        /// audits, and applying the audit quantities.
        /// </summary>
        private TimeSpan timeInv1;
        private TimeSpan timeInv2;
        private TimeSpan timeInv3;

        /// <summary>
        /// LoadInvAudit fills these: this list with this year's audits through today, the other
        /// with all of last year. ProcessData fetches its own audit list each week instead.
        /// </summary>
        EntityList<InvQtyAudit> mInvAudit;
        EntityList<InvQtyAudit> mInvAuditLast;
        /// <summary>
        /// Stock rows for the user's company, the configured groups and the configured departments.
        /// Each week's stock pass walks all of them.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        /// <summary>
        /// Receiving lines from January 1 of last year through today. They are narrowed to
        /// configured departments when any match.
        /// </summary>
        private EntityList<ReceivingDetail> mReceivingDetail;


        #endregion

        /// <summary>
        /// Only stores the manager and creates empty lists; no data is read until CreateReport
        /// runs.
        /// </summary>
        public cRetailSales52WeeksReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // Also replaces the static result list with an empty one, which drops the rows from
            // any earlier run.
            ConfigureBindingSources();
            durationString = "";
        }

        /// <summary>
        /// Returns the static list, not a per-instance value. It holds this run's rows as long as
        /// no other instance is created in the meantime.
        /// </summary>
        public static List<cRetailSalesByWeek> RunReport(PersistenceManager pPersMgr)
        {
            cRetailSales52WeeksReport report = new cRetailSales52WeeksReport(pPersMgr);
            report.CreateReport();
            return mRetailSalesByWeek;
        }

        /// <summary>
        /// Before any report has run, progressString is still null, so this returns null.
        /// </summary>
        public static string GetProgressString
        {
            get
            {
                string msg = "";

                try
                {
                    msg = progressString;
                }
                catch { }

                return msg;
            }
        }
        /// <summary>
        /// Returns an empty string outside the week loop. It also returns an empty string when
        /// progressString is null or the week total is zero, because the thrown exception is
        /// caught.
        /// </summary>
        public static string GetProgressCount
        {
            get
            {
                string msg = "";

                try
                {
                    if (progressString.StartsWith("Processing Week"))
                    {
                        // Multiplying before the integer division keeps the percentage. For
                        // example, 37 of 150 items gives 3700 / 150 = 24%; dividing first would
                        // show 0% until the week finished.
                        long per = (100 * progressCount / progressCountTotal);

                        msg = "Week Progress: " + per + "%";
                    }
                }
                catch { }

                return msg;
            }
        }

        public void CreateReport()
        {
            DateTime now = DateTime.Now;

            // Stays set until ProcessData writes the first week text, so the percentage property
            // stays empty while data loads.
            progressString = "Loading Data";

            // Must come first, because LoadReceiptDetail builds aDeptCodes from deptList.
            LoadDepartments();
            LoadReceiptDetail();
            // This load and the next both filter on aDeptCodes, so they must follow
            // LoadReceiptDetail.
            LoadReceivingDetail();
            LoadInvStoreQuantity();

            ProcessData();

            // The condition is the constant true, so the total time is always traced.
            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(now)));
        }

        private void ConfigureBindingSources()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mDepartments = new EntityList<Departments>();          
            mRetailSalesByWeek = new List<cRetailSalesByWeek>();
            mInvAudit = new EntityList<InvQtyAudit>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceivingDetail = new EntityList<ReceivingDetail>();
            mInvAuditLast = new EntityList<InvQtyAudit>();
        }

        private void LoadDepartments()
        {
            deptList = Settings.FilterSettings.Default.DepartmentList;
        }

        private void LoadReceiptDetail()
        {
            // Get sale dates for current year and Jan 1 - Dec 31 of previous year.
            DateTime now = DateTime.Today;
            // Parses a year-month-day string. For a current year Y this gives January 1 of Y-1, so
            // the range covers all of last year plus this year to date.
            DateTime dateStart = DateTime.Parse((now.Year - 1) + "-01-01");
            DateTime dateEnd = DateTime.Today;

            if (mReceiptDetail == null)
                mReceiptDetail = new EntityList<ReceiptDetail>();

            mReceiptDetail.Clear();

            // One query is made per configured inventory group, and the results of all groups are
            // appended together.
            ArrayList aGroupIds = LoadInvGroupIds();

            // Each ArrayList entry is unboxed as long?; an entry of any other type would throw
            // here.
            foreach (long? gId in aGroupIds)
            {
                mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, gId,
                dateStart, dateEnd));
            }


            // Start time for the filter timing that is appended to durationString below.
            DateTime dt = DateTime.Now;

            System.Predicate<ReceiptDetail> searchCriteria =
                delegate(ReceiptDetail pDetail)
                {
                    // Keeps only receipt types 1 and 0. The header is cast to Model.ReceiptHeader
                    // to read its type.
                    if (((Model.ReceiptHeader)pDetail.ReceiptHeader).ReceiptType == 1 || ((Model.ReceiptHeader)pDetail.ReceiptHeader).ReceiptType == 0) return true;
                    return false;
                };

            // rs holds the type-filtered lines; mReceiptDetail itself is unchanged until the
            // ReplaceRange below.
            List<ReceiptDetail> rs = mReceiptDetail.FindAll(searchCriteria);


            // Set deptCodes list for search predicate
            aDeptCodes = new List<long>();
            foreach (Departments d in deptList)
            {
                aDeptCodes.Add(d.DepartmentCode);
            }

            // Retrieve only the department combinations configured in Settings.
            System.Predicate<ReceiptDetail> searchCriteria1 =
                delegate(ReceiptDetail pDetail)
                {
                    // A line whose Inventory or DepartmentCode is null throws inside the try and
                    // is excluded, rather than stopping the whole filter.
                    try
                    {

                        long deptCode = pDetail.Inventory.DepartmentCode.Value;
                        return aDeptCodes.Contains(deptCode);
                    }
                    catch { return false; };
                };

            List<ReceiptDetail> filterRs = rs.FindAll(searchCriteria1);

            // When no line matches a configured department, all type-filtered lines are kept.
            // ProcessData only has rows for configured departments, so lines of other departments
            // then find no row and are skipped there.
            if (filterRs.Count > 0)
                mReceiptDetail.ReplaceRange(filterRs);
            else
                mReceiptDetail.ReplaceRange(rs);

            mReceiptDetail.ApplySort("SaleDate", System.ComponentModel.ListSortDirection.Ascending, true);

            // Adds a newline only when an earlier entry is already recorded.
            if (durationString != "") durationString = durationString + Environment.NewLine;
            durationString = durationString + "Filter ReceiptDetail Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dt));
        }

        /// <summary>
        /// Collects the InvGroupId of each configured group. The result drives the per-group
        /// receipt loop, the receiving query and the stock-quantity In clause.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList aGroupIds = new ArrayList();

            foreach (InvGroup g in Settings.FilterSettings.Default.InvGroupList)
            {
                aGroupIds.Add(g.InvGroupId);
            }

            return aGroupIds;
        }

        /// <summary>
        /// Sets the current-year range from January 1 through today, then reuses the variables for
        /// the full previous calendar year.
        /// </summary>
        private void LoadInvAudit()
        {
            // Get item updates for current year. 
            DateTime now = DateTime.Today;
            DateTime dateStart = DateTime.Parse(now.Year + "-01-01");
            DateTime dateEnd = DateTime.Today;


            mInvAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr,
                                dateStart, dateEnd));


            // Get item updates for last year.
            dateStart = DateTime.Parse((now.Year - 1) + "-01-01");
            dateEnd = DateTime.Parse((now.Year - 1) + "-12-31");

            mInvAuditLast.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr,
                                dateStart, dateEnd));
        }

        private void LoadInvStoreQuantity()
        {
            // Query InvStoreQuantity entity using query that starts at Inventory and joins to InvStoreQuantity.
            // This matches dept, companycode, invgroup from Inventory with InvStoreQuantity.
            RdbQuery invStoreQtyQuery = new RdbQuery(typeof(InvStoreQuantity));

            // The subquery follows the Inventory relation, so the department clause below applies
            // to the joined Inventory record and not to the stock row.
            RdbSubquery invQuery = invStoreQtyQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);

            // The company code is taken from the current user, cast to Employee.
            invStoreQtyQuery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((Employee)CommonUser.CurrentUser).CompanyCode);
            // aDeptCodes must already be built; In matches any code in that list.
            invQuery.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.In, this.aDeptCodes);
            invStoreQtyQuery.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

            // With QueryStrategy.CacheOnly, only entities already held in the persistence
            // manager's cache are searched.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(invStoreQtyQuery, QueryStrategy.CacheOnly));
        }

        private void LoadReceivingDetail()
        {
            // Get receiving data for current and previous year
            DateTime now = DateTime.Today;
            // Same range as the receipts: January 1 of last year through today.
            DateTime dateStart = DateTime.Parse((now.Year - 1) + "-01-01");
            DateTime dateEnd = DateTime.Today;


            // The whole group-id list is passed in a single call, unlike the per-group loop used
            // for receipts.
            mReceivingDetail.ReplaceRange(cPersistenceHelper.GetReceivingDetail(mPersMgr, 
                LoadInvGroupIds(), 
                dateStart, dateEnd));


            System.Predicate<ReceivingDetail> searchCriteria1 =
                delegate(ReceivingDetail aRcvDetail)
                {
                    // A line with no Inventory or department code throws inside the try and is
                    // excluded.
                    try
	                {
		                long deptCode = aRcvDetail.Inventory.DepartmentCode.Value;
                        return aDeptCodes.Contains(deptCode);
	                }
	                catch { return false; };
                };

            List<ReceivingDetail> filterRs = mReceivingDetail.FindAll(searchCriteria1);

            // There is no else branch: when nothing matches, the unfiltered list stays. Lines of
            // other departments then find no row in ProcessData and are skipped.
            if (filterRs.Count > 0)
                mReceivingDetail.ReplaceRange(filterRs);

            
        }

        /// <summary>
        /// For each week number it builds fresh department rows and folds in that week's data from
        /// both years in three passes: receipts, stock audits, then receivings. Each pass looks up
        /// a row by department code and updates it before the week's rows are appended to the
        /// static result.
        /// </summary>
        private void ProcessData()
        {
            DateTime methodStart = DateTime.Now;

            // Weeks start on Sunday and week 1 is the first week with at least four days in the
            // year. Early January days that the calendar puts in the previous year's last week are
            // counted as week 1, and week 53 is counted with week 52, since the loop below runs
            // only from 1 to 52.
            Func<DateTime, int> weekProjector = w =>
            {
                // Example: when January 1 falls on a Saturday, only one day of its week lies in
                // the new year. GetWeekOfYear then returns the previous year's last week (52 or
                // 53), and the next line maps it to 1.
                int wk = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(w, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);
                if (w.Month == 1 && wk >= 52) return 1;
                return Math.Min(wk, 52);
            };
            var week = weekProjector(DateTime.Today);

            List<cRetailSalesByWeek> retailByWeekData = new List<cRetailSalesByWeek>();
            DateTime yearStart = DateTime.Parse(DateTime.Today.Year + "-01-01");
            DateTime yearEnd = DateTime.Parse(DateTime.Today.Year + "-12-31");
            // yearLastStart and yearEnd bound the audit query that is repeated each week.
            DateTime yearLastStart = DateTime.Parse((DateTime.Today.Year - 1) + "-01-01");
            DateTime yearLastEnd = DateTime.Parse((DateTime.Today.Year - 1) + "-12-31");

            // Phase timer. It is reset after each phase so that each span covers only that phase.
            DateTime now = DateTime.Now;

            timeReceiptDetail = new TimeSpan();
            timeInvStoreQty = new TimeSpan();
            timeReceivingDetail = new TimeSpan();

            timeInv1 = new TimeSpan();
            timeInv2 = new TimeSpan();
            timeInv3 = new TimeSpan();

            // Set up search predicate: Receipt Detail and GroupID, Dept & Date matching
            System.Predicate<ReceiptDetail> searchReceiptDetail = null;
            System.Predicate<ReceivingDetail> searchReceivingDetail = null;

            // The same week number is used for both years, so last year's week i is set against
            // this year's week i. Weeks after today's week have no current-year data.
            for (int i = 1; i <= 52; i++)
            {
                progressString = "Processing Week " + i + " of 52.";

                // Per-iteration copy read by the audit predicates; the receipt and receiving
                // predicates read i directly, and both hold the same value within an iteration.
                int weekMatch = i;

                List<cRetailSalesByWeek> tmpData = new List<cRetailSalesByWeek>();

                // Set the default values for each department in list for the matching weekNo
                foreach (Departments d in deptList)
                {
                    // One row per deptList entry. If a department code appears twice, two rows
                    // exist, and Find only ever updates the first of them.
                    cRetailSalesByWeek data = new cRetailSalesByWeek();

                    data.WeekNo = weekMatch;
                    data.DepartmentCode = d.DepartmentCode;
                    data.DepartmentName = d.Description;
                    data.RetailSales = 0;
                    data.RetailOH = 0;
                    data.CostOH = 0;
                    data.RetailOHLst = 0;
                    data.CostOHLst = 0;
                    data.CostAmt = 0;
                    data.CostAmtLst = 0;
                    data.RetailSalesLst = 0;
                    data.TotalQtySold = 0;
                    data.TotalQtySoldLst = 0;
                    data.BeginOH = 0;
                    data.BeginOHLst = 0;
                    
                    tmpData.Add(data);
                }

                // Process only the sale details for the matching week and department

                if (searchReceiptDetail == null) searchReceiptDetail = 
                    delegate(ReceiptDetail pDetail)
                    {
                        DateTime saleDate = pDetail.SaleDate.Value;
                        int detailWk = weekProjector(saleDate);

                        if (detailWk == i) return true;
                        return false;
                    };

                // The predicate is created on the first week only, but it captures i itself. A for
                // loop shares that one variable across iterations, so every later FindAll compares
                // against the current week. Matches come from both years, since the receipts span
                // both.
                List<ReceiptDetail> detailsForWeek = mReceiptDetail.FindAll(searchReceiptDetail);

                if (searchReceivingDetail == null)
                    searchReceivingDetail =
                        delegate(ReceivingDetail pDetail)
                        {
                            DateTime saleDate = pDetail.ReceiveDateTime.Value;
                            int detailWk = weekProjector(saleDate);

                            if (detailWk == i) return true;
                            return false;
                        };

                // Built once like the receipt predicate, so it too reads the current i on every
                // week.
                List<ReceivingDetail> receivingForWeek = mReceivingDetail.FindAll(searchReceivingDetail);

                // Example: 30 receipts, 60 stock rows and 10 receivings give a total of 100, so
                // after 25 items the property reads 25%.
                progressCountTotal = detailsForWeek.Count + mInvStoreQty.Count + receivingForWeek.Count;
                progressCount = 0;


                foreach (ReceiptDetail aDetail in detailsForWeek)
                {
                    // Keep count of process progress
                    progressCount = progressCount + 1;

                    Predicate<cRetailSalesByWeek> searchByDeptMatch;

                    searchByDeptMatch = delegate(cRetailSalesByWeek pData)
                                                     {
                                                         // The nullable department code is compared with the
                                                         // row's code; a null code matches no row, and that
                                                         // receipt is skipped.
                                                         if (aDetail.Inventory.DepartmentCode == pData.DepartmentCode) return true;
                                                         return false;
                                                     };

                    decimal retailSales = 0;
                    decimal retailSalesLst = 0;
                    decimal costAmt = 0;
                    decimal costAmtLst = 0;
                    decimal qtySold = 0;
                    decimal qtySoldLst = 0;

                    cRetailSalesByWeek foundData = tmpData.Find(searchByDeptMatch);

                    if (foundData != null)
                    {
                        // Find returned an item of tmpData, so this check always holds. Removing
                        // the row and adding it back after the update moves it to the end of the
                        // week's list.
                        if (tmpData.Contains(foundData))
                        {
                            // Combine data if data searched is found to already exist.
                            tmpData.Remove(foundData);
                        }

                        retailSales = foundData.RetailSales;
                        retailSalesLst = foundData.RetailSalesLst;
                        costAmt = foundData.CostAmt;
                        costAmtLst = foundData.CostAmtLst;
                        qtySold = foundData.TotalQtySold;
                        qtySoldLst = foundData.TotalQtySoldLst;

                        DateTime detailDate = aDetail.SaleDate.Value;
                        // A sale from any year other than this year or last year leaves the totals
                        // unchanged.
                        if (detailDate.Year == DateTime.Today.Year)
                        {
                            //Current Year
                            retailSales = retailSales + aDetail.ExtPrice.Value;
                            qtySold = qtySold + aDetail.Quantity.Value;

                            // If Cost is null, .Value throws and the catch keeps the previous
                            // total. Sales and quantity are still added; only the cost is not.
                            try
                            {
                                //  Set Cost Amt                                            
                                costAmt = costAmt + (aDetail.Cost.Value * aDetail.Quantity.Value);
                            }
                            catch { costAmt = costAmt; }
                        }
                        else if (detailDate.Year == (DateTime.Today.Year - 1))
                        {
                            //Last Year                            
                            retailSalesLst = retailSalesLst + aDetail.ExtPrice.Value;
                            qtySoldLst = qtySoldLst + aDetail.Quantity.Value;

                            try
                            {
                                //  Set Cost Amt
                                costAmtLst = costAmtLst + (aDetail.Cost.Value * aDetail.Quantity.Value);
                            }
                            catch { costAmtLst = costAmtLst; }
                        }
                        foundData.RetailSales = retailSales;
                        foundData.RetailSalesLst = retailSalesLst;
                        foundData.CostAmt = costAmt;
                        foundData.CostAmtLst = costAmtLst;
                        foundData.TotalQtySold = qtySold;
                        foundData.TotalQtySoldLst = qtySoldLst;
                        tmpData.Add(foundData);
                    }
                }

                timeReceiptDetail = timeReceiptDetail.Add(DateTime.Now.Subtract(now));
                now = DateTime.Now;
                DateTime now1 = DateTime.Now;

                // Audits from January 1 of last year to December 31 of this year are fetched again
                // through cPersistenceHelper on each of the 52 weeks.
                EntityList<InvQtyAudit> eInvQtyAudits = new EntityList<InvQtyAudit>();

                eInvQtyAudits.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr,
                                    yearLastStart, yearEnd));

                foreach (InvStoreQuantity invStoreQty in mInvStoreQty)
                {
                    // Keep count of process progress
                    progressCount = progressCount + 1;
                    
                    // A stock row whose Inventory has no department code gives null and matches no
                    // row. It still counts toward progress.
                    long? deptMatch = invStoreQty.Inventory.DepartmentCode;

                    Predicate<cRetailSalesByWeek> searchByDeptMatch = delegate(cRetailSalesByWeek pData)
                                              {
                                                  if (deptMatch == pData.DepartmentCode) return true;
                                                  return false;
                                              };

                    decimal costOH = 0;
                    decimal costOHLst = 0;
                    decimal retailOH = 0;
                    decimal retailOHLst = 0;
                    decimal beginOH = 0;
                    decimal beginOHLst = 0;
                    decimal qtyEOW = 0;
                    decimal qtyEOWLst = 0;


                    now1 = DateTime.Now;
                    cRetailSalesByWeek foundData = tmpData.Find(searchByDeptMatch);

                    timeInv1 = timeInv1.Add(DateTime.Now.Subtract(now1));
                    now1 = DateTime.Now;

                    if (foundData != null)
                    {
                        if (tmpData.Contains(foundData))
                        {
                            // Combine data if data searched is found to already exist.
                            tmpData.Remove(foundData);
                        }

                        // Get data to current record 
                        costOH = foundData.CostOH;
                        costOHLst = foundData.CostOHLst;
                        retailOH = foundData.RetailOH;
                        retailOHLst = foundData.RetailOHLst;
                        beginOH = foundData.BeginOH;
                        beginOHLst = foundData.BeginOHLst;
                        qtyEOW = foundData.QtyEOW;
                        qtyEOWLst = foundData.QtyEOWLst;


                        // Both audit predicates keep this invStoreQty's own audits of the week and
                        // year, so each stock row adds only its own counts to the department.
                        Predicate<InvQtyAudit> searchInvQtyAudits = delegate(InvQtyAudit pAudit)
                        {
                            DateTime auditDate = pAudit.ModifyDate.Value;
                            int auditWk = weekProjector(auditDate);

                            // The year must match as well as the projected week, because
                            // eInvQtyAudits holds two years that share the same week numbers.
                            return pAudit.InvQtyId == invStoreQty.Id
                                   && auditDate.Year == DateTime.Today.Year
                                   && auditWk == weekMatch;
                        };

                        Predicate<InvQtyAudit> searchInvQtyAuditsLast = delegate(InvQtyAudit pAudit)
                        {
                            DateTime auditDate = pAudit.ModifyDate.Value;
                            int auditWk = weekProjector(auditDate);
                            

                            return pAudit.InvQtyId == invStoreQty.Id
                                   && auditDate.Year == DateTime.Today.Year - 1
                                   && auditWk == weekMatch;
                        };

                        List<InvQtyAudit> resultAudit = eInvQtyAudits.FindAll(searchInvQtyAudits);
                        List<InvQtyAudit> resultAuditLast = eInvQtyAudits.FindAll(searchInvQtyAuditsLast);

                        timeInv2 = timeInv2.Add(DateTime.Now.Subtract(now1));
                        now1 = DateTime.Now;

                        if (resultAudit.Count > 0)
                        {
                            // Sorting by TimeStamp makes the first audit's QtyOld the quantity
                            // before the week's first change, and the last audit's QtyNew the
                            // quantity after its last change.
                            resultAudit = resultAudit.OrderBy(x => x.TimeStamp).ToList();
                            int mCount = resultAudit.Count;

                            // Example: audits 10→7 and then 7→12 add 10 to beginOH and 12 to
                            // qtyEOW.
                            long oldq = resultAudit[0].QtyOld.Value;
                            long newq = resultAudit[mCount - 1].QtyNew;

                            beginOH = beginOH + oldq;
                            qtyEOW = qtyEOW + newq;

                            // The division runs on long values before conversion to decimal.
                            // Quantities 10 and 12 give 11, and 10 and 13 also give 11.
                            decimal midq = (oldq + newq) / 2;

                            try
                            {
                                // Values on hand are the Inventory price or cost times the
                                // midpoint quantity. A null price or cost leaves that total
                                // unchanged through the catch.
                                retailOH = retailOH + (invStoreQty.Inventory.Price.Value * midq);
                            }
                            catch { retailOH = retailOH; }
                            try
                            {
                                costOH = costOH + (invStoreQty.Inventory.Cost.Value * midq);
                            }
                            catch { costOH = costOH; }
                        }

                        // A stock row with no audits in this week adds nothing to that year's
                        // on-hand figures.
                        if (resultAuditLast.Count > 0)
                        {
                            // resultAudit is reused here and now holds last year's audits, sorted
                            // by TimeStamp.
                            resultAudit = resultAuditLast.OrderBy(x => x.TimeStamp).ToList();
                            int mCount = resultAudit.Count;

                            long oldq = resultAudit[0].QtyOld.Value;
                            long newq = resultAudit[mCount - 1].QtyNew;

                            beginOHLst = beginOHLst + oldq;
                            qtyEOWLst = qtyEOWLst + newq;

                            decimal midq = (oldq + newq) / 2;

                            try
                            {
                                retailOHLst = retailOHLst + (invStoreQty.Inventory.Price.Value * midq);
                            }
                            catch { retailOHLst = retailOHLst; }
                            try
                            {
                                costOHLst = costOHLst + (invStoreQty.Inventory.Cost.Value * midq);
                            }
                            catch { costOHLst = costOHLst; }
                        }

                        timeInv3 = timeInv3.Add(DateTime.Now.Subtract(now1));
                        now1 = DateTime.Now;

                        foundData.RetailOH = retailOH;
                        foundData.CostOH = costOH;
                        foundData.RetailOHLst = retailOHLst;
                        foundData.CostOHLst = costOHLst;                        
                        foundData.BeginOH = beginOH;
                        foundData.BeginOHLst = beginOHLst;
                        foundData.QtyEOW = qtyEOW;
                        foundData.QtyEOWLst = qtyEOWLst;
                        tmpData.Add(foundData);
                    }
                }

                timeInvStoreQty = timeInvStoreQty.Add(DateTime.Now.Subtract(now));
                now = DateTime.Now;

                foreach (ReceivingDetail aRcvDetail in receivingForWeek)
                {
                    // Keep count of process progress
                    progressCount = progressCount + 1;

                    Predicate<cRetailSalesByWeek> searchByDeptMatch = 
                        delegate(cRetailSalesByWeek pData)
                        {                            
                            // A receiving line whose Inventory has a null department code matches
                            // no row and is skipped.
                            if (aRcvDetail.Inventory.DepartmentCode == pData.DepartmentCode) return true;

                            return false;
                        };

                    decimal receiveCost = 0;
                    decimal receiveCostLst = 0;
                    cRetailSalesByWeek foundData = tmpData.Find(searchByDeptMatch);

                    if (foundData != null)
                    {
                        if (tmpData.Contains(foundData))
                        {
                            // Combine data if data searched is found to already exist.
                            tmpData.Remove(foundData);
                        }

                        receiveCost = foundData.ReceiveCost;
                        receiveCostLst = foundData.ReceiveCostLst;

                        DateTime rcvDate = aRcvDetail.ReceiveDateTime.Value;
                        // Anything not dated this year goes to last year's total. Because the load
                        // starts on January 1 of last year, that covers last year's receiving.
                        if (rcvDate.Year == DateTime.Today.Year)
                        {
                            //Current Year
                            try
                            {
                                // Uses the Inventory record's cost times the received quantity. A
                                // null quantity or cost leaves the total unchanged.
                                receiveCost = receiveCost + (aRcvDetail.Quantity.Value * aRcvDetail.Inventory.Cost.Value);
                            }
                            catch { receiveCost = receiveCost; }
                        }
                        else
                        {
                            //Last Year                            
                            try
                            {
                                receiveCostLst = receiveCostLst + (aRcvDetail.Quantity.Value * aRcvDetail.Inventory.Cost.Value);
                            }
                            catch { receiveCostLst = receiveCostLst; }
                        }

                        foundData.ReceiveCost = receiveCost;
                        foundData.ReceiveCostLst = receiveCostLst;
                 
                        tmpData.Add(foundData);
                    }
                }
                // Pass the data in the list, to the list that will be used to process report. Do this for each week search.                
                timeReceivingDetail = timeReceivingDetail.Add(DateTime.Now.Subtract(now));
                now = DateTime.Now;

                // Appends this week's rows; the result list keeps growing across weeks and is
                // never cleared here.
                mRetailSalesByWeek.AddRange(tmpData);
            }

            // A newline and a dashed separator are added only when earlier timings exist.
            if (durationString != "")
                durationString = durationString + Environment.NewLine + "------------";

            durationString = durationString + "ProcessData Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(methodStart));
        }
    }
}
