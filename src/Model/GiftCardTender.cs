// Entity model: GiftCardTender (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so only derived types such as GiftCardTender create rows;
        /// the builder goes unchanged to the persistence base class.
        /// </summary>
        protected GiftCardTenderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each property below reads and writes its value through these static descriptors. As in
        /// the header class, only Id passes true as the last argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardTenderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardTenderDataRow), "Amount", typeof(decimal?), false);
        /// <summary>
        /// Nullable, so a tender row can have no header id stored in this column.
        /// </summary>
        public static readonly EntityColumn GCHeaderIdEntityColumn = new EntityColumn(typeof(GiftCardTenderDataRow), "GCHeaderId", typeof(long?), false);
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(GiftCardTenderDataRow), "TenderId", typeof(long?), false);
        /// <summary>
        /// This is a free-form string; nothing here limits it to a fixed set of values.
        /// </summary>
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(GiftCardTenderDataRow), "TenderType", typeof(string), false);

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

        public virtual long? GCHeaderId
        {
            get { return GetColumnValue<long?>(GCHeaderIdEntityColumn); }
            set { SetColumnValue(GCHeaderIdEntityColumn, value); }
        }

        public virtual long? TenderId
        {
            get { return GetColumnValue<long?>(TenderIdEntityColumn); }
            set { SetColumnValue(TenderIdEntityColumn, value); }
        }

        public virtual string TenderType
        {
            get { return GetColumnValue<string>(TenderTypeEntityColumn); }
            set { SetColumnValue(TenderTypeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This property uses the same relation as GiftCardHeader.GiftCardTenders. Setting it is
        /// how a tender is added to, or moved between, a header's read-only tender list.
        /// </summary>
        public virtual GiftCardHeader GiftCardHeader
        {
            get { return GetParent<GiftCardHeader>(EntityRelations.GiftCardHeader_GiftCardTender); }
            set { SetParent(EntityRelations.GiftCardHeader_GiftCardTender, value); }
        }

        /// <summary>
        /// The list is read-only; its rows come from the GiftCardTender_ReceiptCharge relation and
        /// are attached from the charge side.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges
        {
            get { return GetChildren<ReceiptCharge>(EntityRelations.GiftCardTender_ReceiptCharge); }
        }

        #endregion
    }

    public partial class GiftCardTender : GiftCardTenderDataRow
    {
        /// <summary>
        /// This concrete class adds no members here. Being partial, it can gain more members in
        /// another part without touching the column definitions.
        /// </summary>
        protected GiftCardTender(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
