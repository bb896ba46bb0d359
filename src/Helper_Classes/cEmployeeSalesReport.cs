/*
 * Builds and previews a sales report for the employees chosen in the company filter settings.
 * RunReport shows a filter form and, only if it returns true, runs fixed steps in order: create
 * empty entity lists, load inventory groups, store location and current user, read the date range,
 * build header lines, then filter cached receipt headers. These steps share state through member
 * fields, so reordering them breaks later steps; for example, the filter reads mInvGroupIds and
 * the dates set earlier. Any exception in those steps ends in one generic message box.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;
using System.ComponentModel;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    public class cEmployeeSalesReport
    {
        #region data members

        /// <summary>
        /// Set by RunReport; the receipt queries use QueryStrategy.CacheOnly, so they only see
        /// headers already held in this manager's cache.
        /// </summary>
        private PersistenceManager mPersMgr;

        private EntityList<CompanyLocation> mStoreLocation;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Receipts of type 2, kept apart and not passed to the report.
        /// </summary>
        private EntityList<ReceiptHeader> mCanceledReceipts;
        /// <summary>
        /// Receipts of type 1; each one is also added to mReceiptHeader, so the report list holds
        /// both sales and returns.
        /// </summary>
        private EntityList<ReceiptHeader> mReturnHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<Employee> mEmployeeList;
        private Employee mEmployee;

        private DateTime mStartTime;
        private DateTime mEndTime;

        /// <summary>
        /// Report header lines, in order: company name, address, city/state/zip, phone, store
        /// number.
        /// </summary>
        private ArrayList mReceiptHeaderInfo;
        /// <summary>
        /// InvGroupId of every loaded inventory group; the header filter keeps only receipts whose
        /// location belongs to one of these.
        /// </summary>
        private ArrayList mInvGroupIds;

        private bool mShowDetails;

        #endregion data members

        #region public members

        public void RunReport(PersistenceManager pPersMgr, bool pShowDetails)
        {
            mPersMgr = pPersMgr;
            mShowDetails = pShowDetails;

            try
            {
                if (xFilterForm7.ShowForm(mPersMgr))
                {
                    ConfigureBindingSources();
                    LoadData();
                    LoadDateRange();
                    CreateReportHeader();

                    FilterReceiptByEmployeeAlt();
                    // Canceled receipts are not in mReceiptHeader, so a period with only
                    // cancellations still shows the no-sales message.
                    if (mReceiptHeader.Count > 0)
                    {
                        GenerateEmpSalesReport();
                    }
                    else
                    {
                        XtraMessageBox.Show("No Sales for Current Employee");
                    }
                
                }
            }
            catch (Exception e)
            {
                string err = e.Message;
                // The user sees only this generic text, and no report preview follows.
                XtraMessageBox.Show("Error encountered while processing report.");
            }
        }


        #endregion public members

        #region private members

        #region data loading

        /// <summary>
        /// Fresh lists on every run keep results from an earlier RunReport from piling up; the
        /// later steps only add to these lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mStoreLocation = new EntityList<CompanyLocation>();
            mInvGroup = new EntityList<InvGroup>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mCanceledReceipts = new EntityList<ReceiptHeader>();
            mReturnHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mEmployeeList = new EntityList<Employee>();

        }

        private void LoadData()
        {
            mInvGroup.Clear();
            // Groups for each selected id are appended, and the list is re-sorted by DisplayName
            // after each append.
            foreach (Int64 selection in CompanySettings.Default.mInvGroupFilter)
            {
                mInvGroup.AddRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, selection));
                mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            }

            // ReplaceRange discards any location loaded earlier and keeps only the current
            // store's.
            mStoreLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));

            mEmployeeList.Add(CommonUser.CurrentUser);

            mEmployee = CommonUser.CurrentUser;

            // If the group filter yields no groups, this list stays empty, the header predicate
            // rejects every receipt, and the no-sales message appears.
            mInvGroupIds = new ArrayList();
            foreach (InvGroup g in mInvGroup)
            {
                mInvGroupIds.Add(g.InvGroupId);
            }
        }

        private void LoadDateRange()
        {
            // These bounds feed the Between clause of each receipt query.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
        }

        private void CreateReportHeader()
        {
            try
            {
                // Only the first inventory group and first store location are used; if either list
                // is empty the indexer throws, the empty catch swallows it, and the header keeps
                // just the lines added so far.
                mReceiptHeaderInfo = new ArrayList();

                mReceiptHeaderInfo.Add(CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim());
                mReceiptHeaderInfo.Add(mInvGroup[0].Address1);
                mReceiptHeaderInfo.Add(mInvGroup[0].CityStateZip);
                mReceiptHeaderInfo.Add(mInvGroup[0].Phone);
                mReceiptHeaderInfo.Add(mStoreLocation[0].StoreNum.Trim());
            }
            catch
            { }

        }
        #endregion data loading
  
        #region filters

        /// <summary>
        /// Matches receipts on CreatedBy rather than on staff rows, with no inventory-group filter
        /// and no duplicate check, so a header is sorted into the lists each time it is returned.
        /// </summary>
        private void FilterReceiptHeadersByEmployee()
        {
            // filter by employee
            EntityList<ReceiptHeader> employeeList = new EntityList<ReceiptHeader>();
            employeeList.Clear();

            foreach (Int64 selection in CompanySettings.Default.mEmployeeFilter)
            {
                RdbQuery qHeaders = new RdbQuery(typeof(ReceiptHeader));

                qHeaders.AddClause(ReceiptHeader.CompanyCodeProp, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                qHeaders.AddClause(ReceiptHeader.ReceiptDateTimeProp, EntityQueryOp.Between, mStartTime, mEndTime);
                qHeaders.AddClause(ReceiptHeader.CreatedByProp, EntityQueryOp.EQ, selection);

                // Users without SeeOtherStoresInHO are limited to the location ids in
                // DefaultSettings.
                if (!cEmployee.SeeOtherStoresInHO)
                    qHeaders.AddClause(ReceiptHeader.LocationIdProp, EntityQueryOp.In,
                        DefaultSettings.Default.FilterLocationIds);

                employeeList.AddRange(mPersMgr.GetEntities<ReceiptHeader>(qHeaders, QueryStrategy.CacheOnly));
            }

            EntityList<ReceiptHeader> tlist = new EntityList<ReceiptHeader>();
            mCanceledReceipts.Clear();

            decimal headerTotalZero = new decimal(0);
            foreach (ReceiptHeader h in employeeList)
            {
                // Receipts whose total is exactly zero are skipped.
                if (h.Total != headerTotalZero)
                {
                    tlist.Add(h);

                    if (h.ReceiptType == 0)
                    {
                        mReceiptHeader.Add(h);
                    }
                    else if (h.ReceiptType == 2)
                    {
                        mCanceledReceipts.Add(h);
                    }
                    else if (h.ReceiptType == 1)
                    {
                        mReturnHeader.Add(h);
                        mReceiptHeader.Add(h);
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query per selected employee id, each joined through ReceiptStaff, then narrows
        /// by inventory group and sorts the results into sale, return and canceled lists.
        /// </summary>
        private void FilterReceiptByEmployeeAlt()
        {
            // filter by employee, using RdbJoin Clause
            EntityList<ReceiptHeader> employeeList = new EntityList<ReceiptHeader>();
            employeeList.Clear();

            //till id is not stored in receiptstaff, filter ByStore is necessary

            foreach (Int64 selection in CompanySettings.Default.mEmployeeFilter)
            {
                RdbQuery qHeaders = new RdbQuery(typeof(ReceiptHeader));

                qHeaders.AddClause(ReceiptHeader.CompanyCodeProp, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                qHeaders.AddClause(ReceiptHeader.ReceiptDateTimeProp, EntityQueryOp.Between,
                    mStartTime, mEndTime);
                // The receipt-type condition comes from the shared helper clause.
                qHeaders.AddClause(cPersistenceHelper.ReceiptTypeClause);

                // join with receiptstaff
                RdbSubquery qStaff = qHeaders.AddSubquery(EntityRelations.ReceiptHeader_ReceiptStaff);

                // A header qualifies when it has at least one ReceiptStaff row with this employee
                // id, so a receipt shared by two selected employees comes back from both queries.
                qStaff.AddClause(ReceiptStaff.EmployeeIdProp, EntityQueryOp.EQ, selection);

                if (!cEmployee.SeeOtherStoresInHO)
                    qHeaders.AddClause(ReceiptHeader.LocationIdProp, EntityQueryOp.In,
                        DefaultSettings.Default.FilterLocationIds);

                employeeList.AddRange(mPersMgr.GetEntities<ReceiptHeader>(qHeaders, QueryStrategy.CacheOnly));
            }

            EntityList<ReceiptHeader> tlist = new EntityList<ReceiptHeader>();
            mCanceledReceipts.Clear();

            // filter by invgroups
            Predicate<ReceiptHeader> pred = delegate(ReceiptHeader pHeader)
            {
                // Example: with loaded groups {5, 7}, a header whose location is in group 9 is
                // dropped, and one in group 7 is kept.
                if (mInvGroupIds.Contains(pHeader.CompanyLocation.InvGroupId))
                    return true;
                else return false;
            };

            List<ReceiptHeader> filteredList = employeeList.FindAll(pred);

            decimal headerTotalZero = new decimal(0);
            foreach (ReceiptHeader h in filteredList)
            {
                if (h.Total != headerTotalZero)
                {
                    // tlist records headers already sorted, so a receipt returned by several
                    // employee queries is counted once.
                    if (!tlist.Contains(h))
                    {
                        tlist.Add(h);

                        // Type 0 counts as a sale, 1 as a return and 2 as canceled; headers of any
                        // other type are dropped.
                        if (h.ReceiptType == 0)
                        {
                            mReceiptHeader.Add(h);
                        }
                        else if (h.ReceiptType == 2)
                        {
                            mCanceledReceipts.Add(h);
                        }
                        else if (h.ReceiptType == 1)
                        {
                            mReturnHeader.Add(h);
                            mReceiptHeader.Add(h);
                        }
                    }
                }
            }
        }
        #endregion filters
 
        private void GenerateEmpSalesReport()
        {
            WindowsApplication2.Reports.XtraEmpSales rpt = new WindowsApplication2.Reports.XtraEmpSales();
            // Only the header lines and the combined sale and return list reach the report; the
            // canceled and return lists are not passed.
            rpt.SetDataSources(mReceiptHeaderInfo, mReceiptHeader, mShowDetails);
            rpt.ExportOptions.PrintPreview.DefaultFileName = "Employee Sales Report";
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Saves only mEmployeeList, and only when the manager has changes and is connected; when
        /// disconnected it begins a checkpoint instead of saving.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    try
                    {
                        mPersMgr.SaveChanges(mEmployeeList);
                    }
                    catch (PersistenceManagerSaveException pmse)
                    {
                        string pmLogic1 = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string pmCheck = pmse.SaveResult.Exception.ToString().ToString();
                        // The exception text is compared with one fixed message to choose between
                        // a short notice and a message box that shows the full error text.
                        if (pmse.SaveResult.Exception.ToString() == pmLogic1)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + pmse.SaveResult.Exception.ToString());
                        }
                    }
                }
                else
                {
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {
            }

        }

        #endregion private members
    }
}
