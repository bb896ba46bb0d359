// Report and dashboard row shapes of the entity model (the program's own code, written from how the program uses them).
namespace Model
{
    /// <summary>
    /// DailySales is a plain holder with public setters and no logic; every property but ShortDate
    /// and StoreNum is nullable, so a missing figure reads as null rather than 0.
    /// </summary>
    public class DailySales
    {
        /// <summary>
        /// Card counts such as AMEXCount are decimal? while ReceiptCount and ReturnCount are int?,
        /// so adding them together needs a conversion.
        /// </summary>
        public decimal? AMEXCount { get; set; }
        public decimal? AMEXSum { get; set; }
        public decimal? CashSum { get; set; }
        public decimal? ChargeSum { get; set; }
        public decimal? CheckSum { get; set; }
        /// <summary>
        /// Date and ShortDate are set separately; nothing in this class keeps the string in step
        /// with the DateTime.
        /// </summary>
        public System.DateTime? Date { get; set; }
        public decimal? DiscCount { get; set; }
        public decimal? DiscSum { get; set; }
        public decimal? GiftCardSum { get; set; }
        public decimal? MCCount { get; set; }
        public decimal? MCSum { get; set; }
        public decimal? Net { get; set; }
        public decimal? ReceiptAvg { get; set; }
        public int? ReceiptCount { get; set; }
        public decimal? RefundSum { get; set; }
        public int? ReturnCount { get; set; }
        public decimal? SalesTotal { get; set; }
        public string ShortDate { get; set; }
        public string StoreNum { get; set; }
        public decimal? TaxSum { get; set; }
        public decimal? TenderTotal { get; set; }
        public decimal? VisaCount { get; set; }
        public decimal? VisaSum { get; set; }
    }

    /// <summary>
    /// ExtPrice is a non-nullable decimal, so a new instance starts at 0, while Price and Quantity
    /// start at null; no code here computes ExtPrice from them.
    /// </summary>
    public class DashCatgItems
    {
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// DepartmentCode is long? but CategoryCode is a string, so the two codes cannot be
        /// compared or joined without a conversion.
        /// </summary>
        public long? DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string Description { get; set; }
        public decimal ExtPrice { get; set; }
        public long? ItemNum { get; set; }
        public string LocationId { get; set; }
        public decimal? Price { get; set; }
        public decimal? Quantity { get; set; }
        public string StoreNum { get; set; }
    }

    /// <summary>
    /// Receipts is int? here but decimal? in DashTopLoc, so moving counts between the two shapes
    /// needs a cast.
    /// </summary>
    public class DashEmpSales
    {
        public long? EmployeeId { get; set; }
        public int? Receipts { get; set; }
        public decimal? SubTotal { get; set; }
    }

    public class DashTopEmployees
    {
        public long? EmployeeId { get; set; }
        public string LocationId { get; set; }
        public long? ReceiptNum { get; set; }
        /// <summary>
        /// Subtotal is the only non-nullable money field here; Tax and Total may be null, and
        /// nothing here makes Total equal Subtotal plus Tax.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Total { get; set; }
        public string UserName { get; set; }
    }

    public class DashTopLoc
    {
        public string LocationId { get; set; }
        public decimal? Receipts { get; set; }
        public string StoreName { get; set; }
        public decimal? SubTotal { get; set; }
    }

    public class DashTopLocations
    {
        public string LocationId { get; set; }
        public long? ReceiptNum { get; set; }
        public string StoreName { get; set; }
        public string StoreNum { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Total { get; set; }
    }

    /// <summary>
    /// MarginDollar and MarginPerc are stored as given; this class does not derive them from Price,
    /// AvgCost or LastCost.
    /// </summary>
    public class InvProfitMargin
    {
        public decimal? AvgCost { get; set; }
        public string Description { get; set; }
        public long? ItemNum { get; set; }
        public decimal? LastCost { get; set; }
        public string LocationId { get; set; }
        public decimal? LocationOHQty { get; set; }
        public decimal? MarginDollar { get; set; }
        public decimal? MarginPerc { get; set; }
        public decimal? Price { get; set; }
        public string Sku { get; set; }
        public string StoreNum { get; set; }
    }

    /// <summary>
    /// Each weekday has a plain and an A-suffixed decimal, plus Total and TotalA; all are
    /// non-nullable, so a day without data reads 0, while ItemNum may be null.
    /// </summary>
    public class ItemPerformanceReport : System.IComparable
    {
        public string Department { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal Friday { get; set; }
        public decimal FridayA { get; set; }
        public long? ItemNum { get; set; }
        public string LocationId { get; set; }
        public decimal Monday { get; set; }
        public decimal MondayA { get; set; }
        public decimal Saturday { get; set; }
        public decimal SaturdayA { get; set; }
        public string Sku { get; set; }
        public string StoreNum { get; set; }
        public decimal Sunday { get; set; }
        public decimal SundayA { get; set; }
        public decimal Thursday { get; set; }
        public decimal ThursdayA { get; set; }
        public decimal Total { get; set; }
        public decimal TotalA { get; set; }
        public decimal Tuesday { get; set; }
        public decimal TuesdayA { get; set; }
        public decimal Wednesday { get; set; }
        public decimal WednesdayA { get; set; }

        /// <summary>Rows sort by item number, the order PerformItemFilter gives them.</summary>
        public int CompareTo(object pOther)
        {
            // Nullable.Compare puts a null ItemNum before any value and treats two nulls as equal,
            // e.g. null against 5 gives a negative result and 7 against 5 a positive one; pOther
            // must be an ItemPerformanceReport, since the cast throws for other types and a null
            // argument fails on .ItemNum.
            return System.Nullable.Compare(ItemNum, ((ItemPerformanceReport)pOther).ItemNum);
        }
    }

