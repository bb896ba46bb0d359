/*
 * Builds an accounts-payable payment history report for one vendor or a set of vendors. Each entry
 * point fills the fields mPersMgr and mVendor and then calls RetrievePayments. RetrievePayments
 * queries non-reversed payments dated within the range held in CompanySettings.Default and keeps
 * only those whose Vendor is in the chosen list. It then passes that list and the range to the
 * XtraAPPaymentHist preview, or shows a message if the list is empty.
 */
using System;
using IdeaBlade.Util;
using IdeaBlade.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using System.Linq;
using System.Linq.Expressions;

namespace WindowsApplication2.Helper_Classes
{
    public class cAPReports
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Vendors the report is limited to; RetrievePayments tests each payment's Vendor against
        /// this list.
        /// </summary>
        private EntityList<Vendor> mVendor;
        private EntityList<APPayment> mAPPayment;
        private EntityList<APPayment> mReportData;
        private DateTime aStart;
        private DateTime aEnd;
        
        public void APPaymentHistReport(PersistenceManager pPersMgr)
            {
            mPersMgr = pPersMgr;
            
            mVendor = xFilterForm5.ShowForm(mPersMgr);

            // If the filter form yields no vendors, nothing is queried or shown.
            if (mVendor.Count == 0)
                {
                return ;
                }

            RetrievePayments();
            }

        public void APPaymentHistReportSingle(PersistenceManager pPersMgr, Vendor pVendor)
            {
            mPersMgr = pPersMgr;

            mVendor = new EntityList<Vendor>();
            mVendor.Add(pVendor);

            // The payment query runs only when this form returns true; otherwise the call ends
            // silently.
            if (xFilterForm3.ShowForm() == true)
                {
                RetrievePayments();
                }
            }
        
        private void RetrievePayments()
            {
            // The start and end dates are read at query time, so the report uses whatever range
            // CompanySettings.Default holds at that moment.
            aStart = CompanySettings.Default.mDateFilter1start;
            aEnd = CompanySettings.Default.mDateFilter1end;

            mAPPayment = new EntityList<APPayment>();
            mReportData = new EntityList<APPayment>();

            RdbQuery aQuery = new RdbQuery(typeof(APPayment));

            // The Between clause takes a two-element array of bounds, start first and end second.
            aQuery.AddClause("PaymentDate", EntityQueryOp.Between, new object[] { aStart, aEnd });
            aQuery.AddClause("IsReversed", EntityQueryOp.EQ, false);
            mAPPayment.ReplaceRange(mPersMgr.GetEntities<APPayment>(aQuery));

            // Vendor filtering happens in memory after every payment in the range is fetched, so
            // the fetch size depends on all vendors' activity in that range.
            foreach (APPayment aTrans in mAPPayment)
                {
                if (mVendor.Contains(aTrans.Vendor))
                    mReportData.Add(aTrans);
                }
                        
            // An empty result shows a message box instead of opening an empty preview.
            if (mReportData.Count > 0)
                {
                GenerateAPHistReport();
                }
            else
                { 
                string aData = "No Data for Report";
                XtraMessageBox.Show(aData);
                }
            }

        private void GenerateAPHistReport()
            {
                {
                WindowsApplication2.Reports.XtraAPPaymentHist rpt = new WindowsApplication2.Reports.XtraAPPaymentHist();
                // The range is passed along with the rows so the report can print the period it
                // covers.
                rpt.ConfigureDataBindings(mReportData, aStart, aEnd);
                rpt.ShowPreviewDialog();
                }
            }
        }
    }
