/*
 * Builds one inventory report row per item and store by folding in detail records of four kinds:
 * sales receipt lines, receiving lines, purchase-order lines and store quantity records. A
 * constructor seeds the row from the first record of a kind, and the matching Update overload adds
 * each later record of that same kind into the running totals and date ranges. Item attributes are
 * read live through the held Inventory entity, and every such getter swallows exceptions to return
 * an empty string or zero. Cost and price amounts are never stored; each is computed on read from
 * a unit value times a quantity, rounded to two places.
 */
namespace WindowsApplication2.Helper_Classes
{
  using System;
  using Model;
  using IdeaBlade.Persistence;

  public class cRetailInvData
  {
    /// <summary>
    /// Every item-level property reads through this entity.
    /// </summary>
    private Inventory inventory;
    private string storename;
    private string lastreceiptnum;
    private decimal quantity;
    private decimal origextprice;
    private decimal extprice;
    private decimal onhand;
    private decimal onorder;
    private decimal qtyreceived;
    private decimal qtybackorder;
    /// <summary>
    /// Not nullable, so outside the receipt constructor it keeps its default value and the first
    /// Update(ReceiptDetail) with a later sale date replaces it.
    /// </summary>
    private DateTime lastreceiptdate;
    private DateTime? lastmarkdowndate;
    private DateTime? lastreceivedate;
    private DateTime? firstreceivedate;
    private long? invgroupid;

    /// <summary>
    /// Seeds a row from the item alone; every quantity and amount starts at zero.
    /// </summary>
    public cRetailInvData(Inventory pItem)
    {
      this.inventory = pItem;
      this.quantity = 0;
      this.origextprice = 0;
      this.extprice = 0;
    }

