namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Receivables report: the account lines of the customer by date with charge and credit totals.
    /// </summary>
    public partial class xrARReport : cARAccountReport
    {
        public xrARReport()
            : base("Accounts Receivable Report")
        {
        }
    }
}