    public class ItemSalesStats : System.IComparable
    {
        public string Description { get; set; }
        public decimal? ExtCost { get; set; }
        public long? ItemNum { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? SaleDollars { get; set; }
        public string Sku { get; set; }

        /// <summary>Entries sort by item number, the order ItemFiltering gives them.</summary>
        public int CompareTo(object pOther)
        {
            // Same ordering as ItemPerformanceReport: null item numbers first, two nulls equal;
            // the argument must be an ItemSalesStats or the cast throws.
            return System.Nullable.Compare(ItemNum, ((ItemSalesStats)pOther).ItemNum);
        }
    }

    /// <summary>
    /// ItemNum is a string here, unlike the long? in the sales shapes, and ParentPONum is decimal?
    /// while PONum is long?, so matching a parent order needs a conversion.
    /// </summary>
    public class POReport
    {
        public decimal? Cost { get; set; }
        public string Description { get; set; }
        public long? EmployeeId { get; set; }
        public decimal? ExtCost { get; set; }
        public string ItemNum { get; set; }
        public string LocationId { get; set; }
        public System.DateTime? OrderDateTime { get; set; }
        public long? PONum { get; set; }
        public string ParentPOLocationId { get; set; }
        public decimal? ParentPONum { get; set; }
        public decimal? QtyDue { get; set; }
        public decimal? Quantity { get; set; }
        public string StoreNum { get; set; }
        public string UserName { get; set; }
    }

    /// <summary>
    /// ReceivingReport shares the string ItemNum and the EmployeeId plus UserName pair with
    /// POReport.
    /// </summary>
    public class ReceivingReport
    {
        public string Description { get; set; }
        public long? EmployeeId { get; set; }
        public string ItemNum { get; set; }
        public string LocationId { get; set; }
        public decimal? Quantity { get; set; }
        public System.DateTime? ReceiveDateTime { get; set; }
        public long? ReceivingNum { get; set; }
        public string StoreNum { get; set; }
        public string UserName { get; set; }
    }

    public class SalesProfitMargin
    {
        public decimal? AvgCost { get; set; }
        public decimal? AvgPrice { get; set; }
        public string Description { get; set; }
        public long? ItemNum { get; set; }
        public string LocationId { get; set; }
        public decimal? MarginDollar { get; set; }
        public decimal? MarginPerc { get; set; }
        /// <summary>
        /// QtySold, TotalCost and TotalPrice are non-nullable and start at 0; AvgCost, AvgPrice and
        /// both margins are nullable and are not derived from the totals in this class.
        /// </summary>
        public long QtySold { get; set; }
        public string Sku { get; set; }
        public string StoreNum { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TotalPrice { get; set; }
    }

    public class StockSales
    {
        public decimal? Cost { get; set; }
        public string Description { get; set; }
        public System.DateTime? DocDateTime { get; set; }
        public long? DocNumber { get; set; }
        public decimal? ExtPrice { get; set; }
        public string ItemNum { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// The five quantity fields are long?, so fractional quantities cannot be held, unlike the
        /// decimal? Quantity of other shapes.
        /// </summary>
        public long? QtyBackOrdered { get; set; }
        public long? QtyOnHand { get; set; }
        public long? QtyOrdered { get; set; }
        public long? QtyReceived { get; set; }
        public long? QtySold { get; set; }
        public string Source { get; set; }
        public string StoreName { get; set; }
        public string WorkstationName { get; set; }
    }

    public class StyleGrid
    {
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public decimal? Cost { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal? ExtCost { get; set; }
        public decimal? ExtPrice { get; set; }
        public long? InvGroupId { get; set; }
        /// <summary>
        /// ItemNum is a non-nullable long here, so a new row has item number 0 until it is set; the
        /// sales-to-date fields are nullable.
        /// </summary>
        public long ItemNum { get; set; }
        public decimal? LYTDSales { get; set; }
        public string LocationId { get; set; }
        public decimal? MTDSales { get; set; }
        public decimal? Price { get; set; }
        public long? Quantity { get; set; }
        public string Size { get; set; }
        public string StoreNum { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public decimal? YTDSales { get; set; }
    }

    public class TimeClockReport
    {
        public System.DateTime? CheckIn { get; set; }
        public System.DateTime? CheckOut { get; set; }
        public long? EmployeeId { get; set; }
        public decimal? Hours { get; set; }
        public long? InvGroupId { get; set; }
        public decimal? OvertimeHours { get; set; }
        public decimal? OvertimePay { get; set; }
        public decimal? Pay { get; set; }
        /// <summary>
        /// PayRate is non-nullable and starts at 0, while Hours, Pay and the overtime fields are
        /// nullable; nothing here computes Pay from Hours and PayRate.
        /// </summary>
        public decimal PayRate { get; set; }
        public string StoreName { get; set; }
        public string UserName { get; set; }
        public System.DateTime? WeekOf { get; set; }
    }

    public class TransferQty
    {
        public string ItemDescrip { get; set; }
        /// <summary>
        /// QtyIn and QtyOut are non-nullable decimals, both 0 on a new instance; StoreGrid and
        /// ItemDescrip are plain strings.
        /// </summary>
        public decimal QtyIn { get; set; }
        public decimal QtyOut { get; set; }
        public string StoreGrid { get; set; }
    }
}
