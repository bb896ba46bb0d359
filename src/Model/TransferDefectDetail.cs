// Entity model: TransferDefectDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the DataRowBuilder to the Entity base; only subclasses can call it.
        /// </summary>
        protected TransferDefectDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Attribute, the four Description columns, ItemNumber, Notes and Size are all strings,
        /// with no length or format check in this class.
        /// </summary>
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Description", typeof(string), false);
        /// <summary>
        /// Description2 to Description4 are separate columns, not parts of one value, so each is
        /// read and written on its own.
        /// </summary>
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Description4", typeof(string), false);
        /// <summary>
        /// ItemNum is a nullable long while ItemNumber below is a string; they are distinct
        /// columns, and nothing here derives one from the other.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Notes", typeof(string), false);
        /// <summary>
        /// Quantity is a long?, so it holds whole counts only, and null means no quantity is stored
        /// rather than zero.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Quantity", typeof(long?), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "Size", typeof(string), false);
        /// <summary>
        /// TDHeaderId is a plain nullable number; this class declares no parent accessor for it.
        /// </summary>
        public static readonly EntityColumn TDHeaderIdEntityColumn = new EntityColumn(typeof(TransferDefectDetailDataRow), "TDHeaderId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Reads null when no company code is stored, so a filter on it must treat null as a
        /// separate case.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Attribute is read back exactly as stored; nothing here trims or normalises it.
        /// </summary>
        public virtual string Attribute
        {
            get { return GetColumnValue<string>(AttributeEntityColumn); }
            set { SetColumnValue(AttributeEntityColumn, value); }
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

        public virtual string Description3
        {
            get { return GetColumnValue<string>(Description3EntityColumn); }
            set { SetColumnValue(Description3EntityColumn, value); }
        }

        public virtual string Description4
        {
            get { return GetColumnValue<string>(Description4EntityColumn); }
            set { SetColumnValue(Description4EntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        /// <summary>
        /// Because this is text, a value such as "00125" keeps its leading zeros, which a long like
        /// ItemNum would drop.
        /// </summary>
        public virtual string ItemNumber
        {
            get { return GetColumnValue<string>(ItemNumberEntityColumn); }
            set { SetColumnValue(ItemNumberEntityColumn, value); }
        }

        public virtual string Notes
        {
            get { return GetColumnValue<string>(NotesEntityColumn); }
            set { SetColumnValue(NotesEntityColumn, value); }
        }

        /// <summary>
        /// Null means no quantity is stored, so arithmetic such as summing transfers must use
        /// Quantity ?? 0 or skip the row.
        /// </summary>
        public virtual long? Quantity
        {
            get { return GetColumnValue<long?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        /// <summary>
        /// Size is stored as text, so values like "10.5" and "M" can sit in the same column.
        /// </summary>
        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        /// <summary>
        /// Setting it changes only this column; no other entity is updated.
        /// </summary>
        public virtual long? TDHeaderId
        {
            get { return GetColumnValue<long?>(TDHeaderIdEntityColumn); }
            set { SetColumnValue(TDHeaderIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Resolved through GetParent with the Inventory_TransferDefectDetail relation rather than
        /// read from a column; assigning it goes through SetParent.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDefectDetail); }
            set { SetParent(EntityRelations.Inventory_TransferDefectDetail, value); }
        }

        #endregion
    }

    public partial class TransferDefectDetail : TransferDefectDetailDataRow
    {
        /// <summary>
        /// Protected; rows are built from a DataRowBuilder handed through
        /// TransferDefectDetailDataRow to the Entity base.
        /// </summary>
        protected TransferDefectDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
