using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Statement of one customer's account: charges and payments on account with the running balance.
    /// </summary>
    public partial class XtraARStatement : cARAccountReport
    {
        public XtraARStatement()
            : base("Statement")
        {
        }
    }
}
