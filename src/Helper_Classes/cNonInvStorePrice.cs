/*
 * Pairs an inventory group and an item with an optional NonInvStorePrice record. One constructor
 * copies the record's group, item and price into fields; the other takes only the group and item,
 * leaving the record and price null. The properties only read and write these fields, so setting
 * StorePrice or InvGroup does not change the wrapped entity.
 */
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cNonInvStorePrice
    {

        private InvGroup invgroup;
        private Inventory inventory;
        private Model.NonInvStorePrice noninvstoreprice;
        private decimal? storeprice;

        public cNonInvStorePrice(Model.NonInvStorePrice pPrice)
        {
            invgroup = pPrice.InvGroup;
            inventory = pPrice.Inventory;
            noninvstoreprice = pPrice;
            // The price is copied once here, so later changes to pPrice.StorePrice are not seen
            // through StorePrice.
            storeprice = cConvert.ToDecimal(pPrice.StorePrice);    
        }

        public cNonInvStorePrice(InvGroup pGroup, Inventory pItem)
        {
            invgroup = pGroup;
            inventory = pItem;
            noninvstoreprice = null;
            storeprice = null;
        }


        #region Properties
        public InvGroup InvGroup
        {
            get
            {
                return invgroup;
            }
            set
            {
                invgroup = value;
            }
        }

        public Inventory Inventory
        {
            get
            {
                return inventory;
            }
            set
            {
                inventory = value;
            }
        }

        public NonInvStorePrice NonInvStorePrice
        {
            get
            {
                return noninvstoreprice;
            }
            set
            {
                noninvstoreprice = value;
            }
        }

        public decimal? StorePrice
        {
            get
            {
                return storeprice;
            }
            set
            {
                storeprice = value;
            }
        }
        #endregion
    }
}
