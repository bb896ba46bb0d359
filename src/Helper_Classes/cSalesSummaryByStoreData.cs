/*
 * Holds one row of sales-summary figures for an item at a store. Callers fill it through plain
 * property setters, plus a constructor that copies descriptive text from an Inventory entity. The
 * stored quantity, cost, retail, beginning-on-hand and QtyReceived feed read-only ratio properties
 * that are recomputed on every read, so callers set those inputs first and read the ratios
 * afterward. Every ratio rounds to two decimal places and returns 0 when its calculation throws,
 * such as on division by zero.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;

namespace WindowsApplication2.Helper_Classes
{
    public class cSalesSummaryByStoreData
    {
        public cSalesSummaryByStoreData() { }
        /// <summary>
        /// Copies the entity's description, attribute and user-defined text once, so later
        /// reassignments on the entity do not show up here. All numeric fields keep their defaults
        /// until set.
        /// </summary>
        public cSalesSummaryByStoreData(Inventory aInv) 
        {
            inventory = aInv;
            Description = aInv.Description;
            Description2 = aInv.Description2;
            Description3 = aInv.Description3;
            Description4 = aInv.Description4;
            Attribute2 = aInv.Attribute2;
            UDF1 = aInv.Udf1;
            UDF2 = aInv.Udf2;
            UDF3 = aInv.Udf3;
            UDF4 = aInv.Udf4;
            UDF5 = aInv.Udf5;
        }
        private decimal cost;
        private long qty;
        private decimal retail = 0;
        private Inventory inventory;
        private long boh = 0;

        public long ItemNum { get; set; }
        public long StoreID { get; set; }
        public string StoreName { get; set; }
        public string Vendor { get; set; }
        public string StyleNumber { get; set; }
        public string StyleDescription { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string AddOnField1 { get; set; }
        public string AddOnField2 { get; set; }
        public long Quantity
        {
            get { return qty; }
            set { qty = value; } 
        }
        public decimal Cost
        {
            // Rounds only on read; CostAvg and Turn work from the unrounded stored cost.
            get 
            {
                decimal c = 0;
                c = Decimal.Round(cost, 2);
                return c;
            }
            set 
            { cost = value; } 
        }
        public decimal CostAvg
        {
            get
            {
                decimal c = 0;
                try
                {
                    // Divides total cost by quantity: cost 25.00 and qty 4 give 6.25. A qty of 0
                    // throws DivideByZeroException, which is caught, so the result stays 0.
                    c = (cost / qty);
                    c = Decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
        public decimal Retail
        {
            get { return retail; }
            set { retail = value; } 
        }
        public decimal RetailAvg
        {
            get 
            {
                decimal c = 0;
                try
                {
                    // Follows the CostAvg pattern using the stored retail total, which, unlike
                    // Cost, is not rounded on read.
                    c = (retail / qty);
                    c = Decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
        public decimal CompanyQty { get; set; }
        public long QtyOH { get; set; }
        public long QtyReceived { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }

        public long BOH
        {
            get { return boh; }
            set { boh = value; } 
        }
        public decimal SellThruPct
        {
            get 
            {
                decimal c = 0;
                try
                {
                    // Gives a fraction, not a percentage: qty 3 over QtyReceived 8 is 0.375, which
                    // Decimal.Round's default to-even rule makes 0.38. A QtyReceived of 0 yields
                    // 0.
                    c = Convert.ToDecimal(qty) / Convert.ToDecimal(QtyReceived);
                    c = Decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
        public decimal Turn
        {
            get 
            {
                decimal c = 0;
                try
                {
                    // Cost multiplies both values, so it cancels out: boh 10 and qty 5 give 0.5 at
                    // any nonzero cost. A cost or boh of 0 makes the divisor 0, and the result
                    // falls back to 0.
                    decimal boh_val = cConvert.ToDecimal(boh) * this.cost;
                    decimal eoh_val = cConvert.ToDecimal(qty) * this.cost;
                    c = eoh_val / boh_val;
                    c = Decimal.Round(c, 2);
                }
                catch { }
                return c;
            }
        }
        public DateTime? LastReceived { get; set; }
        public long OnOder { get; set; }
        public long WHQty { get; set; }
        public string Description { get; set; }
        public string Attribute2 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
    }
}
