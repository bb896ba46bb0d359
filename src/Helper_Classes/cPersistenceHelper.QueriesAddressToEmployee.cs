/*
 * Builds filtered queries against the local entity cache for addresses, barcodes, categories,
 * company locations, customers, departments, employees and employee store assignments, plus two
 * helpers that reconnect the persistence manager. Each query method creates an RdbQuery for one
 * entity type, adds equality or inequality clauses that are combined with AND by default, and
 * reads with QueryStrategy.CacheOnly, so results come from entities already loaded into pPersMgr
 * and no database round trip is made. Several methods narrow by the current user's company, either
 * by casting CommonUser.CurrentUser to EmployeeDataRow or by reusing the shared CompanyCodeClause
 * object. Where Inactive may be false or null, two clauses are added and then joined with
 * EntityBooleanOp.Or.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Reconnects the manager only when the company settings say the application runs connected
        /// and the manager is currently disconnected. Any exception from Connect is caught and
        /// written to the trace, so callers never see a failure here.
        /// </summary>
        private static void FixTempIds(PersistenceManager pPersMgr)
        {
            try
            {
                if (CompanySettings.Default.Connected)
                {
                    if (!pPersMgr.IsConnected)
                        pPersMgr.Connect();
                }
            }
            catch (Exception pE)
            {
                // The condition is the constant true, so the message is always written when an
                // exception reaches this handler.
                TraceFns.WriteLineIf(true, "Cannot fix temp ids. Error message: " + pE.Message);
            }
        }

        /// <summary>
        /// Same reconnect step as the private overload, then forces the manager to replace
        /// temporary ids with permanent ones. ForceIdFixup is reached only inside the Connected
        /// branch, after a successful Connect. Exceptions from either call are traced and
        /// swallowed.
        /// </summary>
        public static void FixTempIds(PersistenceManager pPersMgr, string pSource)
        {
            try
            {
                if (CompanySettings.Default.Connected)
                {
                    if (!pPersMgr.IsConnected)
                        pPersMgr.Connect();

                    // Connected is read again before the fixup, so the fixup is skipped if the
                    // setting is false at this point.
                    if (CompanySettings.Default.Connected)
                        pPersMgr.ForceIdFixup();
                }
            }
            catch (Exception pE)
            {
                TraceFns.WriteLineIf(true, "Cannot fix temp ids. Error message: " + pE.Message);
            }
        }

        /// <summary>
        /// Matches an address only when ZipId, Address1 and Address2 all equal the given values,
        /// since the three clauses are ANDed.
        /// </summary>
        public static EntityList<Addresses> GetAddress(PersistenceManager pPersMgr, string pAddress1, string pAddress2, long? pZipId)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Addresses));
            lQuery.AddClause("ZipId", EntityQueryOp.EQ, pZipId);
            lQuery.AddClause("Address1", EntityQueryOp.EQ, pAddress1);
            lQuery.AddClause("Address2", EntityQueryOp.EQ, pAddress2);
            return pPersMgr.GetEntities<Addresses>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// The result is company AND barcode AND (Inactive false OR Inactive null). For example, a
        /// cached barcode with Inactive null matches, while one with Inactive true is left out.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes(PersistenceManager pPersMgr, string pSearchSku)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            // The cast requires CurrentUser to be an EmployeeDataRow; any other type throws
            // InvalidCastException before the query runs.
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            lQuery.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            // The Or joins the two Inactive clauses just added, so each Inactive clause alone does
            // not have to match. Moving either Inactive clause away from the end would change
            // which pair is joined.
            lQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Like the SKU-only overload, but it also requires the ItemNum to match. It uses the
        /// shared CompanyCodeClause instead of reading the user's company directly.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes(PersistenceManager pPersMgr, long pItemNum, string pSearchSku)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            lQuery.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            lQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Returns every cached barcode for the current user's company with no other filter.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Unlike GetBarcodes, it does not fold false and null together. Inactive must equal
        /// exactly the pInactive value passed in.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes_Inactive(PersistenceManager pPersMgr, string pSearchSku, bool? pInactive)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            lQuery.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        public static EntityList<Barcodes> GetBarcodes_Item( PersistenceManager pPersMgr, long pItemNum)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            lQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Item-scoped form of GetBarcodes_Inactive, comparing Inactive with exactly pInactive.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes_ItemInactive(PersistenceManager pPersMgr, long pItemNum, bool? pInactive)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            lQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Barcodes>(lQuery, QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Uses GetEntity, so the caller gets a single Barcodes entity rather than a list. Inactive
        /// is not filtered here, so an inactive barcode with this SKU can still be returned.
        /// </summary>
        public static Barcodes GetBarcodes_Single(PersistenceManager pPersMgr, string pSearchSku)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Barcodes));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            lQuery.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            return pPersMgr.GetEntity<Barcodes>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Categories> GetCategories_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Categories));
            lQuery.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Categories>(lQuery,QueryStrategy.CacheOnly );
        }

        /// <summary>
        /// Keeps categories whose Inactive is null or false. The Or combines the two Inactive
        /// clauses that come right before it.
        /// </summary>
        public static EntityList<Categories> GetCategories_ActiveOnly(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Categories));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            lQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Categories>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// With the default null argument the clause compares Inactive with null rather than
        /// dropping the filter.
        /// </summary>
        public static EntityList<Categories> GetCategories_Inactive(PersistenceManager pPersMgr, bool? pInactive = null)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Categories));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Categories>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Active categories of one department, ordered by description ascending so lists show them
        /// alphabetically.
        /// </summary>
        public static EntityList<Categories> GetCategories_Department(PersistenceManager pPersMgr, long? pDepartmentCode)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Categories));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, pDepartmentCode);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            lQuery.AddOperator(EntityBooleanOp.Or);
            lQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Categories> GetCategories_DepartmentNE(PersistenceManager pPersMgr, long? pDepartmentCode)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Categories));
            lQuery.AddClause(CompanyCodeClause);
            // NE inverts the department test, so this returns the active categories of every
            // department except pDepartmentCode, in the same description order.
            lQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.NE, pDepartmentCode);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            lQuery.AddOperator(EntityBooleanOp.Or);
            lQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// The result depends on the employee-level SeeOtherStoresInHO flag. When it is false, only
        /// locations in the configured inventory group are returned; when it is true, all company
        /// locations are returned. Results are always ordered by store number.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            EmployeeDataRow CurUser = (EmployeeDataRow)CommonUser.CurrentUser;
            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CurUser.CompanyCode);
            if (!cEmployee.SeeOtherStoresInHO)
                lQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            lQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Filters by the given inventory group instead of the configured one, and applies no sort
        /// order.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Same as GetCompanyLocation with the inventory-group restriction removed, still ordered
        /// by store number.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            EmployeeDataRow CurUser = (EmployeeDataRow)CommonUser.CurrentUser;
            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CurUser.CompanyCode);
            lQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_IsWarehouse(PersistenceManager pPersMgr, bool pIsWarehouse)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("IsWarehouse", EntityQueryOp.EQ, pIsWarehouse);
            lQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Adds an exact Inactive match to the warehouse filter. Because inactive is a non-nullable
        /// bool, locations whose Inactive is null do not match.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_IsWarehouse(PersistenceManager pPersMgr, bool pIsWarehouse, bool inactive)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("IsWarehouse", EntityQueryOp.EQ, pIsWarehouse);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, inactive);
            lQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Looks up locations by their LocationId string within the current user's company.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_Wkst(PersistenceManager pPersMgr, string pLocId)
        {
            RdbQuery lQuery;

            EmployeeDataRow CurUser = (EmployeeDataRow)CommonUser.CurrentUser;
            lQuery = new RdbQuery(typeof(CompanyLocation));
            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CurUser.CompanyCode);
            lQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocId);
            return pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Customer> GetCustomer_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Customer));
            lQuery.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Customer>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// GT 0 OR LT 0 keeps every non-zero on-account balance. For example, 25.00 and -10.00 both
        /// match, while 0.00 is left out.
        /// </summary>
        public static EntityList<Customer> GetCustomer_NonZeroBalance(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Customer));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause(CustomerDataRow.OnAccountBalanceEntityColumn, EntityQueryOp.GT, 0.0M);
            lQuery.AddClause(CustomerDataRow.OnAccountBalanceEntityColumn, EntityQueryOp.LT, 0.0M);
            lQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Customer>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<CustomerAddress> GetCustomerAddress(PersistenceManager pPersMgr, long? pCustomerCode)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(CustomerAddress));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            return pPersMgr.GetEntities<CustomerAddress>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Departments> GetDepartments_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Departments));
            lQuery.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Departments>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Departments> GetDepartments_Inactive(PersistenceManager pPersMgr, bool? pInactive = null)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Departments));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Departments>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Uses the shared InactiveFalseClause and sorts by user name ascending.
        /// </summary>
        public static EntityList<Employee> GetEmployee_ActiveSorted(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Employee));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause(InactiveFalseClause);
            lQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Employee>(lQuery, QueryStrategy.CacheOnly);
        }

        public static EntityList<Employee> GetEmployee_All(PersistenceManager pPersMgr)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Employee));
            lQuery.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Employee>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Loads through GetEmployee_All, copies the rows into a new list and sorts that list in
        /// memory by UserName. The query itself has no AddOrderBy.
        /// </summary>
        public static EntityList<Model.Employee> GetEmployee_AllSorted(PersistenceManager pPersMgr)
        {
            EntityList<Employee> lEmps;

            lEmps = new EntityList<Employee>();
            lEmps.ReplaceRange(GetEmployee_All(pPersMgr));
            lEmps.ApplySort("UserName", System.ComponentModel.ListSortDirection.Ascending, false);
            return lEmps;
        }

        /// <summary>
        /// Active employees of the company with exactly this user name. An empty result means no
        /// active record in the cache uses the name.
        /// </summary>
        public static EntityList<Employee> GetEmployee_UsernameActive(PersistenceManager pPersMgr, string pUsername)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Employee));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause(InactiveFalseClause);
            lQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pUsername);
            lQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Employee>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Same as the single-name overload, but the NE clause excludes the employee with
        /// empIdExclude. A non-empty result therefore means a different active employee already
        /// holds pUsername.
        /// </summary>
        public static EntityList<Employee> GetEmployee_UsernameActive(PersistenceManager pPersMgr, string pUsername, long empIdExclude)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(Employee));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause(InactiveFalseClause);
            lQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.NE, empIdExclude);
            lQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pUsername);
            lQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Employee>(lQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// pEmployee is dereferenced to read EmployeeId, so passing null throws a
        /// NullReferenceException before any query runs.
        /// </summary>
        public static EntityList<EmployeeAssignStore> GetEmployeeAssignStore(PersistenceManager pPersMgr, Model.Employee pEmployee)
        {
            RdbQuery lQuery;

            lQuery = new RdbQuery(typeof(EmployeeAssignStore));
            lQuery.AddClause(CompanyCodeClause);
            lQuery.AddClause("EmployeeId", EntityQueryOp.EQ, pEmployee.EmployeeId);
            return pPersMgr.GetEntities<EmployeeAssignStore>(lQuery, QueryStrategy.CacheOnly);
        }
    }
}
