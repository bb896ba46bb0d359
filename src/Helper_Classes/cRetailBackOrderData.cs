/*
 * Holds one retail back-order line: cost, retail price and unit count, plus order, vendor, style
 * and store details. Extended totals are computed on each read from price times units. The style
 * number and the write-only style name combine into a display group.
 */
using System;
using System.Linq;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailBackOrderData
    {
        private decimal cost = 0;

        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }

        }
    

    private decimal retail;
	public decimal Retail
	{
		get { return retail; }
		set { retail = value; }
	}
    private long unit = 0;
	public long Unit
	{
		get { return unit; }
		set { unit = value; }
	}
    private string styleName = string.Empty;
    private string  styleNo;

    public DateTime? CancelDate { get; set; }
    public DateTime? CreateDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string Status { get; set; }
    public string PONumber { get; set; }
    public string VendorName { get; set; }
    public string Department { get; set; }
    public string Category { get; set; }


    public string StyleNumber
	{
		get { return styleNo; }
		set { styleNo = value; }
	}
    public string Description { get; set; }
    public string Color { get; set; }
    
	/// <summary>
	/// Multiplies unit cost by unit count, e.g. 2.50 × 4 = 10.00; if the product overflows decimal,
	/// the catch leaves the result at 0.
	/// </summary>
	public decimal ExtCost
	{
		get
		{
            decimal d = 0;
            try
            {
                d = this.cost * this.unit;
            }
            catch { }
            return d;
		}
	}

    public decimal ExtRetail
    {
        get
        {
            decimal d = 0;
            try
            {
                d = this.retail * this.unit;
            }
            catch { }
            return d;
        }
    }
    /// <summary>
    /// Keeps the text before the first hyphen, e.g. "AB12-RED" with name "Tee" gives "AB12 - Tee".
    /// StyleNumber must be set first, since styleNo has no default.
    /// </summary>
    public string StyleGroup 
    { 
        get
        {
            string s = "";
            if (this.styleNo.Contains('-'))
            {
                string[] splitArray = this.styleNo.Split('-');
                s = splitArray[0].Trim();
                s += " - " + this.styleName;
                return s;
            }
            else { s = this.styleNo.Trim(); s += " - " + this.styleName; return s; }
        }
    }
    public string Size { get; set; }
    public string StoreName { get; set; }
    /// <summary>
    /// Write-only; the value is read only through StyleGroup. Left unset, it stays empty, so the
    /// group ends in " - ".
    /// </summary>
    public string StyleName { set { styleName = value; } }
    public string AddOnColumn { get; set; }
    public string AddOnColumn2 { get; set; }
    }
}
