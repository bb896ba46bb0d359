/*
 * Holds one row of a sales summary by style: identity and descriptive text, sales units and
 * amount, cost and on-hand, received and warehouse quantities. The Inventory constructor copies
 * only the description, attribute and UDF text from an Inventory record; the caller must set every
 * numeric and style field through the properties. The averages, sell-through and turn are worked
 * out on each read from the stored fields, and any failure during a calculation, such as a zero
 * divisor, is swallowed and returns 0.
 */
using System;
using Model;
namespace WindowsApplication2.Helper_Classes
{
    public class cSalesSummaryByStyleData
    {
        private Inventory inventory;
        private long itemNum;
        private string vendor;
        private string department;
        private string category;
        private string styleNumber;
        private string styleDescription;
        private string color;
        private string size;
        private long qty;
        /// <summary>
        /// Total sales value, exposed as SalesAmount. Kept apart from retailPrice, which backs the
        /// Retail property.
        /// </summary>
        private decimal retail=new decimal(0);
        private decimal retailPrice;
        private decimal cost;
        private string description;
        private string attribute2;
        private string description2;
        private string description3;
        private string description4;
        private string udf1;
        private string udf2;
        private string udf3;
        private string udf4;
        private string udf5;

        private long boh=0;
        private long currentOH;
        private long qtyReceived;
        private long whQty;
        private string addOnField1;
        private string addOnField2;
        private DateTime? lastReceived;
        private long onOrder;
        public cSalesSummaryByStyleData()
        {
        }

        /// <summary>
        /// The Inventory reference is kept, but only the text fields are copied from it. Counts and
        /// amounts stay at 0 and the other strings stay null until they are set.
        /// </summary>
        public cSalesSummaryByStyleData(Inventory aInv)
        {
            this.inventory = aInv;
            this.Description = inventory.Description;
            this.Description2 = inventory.Description2;
            this.Description3 = inventory.Description3;
            this.Description4 = inventory.Description4;
            this.Attribute2 = inventory.Attribute2;
            this.UDF1 = inventory.Udf1;
            this.UDF2 = inventory.Udf2;
            this.UDF3 = inventory.Udf3;
            this.UDF4 = inventory.Udf4;
            this.UDF5 = inventory.Udf5;
        }
        public long ItemNum { get { return itemNum; } set { itemNum = value; } }
        public string Vendor { get { return vendor; } set { vendor = value; } }
        public string Department { get { return department; } set { department = value; } }
        public string Category { get { return category; } set { category = value; } }
        public string StyleNumber { get { return styleNumber; } set { styleNumber = value; } }
        public string StyleDescription { get { return styleDescription; } set { styleDescription = value; } }
        public string Color { get { return color; } set { color = value; } }
        public string Size { get { return size; } set { size = value; } }
        /// <summary>
        /// SalesUnit is the qty field, which is the divisor for CostAvg and RetailAvg and the
        /// numerator for SellThruPct and Turn.
        /// </summary>
        public long SalesUnit { get { return qty; } set { qty = value; } }
        public decimal SalesAmount { get { return retail; } set { retail = value; } }
        public long CurrentOH { get { return currentOH; } set { currentOH = value; } }
        /// <summary>
        /// The setter stores cost unrounded, and only the getter rounds it to 2 places. CostAvg
        /// uses the unrounded value.
        /// </summary>
        public decimal Cost { get { decimal c = new decimal(0); c = Math.Round(cost, 2); return c; } set { cost = value; } }
        /// <summary>
        /// For example, a cost of 25 and a qty of 3 give 8.333…, which rounds to 8.33. Decimal
        /// division by a zero qty throws, the exception is caught, and the result is 0.
        /// </summary>
        public decimal CostAvg { get { decimal c = new decimal(0); try { c = cost / qty; c = Math.Round(c, 2); } catch { } return c; } }
        public decimal RetailAvg { get { decimal c = new decimal(0); try { c = retail / qty; c = Math.Round(c, 2); } catch { } return c; } }
        public long BeginOH { get { return boh; } set { boh = value; } }
        public long QtyReceived { get { return qtyReceived; } set { qtyReceived = value; } }
        public decimal SellThruPct
        {
            // The result is a ratio, not a value times 100. For example, qty 2 and QtyReceived 3
            // give 0.6667, which rounds to 0.67. A QtyReceived of 0 gives 0.
            get { decimal c = new decimal(0); try { c = Convert.ToDecimal(qty) / Convert.ToDecimal(QtyReceived); c = Math.Round(c, 2); } catch { } return c; }
        }

        public decimal Turn
        {
            // Sales units are divided by beginning on-hand and rounded to 4 places. For example,
            // qty 5 and boh 40 give 0.125. If the division or either cConvert call throws, the
            // result is 0.
            get { decimal c = new decimal(0); try { decimal BOH = cConvert.ToDecimal(boh);decimal QTY = cConvert.ToDecimal(qty); c =  QTY/ BOH; c = Math.Round(c, 4); } catch { } return c; }
        }
        public long WHQty { get { return whQty; } set { whQty = value; } }
        public string AddOnField1 { get { return addOnField1; } set { addOnField1 = value; } }
        public string AddOnField2 { get { return addOnField2; } set { addOnField2 = value; } }
        public DateTime? LastReceived { get { return lastReceived; } set { lastReceived = value; } }
        public long OnOder { get { return onOrder; } set { onOrder = value; } }
        /// <summary>
        /// Retail reads and writes retailPrice, not the retail field behind SalesAmount and
        /// RetailAvg.
        /// </summary>
        public decimal Retail { get { return retailPrice; } set { retailPrice = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Attribute2 { get { return attribute2; } set { attribute2 = value; } }
        public string Description2 { get { return description2; } set { description2 = value; } }
        public string Description3 { get { return description3; } set { description3 = value; } }
        public string Description4 { get { return description4; } set { description4 = value; } }
        public string UDF1 { get { return udf1; } set { udf1 = value; } }
        public string UDF2 { get { return udf2; } set { udf2 = value; } }
        public string UDF3 { get { return udf3; } set { udf3 = value; } }
        public string UDF4 { get { return udf4; } set { udf4 = value; } }
        public string UDF5 { get { return udf5; } set { udf5 = value; } }


    }
}
