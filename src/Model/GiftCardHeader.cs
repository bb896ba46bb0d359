// Entity model: GiftCardHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so rows are created only through derived types such as
        /// GiftCardHeader; the row builder goes unchanged to the persistence base class.
        /// </summary>
        protected GiftCardHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each property below reads and writes its value through one of these shared static
        /// descriptors. Changing a column name string here changes which stored field the property
        /// reaches. The last argument is true only for Id.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// The amount is a nullable decimal, so an unset amount reads back as null rather than
        /// zero. Callers must handle null before doing arithmetic with it.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "Amount", typeof(decimal?), false);
        public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "AuthorizationCode", typeof(string), false);
        public static readonly EntityColumn CardNumberEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "CardNumber", typeof(string), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "SaleDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn TransTypeEntityColumn = new EntityColumn(typeof(GiftCardHeaderDataRow), "TransType", typeof(string), false);

        /// <summary>
        /// Id is the only non-nullable column in this class, so it is read back as a plain long.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual decimal? Amount
        {
            get { return GetColumnValue<decimal?>(AmountEntityColumn); }
            set { SetColumnValue(AmountEntityColumn, value); }
        }

        /// <summary>
        /// Both strings are passed through to the column as given; nothing here checks their format
        /// or length.
        /// </summary>
        public virtual string AuthorizationCode
        {
            get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); }
            set { SetColumnValue(AuthorizationCodeEntityColumn, value); }
        }

        public virtual string CardNumber
        {
            get { return GetColumnValue<string>(CardNumberEntityColumn); }
            set { SetColumnValue(CardNumberEntityColumn, value); }
        }

        /// <summary>
        /// This nullable id is stored as its own column, separate from the InvGroup relation
        /// property further down. Null means no group id is stored.
        /// </summary>
        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        /// <summary>
        /// A nullable date, so a header can exist without a sale date.
        /// </summary>
        public virtual System.DateTime? SaleDate
        {
            get { return GetColumnValue<System.DateTime?>(SaleDateEntityColumn); }
            set { SetColumnValue(SaleDateEntityColumn, value); }
        }

        public virtual string TransType
        {
            get { return GetColumnValue<string>(TransTypeEntityColumn); }
            set { SetColumnValue(TransTypeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The list is read-only. A tender joins this list when its own GiftCardHeader property is
        /// set, because that property uses the same EntityRelations.GiftCardHeader_GiftCardTender
        /// relation.
        /// </summary>
        public virtual ReadOnlyEntityList<GiftCardTender> GiftCardTenders
        {
            get { return GetChildren<GiftCardTender>(EntityRelations.GiftCardHeader_GiftCardTender); }
        }

        /// <summary>
        /// The getter and the setter use the same relation, so after an assignment every later read
        /// returns the newly assigned group.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_GiftCardHeader); }
            set { SetParent(EntityRelations.InvGroup_GiftCardHeader, value); }
        }

        #endregion
    }

    public partial class GiftCardHeader : GiftCardHeaderDataRow
    {
        /// <summary>
        /// This concrete class derives from the abstract column class and adds no members of its
        /// own here; because it is partial, more members can be added in another part.
        /// </summary>
        protected GiftCardHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
