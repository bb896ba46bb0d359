/*
 * Holds one inventory line's values: an item number string, two descriptions, a numeric item
 * number, system and physical counts, and the store quantity record they came from. An instance is
 * either blank or filled once from such a record, and the properties only read and write the local
 * fields.
 */
using Model;
using System;
namespace WindowsApplication2
{
	public class cInvManagement
	{
		private string itemnumber;
        private string description;
        private string description2;
        private long? syscount;
        private long? physcount;
        private long? itemnum;
        private InvStoreQuantity invqty;
        /// <summary>
        /// Blank entry: the text fields start empty rather than null, while the counts and the
        /// source record start null, so a null count stays distinct from a zero count.
        /// </summary>
        public cInvManagement()
		{
            itemnumber = "";
            description = "";
            description2 = "";
            itemnum = null;
            physcount = null;
            syscount = null;
            invqty = null;
        }
        /// <summary>
        /// The casts throw if the record or its Inventory is not of the expected data row type at
        /// run time. The SKU is trimmed, so " A100 " becomes "A100". The system count comes from
        /// LocationOHQty.
        /// </summary>
        public cInvManagement(Model.InvStoreQuantity aQty)
        {
            this.itemnumber = ((InventoryDataRow)aQty.Inventory).Sku.Trim();
            this.description = aQty.Description;
            this.description2 = aQty.Description2;
            this.itemnum = ((InvStoreQuantityDataRow)aQty).ItemNum;
            this.physcount = ((InvStoreQuantityDataRow)aQty).PhysCount;
            this.syscount = ((InvStoreQuantityDataRow)aQty).LocationOHQty;
            // Keeps the source record so callers can reach it through InvQty. The values above are
            // read once here and do not follow later changes to the record.
            this.invqty = aQty;
        }
        public string ItemNumber
        {
            get { return itemnumber; }
            set { itemnumber = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }
        public long? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }
        public long? SysCount
        {
            get { return syscount; }
            set { syscount = value; }
        }
        public long? PhysCount
        {
            get { return physcount; }
            set { physcount = value; }
        }
        public InvStoreQuantity InvQty
        {
            get { return invqty; }
            set { invqty = value; }
        }
	}
}
