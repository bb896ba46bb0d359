/*
 * Builds and prints a retail inventory summary with one row per inventory group, using every group
 * in the database rather than a filter. CreateReport loads all groups, then loads the store
 * quantities for those group ids, then folds each quantity record into its group's row. Each row
 * gets on-hand quantity, cost and retail value. The rows are sorted by group name and handed to
 * the printed report. The group list is shared state: the quantity query and the row seeding both
 * read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using System.Collections;


namespace WindowsApplication2.Helper_Classes
{
    public class cRetailInvSummaryByStoreReport
    {
        PersistenceManager mPersMgr;

        /// <summary>
        /// One row per inventory group; ProcessData swaps it for a name-sorted list at the end.
        /// </summary>
        List<cRetailInvSummaryByStoreData> mReportData;
        EntityList<InvGroup> mInvGroups;
        EntityList<InvStoreQuantity> mInvStoreQty;

        #region Constructors

        public cRetailInvSummaryByStoreReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            ConfigureBindingSource();
        }

        #endregion



        #region Private Methods

        void ConfigureBindingSource()
        {
            mReportData = new List<cRetailInvSummaryByStoreData>();
            mInvGroups = new EntityList<InvGroup>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each run uses a new instance, so rows from an earlier run never carry over.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {

            cRetailInvSummaryByStoreReport vCls = new cRetailInvSummaryByStoreReport(pPersMgr);
            vCls.CreateReport();

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// LoadInvStoreGroup must come first, because LoadInvStoreQuantity builds its id list from
        /// mInvGroups. ProcessData seeds a row for every group, so "No data" shows only when the
        /// database returns no groups.
        /// </summary>
        void CreateReport()
        {

            LoadInvStoreGroup();
            LoadInvStoreQuantity();
            ProcessData();

            if (mReportData.Count > 0)
            {
                Reports.xrRetailInvSummaryByStore.PrintReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
        }

        void LoadInvStoreGroup()
        {
            mInvGroups.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        void LoadInvStoreQuantity()
        {

            mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));

        }

        /// <summary>
        /// Gathers the ids of all loaded groups, in load order, for the store-quantity query.
        /// </summary>
        ArrayList LoadInvGroupIds()
        {

            ArrayList vInvGroupIdList = new ArrayList();

            foreach (InvGroup vInvGroup in mInvGroups)
            {
                vInvGroupIdList.Add(vInvGroup.InvGroupId);
            }
            return vInvGroupIdList;

        }

        /// <summary>
        /// Starts every group at zero, then adds each store-quantity record to the row whose
        /// InvGroupID equals the record's own InvGroupId. Records whose group has no row are
        /// ignored.
        /// </summary>
        void ProcessData()
        {

            cRetailInvSummaryByStoreData vData;
            
            foreach (InvGroup vInvGroup in mInvGroups)
            {
                
                vData = new cRetailInvSummaryByStoreData();
                vData.InvGroupID = vInvGroup.InvGroupId;
                vData.InvGroupName = vInvGroup.DisplayName;
                vData.QtyOH = 0;
                vData.TotalCost = 0;
                vData.RetailPrice = 0;
                mReportData.Add(vData);
            }
        
            foreach (InvStoreQuantity vStoreQty in mInvStoreQty)
            {

                // Find stops at the first match; group ids come from one query here, so each id
                // normally has one row.
                Predicate<cRetailInvSummaryByStoreData> vPredicate = pData => pData.InvGroupID.Equals(vStoreQty.InvGroupId);
                cRetailInvSummaryByStoreData vStoreGroupSummary = mReportData.Find(vPredicate);

                if (vStoreGroupSummary != null)
                {

                    // The row is taken out and appended again whether or not the sums below
                    // succeed. This only changes list order, which the sort below resets.
                    mReportData.Remove(vStoreGroupSummary);

                    Int64 vQtyOH = vStoreGroupSummary.QtyOH;
                    decimal vTtlCost = vStoreGroupSummary.TotalCost;
                    decimal vRetailPrice = vStoreGroupSummary.RetailPrice;

                    // A null quantity throws and the whole record is skipped; an unset cost or
                    // price counts as 0, so 10 on hand at price 5.00 with no cost still adds 10
                    // and 50.00 retail.
                    try
                    {
                        decimal vCostAdd = (vStoreQty.LocationOHQty.Value * cConvert.ToDecimal(vStoreQty.Inventory.Cost));
                        decimal vPriceAdd = (vStoreQty.LocationOHQty.Value * cConvert.ToDecimal(vStoreQty.Inventory.Price));
                        vQtyOH += vStoreQty.LocationOHQty.Value;
                        vTtlCost += vCostAdd;
                        vRetailPrice += vPriceAdd;
                    }
                    catch
                    {
                    }

                    vStoreGroupSummary.QtyOH = vQtyOH;
                    vStoreGroupSummary.TotalCost = vTtlCost;
                    vStoreGroupSummary.RetailPrice = vRetailPrice;
                    mReportData.Add(vStoreGroupSummary);

                }

            }
            // The sorted copy replaces the working list; ties on group name keep their current
            // order.
            List<cRetailInvSummaryByStoreData> vSortedList = mReportData.OrderBy(x => x.InvGroupName).ToList();
            mReportData = null;
            mReportData = vSortedList;

        }

        #endregion

    }

    public class cRetailInvSummaryByStoreData
    {
        Int64 invGroupID = 0;
        string invGroupName;
        Int64 qtyOH = 0;
        decimal totalCost = 0;
        decimal retailPrice = 0;


        public Int64 InvGroupID
        {

            get { return invGroupID; }
            set { invGroupID = value; }

        }

        public string InvGroupName
        {

            get { return invGroupName; }
            set { invGroupName = value; }

        }

        public Int64 QtyOH
        {

            get { return qtyOH; }
            set { qtyOH = value; }

        }

        public decimal TotalCost
        {

            get { return totalCost; }
            set { totalCost = value; }

        }

        public decimal RetailPrice
        {
            get { return retailPrice; }
            set { retailPrice = value; }

        }

        /// <summary>
        /// Initial markup as a fraction of retail. For example, retail 50.00 and cost 30.00 give
        /// (50 − 30) / 50 = 0.4. When retail is 0, the division throws and the getter returns 0.
        /// </summary>
        public decimal IMU
        {
            get {

                decimal vIMU = 0;

                try
                {
                    decimal vDiff = retailPrice - totalCost;
                    vIMU = (vDiff) / (retailPrice);
                }
                catch
                {
                }
                return vIMU;

            }
        }

    }
}
