// Entity model: WkstDailyTotal (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstDailyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so rows come only through WkstDailyTotal below. The DataRowBuilder goes
        /// unchanged to Entity.
        /// </summary>
        protected WkstDailyTotalDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Of these descriptors only Id is built with true as its last argument. InvGroupId comes
        /// last, after Total, rather than in the alphabetical run of the others.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// DayStart is a DateTime? and may read back as null. DayStartPropertyName in the Names
        /// region repeats its column name as a constant.
        /// </summary>
        public static readonly EntityColumn DayStartEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "DayStart", typeof(System.DateTime?), false);
        /// <summary>
        /// LocationId is a string column, separate from the long? InvGroupId column.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ProfitEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "Profit", typeof(decimal?), false);
        /// <summary>
        /// QtyCount and ReceiptCount are decimal?, so counts read back as decimals. A ReceiptCount
        /// of 12 comes back as 12m and needs an explicit cast to be used as an int or long.
        /// </summary>
        public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "QtyCount", typeof(decimal?), false);
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "ReceiptCount", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "Total", typeof(decimal?), false);
        /// <summary>
        /// InvGroupId is its own column next to the InvGroup parent property. This class writes
        /// neither one when the other changes.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstDailyTotalDataRow), "InvGroupId", typeof(long?), false);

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

        public virtual System.DateTime? DayStart
        {
            get { return GetColumnValue<System.DateTime?>(DayStartEntityColumn); }
            set { SetColumnValue(DayStartEntityColumn, value); }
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

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Must equal the name given to DayStartEntityColumn, "DayStart". Renaming one without the
        /// other leaves the two out of step.
        /// </summary>
        public const string DayStartPropertyName = "DayStart";

        #endregion

        #region Relations

        /// <summary>
        /// Parent reached through InvGroup_WkstDailyTotal. The setter calls SetParent on that
        /// relation and writes no column itself. StoreName below reads this property.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_WkstDailyTotal); }
            set { SetParent(EntityRelations.InvGroup_WkstDailyTotal, value); }
        }

        #endregion
    }

    public partial class WkstDailyTotal : WkstDailyTotalDataRow
    {
        /// <summary>
        /// Concrete partial entity. Besides the constructor it adds only the computed StoreName.
        /// </summary>
        protected WkstDailyTotal(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The store's name, from the store group; the dashboard's Store fields and its graph show it.</summary>
        public string StoreName
        {
            // Computed on every read and never stored, since there is no setter and no column. It
            // yields null when no InvGroup parent is linked, otherwise that parent's DisplayName,
            // so callers must allow for null.
            get { return InvGroup == null ? null : InvGroup.DisplayName; }
        }
    }
}
