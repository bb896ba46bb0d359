/*
 * Enums naming which sales report is running, with None as the zero default, and the
 * cSalesByCatgType choices.
 */
namespace WindowsApplication2.User_Controls
{
    public enum cSalesReportRunning
    {
        None,
        SalesByCategory,
        SalesOnHand,
        TopSellers,
        HourlyUnitsSold,
        ItemSalesPerformance
    }

    public enum cSalesByCatgType
    {
        Category,
        Department,
        Vendor,
    }
}
