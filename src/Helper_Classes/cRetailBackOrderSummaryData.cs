/*
 * Holds one row of a retail back-order summary: a summary code and name, a style number, line,
 * quantity and purchase-order counts, and unit and extended cost and retail amounts. It computes
 * nothing itself, so whoever fills it decides what each total means.
 */
namespace WindowsApplication2.Helper_Classes
{
  public class cRetailBackOrderSummaryData
  {
    /// <summary>
    /// SummaryCode starts as an empty string, while SummaryName and StyleNo start null until a
    /// caller sets them.
    /// </summary>
    private string summaryCode = string.Empty;
    private string summaryName;
    private string styleno;
    private long lineItem = 0;
    private long quantity = 0;
    private decimal cost = 0;
    private decimal retail = 0;
    private decimal extCost = 0;
    private decimal extRetail = 0;
    private int poCount = 0;

    /// <summary>
    /// Zeroes every numeric field again, which the field initializers have already done; the string
    /// fields are left as initialized.
    /// </summary>
    public cRetailBackOrderSummaryData()
    {
      this.lineItem = 0;
      this.quantity = 0;
      this.cost = 0;
      this.retail = 0;
      this.extCost = 0;
      this.extRetail = 0;
      this.poCount = 0;
    }

    public string SummaryCode
    {
      get { return this.summaryCode; }
      set { this.summaryCode = value; }
    }

    public string SummaryName
    {
      get { return this.summaryName; }
      set { this.summaryName = value; }
    }

    public long LineItem
    {
      get { return this.lineItem; }
      set { this.lineItem = value; }
    }

    public long Quantity
    {
      get { return this.quantity; }
      set { this.quantity = value; }
    }

    public decimal Cost
    {
      get { return this.cost; }
      set { this.cost = value; }
    }

    public decimal Retail
    {
      get { return this.retail; }
      set { this.retail = value; }
    }

    /// <summary>
    /// ExtCost and ExtRetail are stored as given; nothing here derives them from Cost, Retail or
    /// Quantity, so the caller must keep them consistent.
    /// </summary>
    public decimal ExtCost
    {
      get { return this.extCost; }
      set { this.extCost = value; }
    }

    public decimal ExtRetail
    {
      get { return this.extRetail; }
      set { this.extRetail = value; }
    }

    public string StyleNo
    {
      get
      {
        return this.styleno;
      }

      set
      {
        this.styleno = value;
      }
    }

    public int POCount
    {
      get { return this.poCount; }
      set { this.poCount = value; }
    }
  }
}
