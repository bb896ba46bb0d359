/*
 * Holds one group's sales figures as current and LY pairs (receipt counts, totals, quantities and
 * profit) for each of the Wtd, Mtd and Ytd sets, under a group id and a store name. It derives
 * differences, ratios and averages from those pairs. Each constructor zeroes every figure, and two
 * of them copy the id and a trimmed name from an InvGroup or a CompanyLocation. Callers fill the
 * figures through the setters and then read the computed properties, which are recalculated from
 * the fields on every get. Every computed getter catches all exceptions and returns 0, so a zero
 * denominator gives 0 rather than an error.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cSalesComparisonData
    {
        /// <summary>
        /// Nullable, so an instance made with the parameterless constructor carries no group id
        /// until one is set.
        /// </summary>
        private System.Nullable<Int64> invgroupid;
        /// <summary>
        /// Receipt counts are whole numbers held as long. The ratio getters convert them to decimal
        /// before dividing, so no integer division truncates a result.
        /// </summary>
        private long wtdReceiptCount;
        private long wtdReceiptCountLY;
        private long mtdReceiptCount;
        private long mtdReceiptCountLY;
        private long ytdReceiptCount;
        private long ytdReceiptCountLY;
        private string storename;
        /// <summary>
        /// Each decimal figure has an LY partner. Every derived getter pairs a field with its
        /// same-named LY field, or divides within one set.
        /// </summary>
        private decimal wtdTotal;
        private decimal wtdQtyCount;
        private decimal wtdProfit;
        private decimal wtdTotalLY;
        private decimal wtdQtyCountLY;
        private decimal wtdProfitLY;
        private decimal mtdTotal;
        private decimal mtdQtyCount;
        private decimal mtdProfit;
        private decimal mtdTotalLY;
        private decimal mtdQtyCountLY;
        private decimal mtdProfitLY;
        private decimal ytdTotal;
        private decimal ytdQtyCount;
        private decimal ytdProfit;
        private decimal ytdTotalLY;
        private decimal ytdQtyCountLY;
        private decimal ytdProfitLY;

        /// <summary>
        /// Gives an empty record: no group id, an empty store name and every count and amount at
        /// zero, so all derived getters return 0.
        /// </summary>
        public cSalesComparisonData()
        {
            // A new Nullable<long> has HasValue false, the same as assigning null.
            this.invgroupid = new Nullable<long >();
            this.wtdReceiptCount = 0;
            this.wtdReceiptCountLY = 0;
            this.mtdReceiptCount = 0;
            this.mtdReceiptCountLY = 0;
            this.ytdReceiptCount = 0;
            this.ytdReceiptCountLY = 0;
            this.storename = "";
            this.wtdTotal = 0;
            this.wtdQtyCount = 0;
            this.wtdProfit = 0;
            this.wtdTotalLY = 0;
            this.wtdQtyCountLY = 0;
            this.wtdProfitLY = 0;
            this.mtdTotal = 0;
            this.mtdQtyCount = 0;
            this.mtdProfit = 0;
            this.mtdTotalLY = 0;
            this.mtdQtyCountLY = 0;
            this.mtdProfitLY = 0;
            this.ytdTotal = 0;
            this.ytdQtyCount = 0;
            this.ytdProfit = 0;
            this.ytdTotalLY = 0;
            this.ytdQtyCountLY = 0;
            this.ytdProfitLY = 0;
        }

        /// <summary>
        /// Takes the group id and the display name from an InvGroup and zeroes every figure. A null
        /// pGroup or a null DisplayName throws NullReferenceException here, because Trim is called
        /// directly on the value.
        /// </summary>
        public cSalesComparisonData(InvGroup pGroup)
        {
            this.invgroupid = pGroup.InvGroupId;
            this.wtdReceiptCount = 0;
            this.wtdReceiptCountLY = 0;
            this.mtdReceiptCount = 0;
            this.mtdReceiptCountLY = 0;
            this.ytdReceiptCount = 0;
            this.ytdReceiptCountLY = 0;
            // Trim drops leading and trailing whitespace, so " Main " is stored as "Main". The
            // StoreName setter does not trim, so values set later are kept exactly as given.
            this.storename = pGroup.DisplayName.Trim();
            this.wtdTotal = 0;
            this.wtdQtyCount = 0;
            this.wtdProfit = 0;
            this.wtdTotalLY = 0;
            this.wtdQtyCountLY = 0;
            this.wtdProfitLY = 0;
            this.mtdTotal = 0;
            this.mtdQtyCount = 0;
            this.mtdProfit = 0;
            this.mtdTotalLY = 0;
            this.mtdQtyCountLY = 0;
            this.mtdProfitLY = 0;
            this.ytdTotal = 0;
            this.ytdQtyCount = 0;
            this.ytdProfit = 0;
            this.ytdTotalLY = 0;
            this.ytdQtyCountLY = 0;
            this.ytdProfitLY = 0;
        }

        /// <summary>
        /// Same as the InvGroup overload, but the name comes from StoreName. A null pGroup or a
        /// null StoreName throws from Trim in the same way.
        /// </summary>
        public cSalesComparisonData(CompanyLocation pGroup)
        {
            this.invgroupid = pGroup.InvGroupId;
            this.wtdReceiptCount = 0;
            this.wtdReceiptCountLY = 0;
            this.mtdReceiptCount = 0;
            this.mtdReceiptCountLY = 0;
            this.ytdReceiptCount = 0;
            this.ytdReceiptCountLY = 0;
            this.storename = pGroup.StoreName.Trim();
            this.wtdTotal = 0;
            this.wtdQtyCount = 0;
            this.wtdProfit = 0;
            this.wtdTotalLY = 0;
            this.wtdQtyCountLY = 0;
            this.wtdProfitLY = 0;
            this.mtdTotal = 0;
            this.mtdQtyCount = 0;
            this.mtdProfit = 0;
            this.mtdTotalLY = 0;
            this.mtdQtyCountLY = 0;
            this.mtdProfitLY = 0;
            this.ytdTotal = 0;
            this.ytdQtyCount = 0;
            this.ytdProfit = 0;
            this.ytdTotalLY = 0;
            this.ytdQtyCountLY = 0;
            this.ytdProfitLY = 0;
        }

        #region Getters and Setters

        /// <summary>
        /// Settable after construction with no checks, so a record can be re-tagged or cleared to
        /// null.
        /// </summary>
        public System.Nullable<Int64> InvGroupId
        {
            set { this.invgroupid = value; }
            get { return this.invgroupid; }
        }

        public long WtdReceiptCount
        {
            set { this.wtdReceiptCount = value; }
            get { return this.wtdReceiptCount; }
        }

        public long WtdReceiptCountLY
        {
            set { this.wtdReceiptCountLY = value; }
            get { return this.wtdReceiptCountLY; }
        }

        public long MtdReceiptCount
        {
            set { this.mtdReceiptCount = value; }
            get { return this.mtdReceiptCount; }
        }

        public long MtdReceiptCountLY
        {
            set { this.mtdReceiptCountLY = value; }
            get { return this.mtdReceiptCountLY; }
        }

        public long YtdReceiptCount
        {
            set { this.ytdReceiptCount = value; }
            get { return this.ytdReceiptCount; }
        }

        public long YtdReceiptCountLY
        {
            set { this.ytdReceiptCountLY = value; }
            get { return this.ytdReceiptCountLY; }
        }

        /// <summary>
        /// Stores the value as given: no trimming, and null is accepted.
        /// </summary>
        public string StoreName
        {
            set { this.storename = value; }
            get { return this.storename; }
        }

        public decimal WtdTotal
        {
            set { this.wtdTotal = value; }
            get { return this.wtdTotal; }
        }

        public decimal WtdTotalLY
        {
            set { this.wtdTotalLY = value; }
            get { return this.wtdTotalLY; }
        }

        public decimal WtdQtyCount
        {
            set { this.wtdQtyCount = value; }
            get { return this.wtdQtyCount; }
        }

        public decimal WtdQtyCountLY
        {
            set { this.wtdQtyCountLY = value; }
            get { return this.wtdQtyCountLY; }
        }

        public decimal WtdProfit
        {
            set { this.wtdProfit = value; }
            get { return this.wtdProfit; }
        }

        public decimal WtdProfitLY
        {
            set { this.wtdProfitLY = value; }
            get { return this.wtdProfitLY; }
        }

        public decimal MtdTotal
        {
            set { this.mtdTotal = value; }
            get { return this.mtdTotal; }
        }

        public decimal MtdTotalLY
        {
            set { this.mtdTotalLY = value; }
            get { return this.mtdTotalLY; }
        }

        public decimal MtdQtyCount
        {
            set { this.mtdQtyCount = value; }
            get { return this.mtdQtyCount; }
        }

        public decimal MtdQtyCountLY
        {
            set { this.mtdQtyCountLY = value; }
            get { return this.mtdQtyCountLY; }
        }

        public decimal MtdProfit
        {
            set { this.mtdProfit = value; }
            get { return this.mtdProfit; }
        }

        public decimal MtdProfitLY
        {
            set { this.mtdProfitLY = value; }
            get { return this.mtdProfitLY; }
        }

        public decimal YtdTotal
        {
            set { this.ytdTotal = value; }
            get { return this.ytdTotal; }
        }

        public decimal YtdTotalLY
        {
            set { this.ytdTotalLY = value; }
            get { return this.ytdTotalLY; }
        }

        public decimal YtdQtyCount
        {
            set { this.ytdQtyCount = value; }
            get { return this.ytdQtyCount; }
        }

        public decimal YtdQtyCountLY
        {
            set { this.ytdQtyCountLY = value; }
            get { return this.ytdQtyCountLY; }
        }

        public decimal YtdProfit
        {
            set { this.ytdProfit = value; }
            get { return this.ytdProfit; }
        }

        public decimal YtdProfitLY
        {
            set { this.ytdProfitLY = value; }
            get { return this.ytdProfitLY; }
        }

        #endregion

        /// <summary>
        /// Current minus LY, so the result is positive when the current count is higher. For
        /// example, 120 receipts against 100 gives 20. Nothing is cached, so a later setter call
        /// changes the next result.
        /// </summary>
        public long WtdReceiptCountDiff
        {
            get 
            {
                long result = 0;
                try
                {
                    result = this.wtdReceiptCount - this.wtdReceiptCountLY;
                }
                catch { }
                return result; 
            }
        }

        public long MtdReceiptCountDiff
        {
            get 
            {
                long result = 0;
                try
                {
                    // Same current-minus-LY rule as the Wtd getter, using the Mtd pair.
                    result = this.mtdReceiptCount - this.mtdReceiptCountLY;
                }
                catch { }
                return result; 
            }
        }

        public long YtdReceiptCountDiff
        {
            get 
            { 
                long result = 0;
                try
                {
                    // Ytd pair, same rule; a current count of 0 against an LY count of 50 gives
                    // -50.
                    result = this.ytdReceiptCount - this.ytdReceiptCountLY;
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Returns the change as a fraction of the LY count, not multiplied by 100. For 120 against
        /// 100, the difference 20 is divided by 100, giving 0.2000, which stands for 20 percent.
        /// </summary>
        public decimal WtdReceiptCountDiffPerc
        {
            get
            {
                // If the LY count is 0, the decimal division throws DivideByZeroException and the
                // catch leaves this 0. A ratio of 0 therefore means either no change or no LY
                // receipts.
                decimal result = 0;
                try
                {
                    // The cast applies to the difference before the division, so the LY long is
                    // promoted to decimal. As long division, 20 / 100 would give 0.
                    result = (decimal)this.WtdReceiptCountDiff / this.wtdReceiptCountLY;
                    // Decimal.Round uses round-half-to-even by default, so 1/3 becomes 0.3333, and
                    // an exact midpoint goes to the even last digit.
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdReceiptCountDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    // Mtd version of the same fraction; 45 against 60 gives -15 / 60 = -0.2500.
                    result = (decimal)this.MtdReceiptCountDiff / this.mtdReceiptCountLY;
                    result = decimal.Round(result, 4); 
                }
                catch { }
                return result;
            }
        }

        public decimal YtdReceiptCountDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    // Ytd version; an LY count of 0 falls into the catch and yields 0.
                    result = (decimal)this.YtdReceiptCountDiff / this.ytdReceiptCountLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Decimal subtraction only throws on results outside the decimal range. In that case the
        /// catch returns 0 instead of the difference.
        /// </summary>
        public decimal WtdTotalDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    // Example: a total of 1500.00 against 1200.00 gives 300.00.
                    result = this.wtdTotal - this.wtdTotalLY;
                }
                catch { }
                return result; 
            }
        }

        public decimal MtdTotalDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.mtdTotal - this.mtdTotalLY;
                }
                catch { }
                return result;
            }
        }

        public decimal YtdTotalDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.ytdTotal - this.ytdTotalLY;
                }
                catch { }
                return result;
            }
        }

        public decimal WtdQtyCountDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    // Quantities are decimal, so fractional amounts subtract exactly; 12.5 against
                    // 10 gives 2.5.
                    result = this.wtdQtyCount - this.wtdQtyCountLY;
                }
                catch { }
                return result;
            }
        }

        public decimal MtdQtyCountDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.mtdQtyCount - this.mtdQtyCountLY;
                }
                catch { }
                return result;
            }
        }

        public decimal YtdQtyCountDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.ytdQtyCount - this.ytdQtyCountLY;
                }
                catch { }
                return result;
            }
        }

        public decimal WtdProfitDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    // Profit can be negative on either side; 25 against -50 gives 75.
                    result = this.wtdProfit - this.wtdProfitLY;
                }
                catch { }
                return result;
            }
        }

        public decimal MtdProfitDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.mtdProfit - this.mtdProfitLY;
                }
                catch { }
                return result;
            }
        }

        public decimal YtdProfitDiff
        {
            get 
            {
                decimal result = 0;
                try
                {
                    result = this.ytdProfit - this.ytdProfitLY;
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Reads WtdTotalDiff rather than the raw fields, so an overflow there arrives here as 0
        /// and the ratio is 0 as well. For 1500 against 1200, 300 / 1200 gives 0.2500.
        /// </summary>
        public decimal WtdTotalDiffPerc
        {
            get 
            {
                decimal result = 0;
                try
                {
                    // A zero LY total throws DivideByZeroException, which the catch turns into 0.
                    result = this.WtdTotalDiff / this.wtdTotalLY;
                    result = decimal.Round(result, 4); 
                }
                catch { }
                return result;
            }
        }

        public decimal MtdTotalDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.MtdTotalDiff / this.mtdTotalLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdTotalDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.YtdTotalDiff / this.ytdTotalLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Quantity fraction; 12.5 against 10 gives 2.5 / 10 = 0.2500, and a zero LY quantity gives
        /// 0.
        /// </summary>
        public decimal WtdQtyCountDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.WtdQtyCountDiff / this.wtdQtyCountLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdQtyCountDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.MtdQtyCountDiff / this.mtdQtyCountLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdQtyCountDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.YtdQtyCountDiff / this.ytdQtyCountLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// The divisor is the signed LY profit, so a negative LY flips the sign. 25 against -50
        /// gives 75 / -50 = -1.5000, even though profit rose.
        /// </summary>
        public decimal WtdProfitDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.WtdProfitDiff / this.wtdProfitLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdProfitDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.MtdProfitDiff / this.mtdProfitLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdProfitDiffPerc
        {
            get
            {
                decimal result = 0;
                try
                {
                    // Ytd profit fraction, with the same sign behaviour when the LY profit is
                    // below zero.
                    result = this.YtdProfitDiff / this.ytdProfitLY;
                    result = decimal.Round(result, 4);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Total divided by quantity, rounded to 2 places with half-to-even. For example, 250.00
        /// over 40 units gives 6.25, and 0.125 would round to 0.12. A zero quantity gives 0.
        /// </summary>
        public decimal WtdAvgUnitRetail
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdTotal / this.wtdQtyCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdAvgUnitRetail
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdTotal / this.mtdQtyCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdAvgUnitRetail
        {
            get
            {
                decimal result = 0;
                try
                {
                    // Ytd average from the Ytd pair only; 1000 over 3 units gives 333.333… and is
                    // stored as 333.33.
                    result = this.ytdTotal / this.ytdQtyCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Same calculation on the LY pair, so it can be compared directly with WtdAvgUnitRetail.
        /// </summary>
        public decimal WtdAvgUnitRetailLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdTotalLY / this.wtdQtyCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdAvgUnitRetailLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdTotalLY / this.mtdQtyCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdAvgUnitRetailLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.ytdTotalLY / this.ytdQtyCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Quantity is decimal, so dividing by the long receipt count promotes the count and keeps
        /// fractions. For example, 45 units over 12 receipts gives 3.75. Zero receipts gives 0.
        /// </summary>
        public decimal WtdUnitPerTrans
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdQtyCount / this.wtdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdUnitPerTrans
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdQtyCount / this.mtdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdUnitPerTrans
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.ytdQtyCount / this.ytdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// LY counterpart of WtdUnitPerTrans, computed from the LY quantity and LY receipt count.
        /// </summary>
        public decimal WtdUnitPerTransLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdQtyCountLY / this.wtdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdUnitPerTransLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdQtyCountLY / this.mtdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdUnitPerTransLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    // Ytd LY units per receipt, rounded half-to-even to 2 places.
                    result = this.ytdQtyCountLY / this.ytdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Total divided by receipt count, rounded to 2 places. For example, 1000.00 over 12
        /// receipts gives 83.333…, shown as 83.33. Zero receipts returns 0 through the catch.
        /// </summary>
        public decimal WtdAvgTransPrice
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdTotal / this.wtdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdAvgTransPrice
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdTotal / this.mtdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal YtdAvgTransPrice
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.ytdTotal / this.ytdReceiptCount;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// LY counterpart, pairing the LY total with the LY receipt count so the two averages line
        /// up.
        /// </summary>
        public decimal WtdAvgTransPriceLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.wtdTotalLY / this.wtdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        public decimal MtdAvgTransPriceLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.mtdTotalLY / this.mtdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// Last of the LY averages; a zero LY receipt count yields 0 like every other derived
        /// getter here.
        /// </summary>
        public decimal YtdAvgTransPriceLY
        {
            get
            {
                decimal result = 0;
                try
                {
                    result = this.ytdTotalLY / this.ytdReceiptCountLY;
                    result = decimal.Round(result, 2);
                }
                catch { }
                return result;
            }
        }
    }
}
