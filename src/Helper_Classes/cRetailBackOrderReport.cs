/*
 * Builds a retail back-order report from purchase order headers and their detail lines, then
 * either prints it or tells the user there is nothing to show. RunReport makes a fresh instance
 * and calls CreateReport. CreateReport loads Open and Planned headers, gathers their ids, and
 * loads the detail lines that belong to them. It then narrows those lines by the GroupBy filter
 * setting and turns each remaining line into a cRetailBackOrderData row. The instance fields carry
 * state between steps, so the steps must run in this order: headers, details, FilterData, then
 * ProcessData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using System.Runtime.InteropServices;


namespace WindowsApplication2.Helper_Classes
{
    public class cRetailBackOrderReport
    {
        #region "Variables Declaration"
        /// <summary>
        /// Holds the Open and Planned headers, narrowed by due quantity; their ids fill POIdList,
        /// and the Status filter reads their Status values.
        /// </summary>
        private EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Holds the detail lines; LoadPODetail fills it, then FilterData and ProcessData narrow or
        /// replace it before rows are built.
        /// </summary>
        private EntityList<PODetail> mPODetail;
        /// <summary>
        /// Used for every query in the class; it is assigned once, in the constructor.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr = null;
        /// <summary>
        /// Holds the output rows; ProcessData appends to it and may swap in a sorted copy, and
        /// CreateReport prints it only when it is non-empty.
        /// </summary>
        private List<cRetailBackOrderData> mReportData;
        /// <summary>
        /// Holds the ids of the headers that were kept; detail queries use it in an In clause, and
        /// the Status filter clears and refills it.
        /// </summary>
        private ArrayList POIdList;
        /// <summary>
        /// Set by FilterData from the GroupBy setting and read again by ProcessData to choose the
        /// sort order, so FilterData must run before ProcessData.
        /// </summary>
        string filterBy = string.Empty;

        #endregion

        #region "Constructor"
        public cRetailBackOrderReport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // The lists have to exist before any load step, because those steps call ReplaceRange
            // on them rather than creating them.
            ConfigureBindingSource();
        }
        #endregion

        #region "Methods"

        #region "Load Report"
        /// <summary>
        /// Each call builds a new instance, so no header, detail or row list carries over from an
        /// earlier run.
        /// </summary>
        public static void RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            WindowsApplication2.Helper_Classes.cRetailBackOrderReport retail = new WindowsApplication2.Helper_Classes.cRetailBackOrderReport(pPersMgr);
            retail.CreateReport();
        }

        #endregion

        #region "ConfigureBindingSource"
        private void ConfigureBindingSource()
        {
            mReportData = new List<cRetailBackOrderData>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
        }
        #endregion

        #region "Get Data"

        /// <summary>
        /// Fetches the headers whose status is Open or Planned, drops those with nothing due, and
        /// records the ids of the headers that remain.
        /// </summary>
        private void LoadPOHeader()
        {
            List<string> lstStatus = new List<string>();
            lstStatus.Add("Open");
            lstStatus.Add("Planned");
            mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_Status(mPersMgr, lstStatus));

            // Filtering happens before the ids are collected, so POIdList holds only the headers
            // that were kept.
            FilterPOHeader();

            POIdList = new ArrayList();
            foreach (POHeader header in mPOHeader)
            {
                POIdList.Add(header.Id);
            }
        }
        /// <summary>
        /// Keeps the headers with QtyDue of at least 1; if no header qualifies, the list is left as
        /// loaded rather than emptied, so three headers all with QtyDue 0 would all stay.
        /// </summary>
        private void FilterPOHeader()
        {            
            // Make a predicate
            Predicate<POHeader> qtyMatch = delegate(POHeader pData)
            {
                return pData.QtyDue >= 1;
            };
            List<POHeader> results = mPOHeader.FindAll(qtyMatch);
            if (results.Count > 0)
                mPOHeader.ReplaceRange(results);
        }
        private void LoadPODetail()
        {
            // The clauses limit details to the loaded PO ids, the configured inventory groups, and
            // QtyDue above zero.
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetail.POIdEntityColumn, EntityQueryOp.In, POIdList);
            query.AddClause(PODetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            query.AddClause(PODetail.QtyDueEntityColumn, EntityQueryOp.GT, 0);

            // QueryStrategy.CacheOnly makes this read only the entities already held in the
            // persistence manager's cache.
            mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));
        }
        /// <summary>
        /// Copies the InvGroupId of each group in the filter settings into an ArrayList for an In
        /// clause; it returns an empty list when no groups are configured.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList lstInvGroupIds = new ArrayList();
            foreach (InvGroup gp in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                lstInvGroupIds.Add(gp.InvGroupId);
            }
            return lstInvGroupIds;
        }        
        /// <summary>
        /// Branches on the GroupBy setting, which is also saved in filterBy. The code-list branches
        /// filter mPODetail in memory, while the date branches run a fresh detail query instead.
        /// </summary>
        private void FilterData()
        {
            ArrayList lstClientIds;
            Predicate<PODetail> filter;
            List<PODetail> filteredList;

            filterBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;

            // Collects the chosen department codes and keeps the lines whose inventory department
            // is among them; if no line matches, mPODetail is left as it was.
            if (filterBy == "Department")
            {
                lstClientIds = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;

                ArrayList aDeptNames = new ArrayList();
                foreach (Departments dept in lstClientIds)
                {
                    aDeptNames.Add(dept.DepartmentCode);
                }

                // Make a predicate
                filter = delegate(PODetail pDetail)
                {
                    // Any exception while reading the inventory code, such as a null Inventory,
                    // counts as no match for that line.
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.DepartmentCode);                        
                    }
                    catch
                    {
                        return false;
                    }                    
                };
                filteredList = mPODetail.FindAll(filter);
                if (filteredList.Count > 0)
                    mPODetail.ReplaceRange(filteredList);
            }
            else if (filterBy == "Category")
            {
                // This follows the same pattern as the department branch, with the category code
                // as the key.
                lstClientIds = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;

                ArrayList aDeptNames = new ArrayList();
                foreach (Categories cat in lstClientIds)
                {
                    aDeptNames.Add(cat.CategoryCode);
                }

                // Make a predicate
                filter = delegate(PODetail pDetail)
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
                filteredList = mPODetail.FindAll(filter);
                if (filteredList.Count > 0)
                    mPODetail.ReplaceRange(filteredList);
            }
            else if (filterBy == "Vendor")
            {
                // This follows the same pattern as the department branch, with the vendor code as
                // the key.
                lstClientIds = WindowsApplication2.Settings.FilterSettings.Default.VendorList;

                ArrayList aDeptNames = new ArrayList();
                foreach (Vendor ven in lstClientIds)
                {
                    aDeptNames.Add(ven.VendorCode);
                }

                // Make a predicate
                filter = delegate(PODetail pDetail)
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
                filteredList = mPODetail.FindAll(filter);
                if (filteredList.Count > 0)
                    mPODetail.ReplaceRange(filteredList);
            }
            else if (filterBy == "Style")
            {
                ArrayList lstStyle;

                // Style names are compared as stored, so a description with extra spaces in either
                // place will not match.
                lstStyle = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;
                ArrayList aStyles = new ArrayList();
                foreach (string style in lstStyle)
                {
                    aStyles.Add(style);
                }

                // Make a predicate
                filter = delegate(PODetail pDetail)
                {
                    try
                    {
                    return aStyles.Contains(pDetail.Inventory.StyleDescription);
                    }
                    catch
                    {
                        return false;
                    }
                };
                filteredList = mPODetail.FindAll(filter);
                if (filteredList.Count > 0)
                    mPODetail.ReplaceRange(filteredList);
            }
            else if (filterBy == "Status")
            {
                // Rebuilds POIdList from the headers whose trimmed Status equals the chosen
                // status, then keeps only the details on those orders.
                string POStatus = WindowsApplication2.Settings.FilterSettings.Default.POStatus;
                POIdList.Clear();

                if (POStatus == "Open")
                {
                    foreach (POHeader pHeader in mPOHeader)
                    {
                        if (pHeader.Status.Trim() == "Open")
                        {
                            POIdList.Add(pHeader.Id);
                        }
                    }

                    // Make a predicate
                    filter = delegate(PODetail pDetail)
                    {
                        return POIdList.Contains(pDetail.POId);
                    };
                    List<PODetail> results = mPODetail.FindAll(filter);
                    // Unlike the other branches, this one replaces the list even when the result
                    // is empty, so no matching order means no report rows.
                    mPODetail.ReplaceRange(results);
                }
                else if (POStatus == "Planned")
                {
                    foreach (POHeader pHeader in mPOHeader)
                    {
                        if (pHeader.Status.Trim() == "Planned")
                        {
                            POIdList.Add(pHeader.Id);
                        }
                    }

                    // Make a predicate
                    filter = delegate(PODetail pDetail)
                    {
                        return POIdList.Contains(pDetail.POId);
                    };

                    List<PODetail> results = mPODetail.FindAll(filter);
                    mPODetail.ReplaceRange(results);
                }
                else if (POStatus == "Both")
                {

                }
            }
            else if (filterBy == "PO Create Date")
            {
                // This throws away the narrowed detail list and queries again. There is no QtyDue
                // clause here, so zero-quantity lines are removed later by ProcessData.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();

                DateTime dt1 = CompanySettings.Default.mDateFilter1start;
                DateTime dt2 = CompanySettings.Default.mDateFilter1end;

                RdbQuery query = new RdbQuery(typeof(PODetail));
                query.AddClause(PODetail.POIdEntityColumn, EntityQueryOp.In, POIdList);
                // Keeps only the details whose own CreateDate lies between the two company
                // date-filter settings.
                query.AddClause(PODetail.CreateDateEntityColumn, EntityQueryOp.Between, dt1, dt2);
                query.AddClause(PODetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

                mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));
            }
            else if (filterBy == "PO Cancel Date")
            {
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();

                DateTime dt1 = CompanySettings.Default.mDateFilter1start;
                DateTime dt2 = CompanySettings.Default.mDateFilter1end;

                RdbQuery query = new RdbQuery(typeof(PODetail));
                query.AddClause(PODetail.POIdEntityColumn, EntityQueryOp.In, POIdList);

                // The subquery follows the header-to-detail relation, keeping the details whose
                // header CancelDate lies between the two settings.
                RdbSubquery subquery = query.AddSubquery(EntityRelations.POHeader_PODetail);
                subquery.AddClause(POHeader.CancelDateEntityColumn, EntityQueryOp.Between, dt1, dt2);

                query.AddClause(PODetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

                mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));
            }
        }
        #endregion

        #region "Create and Process Data"
        /// <summary>
        /// The steps depend on each other's field state: details need POIdList, filtering needs the
        /// details, and rows are built from the filtered details.
        /// </summary>
        private void CreateReport()
        {
            //this will load header and details except for qtydue <= 0
            LoadPOHeader();
            LoadPODetail();
            //this will filter details from groupby settings
            FilterData();  

            ProcessData();
            if (mReportData.Count > 0)
            {
                // The report is printed only when at least one row survived; otherwise the user
                // sees a message.
                Reports.xrRetailBackOrderReport.PrintReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No data for report");
            }
        }

        /// <summary>
        /// Drops lines with no positive quantity, builds one row per remaining line from its header
        /// and inventory, fills the two optional columns, and sorts by the grouping key.
        /// </summary>
        private void ProcessData()
        {
            cRetailBackOrderData report;
            string AddOnColumn = string.Empty;
            string AddOnColumn2 = string.Empty;

            // Make a predicate
            Predicate<PODetail> qtyMatch2 = delegate(PODetail pDetail)
            {
                try
                {
                decimal? dReturn = pDetail.QtyDue;
                // A null QtyDue makes the comparison false, and a read that throws returns false,
                // so both kinds of line are dropped.
                return dReturn > 0 && dReturn != null;
                }
                catch
                {
                    return false;
                }
            };
            List<PODetail> results = mPODetail.FindAll(qtyMatch2);
            // If no line has a positive quantity, the list is left unchanged, and the whole-unit
            // check below then skips those lines.
            if (results.Count > 0)
                mPODetail.ReplaceRange(results);

            AddOnColumn = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            AddOnColumn2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;

            // Each row copies fields through pDetail.POHeader and pDetail.Inventory, so every
            // remaining line needs both of them set.
            foreach (PODetail pDetail in mPODetail)
            {
                // Convert.ToInt64 rounds to the nearest whole number, with halves going to the
                // even number. A QtyDue of 0.4 or 0.5 gives 0 and the line is skipped; 0.6 gives 1
                // and Unit is 1.
                if (Convert.ToInt64(pDetail.QtyDue) > 0)
                {
                    report = new cRetailBackOrderData();

                    report.PONumber = pDetail.POHeader.PoNumFull;
                    report.Status = pDetail.POHeader.Status;
                    report.CreateDate = pDetail.CreateDate;
                    report.CancelDate = pDetail.POHeader.CancelDate;
                    report.UpdatedDate = pDetail.POHeader.ModifyDate;

                    report.VendorName = pDetail.Inventory.VendorName;
                    report.Department = pDetail.Inventory.DeptName;
                    report.Category = pDetail.Inventory.CategoryName;
                    report.StyleNumber = pDetail.Inventory.Sku;
                    report.Description = pDetail.Inventory.Description;
                    report.StoreName = pDetail.POHeader.StoreName;
                    // Trim is called on StyleDescription only when it is set; a line whose
                    // inventory has no style description gets no style name.
                    report.StyleName = pDetail.Inventory.StyleDescription == null ? null : pDetail.Inventory.StyleDescription.Trim();
                    report.Color = pDetail.Inventory.Attribute;
                    report.Size = pDetail.Inventory.Size;
                    // Cost goes through cConvert.ToDecimal, while Retail is copied as it is.
                    report.Cost = cConvert.ToDecimal(pDetail.Cost);
                    report.Retail = pDetail.RetailPrice;
                    report.Unit = Convert.ToInt64(pDetail.QtyDue);

                    // The AddOnColumn setting is compared with each company label in turn, and the
                    // first match picks the inventory field; if no label matches, AddOnColumn is
                    // never assigned.
                    if (AddOnColumn == cCompany.Attribute2Label)
                        report.AddOnColumn = pDetail.Inventory.Attribute2;
                    else if (AddOnColumn == cCompany.Description2Label)
                        report.AddOnColumn = pDetail.Inventory.Description2;
                    else if (AddOnColumn == cCompany.Description3Label)
                        report.AddOnColumn = pDetail.Inventory.Description3;
                    else if (AddOnColumn == cCompany.Description4Label)
                        report.AddOnColumn = pDetail.Inventory.Description4;
                    else if (AddOnColumn == cCompany.UDF1Label)
                        report.AddOnColumn = pDetail.Inventory.Udf1;
                    else if (AddOnColumn == cCompany.UDF2Label)
                        report.AddOnColumn = pDetail.Inventory.Udf2;
                    else if (AddOnColumn == cCompany.UDF3Label)
                        report.AddOnColumn = pDetail.Inventory.Udf3;
                    else if (AddOnColumn == cCompany.UDF4Label)
                        report.AddOnColumn = pDetail.Inventory.Udf4;
                    else if (AddOnColumn == cCompany.UDF5Label)
                        report.AddOnColumn = pDetail.Inventory.Udf5;

                    // The second optional column is chosen by the same label list, using the
                    // AddOnColumn2 setting.
                    if (AddOnColumn2 == cCompany.Attribute2Label)
                        report.AddOnColumn2 = pDetail.Inventory.Attribute2;
                    else if (AddOnColumn2 == cCompany.Description2Label)
                        report.AddOnColumn2 = pDetail.Inventory.Description2;
                    else if (AddOnColumn2 == cCompany.Description3Label)
                        report.AddOnColumn2 = pDetail.Inventory.Description3;
                    else if (AddOnColumn2 == cCompany.Description4Label)
                        report.AddOnColumn2 = pDetail.Inventory.Description4;
                    else if (AddOnColumn2 == cCompany.UDF1Label)
                        report.AddOnColumn2 = pDetail.Inventory.Udf1;
                    else if (AddOnColumn2 == cCompany.UDF2Label)
                        report.AddOnColumn2 = pDetail.Inventory.Udf2;
                    else if (AddOnColumn2 == cCompany.UDF3Label)
                        report.AddOnColumn2 = pDetail.Inventory.Udf3;
                    else if (AddOnColumn2 == cCompany.UDF4Label)
                        report.AddOnColumn2 = pDetail.Inventory.Udf4;
                    else if (AddOnColumn2 == cCompany.UDF5Label)
                        report.AddOnColumn2 = pDetail.Inventory.Udf5;

                    mReportData.Add(report);
                }
            }

            //Sort data
            if (mReportData.Count > 1)
            {
                if (filterBy == "Department")
                {
                    var dataQuery = from x in mReportData
                                    orderby x.Department
                                    select x;
                    mReportData = null;
                    // ToList builds a new list, and that list replaces the field that CreateReport
                    // prints.
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "Category")
                {
                    var dataQuery = from x in mReportData
                                    orderby x.Category
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "Vendor")
                {
                    var dataQuery = from x in mReportData
                                    orderby x.VendorName
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "Style")
                {
                    var dataQuery = from x in mReportData
                                    orderby x.StyleGroup
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "Status")
                {
                    // Status grouping sorts by two keys, so rows with the same status are ordered
                    // by PO number, for example Open before Planned, then by PONumber within Open.
                    var dataQuery = from x in mReportData
                                    orderby x.Status, x.PONumber
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "PO Create Date")
                {
                    var dataQuery = from x in mReportData
                                    orderby x.CreateDate
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
                else if (filterBy == "PO Cancel Date")
                {
                    // The cancel date comes from the header, so all lines of one order share a
                    // sort key here.
                    var dataQuery = from x in mReportData
                                    orderby x.CancelDate
                                    select x;
                    mReportData = null;
                    mReportData = dataQuery.ToList<cRetailBackOrderData>();
                }
            }
        }


        #endregion

        #endregion
    }

}
