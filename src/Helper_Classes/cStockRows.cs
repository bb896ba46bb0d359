using System;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The stock quantity rows the stock reports of the main window and the report list start
    /// from: the stores and departments chosen in xFilterForm8.
    /// </summary>
    public static class cStockRows
    {
        /// <summary>
        /// Stock quantities at the filter's stores whose item is in the filter's departments (every
        /// department when none is chosen) and that pKeep keeps.
        /// </summary>
        public static EntityList<InvStoreQuantity> Retrieve(PersistenceManager pPersMgr, Predicate<InvStoreQuantity> pKeep)
        {
            RdbQuery tQry = new RdbQuery(typeof(InvStoreQuantity));
            tQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            EntityList<InvStoreQuantity> tAll = new EntityList<InvStoreQuantity>();
            tAll.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(tQry));

            ArrayList tDepts = new ArrayList();
            foreach (object tCode in CompanySettings.Default.mDeptFilter)
            {
                tDepts.Add(Convert.ToString(tCode));
            }

            EntityList<InvStoreQuantity> tRows = new EntityList<InvStoreQuantity>();
            foreach (InvStoreQuantity tQty in tAll)
            {
                if (tQty.Inventory.IsNullEntity) continue;
                if (tDepts.Count > 0 && !tDepts.Contains(Convert.ToString(tQty.Inventory.DepartmentCode))) continue;
                if (!pKeep(tQty)) continue;
                tRows.Add(tQty);
            }
            return tRows;
        }
    }
}
