/*
 * Builds a snapshot of one stock-request detail line for choosing a vendor and order quantity. The
 * constructor reads the item's identifying text, its quantity and its vendor links from a
 * Model.RequestStockDetail and its Inventory once, so later changes to that detail are not
 * reflected here. Only the vendor code and the two quantities can be changed afterwards.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
namespace WindowsApplication2
{
    [Serializable]
    public class cRequestVendorPref
    {
        private long itemnum;
        private decimal qtyRequest;
        private decimal qtyOrder;
        private string sku;
        private string description;
        private string description2;
        private string description3;
        private string description4;
        private string size;
        private string attribute;
        private string vendorcode;
        /// <summary>
        /// Candidate vendors for this item, filled from the inventory's vendor links in the
        /// constructor.
        /// </summary>
        private List<Model.Vendor> vendorlist;
        private bool sellbyweight;
        public cRequestVendorPref(Model.RequestStockDetail pDetail)
        {
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            sku = pDetail.ItemNumber;
            description = pDetail.Description;
            description2 = pDetail.Description2;
            description3 = pDetail.Description3;
            description4 = pDetail.Description4;
            size = pDetail.Size;
            attribute = pDetail.Attribute;
            // Starts as the inventory's own vendor code and is kept apart from vendorlist;
            // changing one does not update the other.
            vendorcode = pDetail.Inventory.VendorCode;
            qtyRequest = cConvert.ToDecimal(pDetail.Quantity);
            // The order quantity starts equal to the requested quantity, for example 5 and 5.
            // After that each has its own setter, so QtyOrder can move to 8 while QtyRequest stays
            // 5.
            qtyOrder = cConvert.ToDecimal(pDetail.Quantity);
            sellbyweight = cConvert.ToBool(pDetail.Inventory.SellByWeight);
            vendorlist = new List<Model.Vendor>();
            foreach (Model.InvVend c in pDetail.Inventory.InvVends)
            {
                vendorlist.Add(c.Vendor);
            }
            // When the item has no InvVend links, the inventory's VendorInfo is used as the only
            // candidate, so after construction the list always holds at least one entry.
            if (!(vendorlist.Count > 0))
            {
                vendorlist.Add(pDetail.Inventory.VendorInfo);
            }
        }
        public long ItemNum
        {
            get { return itemnum; }
        }
        public string ItemNumber
        {
            get { return sku; }
        }
        public string Description
        {
            get { return description; }
        }
        public string Description2
        {
            get { return description2; }
        }
        public string Description3
        {
            get { return description3; }
        }
        public string Description4
        {
            get { return description4; }
        }
        public string Size
        {
            get { return size; }
        }
        public string Attribute
        {
            get { return attribute; }
        }
        public string VendorCode
        {
            get { return vendorcode; }
            set { vendorcode = value; }
        }
        public decimal QtyRequest
        {
            get { return qtyRequest; }
            set { qtyRequest = value; }
        }
        public decimal QtyOrder
        {
            get { return qtyOrder; }
            set { qtyOrder = value; }
        }
        public bool SellByWeight
        {
            get { return sellbyweight; }
        }

        /// <summary>
        /// Marks VendorList for IdeaBlade as the relation named "cRequest_Vend", queried toward its
        /// children.
        /// </summary>
        [IdeaBlade.Persistence.RelationProperty("cRequest_Vend", QueryDirection.ToChildren)]
        public virtual List<Model.Vendor> VendorList 
        {
            get { return vendorlist; }
        }
    }
}
