/*
 * Supplies the vendor parts of the generic KPI choice control: the vendors offered, the
 * cInventoryKPI vendor tree to run for the picked one, and a title from its trimmed VendorName.
 */
using System.Collections;
using System.Collections.Generic;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Lets staff pick one vendor for a scorecard; LeaveForm publishes it through UserControlSettings.
    /// </summary>
    public class cPivotKpiVendChoice_UC : cPivotKpiChoice_UC<Model.Vendor>
    {
        public cPivotKpiVendChoice_UC(IdeaBlade.Persistence.PersistenceManager pPersMgr)
            : base(pPersMgr, "cPivotKpiVendChoice_UC", "Vendor Name", "VendorName")
        {
        }

        protected override IEnumerable<Model.Vendor> GetChoices()
        {
            // Vendors are queried directly rather than through a helper, so the company code
            // clause must be added here to limit the list the same way LoadAuto does.
            IdeaBlade.Persistence.Rdb.RdbQuery aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Vendor));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            return mPersMgr.GetEntities<Model.Vendor>(aQuery);
        }

        internal override ArrayList ProcessTree(cInventoryKPI pInvKpi, Model.Vendor pVendor)
        {
            return pInvKpi.ProcessVendorTree(pVendor);
        }

        protected override string ChoiceTitle(Model.Vendor pVendor)
        {
            return "Vendor Scorecard: " + trimString(pVendor.VendorName);
        }
    }
}
