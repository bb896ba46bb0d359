/*
 * Loads the current company's reference data into the form's persistence manager at startup:
 * addresses and zip codes, employees, categories, departments, vendors, inventory group ids, store
 * quantities and inventory audit history. Each loader checks cacheFileLoaded. If it is set, most
 * loaders read CacheOnly, and if not, they read with Normal strategy. Several loaders then read
 * the ModifyDate of the first row in their list and raise a shared mAsync…Cutoff field to it.
 * These fields only ever move forward, because they are updated only when the new date is not
 * earlier. LoadQuantities calls LoadInvGroupId before anything else, so InvGroupIds is rebuilt
 * first.
 */
using System.ComponentModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using System.Security.Permissions;
using System.Security;
using System.Security.Policy;

using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraEditors.Controls;
using WindowsApplication2.Settings;
using System.Media;

using System.Xml.Serialization;
using System.Security.Cryptography;
using WindowsApplication2.Reports;
using DevExpress.XtraReports.UI;
using Model;

using System.Xml.Serialization;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a query for the CompanyInfo row whose CompanyCode equals mCompanyCode. The span
        /// fetches the related InvStoreQuantity rows in the same query.
        /// </summary>
        private RdbQuery NewQuery()
        {
            RdbQuery result = new RdbQuery(typeof(CompanyInfo));

            result.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            result.AddSpan(EntityRelations.CompanyInfo_InvStoreQuantity);

            return result;
        }
        /// <summary>
        /// Uses the same CompanyInfo filter as NewQuery, but spans four more relations (Inventory,
        /// Barcodes, Categories, InvGroup), so one fetch returns the company with its whole
        /// inventory graph.
        /// </summary>
        private RdbQuery NewQueryAlt()
        {
            RdbQuery result = new RdbQuery(typeof(CompanyInfo));

            result.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            result.AddSpan(EntityRelations.CompanyInfo_InvStoreQuantity);
            result.AddSpan(EntityRelations.CompanyInfo_Inventory);
            result.AddSpan(EntityRelations.CompanyInfo_Barcodes);
            result.AddSpan(EntityRelations.CompanyInfo_Categories);
            result.AddSpan(EntityRelations.CompanyInfo_InvGroup);

            return result;
        }
        private void LoadRoleInitial()
        {
        }
        /// <summary>
        /// Rebuilds mAddresses and mZipCodes from scratch. The first query of each pair matches
        /// rows whose CompanyCode is compared with null, and the second matches rows of the current
        /// user's company.
        /// </summary>
        private void LoadAddresses()
        {
            DateTime _timeStamp = DateTime.Now;
            mAddresses = new EntityList<Addresses>();
            mZipCodes = new EntityList<ZipCodes>();

            var zipCodeQry = new RdbQuery(typeof(ZipCodes));
            zipCodeQry.AddSpan(EntityRelations.ZipCodes_Addresses);
            zipCodeQry.AddClause("CompanyCode", EntityQueryOp.EQ,null);
            var zipCodeQry2 = new RdbQuery(typeof(ZipCodes));
            zipCodeQry2.AddSpan(EntityRelations.ZipCodes_Addresses);
            zipCodeQry2.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            var addQry = new RdbQuery(typeof(Addresses));
            addQry.AddClause("CompanyCode", EntityQueryOp.EQ, null);
            addQry.AddSpan(EntityRelations.ZipCodes_Addresses);

            var addqry2 = new RdbQuery(typeof(Addresses));
            addqry2.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            addqry2.AddSpan(EntityRelations.ZipCodes_Addresses);

            // On the cache path, both lists are filled with every cached ZipCodes and Addresses
            // entity using plain CacheOnly calls. The company queries built above are not passed
            // to these calls.
            if (cacheFileLoaded)
            {
                zipCodeQry.AddOrderBy(ZipCodesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                zipCodeQry2.AddOrderBy(ZipCodesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

                addQry.AddOrderBy(AddressesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                addqry2.AddOrderBy(AddressesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

                mZipCodes.ReplaceRange(mPersMgr.GetEntities<ZipCodes>(QueryStrategy.CacheOnly));
                mAddresses.ReplaceRange(mPersMgr.GetEntities<Addresses>(QueryStrategy.CacheOnly));
            }
            else
            {
                // ReplaceRange clears the list and loads the null-company rows, then AddRange
                // appends the company's own rows. Swapping the two calls would leave only the
                // shared rows in the list.
                mZipCodes.ReplaceRange(mPersMgr.GetEntities<ZipCodes>(zipCodeQry, QueryStrategy.Normal));
                mZipCodes.AddRange(mPersMgr.GetEntities<ZipCodes>(zipCodeQry2, QueryStrategy.Normal));
                mAddresses.ReplaceRange(mPersMgr.GetEntities<Addresses>(addQry, QueryStrategy.Normal));
                mAddresses.AddRange(mPersMgr.GetEntities<Addresses>(addqry2, QueryStrategy.Normal));
            }  

            // An empty list leaves mAsyncAddressCutoff unchanged. Otherwise the cutoff moves up to
            // the first entry's ModifyDate when that date is equal or later.
            if (mAddresses.Count > 0)
            {
                DateTime _tmpModifyDate = (mAddresses[0] as AddressesDataRow).ModifyDate.ToDateTime();
                if (_tmpModifyDate >= mAsyncAddressCutoff) mAsyncAddressCutoff = _tmpModifyDate;
            }
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Loaded Addresses     " + DateTime.Now.ToLongTimeString());
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadAddresses Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        /// <summary>
        /// Loads the current company's employees into mEmployee. The query also spans their
        /// commission levels and store assignments.
        /// </summary>
        private void LoadEmployees()
        {
            DateTime _timeStamp = DateTime.Now;

            RdbQuery empQry = new RdbQuery(typeof(Employee));
            empQry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            empQry.AddSpan(EntityRelations.Employee_CommissionLevels);
            empQry.AddSpan(EntityRelations.Employee_EmployeeAssignStore);

            // The newest-first ordering is added only on the cache path. On that path mEmployee[0]
            // holds the latest ModifyDate, which then raises mAsyncEmployeeCutoff.
            if (cacheFileLoaded)
            {
                empQry.AddOrderBy(EmployeeDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(empQry, QueryStrategy.CacheOnly));
            }
            else
            {
                mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(empQry, QueryStrategy.Normal));
            }
            if (mEmployee.Count > 0)
            {
                DateTime _tmpModifyDate = (mEmployee[0] as EmployeeDataRow).ModifyDate.ToDateTime();
                if (_tmpModifyDate >= mAsyncEmployeeCutoff) mAsyncEmployeeCutoff = _tmpModifyDate;
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadEmployeesTime: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        private void LoadCategories()
        {
            DateTime _timeStamp = DateTime.Now;

            // The cached categories list is local, so it is used only to advance
            // mAsyncCategoryCutoff. This check uses a strict greater-than, but an equal date would
            // leave the cutoff unchanged either way.
            if (cacheFileLoaded)
            {
                EntityList<Categories> mCategories = new EntityList<Categories>();
                RdbQuery querytest = new RdbQuery(typeof(Categories));
                querytest.AddClause(cPersistenceHelper.CompanyCodeClause);
                querytest.AddOrderBy(CategoriesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                mCategories.ReplaceRange(mPersMgr.GetEntities<Categories>(querytest, QueryStrategy.CacheOnly));
                if (mCategories.Count > 0)
                {
                    DateTime _tmpModifyDate = (mCategories[0] as CategoriesDataRow).ModifyDate.ToDateTime();
                    if (_tmpModifyDate > mAsyncCategoryCutoff) mAsyncCategoryCutoff = _tmpModifyDate;
                }
            }
            else
            {
                // On the database path no cutoff is updated. Instead, every loaded category whose
                // Inactive is null is given the value false. For example, a category with Inactive
                // null becomes false, while one with true keeps true.
                EntityList<Categories> mCategories = new EntityList<Categories>();
                RdbQuery querytest = new RdbQuery(typeof(Categories));
                querytest.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                mCategories.ReplaceRange(mPersMgr.GetEntities<Categories>(querytest, QueryStrategy.Normal));
                Predicate<Categories> EditSearchRowPredicate = pCatg => { return !pCatg.Inactive.HasValue; };
                List<Categories> data = mCategories.FindAll(EditSearchRowPredicate);
                foreach (var item in data)
                {
                    // The predicate has already limited data to null-Inactive rows, so this check
                    // holds for each item in the loop.
                    if (!item.Inactive.HasValue) item.Inactive = false;
                }
            }

            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadCategories Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        private void LoadDepartments()
        {
            DateTime _timeStamp = DateTime.Now;
            // Here the newest-first ordering is added before the branch. Both the cache path and
            // the database path therefore put the latest ModifyDate first, and it feeds
            // mAsyncDepartmentCutoff.
            EntityList<Departments> mDepartments = new EntityList<Departments>();
            RdbQuery querytest = new RdbQuery(typeof(Departments));
            querytest.AddClause(cPersistenceHelper.CompanyCodeClause);
            querytest.AddOrderBy(DepartmentsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            if (cacheFileLoaded)
            {
                mDepartments.ReplaceRange(mPersMgr.GetEntities<Departments>(querytest, QueryStrategy.CacheOnly));
            }
            else
            {
                mDepartments.ReplaceRange(mPersMgr.GetEntities<Departments>(querytest, QueryStrategy.Normal));
            }
            if (mDepartments.Count > 0)
            {
                DateTime _tmpModifyDate = (mDepartments[0] as DepartmentsDataRow).ModifyDate.ToDateTime();
                if (_tmpModifyDate >= mAsyncDepartmentCutoff) mAsyncDepartmentCutoff = _tmpModifyDate;
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadDepartments Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        private void LoadVendor()
        {
            DateTime _timeStamp = DateTime.Now;
            EntityList<Vendor> mVendor = new EntityList<Vendor>();
            RdbQuery querytest = new RdbQuery(typeof(Vendor));
            querytest.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Vendors are sorted by ModifyDate only when read from the cache. On the database
            // path, the first row's date still raises mAsyncVendorCutoff when it is equal or
            // later.
            if (cacheFileLoaded)
            {
                querytest.AddOrderBy(VendorDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                mVendor.ReplaceRange(mPersMgr.GetEntities<Vendor>(querytest, QueryStrategy.CacheOnly));
            }
            else
            {
                mVendor.ReplaceRange(mPersMgr.GetEntities<Vendor>(querytest, QueryStrategy.Normal));
            }

                if (mVendor.Count > 0)
                {
                    DateTime _tmpModifyDate = (mVendor[0] as VendorDataRow).ModifyDate.ToDateTime();
                    if (_tmpModifyDate >= mAsyncVendorCutoff) mAsyncVendorCutoff = _tmpModifyDate;
                }
                TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadVendor Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        /// <summary>
        /// Rebuilds InvGroupIds first, then replaces mInvStoreQty with a new empty list before
        /// either path fills it.
        /// </summary>
        private void LoadQuantities()
        {
            DateTime _timeStamp = DateTime.Now;
            LoadInvGroupId();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            if (cacheFileLoaded)
            {
                // The cache path leaves out web-only quantity rows. It reads them with Normal
                // strategy, sorted newest first, so the first row's ModifyDate can advance
                // mAsyncInvQtyCutoff.
                RdbQuery qtyQery = new RdbQuery(typeof(InvStoreQuantity));
                
                qtyQery.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
                qtyQery.AddClause(cPersistenceHelper.CompanyCodeClause);
                qtyQery.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(qtyQery, QueryStrategy.Normal));

                if (mInvStoreQty.Count > 0)
                {
                    DateTime _tmpModifyDate = (mInvStoreQty[0] as InvStoreQuantityDataRow).ModifyDate.ToDateTime();
                    if (_tmpModifyDate >= mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = _tmpModifyDate;
                }
            
                // Audit rows are read from the cache only, newest first, into a list local to this
                // block.
                EntityList<InvQtyAudit> mInvQtyAudit = new EntityList<InvQtyAudit>();
                RdbQuery qtyAdtQuery = new RdbQuery(typeof(InvQtyAudit));
                
                qtyAdtQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                qtyAdtQuery.AddOrderBy(InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                mInvQtyAudit.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(qtyAdtQuery, QueryStrategy.CacheOnly));
            }
            else
            {
                // When UsePagedQueries is true, the non-cache path loads no quantities or audit
                // history in this method.
                if (false == TestSettings.Default.UsePagedQueries)
                {
                    #region Queries for historical inv_qty_audit data

                    if (mInvStoreQty == null) mInvStoreQty = new EntityList<InvStoreQuantity>();
                    RdbQuery qtyQery = new RdbQuery(typeof(InvStoreQuantity));
                    qtyQery.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
                    qtyQery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                    // Loads the company's non-web-only store quantities. This query has no
                    // ordering and mAsyncInvQtyCutoff is not touched on this path.
                    mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(qtyQery, QueryStrategy.Normal));

                    EntityList<Inventory> mInventory = new EntityList<Inventory>();
                    // Reads every cached Inventory entity into a local list.
                    mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(QueryStrategy.CacheOnly));

                    // Create normal query to be used for loading the last 3 months of inventory historical data
                    EntityList<InvQtyAudit> mInvQtyAudit = new EntityList<InvQtyAudit>();
                    RdbQuery qtyAdtQuery = new RdbQuery(typeof(InvQtyAudit));
                    qtyAdtQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                    // The GT clause keeps only audit rows modified after midnight three months
                    // before today. For example, with today on the 20th, it keeps rows modified
                    // after the 20th three months back.
                    qtyAdtQuery.AddClause(InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, System.DateTime.Today.AddMonths(-3));
                    qtyAdtQuery.AddOrderBy(InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                    mInvQtyAudit.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(qtyAdtQuery, QueryStrategy.Normal));
                    TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "InvQtyAudit Count: " + mInvQtyAudit.Count);

                    // Create paged query to be used for loading the historical data no current
                    RdbQuery pagedQtyAdtQuery = new RdbQuery(typeof(InvQtyAudit));
                    pagedQtyAdtQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                    // The paged query covers the earlier window, from six months ago to three
                    // months ago, newest first.
                    pagedQtyAdtQuery.AddClause(InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.Between, new object[] { System.DateTime.Today.AddMonths(-6), System.DateTime.Today.AddMonths(-3) });
                    pagedQtyAdtQuery.AddOrderBy(InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                    pagedInvQtyAudit = new PagedRdbQuery(pagedQtyAdtQuery);
                    // Each page holds 1000 rows, and pages share no rows, so advancing never
                    // returns a row twice.
                    pagedInvQtyAudit.PageSize = 1000;
                    pagedInvQtyAudit.PagesShouldOverlap = false;
                    // ReplaceRange clears mInvQtyAudit, so afterwards the list holds the first
                    // page of older history rather than the three-month rows loaded above.
                    mInvQtyAudit.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(pagedInvQtyAudit, QueryStrategy.Normal));
                    
                    // If more pages remain, the query is moved on to the next page and
                    // pagedInvQtyAuditAllow is set. Other code can use this flag to know that
                    // pagedInvQtyAudit is positioned on unread history. When only one page exists,
                    // the flag is left as it was.
                    if (!pagedInvQtyAudit.IsLastPage)
                    {
                        pagedInvQtyAudit.NextPage();
                        pagedInvQtyAuditAllow = true;
                    }
                    #endregion
                }
                
            
            }

           
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadQuantities Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }
        /// <summary>
        /// Fetches the company's InvGroup rows with Normal strategy, whether or not the cache file
        /// was loaded. It then replaces InvGroupIds with a new ArrayList of their InvGroupId
        /// values, in list order. An empty result leaves InvGroupIds empty but not null.
        /// </summary>
        private void LoadInvGroupId()
        {
            DateTime _timeStamp = DateTime.Now;
            EntityList<InvGroup> mInvGroup = new EntityList<InvGroup>();
            RdbQuery qtyQery = new RdbQuery(typeof(InvGroup));
            qtyQery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(qtyQery, QueryStrategy.Normal));

            InvGroupIds = new ArrayList();
            for (int i = 0; i < mInvGroup.Count; i++)
            {
                InvGroupIds.Add((mInvGroup[i] as InvGroupDataRow).InvGroupId);
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadInvGroupId Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(_timeStamp)));
        }

    }
}
