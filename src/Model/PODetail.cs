// Entity model: PODetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PODetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected PODetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id, AvgCost and RetailPrice use non-nullable types. Code that reads Cost, Quantity,
        /// QtyDue or ExtCost must allow for null, as POHeader.SumLines does by counting null as
        /// zero.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PODetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(PODetailDataRow), "AvgCost", typeof(decimal), false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(PODetailDataRow), "Cost", typeof(decimal?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(PODetailDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(PODetailDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(PODetailDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(PODetailDataRow), "ExtCost", typeof(decimal?), false);
        /// <summary>
        /// The item is identified in three separate columns: FlashItemNum and ItemNumber as
        /// strings, and ItemNum as a nullable long. Nothing in this class keeps them in step with
        /// one another or with the Inventory parent.
        /// </summary>
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(PODetailDataRow), "FlashItemNum", typeof(string), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(PODetailDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PODetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(PODetailDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(PODetailDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PODetailDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(PODetailDataRow), "Notes", typeof(string), false);
        /// <summary>
        /// POId and PONum are plain columns. Setting them does not call SumHeader, so changing them
        /// does not recount any order.
        /// </summary>
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(PODetailDataRow), "POId", typeof(long?), false);
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(PODetailDataRow), "PONum", typeof(long?), false);
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(PODetailDataRow), "QtyDue", typeof(decimal?), false);
        public static readonly EntityColumn QtyFullfiledEntityColumn = new EntityColumn(typeof(PODetailDataRow), "QtyFullfiled", typeof(decimal?), false);
        public static readonly EntityColumn QtyReceiveTempEntityColumn = new EntityColumn(typeof(PODetailDataRow), "QtyReceiveTemp", typeof(decimal?), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(PODetailDataRow), "Quantity", typeof(decimal?), false);
        public static readonly EntityColumn ReceiveNotesEntityColumn = new EntityColumn(typeof(PODetailDataRow), "ReceiveNotes", typeof(string), false);
        public static readonly EntityColumn RetailPriceEntityColumn = new EntityColumn(typeof(PODetailDataRow), "RetailPrice", typeof(decimal), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// AvgCost is read as a non-nullable decimal, unlike the nullable Cost next to it.
        /// </summary>
        public virtual decimal AvgCost
        {
            get { return GetColumnValue<decimal>(AvgCostEntityColumn); }
            set { SetColumnValue(AvgCostEntityColumn, value); }
        }

        public virtual decimal? Cost
        {
            get { return GetColumnValue<decimal?>(CostEntityColumn); }
            set { SetColumnValue(CostEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual string Description2
        {
            get { return GetColumnValue<string>(Description2EntityColumn); }
            set { SetColumnValue(Description2EntityColumn, value); }
        }

        /// <summary>
        /// ExtCost is stored exactly as given; nothing in this file derives it from Cost and
        /// Quantity. It feeds POHeader.ItemCost and Total through the override in PODetail.
        /// </summary>
        public virtual decimal? ExtCost
        {
            get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
            set { SetColumnValue(ExtCostEntityColumn, value); }
        }

        public virtual string FlashItemNum
        {
            get { return GetColumnValue<string>(FlashItemNumEntityColumn); }
            set { SetColumnValue(FlashItemNumEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string ItemNumber
        {
            get { return GetColumnValue<string>(ItemNumberEntityColumn); }
            set { SetColumnValue(ItemNumberEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Notes
        {
            get { return GetColumnValue<string>(NotesEntityColumn); }
            set { SetColumnValue(NotesEntityColumn, value); }
        }

        public virtual long? POId
        {
            get { return GetColumnValue<long?>(POIdEntityColumn); }
            set { SetColumnValue(POIdEntityColumn, value); }
        }

        public virtual long? PONum
        {
            get { return GetColumnValue<long?>(PONumEntityColumn); }
            set { SetColumnValue(PONumEntityColumn, value); }
        }

        public virtual decimal? QtyDue
        {
            get { return GetColumnValue<decimal?>(QtyDueEntityColumn); }
            set { SetColumnValue(QtyDueEntityColumn, value); }
        }

        /// <summary>
        /// QtyFullfiled and QtyReceiveTemp do not take part in the order's totals. Only Quantity,
        /// QtyDue and ExtCost are overridden to call SumHeader.
        /// </summary>
        public virtual decimal? QtyFullfiled
        {
            get { return GetColumnValue<decimal?>(QtyFullfiledEntityColumn); }
            set { SetColumnValue(QtyFullfiledEntityColumn, value); }
        }

        public virtual decimal? QtyReceiveTemp
        {
            get { return GetColumnValue<decimal?>(QtyReceiveTempEntityColumn); }
            set { SetColumnValue(QtyReceiveTempEntityColumn, value); }
        }

        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual string ReceiveNotes
        {
            get { return GetColumnValue<string>(ReceiveNotesEntityColumn); }
            set { SetColumnValue(ReceiveNotesEntityColumn, value); }
        }

        public virtual decimal RetailPrice
        {
            get { return GetColumnValue<decimal>(RetailPriceEntityColumn); }
            set { SetColumnValue(RetailPriceEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The InvGroup and Inventory parents are looked up through their named relations.
        /// Assigning either one changes only that link and recounts nothing.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_PODetail); }
            set { SetParent(EntityRelations.InvGroup_PODetail, value); }
        }

        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_PODetail); }
            set { SetParent(EntityRelations.Inventory_PODetail, value); }
        }

        /// <summary>
        /// Setting POHeader moves the line to another order, but this setter is not overridden and
        /// does not call SumHeader. Neither the old order nor the new one recounts until Quantity,
        /// QtyDue or ExtCost is set again, or SumLines is called on each order.
        /// </summary>
        public virtual POHeader POHeader
        {
            get { return GetParent<POHeader>(EntityRelations.POHeader_PODetail); }
            set { SetParent(EntityRelations.POHeader_PODetail, value); }
        }

        #endregion
    }

    public partial class PODetail : PODetailDataRow
    {
        /// <summary>
        /// Like the base row, this constructor is protected and receives its DataRowBuilder from
        /// the persistence layer.
        /// </summary>
        protected PODetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Totals of the order

        // The order's totals follow these (POHeader.SumLines) once the line is in its manager,
        // that is one of the order's lines.

        public override decimal? Quantity
        {
            get { return base.Quantity; }
            // The base column is written before SumHeader runs, so SumLines sees the new value.
            // Example: in an order whose other line has Quantity 3, changing this line from 2 to 5
            // moves QtyTotal from 5 to 8.
            set { base.Quantity = value; SumHeader(); }
        }

        /// <summary>
        /// Same order as Quantity: store first, then recount. Clearing QtyDue to null removes this
        /// line's share, because SumLines counts null as zero.
        /// </summary>
        public override decimal? QtyDue
        {
            get { return base.QtyDue; }
            set { base.QtyDue = value; SumHeader(); }
        }

        /// <summary>
        /// A change here moves both ItemCost and Total by the same amount. Example: with Freight 4
        /// and another line at 6, changing ExtCost from 10 to 12 moves ItemCost from 16 to 18 and
        /// Total from 20 to 22.
        /// </summary>
        public override decimal? ExtCost
        {
            get { return base.ExtCost; }
            set { base.ExtCost = value; SumHeader(); }
        }

        /// <summary>
        /// Bridges a line change to its order's totals. It is internal, so any code in the assembly
        /// can call it, for example after attaching a line.
        /// </summary>
        internal void SumHeader()
        {
            // The POHeader relation is read only when the row is not Detached. A line edited
            // before it is added to a manager has no order to update. After it is attached, its
            // values reach the totals only on the next overridden setter call or a direct SumLines
            // call.
            POHeader aHeader = RowState == DataRowState.Detached ? null : POHeader;
            // The header is also null for an attached line with no order assigned. In that case
            // nothing is summed and the setter just stores the value.
            if (aHeader != null)
            {
                // SumLines recounts all four header totals from every line, not just this line's
                // change. So each of the three setters costs one pass over the order's lines.
                aHeader.SumLines();
            }
        }

        #endregion
    }
}
