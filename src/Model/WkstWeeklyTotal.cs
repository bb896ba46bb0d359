// Entity model: WkstWeeklyTotal (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstWeeklyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the builder to the base Entity. Because
        /// the class is abstract, only the concrete WkstWeeklyTotal subclass is ever instantiated.
        /// </summary>
        protected WkstWeeklyTotalDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the one column given true as the final argument and the one non-nullable type. All
        /// the figures below are nullable, so an empty Profit or Total reads as null rather than 0.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ProfitEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "Profit", typeof(decimal?), false);
        public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "QtyCount", typeof(decimal?), false);
        /// <summary>
        /// ReceiptCount is a decimal? here, not an integer, so fractional values are accepted as
        /// they are.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "ReceiptCount", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "Total", typeof(decimal?), false);
        public static readonly EntityColumn WeekStartEntityColumn = new EntityColumn(typeof(WkstWeeklyTotalDataRow), "WeekStart", typeof(System.DateTime?), false);

        /// <summary>
        /// The getter and setter both route through the same static descriptor. Changing a
        /// descriptor's type without matching the generic argument in GetColumnValue would break
        /// the read.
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

        /// <summary>
        /// WeekStart is declared last among the columns. It is the field that separates this row
        /// from its monthly counterpart, whose MonthStart plays the same role.
        /// </summary>
        public virtual System.DateTime? WeekStart
        {
            get { return GetColumnValue<System.DateTime?>(WeekStartEntityColumn); }
            set { SetColumnValue(WeekStartEntityColumn, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// This constant is kept equal to the WeekStart property's name, so code that refers to the
        /// property by string stays in step with it. Renaming the property without updating this
        /// text would make such string lookups miss.
        /// </summary>
        public const string WeekStartPropertyName = "WeekStart";

        #endregion

        #region Relations

        /// <summary>
        /// This is the parent store group, reached through the InvGroup_WkstWeeklyTotal relation,
        /// and StoreName reads its DisplayName. The setter goes through SetParent rather than
        /// through the InvGroupId column.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_WkstWeeklyTotal); }
            set { SetParent(EntityRelations.InvGroup_WkstWeeklyTotal, value); }
        }

        #endregion
    }

    public partial class WkstWeeklyTotal : WkstWeeklyTotalDataRow
    {
        /// <summary>
        /// The constructor adds nothing beyond passing the builder to the abstract base row.
        /// </summary>
        protected WkstWeeklyTotal(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The store's name, from the store group; the dashboard's Store fields and its graph show it.</summary>
        public string StoreName
        {
            // A missing parent group yields null rather than an exception, so callers must allow a
            // null store name. The relation is fetched once for the test and again for
            // DisplayName.
            get { return InvGroup == null ? null : InvGroup.DisplayName; }
        }
    }
}
