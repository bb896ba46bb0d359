/*
 * Grid row that extends StyleGrid with on-order and sales-quantity fields. Its constructor sets
 * the inherited text fields to empty strings and every number to zero, so cStyleGrid can build
 * sales totals with += from zero.
 */
using Model;
using System;

namespace WindowsApplication2
{
  internal class cStyleGridData : StyleGrid
  {
    private long onorder;
    private Decimal mtdqty;
    private Decimal ytdqty;
    private Decimal lytdqty;

    public cStyleGridData()
    {
      this.ItemNum = 0L;
      this.Description = "";
      this.Description2 = "";
      this.Description3 = "";
      this.Description4 = "";
      this.CategoryCode = "";
      this.CategoryName = "";
      this.VendorCode = "";
      this.VendorName = "";
      this.Size = "";
      this.Attribute = "";
      this.Attribute2 = "";
      this.LocationId = "";
      this.StoreNum = "";
      this.Quantity = 0L;
      this.Cost = new Decimal(0);
      this.Price = new Decimal(0);
      this.ExtCost = new Decimal(0);
      this.ExtPrice = new Decimal(0);
      this.MTDSales = new Decimal(0);
      this.YTDSales = new Decimal(0);
      this.LYTDSales = new Decimal(0);
      // On-order and the three sales-quantity totals are stored here rather than in StyleGrid;
      // InvGroupId is not set by this constructor.
      this.onorder = 0L;
      this.mtdqty = new Decimal(0);
      this.ytdqty = new Decimal(0);
      this.lytdqty = new Decimal(0);
    }

    public long OnOrder
    {
      get
      {
        return this.onorder;
      }
      set
      {
        this.onorder = value;
      }
    }

    /// <summary>
    /// The month-to-date, year-to-date and last-year-to-date unit totals are decimals because they
    /// are summed from receipt quantities converted to decimal.
    /// </summary>
    public Decimal MTDQty
    {
      get
      {
        return this.mtdqty;
      }
      set
      {
        this.mtdqty = value;
      }
    }

    public Decimal YTDQty
    {
      get
      {
        return this.ytdqty;
      }
      set
      {
        this.ytdqty = value;
      }
    }

    public Decimal LYTDQty
    {
      get
      {
        return this.lytdqty;
      }
      set
      {
        this.lytdqty = value;
      }
    }
  }
}
