/*
 * Holds one row of the retail on-order summary. It has a group key (SummaryCode) and a label
 * (SummaryName), plus running totals for line count, quantity, unit cost, retail price, extended
 * cost, extended retail and a distinct PO count, which cRetailOnOrderSummaryReport fills in.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cRetailOnOrderSummaryData
    {         
        #region constructor

            /// <summary>
            /// Sets the numeric totals to zero, matching the field initializers, so every new row
            /// starts at 0 and detail values are added onto that; SummaryName and SummaryCode are
            /// left for the report to assign.
            /// </summary>
            public cRetailOnOrderSummaryData()
            {
                lineItem = 0;
                quantity = 0;
                cost = 0.00M;
                retail = 0.00M;
                extCost = 0.00M;
                extRetail = 0.00M;
                pOCount = 0;
                
            }
        #endregion

        #region properties

        /// <summary>
        /// Has no initializer, so it is null until set; Style, Status and date rows set only this
        /// name, and the report matches and sorts on it.
        /// </summary>
        string summaryName;
        /// <summary>
        /// Starts empty rather than null; Style, Status and date rows never assign it, so it stays
        /// empty for them.
        /// </summary>
        string summaryCode = string.Empty;
        long lineItem = 0;
        long quantity = 0;
        decimal cost = 0.00M;
        decimal retail = 0.00M;
        decimal extCost = 0.00M;
        decimal extRetail = 0.00M;
        /// <summary>
        /// Backing field for StyleNo, which the report leaves unset.
        /// </summary>
        string vs;
        /// <summary>
        /// Distinct purchase order count for the row; stays 0 when no PO matches the row's key.
        /// </summary>
        int pOCount = 0;

        public string SummaryCode
        {
            get { return summaryCode; }
            set { summaryCode = value; }
        }

        public string SummaryName
        {
            get { return summaryName; }
            set { summaryName = value; }
        }

        public long LineItem
        {
            get { return lineItem; }
            set { lineItem = value; }
        }

        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public decimal Retail
        {
            get { return retail; }
            set { retail = value; }
        }

        public decimal ExtCost
        {
            get { return extCost; }
            set { extCost = value; }
        }

        public decimal ExtRetail
        {
            get { return extRetail; }
            set { extRetail = value; }
        }

        public string StyleNo
        {
            set { vs = value; }
            get { return vs; }
        }

        public int POCount
        {
            get { return pOCount; }
            set { pOCount = value; }
        }
	     #endregion
    }
}
