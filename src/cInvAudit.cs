/*
 * Holds one inventory quantity audit entry as plain fields with get/set properties. A report can
 * bind to these simple values without walking related entities. The parameterless constructor sets
 * every string to empty, every number to zero and the modification time to the current local
 * clock, so a fresh instance has no null text.
 */
using System;

namespace WindowsApplication2
{
public class cInvAudit
{
    #region Class level variables    --------------------------------
    private long     itemnum;
    private string   sku;
    private string   description;
    private string   storenum;
    private long     qtyold;
    private long     qtydelta;
    private long     modifiedby;
    private DateTime modifydate;
    private string   datestamp;
    private string   timestamp;
    private string   username;
    private string   source;

    #endregion Class level variables

    #region Constructor  and properties -----------------------------

    /// <summary>
    /// ModifyDate starts at DateTime.Now, so an instance whose ModifyDate is never assigned reports
    /// the moment it was built, not when the quantity changed.
    /// </summary>
    public cInvAudit()
    {
        this.itemnum = 0;
        this.sku = "";
        this.description = "";
        this.storenum = "";
        this.qtyold = 0;
        this.qtydelta = 0;
        this.modifiedby = 0;
        this.modifydate = System.DateTime.Now;
        this.datestamp = "";
        this.timestamp = "";
        this.username = "";
        this.source = "";
    }

    public long ItemNum
    {
        get { return this.itemnum; }
        set { this.itemnum = value; }
    }

    public string Sku
    {
        get { return this.sku; }
        set { this.sku = value; }
    }

    public string Description
    {
        get { return this.description; }
        set { this.description = value; }
    }

    public string StoreNum
    {
        get { return this.storenum; }
        set { this.storenum = value; }
    }

    public long QtyOld
    {
        get { return this.qtyold; }
        set { this.qtyold = value; }
    }

    public long QtyDelta
    {
        get { return this.qtydelta; }
        set { this.qtydelta = value; }
    }

    public long ModifiedBy
    {
        get { return this.modifiedby; }
        set { this.modifiedby = value; }
    }

    public DateTime ModifyDate
    {
        get { return this.modifydate; }
        set { this.modifydate = value; }
    }

    /// <summary>
    /// DateStamp and TimeStamp are separate text copies of the modification time. Setting
    /// ModifyDate does not update them, so whatever fills this object must set all three together
    /// to keep them consistent.
    /// </summary>
    public string DateStamp
    {
        get { return this.datestamp; }
        set { this.datestamp = value; }
    }

    public string TimeStamp
    {
        get { return this.timestamp; }
        set { this.timestamp = value; }
    }

    public string UserName
    {
        get { return this.username; }
        set { this.username = value; }
    }

    public string Source
    {
        get { return this.source; }
        set { this.source = value; }
    }
    #endregion Constructor  and properties
}
}
