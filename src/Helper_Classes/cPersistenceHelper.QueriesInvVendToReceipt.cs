/*
 * Static query helpers that build IdeaBlade RdbQuery objects for vendor items, purchase orders and
 * receipts, and run them through the caller's PersistenceManager. Each method builds a query for
 * one entity type, adds clauses that together narrow the result, and returns the matching
 * EntityList. Every method except the first runs with QueryStrategy.CacheOnly, so it sees only
 * entities already loaded into that manager, and callers must have fetched them beforehand. Many
 * methods add the shared CompanyCodeClause, and some receipt queries add a location or
 * inventory-group filter when cEmployee.SeeOtherStoresInHO is false. GetReceiptDetailsGroupBy
 * takes its dates and groups from settings, runs one query per inventory group and filters the
 * merged result in memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// This is the only method here where the caller chooses, through queryStrategy, whether
        /// the cache or the database is read. It keeps InvVend rows for the vendor code whose
        /// VendorCost is strictly greater than 0m, so a cost of exactly zero is left out.
        /// </summary>
        public static EntityList<InvVend> GetInvVend_VendorNonZeroCost(PersistenceManager pPersMgr, string pVendorCode, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(InvVend));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("VendorCode", EntityQueryOp.EQ, pVendorCode);
            qry.AddClause("VendorCost", EntityQueryOp.GT, 0m);
            return pPersMgr.GetEntities<InvVend>(qry, queryStrategy);
        }

        /// <summary>
        /// Matches PODetail rows by inventory group and item number. It adds no CompanyCodeClause
        /// and reads only cached entities.
        /// </summary>
        public static EntityList<PODetail> GetPODetail_Store(PersistenceManager pPersMgr, Nullable<long> pInvGroupId, Nullable<long> pItemNum)
        {
            RdbQuery qry = new RdbQuery(typeof(PODetail));
            qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntities<PODetail>(qry, QueryStrategy.CacheOnly);            
        }

        /// <summary>
        /// A row is returned only when both In clauses hold: its POId is in POIdList and its
        /// InvGroupId is in pGroupIds. No company clause is added.
        /// </summary>
        public static EntityList<PODetail> GetPODetail_StoreHeaders(PersistenceManager pPersMgr, ArrayList POIdList, ArrayList pGroupIds)
        {
            RdbQuery qry = new RdbQuery(typeof(PODetail));
            qry.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.In, POIdList);
            qry.AddClause(PODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pGroupIds);
            return pPersMgr.GetEntities<PODetail>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// This overload takes a list of locations. The string overload below runs the same query
        /// with EQ in place of In, and both test OrderDateTime with Between against pStart and
        /// pEnd.
        /// </summary>
        public static EntityList<POHeader> GetPOHeader_OrderDateTime(PersistenceManager pPersMgr, ArrayList pLocationIds, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.In, pLocationIds);
            qry.AddClause("OrderDateTime", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<POHeader> GetPOHeader_OrderDateTime(PersistenceManager pPersMgr, string pLocationId, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            qry.AddClause("OrderDateTime", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Filters through the generated StatusEntityColumn rather than a column-name string, and a
        /// header matches when its status equals any entry in the list.
        /// </summary>
        public static EntityList<POHeader> GetPOHeader_Status(PersistenceManager pPersMgr, List<string> status)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, status);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Uses the same status filter as GetPOHeader_Status, further limited to a CreateDate
        /// range.
        /// </summary>
        public static EntityList<POHeader> GetPOHeader_StatusCreateDate(PersistenceManager pPersMgr, List<string> status, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, status);
            qry.AddClause("CreateDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }        

        public static EntityList<POHeader> GetPOHeader_Wkst(PersistenceManager pPersMgr, string pLocId)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Works like GetPOHeader_Wkst, but keeps only headers whose SOId is set, by comparing it
        /// with NE against null.
        /// </summary>
        public static EntityList<POHeader> GetPOHeader_WkstSO(PersistenceManager pPersMgr, string pLocId)
        {
            RdbQuery qry = new RdbQuery(typeof(POHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            qry.AddClause("SOId", EntityQueryOp.NE, null);
            return pPersMgr.GetEntities<POHeader>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_All(PersistenceManager pPersMgr)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Picks out one receipt's lines by location plus receipt number, within the company
        /// clause.
        /// </summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail_byHeader(PersistenceManager pPersMgr, string pLocationId, Nullable<long> pReceiptNum)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            qry.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);            
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Adds the shared ReceiptTypeClause alongside the company clause. Receipt-type filtering
        /// here therefore comes from that shared clause, while GetReceiptDetail_ItemType takes the
        /// types as a parameter.
        /// </summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail_ItemDate(PersistenceManager pPersMgr, ArrayList pItemNums, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("ItemNum", EntityQueryOp.In, pItemNums);
            qry.AddClause(ReceiptTypeClause);
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_ItemType(PersistenceManager pPersMgr, Nullable<long> pItemNum, Nullable<DateTime> pStart, Nullable<DateTime> pEnd, ArrayList pTypes)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            qry.AddClause("ReceiptType", EntityQueryOp.In, pTypes);
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            // When the employee may not see other stores, results are narrowed to the single
            // InvGroupId from CompanySettings. Otherwise no group filter is added and every group
            // passes.
            if (!cEmployee.SeeOtherStoresInHO)
                qry.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_SaleDate(PersistenceManager pPersMgr, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);            
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_SaleDateNull(PersistenceManager pPersMgr)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            // Finds cached details that have no SaleDate by comparing it with EQ against null.
            qry.AddClause("SaleDate", EntityQueryOp.EQ, null);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// pLocIds is matched against InvGroupId, not LocationId. This overload and the next add no
        /// CompanyCodeClause, while the overload that also takes an item number does.
        /// </summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, ArrayList pLocIds, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause("InvGroupId", EntityQueryOp.In, pLocIds);
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, Nullable<long> pInvGroupId, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, Nullable<long> pInvGroupId, Nullable<DateTime> pStart, Nullable<DateTime> pEnd, Nullable<long> pItemNum)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }  

        public static EntityList<ReceiptDetail> GetReceiptDetail_Wkst(PersistenceManager pPersMgr, string pLocId)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_WkstDate(PersistenceManager pPersMgr, string pLocId, Nullable<DateTime> pStart, Nullable<DateTime> pEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, pLocId);            
            qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Takes its inputs from settings rather than parameters: the dates come from
        /// CompanySettings, and the group list and GroupBy choice come from FilterSettings. It
        /// fetches details per group, keeps receipt types 0 and 1, then may keep only details whose
        /// first item belongs to a selected department, category or vendor.
        /// </summary>
        public static EntityList<ReceiptDetail> GetReceiptDetailsGroupBy(PersistenceManager pPersMgr)
        {
            // lReceiptDetail is the list that is returned, and lReceiptDetails below collects the
            // raw query results. The returned list stays empty unless a filter step yields rows.
            EntityList<ReceiptDetail> lReceiptDetail = new EntityList<ReceiptDetail>();
            // The dates are non-nullable DateTime values, so the Between clause inside the loop
            // always gets both bounds.
            DateTime StartDate = CompanySettings.Default.mDateFilter1start;
            DateTime EndDate = CompanySettings.Default.mDateFilter1end;

            EntityList<ReceiptDetail> lReceiptDetails = new EntityList<ReceiptDetail>();
            // Runs one cache query per inventory group in the filter settings, each with the same
            // date window, and appends the results. An empty group list gives an empty result.
            foreach (InvGroup igroup in Settings.FilterSettings.Default.InvGroupList)
            {
                RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
                qry.AddClause(CompanyCodeClause);
                qry.AddClause("InvGroupId", EntityQueryOp.EQ, igroup.InvGroupId);
                qry.AddClause("SaleDate", EntityQueryOp.Between, StartDate, EndDate);
                lReceiptDetails.AddRange(pPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly));
            }
            // Keeps details whose header ReceiptType is 0 or 1. Each detail needs a loaded
            // ReceiptHeader for this check to be read.
            Predicate<ReceiptDetail> ccDetail =
                delegate(ReceiptDetail pDetail)
                {
                    bool add = (pDetail.ReceiptHeader.ReceiptType == 0);

                    if(add || pDetail.ReceiptHeader.ReceiptType==1)
                        return true;
                    else
                        return false;

                };

            // FindAll returns a new List and leaves lReceiptDetails unchanged. All later branches
            // filter this list.
            List<ReceiptDetail> ItemTotalCreditCardDetails = lReceiptDetails.FindAll(ccDetail);

            // GroupBy picks the in-memory filter by exact string comparison against Department,
            // Category or Vendor. Any other value returns every detail that passed the
            // receipt-type filter.
            string op = Settings.FilterSettings.Default.GroupBy;
            if (op == "Department")
            {
                ArrayList dept = Settings.FilterSettings.Default.DepartmentList;
                ArrayList deptnames = new ArrayList();
                // Matching is done on Description text, so two departments that share a
                // description both match.
                foreach (Departments d in dept)
                {
                    deptnames.Add(d.Description);
                }
                Predicate<ReceiptDetail> lDepartmentNames =
                    delegate(ReceiptDetail pDetail)
                    {
                        // Looks only at the first item's first department. Each detail needs at
                        // least one item, and that item at least one department, for the indexers
                        // to succeed.
                        if (deptnames.Contains(pDetail.Items[0].Department[0].Description))
                            return true;
                        else
                            return false;
                    };
                List<ReceiptDetail> deptItemTotals;
                deptItemTotals = ItemTotalCreditCardDetails.FindAll(lDepartmentNames);

                // Example: 5 details pass the type filter and 2 have a first-department
                // description in the selected list, so those 2 are returned. If none match, the
                // empty list is returned.
                if (deptItemTotals.Count > 0)
                    lReceiptDetail.ReplaceRange(deptItemTotals);
            }
            else if (op == "Category")
            {
                ArrayList dept = Settings.FilterSettings.Default.CategoryList;
                ArrayList deptnames = new ArrayList();
                foreach (Categories d in dept)
                {
                    deptnames.Add(d.Description);
                }
                Predicate<ReceiptDetail> lDepartmentNames =
                    delegate(ReceiptDetail pDetail)
                    {
                        // Follows the department pattern, comparing the Description of the first
                        // item's first category with the selected categories.
                        if (deptnames.Contains(pDetail.Items[0].Categories[0].Description))
                            return true;
                        else
                            return false;
                    };
                List<ReceiptDetail> deptItemTotals;
                deptItemTotals = ItemTotalCreditCardDetails.FindAll(lDepartmentNames);

                if (deptItemTotals.Count > 0)
                    lReceiptDetail.ReplaceRange(deptItemTotals);
            }
            else if (op == "Vendor")
            {
                ArrayList dept = Settings.FilterSettings.Default.VendorList;
                ArrayList deptnames = new ArrayList();
                foreach (Vendor d in dept)
                {
                    // Vendors are matched by their Company value, both when the selected names are
                    // collected and in the predicate.
                    deptnames.Add(d.Company);
                }
                Predicate<ReceiptDetail> lDepartmentNames =
                    delegate(ReceiptDetail pDetail)
                    {
                        if (deptnames.Contains(pDetail.Items[0].Vendor[0].Company))
                            return true;
                        else
                            return false;
                    };
                List<ReceiptDetail> deptItemTotals;
                deptItemTotals = ItemTotalCreditCardDetails.FindAll(lDepartmentNames);
                if (deptItemTotals.Count > 0)
                    lReceiptDetail.ReplaceRange(deptItemTotals);                
            }
            else
            {
               // Applies no grouping filter and returns the type-filtered details as they are.
               lReceiptDetail.ReplaceRange(ItemTotalCreditCardDetails);
            }
            
            

            return lReceiptDetail;
        }        

        public static EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, DateTime pStartTime, DateTime pEndTime,
            Nullable<long> pEmpId)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            // Takes the company from CommonUser.CurrentUser here instead of using
            // CompanyCodeClause.
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);                        
            qry.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStartTime, pEndTime);
            // Restricts the result to receipts whose CreatedBy equals pEmpId.
            qry.AddClause("CreatedBy", EntityQueryOp.EQ, pEmpId);

            // Users without SeeOtherStoresInHO see only the locations listed in FilterLocationIds.
            if(!cEmployee.SeeOtherStoresInHO)
                qry.AddClause("LocationId", EntityQueryOp.In, Settings.DefaultSettings.Default.FilterLocationIds);
            
            return pPersMgr.GetEntities<ReceiptHeader>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, DateTime pStartTime, DateTime pEndTime,
            ArrayList pReceiptType)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            qry.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStartTime, pEndTime);            
            qry.AddClause("ReceiptType", EntityQueryOp.In, pReceiptType);
            if (!cEmployee.SeeOtherStoresInHO) qry.AddClause("LocationId", EntityQueryOp.In, Settings.DefaultSettings.Default.FilterLocationIds);
            // The span asks for each header's ReceiptDetail children, through the
            // ReceiptHeader_ReceiptDetail relation, along with the headers.
            qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            return pPersMgr.GetEntities<ReceiptHeader>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Applies no company or employee-store restriction. Only the location list, the date range
        /// and the receipt types filter the headers.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, ArrayList pLocIds,
            Nullable<DateTime> pStart, Nullable<DateTime> pEnd, ArrayList pTypes)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));            
            qry.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            qry.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            qry.AddClause("ReceiptType", EntityQueryOp.In, pTypes);
            return pPersMgr.GetEntities<ReceiptHeader>(qry, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptHeader> GetReceiptHeader_Customer(PersistenceManager pPersMgr, Nullable<long> pCustomerCode)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            qry.AddClause(ReceiptTypeClause);
            // Combines the customer, the company clause and the shared ReceiptTypeClause, and
            // spans to the details like the typed overload above.
            qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            return pPersMgr.GetEntities<ReceiptHeader>(qry, QueryStrategy.CacheOnly);
        }
    }
}
