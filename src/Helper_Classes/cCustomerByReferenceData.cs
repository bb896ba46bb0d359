/*
 * Holds one customer row for the customer-by-reference report.
 * cCustomerByReferenceReport.LoadCustomer fills every property from a Customer entity, then
 * ProcessData adds receipt subtotals and tax into NetAmt and TaxAmt before the list is sorted and
 * printed.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustomerByReferenceData
    {
        #region Field
        /// <summary>
        /// Starts as an empty string, while custName starts null, so a row built without setting
        /// names gives ReferenceName "" but CustomerName null.
        /// </summary>
        string refName = string.Empty;
        string custName;
        decimal totalAmt = 0;
        decimal netAmt = 0;
        decimal taxAmt = 0;
        decimal qty = 0;
        long refType;
        long custID;
        /// <summary>
        /// Nullable, so a customer without a create date can still be carried; when sorted by
        /// CreateDate, a null date comes before any set date.
        /// </summary>
        DateTime? dCreateDate;
        #endregion

        #region Propertities
        public long ReferenceType
        {
            get { return refType; }
            set { refType = value; }
        }

        public string ReferenceName
        {
            get { return refName; }
            set { refName = value; }
        }

        public long CustomerID
        {
            get { return custID; }
            set { custID = value; }
        }

        public string CustomerName
        {
            get { return custName; }
            set { custName = value; }
        }

        public decimal TotalAmt
        {
            get { return totalAmt; }
            set { totalAmt = value; }
        }

        public decimal NetAmt
        {
            get { return netAmt; }
            set { netAmt = value; }
        }

        public decimal Quantity
        {
            get { return qty; }
            set { qty = value; }
        }

        public decimal TaxAmt
        {
            get { return taxAmt; }
            set { taxAmt = value; }
        }

        public DateTime? CreateDate
        {
            get { return dCreateDate; }
            set { dCreateDate = value; }
        }
        #endregion
    }
}