    /// <summary>
    /// Seeds sales totals from one receipt line, then looks up the item's store quantity record to
    /// fill on-order, on-hand and first receive date. The item and group id must be assigned first
    /// because ItemNum and invgroupid are the lookup keys.
    /// </summary>
    public cRetailInvData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pStartDate, DateTime pEndDate)
    {
      this.inventory = pDetail.Inventory;
      this.quantity = cConvert.ToDecimal(pDetail.Quantity);
      // OrigPrice is a unit price, so it is extended here, while ExtPrice is already extended: an
      // original price of 20 on 3 units gives 60, and an ExtPrice of 51 then differs by 9, which
      // sets the markdown date.
      this.origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
      this.extprice = cConvert.ToDecimal(pDetail.ExtPrice);
      this.lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
      this.lastreceiptnum = pDetail.ReceiptNumFull;
      this.invgroupid = pDetail.InvGroupId;
      this.storename = pDetail.StoreName;

      // Any difference, up or down, counts as a markdown.
      if ((this.origextprice - this.extprice) != 0)
        this.lastmarkdowndate = pDetail.SaleDate;

      // Get the Item from InvStoreQuantity table
      EntityList<InvStoreQuantity> tStoreItemList = new EntityList<InvStoreQuantity>();
      tStoreItemList.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, this.ItemNum, this.invgroupid));
      if (tStoreItemList.Count > 0)
      {
        // Only the first matching store record is used.
        this.onorder = cConvert.ToDecimal(tStoreItemList[0].OnOrderQty);

        // Get the OnHand from Audit Trail the Item
        EntityList<InvQtyAudit> tAuditList = new EntityList<InvQtyAudit>();
        tAuditList.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, tStoreItemList[0].Id, pStartDate, pEndDate));
        if (tAuditList.Count > 0)
        {
          // Sorting newest first makes QtyNew the on-hand after the last change in the date range;
          // with no audit rows in range, onhand stays zero.
          tAuditList.ApplySort("TimeStamp", System.ComponentModel.ListSortDirection.Descending, false);
          this.onhand = cConvert.ToDecimal(tAuditList[0].QtyNew);
        }

        // Get First Receive Date
        EntityList<ReceivingDetail> tRecDetList = new EntityList<ReceivingDetail>();
        tRecDetList.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, this.ItemNum));
        // Takes whatever row the helper returns first; no sort is applied here.
        if (tRecDetList.Count > 0)
          this.firstreceivedate = tRecDetList[0].ReceiveDateTime;
      }
    }

    /// <summary>
    /// Seeds received quantity and the receive date range from one receiving line; the date checks
    /// match Update(ReceivingDetail), so the first line is treated like later ones.
    /// </summary>
    public cRetailInvData(PersistenceManager pPersMgr, ReceivingDetail pDetail, DateTime pStartDate, DateTime pEndDate)
    {
      this.inventory = pDetail.Inventory;
      this.invgroupid = pDetail.InvGroupId;
      this.storename = pDetail.InvGroup.DisplayName;
      this.qtyreceived = cConvert.ToDecimal(pDetail.Quantity);

      if(cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(this.lastreceivedate))
        this.lastreceivedate = pDetail.ReceiveDateTime;

      // While no first receive date exists this receipt is also the first one; otherwise it
      // replaces the first date only when earlier.
      if (this.firstreceivedate == null)
        this.firstreceivedate = pDetail.ReceiveDateTime;
      else if(cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(this.firstreceivedate))
        this.firstreceivedate = pDetail.ReceiveDateTime;
    }

    public cRetailInvData(PersistenceManager pPersMgr, PODetail pDetail, DateTime pStartDate, DateTime pEndDate)
    {
      this.inventory = pDetail.Inventory;
      this.invgroupid = pDetail.InvGroupId;
      this.storename = pDetail.InvGroup.DisplayName;

      // Adding to the fresh zero field is the same as assigning QtyDue.
      this.qtybackorder += cConvert.ToDecimal(pDetail.QtyDue);
    }

    /// <summary>
    /// On-hand here comes straight from the store record rather than from the audit trail used by
    /// the receipt constructor.
    /// </summary>
    public cRetailInvData(PersistenceManager pPersMgr, InvStoreQuantity pInvQty)
    {
      this.inventory = pInvQty.Inventory;
      this.storename = pInvQty.StoreName;
      this.invgroupid = pInvQty.InvGroupId;
      this.onhand = cConvert.ToDecimal(pInvQty.LocationOHQty);
      this.onorder = cConvert.ToDecimal(pInvQty.OnOrderQty);
    }

    /// <summary>
    /// Adds one more receipt line for the same item and store. Example: totals of 3 units, 60
    /// original and 51 extended plus a line of 2 units at original price 20 with ExtPrice 40 give 5
    /// units, 100 and 91; that line has no difference, so the markdown date stays.
    /// </summary>
    public void Update(ReceiptDetail pDetail)
    {
      this.quantity += cConvert.ToDecimal(pDetail.Quantity);
      decimal rReceipOrigPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
      this.origextprice += rReceipOrigPrice;
      this.extprice += cConvert.ToDecimal(pDetail.ExtPrice);

      // The date and receipt number move together, and only on a strictly later sale, so a tie
      // keeps the receipt number already recorded.
      if (pDetail.SaleDate > this.lastreceiptdate)
      {
        this.lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
        this.lastreceiptnum = pDetail.ReceiptNumFull;
      }

      // Markdown is judged on this line alone, not on the running totals.
      if((rReceipOrigPrice - cConvert.ToDecimal(pDetail.ExtPrice)) != 0)
      {
        if(cConvert.ToDateTime(pDetail.SaleDate) > cConvert.ToDateTime(this.lastmarkdowndate))
          this.lastmarkdowndate = pDetail.SaleDate;
      }
    }

    /// <summary>
    /// Accumulates received quantity and widens the first and last receive dates to cover this
    /// line.
    /// </summary>
    public void Update(ReceivingDetail pDetail)
    {
      this.qtyreceived += cConvert.ToDecimal(pDetail.Quantity);

      if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(this.lastreceivedate))
        this.lastreceivedate = pDetail.ReceiveDateTime;

      if (this.firstreceivedate == null)
        this.firstreceivedate = pDetail.ReceiveDateTime;
      else if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(this.firstreceivedate))
        this.firstreceivedate = pDetail.ReceiveDateTime;
    }

    public void Update(PODetail pDetail)
    {
      this.qtybackorder += cConvert.ToDecimal(pDetail.QtyDue);
    }

    /// <summary>
    /// Sums on-hand and on-order across several store records.
    /// </summary>
    public void Update(InvStoreQuantity pInvQty)
    {
      this.onhand += cConvert.ToDecimal(pInvQty.LocationOHQty);
      this.onorder += cConvert.ToDecimal(pInvQty.OnOrderQty);
    }

    /// <summary>
    /// Returns 0 when reading the item number throws.
    /// </summary>
    public long ItemNum
    {
      get
      {
        long rItemNum = 0;
        try { rItemNum = inventory.ItemNum; }
        catch { }
        return rItemNum;
      }
    }

    /// <summary>
    /// Sku and description are trimmed and joined by a space; if either part throws, the whole
    /// result is empty.
    /// </summary>
    public string SkuDescription
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Sku.Trim() + " " + inventory.Description.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string StyleDescription
    {
      get
      {
        string rVal = "";
        // Returned untrimmed, as is Dep_Cat_Sub, unlike the other text getters.
        try { rVal = inventory.StyleDescription; }
        catch { }
        return rVal;
      }
    }

    public string Sku
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Sku.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Description
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Description.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Description2
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Description2.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Description3
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Description3.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Description4
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Description4.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Size
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Size.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Attribute
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Attribute.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Attribute2
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Attribute2.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string UDF1
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Udf1.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string UDF2
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Udf2.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string UDF3
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Udf3.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string UDF4
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Udf4.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string UDF5
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Udf5.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Department
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.DeptName.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Category
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.CategoryName.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string SubCategory
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.SubCategoryName.Trim(); }
        catch { }
        return rVal;
      }
    }

    public string Dep_Cat_Sub
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.Dep_Cat_Sub; }
        catch { }
        return rVal;
      }
    }

    public string Vendor
    {
      get
      {
        string rVal = "";
        try { rVal = inventory.VendorName.Trim(); }
        catch { }
        return rVal;
      }
    }

    /// <summary>
    /// Falls back to 0 when the cast or read throws, and that 0 then flows into every cost amount
    /// below.
    /// </summary>
    public decimal Cost
    {
      get
      {
        decimal rCost = 0;
        try { rCost = (decimal)inventory.Cost; }
        catch { }
        return rCost;
      }
    }

    public decimal Price
    {
      get
      {
        decimal rVal = 0;
        try { rVal = (decimal)inventory.Price; }
        catch { }
        return rVal;
      }
    }

    public string StoreName
    {
      get { return this.storename; }
      set { this.storename = value; }
    }

    public decimal Quantity
    {
      get { return this.quantity; }
      set { this.quantity = value; }
    }

    public decimal OrigExtPrice
    {
      get { return this.origextprice; }
      set { this.origextprice = value; }
    }

    public decimal ExtPrice
    {
      get { return this.extprice; }
      set { this.extprice = value; }
    }

    public decimal OnHand
    {
      get { return this.onhand; }
      set { this.onhand = value; }
    }

    public decimal OnOrder
    {
      get { return this.onorder; }
      set { this.onorder = value; }
    }

    /// <summary>
    /// A whole-number quantity comes back rounded to scale zero, so 12.000 reads as 12, while 12.5
    /// leaves a remainder of 0.5 and is returned unchanged.
    /// </summary>
    public decimal QtyReceived
    {
      get 
      {
        decimal tRemainder = Decimal.Round(this.qtyreceived, 0);
        tRemainder = this.qtyreceived - tRemainder;
        if (tRemainder == 0)
          return Decimal.Round(qtyreceived, 0);
        else
          return qtyreceived;
      }
      set { this.qtyreceived = value; }
    }

    public decimal QtyBackOrder
    {
      get { return this.qtybackorder; }
      set { this.qtybackorder = value; }
    }

    public long? InvGroupId
    {
      get { return this.invgroupid; }
      set { this.invgroupid = value; }
    }

    /// <summary>
    /// Decimal.Round uses banker's rounding by default, so a cost of 0.125 on 1 unit gives 0.12; an
    /// overflowing product is caught and yields 0. The other cost amounts follow the same pattern.
    /// </summary>
    public decimal CostOnHand
    {
      get 
      {
        decimal rCostOnHand = 0;
        try
        {
          rCostOnHand = this.Cost * this.onhand;
          rCostOnHand = Decimal.Round(rCostOnHand, 2);
        }
        catch { }
        return rCostOnHand;
      }
    }

    public decimal CostQtySold
    {
      get 
      {
        decimal rCostQtySold = 0;
        try
        {
          rCostQtySold = this.Cost * this.quantity;
          rCostQtySold = Decimal.Round(rCostQtySold, 2);
        }
        catch { }
        return rCostQtySold;
      }
    }

    public decimal CostReceived
    {
      get
      {
        decimal rCostQtyRecv = 0;
        try
        {
          // Uses the QtyReceived property, whose scale normalization leaves the numeric value
          // unchanged.
          rCostQtyRecv = this.Cost * this.QtyReceived;
          rCostQtyRecv = Decimal.Round(rCostQtyRecv, 2);
        }
        catch { }
        return rCostQtyRecv;
      }
    }

    public decimal CostOnOrder
    {
      get
      {
        decimal rCostOnOrder = 0;
        try
        {
          rCostOnOrder = this.Cost * this.onorder;
          rCostOnOrder = Decimal.Round(rCostOnOrder, 2);
        }
        catch { }
        return rCostOnOrder;
      }
    }

    public decimal CostBackOrder
    {
      get
      {
        decimal rCostBackOrder = 0;
        try
        {
          rCostBackOrder = this.Cost * this.QtyBackOrder;
          rCostBackOrder = Decimal.Round(rCostBackOrder, 2);
        }
        catch { }
        return rCostBackOrder;
      }
    }

    /// <summary>
    /// Uses the retail Price rather than Cost, with the same two-place rounding and fallback to 0.
    /// </summary>
    public decimal PriceOnHand
    {
      get
      {
        decimal rPriceOnHand = 0;
        try
        {
          rPriceOnHand = this.Price * this.onhand;
          rPriceOnHand = Decimal.Round(rPriceOnHand, 2);
        }
        catch { }
        return rPriceOnHand;
      }
    }
  }
}
