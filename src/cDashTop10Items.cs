using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Today's best sellers for the dashboard: the ten items sold most (by quantity) and the ten
    /// largest sale lines (by extended price), from the company's receipt lines dated today.
    /// </summary>
    public class cDashTop10Items
    {
        public cDashTop10Items()
        {
        }

        private List<ReceiptDetail> TodaysDetails(PersistenceManager pPersMgr)
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptDetail));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause("SaleDate", EntityQueryOp.GE, DateTime.Today);
            return new List<ReceiptDetail>(pPersMgr.GetEntities<ReceiptDetail>(aQuery));
        }

        /// <summary>
        /// The ten items with the largest quantity sold today, largest first.
        /// </summary>
        public EntityList<Inventory> ShowTopItems(PersistenceManager pPersMgr)
        {
            Dictionary<long, decimal> aQty = new Dictionary<long, decimal>();
            Dictionary<long, Inventory> aItems = new Dictionary<long, Inventory>();
            foreach (ReceiptDetail aDetail in TodaysDetails(pPersMgr))
            {
                if (aDetail.ItemNum == null || aDetail.Inventory.IsNullEntity)
                    continue;
                long aNum = (long)aDetail.ItemNum;
                decimal aSold;
                aQty.TryGetValue(aNum, out aSold);
                aQty[aNum] = aSold + cConvert.ToDecimal(aDetail.Quantity);
                aItems[aNum] = aDetail.Inventory;
            }

            List<long> aNums = new List<long>(aQty.Keys);
            aNums.Sort(delegate(long x, long y) { return aQty[y].CompareTo(aQty[x]); });

            EntityList<Inventory> aReturn = new EntityList<Inventory>();
            for (int i = 0; i < aNums.Count && i < 10; i++)
                aReturn.Add(aItems[aNums[i]]);
            return aReturn;
        }

        /// <summary>
        /// The ten sale lines of today with the largest extended price, largest first.
        /// </summary>
        public EntityList<ReceiptDetail> ShowTopSales(PersistenceManager pPersMgr)
        {
            List<ReceiptDetail> aDetails = TodaysDetails(pPersMgr);
            aDetails.Sort(delegate(ReceiptDetail x, ReceiptDetail y)
            {
                return cConvert.ToDecimal(y.ExtPrice).CompareTo(cConvert.ToDecimal(x.ExtPrice));
            });

            EntityList<ReceiptDetail> aReturn = new EntityList<ReceiptDetail>();
            for (int i = 0; i < aDetails.Count && i < 10; i++)
                aReturn.Add(aDetails[i]);
            return aReturn;
        }
    }
}
