using DevExpress.XtraReports.UI;

namespace WindowsApplication2
{
    /// <summary>
    /// The blank report a new user report starts from in the report designer; xReportSelectCateg
    /// gives it the data source of the chosen category.
    /// </summary>
    public class sNewSalesReport : XtraReport
    {
        public sNewSalesReport()
        {
            DisplayName = "New Report";
            Bands.AddRange(new Band[] { new PageHeaderBand(), new DetailBand(), new PageFooterBand() });
        }
    }
}
