// Entity model: EstimateDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only passes the System.Data row builder to the base
        /// Entity, so instances come from the persistence layer or a subclass, not from outside
        /// code. No column gets a value here.
        /// </summary>
        protected EstimateDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each static EntityColumn ties a column name and a CLR type to this row class, and every
        /// property below reads and writes through one of these shared descriptors. The last
        /// argument is true only for Id. Renaming a column string here changes what the matching
        /// property reads and writes.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Nullable columns are declared as long? or decimal?, and each getter asks GetColumnValue
        /// for exactly that type. When changing a column's type, change the descriptor and the
        /// generic argument together.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "EstimateHeaderId", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "Quantity", typeof(decimal?), false);
        /// <summary>
        /// ItemNumber is a string column kept apart from the numeric ItemNum above, and the two are
        /// read and written independently.
        /// </summary>
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "Price", typeof(decimal?), false);
        /// <summary>
        /// ExtPrice is stored as its own column. Nothing in this class derives it from Quantity and
        /// Price, so changing either of those leaves ExtPrice as it was.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "ExtPrice", typeof(decimal?), false);
        /// <summary>
        /// DiscPercAndOrigAmount is held as plain text. This class neither parses it nor checks its
        /// form.
        /// </summary>
        public static readonly EntityColumn DiscPercAndOrigAmountEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "DiscPercAndOrigAmount", typeof(string), false);

        /// <summary>
        /// Id is the only non-nullable column in this class and is read as long, unlike every other
        /// numeric column here.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            // Every setter hands its value straight to SetColumnValue with no checks in this
            // class. Nulls, negative amounts and out-of-range values are left to the persistence
            // layer.
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? EstimateHeaderId
        {
            get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); }
            set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual string ItemNumber
        {
            get { return GetColumnValue<string>(ItemNumberEntityColumn); }
            set { SetColumnValue(ItemNumberEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        public virtual decimal? ExtPrice
        {
            get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
            set { SetColumnValue(ExtPriceEntityColumn, value); }
        }

        public virtual string DiscPercAndOrigAmount
        {
            get { return GetColumnValue<string>(DiscPercAndOrigAmountEntityColumn); }
            set { SetColumnValue(DiscPercAndOrigAmountEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual EstimateHeader EstimateHeader
        {
            // The parent header is reached through the EstimateHeader_EstimateDetail relation.
            // EstimateHeader.EstimateDetails reads the same relation from the other side, so both
            // ends of the link rest on one relation object.
            get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); }
            set { SetParent(EntityRelations.EstimateHeader_EstimateDetail, value); }
        }

        /// <summary>
        /// Inventory is a second, independent parent, reached through its own relation. Setting it
        /// does not touch the header link.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_EstimateDetail); }
            set { SetParent(EntityRelations.Inventory_EstimateDetail, value); }
        }

        #endregion
    }

    public partial class EstimateDetail : EstimateDetailDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class. Other parts can add
        /// members here while the column and relation mappings stay in the base row class.
        /// </summary>
        protected EstimateDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
