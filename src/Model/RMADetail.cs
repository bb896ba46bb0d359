// Entity model: RMADetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RMADetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so RMA detail rows are created
        /// by the persistence layer. The concrete RMADetail forwards the builder unchanged.
        /// </summary>
        protected RMADetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column built with the final flag true and a non-nullable type. Every
        /// other column here can hold no value.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Attribute", typeof(string), false);
        /// <summary>
        /// Description through Description4 are four independent string columns. Nothing in this
        /// class joins them or copies one into another, so each must be set on its own.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Description4", typeof(string), false);
        /// <summary>
        /// ItemNum (a nullable long) and ItemNumber (a string) are separate columns. Nothing here
        /// derives one from the other or keeps them in step when either changes.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Notes", typeof(string), false);
        /// <summary>
        /// Quantity is a nullable long with no range check here. It accepts null, zero or a
        /// negative count as given.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Quantity", typeof(long?), false);
        /// <summary>
        /// RMAHeaderId holds the owning header's Id. No relation property is declared for it, so a
        /// detail is tied to its header only by setting this value to the header's Id.
        /// </summary>
        public static readonly EntityColumn RMAHeaderIdEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "RMAHeaderId", typeof(long?), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "Size", typeof(string), false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(RMADetailDataRow), "VendorItemNum", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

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
        /// Reading Quantity on a row without a value gives null, so totals over details must skip
        /// or default the missing ones.
        /// </summary>
        public virtual long? Quantity
        {
            get { return GetColumnValue<long?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        /// <summary>
        /// RMAHeader declares no collection of details, so the details of a header are found by
        /// matching this value against the header's Id.
        /// </summary>
        public virtual long? RMAHeaderId
        {
            get { return GetColumnValue<long?>(RMAHeaderIdEntityColumn); }
            set { SetColumnValue(RMAHeaderIdEntityColumn, value); }
        }

        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        public virtual string VendorItemNum
        {
            get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
            set { SetColumnValue(VendorItemNumEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Inventory goes through the Inventory_RMADetail relation instead of a column. The getter
        /// fetches the related Inventory row, and the setter links one. The columns the relation
        /// joins on are defined with that relation, not in this class.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_RMADetail); }
            set { SetParent(EntityRelations.Inventory_RMADetail, value); }
        }

        #endregion
    }

    public partial class RMADetail : RMADetailDataRow
    {
        protected RMADetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
