/*
 * Builds and previews a no-sale report from cash drawer audit records. CreateReport stores the
 * persistence manager and runs the remaining steps only when xFilterForm6.ShowForm returns true.
 * Those steps must run in order. First the lists are created. Then locations are loaded for each
 * group id in the inventory group filter. Next, the company's audits in the date range are loaded
 * and kept only where their location matches a loaded location. Finally the report is shown, or a
 * message appears if nothing was found. Every step reads the mPersMgr field, so it must be set
 * first.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.Windows.Forms;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
namespace WindowsApplication2.Helper_Classes
{
    public class cCashDrawerReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<CashDrawerAudit> mCashDrawerAudit;
        private EntityList<CompanyLocation> mLocation;
        public void CreateReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // When the form returns false, the lists are never created and nothing else runs.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                this.ConfigureBindingSources();
                this.LoadLocations();
                this.LoadData();
                this.GenerateReport();
            }
        }

        private void ConfigureBindingSources()
        {
            this.mCashDrawerAudit = new EntityList<CashDrawerAudit>();

            this.mLocation = new EntityList<CompanyLocation>();
        }

        private void LoadLocations()
        {
            this.mLocation.Clear();
            // The filter is read as an ArrayList, so each element is cast to long in the foreach.
            // A non-long entry would throw an InvalidCastException here.
            ArrayList xa = CompanySettings.Default.mInvGroupFilter;
            foreach (long xl in xa)
            {
                mLocation.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, xl));
            }
        }

        private void LoadData()
        {
            // Fetches every audit for the company in the date range in one query, then splits them
            // by location in memory. QueryStrategy.Normal can read the data source as well as the
            // cache.
            EntityList<CashDrawerAudit> xlist = new EntityList<CashDrawerAudit>();
            RdbQuery xq = new RdbQuery(typeof(CashDrawerAudit));
            xq.AddClause(CashDrawerAudit.CompanyCodeColumnName, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            xq.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            xlist.ReplaceRange(mPersMgr.GetEntities<CashDrawerAudit>(xq, QueryStrategy.Normal));
            mCashDrawerAudit.Clear();
            // Results are grouped in the order of mLocation. A location listed twice adds its
            // audits twice, and audits at locations outside the filter are dropped.
            foreach (CompanyLocation vLoc in mLocation)
            {
                Predicate<CashDrawerAudit> vpred =
                    delegate(CashDrawerAudit pAudit)
                    {
                        return pAudit.LocationId.Equals(vLoc.LocationId);
                    };
                List<CashDrawerAudit> vlist = xlist.FindAll(vpred);
                mCashDrawerAudit.AddRange(vlist);
            }
            
        }
        /// <summary>
        /// Runs one query per filter id and matches the id directly against the location id column.
        /// QueryStrategy.CacheOnly returns only audits already held in the persistence manager's
        /// cache.
        /// </summary>
        private void LoadData2()
        {
            this.mCashDrawerAudit.Clear();
            ArrayList xa = CompanySettings.Default.mInvGroupFilter;
            foreach (long xl in xa)
            {
                RdbQuery xq = new RdbQuery(typeof(CashDrawerAudit));
                xq.AddClause(CashDrawerAudit.CompanyCodeColumnName, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                xq.AddClause(CashDrawerAudit.LocationIdColumnName, EntityQueryOp.EQ, xl);
                xq.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                this.mCashDrawerAudit.AddRange(this.mPersMgr.GetEntities<CashDrawerAudit>(xq, QueryStrategy.CacheOnly));
            }
        }
        private void GenerateReport()
        {
            // An empty result shows a message instead of opening an empty preview.
            if (mCashDrawerAudit.Count > 0)
            {
                Reports.XtraNoSaleReport xtraNoSaleReport = new WindowsApplication2.Reports.XtraNoSaleReport();
                xtraNoSaleReport.SetupDataBindings(this.mCashDrawerAudit, CompanySettings.Default.mDateFilter1start,
                        CompanySettings.Default.mDateFilter1end);
                // Sets the file name offered when the preview is exported.
                xtraNoSaleReport.ExportOptions.PrintPreview.DefaultFileName = "No Sale Report";
                xtraNoSaleReport.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No Data for Report.");
            }
        }


    }
}
