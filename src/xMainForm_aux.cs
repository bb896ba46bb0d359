/*
 * Preloads the main form's business entities into the persistence manager mPersMgr, scoped to the
 * current user's company. Each loader builds an RdbQuery, adds spans so child rows come back with
 * their headers, and picks a fetch strategy from cacheFileLoaded. When it is set, the query reads
 * only what is already cached. Otherwise the query goes to the data source, usually limited to a
 * history window taken from historyCutoffTemp. Several loaders sort by ModifyDate descending and
 * use the first row's date to move a shared async cutoff field forward. Every loader logs its
 * elapsed time when DebugSettings.InitialLoad is on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using Model;

namespace WindowsApplication2 {
    /// <summary>
    /// The MainForm for the WindowsApplication2 application.
    /// Uses a IdeaBlade.UI.WinForms.framework.
    /// </summary>
    public partial class xMainForm : XtraForm {

        /// <summary>
        /// Loads receiving headers with their details. The results reach only the local list and
        /// mAsyncReceivingCutoff, so what this method leaves behind is what the fetch puts in
        /// mPersMgr and that field.
        /// </summary>
        private void LoadReceiveHeader() {
            DateTime t1 = DateTime.Now;
            EntityList<ReceivingHeader> lTrans = new EntityList<ReceivingHeader>();
            var lQ = new RdbQuery(typeof(ReceivingHeader));
            lQ.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
            lQ.AddOrderBy(ReceivingHeaderDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // The subquery runs through CompanyLocation, so a header is kept only when its
            // location meets the company code clause.
            var sub = lQ.AddSubquery(EntityRelations.CompanyLocation_ReceivingHeader);
            sub.AddClause(cPersistenceHelper.CompanyCodeClause);

            // The window is capped at six months here and only capped from above. For example, a
            // historyCutoffTemp of 9 becomes 6 and lnum becomes -6, while 4 stays 4.
            int lHistCutoff = historyCutoffTemp;
            if (lHistCutoff > 6) lHistCutoff = 6;
            int lnum = -lHistCutoff;
 
            // Cache-only reads apply no date window, so every cached header for the company is
            // returned.
            if (cacheFileLoaded) {
                lTrans.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(lQ, QueryStrategy.CacheOnly));
            } else {
                DateTime lDateStart = DateTime.Today;
                TimeSpan lTspan = new TimeSpan(60, 0, 0, 0, 0);
                DateTime lNewTime = lDateStart.Subtract(lTspan);

                // mOldReceiveCutoff keeps the lower bound in a field, so it outlives this call.
                mOldReceiveCutoff = lDateStart.AddMonths(lnum);
                // The upper bound lies as many months ahead of today as the lower bound lies
                // behind. A cap of 6 therefore gives a window from six months ago to six months
                // ahead.
                DateTime mNewReceiveCutOff = lDateStart.AddMonths(lHistCutoff);

                lQ.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.Between, mOldReceiveCutoff, mNewReceiveCutOff);
                lTrans.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(lQ, QueryStrategy.Normal));
            }

            // With no rows, the cutoff is left as it was.
            if (lTrans.Count > 0) {
                DateTime lTempDate = cConvert.ToDateTime(lTrans[0].ModifyDate);
                // The comparison only moves mAsyncReceivingCutoff forward, never back.
                if (lTempDate >= mAsyncReceivingCutoff) mAsyncReceivingCutoff = lTempDate;
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadReceiveHeader Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Rebuilds the mPayHeader field on each call. It holds the company's pay templates with
        /// their details, always fetched with the normal strategy whatever the cache state.
        /// </summary>
        private void LoadPayTemplates() {
            DateTime t1 = DateTime.Now;
            mPayHeader = new EntityList<PayTemplateHeader>();

            RdbQuery lQpay = new RdbQuery(typeof(PayTemplateHeader));
            lQpay.AddClause(PayTemplateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQpay.AddSpan(EntityRelations.PayTemplateHeader_PayTemplateDetail);
            mPayHeader.ReplaceRange(mPersMgr.GetEntities<PayTemplateHeader>(lQpay, QueryStrategy.Normal));
            // This line writes a wall-clock time stamp under DebugLogin, apart from the
            // elapsed-time line that follows.
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Loaded Pay Templates     " + DateTime.Now.ToLongTimeString());
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadPayTemplates Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Loads purchase order headers, with the history window capped at twelve months.
        /// </summary>
        private void LoadPOs() {
            DateTime t1 = DateTime.Now;
            int lHistCutoff = historyCutoffTemp;
            if (lHistCutoff > 12) lHistCutoff = 12;
            int lnum = -lHistCutoff;
            if (cacheFileLoaded) {
                var lTrans = new EntityList<POHeader>();
                    var lQ = new RdbQuery(typeof(POHeader));
                    lQ.AddOrderBy(POHeaderDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending); 
                var sub = lQ.AddSubquery(EntityRelations.CompanyLocation_POHeader);
                sub.AddClause(cPersistenceHelper.CompanyCodeClause);

                    // The cache branch adds no spans, so it returns the headers that are in the
                    // cache and adds no related rows.
                    lTrans.ReplaceRange(mPersMgr.GetEntities<POHeader>(lQ, QueryStrategy.CacheOnly));
                    if (lTrans.Count > 0) {
                    DateTime lTempDate = cConvert.ToDateTime(lTrans[0].ModifyDate);
                        // The strict greater-than leaves the cutoff unchanged when the newest
                        // cached date equals it.
                        if (lTempDate > mAsyncPurchaseCutoff) mAsyncPurchaseCutoff = lTempDate;
                }
            } else {
                DateTime lDateStart = DateTime.Today;
                TimeSpan lTspan = new TimeSpan(60, 0, 0, 0, 0);
                DateTime lNewTime = lDateStart.Subtract(lTspan);

                // Today minus up to twelve months. For example, a historyCutoffTemp of 20 gives a
                // cutoff twelve months back.
                mOldPoCutoff = lDateStart.AddMonths(lnum);
                var lStatuses = new System.Collections.ArrayList();
                lStatuses.Add("Open"); lStatuses.Add("Planned");
                var lTrans = new EntityList<POHeader>();
                    var lQ = new RdbQuery(typeof(POHeader));
                    lQ.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.GE, mOldPoCutoff);
                    lQ.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, lStatuses);
                    // The Or joins the two clauses before it, so a PO is fetched if it was created
                    // on or after the cutoff, or if its status is Open or Planned, however old it
                    // is.
                    lQ.AddOperator(EntityBooleanOp.Or);
                    // Details and addresses are spanned only in this server branch.
                    lQ.AddSpan(EntityRelations.POHeader_PODetail);
                    lQ.AddSpan(EntityRelations.POHeader_POAddress);
                var sub = lQ.AddSubquery(EntityRelations.CompanyLocation_POHeader);
                sub.AddClause(cPersistenceHelper.CompanyCodeClause);

               // This branch does not update mAsyncPurchaseCutoff.
               lTrans.ReplaceRange(mPersMgr.GetEntities<POHeader>(lQ, QueryStrategy.Normal));
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadPOs Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Returns the company's location IDs, computed once and kept in mLocationTemp. Later calls
        /// return the same list without querying.
        /// </summary>
        private ArrayList GetLocationIds() {
            DateTime t1 = DateTime.Now;
            if (mLocationTemp == null) {
                EntityList<CompanyLocation> lLocIds = new EntityList<CompanyLocation>();
                var lQ = new RdbQuery(typeof(CompanyLocation));
                lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                // No strategy is passed here, so the manager's default fetch strategy is used.
                lLocIds.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(lQ));
                    
                mLocationTemp = new System.Collections.ArrayList();
                System.Collections.ArrayList LFilter = new System.Collections.ArrayList();
                for (int i = 0; i < lLocIds.Count; i++) {
                    // Each ID is added before the try block, so a location whose group check
                    // throws is still listed here, though left out of the filter.
                    mLocationTemp.Add(lLocIds[i].LocationId);
                    
                    try {
                        // LFilter collects only the locations in the current company's inventory
                        // group. Any exception from this comparison is swallowed.
                        if (lLocIds[i].InvGroupId == cCompany.InvGroupId)
                            LFilter.Add(lLocIds[i].LocationId);
                    } catch {                        
                    }
                }
                // mLocIds and the company store numbers share this one ArrayList instance with
                // mLocationTemp.
                mLocIds = mLocationTemp;
                TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "GetLocationIds step 1 Time: " + DateTime.Now.Subtract(t1).TotalMilliseconds + " milliseconds");
                DefaultSettings.Default.FilterLocationIds = LFilter;
                CompanySettings.Default.mCompanyStoreNums = mLocationTemp;
                // Settings are saved only when the data was not loaded from the cache file. A
                // cache start still sets the values in memory.
                if (!cacheFileLoaded) {
                    DefaultSettings.Default.Save();
                    CompanySettings.Default.Save();
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "GetLocationIds Time: " + DateTime.Now.Subtract(t1).TotalMilliseconds + " milliseconds");
            return mLocationTemp;
        }

        /// <summary>
        /// Rebuilds the location ID list from the cache on every call, with no memo. It overwrites
        /// mLocIds but leaves mLocationTemp and the settings untouched.
        /// </summary>
        private ArrayList GetLocationIdsCache() {
            EntityList<CompanyLocation> lLocIds = new EntityList<CompanyLocation>();
            var lQ = new RdbQuery(typeof(CompanyLocation));
            lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lLocIds.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(lQ, QueryStrategy.CacheOnly));
            ArrayList temp = new ArrayList();
            for (int i = 0; i < lLocIds.Count; i++) {
                temp.Add(lLocIds[i].LocationId);
            }
            mLocIds = temp;
            return temp;
        }

        /// <summary>
        /// Loads transfer headers with their details, filtered directly on the header's company
        /// code. The window is capped at twelve months.
        /// </summary>
        private void LoadTransfers() {
            DateTime t1 = DateTime.Now;
            int lHistCutoff = historyCutoffTemp;
            if (lHistCutoff > 12) lHistCutoff = 12;
            int lnum = -lHistCutoff;
 

                EntityList<TransferHeader> lTrans = new EntityList<TransferHeader>();
                var lQ = new RdbQuery(typeof(TransferHeader));
                lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                lQ.AddSpan(EntityRelations.TransferHeader_TransferDetail);
                
                if (cacheFileLoaded) {
                        // The cache branch orders newest first and applies no date window.
                        lQ.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                        lTrans.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(lQ, QueryStrategy.CacheOnly));
                } else {
                    DateTime lDateStart = DateTime.Today;
                    TimeSpan lTspan = new TimeSpan(60, 0, 0, 0, 0);
                    DateTime lNewTime = lDateStart.Subtract(lTspan);

                    mOldTransferCutoff = lDateStart.AddMonths(lnum);

                        // The server branch keeps transfers created on or after the cutoff.
                        lQ.AddClause(TransferHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.GE, mOldTransferCutoff);
                        // When the HistoryCutoff test setting is on, only transfers not yet
                        // received are fetched.
                        if (TestSettings.Default.HistoryCutoff) {
                            lQ.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
                        }
                        
                        lTrans.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(lQ, QueryStrategy.Normal));
                }
                if (lTrans.Count > 0) {
                    DateTime lTempDate = cConvert.ToDateTime(lTrans[0].ModifyDate);
                    // The >= comparison lets an equal date overwrite the cutoff and never moves it
                    // back.
                    if (lTempDate >= mAsyncTransferCutoff) mAsyncTransferCutoff = lTempDate;
                }
                TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadTransfers Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Its body is empty, so a call has no effect.
        /// </summary>
        private void LoadInvVend() {
        }

        /// <summary>
        /// Loads tax groups with their items, departments and categories.
        /// </summary>
        private void LoadTaxes() {

            DateTime t1 = DateTime.Now;
                var lTax = new EntityList<TaxGroups>();
                var lQ = new RdbQuery(typeof(TaxGroups));
                lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                lQ.AddSpan(EntityRelations.TaxGroups_TaxGroupItems);
                lQ.AddSpan(EntityRelations.TaxGroups_TaxDepartment);
                lQ.AddSpan(EntityRelations.TaxGroups_TaxCategory);
                if (cacheFileLoaded) {
                        lQ.AddOrderBy(TaxGroupsDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                        // The cached groups are read newest first, so lTax[0] carries the latest
                        // ModifyDate held locally.
                        lTax.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(lQ, QueryStrategy.CacheOnly));
                    
                    if (lTax.Count > 0) {
                    DateTime lLastMod = cConvert.ToDateTime(lTax[0].ModifyDate);
                        // The same query is narrowed to groups modified after that date. Only
                        // those newer groups are then fetched from the data source, and lTax is
                        // replaced by them. For example, if the newest cached date is ten days
                        // old, only changes from the last ten days are requested.
                        lQ.AddClause(TaxGroupsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, lLastMod);
                        // An empty cache skips this refresh, so nothing is requested from the data
                        // source in that case.
                        lTax.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(lQ, QueryStrategy.Normal));
                    }
                }
                else lTax.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(lQ, QueryStrategy.Normal));
                TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadTaxes Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Loads all SecurityRights with no company filter, then the company's roles with their
        /// employee roles and rights.
        /// </summary>
        private void LoadSecurity() {
            DateTime t1 = DateTime.Now;
            EntityList<SecurityRights> lRights = new EntityList<SecurityRights>();
            lRights.ReplaceRange(mPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal));
            // When connected, every cached EmployeeRole is first dropped from the manager, so the
            // Role spans below reload them from the data source.
            if (mConnected) {
                EntityList<EmployeeRole> lEmpRole = new EntityList<EmployeeRole>();
                RdbQuery lRQ = new RdbQuery(typeof(EmployeeRole));
                lEmpRole.ReplaceRange(mPersMgr.GetEntities<EmployeeRole>(lRQ, QueryStrategy.CacheOnly));
                // The loop always takes element 0. It ends only because removing the entity from
                // the manager also drops it from lEmpRole. Otherwise Count would never fall.
                while (lEmpRole.Count > 0) {
                    EmployeeRole lToRemove = lEmpRole[0];
                    lToRemove.RemoveFromManager();
                }
            }

            EntityList<Role> lAppRoles = new EntityList<Role>();
            RdbQuery lR = new RdbQuery(typeof(Role));
            lR.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lR.AddSpan(EntityRelations.Role_EmployeeRole);
            lR.AddSpan(EntityRelations.Role_RoleRights);
            lAppRoles.ReplaceRange(mPersMgr.GetEntities<Role>(lR, QueryStrategy.Normal));
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadSecurity Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Loads Zout rows whose TimeStamp lies within the last twelve months at most. The date
        /// clause applies in both branches, cached or not.
        /// </summary>
        private void LoadZout() {
            DateTime t1 = DateTime.Now;
            int lHistCutoff = historyCutoffTemp;
            if (lHistCutoff > 12) lHistCutoff = 12;
            int lnum = -lHistCutoff;

            EntityList<Zout> lList = new EntityList<Zout>();

            var lQ = new RdbQuery(typeof(Zout));
            lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQ.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.GE, System.DateTime.Today.AddMonths(lnum));
            if (cacheFileLoaded) {
                // Only the cache branch sorts newest first.
                lQ.AddOrderBy(ZoutDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                lList.ReplaceRange(mPersMgr.GetEntities<Zout>(lQ, QueryStrategy.CacheOnly));
            } else 
                lList.ReplaceRange(mPersMgr.GetEntities<Zout>(lQ, QueryStrategy.Normal));

            if (lList.Count > 0) {
                DateTime lTempDate = cConvert.ToDateTime(lList[0].ModifyDate);
                if (lTempDate >= mAsyncZoutCutoff) mAsyncZoutCutoff = lTempDate;
            }

            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadZouts Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Loads every customer of the company with addresses and no date window. The shared
        /// newest-first order feeds mAsyncCustomerCutoff in both branches.
        /// </summary>
        private void LoadCustomers() {            
            DateTime t1 = DateTime.Now;
            var lCust = new EntityList<Customer>();
            var lQ = new RdbQuery(typeof(Customer));
            lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQ.AddSpan(EntityRelations.Customer_CustomerAddress);
            lQ.AddOrderBy(CustomerDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);

                if (cacheFileLoaded) lCust.ReplaceRange(mPersMgr.GetEntities<Customer>(lQ, QueryStrategy.CacheOnly));
                else lCust.ReplaceRange(mPersMgr.GetEntities<Customer>(lQ, QueryStrategy.Normal));

                if (lCust.Count > 0) {
                    DateTime lTempDate = cConvert.ToDateTime(lCust[0].ModifyDate);
                    if (lTempDate >= mAsyncCustomerCutoff) mAsyncCustomerCutoff = lTempDate;
                }
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadCustomers Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Always queries with the normal strategy, whether or not the cache file was loaded. It
        /// keeps payments dated on or after mOldApPaymentCutoff.
        /// </summary>
        private void LoadApPayments() {
            
            DateTime t1 = DateTime.Now;
            DateTime lDateStart = DateTime.Today;
            TimeSpan lTspan = new TimeSpan(60, 0, 0, 0, 0);
            DateTime lNewTime = lDateStart.Subtract(lTspan);

            int lHistCutoff = historyCutoffTemp;
            if (lHistCutoff > 12) lHistCutoff = 12;
            int lnum = -lHistCutoff;
            // The cutoff is today minus up to twelve months and is stored in a field for use
            // outside this method.
            mOldApPaymentCutoff = lDateStart.AddMonths(lnum);

                EntityList<APPayment> lPayments = new EntityList<APPayment>();
                RdbQuery lQ = new RdbQuery(typeof(APPayment));
                lQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                lQ.AddClause(APPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.GE, mOldApPaymentCutoff);
                lPayments.ReplaceRange(mPersMgr.GetEntities<APPayment>(lQ, QueryStrategy.Normal));
   
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadApPayments Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
        }

        /// <summary>
        /// Its body is empty, so a call has no effect.
        /// </summary>
        private void LoadDiscountLvls() {
        }

        /// <summary>
        /// Its body is empty, so a call has no effect.
        /// </summary>
        private void LoadCustDiscLvls() {
        }
    }
}
