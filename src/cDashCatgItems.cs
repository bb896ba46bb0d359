/*
 * Extends DashCatgItems with receipt, SoNum, service, receipt-count, tax and barcode values. It
 * clears the inherited fields when an instance is created and works out a total that includes tax.
 */
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;

namespace WindowsApplication2
{
    public class cDashCatgItems:DashCatgItems
    {
        /// <summary>
        /// Along with the other private fields, this backs a plain get/set property; nothing here
        /// validates or cross-checks the values.
        /// </summary>
        private long  receiptnum;
        private long  sonum;
        private long  servicenum;
        private long  receiptcount;
        private decimal tax;
        private string barcode;

        /// <summary>
        /// Gives the inherited properties zero or empty-string values, so a new instance never
        /// starts with unset text; sonum and servicenum keep the long default of 0.
        /// </summary>
        public cDashCatgItems():base ()
        {
            this.ItemNum = 0;
            this.Description = "";
            this.CategoryCode = "";
            this.CategoryName = "";
            this.DepartmentCode = 0;
            this.DepartmentName = "";
            this.LocationId = "";
            this.StoreNum = "";
            this.Price = 0;
            this.Quantity = 0;
            this.ExtPrice = 0;
            receiptnum = 0;
            tax = 0;
            receiptcount = 0;
            barcode = "";
        }

        public long  ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        public long ReceiptCount
        {
            get { return receiptcount; }
            set { receiptcount = value; }
        }
        public long  SoNum
        {
            get { return sonum; }
            set { sonum = value; }
        }
        public long  ServiceNum
        {
            get { return servicenum; }
            set { servicenum = value; }
        }
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }


        /// <summary>
        /// Adds the tax field to ExtPrice, so ExtPrice 10.00 and tax 0.80 give 10.80. If the
        /// decimal sum overflows, the empty catch swallows the exception and ExtPrice comes back
        /// without tax.
        /// </summary>
        public decimal TotalWTax
        {
            get {
                decimal tot = this.ExtPrice;
                try
                {
                    tot = tot + tax;
                }
                catch { }
                return tot; 
            }
        }
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

    }
}
