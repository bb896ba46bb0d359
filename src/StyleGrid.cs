// The program's own row type for the style grid (base of cStyleGridData), written from its callers.
using System;

namespace WindowsApplication2
{
    /// <summary>
    /// One style-grid row: an item variant at one store with its quantity, value and sales.
    /// </summary>
    public class StyleGrid
    {
        #region Properties

        public long ItemNum { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string LocationId { get; set; }
        public long? InvGroupId { get; set; }
        public string StoreNum { get; set; }
        public long Quantity { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal MTDSales { get; set; }
        public decimal YTDSales { get; set; }
        public decimal LYTDSales { get; set; }

        #endregion
    }
}
