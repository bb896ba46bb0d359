using System;
using System.Collections.Generic;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Sales of one item (or of one department, category or vendor group) added up over the
    /// receipt lines of the report period. Built from the first line and updated with each
    /// further line; the stock figures (Days, BeginQty, OnHand) are set by the report.
    /// </summary>
    public class cSalesByItem
    {
        #region Constructors
        public cSalesByItem(ReceiptDetail pDetail)
        {
            StoreName = pDetail.StoreName;
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            ItemNumber = ItemNum.ToString();
            Description = pDetail.Description;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.CategoryName;
            DepartmentName = pDetail.DepartmentName;
            VendorName = pDetail.VendorName;
            if (pDetail.Inventory != null)
            {
                DepartmentCode = cConvert.ToInt64(pDetail.Inventory.DepartmentCode);
            }
            Update(pDetail);
        }

        public cSalesByItem(ReceiptDetail pDetail, InvStoreQuantity pInvStoreQuantity) : this(pDetail)
        {
            OnHand = cConvert.ToDecimal((decimal?)pInvStoreQuantity.LocationOHQty);
            OnOrder = cConvert.ToDecimal((decimal?)pInvStoreQuantity.OnOrderQty);
            mCountedStock.Add(pInvStoreQuantity.Id);
        }
        #endregion

        // Stock records already in OnHand and OnOrder, so a group row counts each item's stock once however
        // many of its lines it adds.
        private readonly HashSet<long> mCountedStock = new HashSet<long>();

        #region Keys
        public string StoreName { get; set; }

        public long ItemNum { get; set; }

        public string ItemNumber { get; set; }

        public string Description { get; set; }

        public long DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public string CategoryCode { get; set; }

        public string CategoryName { get; set; }

        public string VendorName { get; set; }
        #endregion

        #region Totals
        public decimal Quantity { get; set; }

        public decimal ExtPrice { get; set; }

        public decimal OrigExtPrice { get; set; }

        public decimal ExtCost { get; set; }

        public int Days { get; set; }

        public decimal BeginQty { get; set; }

        public decimal OnHand { get; set; }

        public decimal OnOrder { get; set; }

        public decimal Margin
        {
            get { return ExtPrice - ExtCost; }
        }

        public decimal MarginPerc
        {
            get { return ExtPrice == 0 ? 0 : Decimal.Round(Margin / ExtPrice, 4); }
        }

        public decimal AvgSalePrice
        {
            get { return Quantity == 0 ? 0 : Decimal.Round(ExtPrice / Quantity, 2); }
        }

        public decimal AvgOrigPrice
        {
            get { return Quantity == 0 ? 0 : Decimal.Round(OrigExtPrice / Quantity, 2); }
        }

        public decimal VarExtPrice
        {
            get { return OrigExtPrice - ExtPrice; }
        }

        public decimal VarPrice
        {
            get { return AvgOrigPrice - AvgSalePrice; }
        }
        #endregion

        /// <summary>
        /// Adds one receipt line.
        /// </summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal aQuantity = cConvert.ToDecimal(pDetail.Quantity);
            Quantity += aQuantity;
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            OrigExtPrice += cConvert.ToDecimal(pDetail.OrigPrice) * aQuantity;
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * aQuantity;
        }

        /// <summary>
        /// Adds one receipt line of a group row and, the first time the row meets it, the on-hand
        /// and on-order quantities of the line's stock record.
        /// </summary>
        public void Update(ReceiptDetail pDetail, InvStoreQuantity pInvStoreQuantity)
        {
            Update(pDetail);
            if (mCountedStock.Add(pInvStoreQuantity.Id))
            {
                OnHand += cConvert.ToDecimal((decimal?)pInvStoreQuantity.LocationOHQty);
                OnOrder += cConvert.ToDecimal((decimal?)pInvStoreQuantity.OnOrderQty);
            }
        }
    }
}
