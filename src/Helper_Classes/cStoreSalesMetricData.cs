/*
 * Accumulates sales totals for one inventory group, shown as a store, and derives margin and
 * per-unit and per-transaction averages from them on each read. The parameterless constructor
 * zeroes everything. The InvGroup constructor takes the group's id and display name and leaves the
 * totals at zero for callers to add into. Each ratio returns 0 when its division throws on a zero
 * divisor.
 */
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cStoreSalesMetricData
    {
        private long invgroupid;
        private long transactioncount;
        private string storename;
        private decimal totalsales;
        private decimal totalcost;
        private decimal totalitems;

        public cStoreSalesMetricData()
        {
            invgroupid = 0;
            transactioncount = 0;
            storename = "";
            totalsales = 0;
            totalcost = 0;
            totalitems = 0;
        }
        /// <summary>
        /// The report matches receipts to entries through this id.
        /// </summary>
        public cStoreSalesMetricData(InvGroup pGroup)
        {
            invgroupid = pGroup.InvGroupId;
            transactioncount = 0;
            storename = pGroup.DisplayName;
            totalsales = 0;
            totalcost = 0;
            totalitems = 0;
        }
        public long InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        public long TransactionCount
        {
            get { return transactioncount; }
            set { transactioncount = value; }
        }
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        public decimal TotalCost
        {
            get { return totalcost; }
            set { totalcost = value;}
        }
        public decimal TotalSales
        {
            get { return totalsales; }
            set { totalsales = value; }
        }
        public decimal TotalItems
        {
            get { return totalitems; }
            set { totalitems = value; }
        }

        public decimal Margin
        {
            get
            {
                decimal c = 0;
                try
                {
                    // Decimal subtraction can still overflow near decimal.MaxValue, and the catch
                    // turns that into 0.
                    c = totalsales - totalcost;
                }
                catch { }
                return c;
            }
        }

        public decimal MarginPerc
        {
            get
            {
                decimal c = 0;
                try
                {
                    // Divides margin by sales and rounds to four places, giving a fraction: sales
                    // 200 and cost 150 give 50 / 200 = 0.25. Sales of 0 give 0.
                    c = Margin / totalsales;
                    c = decimal.Round(c, 4);
                }
                catch { }
                return c;
            }
        }

        public decimal UnitPerTrans
        {
            get
            {
                decimal c = 0;
                try
                {
                    // The long transactioncount converts implicitly to decimal; 30 items over 12
                    // transactions give 2.5.
                    c = totalitems / transactioncount;
                    c = decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
        public decimal AvgUnitPrice
        {
            get 
            {
                decimal c = 0;
                try
                {
                    // Average price per unit: sales of 200 over 30 items is 6.666…, rounded to
                    // 6.67.
                    c = totalsales / totalitems;
                    c = decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }

        public decimal AvgTransPrice
        {
            get
            {
                decimal c = 0;
                try
                {
                    // Average per transaction: sales of 200 over 12 transactions is 16.666…,
                    // rounded to 16.67.
                    c = totalsales / transactioncount;
                    c = decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
    }
}
