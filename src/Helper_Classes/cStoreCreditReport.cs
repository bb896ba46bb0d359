/*
 * Reports store credit tenders for the selected inventory groups within the date range.
 * StartReport runs three steps in order: load receipt headers per location, pick out store credit
 * tenders, then preview xrStoreCreditReport. Each step depends on lists filled by the one before.
 * Every matching tender is added to both mReceiptTender and mStoreCredit, wrapped in cStoreCredit
 * for the second. The two lists therefore grow together: the count check uses one and the report
 * binds the other.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Reports;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;

namespace WindowsApplication2.Helper_Classes
{
    public class cStoreCreditReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptTender> mReceiptTender;
        private ArrayList mStoreCredit;

        /// <summary>
        /// Creates a new instance per run, so the tender and store credit lists start empty each
        /// time.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cStoreCreditReport xs = new cStoreCreditReport();
            xs.StartReport(pPersMgr);
        }

        public void StartReport(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;
            this.LoadReceiptHeaders();
            this.ProcessReceipts();
            this.GenerateReportDocument();
        }

        /// <summary>
        /// Group ids are first turned into locations, then one receipt header query runs per
        /// location. Ten locations mean ten queries.
        /// </summary>
        private void LoadReceiptHeaders() {
            if (this.mReceiptHeader == null) this.mReceiptHeader = new EntityList<ReceiptHeader>();
            EntityList<CompanyLocation> mLoc = new EntityList<CompanyLocation>();
            foreach (long xl in CompanySettings.Default.mInvGroupFilter)
            {
                mLoc.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, xl));
            }
            this.mReceiptHeader.Clear();
            foreach (CompanyLocation gt in mLoc)
            {
                RdbQuery xq = new RdbQuery(typeof(ReceiptHeader));
                xq.AddClause(cPersistenceHelper.CompanyCodeClause);
                xq.AddClause(ReceiptHeader.LocationIdColumnName, EntityQueryOp.EQ, gt.LocationId);
                xq.AddClause(ReceiptHeader.ReceiptDateTimeColumnName, EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                xq.AddClause(cPersistenceHelper.ReceiptTypeClause);
                // Normal reads from the data source as well as the persistence manager's cache, so
                // receipts not yet fetched are included.
                this.mReceiptHeader.AddRange(this.mPersMgr.GetEntities<ReceiptHeader>(xq, QueryStrategy.Normal));
            }
        }

        private void ProcessReceipts()
        {
            if (this.mReceiptTender == null) this.mReceiptTender = new EntityList<ReceiptTender>();
            if (this.mStoreCredit == null) this.mStoreCredit = new ArrayList();
            // Reads each header's ReceiptTenders, which can load tender rows beyond the headers
            // already fetched.
            foreach (ReceiptHeader xrh in this.mReceiptHeader)
            {
                foreach (ReceiptTender xrt in xrh.ReceiptTenders)
                {
                    // This is an exact, case-sensitive comparison, so a tender stored with
                    // different spelling or case is skipped.
                    if (xrt.TenderType == "Store Credit")
                    {
                        this.mReceiptTender.Add(xrt);
                        this.mStoreCredit.Add(new cStoreCredit(xrt));
                    }
                }
            }
        }

        private void GenerateReportDocument()
        {
            // An empty result shows a message and no preview is opened.
            if (this.mReceiptTender.Count > 0)
            {
                Reports.xrStoreCreditReport xr = new xrStoreCreditReport();
                xr.ConfigureDataBindings(this.mStoreCredit, CompanySettings.Default.mDateFilter1start,
                                        CompanySettings.Default.mDateFilter1end);
                xr.ShowPreviewDialog();
            }
            else
            {
                String vMessage = "No data for the report.";
                XtraMessageBox.Show(vMessage);
            }
        }

    }
}
