/*
 * Builds the till adjustment report for Paid In, Paid Out and Cash Drop tenders. Nothing runs
 * unless the filter form returns true. After that, workstations are gathered for each inventory
 * group id in the company filter setting. Each workstation's tenders in the filter date range are
 * queried and wrapped with that workstation in a cTillAdjustData row. The rows feed a modal
 * report, or a message box appears when there are none.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Model;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    public class cTillAdjust
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<CompanyLocation> mWorkstation;
        private List<cTillAdjustData> mTillAdjustData;

        public static void TillAdjustReport(PersistenceManager pPersMgr)
        {
            cTillAdjust aTillAdjust = new cTillAdjust();
            aTillAdjust.CreateTillAdjustReport(pPersMgr);
        }

        public void CreateTillAdjustReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            // The inventory group list and date range read below come from
            // CompanySettings.Default. A false result from ShowForm skips everything.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mWorkstation = new EntityList<CompanyLocation>();

                ArrayList modeArr = CompanySettings.Default.mInvGroupFilter;

                // The foreach casts each ArrayList element to long, so any element that is not a
                // boxed long throws InvalidCastException.
                foreach (long lig in modeArr)
                {
                    mWorkstation.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, lig));
                }

                mReceiptTender = new EntityList<ReceiptTender>();
                mTillAdjustData = new List<cTillAdjustData>();
                ArrayList typeArray = new ArrayList();
                typeArray.Add("Paid In");
                typeArray.Add("Paid Out");
                typeArray.Add("Cash Drop");

                IdeaBlade.Persistence.Rdb.RdbQuery aQuery;
                cTillAdjustData aData;

                foreach (CompanyLocation aCompLoc in mWorkstation)
                {
                    aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptTender));
                    aQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.EQ, aCompLoc.LocationId);
                    // Between takes the filter start and end as the two bounds of the tender
                    // DateTime range.
                    aQuery.AddClause("DateTime", IdeaBlade.Persistence.EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    aQuery.AddClause("TenderType", IdeaBlade.Persistence.EntityQueryOp.In, typeArray);
                    // CacheOnly searches only entities already held in the persistence manager's
                    // cache and makes no database trip. ReplaceRange clears the previous
                    // workstation's tenders, so each tender is added once.
                    mReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(aQuery, IdeaBlade.Persistence.QueryStrategy.CacheOnly));

                    foreach (ReceiptTender aTender in mReceiptTender)
                    {
                        aData = new cTillAdjustData(aTender, aCompLoc);
                        mTillAdjustData.Add(aData);
                    }
                }

                // An empty result shows a message instead of an empty report.
                if (mTillAdjustData.Count > 0)
                {
                    WindowsApplication2.Reports.xrTillAdjust aReport = new WindowsApplication2.Reports.xrTillAdjust();
                    aReport.SetupDataBindings(mTillAdjustData, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    aReport.ShowPreviewDialog();
                }
                else
                {
                    string msg = "No Till Adjusts have been done during the specified time period.";
                    XtraMessageBox.Show(msg);
                }
            }
        }
    }
}
