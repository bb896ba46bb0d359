/*
 * Collects receipt detail lines that carry a sale coupon header and fall within the date range. It
 * keeps only lines whose receipt header type is 0 or 1 and passes them to xrSaleCouponReport, or
 * shows a message when none remain. RunReport creates a fresh instance per call, so no list is
 * shared between runs.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using WindowsApplication2.Reports;
using Model;
using DevExpress.XtraEditors;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    public class cSaleCouponReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptDetail> mReceiptDetail;
        public void StartReport(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;
            this.ConfigureBindingSources();
            this.LoadData();

            if (this.mReceiptDetail.Count > 0)
            {
                WindowsApplication2.Reports.xrSaleCouponReport.RunReport(mReceiptDetail);
            }
            else
            {
                XtraMessageBox.Show("No Data for Report.");
            }

        }
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cSaleCouponReport xs = new cSaleCouponReport();
            xs.StartReport(pPersMgr);
        }
        private void ConfigureBindingSources()
        {
            this.mReceiptDetail = new EntityList<ReceiptDetail>();
        }
        /// <summary>
        /// The query uses QueryStrategy.CacheOnly, so only receipt details already in the
        /// persistence manager's cache are considered. Details that exist only in the database are
        /// not fetched.
        /// </summary>
        private void LoadData()
        {
            EntityList<ReceiptDetail> vlist = new EntityList<ReceiptDetail>();
            RdbQuery xq = new RdbQuery(typeof(ReceiptDetail));
            xq.AddClause(cPersistenceHelper.CompanyCodeClause);
            xq.AddClause(ReceiptDetail.SaleCouponHeaderIdColumnName, EntityQueryOp.NE, null);
            xq.AddClause(ReceiptDetail.SaleDateColumnName, EntityQueryOp.Between,
                        CompanySettings.Default.mDateFilter1start,
                        CompanySettings.Default.mDateFilter1end);

            vlist.ReplaceRange(this.mPersMgr.GetEntities<ReceiptDetail>(xq, QueryStrategy.CacheOnly));
            // Each detail reaches its ReceiptHeader here. A detail of type 2 is dropped, while
            // types 0 and 1 are kept.
            Predicate<ReceiptDetail> vPred =
                delegate(ReceiptDetail pDetail)
                {
                    if (pDetail.ReceiptHeader.ReceiptType == 0) return true;
                    if (pDetail.ReceiptHeader.ReceiptType == 1) return true;
                    return false;
                };
            List<ReceiptDetail> vFilter = vlist.FindAll(vPred);
            // ReplaceRange swaps the list contents, so earlier entries are not kept.
            mReceiptDetail.ReplaceRange(vFilter);
        }
    }
}
