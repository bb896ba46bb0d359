// Entity model: SODetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SODetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected SODetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// There are seventeen descriptors. Id alone is non-nullable and marked true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SODetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SODetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SODetailDataRow), "CreateDate", typeof(System.DateTime?), false);
        /// <summary>
        /// ExtPrice and Price are stored separately, and nothing in this class multiplies Price by
        /// Quantity. With Price 2.50 and Quantity 4, ExtPrice stays at whatever was last written
        /// rather than becoming 10.00.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(SODetailDataRow), "ExtPrice", typeof(decimal?), false);
        /// <summary>
        /// FlashDescription and FlashItemNum are strings kept apart from ItemNum and the Inventory
        /// parent. This class never fills one from the other.
        /// </summary>
        public static readonly EntityColumn FlashDescriptionEntityColumn = new EntityColumn(typeof(SODetailDataRow), "FlashDescription", typeof(string), false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(SODetailDataRow), "FlashItemNum", typeof(string), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SODetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SODetailDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(SODetailDataRow), "Notes", typeof(string), false);
        /// <summary>
        /// OrderCompleteDate is nullable, so a line can be left without one. Its name is also
        /// listed in PropertyNames below.
        /// </summary>
        public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SODetailDataRow), "OrderCompleteDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SODetailDataRow), "Price", typeof(decimal?), false);
        /// <summary>
        /// QtyDue, QtyReceived and Quantity are independent long? columns. No code here keeps
        /// QtyDue equal to Quantity minus QtyReceived, so a line with Quantity 10 and QtyReceived 4
        /// shows 6 due only if something stores 6.
        /// </summary>
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(SODetailDataRow), "QtyDue", typeof(long?), false);
        public static readonly EntityColumn QtyReceivedEntityColumn = new EntityColumn(typeof(SODetailDataRow), "QtyReceived", typeof(long?), false);
        /// <summary>
        /// QtyReturned (long?) and ReturnQty (decimal?) are two different columns of different
        /// types. Setting one leaves the other untouched.
        /// </summary>
        public static readonly EntityColumn QtyReturnedEntityColumn = new EntityColumn(typeof(SODetailDataRow), "QtyReturned", typeof(long?), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(SODetailDataRow), "Quantity", typeof(long?), false);
        public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(SODetailDataRow), "ReturnQty", typeof(decimal?), false);
        /// <summary>
        /// SOId is an ordinary column beside the SOHeader parent below. Reading it does not go
        /// through the relation.
        /// </summary>
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SODetailDataRow), "SOId", typeof(long?), false);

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

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual decimal? ExtPrice
        {
            get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
            set { SetColumnValue(ExtPriceEntityColumn, value); }
        }

        public virtual string FlashDescription
        {
            get { return GetColumnValue<string>(FlashDescriptionEntityColumn); }
            set { SetColumnValue(FlashDescriptionEntityColumn, value); }
        }

        public virtual string FlashItemNum
        {
            get { return GetColumnValue<string>(FlashItemNumEntityColumn); }
            set { SetColumnValue(FlashItemNumEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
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

        public virtual System.DateTime? OrderCompleteDate
        {
            get { return GetColumnValue<System.DateTime?>(OrderCompleteDateEntityColumn); }
            set { SetColumnValue(OrderCompleteDateEntityColumn, value); }
        }

        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        public virtual long? QtyDue
        {
            get { return GetColumnValue<long?>(QtyDueEntityColumn); }
            set { SetColumnValue(QtyDueEntityColumn, value); }
        }

        public virtual long? QtyReceived
        {
            get { return GetColumnValue<long?>(QtyReceivedEntityColumn); }
            set { SetColumnValue(QtyReceivedEntityColumn, value); }
        }

        public virtual long? QtyReturned
        {
            get { return GetColumnValue<long?>(QtyReturnedEntityColumn); }
            set { SetColumnValue(QtyReturnedEntityColumn, value); }
        }

        public virtual long? Quantity
        {
            get { return GetColumnValue<long?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual decimal? ReturnQty
        {
            get { return GetColumnValue<decimal?>(ReturnQtyEntityColumn); }
            set { SetColumnValue(ReturnQtyEntityColumn, value); }
        }

        public virtual long? SOId
        {
            get { return GetColumnValue<long?>(SOIdEntityColumn); }
            set { SetColumnValue(SOIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The Inventory parent goes through Inventory_SODetail for both get and set. ItemNum and
        /// FlashItemNum are not updated by this code.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_SODetail); }
            set { SetParent(EntityRelations.Inventory_SODetail, value); }
        }

        /// <summary>
        /// The SOHeader parent goes through SOHeader_SODetail. SOId is left unchanged by this code.
        /// </summary>
        public virtual SOHeader SOHeader
        {
            get { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail); }
            set { SetParent(EntityRelations.SOHeader_SODetail, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// These are string constants holding the same text as three property names only:
        /// CompanyCode, ItemNum and OrderCompleteDate. The compiler does not tie the strings to the
        /// properties, so renaming a property means changing its constant too.
        /// </summary>
        public static class PropertyNames
        {
            public const string CompanyCode = "CompanyCode";
            public const string ItemNum = "ItemNum";
            public const string OrderCompleteDate = "OrderCompleteDate";
        }

        #endregion
    }

    public partial class SODetail : SODetailDataRow
    {
        /// <summary>
        /// The concrete SODetail adds nothing but this constructor, which only passes the
        /// DataRowBuilder up. Being partial, the class can hold further members in another part.
        /// </summary>
        protected SODetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
