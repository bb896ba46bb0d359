using System;
using System.Collections;
using System.Collections.Generic;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Snapshot of a stock row taken before receiving, to find quantity discrepancies afterwards.
    /// </summary>
    public class cInvQtyErrorCheck
    {
        public cInvQtyErrorCheck(InvStoreQuantity pQty)
        {
            Barcode = pQty.Barcode;
            LocationOHQty = (decimal?)pQty.LocationOHQty;
        }

        public string Barcode { get; set; }

        public decimal? LocationOHQty { get; set; }
    }

    /// <summary>
    /// What xPOLayout returns: whether to go on, whether to use the built-in layout, and otherwise
    /// the .repx file name under the Purchasing report folder.
    /// </summary>
    public class cPOLayout
    {
        public bool isContinue { get; set; }

        public bool isDefault { get; set; }

        public string LayoutName { get; set; } = "";
    }

    /// <summary>
    /// What the KPI department, category or vendor choice returns: the chosen items and a title.
    /// An empty one means cancelled.
    /// </summary>
    public class cPivotKpiData
    {
        public cPivotKpiData()
        {
            Items = new ArrayList();
            Title = "";
        }

        public cPivotKpiData(ArrayList pItems, bool pIsSelected)
        {
            Items = pItems ?? new ArrayList();
            IsSelected = pIsSelected;
            Title = "";
        }

        public ArrayList Items { get; set; }

        public bool IsSelected { get; set; }

        public string Title { get; set; }
    }

    /// <summary>
    /// The pivot layout chosen or saved: its name and full path ("" when cancelled).
    /// </summary>
    public class cPivotSaveResult
    {
        public string FileName { get; set; } = "";

        public string FullPath { get; set; } = "";
    }

    /// <summary>
    /// A defective stock row picked for a return to the vendor.
    /// </summary>
    public class cTransDefectItem
    {
        public InvStoreQuantity InvQty { get; set; }

        public long ItemNum { get; set; }

        public long Quantity { get; set; }
    }

    /// <summary>
    /// Purchase order lines of one item added up for a transfer.
    /// </summary>
    public class cPoDetailConsolidated
    {
        public cPoDetailConsolidated(Inventory pInventory, decimal pQuantity)
        {
            Inventory = pInventory;
            Quantity = pQuantity;
        }

        public Inventory Inventory { get; set; }

        public decimal Quantity { get; set; }

        public string FlashDescription { get; set; }

        public string FlashItemNum { get; set; }
    }

    /// <summary>
    /// A sales order need to be filled by transfer: the quantity needed, on hand at the chosen
    /// store (QtyTemp) and to transfer (QtyTrans).
    /// </summary>
    public class cSOTransfer
    {
        public string Sku { get; set; }

        public long ItemNum { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public object Department { get; set; }

        public long Quantity { get; set; }

        public long QtyTemp { get; set; }

        public long QtyTrans { get; set; }

        public int sPosition { get; set; }

        public int invPosition { get; set; }
    }

    /// <summary>
    /// One row of the hourly units sold grid.
    /// </summary>
    public class cHourlyUnitsData
    {
        public DateTime TimeStamp { get; set; }

        public string DayOfWeek { get; set; }

        public decimal Quantity { get; set; }

        public decimal ExtPrice { get; set; }

        public decimal ExtCost { get; set; }

        public decimal Margin { get; set; }

        public decimal MarginPerc { get; set; }
    }

    /// <summary>
    /// Sorts sales-by-item rows by quantity sold, smallest first.
    /// </summary>
    public class cSalesItemCompQuantity : IComparer<cSalesByItem>
    {
        public int Compare(cSalesByItem x, cSalesByItem y)
        {
            return x.Quantity.CompareTo(y.Quantity);
        }
    }
}

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// A store in the export set editor: whether it is included in the export.
    /// </summary>
    public class cExportStoreTemp
    {
        public cExportStoreTemp(ExportStores pStore)
        {
            InvGroupId = pStore.InvGroup.InvGroupId;
            DisplayName = pStore.InvGroup.DisplayName;
            Include = cConvert.ToBool(pStore.Include);
        }

        public cExportStoreTemp(InvGroup pInvGroup)
        {
            InvGroupId = pInvGroup.InvGroupId;
            DisplayName = pInvGroup.DisplayName;
            Include = false;
        }

        public bool Include { get; set; }

        public long InvGroupId { get; set; }

        public string DisplayName { get; set; }
    }

    /// <summary>
    /// One item of a style (size and colour matrix) being received.
    /// </summary>
    public class cInvStyle
    {
        public cInvStyle(Inventory pInventory)
        {
            Inventory = pInventory;
            ItemNum = pInventory.ItemNum;
            StyleParentItemNum = cConvert.ToInt64(pInventory.StyleParentItemNum);
            Description = pInventory.Description;
            Size = pInventory.Size;
            Attribute = pInventory.Attribute;
        }

        public Inventory Inventory { get; set; }

        public long ItemNum { get; set; }

        public long StyleParentItemNum { get; set; }

        public string Description { get; set; }

        public string Size { get; set; }

        public string Attribute { get; set; }

        public decimal Cost { get; set; }

        public decimal Price { get; set; }

        public string Udf1 { get; set; }

        public string Udf2 { get; set; }

        public string Udf3 { get; set; }

        public string Udf4 { get; set; }

        public string Udf5 { get; set; }

        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// One item of a style and the quantity transferred of it to a store.
    /// </summary>
    public class cInvStyleTransfer
    {
        public cInvStyleTransfer(Inventory pInventory, InvGroup pInvGroup, decimal pQuantity)
        {
            Inventory = pInventory;
            InvGroup = pInvGroup;
            ItemNum = pInventory.ItemNum;
            Description = pInventory.Description;
            Size = pInventory.Size;
            Attribute = pInventory.Attribute;
            StoreName = pInvGroup == null ? "" : pInvGroup.DisplayName;
            Quantity = pQuantity;
        }

        public Inventory Inventory { get; set; }

        public InvGroup InvGroup { get; set; }

        public long ItemNum { get; set; }

        public string Description { get; set; }

        public string Size { get; set; }

        public string Attribute { get; set; }

        public string StoreName { get; set; }

        public decimal Quantity { get; set; }
    }
}

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// What a KPI scorecard starts on by itself: the kind ("Department", "Category", "Vendor",
    /// "Style") and the name chosen.
    /// </summary>
    public class cPivotKpiAuto
    {
        public cPivotKpiAuto(string pKind, string pName)
        {
            Kind = pKind;
            Name = pName;
        }

        public string Kind { get; set; }

        public string Name { get; set; }
    }
}
