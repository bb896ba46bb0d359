/*
 * Carries one physical-inventory count line: the item identity, the scanned, sold and on-hand
 * quantities, and when it was scanned and imported. One constructor builds it from an existing
 * store quantity row, which supplies the on-hand count and the row id. Another builds it from a
 * bare inventory item plus a group id; there no store row is linked, so on-hand is zero and the
 * row id is null. QtyNew and QtyDifference are recomputed from the stored quantities on every
 * read, and Import starts false in every constructor.
 */
using System;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
public class cInvPiData
{
    private long? itemnum;
    private long? invgroupid;
    private long? invstoreqtyid;
    private string sku;
    private string description;
    private string size;
    private string attribute;
    private long qtyscanned;
    private long qtyonhand;
    private long qtysold;
    private DateTime? timestampscanned;
    private DateTime timestampimported;
    private bool import;

    /// <summary>
    /// In an empty instance the three ids stay null, so no item, group or store row is linked until
    /// a caller sets them.
    /// </summary>
    public cInvPiData()
    {
        this.itemnum = null;
        this.invgroupid = null;
        this.invstoreqtyid = null;
        this.sku = "";
        this.description = "";
        this.size = "";
        this.attribute = "";
        this.qtyscanned = 0;
        this.qtyonhand = 0;
        this.qtysold = 0;
        this.timestampscanned = null;
        this.timestampimported = System.DateTime.Now;
        this.import = false;
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    /// <param name="pInvQty"></param>
    /// <param name="pQtyScanned"></param>
    /// <param name="pQtySold"></param>
    /// <param name="pDateScanned"></param>
    public cInvPiData(InvStoreQuantity pInvQty, Int64 pQtyScanned, Int64 pQtySold, DateTime pDateScanned)
    {
        this.itemnum = pInvQty.ItemNum;
        this.invgroupid = pInvQty.InvGroupId;
        this.invstoreqtyid = pInvQty.Id;
        this.sku = pInvQty.Barcode;
        this.description = pInvQty.Description;
        // Size and Attribute are read through the row's Inventory navigation, while barcode and
        // description come from the store quantity row itself.
        this.size = pInvQty.Inventory.Size;
        this.attribute = pInvQty.Inventory.Attribute;
        this.qtyscanned = pQtyScanned;
        // LocationOHQty goes through cConvert.ToInt64 rather than a direct assignment, so the
        // on-hand count depends on that helper's conversion.
        this.qtyonhand = cConvert.ToInt64(pInvQty.LocationOHQty);
        this.qtysold = pQtySold;
        this.timestampscanned = pDateScanned;
        this.timestampimported = System.DateTime.Now;
        this.import = false;
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    /// <param name="pItem"></param>
    /// <param name="pInvGroupId"></param>
    /// <param name="pQtyScanned"></param>
    /// <param name="pQtySold"></param>
    /// <param name="pDateScanned"></param>
    public cInvPiData(Inventory pItem, Int64 pInvGroupId, Int64 pQtyScanned, Int64 pQtySold, DateTime pDateScanned)
    {
        this.itemnum = pItem.ItemNum;
        this.invgroupid = pInvGroupId;
        // No store quantity row is known for this item, so its id is null and on-hand is 0 below;
        // QtyDifference then equals QtyNew in full.
        this.invstoreqtyid = null;
        this.sku = pItem.Sku;
        this.description = pItem.Description;
        this.size = pItem.Size;
        this.attribute = pItem.Attribute;
        this.qtyscanned = pQtyScanned;
        this.qtyonhand = 0;
        this.qtysold = pQtySold;
        this.timestampscanned = pDateScanned;
        // The import time is the moment of construction, not the scan time passed in.
        this.timestampimported = System.DateTime.Now;
        this.import = false;
    }


    /// <summary>
    /// Class item number.
    /// </summary>
    public long? ItemNum
    {
        get { return this.itemnum; }
        set { this.itemnum = value; }
    }

    /// <summary>
    /// Class inv group id.
    /// </summary>
    public long? InvGroupId
    {
        get { return invgroupid; }
        set { invgroupid = value; }
    }

    /// <summary>
    /// Class store qty id.
    /// </summary>
    public long? InvStoreQtyId
    {
        get { return invstoreqtyid; }
        set { invstoreqtyid = value; }
    }

    /// <summary>
    /// Class sku.
    /// </summary>
    public string Sku
    {
        get { return this.sku; }
        set { this.sku = value; }
    }

    /// <summary>
    /// Class description.
    /// </summary>
    public string Description
    {
        get { return this.description; }
        set { this.description = value; }
    }

    /// <summary>
    /// Class size.
    /// </summary>
    public string Size
    {
        get { return size; }
        set { size = value; }
    }

    /// <summary>
    /// Class attribute.
    /// </summary>
    public string Attribute
    {
        get { return attribute; }
        set { attribute = value; }
    }

    /// <summary>
    /// Class scanned qty.
    /// </summary>
    public long QtyScanned
    {
        get { return this.qtyscanned; }
        set { this.qtyscanned = value; }
    }

    /// <summary>
    /// Class qty on hand.
    /// </summary>
    public long QtyOnHand
    {
        get { return this.qtyonhand; }
        set { this.qtyonhand = value; }
    }

    /// <summary>
    /// Net new quantity minus the on-hand count. With 10 scanned, 2 sold and 7 on hand, QtyNew is 8
    /// and the result is 1. A negative value means the count came out below what the system holds.
    /// If the subtraction throws, 0 is returned.
    /// </summary>
    public long QtyDifference
    {
        get
        {
            long val = 0;
            try
            {
                val = QtyNew - qtyonhand;
            }
            catch
            {
            }
            return val;
        }
    }

    /// <summary>
    /// Class qty sold.
    /// </summary>
    public long QtySold
    {
        get { return this.qtysold; }
        set { this.qtysold = value; }
    }

    /// <summary>
    /// Scanned count minus items sold: 10 scanned and 2 sold gives 8. If the subtraction throws,
    /// val still holds the raw scanned count, so that is returned instead of zero.
    /// </summary>
    public long QtyNew
    {
        get
        {
            long val = qtyscanned;
            try
            {
                val = qtyscanned - qtysold;
            }
            catch
            {
            }
            return val;
        }
    }

    /// <summary>
    /// Class scan time stamp.
    /// </summary>
    public DateTime? TimeStampScanned
    {
        // Only the parameterless constructor leaves this null; both other constructors store the
        // scan time they are given.
        get { return this.timestampscanned; }
        set { this.timestampscanned = value; }
    }

    /// <summary>
    /// Class import time stamp.
    /// </summary>
    public DateTime TimeStampImported
    {
        get { return this.timestampimported; }
        set { this.timestampimported = value; }
    }

    /// <summary>
    /// Class boolean set for import.
    /// </summary>
    public bool Import
    {
        // Every constructor sets this to false; only this setter changes it.
        get { return import; }
        set { import = value; }
    }
}
}
