/*
 * Report grouping choices, with None as the zero default.
 */
namespace WindowsApplication2.Helper_Classes
{
    public enum cReportGroupBy
    {
        None,
        Department,
        Category,
        Subcategory,
        Vendor
    }
}
