// Entity model: WkstMothlyTotal (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstMothlyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only hands the builder to the base Entity, so instances
        /// come through the persistence layer's row-building path rather than public construction.
        /// The class is abstract, so only a subclass such as WkstMothlyTotal is ever built.
        /// </summary>
        protected WkstMothlyTotalDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column here passed true as the last constructor argument, and the only
        /// one typed as a non-nullable long. Every other column is nullable, so a column with no
        /// value reads back as null rather than zero.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// MonthStart is the only column that differs from the weekly totals row, which carries
        /// WeekStart in its place; the rest of the two column sets match name for name.
        /// </summary>
        public static readonly EntityColumn MonthStartEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "MonthStart", typeof(System.DateTime?), false);
        public static readonly EntityColumn ProfitEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "Profit", typeof(decimal?), false);
        public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "QtyCount", typeof(decimal?), false);
        /// <summary>
        /// ReceiptCount and QtyCount are declared decimal? here, while Zout stores ReceiptCount as
        /// int?, so code copying between them must convert the type.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "ReceiptCount", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WkstMothlyTotalDataRow), "Total", typeof(decimal?), false);

        /// <summary>
        /// Each accessor is a thin pass-through. The getter asks the base Entity for its
        /// descriptor's value as the declared type, and the setter hands the new value back under
        /// the same descriptor. The type argument is kept identical to the one given in that
        /// descriptor.
        /// </summary>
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

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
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

        public virtual System.DateTime? MonthStart
        {
            get { return GetColumnValue<System.DateTime?>(MonthStartEntityColumn); }
            set { SetColumnValue(MonthStartEntityColumn, value); }
        }

        public virtual decimal? Profit
        {
            get { return GetColumnValue<decimal?>(ProfitEntityColumn); }
            set { SetColumnValue(ProfitEntityColumn, value); }
        }

        public virtual decimal? QtyCount
        {
            get { return GetColumnValue<decimal?>(QtyCountEntityColumn); }
            set { SetColumnValue(QtyCountEntityColumn, value); }
        }

        public virtual decimal? ReceiptCount
        {
            get { return GetColumnValue<decimal?>(ReceiptCountEntityColumn); }
            set { SetColumnValue(ReceiptCountEntityColumn, value); }
        }

        public virtual decimal? Total
        {
            get { return GetColumnValue<decimal?>(TotalEntityColumn); }
            set { SetColumnValue(TotalEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This is the parent store group, reached through the InvGroup_WkstMothlyTotal relation,
        /// and StoreName depends on it. The setter goes through SetParent on the same relation
        /// rather than writing the InvGroupId column directly.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_WkstMothlyTotal); }
            set { SetParent(EntityRelations.InvGroup_WkstMothlyTotal, value); }
        }

        #endregion
    }

    public partial class WkstMothlyTotal : WkstMothlyTotalDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder to the abstract base; it sets up no extra
        /// state.
        /// </summary>
        protected WkstMothlyTotal(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The store's name, from the store group; the dashboard's Store fields and its graph show it.</summary>
        public string StoreName
        {
            // The group is tested for null first, so a row without a parent returns null instead
            // of throwing when DisplayName is read. InvGroup is read twice, and each read goes
            // through GetParent.
            get { return InvGroup == null ? null : InvGroup.DisplayName; }
        }
    }
}
