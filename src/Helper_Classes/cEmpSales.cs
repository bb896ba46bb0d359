/*
 * Holds one receipt line sold by an employee, for a sales report. It covers employee identity,
 * receipt and item identifiers, quantity, unit and extended price, store, SKU, description and
 * sale date. The parameterless constructor gives empty strings and zeros. The Employee plus
 * ReceiptDetail constructor copies values from the detail and from the detail's related header,
 * inventory group and inventory records. Every field is then exposed through a plain read/write
 * property.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cEmpSales
    {
        private long employeeid;
        private long receiptnum;
        private long invgroupid;
        private long quantity;
        /// <summary>
        /// Nullable, so a detail line without an item number keeps null here instead of becoming
        /// zero.
        /// </summary>
        private long? itemnum;
        private decimal price;
        private decimal extprice;
        private string username;
        private string storename;
        private string wkstname;
        private string sku;
        private string description;
        private string fullname;
        /// <summary>
        /// Nullable, although the default constructor stores a value rather than null; a null can
        /// only come from the detail constructor's source value or from the setter.
        /// </summary>
        private DateTime? saledate;

        public cEmpSales()
        {
            employeeid = 0;
            receiptnum = 0;
            invgroupid = 0;
            quantity = 0;
            itemnum = null;
            price = 0;
            extprice = 0;
            username = "";
            storename = "";
            wkstname = "";
            sku = "";
            description = "";
            // No fullname assignment precedes this, so FullName stays null on a default instance
            // while the other strings are empty; SaleDate holds the default DateTime, not null.
            saledate = new DateTime?(new DateTime());
        }

        public cEmpSales(Model.Employee pEmp, Model.ReceiptDetail pDetail)
        {
            employeeid = pEmp.EmployeeId;
            receiptnum = cConvert.ToInt64(pDetail.ReceiptNum);
            invgroupid = cConvert.ToInt64(pDetail.InvGroupId);
            quantity = cConvert.ToInt64(pDetail.Quantity);
            itemnum = pDetail.ItemNum;
            // Both prices use the adjusted fields, and ExtPrice is copied as stored rather than
            // recomputed from Price and Quantity.
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);
            username = pEmp.UserName;
            // InvGroup, ReceiptHeader and Inventory are dereferenced without null checks, so the
            // detail must have each of these related records loaded before this constructor runs.
            storename = pDetail.InvGroup.DisplayName;
            // The workstation name comes from the receipt header here, unlike cEmpCommission,
            // which takes the location's StoreNum.
            wkstname = pDetail.ReceiptHeader.WkstName;
            sku = pDetail.Inventory.Sku;
            description = pDetail.Description;
            fullname = pEmp.FullName;
            saledate = pDetail.ReceiptHeader.ReceiptDateTime; 
        }

        public long EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }

        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        public long InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public long? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }

        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string FullName
        {
            get { return fullname; }
            set { fullname = value; }
        }

        public DateTime? SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }
    }
}
