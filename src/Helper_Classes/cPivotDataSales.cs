/*
 * Holds one flat row for the sales pivot. Each constructor copies what its source record offers.
 * Receipt lines bring store, item and grouping names plus cost and the tax share handed in, and
 * the receipt-discount form adds a row with a negative price. Sales order and service lines carry
 * only item, description, quantity and price. Total and Margin are computed from the stored
 * amounts on every read, so any amount a constructor leaves unset counts as zero.
 */
using System;

using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the sales pivot: a receipt line (with its share of the receipt tax), a
    /// whole-receipt discount, a sales order line or a service order line.
    /// </summary>
    public class cPivotDataSales
    {
        #region Constructors
        public cPivotDataSales(ReceiptDetail pDetail, decimal pTax)
        {
            Source = "Receipt";
            SaleDate = pDetail.SaleDate;
            StoreName = pDetail.StoreName;
            WkstName = pDetail.WkstName;
            ReceiptNum = pDetail.ReceiptNum;
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            DepartmentName = pDetail.DepartmentName;
            CategoryName = pDetail.CategoryName;
            VendorName = pDetail.VendorName;
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
            // Cost is multiplied by the quantity, so cost 3 and quantity 2 give ExtCost 6. Total
            // then adds the tax share passed in to ExtPrice.
            ExtCost = cConvert.ToDecimal(pDetail.Cost) * Quantity;
            Tax = pTax;
        }

        /// <summary>
        /// The discount given on the whole receipt, as a row of its own (a negative amount).
        /// </summary>
        public cPivotDataSales(ReceiptHeader pHeader, bool pIsReceiptDiscount)
        {
            Source = "Receipt";
            SaleDate = pHeader.ReceiptDateTime;
            StoreName = pHeader.StoreName;
            WkstName = pHeader.WkstName;
            ReceiptNum = pHeader.ReceiptNum;
            Description = "Receipt Discount";
            // With pIsReceiptDiscount false, the row keeps ExtPrice 0 and only its receipt
            // identifiers and description. With true, a discount of 5 becomes ExtPrice -5, so
            // Total and Margin are both -5.
            if (pIsReceiptDiscount)
            {
                ExtPrice = -cConvert.ToDecimal(pHeader.ReceiptDiscAmt);
            }
        }

        /// <summary>
        /// Sales order and service rows set no cost, so their Margin equals ExtPrice.
        /// </summary>
        public cPivotDataSales(SODetail pDetail)
        {
            Source = "Sales Order";
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            // Without an inventory record, Description stays null.
            if (pDetail.Inventory != null)
            {
                Description = pDetail.Inventory.Description;
            }
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
        }

        public cPivotDataSales(ServiceDetail pDetail)
        {
            Source = "Service Order";
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
        }

        public cPivotDataSales(ServiceWork pWork)
        {
            Source = "Service Work";
            Description = "Service Work";
        }
        #endregion

        #region Fields
        public string Source { get; set; }

        public DateTime? SaleDate { get; set; }

        public string StoreName { get; set; }

        public string WkstName { get; set; }

        public long ReceiptNum { get; set; }

        public long ItemNum { get; set; }

        public string Barcode { get; set; }

        public string Description { get; set; }

        public string DepartmentName { get; set; }

        public string CategoryName { get; set; }

        public string VendorName { get; set; }

        public decimal Quantity { get; set; }

        public decimal ExtPrice { get; set; }

        public decimal ExtCost { get; set; }

        public decimal Tax { get; set; }

        public decimal Total
        {
            get { return ExtPrice + Tax; }
        }

        public decimal Margin
        {
            get { return ExtPrice - ExtCost; }
        }

        /// <summary>
        /// No constructor sets TenderType or OnHandQty, so they stay null and 0 unless a caller
        /// assigns them.
        /// </summary>
        public string TenderType { get; set; }

        public long OnHandQty { get; set; }
        #endregion
    }
}
