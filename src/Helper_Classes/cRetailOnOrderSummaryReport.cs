/*
 * Builds and prints the retail on-order summary. Open and planned purchase orders are loaded with
 * their detail lines, and the details are narrowed to the user's choice in FilterSettings. Each
 * detail's quantity, cost and retail are then added into one row per selected department,
 * category, vendor, style, status or date. RunReport drives the fixed sequence LoadPOHeader,
 * LoadPODetail, FilterData, ProcessData, and each step reads the header list, detail list, PO id
 * list and grouping key that earlier steps left in the instance fields. FilterData creates empty
 * rows, and ProcessData fills them, counts distinct POs per row and sorts them by name before
 * printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;
using WindowsApplication2.Reports;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using AppHelper;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailOnOrderSummaryReport
    {
        /// <summary>
        /// Purchase order headers in scope; FilterData may reload them, and ProcessData counts POs
        /// from them for status and date grouping.
        /// </summary>
        EntityList<POHeader> mPOHeader ;
        /// <summary>
        /// Detail lines to be summed; FilterData narrows or reloads this list, and ProcessData adds
        /// every line left in it to a row.
        /// </summary>
        EntityList<PODetail> mPODetail ;

        //POstatus: has value "Both", "Open" or "Planned"
        //filterby: has value of "Department", "Category", "Vendor", "Style", "Status", "PO Create Date" or "PO Cancel Date"

        PersistenceManager mPersMgr;
        /// <summary>
        /// Grouping key read in FilterData; ProcessData branches on the same value, so FilterData
        /// must run first.
        /// </summary>
        string filterBy = string.Empty;
        /// <summary>
        /// Output rows, one per selected group value; replaced by a sorted list at the end of
        /// ProcessData.
        /// </summary>
        List<cRetailOnOrderSummaryData> mReportData = null;
        /// <summary>
        /// Ids of the headers loaded so far, used to fetch details; null until LoadPOHeader runs,
        /// and the Status branch rewrites it to hold one status's ids.
        /// </summary>
        ArrayList POIdList;

        /// <summary>
        /// Only stores the manager and creates empty lists; no data is read until CreateReport
        /// runs.
        /// </summary>
        public cRetailOnOrderSummaryReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();
        }

        /// <summary>
        /// Creates the empty lists that the later steps fill; nothing is bound here.
        /// </summary>
        private void ConfigureBindingSource()
        {
            mReportData = new List<cRetailOnOrderSummaryData>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
        }

        /// <summary>
        /// Each call builds a fresh instance, so no rows or totals carry over between runs.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cRetailOnOrderSummaryReport rep = new cRetailOnOrderSummaryReport(pPersMgr);
            rep.CreateReport();
        }

        /// <summary>
        /// Loads every header with status Open or Planned through the helper, then records their
        /// ids so LoadPODetail can fetch the matching lines.
        /// </summary>
        private void LoadPOHeader()
        {
            List<string> status = new List<string>();
            status.Add("Open");
            status.Add("Planned");

            // ReplaceRange swaps in this query's result, so the list holds only these headers.
            mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_Status(mPersMgr, status).ToList());
          
            POIdList = new ArrayList();
            foreach (POHeader po in mPOHeader)
            {
                POIdList.Add(po.Id);
            }
        }

        private void LoadPODetail()
        {
            // Fetches details for the POs in POIdList, limited to the inventory groups chosen in
            // FilterSettings; needs LoadPOHeader to have filled POIdList.
            mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList,LoadInvGroupIds()));
        }

        /// <summary>
        /// Reads the grouping key, creates one zero-total row per selected item, and narrows
        /// mPODetail to details belonging to one of them; the two date modes instead reload headers
        /// and details for the date range.
        /// </summary>
        private void FilterData()
        {

            filterBy = FilterSettings.Default.GroupBy;
            // Clears rows from any earlier call so they are not totalled twice.
            mReportData.Clear();

            if (filterBy == "Department")
            {
                ArrayList deptList = FilterSettings.Default.DepartmentList;
                ArrayList aDeptCodes = new ArrayList();
                foreach (Departments dept in deptList)
                {
                    // Codes are kept as strings, and both the filter and ProcessData compare them
                    // with DepartmentCode.ToString(), so the two sides use the same form.
                    aDeptCodes.Add(dept.DepartmentCode.ToString());

                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryCode = dept.DepartmentCode.ToString();
                    data.SummaryName = dept.Description;
                    mReportData.Add(data);
                }

                // Any exception while reading the detail's inventory key, such as a null
                // Inventory, counts as no match and excludes the detail.
                Predicate<PODetail> pred = delegate(PODetail pDetail)
                {
                    try
                    {
                        return (aDeptCodes.Contains(pDetail.Inventory.DepartmentCode.ToString()));
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<PODetail> aDetails = mPODetail.FindAll(pred);
                // ReplaceRange runs only when something matched; with zero matches every loaded
                // detail is kept, and ProcessData later skips those whose key has no row.
                if (aDetails.Count > 0) mPODetail.ReplaceRange(aDetails);
            }
            else if (filterBy == "Category")
            {
                ArrayList deptList = FilterSettings.Default.CategoryList;
                ArrayList aDeptNames = new ArrayList();
                foreach (Categories dept in deptList)
                {
                    // Details are filtered here by category description against
                    // Inventory.CategoryName, while ProcessData adds a detail by CategoryCode, so
                    // a detail must agree on both to be totalled.
                    aDeptNames.Add(dept.Description);

                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryCode = dept.CategoryCode;
                    data.SummaryName = dept.Description;
                    mReportData.Add(data);
                }

                Predicate<PODetail> pred = delegate(PODetail pDetail)
                {
                    try
                    {
                        return (aDeptNames.Contains(pDetail.Inventory.CategoryName));
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<PODetail> aDetails = mPODetail.FindAll(pred);
                if (aDetails.Count > 0) mPODetail.ReplaceRange(aDetails);
            }
            else if (filterBy == "Vendor")
            {
                ArrayList deptList = FilterSettings.Default.VendorList;
                ArrayList aDeptNames = new ArrayList();
                foreach (Vendor dept in deptList)
                {
                    // Filtering compares the company name with Inventory.VendorName, but
                    // ProcessData adds a detail by VendorCode, so both must line up for a detail
                    // to be totalled.
                    aDeptNames.Add(dept.Company);

                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryCode = dept.VendorCode;
                    data.SummaryName = dept.Company;
                    mReportData.Add(data);
                }
                Predicate<PODetail> pred = delegate(PODetail pDetail)
                {
                    try
                    {
                        return (aDeptNames.Contains(pDetail.Inventory.VendorName));
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<PODetail> aDetails = mPODetail.FindAll(pred);
                if (aDetails.Count > 0) mPODetail.ReplaceRange(aDetails);
            }
            else if (filterBy == "Style")
            {
                ArrayList styleList = FilterSettings.Default.StyleDescription;
                ArrayList aStyles = new ArrayList();
                // Style rows carry only a name; filtering, totalling and PO counting all match on
                // the style description text.
                foreach (string style in styleList)
                {
                    aStyles.Add(style);
                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryName = style;
                    mReportData.Add(data);
                }

                Predicate<PODetail> pred = delegate(PODetail pDetail)
                {
                    try
                    {
                        return (aStyles.Contains(pDetail.Inventory.StyleDescription));
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<PODetail> aDetails = mPODetail.FindAll(pred);
                if (aDetails.Count > 0) mPODetail.ReplaceRange(aDetails);
            }
            else if (filterBy == "Status")
            {
                string poStatus = FilterSettings.Default.POStatus;
                // The id list is rebuilt to hold only POs of the chosen status; the header list
                // itself is not narrowed.
                POIdList.Clear();
                Predicate<PODetail> pred = null;

                if (poStatus == "Open")
                {
                    foreach (POHeader po in mPOHeader)
                    {
                        // Status is trimmed before comparing, so values padded with trailing
                        // spaces still match.
                        if (po.Status.Trim() == "Open")
                        {
                            POIdList.Add(po.Id);
                        }
                    }

                    // The lambda reads POIdList as it now stands, holding only the chosen status's
                    // ids.
                    pred = (pDetail) =>
						{
							return POIdList.Contains(pDetail.POId);
						};
					List<PODetail> details = mPODetail.FindAll(pred);
					if (details.Count > 0)  mPODetail.ReplaceRange(details);

                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryName = "Open";
                    mReportData.Add(data);
                }
                else if (poStatus == "Planned")
                {
                    foreach (POHeader po in mPOHeader)
                    {
                        if (po.Status.Trim() == "Planned")
                        {
                            POIdList.Add(po.Id);
                        }
                    }

                    pred = (pDetail) =>
						{
							return POIdList.Contains(pDetail.POId);
						};
					List<PODetail> details = mPODetail.FindAll(pred);
					if (details.Count > 0) mPODetail.ReplaceRange(details);

                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryName = "Planned";
                    mReportData.Add(data);
                }
                else if (poStatus == "Both")
                {
                    // For Both, no details are removed: the details loaded for Open and Planned
                    // headers stay, and ProcessData sends each to the row named by its header's
                    // trimmed status.
                    List<string> sl = new List<string>();
                    sl.Add("Open");
                    sl.Add("Planned");
                    foreach (string s in sl)
                    {
                        cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                        data.SummaryName = s;
                        mReportData.Add(data);
                    }
                }

            }

            else if (filterBy == "PO Create Date")
            {
                // Date grouping starts over with a fresh detail list and reloads headers for the
                // date range, replacing what LoadPOHeader and LoadPODetail fetched.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();

                DateTime sDate = CompanySettings.Default.mDateFilter1start;
                DateTime eDate = CompanySettings.Default.mDateFilter1end;

                List<string> status = new List<string>();
                status.Add("Open");
                status.Add("Planned");

                // Only Open or Planned headers whose create date lies in the company's filter
                // range are loaded.
                mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_StatusCreateDate(mPersMgr, status,sDate,eDate));
                List<DateTime> DateList = new List<DateTime>();
                POIdList = new ArrayList();
                foreach (POHeader po in mPOHeader)
                {
                    POIdList.Add(po.Id);
                    // The cast needs CreateDate to hold a value; only the calendar date is kept,
                    // so POs made at different times on one day share a row.
                    DateTime dtCreateDate = (DateTime)po.CreateDate;
                    DateList.Add(dtCreateDate.Date);
                }
                
                mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList, LoadInvGroupIds()));

                // For example, headers created at 09:00 and 15:00 on one day and one on the next
                // day give two rows.
                List<DateTime> uniqueDates = DateList.Distinct().ToList();
                DateList = null;//reset
                DateList = uniqueDates;
                foreach (DateTime dt in DateList)
                {
                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    // The row name is the culture's short date text, and ProcessData matches
                    // headers by formatting their dates the same way.
                    data.SummaryName = dt.ToShortDateString();
                    mReportData.Add(data);
                }
            }
            else if (filterBy == "PO Cancel Date")
            {
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();

                DateTime sDate = CompanySettings.Default.mDateFilter1start;
                DateTime eDate = CompanySettings.Default.mDateFilter1end;                

                List<string> status = new List<string>();
                status.Add("Open");
                status.Add("Planned");

                // The query keeps headers of the current user's company with status Open or
                // Planned and a cancel date between the two filter dates.
                RdbQuery qPOHdr = new RdbQuery(typeof(POHeader));
                qPOHdr.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                qPOHdr.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, status);
                qPOHdr.AddClause(POHeaderDataRow.CancelDateEntityColumn, EntityQueryOp.Between, sDate, eDate);
                
                // QueryStrategy.CacheOnly reads only entities already held in the persistence
                // manager's cache, without going to the database.
                mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(qPOHdr, QueryStrategy.CacheOnly));
                
                List<DateTime> DateList = new List<DateTime>();
                POIdList = new ArrayList();
                foreach (POHeader po in mPOHeader)
                {
                    POIdList.Add(po.Id);
                    // CancelDate must hold a value for the cast; the time part is dropped so rows
                    // group by day.
                    DateTime dtCancelDate = (DateTime)po.CancelDate;
                    DateList.Add(dtCancelDate.Date);
                }

                mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList, LoadInvGroupIds()));

                List<DateTime> uniqueDates = DateList.Distinct().ToList();
                DateList = null;//reset
                DateList = uniqueDates;
                foreach (DateTime dt in DateList)
                {
                    cRetailOnOrderSummaryData data = new cRetailOnOrderSummaryData();
                    data.SummaryName = dt.ToShortDateString();
                    mReportData.Add(data);
                }
            }

        }

        /// <summary>
        /// Collects the ids of the inventory groups selected in FilterSettings; each detail load
        /// calls it afresh, so the current settings apply.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList invGrpIdList = new ArrayList();
            foreach (InvGroup grp in FilterSettings.Default.InvGroupList)
            {
                invGrpIdList.Add(grp.InvGroupId);
            }

            return invGrpIdList;
        }


        /// <summary>
        /// The order matters: the filter works on the headers and ids loaded first, and ProcessData
        /// relies on filterBy and the rows set by FilterData.
        /// </summary>
        private void CreateReport()
        {
            LoadPOHeader();
            LoadPODetail();
            FilterData();
            ProcessData();

            // Rows exist for every selected item even when no detail adds to them, so the message
            // appears only when no rows were built, for example when no PO falls in a chosen date
            // range.
            if (mReportData.Count > 0)
            {
                xrRetailOnOrderSummaryReport.PrintReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No data for report");
            }
            
        }

        /// <summary>
        /// Adds each remaining detail into the row it belongs to, then sets each row's distinct PO
        /// count and sorts the rows by name.
        /// </summary>
        private void ProcessData()
        {
            Predicate<cRetailOnOrderSummaryData> pred = null;
            foreach (PODetail row in mPODetail)
            {
                // The predicate is rebuilt for every detail because it captures that detail's key;
                // Find then returns the first row whose key equals it.
                if (filterBy == "Department")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        return (pData.SummaryCode == row.Inventory.DepartmentCode.ToString());
                    };
                }
                else if (filterBy == "Category")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        return (pData.SummaryCode.Equals(row.Inventory.CategoryCode));
                    };
                }
                else if (filterBy == "Vendor")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        return (pData.SummaryCode.Equals(row.Inventory.VendorCode));
                    };
                }
                else if (filterBy == "Style")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        return (string.Equals(pData.SummaryName, row.Inventory.StyleDescription));
                    };
                }
                else if (filterBy == "Status")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        // Status rows are matched on the detail's own header status, trimmed as in
                        // FilterData.
                        string status = row.POHeader.Status.Trim();
                        return (pData.SummaryName.Equals(status));
                    };
                }
                else if (filterBy == "PO Create Date")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        // This compares the header's CreateDate, matching how the rows were built.
                        DateTime dtPODate = (DateTime)row.POHeader.CreateDate;
                        return (pData.SummaryName.Equals(dtPODate.ToShortDateString()));
                    };
                }
                else if (filterBy == "PO Cancel Date")
                {
                    pred = delegate(cRetailOnOrderSummaryData pData)
                    {
                        // Cancel-date rows are matched through the detail's header, formatted the
                        // same way the row names were built.
                        DateTime poCancelDate = (DateTime)row.POHeader.CancelDate;
                        return (pData.SummaryName.Equals(poCancelDate.ToShortDateString()));
                    };
                }

                // A detail whose key has no row, such as one kept because the filter matched
                // nothing, adds to no total.
                cRetailOnOrderSummaryData data = mReportData.Find(pred);
                if (data != null)
                {
                    // The row is taken out and re-added at the end after updating; the sort at the
                    // end restores name order.
                    mReportData.Remove(data);

                    long total_LineItem = data.LineItem;
                    long total_OnOrder = data.Quantity;
                    decimal total_Cost = data.Cost;
                    decimal total_Retail = data.Retail;
                    decimal total_ExtCost = data.ExtCost;
                    decimal total_ExtRetail = data.ExtRetail;

                    // If a value such as Quantity, Cost or ExtCost is null, the cast throws; the
                    // sums added before it are kept and the later ones are lost for this detail,
                    // while the line count has already been added. An unset Inventory.Price
                    // counts as 0.
                    try
                    {
                        // Each detail adds one line, its quantity, its unit cost, the item's unit
                        // price and its extended cost; extended retail is quantity times price, so
                        // Quantity 3 at Price 12.50 adds 12.50 to Retail and 37.50 to ExtRetail.
                        total_LineItem = total_LineItem + 1;
                        total_OnOrder = total_OnOrder + Convert.ToInt64(row.Quantity);
                        total_Cost = total_Cost + (decimal)row.Cost;
                        total_Retail = total_Retail + cConvert.ToDecimal(row.Inventory.Price);
                        total_ExtCost = total_ExtCost + (decimal)row.ExtCost;

                        decimal _tQuantity = (decimal)row.Quantity;
                        decimal _tPrice = cConvert.ToDecimal(row.Inventory.Price);
                        total_ExtRetail = total_ExtRetail + (_tQuantity * _tPrice);
                    }
                    catch
                    { }

                    data.LineItem = total_LineItem;
                    data.Quantity = total_OnOrder;
                    data.Cost = total_Cost;
                    data.Retail = total_Retail;
                    data.ExtCost = total_ExtCost;
                    data.ExtRetail = total_ExtRetail;

                    mReportData.Add(data);
                }
            }

            #region Get Distinct PO count
			
            // For department, category, vendor and style, the distinct POIds among matching
            // details are counted; for status and dates, matching headers in mPOHeader are
            // counted, whether or not any of their details remain.
            foreach (cRetailOnOrderSummaryData data in mReportData)
            {
                Predicate<PODetail> predPO = null;
                Predicate<POHeader> pred1 = null;
                if (filterBy == "Department")
                {
                    predPO = delegate(PODetail pData)
                    {
                        // Department codes are compared as strings, as in FilterData and the
                        // totalling loop above.
                        return (data.SummaryCode.Equals(pData.Inventory.DepartmentCode.ToString()));
                    };
                }
                else if (filterBy == "Category")
                {
                    predPO = delegate(PODetail pData)
                    {
                        return (data.SummaryCode.Equals(pData.Inventory.CategoryCode));
                    };
                }
                else if (filterBy == "Vendor")
                {
                    predPO = delegate(PODetail pData)
                    {
                        return (data.SummaryCode.Equals(pData.Inventory.VendorCode));
                    };
                }
                else if (filterBy == "Style")
                {
                    predPO = delegate(PODetail pData)
                    {
                        return (string.Equals(data.SummaryName, pData.Inventory.StyleDescription));
                    };
                }
                else if (filterBy == "Status")
                {
                    pred1 = delegate(POHeader pData)
                    {
                        string status = pData.Status.Trim();
                        return (data.SummaryName.Equals(status));
                    };
                }
                else if (filterBy == "PO Create Date")
                {
                    pred1 = delegate(POHeader pData)
                    {
                        DateTime dtPODate = (DateTime)pData.CreateDate;
                        return (data.SummaryName.Equals(dtPODate.ToShortDateString()));
                    };
                }
                else if (filterBy == "PO Cancel Date")
                {
                    pred1 = delegate(POHeader pData)
                    {
                        DateTime poCancelDate = (DateTime)pData.CancelDate;
                        return (data.SummaryName.Equals(poCancelDate.ToShortDateString()));
                    };
                }

                if (predPO != null)
                {
                    List<PODetail> pDetail = mPODetail.FindAll(predPO);
                    List<string> aList = new List<string>();
                    // With no matching detail, or below with no matching header, POCount keeps its
                    // initial 0.
                    if (pDetail.Count > 0)
                    {
                        foreach (PODetail details in pDetail)
                        {
                            // Ids are compared as text after ToString; details on POs 7, 7 and 9
                            // give a count of 2.
                            aList.Add(details.POId.ToString());
                        }
                        List<string> unique = aList.Distinct().ToList();
                        int POCount = unique.Count;
                        data.POCount = POCount;

                    }
                }
                else if (pred1 != null)
                {
                    // Each header is one PO, so the number of matching headers is the count.
                    List<POHeader> poHdr = mPOHeader.FindAll(pred1);
                    if (poHdr.Count > 0)
                    {
                        int POCount = poHdr.Count;
                        data.POCount = POCount;
                    }
                }
            }
            #endregion 

            // Rows are ordered by SummaryName with the default string comparer, so date rows
            // follow text order, which need not be calendar order.
            var sortedData = from x in mReportData
                            orderby x.SummaryName
                            select x;

            mReportData = null;
            // The field now refers to the new sorted list, which CreateReport passes to the
            // printed report.
            mReportData = sortedData.ToList<cRetailOnOrderSummaryData>();

        }
      
 }
}
