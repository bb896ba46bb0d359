/*
 * Builds and previews the gift card history report. After the filter form is accepted, the date
 * range and inventory group filter are read from company settings. Four kinds of gift card records
 * in that range are loaded, narrowed to the chosen inventory groups, turned into cGCHistTemp rows
 * and handed to the xrGCHist report. The steps must run in order: the lists are created before
 * they are filled and filtered before rows are built, and the row list is created before
 * LoadDetails adds to it. All state lives in fields of one instance, which RunReport creates
 * afresh for each run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;



namespace WindowsApplication2.Helper_Classes
{
    public class cGCReports
    {
        #region Fields

        private PersistenceManager mPersMgr;

        /// <summary>
        /// Entity lists hold the loaded records and, after FilterData, only those in the selected
        /// inventory groups.
        /// </summary>
        private EntityList<GiftCardHeader> mGCHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<SOPayment> mSOPayment;
        private DateTime mStartTime;
        private DateTime mEndTime;

        /// <summary>
        /// Report rows of type cGCHistTemp, rebuilt on each run.
        /// </summary>
        private System.Collections.ArrayList mReportData;

        #endregion

        #region Report

        /// <summary>
        /// Does nothing when the filter form is cancelled; when no rows match, it shows a message
        /// instead of a preview.
        /// </summary>
        public void CreateHistoryReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            ///Display filter form
            if (xFilterForm6.ShowForm(mPersMgr))
            {

                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;

                ConfigureBindingSources();
                LoadData();
                FilterData();

                mReportData = new ArrayList();
                LoadDetails();

                if (mReportData.Count > 0)
                {
                    xrGCHist x = new xrGCHist();
                    x.SetupDataSources(mReportData);
                    x.ShowPreviewDialog();
                }
                else
                {
                    XtraMessageBox.Show("No Data for Report.");
                }
            }
        }

        public static void RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            cGCReports x = new cGCReports();
            x.CreateHistoryReport(pPersMgr);
        }

        #endregion

        #region Setup

        private void ConfigureBindingSources()
        {
            mGCHeader = new EntityList<GiftCardHeader>();
            mReceiptTender = new EntityList<ReceiptTender>();
            mSOPayment = new EntityList<SOPayment>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
        }


        private void LoadData()
        {
            // Tender type names that mark gift card and loyalty payments; the same list filters
            // both receipt tenders and special order payments.
            ArrayList lArray = new ArrayList();
            lArray.Add("Gift Card");
            lArray.Add("Gift Cards");
            lArray.Add("Loyalty");

            ///Load Gift Card Headers
            mGCHeader.ReplaceRange(cPersistenceHelper.GetGiftCardHeader_byDate(mPersMgr, mStartTime, mEndTime));

            ///Load Gift Card Receipt Payments
            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("DateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            q.AddClause("TenderType", EntityQueryOp.In, lArray);
            // The span loads each tender's receipt gift cards with it, which the cGCHistTemp
            // tender constructor reads for code, balance and card number.
            q.AddSpan(EntityRelations.ReceiptTender_ReceiptGiftCard);
            mReceiptTender.ReplaceRange( mPersMgr.GetEntities<ReceiptTender>(q, QueryStrategy.Normal));

            RdbQuery g = new RdbQuery(typeof(SOPayment));
            g.AddClause(cPersistenceHelper.CompanyCodeClause);
            g.AddClause("PaymentDate", EntityQueryOp.Between, mStartTime, mEndTime);
            g.AddClause("TenderType", EntityQueryOp.In, lArray);

            ///Load Special Order Tenders
            mSOPayment.ReplaceRange( mPersMgr.GetEntities<SOPayment>(g, QueryStrategy.Normal));

            RdbQuery c = new RdbQuery(typeof(ReceiptDetail));
            c.AddClause(cPersistenceHelper.CompanyCodeClause);
            c.AddClause("IsGCActivation", EntityQueryOp.EQ, true);
            c.AddSpan(EntityRelations.ReceiptDetail_ReceiptGiftCard);
            // Activation lines are limited by the date and the helper's receipt type clause on
            // their receipt header through this subquery, not by a date on the line itself.
            RdbSubquery lSubQ = c.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            lSubQ.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);
            lSubQ.AddClause(cPersistenceHelper.ReceiptTypeClause);

            ///Load Gift Card Activations
            mReceiptDetail.ReplaceRange( mPersMgr.GetEntities<ReceiptDetail>(c, QueryStrategy.Normal));
        }

        /// <summary>
        /// Keeps only records whose inventory group is in the settings filter, appending matches
        /// group by group. A record in no listed group is dropped, an empty filter empties every
        /// list, and a group id listed twice adds its records twice.
        /// </summary>
        private void FilterData()
        {
            ArrayList lArray = CompanySettings.Default.mInvGroupFilter;

            EntityList<GiftCardHeader> lTempGCHeader = new EntityList<GiftCardHeader>();
            EntityList<ReceiptTender> lTempReceiptTender = new EntityList<ReceiptTender>();
            EntityList<SOPayment> lTempSOPayment = new EntityList<SOPayment>();
            EntityList<ReceiptDetail> lTempReceiptDetail = new EntityList<ReceiptDetail>();

            // Each filter entry is cast to long, so the list must hold boxed long values.
            foreach (long lInvGroup in lArray)
            {
                Predicate<GiftCardHeader> lGCHeaderFind = pData => pData.InvGroupId == lInvGroup;
                List<GiftCardHeader> lGCHeaders = mGCHeader.FindAll(lGCHeaderFind);
                lTempGCHeader.AddRange(lGCHeaders);

                // Tenders and activation lines reach their group through the receipt header's
                // location; any exception on that path, such as a missing header, counts as no
                // match.
                Predicate<ReceiptTender> lTendFind = pData =>
                {
                    try
                    {
                        if (pData.ReceiptHeader.CompanyLocation.InvGroupId == lInvGroup)
                            return true;
                        return false;
                    }
                    catch { return false ;}
                };
                List<ReceiptTender> lTenders = mReceiptTender.FindAll(lTendFind);
                lTempReceiptTender.AddRange(lTenders);

                // Special order payments are matched on the group of their own order header.
                Predicate<SOPayment> lSOFind = pData => pData.SOHeader.InvGroupId == lInvGroup;
                List<SOPayment> lSOPayments = mSOPayment.FindAll(lSOFind);
                lTempSOPayment.AddRange(lSOPayments);

                Predicate<ReceiptDetail> lDetailFind = pDetail =>
                {
                    try
                    {
                        if (pDetail.ReceiptHeader.CompanyLocation.InvGroupId == lInvGroup)
                            return true;
                        return false;
                    }
                    catch { return false; }
                };
                List<ReceiptDetail> lDetails = mReceiptDetail.FindAll(lDetailFind);
                lTempReceiptDetail.AddRange(lDetails);
            }

            // The filtered copies replace the loaded lists, so LoadDetails sees only the selected
            // groups.
            mGCHeader.ReplaceRange(lTempGCHeader);
            mReceiptTender.ReplaceRange(lTempReceiptTender);
            mSOPayment.ReplaceRange(lTempSOPayment);
            mReceiptDetail.ReplaceRange(lTempReceiptDetail);

        }

        /// <summary>
        /// Rows are added with headers first, then receipt tenders, special order payments and
        /// activation lines, each through the matching cGCHistTemp constructor.
        /// </summary>
        private void LoadDetails()
        {
            foreach (GiftCardHeader header in mGCHeader)
            {
                cGCHistTemp lGC = new cGCHistTemp(header);
                mReportData.Add(lGC);
            }

            foreach (ReceiptTender lTender in mReceiptTender)
            {
                cGCHistTemp lGC = new cGCHistTemp(lTender);
                mReportData.Add(lGC);
            }

            foreach (SOPayment lSO in mSOPayment)
            {
                cGCHistTemp lGC = new cGCHistTemp(lSO);
                mReportData.Add(lGC);
            }

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                cGCHistTemp lGC = new cGCHistTemp(lDetail);
                mReportData.Add(lGC);
            }
        }

        #endregion

    }
}
