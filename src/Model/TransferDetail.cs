// Entity model: TransferDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected like the other entity rows: instances come from the framework's
        /// DataRowBuilder, which the concrete TransferDetail passes through unchanged.
        /// </summary>
        protected TransferDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the one descriptor here built with true as its last argument; ItemNum is the only
        /// other non-nullable column, so its property is a plain long.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Cost", typeof(decimal?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Description", typeof(string), false);
        /// <summary>
        /// ExtCost is stored, not computed: setting Cost or Quantity leaves it as it was, so with
        /// Cost 2.50 and Quantity 4 it reads 10.00 only after a caller writes that value.
        /// </summary>
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "ExtCost", typeof(decimal?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "ItemNum", typeof(long), false);
        /// <summary>
        /// OrigQuantity is a long? while Quantity is a decimal?; copying OrigQuantity into Quantity
        /// widens implicitly, but the other way needs an explicit cast, which drops any fraction
        /// (4.5 becomes 4).
        /// </summary>
        public static readonly EntityColumn OrigQuantityEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "OrigQuantity", typeof(long?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Price", typeof(decimal?), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Quantity", typeof(decimal?), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Size", typeof(string), false);
        /// <summary>
        /// Sku, Description, Size and Attribute are plain values on the line; nothing here reads
        /// them from the Inventory parent, so they keep whatever the caller wrote.
        /// </summary>
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "Sku", typeof(string), false);
        /// <summary>
        /// TransferId is a column of its own beside the TransferHeader relation below, and this
        /// class does not set one from the other.
        /// </summary>
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferDetailDataRow), "TransferId", typeof(long?), false);

        /// <summary>
        /// Each accessor is a thin pass-through to GetColumnValue or SetColumnValue with its
        /// descriptor, using the same type the descriptor above declares.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string Attribute
        {
            get { return GetColumnValue<string>(AttributeEntityColumn); }
            set { SetColumnValue(AttributeEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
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

        public virtual decimal? ExtCost
        {
            get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
            set { SetColumnValue(ExtCostEntityColumn, value); }
        }

        public virtual long ItemNum
        {
            get { return GetColumnValue<long>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual long? OrigQuantity
        {
            get { return GetColumnValue<long?>(OrigQuantityEntityColumn); }
            set { SetColumnValue(OrigQuantityEntityColumn, value); }
        }

        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        /// <summary>
        /// A nullable decimal, so fractional quantities can be stored and null stays distinct from
        /// zero; sums over lines have to decide how null counts.
        /// </summary>
        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        public virtual string Sku
        {
            get { return GetColumnValue<string>(SkuEntityColumn); }
            set { SetColumnValue(SkuEntityColumn, value); }
        }

        public virtual long? TransferId
        {
            get { return GetColumnValue<long?>(TransferIdEntityColumn); }
            set { SetColumnValue(TransferIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent item through the Inventory_TransferDetail relation; its setter goes through
        /// SetParent, unlike the columns, which use SetColumnValue.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDetail); }
            set { SetParent(EntityRelations.Inventory_TransferDetail, value); }
        }

        /// <summary>
        /// The header this line belongs to, read and set through the TransferHeader_TransferDetail
        /// relation.
        /// </summary>
        public virtual TransferHeader TransferHeader
        {
            get { return GetParent<TransferHeader>(EntityRelations.TransferHeader_TransferDetail); }
            set { SetParent(EntityRelations.TransferHeader_TransferDetail, value); }
        }

        #endregion
    }

    public partial class TransferDetail : TransferDetailDataRow
    {
        /// <summary>
        /// The concrete entity the program works with; its own members belong in other parts of
        /// this partial class.
        /// </summary>
        protected TransferDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
