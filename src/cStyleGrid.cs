/*
 * Builds a per-location stock and sales grid for every inventory item that matches a search item's
 * descriptions, vendor and category, and returns it as a list of cStyleGridData rows. CreateGrid
 * is the only entry point and runs the steps in a fixed order through shared fields. It loads the
 * matching inventory and gathers its item numbers, then loads store quantities for those numbers
 * and turns each one into a grid row. Last, it loads receipt lines for this year and for the same
 * span last year and adds them into each row's sales totals. Each call overwrites every field, so
 * results from an earlier call are replaced.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;

namespace WindowsApplication2
{
  internal class cStyleGrid
  {
    private PersistenceManager mPersMgr;
    private Inventory mSearchItem;
    private EntityList<Inventory> mInventory;
    private EntityList<InvStoreQuantity> mInvQuantity;
    private EntityList<ReceiptDetail> mReceiptDetail;
    /// <summary>
    /// Result rows, one per store-quantity record whose item has both a size and an attribute.
    /// </summary>
    private ArrayList mStyleGrid;
    /// <summary>
    /// Item numbers of the matched inventory, read by the quantity query and by both receipt
    /// queries.
    /// </summary>
    private ArrayList mItemNums;
    /// <summary>
    /// Row under construction in CreateArrayList; a new instance is made for each row, so list
    /// entries are never the same object.
    /// </summary>
    private cStyleGridData aStyleGrid;

    public ArrayList CreateGrid(PersistenceManager passedin, Inventory searchItem)
    {
      this.mPersMgr = passedin;
      this.mSearchItem = searchItem;
      this.mInventory = new EntityList<Inventory>();
      ((BindableList<Inventory>) this.mInventory).ReplaceRange((IEnumerable<Inventory>) this.mPersMgr.GetEntities<Inventory>((IEntityQuery) this.BuildInventoyQuery()));
      // Must run before the quantity query is built and before LoadSalesData, since both read
      // mItemNums.
      this.ExtractItemNums();
      this.mInvQuantity = new EntityList<InvStoreQuantity>();
      ((BindableList<InvStoreQuantity>) this.mInvQuantity).ReplaceRange((IEnumerable<InvStoreQuantity>) this.mPersMgr.GetEntities<InvStoreQuantity>((IEntityQuery) this.BuildQuantityQuery()));
      this.CreateArrayList();
      // Sales totals are added into the rows CreateArrayList made, so it must come first; receipts
      // for items with no grid row are loaded but never counted.
      this.LoadSalesData();
      this.ProcessSalesData();
      return this.mStyleGrid;
    }

    /// <summary>
    /// Filters on all four description fields, the vendor code and the category code of the search
    /// item, plus the current user's company code, so only items of that company match.
    /// </summary>
    private RdbQuery BuildInventoyQuery()
    {
      RdbQuery rdbQuery = new RdbQuery(typeof (Inventory));
      ((EntityQuery) rdbQuery).AddClause("Description", EntityQueryOp.EQ, (object) this.mSearchItem.Description);
      ((EntityQuery) rdbQuery).AddClause("Description2", EntityQueryOp.EQ, (object) this.mSearchItem.Description2);
      ((EntityQuery) rdbQuery).AddClause("Description3", EntityQueryOp.EQ, (object) this.mSearchItem.Description3);
      ((EntityQuery) rdbQuery).AddClause("Description4", EntityQueryOp.EQ, (object) this.mSearchItem.Description4);
      ((EntityQuery) rdbQuery).AddClause("VendorCode", EntityQueryOp.EQ, (object) this.mSearchItem.VendorCode);
      ((EntityQuery) rdbQuery).AddClause("CategoryCode", EntityQueryOp.EQ, (object) this.mSearchItem.CategoryCode);
      ((EntityQuery) rdbQuery).AddClause("CompanyCode", EntityQueryOp.EQ, (object) ((EmployeeDataRow) CommonUser.CurrentUser).CompanyCode);
      return rdbQuery;
    }

    private RdbQuery BuildQuantityQuery()
    {
      RdbQuery rdbQuery = new RdbQuery(typeof (InvStoreQuantity));
      ((EntityQuery) rdbQuery).AddClause("ItemNum", EntityQueryOp.In, (object) this.mItemNums);
      return rdbQuery;
    }

    private void ExtractItemNums()
    {
      this.mItemNums = new ArrayList();
      for (int index = 0; index < this.mInventory.Count; ++index)
        this.mItemNums.Add((object) ((InventoryDataRow) this.mInventory[index]).ItemNum);
    }

    private void CreateArrayList()
    {
      this.mStyleGrid = new ArrayList();
      for (int index = 0; index < this.mInvQuantity.Count; ++index)
      {
        // Rows whose item has an empty Size or Attribute are skipped, so such items get no grid
        // row and no sales totals.
        if (((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Size != "" && ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Attribute != "")
        {
          this.aStyleGrid = new cStyleGridData();
          this.aStyleGrid.ItemNum = ((InvStoreQuantityDataRow) this.mInvQuantity[index]).ItemNum;
          this.aStyleGrid.Description = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Description;
          this.aStyleGrid.Description2 = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Description2;
          this.aStyleGrid.Description3 = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Description3;
          this.aStyleGrid.Description4 = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Description4;
          this.aStyleGrid.CategoryCode = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).CategoryCode;
          this.aStyleGrid.CategoryName = ((CategoriesDataRow) ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Categories).Description;
          this.aStyleGrid.VendorCode = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).VendorCode;
          this.aStyleGrid.VendorName = ((VendorDataRow) ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).VendorInfo).Company;
          this.aStyleGrid.LocationId = ((InvStoreQuantityDataRow) this.mInvQuantity[index]).LocationId;
          this.aStyleGrid.InvGroupId = ((InvStoreQuantityDataRow) this.mInvQuantity[index]).InvGroupId;
          this.aStyleGrid.StoreNum = ((InvGroupDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).InvGroup).DisplayName;
          this.aStyleGrid.Quantity = WindowsApplication2.Helper_Classes.cConvert.ToInt64(((InvStoreQuantityDataRow) this.mInvQuantity[index]).LocationOHQty);
          this.aStyleGrid.Size = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Size;
          this.aStyleGrid.Attribute = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Attribute;
          this.aStyleGrid.Attribute2 = ((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Attribute2;
          this.aStyleGrid.Cost = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Cost);
          this.aStyleGrid.Price = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(((InventoryDataRow) ((InvStoreQuantityDataRow) this.mInvQuantity[index]).Inventory).Price);
          // Extended values are the unit value times on-hand quantity; for example, a cost of 2.50
          // with 4 on hand gives an ExtCost of 10.00.
          this.aStyleGrid.ExtCost = this.aStyleGrid.Cost * (Decimal) this.aStyleGrid.Quantity;
          this.aStyleGrid.ExtPrice = this.aStyleGrid.Price * (Decimal) this.aStyleGrid.Quantity;
          this.aStyleGrid.OnOrder = WindowsApplication2.Helper_Classes.cConvert.ToInt64(((InvStoreQuantityDataRow) this.mInvQuantity[index]).OnOrderQty);
          this.mStyleGrid.Add((object) this.aStyleGrid);
        }
      }
    }

    private void LoadSalesData()
    {
      this.mReceiptDetail = new EntityList<ReceiptDetail>();
      // The first window runs from the first day of this year to now; the second is the same
      // window shifted back one year, ending at this moment last year.
      DateTime dateTime1 = new DateTime(DateTime.Today.Year, 1, 1);
      DateTime dateTime2 = DateTime.Now;
      DateTime to1 = dateTime1.AddYears(-1);
      // ReplaceRange clears earlier receipts and loads this year's window, then AddRange appends
      // last year's, so the list holds both periods.
      DateTime to2 = dateTime2.AddYears(-1);
      ((BindableList<ReceiptDetail>) this.mReceiptDetail).ReplaceRange((IEnumerable<ReceiptDetail>) WindowsApplication2.Helper_Classes.cPersistenceHelper.GetReceiptDetail_ItemDate(this.mPersMgr, this.mItemNums, new DateTime?(dateTime1), new DateTime?(dateTime2)));
      ((BindableList<ReceiptDetail>) this.mReceiptDetail).AddRange((IEnumerable<ReceiptDetail>) WindowsApplication2.Helper_Classes.cPersistenceHelper.GetReceiptDetail_ItemDate(this.mPersMgr, this.mItemNums, new DateTime?(to1), new DateTime?(to2)));
    }

    private void ProcessSalesData()
    {
      // now1 only times the method for the trace line; pTo is this moment one year ago and caps
      // which last-year sales count.
      DateTime now1 = DateTime.Now;
      DateTime pTo = DateTime.Now.AddYears(-1);
      foreach (cStyleGridData aGrid in this.mStyleGrid)
      {
        // The loop variable is copied so the predicate captures this row.
        cStyleGridData vGrid = aGrid;
        // A receipt line matches when its ItemNum equals the row's and its InvGroupId equals the
        // row's, two nulls counting as equal; a null receipt ItemNum never matches.
        Predicate<ReceiptDetail> match = (Predicate<ReceiptDetail>) (pDetail =>
        {
          long? nullable1 = ((ReceiptDetailDataRow) pDetail).ItemNum;
          long itemNum = vGrid.ItemNum;
          if (!(nullable1.GetValueOrDefault() == itemNum & nullable1.HasValue))
            return false;
          long? nullable2 = ((ReceiptDetailDataRow) pDetail).InvGroupId;
          long? invGroupId = vGrid.InvGroupId;
          return nullable2.GetValueOrDefault() == invGroupId.GetValueOrDefault() & nullable2.HasValue == invGroupId.HasValue;
        });
        foreach (ReceiptDetail pDetail in ((BindableList<ReceiptDetail>) this.mReceiptDetail).FindAll(match))
        {
          long? receiptType = ((ReceiptHeaderDataRow) ((ReceiptDetailDataRow) pDetail).ReceiptHeader).ReceiptType;
          long num;
          // num becomes 1 only when the receipt header's type is 0 or 1; any other type, or a null
          // type, keeps the line out of every total.
          if (!(receiptType.GetValueOrDefault() == 0L & receiptType.HasValue))
          {
            receiptType = ((ReceiptHeaderDataRow) ((ReceiptDetailDataRow) pDetail).ReceiptHeader).ReceiptType;
            num = !(receiptType.GetValueOrDefault() == 1L & receiptType.HasValue) ? 0 : 1;
          }
          else
            num = 1;
          if (num != 0)
          {
            // A current-year sale adds to the YTD totals and, if also in the current month, to the
            // MTD totals; a last-year sale counts toward LYTD only when dated on or before pTo, so
            // both years cover the same span.
            if (WindowsApplication2.Helper_Classes.cConvert.ToDateTime(((ReceiptDetailDataRow) pDetail).SaleDate).Year == DateTime.Now.Year)
            {
              // Year-to-date, month-to-date and last-year sales all use ExtPriceAdj, so the
              // figures are built on the same value.
              aGrid.YTDSales += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(new Decimal?(pDetail.ExtPriceAdj));
              aGrid.YTDQty += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(((ReceiptDetailDataRow) pDetail).Quantity);
              if (WindowsApplication2.Helper_Classes.cConvert.ToDateTime(((ReceiptDetailDataRow) pDetail).SaleDate).Month == DateTime.Now.Month)
              {
                aGrid.MTDSales += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(new Decimal?(pDetail.ExtPriceAdj));
                aGrid.MTDQty += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(((ReceiptDetailDataRow) pDetail).Quantity);
              }
            }
            else if (WindowsApplication2.Helper_Classes.cConvert.ToDateTime(((ReceiptDetailDataRow) pDetail).SaleDate).Year == pTo.Year && WindowsApplication2.Helper_Classes.cConvert.ToDateTime(((ReceiptDetailDataRow) pDetail).SaleDate) <= pTo)
            {
              aGrid.LYTDSales += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(new Decimal?(pDetail.ExtPriceAdj));
              aGrid.LYTDQty += WindowsApplication2.Helper_Classes.cConvert.ToDecimal(((ReceiptDetailDataRow) pDetail).Quantity);
            }
          }
        }
      }
      // Writes the elapsed processing time, in milliseconds, to the trace output.
      TraceFns.WriteLineIf(true, (object) ("ProcessSalesData Time: " + DateTime.Now.Subtract(now1).TotalMilliseconds.ToString() + " milliseconds"));
    }
  }
}
