using System.Data;

namespace WindowsApplication2
{
    /// <summary>
    /// Row type the ad-hoc report designer lists (from the persistence manager's cache).
    /// </summary>
    public class cReportSalesData : IdeaBlade.Persistence.Entity
    {
        protected cReportSalesData(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
