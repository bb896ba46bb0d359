/*
 * Holds one day's totals for one inventory group. Each tender bucket, the tax and the sale count
 * are kept twice: once for the current period and once, in the _LY fields, for the same day a year
 * earlier. The report builder adds into the settable properties, and Total, Total_LY, AvgSale and
 * AvgSale_LY are worked out on every read from the current values.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cWeeklySalesReportData
    {
        private DateTime date;
        private decimal cash;
        private decimal cash_ly;
        private decimal visa;
        private decimal visa_ly;
        private decimal master;
        private decimal master_ly;
        private decimal disc;
        private decimal disc_ly;
        private decimal amex;
        private decimal amex_ly;
        private decimal credit;
        private decimal credit_ly;
        private decimal check;
        private decimal check_ly;
        private decimal giftcard;
        private decimal giftcard_ly;
        private decimal taxes;
        private decimal taxes_ly;
        /// <summary>
        /// Receipts counted for the day; AvgSale divides by this count.
        /// </summary>
        private long salescount;
        private long salescount_ly;
        /// <summary>
        /// Copied from the group when the row is made, so each row names its group even when the
        /// rows of many groups share one list.
        /// </summary>
        private long invgroupid;
        private String storename;

        /// <summary>
        /// Starts all sums and counts at zero and copies the group's id and display name; pGroup
        /// must not be null, because both are read from it.
        /// </summary>
        public cWeeklySalesReportData( DateTime pDate, InvGroup pGroup)
        {
            date = pDate;
            amex_ly = new decimal(0);
            amex = new decimal(0);
            cash_ly = new decimal(0);
            cash = new decimal(0);
            check_ly = new decimal(0);
            check = new decimal(0);
            disc_ly = new decimal(0);
            disc = new decimal(0);
            giftcard_ly = new decimal(0);
            giftcard = new decimal(0);
            master_ly = new decimal(0);
            master = new decimal(0);
            visa_ly = new decimal(0);
            visa = new decimal(0);
            taxes = new decimal(0);
            taxes_ly = new decimal(0);
            credit = new decimal(0);
            credit_ly = new decimal(0);
            salescount = 0;
            salescount_ly = 0;
            invgroupid = pGroup.InvGroupId;
            storename = pGroup.DisplayName;
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public decimal Cash
        {
            get { return cash; }
            set { cash = value; }
        }

        public decimal Cash_LY
        {
            get { return cash_ly; }
            set { cash_ly = value; }
        }

        public decimal Visa
        {
            get { return visa; }
            set { visa = value; }
        }

        public decimal Visa_LY
        {
            get { return visa_ly; }
            set { visa_ly = value; }
        }

        public decimal Master
        {
            get { return master; }
            set { master = value; }
        }

        public decimal Master_LY
        {
            get { return master_ly; }
            set { master_ly = value; }
        }

        public decimal Disc
        {
            get { return disc; }
            set { disc = value; }
        }

        public decimal Disc_LY
        {
            get { return disc_ly; }
            set { disc_ly = value; }
        }

        public decimal Amex
        {
            get { return amex; }
            set { amex = value; }
        }

        public decimal Amex_LY
        {
            get { return amex_ly; }
            set { amex_ly = value; }
        }

        public decimal Credit
        {
            get { return credit; }
            set { credit = value; }
        }

        public decimal Credit_LY
        {
            get { return credit_ly; }
            set { credit_ly = value; }
        }

        public decimal Check
        {
            get { return check; }
            set { check = value; }
        }

        public decimal Check_LY
        {
            get { return check_ly; }
            set { check_ly = value; }
        }

        public decimal GiftCard
        {
            get { return giftcard; }
            set { giftcard = value; }
        }

        public decimal GiftCard_LY
        {
            get { return giftcard_ly; }
            set { giftcard_ly = value; }
        }

        /// <summary>
        /// Sums the eight tender buckets and leaves Taxes out. If a decimal addition overflows, the
        /// catch returns whatever output held: zero if the first line failed, or the sum of the
        /// first five buckets if the second line failed.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal output = new decimal(0);
                try
                {
                    output = cash + visa + master + disc + amex;
                    output = output + credit + check + giftcard;
                }
                catch
                {
                }

                return output;
            }
        }

        /// <summary>
        /// Sums the same eight _LY buckets in a single expression, so an overflow returns zero.
        /// </summary>
        public decimal Total_LY
        {
            get
            {
                decimal output = new decimal(0);
                try
                {
                    output = cash_ly + visa_ly + master_ly + disc_ly + amex_ly + credit_ly + check_ly + giftcard_ly;
                }
                catch
                {
                }
                return output;

            }
        }

        /// <summary>
        /// Average per sale, with SalesCount converted to decimal; for example, a Total of 150 over
        /// 4 sales gives 37.5. A zero SalesCount throws DivideByZeroException, which the catch
        /// turns into zero.
        /// </summary>
        public decimal AvgSale
        {
            get { 
                decimal output=new decimal(0);
                try
                {
                    output = Total / SalesCount;
                }
                catch { }
                return output; }
        }

        /// <summary>
        /// Works like AvgSale on the last-year total and count, and gives zero for a day with no
        /// last-year sales.
        /// </summary>
        public decimal AvgSale_LY
        {
            get { 
                decimal output=new decimal(0);
                try
                {
                    output = Total_LY / SalesCount_LY;
                }
                catch { }
                return output; }
        }

        public decimal Taxes
        {
            get { return taxes; }
            set { taxes = value; }
        }

        public decimal Taxes_LY
        {
            get { return taxes_ly; }
            set { taxes_ly = value; }
        }

        public long SalesCount
        {
            get { return salescount; }
            set { salescount = value; }
        }

        public long SalesCount_LY
        {
            get { return salescount_ly; }
            set { salescount_ly = value; }
        }

        public long InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        public String StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
    }
}
