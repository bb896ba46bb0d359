/*
 * Computes a weighted average cost for one item by combining its current on-hand value with an
 * incoming purchase cost and count. CalcAvgCost resets the shared fields, LoadInventory fetches
 * the item's inventory rows and per-store quantities, and RunCalcutation sums the store quantities
 * and prices them at the stored average cost. A zero combined count yields 0.
 */
using System;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2
{
    public class cAvgCost
    {
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private long ItemNum;
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvQty;
        private decimal AvgCost;
        private decimal POCost;
        private decimal OHCost;
        private decimal POCount;
        private decimal TempCost;
        private decimal TempCount;
        private long Qty;

        /// <summary>
        /// Example: stored AvgCost 10 and store quantities 2 and 3 give OHCost 50; with Cost 30 and
        /// Count 3 the result is (50 + 30) / (3 + 5) = 10.
        /// </summary>
        public decimal CalcAvgCost(IdeaBlade.Persistence.PersistenceManager passedin, long Item, decimal Cost, decimal Count)
        {
            mPersMgr = passedin;
            ItemNum = Item;
            POCost = Cost;
            AvgCost = 0;
            OHCost = 0;
            POCount = Count;
            Qty = 0;

            LoadInventory();
            RunCalcutation();
            return AvgCost;
        }

        private void LoadInventory()
        {
            mInventory = new IdeaBlade.Persistence.EntityList<Inventory>();
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory(mPersMgr, ItemNum));

            mInvQty = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            mInvQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Item(mPersMgr, ItemNum));
        }

        private void RunCalcutation()
        {
            for (int c = 0; c < mInvQty.Count; c++)
            {
                Qty += mInvQty[c].LocationOHQty.Value;
            }

            // Only the first inventory row's average cost is used, so the item needs at least one
            // row. That cost is applied to the quantity summed across all stores.
            OHCost = mInventory[0].AvgCost.Value * Qty;

            TempCost = OHCost + POCost;
            TempCount = POCount + Convert.ToDecimal( Qty);

            // Decimal division by zero throws DivideByZeroException, for example when Count is 0
            // and no stock is on hand. The catch turns that into an average cost of 0.
            try
            {
                AvgCost = TempCost / TempCount;
            }
            catch
            {
                AvgCost = 0;
            }
        }


    }
}
