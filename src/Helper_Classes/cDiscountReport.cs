/*
 * Collects receipt lines that carry a positive discount, for every location of each inventory
 * group chosen in the filter settings and within the date range in CompanySettings. BuildReport
 * stores the persistence manager and group list and clears earlier results. For each group,
 * LoadLocations first replaces the location list, and LoadReceiptDetails then walks those
 * locations and appends their discounted lines. The result stays in mReceiptDetail; nothing is
 * returned.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cDiscountReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<CompanyLocation> mLocation;
        private System.Collections.ArrayList mStoreCodes;

        public void BuildReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mStoreCodes = WindowsApplication2.Settings.FilterSettings.Default.InvGroupList;

            // On the first call the list is still null and LoadReceiptDetails creates it. On later
            // calls clearing stops the previous run's lines from piling up.
            if (mReceiptDetail != null)
                mReceiptDetail.Clear();

            // Each pass reloads locations and adds that group's receipt lines, so after the loop
            // every group's lines remain in mReceiptDetail.
            foreach (InvGroup listItm in mStoreCodes)
            {
                LoadLocations(listItm);
                LoadReceiptDetails(listItm);
            }
        }

        private void LoadLocations(InvGroup pGroup)
        {
            if (mLocation == null)
                mLocation = new EntityList<CompanyLocation>();

            // A new list is assigned whatever the null check found, so only the current group's
            // locations remain when LoadReceiptDetails runs.
            mLocation = new EntityList<CompanyLocation>();
            mLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation(this.mPersMgr, pGroup.InvGroupId));
        }

        private void LoadReceiptDetails(InvGroup pGroup)
        {
            if (mReceiptDetail == null)
                mReceiptDetail = new EntityList<ReceiptDetail>();

            foreach (CompanyLocation location in mLocation)
            {
                EntityList<ReceiptDetail> rList = new EntityList<ReceiptDetail>();
                
                rList.AddRange(cPersistenceHelper.GetReceiptDetail_WkstDate(this.mPersMgr, location.LocationId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));

                System.Predicate<ReceiptDetail> pk =
                    delegate(ReceiptDetail pDetail)
                    {
                        // Lines with a zero or negative DiscAmount are dropped.
                        if (pDetail.DiscAmount > 0)
                            return true; else return false;
                    };

                System.Collections.Generic.List<ReceiptDetail> rl = rList.FindAll(pk);

                mReceiptDetail.AddRange(rl);
            }
        }

    }

}
