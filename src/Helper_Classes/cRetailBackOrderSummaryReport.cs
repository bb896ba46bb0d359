/*
 * Builds and prints a back-order summary of open purchase-order lines, grouped by the GroupBy
 * choice in FilterSettings. RunReport creates an instance and CreateReport runs LoadPOHeader,
 * LoadPODetail, FilterData and ProcessData in that order. Each step reads the fields the step
 * before it left behind: mPOHeader, POIdList, mPODetail, mReportData and filterBy. FilterData
 * makes one empty summary row per selected group and narrows the detail lines. ProcessData adds
 * each line's quantity and money into its row, drops rows with no quantity, counts POs per row and
 * sorts the rows by name. When no rows remain, a message box is shown instead of the printout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using WindowsApplication2.Reports;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors;
using System.Collections;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailBackOrderSummaryReport
    {
        /// <summary>
        /// Headers with status Open or Planned. The date groupings reload this list from their own
        /// query, and ProcessData counts POs from it for the Status and date groupings.
        /// </summary>
        private EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Detail lines still in play. Each filter step narrows this list, and ProcessData totals
        /// whatever is left in it.
        /// </summary>
        private EntityList<PODetail> mPODetail;
                
        private PersistenceManager mPersMgr;
        private List<cRetailBackOrderSummaryData> mReportData;
        /// <summary>
        /// Ids of the headers currently in mPOHeader, used as the In-list when details are queried.
        /// The Status grouping rebuilds it to hold only the ids for one status.
        /// </summary>
        private ArrayList POIdList;

        /// <summary>
        /// Set by FilterData and read by ProcessData to pick matching predicates, so FilterData
        /// must run first.
        /// </summary>
        private string filterBy = string.Empty;

        /// <summary>
        /// Keeps the caller's persistence manager and starts with empty lists, so each instance
        /// builds its report from scratch.
        /// </summary>
        public cRetailBackOrderSummaryReport(PersistenceManager pPersMgr)
        {
			mPersMgr = pPersMgr;
            ConfigureBindingSource();
        }

		private void ConfigureBindingSource()
		{
            this.mReportData = new List<cRetailBackOrderSummaryData>();
            this.mPOHeader = new EntityList<POHeader>();
            this.mPODetail = new EntityList<PODetail>();            
        }

		/// <summary>
		/// Entry point: the instance lives only for this one run.
		/// </summary>
		public static void RunReport(PersistenceManager pPersMgr)
		{
                cRetailBackOrderSummaryReport report = new cRetailBackOrderSummaryReport(pPersMgr);
                report.CreateReport();
		}

        /// <summary>
        /// Fills mPOHeader and then POIdList. The ids are gathered after FilterPOHeader runs, so
        /// they match the headers that are kept.
        /// </summary>
        private void LoadPOHeader()
        {
            List<string> lPOStatus = new List<string>();
            lPOStatus.Add("Open");
            lPOStatus.Add("Planned");
            
            mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_Status(mPersMgr, lPOStatus));

            FilterPOHeader();

            //This holds the PO IDs for easy querying
            POIdList = new ArrayList();
            foreach (POHeader data in mPOHeader)
            {
                POIdList.Add(data.Id);
            }
        }

        /// <summary>
        /// Keeps headers with QtyDue of 1 or more, but only when at least one qualifies. For
        /// example, headers with QtyDue 0, 5 and 2 leave two headers. If all three had QtyDue 0,
        /// all three would stay.
        /// </summary>
        private void FilterPOHeader()
        {
            //Filter to get rid of POheaders with 0 QtyDue (Closed POs)
            Predicate<POHeader> predicate;
            predicate = (POHeader pData) => pData.QtyDue >= 1;
            List<POHeader> lResult = mPOHeader.FindAll(predicate);
            if (lResult.Count > 0)
            {
                mPOHeader.ReplaceRange(lResult);
            }
        }
        
        /// <summary>
        /// The three clauses together keep lines on the loaded POs, in the selected inventory
        /// groups, with QtyDue above 0. CacheOnly reads only entities already held in the manager's
        /// cache.
        /// </summary>
        private void LoadPODetail()
        {
            //Grab the PO details, based on the PO headers.
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.In, POIdList);
            query.AddClause(PODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            query.AddClause(PODetailDataRow.QtyDueEntityColumn, EntityQueryOp.GT, 0);

            mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));   
        }

        /// <summary>
        /// Clears mReportData and adds one empty row per selected group, keyed by code or by name.
        /// For most groupings it also narrows mPODetail. Rows that later get no matching line are
        /// removed in ProcessData.
        /// </summary>
        private void FilterData()
        {
            ArrayList aDept;
            cRetailBackOrderSummaryData data;

            filterBy = FilterSettings.Default.GroupBy;

            mReportData.Clear();
            // SummaryCode holds DepartmentCode as a string, while aDeptNames holds the raw code.
            // ProcessData compares string forms so that the two line up.
            if (filterBy == "Department")
            {
                aDept = FilterSettings.Default.DepartmentList;
                ArrayList aDeptNames = new ArrayList();

                // Each selected department yields one row, with its trimmed description as the
                // display name.
                foreach (Departments pDept in aDept)
                {
                    aDeptNames.Add(pDept.DepartmentCode);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryCode = pDept.DepartmentCode.ToString();
                    data.SummaryName = pDept.Description.Trim();
                    mReportData.Add(data);
                }

                Predicate<PODetail> predicate;
                predicate = (PODetail pDetail) =>
                {
                    try
                    {
                        // An exception while reading Inventory or its code counts as no match, so
                        // the line is dropped instead of stopping the report.
                        return aDeptNames.Contains(pDetail.Inventory.DepartmentCode);
                    }
                    catch
                    {
                        return false;
                    }
                }; 
                
                // The filtered list replaces mPODetail only when it is non-empty. If no line
                // matches, every loaded line stays.
                List<PODetail> lResult = mPODetail.FindAll(predicate);
                if (lResult.Count > 0)
                {
                    mPODetail.ReplaceRange(lResult);
                }
            }
            else if (filterBy == "Category")
            {
                // Same pattern as Department, keyed by category code. ProcessData compares the
                // code with Equals, without string conversion.
                aDept = FilterSettings.Default.CategoryList;
                ArrayList aDeptNames = new ArrayList();

                foreach (Categories pDept in aDept)
                {
                    aDeptNames.Add(pDept.CategoryCode);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryCode = pDept.CategoryCode;
                    data.SummaryName = pDept.Description.Trim();
                    mReportData.Add(data);
                }

                Predicate<PODetail> predicate;
                predicate = (PODetail pDetail) =>
                {
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.CategoryCode);
                    }
                    catch
                    {
                        return false;
                    }
                }; 
                
                List<PODetail> lResult = mPODetail.FindAll(predicate);
                if (lResult.Count > 0)
                {
                    mPODetail.ReplaceRange(lResult);
                }
            }
            else if (filterBy == "Vendor")
            {
                // Same pattern, keyed by vendor code, with the vendor's trimmed Company as the
                // display name.
                aDept = FilterSettings.Default.VendorList;
                ArrayList aDeptNames = new ArrayList();

                foreach (Vendor pDept in aDept)
                {
                    aDeptNames.Add(pDept.VendorCode);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryCode = pDept.VendorCode;
                    data.SummaryName = pDept.Company.Trim();
                    mReportData.Add(data);
                }

                Predicate<PODetail> predicate;
                predicate = (PODetail pDetail) =>
                {
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.VendorCode);
                    }
                    catch
                    {
                        return false;
                    }
                }; 
                
                List<PODetail> lResult = mPODetail.FindAll(predicate);
                if (lResult.Count > 0)
                {
                    mPODetail.ReplaceRange(lResult);
                }                        
            }
            else if (filterBy == "Style")
            {
                // Style rows have no code. SummaryName carries the style text, and ProcessData
                // matches lines on it.
                ArrayList aStyles = FilterSettings.Default.StyleDescription;
                ArrayList aStyleNames = new ArrayList();
                foreach (string pStyle in aStyles)
                {
                    aStyleNames.Add(pStyle);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryName = pStyle;
                    mReportData.Add(data);
                }

                Predicate<PODetail> predicate;
                predicate = (PODetail pDetail) => 
                {
                    try
                    {
                        return aStyleNames.Contains(pDetail.Inventory.StyleDescription);
                    }
                    catch
                    {
                        return false;
                    }
                };
                
                List<PODetail> lResult = mPODetail.FindAll(predicate);
                if (lResult.Count > 0)
                {
                    mPODetail.ReplaceRange(lResult);
                }
            }
            else if (filterBy == "Status")
            {
                // Open and Planned each rebuild POIdList from headers whose trimmed Status matches
                // and keep only lines on those POs, adding a single row. Both only adds the two
                // rows and narrows nothing.
                string status = FilterSettings.Default.POStatus;
                // Cleared in every sub-case. With Both the list stays empty, and nothing after
                // FilterData reads it.
                POIdList.Clear();

                Predicate<PODetail> predicate = null;
                if (status == "Open")
                {
                    foreach (POHeader data1 in mPOHeader)
                    {

                        if (data1.Status.Trim() == "Open")
                        {
                            POIdList.Add(data1.Id);
                        }
                    }
                    // Here ReplaceRange runs even on an empty result, so mPODetail can end up
                    // empty and the report shows no data.
                    predicate = (pDetail) => POIdList.Contains(pDetail.POId);
                    List<PODetail> lResult = mPODetail.FindAll(predicate);
                    mPODetail.ReplaceRange(lResult);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryName = "Open";
                    mReportData.Add(data);

                }
                else if (status == "Planned")
                {

                    foreach (POHeader data1 in mPOHeader)
                    {
                        if (data1.Status.Trim() == "Planned")
                        {
                            POIdList.Add(data1.Id);
                        }
                    }
                    predicate = (pDetail) => POIdList.Contains(pDetail.POId);
                    List<PODetail> lResult = mPODetail.FindAll(predicate);
                    mPODetail.ReplaceRange(lResult);
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryName = "Planned";
                    mReportData.Add(data);
                }
                else if (status == "Both")
                {
                    // No lines are removed here. ProcessData places each line into the Open or
                    // Planned row by its header's trimmed status.
                    List<string> lStatuses = new List<string>();
                    lStatuses.Add("Open");
                    lStatuses.Add("Planned");
                    foreach (string pStatus in lStatuses)
                    {
                        data = new cRetailBackOrderSummaryData();
                        data.SummaryName = pStatus;
                        mReportData.Add(data);
                    }
                }
            }
            else if (filterBy == "PO Create Date")
            {
                // Drops the lines from LoadPODetail and rebuilds both lists from a new header
                // query. That query covers the current user's company, Open or Planned status, and
                // a CreateDate between the two CompanySettings bounds.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime start = CompanySettings.Default.mDateFilter1start;
                DateTime end = CompanySettings.Default.mDateFilter1end;
                //get po headers open or planned
                List<string> lPOStatus = new List<string>();
                lPOStatus.Add("Open");
                lPOStatus.Add("Planned");
                
                RdbQuery query = new RdbQuery(typeof(POHeader));
                query.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, lPOStatus);
                query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, start, end);
                // This replaces the headers loaded in LoadPOHeader, so later PO counts use only
                // this date range.
                this.mPOHeader.ReplaceRange(this.mPersMgr.GetEntities<POHeader>(query, QueryStrategy.CacheOnly));                
                FilterPOHeader();
                //grab headers and get dates
                List<DateTime> lDates = new List<DateTime>();
                POIdList = new ArrayList();
                foreach (POHeader pHeader in mPOHeader)
                {
                    POIdList.Add(pHeader.Id);
                    // Only the date part is kept, so POs created at 9:00 and 15:00 on the same day
                    // share one row.
                    DateTime lDate=pHeader.CreateDate.Value;
                    lDates.Add(lDate.Date);                    
                }
                //alter po detail list based on pos fetched
                mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList, LoadInvGroupIds()));

                //make dates distinct, just one date per day
                List<DateTime> lDateDistinct = lDates.Distinct().ToList();
                lDates = null;
                lDates = lDateDistinct;

                //create report data with each summary described by one po create date
                foreach (DateTime pDate in lDates)
                {
                    data = new cRetailBackOrderSummaryData();
                    // The row name is the culture's short date string. ProcessData matches lines
                    // and headers on this same string form.
                    data.SummaryName = pDate.ToShortDateString();
                    mReportData.Add(data);
                }
            }
            else if (filterBy == "PO Cancel Date")
            {
                // Mirrors the create-date branch using CancelDate. FilterPOHeader again runs after
                // the query and before the ids are gathered.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime start = CompanySettings.Default.mDateFilter1start;
                DateTime end = CompanySettings.Default.mDateFilter1end;
                //get po headers open or planned
                List<string> lPOStatus = new List<string>();
                lPOStatus.Add("Open");
                lPOStatus.Add("Planned");

                RdbQuery query = new RdbQuery(typeof(POHeader));
                query.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, lPOStatus);
                query.AddClause(POHeaderDataRow.CancelDateEntityColumn, EntityQueryOp.Between, start, end);
                this.mPOHeader.ReplaceRange(this.mPersMgr.GetEntities<POHeader>(query, QueryStrategy.CacheOnly));
                //grab headers and get dates
                List<DateTime> lDates = new List<DateTime>();
                FilterPOHeader();
                POIdList = new ArrayList();
                foreach (POHeader pHeader in mPOHeader)
                {
                    POIdList.Add(pHeader.Id);
                    DateTime lDate = pHeader.CancelDate.Value;
                    lDates.Add(lDate.Date);
                }
                //alter po detail list based on pos fetched
                mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList, LoadInvGroupIds()));

                //make dates distinct, just one date per day
                List<DateTime> lDateDistinct = lDates.Distinct().ToList();
                lDates = null;
                lDates = lDateDistinct;

                //create report data with each summary described by one po cancel date
                foreach (DateTime pDate in lDates)
                {
                    data = new cRetailBackOrderSummaryData();
                    data.SummaryName = pDate.ToShortDateString();
                    mReportData.Add(data);
                }
            }
        }

        /// <summary>
        /// Turns the selected InvGroup entities into an In-list of their InvGroupId values for the
        /// detail queries. If nothing is selected, the list is empty.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList lAIDIdStrings = new ArrayList();
            ArrayList lInvGroup = FilterSettings.Default.InvGroupList;
            foreach (InvGroup pInvGroup in lInvGroup)
            {
                lAIDIdStrings.Add(pInvGroup.InvGroupId);
            }
            return lAIDIdStrings;
        }

        /// <summary>
        /// The order matters: details need POIdList from LoadPOHeader, ProcessData needs the rows
        /// and filterBy from FilterData, and printing needs the totals.
        /// </summary>
        private void CreateReport()
        {
            LoadPOHeader();
            LoadPODetail();
            FilterData();            
            ProcessData();
            // The count is taken after ProcessData has removed rows with no quantity.
            if (mReportData.Count > 0)
                xrRetailBackOrderSummaryReport.PrintReport(mReportData);
            else
                XtraMessageBox.Show("No data for report");
        }

        /// <summary>
        /// Cross references the PODetail and the report summaries.
        /// </summary>
        private void ProcessData()
        {
            //Group POs by what the user selected.
            Predicate<cRetailBackOrderSummaryData> predicate = null;
            // For each remaining line, the predicate is rebuilt to match the row whose key equals
            // that line's group value. Find returns the first such row, and a line with no
            // matching row adds nothing.
            cRetailBackOrderSummaryData data;

            //*** Get details from PO detail
            foreach (PODetail pPODetail in mPODetail)
            {
                // Department compares string forms on both sides, because the row's code was
                // stored with ToString.
                if (filterBy == "Department")
                    predicate = (cRetailBackOrderSummaryData pData) => pData.SummaryCode == pPODetail.Inventory.DepartmentCode.ToString();
                else if (filterBy == "Category")
                    predicate = (cRetailBackOrderSummaryData pData) => pData.SummaryCode.Equals(pPODetail.Inventory.CategoryCode);
                else if (filterBy == "Vendor")
                    predicate = (cRetailBackOrderSummaryData pData) => pData.SummaryCode.Equals(pPODetail.Inventory.VendorCode);
                else if (filterBy == "Style")
                    predicate = (cRetailBackOrderSummaryData pData) => string.Equals(pData.SummaryName, pPODetail.Inventory.StyleDescription);
                else if (filterBy == "Status")
                    predicate = (cRetailBackOrderSummaryData pData) =>
                        {
                            // Works for Open, Planned and Both, because each row's name is the
                            // literal status text that is compared here.
                            string status = pPODetail.POHeader.Status.Trim();
                            return pData.SummaryName.Equals(status);
                        };
                else if (filterBy == "PO Create Date")
                    predicate = (cRetailBackOrderSummaryData pData) =>
                        {
                            // Create date grouping reads the header's create date, matching how
                            // the summary rows were built.
                            DateTime dtCreate = pPODetail.POHeader.CreateDate.Value;
                            return pData.SummaryName.Equals(dtCreate.ToShortDateString());
                        };
                else if (filterBy == "PO Cancel Date")
                    predicate = (cRetailBackOrderSummaryData pData) =>
                    {
                        DateTime dtCreate = pPODetail.POHeader.CancelDate.Value;
                        return pData.SummaryName.Equals(dtCreate.ToShortDateString());
                    };

                data = mReportData.Find(predicate);

                if (data != null)
                {
                    // The row is taken out, updated from local copies and added back at the end.
                    // The final sort restores the order.
                    mReportData.Remove(data);
                    long lineItem = data.LineItem;
                    long qty = data.Quantity;
                    decimal cost = data.Cost;
                    decimal retail = data.Retail;
                    decimal extCost = data.ExtCost;
                    decimal extRetail = data.ExtRetail;

                    // The accumulations run in order and share one try, so if a nullable value
                    // such as Cost or QtyDue is missing, the additions made before it are kept
                    // and the later ones are lost for this detail, while LineItem has already
                    // been counted. An unset Inventory.Price counts as 0.
                    try
                    {
                        lineItem += 1;
                        qty += Convert.ToInt64(pPODetail.QtyDue);
                        cost += pPODetail.Cost.Value;
                        retail += cConvert.ToDecimal(pPODetail.Inventory.Price);
                        // Example: QtyDue 3, Cost 4.50, Price 10 adds 3 to Quantity, 4.50 to Cost,
                        // 10 to Retail, 13.50 to ExtCost and 30 to ExtRetail. Cost and Retail sum
                        // unit values, while the Ext fields sum quantity times value.
                        decimal Qty = pPODetail.QtyDue.Value;
                        extCost += Qty * pPODetail.Cost.Value;
                        decimal Retail = cConvert.ToDecimal(pPODetail.Inventory.Price);
                        extRetail += Qty * Retail;

                    }
                    catch
                    {
                    }

                    // Written back whether or not the try finished, so any partial sums from a
                    // failed line are kept.
                    data.LineItem = lineItem;
                    data.Quantity = qty;
                    data.Cost = cost;
                    data.Retail = retail;
                    data.ExtCost = extCost;
                    data.ExtRetail = extRetail;
                    mReportData.Add(data);
                }
            }


            // Rows whose Quantity is still 0, because no line matched or every match had zero
            // quantity, leave the report here.
            if (mReportData.Count > 0)
            {
                Predicate<cRetailBackOrderSummaryData> predicate2;
                predicate2 = (cRetailBackOrderSummaryData pData) => pData.Quantity > 0;
                var result = mReportData.FindAll(predicate2);
                mReportData = result;
            }
            
            //*** Get po count          
            foreach (cRetailBackOrderSummaryData aData in mReportData)
            {
                Predicate<PODetail> findPDetail = null;
                Predicate<POHeader> findPHeader = null;
                List<PODetail> lPODetail;
                List<POHeader> lPOHeader;
                List<string> lPONoString;
                int poCount;

                if (filterBy == "Department")
                {
                    // Matches on the same string form of the department code as the totals step.
                    findPDetail = (PODetail pData) => aData.SummaryCode.Equals(pData.Inventory.DepartmentCode.ToString());
                    lPODetail = mPODetail.FindAll(findPDetail);
                    lPONoString = new List<string>();
                    if (lPODetail.Count > 0)
                    {
                        foreach (PODetail pPODetail in lPODetail)
                        {
                            lPONoString.Add(pPODetail.POId.ToString());
                        }
                        // POIds are compared as strings, so lines on POs 7, 7 and 9 give a count
                        // of 2.
                        var lPOCount = lPONoString.Distinct().ToList();
                        poCount = lPOCount.Count;
                        aData.POCount = poCount;
                    }
                }
                else if (filterBy == "Category")
                {
                    findPDetail = (PODetail pData) => aData.SummaryCode.Equals(pData.Inventory.CategoryCode);
                    lPODetail = mPODetail.FindAll(findPDetail);
                    lPONoString = new List<string>();
                    if (lPODetail.Count > 0)
                    {
                        foreach (PODetail pPODetail in lPODetail)
                        {
                            lPONoString.Add(pPODetail.POId.ToString());
                        }
                        var lPOCount = lPONoString.Distinct().ToList();
                        poCount = lPOCount.Count;
                        aData.POCount = poCount;
                    }
                }
                else if (filterBy == "Vendor")
                {
                    findPDetail = (PODetail pData) => aData.SummaryCode.Equals(pData.Inventory.VendorCode);
                    lPODetail = mPODetail.FindAll(findPDetail);
                    lPONoString = new List<string>();
                    if (lPODetail.Count > 0)
                    {
                        foreach (PODetail pPODetail in lPODetail)
                        {
                            lPONoString.Add(pPODetail.POId.ToString());
                        }
                        var lPOCount = lPONoString.Distinct().ToList();
                        poCount = lPOCount.Count;
                        aData.POCount = poCount;
                    }
                }
                else if (filterBy == "Style")
                {
                    findPDetail = (PODetail pData) => string.Equals(aData.SummaryName, pData.Inventory.StyleDescription);
                    lPODetail = mPODetail.FindAll(findPDetail);
                    lPONoString = new List<string>();
                    if (lPODetail.Count > 0)
                    {
                        foreach (PODetail pPODetail in lPODetail)
                        {
                            lPONoString.Add(pPODetail.POId.ToString());
                        }
                        var lPOCount = lPONoString.Distinct().ToList();
                        poCount = lPOCount.Count;
                        aData.POCount = poCount;
                    }
                }   
                else if (filterBy == "Status")
                {
                    // This counts headers, not lines. mPOHeader was not narrowed by status, so the
                    // Open row counts every Open header still in the list, including headers whose
                    // lines were filtered out.
                    findPHeader = (POHeader pData) => aData.SummaryName.Equals(pData.Status.Trim());
                    lPOHeader = mPOHeader.FindAll(findPHeader);
                    if (lPOHeader.Count > 0)
                    {                        
                        poCount = lPOHeader.Count;
                        aData.POCount = poCount;
                    }
                }                
                else if (filterBy == "PO Create Date")
                {
                    // Counts the headers whose CreateDate, as a short date string, equals the row
                    // name. These are headers from the date-range query in FilterData.
                    findPHeader = (POHeader pData) => aData.SummaryName.Equals(pData.CreateDate.Value.ToShortDateString());
                    lPOHeader = mPOHeader.FindAll(findPHeader);
                    if (lPOHeader.Count > 0)
                    {
                        poCount = lPOHeader.Count;
                        aData.POCount = poCount;
                    }
                }
                else if (filterBy == "PO Cancel Date")
                {
                    // Same as the create-date count, using CancelDate.
                    findPHeader = (POHeader pData) => aData.SummaryName.Equals(pData.CancelDate.Value.ToShortDateString());
                    lPOHeader = mPOHeader.FindAll(findPHeader);
                    if (lPOHeader.Count > 0)
                    {
                        poCount = lPOHeader.Count;
                        aData.POCount = poCount;
                    }
                }
            }
                        
            //*** Sort the list
            if (mReportData.Count > 0)
            {
                // Rows are sorted by SummaryName as text. Department, Category and Vendor rows
                // sort by description rather than code. Date rows sort as strings, not in calendar
                // order: where the short format starts with the month, month 12 comes before month
                // 2.
                var data1 = mReportData.OrderBy(x => x.SummaryName);
                mReportData = null;
                mReportData = data1.ToList<cRetailBackOrderSummaryData>();
            }
        }
    }
}
