/*
 * Holds one on-order line for retail reporting, with dates, identifiers and text as plain
 * properties. ExtCost, ExtRetail and StyleGroup are worked out on each read from the cost, retail,
 * unit, style number and style name fields, so nothing is cached and a changed field shows up on
 * the next read.
 */
using System;
using System.Linq;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailOnOrderData
    {
        public DateTime? CancelDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string  Status{ get; set; }
        public string PONumber { get; set; }
        public string VendorName { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        string styleNo;
        public string StyleNumber { get { return styleNo; } set { styleNo = value; } }
        public string Description { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }

        decimal cost = 0;
        public decimal Cost { get { return cost; } set { cost = value; } }

        decimal retail = 0;
        public decimal Retail { get { return retail; } set { retail = value; } }

        long unit = 0;
        public long Unit { get { return unit; } set { unit = value; } }

        public decimal ExtCost
        {
            get
            {
                // Multiplies unit cost by unit count, e.g. 2.50 × 4 = 10.00; the long count is
                // widened to decimal, and a product that overflows decimal is caught and reported
                // as 0 instead of throwing.
                decimal _extCost = 0;
                try { _extCost = cost * unit; }
                catch { _extCost = 0; }
                return _extCost;
            }
        }

        public decimal ExtRetail
        {
            get
            {
                // Works like ExtCost but with the retail price, so an overflow here also yields 0.
                decimal _extRetail = 0;
                try { _extRetail = retail * unit; }
                catch { _extRetail = 0; } 
                return _extRetail;
            }
        }

        public string StyleGroup
        {
            get
            {
                // Builds "prefix - name"; StyleNumber must be set before this is read.
                string _styleGrp = "";
                // Keeps only the trimmed text before the first hyphen: "AB12 -RED" with name "Tee"
                // gives "AB12 - Tee", and "AB12" gives the same.
                if (styleNo.Contains('-'))
                {
                    string[] ar = styleNo.Split('-');
                     _styleGrp = ar[0].Trim();
                    _styleGrp = _styleGrp + " - " + styleName;
                    return _styleGrp;
                }
                else
                {
                    _styleGrp = styleNo.Trim();
                    _styleGrp = _styleGrp + " - " + styleName;
                    return _styleGrp;
                }
            }
        }

        string storeName;
        public string StoreName { get { return storeName; } set { storeName = value; } }
        /// <summary>
        /// Set-only, and read only by StyleGroup; it defaults to empty, so an unset name gives e.g.
        /// "AB12 - ".
        /// </summary>
        string styleName = string.Empty;
        public string StyleName { set { styleName = value; } }

        string _addOnColumn;
        public string AddOnColumn { get { return _addOnColumn; } set { _addOnColumn = value; } }

        string _addOnColumn2;
        public string AddOnColumn2 { get { return _addOnColumn2; } set { _addOnColumn2 = value; } }
    }

}
