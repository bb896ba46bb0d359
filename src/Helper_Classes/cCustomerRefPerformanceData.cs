/*
 * Holds one receipt row for the referral performance report.
 * cCustomerRefPerformanceReport.ProcessData sets every property from a ReceiptHeader and its
 * customer, then sorts the rows by ReferenceName and SalesDate before printing. Strings start null
 * and amounts zero until set.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustomerRefPerformanceData
    {
        #region Field
        /// <summary>
        /// Nullable, so a row with a null date sorts ahead of dated rows under the same reference
        /// name.
        /// </summary>
        DateTime? dSalesDate;
        long reftype;
        string refname;
        /// <summary>
        /// Set to the store name, a hyphen and the receipt number, for example "Main-42", while
        /// Store holds the store name alone.
        /// </summary>
        string receiptNum;
        string cName;
        decimal netamt;
        decimal taxamt;
        decimal totalamt;
        decimal qty;
        string store;
        #endregion

        #region Propertities
        public DateTime? SalesDate
        {
            get { return dSalesDate; }
            set { dSalesDate = value; }
        }

        public long ReferenceType
        {
            get { return reftype; }
            set { reftype = value; }
        }

        public string ReferenceName
        {
            get { return refname; }
            set { refname = value; }
        }

        public string ReceiptNum
        {
            get { return receiptNum; }
            set { receiptNum = value; }
        }

        public string CustomerName
        {
            get { return cName; }
            set { cName = value; }
        }

        public decimal NetAmt
        {
            get { return netamt; }
            set { netamt = value; }
        }

        public decimal TaxAmt
        {
            get { return taxamt; }
            set { taxamt = value; }
        }

        public decimal TotalAmt
        {
            get { return totalamt; }
            set { totalamt = value; }
        }

        public decimal Quantity
        {
            get { return qty; }
            set { qty = value; }
        }

        public string Store
        {
            get { return store; }
            set { store = value; }
        }
        #endregion
    }
}
