// Entity model: RequestStockDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected RequestStockDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// There are eleven descriptors. Id is read as a plain long and is the only one with true
        /// as its last argument; the rest are strings or nullable numbers.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Description", typeof(string), false);
        /// <summary>
        /// Description through Description4 are four independent string columns. No property here
        /// joins them or falls back from one to another, so an empty Description2 is returned as it
        /// is.
        /// </summary>
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Description4", typeof(string), false);
        /// <summary>
        /// ItemNum (long?) and ItemNumber (string) are separate columns. Setting one does not
        /// change the other in this code, and neither is checked against the Inventory parent.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "ItemNumber", typeof(string), false);
        /// <summary>
        /// Quantity is decimal? here, unlike the long? Quantity on SODetail, so a request line can
        /// carry a value such as 2.5.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Quantity", typeof(decimal?), false);
        /// <summary>
        /// RequestHeaderId is an ordinary column. The header link used by RequestStockHeader below
        /// goes through RequestStockHeader_RequestStockDetail, and this class does not copy between
        /// the two.
        /// </summary>
        public static readonly EntityColumn RequestHeaderIdEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "RequestHeaderId", typeof(long?), false);
        /// <summary>
        /// Size and Attribute are free strings with no lookup or validation in this class.
        /// </summary>
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(RequestStockDetailDataRow), "Size", typeof(string), false);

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

        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual long? RequestHeaderId
        {
            get { return GetColumnValue<long?>(RequestHeaderIdEntityColumn); }
            set { SetColumnValue(RequestHeaderIdEntityColumn, value); }
        }

        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The Inventory parent is resolved through Inventory_RequestStockDetail, and the setter
        /// passes the value to SetParent under the same relation. ItemNum and ItemNumber are left
        /// as they were by this code.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_RequestStockDetail); }
            set { SetParent(EntityRelations.Inventory_RequestStockDetail, value); }
        }

        /// <summary>
        /// This setter is the side that can change membership.
        /// RequestStockHeader.RequestStockDetails has only a getter over the same
        /// RequestStockHeader_RequestStockDetail relation, so moving a detail to another header
        /// means assigning it here.
        /// </summary>
        public virtual RequestStockHeader RequestStockHeader
        {
            get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); }
            set { SetParent(EntityRelations.RequestStockHeader_RequestStockDetail, value); }
        }

        #endregion
    }

    public partial class RequestStockDetail : RequestStockDetailDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder to the abstract base.
        /// </summary>
        protected RequestStockDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
