/*
 * Builds and prints a retail inventory report grouped by department, using the department and
 * inventory-group filters held in FilterSettings. RunReport makes a fresh instance and calls
 * CreateReport, which loads the department list, then loads the store quantities for the filtered
 * groups, then folds those quantities into one row per department. Each row gets on-hand quantity,
 * cost and retail value. ProcessData also adds up the report-wide totals in instance fields. It
 * then sorts the rows by department name before they and the totals go to the printed report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailDepartmentReport
    {

        PersistenceManager mPersMgr;

        /// <summary>
        /// Holds one row per filtered department; ProcessData replaces it with a sorted copy once
        /// the rows are filled.
        /// </summary>
        List<cRetailDepartmentData> mReportData;
        EntityList<InvStoreQuantity> mInvStoreQty;
        EntityList<Departments> mDepartments;
        /// <summary>
        /// Each element is cast to Departments when ProcessData iterates it, so an element of any
        /// other type throws InvalidCastException.
        /// </summary>
        ArrayList deptList;

        /// <summary>
        /// ProcessData adds to these totals and nothing resets them, so each instance supports one
        /// CreateReport call; RunReport builds a new instance every time.
        /// </summary>
        long totalQty = 0;
        decimal totalAmt = 0;
        decimal totalRetail = 0;

        #region Constructors

        public cRetailDepartmentReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            ConfigureBindingSource();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Entry point for the report, which needs only a persistence manager; all filtering comes
        /// from FilterSettings.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {

            cRetailDepartmentReport vCls = new cRetailDepartmentReport(pPersMgr);
            vCls.CreateReport();

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both loads must run before ProcessData. ProcessData creates a row for every department
        /// even when it has no stock, so the "No data" message appears only when the department
        /// filter list is empty.
        /// </summary>
        void CreateReport()
        {

            LoadDepartments();
            LoadInvStoreQuantity();
            ProcessData();

            if (mReportData.Count>0)
            {
                Reports.xrRetailDepartment.PrintReport(mReportData, totalQty, totalAmt, totalRetail);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }

        }

        void ConfigureBindingSource()
        {
            mReportData = new List<cRetailDepartmentData>();
            mDepartments = new EntityList<Departments>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();

        }

        /// <summary>
        /// Copies the filter's inventory-group ids, in filter order; an empty filter gives an empty
        /// list, which is passed to the query unchanged.
        /// </summary>
        ArrayList LoadInvGroupIds()
        {

            ArrayList vInvGroupIdList = new ArrayList();

            foreach (InvGroup vInvGroup in FilterSettings.Default.InvGroupList)
            {
                vInvGroupIdList.Add(vInvGroup.InvGroupId);
            }
            return vInvGroupIdList;

        }


        
        void LoadDepartments()
        {
            deptList = FilterSettings.Default.DepartmentList; 
            
        }

        void LoadInvStoreQuantity()
        {

            mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));

        }

        /// <summary>
        /// Seeds a zeroed row per department, then adds each store-quantity record into the row
        /// whose DeptCode matches the record's inventory department code. Records for departments
        /// outside the filter find no row and are dropped. Finally the rows are summed into the
        /// totals and sorted.
        /// </summary>
        void ProcessData()
        {

            cRetailDepartmentData vData;

            foreach (Departments dept in deptList)
            {

                vData = new cRetailDepartmentData();
                vData.DeptCode = dept.DepartmentCode;
                vData.DeptName = dept.Description;
                vData.Quantity = 0;
                vData.CostAmount = 0;
                vData.PerctToTotalQty = 0;
                vData.PerctToCostAmt = 0;
                vData.PerctToRetailAmt = 0;
                
                mReportData.Add(vData);
            }
        
            foreach (InvStoreQuantity vStoreQty in mInvStoreQty)
            {

                // Find returns the first match, so if the filter lists a department code twice,
                // only the first row collects stock and the second stays at zero.
                Predicate<cRetailDepartmentData> vPredicate = pData => pData.DeptCode.Equals(vStoreQty.Inventory.DepartmentCode);
                cRetailDepartmentData vStoreGroupSummary = mReportData.Find(vPredicate);

                if (vStoreGroupSummary != null)
                {

                    // Removing and re-adding moves the row to the end of the list. This happens
                    // even when the try block below fails, so the row is never lost. The order
                    // change is harmless because the list is sorted afterwards.
                    mReportData.Remove(vStoreGroupSummary);

                    long vQty = vStoreGroupSummary.Quantity;
                    decimal vAmt = vStoreGroupSummary.CostAmount;
                    decimal vRetail = vStoreGroupSummary.RetailAmount;

                    // A null quantity throws here and the record adds nothing; an unset cost or
                    // price counts as 0, so 5 on hand at cost 2.00 with no price still adds 5 and
                    // 10.00.
                    try
                    {
                        vQty += vStoreQty.LocationOHQty.Value;
                        vAmt += (vStoreQty.LocationOHQty.Value * cConvert.ToDecimal(vStoreQty.Inventory.Cost));
                        vRetail += (vStoreQty.LocationOHQty.Value * cConvert.ToDecimal(vStoreQty.Inventory.Price));
                    }
                    catch
                    {
                    }

                    vStoreGroupSummary.Quantity = vQty;
                    vStoreGroupSummary.CostAmount = vAmt;
                    vStoreGroupSummary.RetailAmount = vRetail;
                    mReportData.Add(vStoreGroupSummary);

                }

            }

            // Get totals

            foreach (cRetailDepartmentData vTotalData in mReportData)
            {

                totalQty += vTotalData.Quantity;
                totalAmt += vTotalData.CostAmount;
                totalRetail += vTotalData.RetailAmount;

            }

            // OrderBy is stable, so departments with the same name keep their current relative
            // order.
            List<cRetailDepartmentData> vSortedList = mReportData.OrderBy(x => x.DeptName).ToList();
            mReportData.Clear();
            mReportData = vSortedList;

        }

        #endregion

    }

    public class cRetailDepartmentData
    {

        long deptCode;
        string deptName;
        long quantity = 0;
        decimal costAmt = 0;
        decimal retailAmt = 0;
        decimal perctRetailAmt = 0;
        decimal perctQtyTtl = 0;
        decimal perctAmtTtl = 0;

        public long DeptCode
        {

            get { return deptCode; }
            set { deptCode = value; }

        }

        public string DeptName
        {

            get { return deptName; }
            set { deptName = value; }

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
        /// The margin is a fraction of retail. For example, retail 10.00 and cost 6.00 give (10 −
        /// 6) / 10 = 0.4. When retail is 0, the division throws DivideByZeroException and the
        /// getter returns 0.
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal vMargin = 0;
                try
                {
                    vMargin = ((retailAmt - costAmt) / retailAmt);
                }
                catch
                {
                }
                return vMargin;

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
}
