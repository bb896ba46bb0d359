/*
 * Holds a store name, an on-hand count in location units and a multiplier, and derives OnHand by
 * dividing the count by the multiplier. Both constructors set the multiplier to 0, so OnHand stays
 * 0 until QtyMultiplyer is given a nonzero value.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cUOMSubItemQty
    {
        private decimal qtymultiplyer;
        private string storename;
        private Int64 locationohqty;

        public cUOMSubItemQty()
        {
            qtymultiplyer = 0;
            storename = "";
            locationohqty = 0;
        }

        public cUOMSubItemQty(string pStorename, Int64 pOnHand)
        {
            qtymultiplyer = 0;
            storename = pStorename;
            locationohqty = pOnHand;
        }

        public string StoreName
        {
            get { 
                return storename; 
            }
            set { 
                storename = value;
            }
        }

        public decimal QtyMultiplyer
        {
            get {
                return qtymultiplyer;
            }
            set
            {
                qtymultiplyer = value;
            }
        }

        public Int64 LocationOHQty
        {
            get
            {
                return locationohqty;
            }
            set
            {
                locationohqty = value;
            }
        }

        public decimal OnHand
        {
            get
            {
                decimal _onHand = 0;
                try
                {
                    // A zero multiplier throws DivideByZeroException, which the catch turns into
                    // 0. Example: 25 on hand with a multiplier of 12 gives 2.08333…, which is
                    // rounded to 2.083333.
                    _onHand = (decimal)locationohqty / qtymultiplyer;
                    _onHand = decimal.Round(_onHand, 6);
                }
                catch
                {
                }
                return _onHand;
            }
        }
    }
}
