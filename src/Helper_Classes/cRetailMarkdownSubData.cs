/*
 * Holds the sale date and quantity of one receipt detail line. The constructor copies both from
 * the ReceiptDetail through cConvert, so later changes to the detail do not reach this object.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailMarkdownSubData
    {
        #region Field
        private DateTime date;
        private decimal quantity;
        #endregion

        #region Constructor
        public cRetailMarkdownSubData(ReceiptDetail pDetail)
        {
            this.date = cConvert.ToDateTime(pDetail.SaleDate);
            this.quantity = cConvert.ToDecimal(pDetail.Quantity);
        }
        #endregion

        #region Properties
        public DateTime Date
        {
            get { return this.date; }
            set { this.date = value; }
        }

        public decimal Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }
        #endregion
    }
}
