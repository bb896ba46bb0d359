// Entity model: SaleCouponHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Coupon header row base. The protected constructor forwards the DataRowBuilder to Entity,
        /// so rows are created only through subclasses such as SaleCouponHeader.
        /// </summary>
        protected SaleCouponHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// This is the widest column set in these models. Id is built with the final argument true,
        /// and every other column is nullable or a string.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// There is one bool? flag per weekday, declared in alphabetical rather than calendar
        /// order. A maintainer mapping them from DayOfWeek has to pair each by name, not by
        /// position.
        /// </summary>
        public static readonly EntityColumn AllowFridayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowFriday", typeof(bool?), false);
        public static readonly EntityColumn AllowMondayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowMonday", typeof(bool?), false);
        /// <summary>
        /// AllowPrice and AllowPrice1 through AllowPrice5 are six independent flags. No code here
        /// ties the unnumbered flag to the numbered ones.
        /// </summary>
        public static readonly EntityColumn AllowPriceEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice", typeof(bool?), false);
        public static readonly EntityColumn AllowPrice1EntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice1", typeof(bool?), false);
        public static readonly EntityColumn AllowPrice2EntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice2", typeof(bool?), false);
        public static readonly EntityColumn AllowPrice3EntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice3", typeof(bool?), false);
        public static readonly EntityColumn AllowPrice4EntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice4", typeof(bool?), false);
        public static readonly EntityColumn AllowPrice5EntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowPrice5", typeof(bool?), false);
        public static readonly EntityColumn AllowSaturdayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowSaturday", typeof(bool?), false);
        public static readonly EntityColumn AllowSundayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowSunday", typeof(bool?), false);
        public static readonly EntityColumn AllowThursdayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowThursday", typeof(bool?), false);
        public static readonly EntityColumn AllowTuesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowTuesday", typeof(bool?), false);
        public static readonly EntityColumn AllowWednesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AllowWednesday", typeof(bool?), false);
        /// <summary>
        /// AlwaysValid is stored alongside StartDate and EndDate. Nothing in this class makes one
        /// override or clear the others.
        /// </summary>
        public static readonly EntityColumn AlwaysValidEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "AlwaysValid", typeof(bool?), false);
        /// <summary>
        /// Amount is a nullable decimal stored as given. This class gives it no meaning through
        /// IsPerc or any other flag.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "Amount", typeof(decimal?), false);
        public static readonly EntityColumn ApplyLowFirstEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ApplyLowFirst", typeof(bool?), false);
        public static readonly EntityColumn ComboDiscApplyBaseEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ComboDiscApplyBase", typeof(bool?), false);
        /// <summary>
        /// ComboDiscQty is a nullable long kept apart from the ComboDiscApplyBase and
        /// ComboUseFilters flags. No value range is enforced, so zero or negative quantities are
        /// accepted here.
        /// </summary>
        public static readonly EntityColumn ComboDiscQtyEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ComboDiscQty", typeof(long?), false);
        public static readonly EntityColumn ComboUseFiltersEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ComboUseFilters", typeof(bool?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "DisplayName", typeof(string), false);
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "EndDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn IsAutoApplyEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "IsAutoApply", typeof(bool?), false);
        public static readonly EntityColumn IsEnabledEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "IsEnabled", typeof(bool?), false);
        public static readonly EntityColumn IsMixAndMatchEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "IsMixAndMatch", typeof(bool?), false);
        public static readonly EntityColumn IsPercEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "IsPerc", typeof(bool?), false);
        public static readonly EntityColumn IsWholeReceiptEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "IsWholeReceipt", typeof(bool?), false);
        /// <summary>
        /// ItemLimit and MinQty are nullable longs and MinAmt is a nullable decimal. For each, null
        /// is a separate state from zero, so a limit of 0 and no limit at all are stored
        /// differently.
        /// </summary>
        public static readonly EntityColumn ItemLimitEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ItemLimit", typeof(long?), false);
        public static readonly EntityColumn MinAmtEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "MinAmt", typeof(decimal?), false);
        public static readonly EntityColumn MinQtyEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "MinQty", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PromptCashierEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "PromptCashier", typeof(bool?), false);
        /// <summary>
        /// StartDate and EndDate are independent nullable dates. This class accepts a StartDate
        /// later than EndDate, or either one missing.
        /// </summary>
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "StartDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn UseFiltersEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "UseFilters", typeof(bool?), false);
        public static readonly EntityColumn UseValidationEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "UseValidation", typeof(bool?), false);
        /// <summary>
        /// ValidationCode is a free string kept beside the UseValidation flag. No code here
        /// requires one to be set when the other is.
        /// </summary>
        public static readonly EntityColumn ValidationCodeEntityColumn = new EntityColumn(typeof(SaleCouponHeaderDataRow), "ValidationCode", typeof(string), false);

        /// <summary>
        /// As in the other row types, each property below reads and writes its own static
        /// descriptor. The type argument to GetColumnValue matches the type that descriptor was
        /// built with.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Weekday flags are bool?, so a check for the current day needs == true or
        /// GetValueOrDefault(). A null flag tested with == false would be treated as neither
        /// allowed nor disallowed.
        /// </summary>
        public virtual bool? AllowFriday
        {
            get { return GetColumnValue<bool?>(AllowFridayEntityColumn); }
            set { SetColumnValue(AllowFridayEntityColumn, value); }
        }

        public virtual bool? AllowMonday
        {
            get { return GetColumnValue<bool?>(AllowMondayEntityColumn); }
            set { SetColumnValue(AllowMondayEntityColumn, value); }
        }

        /// <summary>
        /// AllowPrice returns exactly what the column holds. It does not combine or reflect the
        /// numbered AllowPrice flags.
        /// </summary>
        public virtual bool? AllowPrice
        {
            get { return GetColumnValue<bool?>(AllowPriceEntityColumn); }
            set { SetColumnValue(AllowPriceEntityColumn, value); }
        }

        public virtual bool? AllowPrice1
        {
            get { return GetColumnValue<bool?>(AllowPrice1EntityColumn); }
            set { SetColumnValue(AllowPrice1EntityColumn, value); }
        }

        public virtual bool? AllowPrice2
        {
            get { return GetColumnValue<bool?>(AllowPrice2EntityColumn); }
            set { SetColumnValue(AllowPrice2EntityColumn, value); }
        }

        public virtual bool? AllowPrice3
        {
            get { return GetColumnValue<bool?>(AllowPrice3EntityColumn); }
            set { SetColumnValue(AllowPrice3EntityColumn, value); }
        }

        public virtual bool? AllowPrice4
        {
            get { return GetColumnValue<bool?>(AllowPrice4EntityColumn); }
            set { SetColumnValue(AllowPrice4EntityColumn, value); }
        }

        public virtual bool? AllowPrice5
        {
            get { return GetColumnValue<bool?>(AllowPrice5EntityColumn); }
            set { SetColumnValue(AllowPrice5EntityColumn, value); }
        }

        public virtual bool? AllowSaturday
        {
            get { return GetColumnValue<bool?>(AllowSaturdayEntityColumn); }
            set { SetColumnValue(AllowSaturdayEntityColumn, value); }
        }

        public virtual bool? AllowSunday
        {
            get { return GetColumnValue<bool?>(AllowSundayEntityColumn); }
            set { SetColumnValue(AllowSundayEntityColumn, value); }
        }

        public virtual bool? AllowThursday
        {
            get { return GetColumnValue<bool?>(AllowThursdayEntityColumn); }
            set { SetColumnValue(AllowThursdayEntityColumn, value); }
        }

        public virtual bool? AllowTuesday
        {
            get { return GetColumnValue<bool?>(AllowTuesdayEntityColumn); }
            set { SetColumnValue(AllowTuesdayEntityColumn, value); }
        }

        public virtual bool? AllowWednesday
        {
            get { return GetColumnValue<bool?>(AllowWednesdayEntityColumn); }
            set { SetColumnValue(AllowWednesdayEntityColumn, value); }
        }

        /// <summary>
        /// A null AlwaysValid is not the same as false. Callers deciding validity must choose how
        /// to treat null themselves.
        /// </summary>
        public virtual bool? AlwaysValid
        {
            get { return GetColumnValue<bool?>(AlwaysValidEntityColumn); }
            set { SetColumnValue(AlwaysValidEntityColumn, value); }
        }

        public virtual decimal? Amount
        {
            get { return GetColumnValue<decimal?>(AmountEntityColumn); }
            set { SetColumnValue(AmountEntityColumn, value); }
        }

        public virtual bool? ApplyLowFirst
        {
            get { return GetColumnValue<bool?>(ApplyLowFirstEntityColumn); }
            set { SetColumnValue(ApplyLowFirstEntityColumn, value); }
        }

        public virtual bool? ComboDiscApplyBase
        {
            get { return GetColumnValue<bool?>(ComboDiscApplyBaseEntityColumn); }
            set { SetColumnValue(ComboDiscApplyBaseEntityColumn, value); }
        }

        /// <summary>
        /// The getter passes the stored nullable long straight through, with no default applied
        /// when it is null.
        /// </summary>
        public virtual long? ComboDiscQty
        {
            get { return GetColumnValue<long?>(ComboDiscQtyEntityColumn); }
            set { SetColumnValue(ComboDiscQtyEntityColumn, value); }
        }

        public virtual bool? ComboUseFilters
        {
            get { return GetColumnValue<bool?>(ComboUseFiltersEntityColumn); }
            set { SetColumnValue(ComboUseFiltersEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string DisplayName
        {
            get { return GetColumnValue<string>(DisplayNameEntityColumn); }
            set { SetColumnValue(DisplayNameEntityColumn, value); }
        }

        /// <summary>
        /// EndDate comes back exactly as stored. Any time-of-day part is kept, so comparing it
        /// against a date-only value depends on what was written.
        /// </summary>
        public virtual System.DateTime? EndDate
        {
            get { return GetColumnValue<System.DateTime?>(EndDateEntityColumn); }
            set { SetColumnValue(EndDateEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        /// <summary>
        /// IsAutoApply, IsEnabled and the other Is flags are three-state bool? values read directly
        /// from their columns.
        /// </summary>
        public virtual bool? IsAutoApply
        {
            get { return GetColumnValue<bool?>(IsAutoApplyEntityColumn); }
            set { SetColumnValue(IsAutoApplyEntityColumn, value); }
        }

        /// <summary>
        /// A coupon with IsEnabled null is neither enabled nor disabled as far as this property
        /// goes. IsEnabled == true excludes it.
        /// </summary>
        public virtual bool? IsEnabled
        {
            get { return GetColumnValue<bool?>(IsEnabledEntityColumn); }
            set { SetColumnValue(IsEnabledEntityColumn, value); }
        }

        public virtual bool? IsMixAndMatch
        {
            get { return GetColumnValue<bool?>(IsMixAndMatchEntityColumn); }
            set { SetColumnValue(IsMixAndMatchEntityColumn, value); }
        }

        public virtual bool? IsPerc
        {
            get { return GetColumnValue<bool?>(IsPercEntityColumn); }
            set { SetColumnValue(IsPercEntityColumn, value); }
        }

        public virtual bool? IsWholeReceipt
        {
            get { return GetColumnValue<bool?>(IsWholeReceiptEntityColumn); }
            set { SetColumnValue(IsWholeReceiptEntityColumn, value); }
        }

        /// <summary>
        /// A null ItemLimit means no value is stored, which differs from a stored limit of 0.
        /// </summary>
        public virtual long? ItemLimit
        {
            get { return GetColumnValue<long?>(ItemLimitEntityColumn); }
            set { SetColumnValue(ItemLimitEntityColumn, value); }
        }

        public virtual decimal? MinAmt
        {
            get { return GetColumnValue<decimal?>(MinAmtEntityColumn); }
            set { SetColumnValue(MinAmtEntityColumn, value); }
        }

        public virtual long? MinQty
        {
            get { return GetColumnValue<long?>(MinQtyEntityColumn); }
            set { SetColumnValue(MinQtyEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual bool? PromptCashier
        {
            get { return GetColumnValue<bool?>(PromptCashierEntityColumn); }
            set { SetColumnValue(PromptCashierEntityColumn, value); }
        }

        /// <summary>
        /// StartDate is returned unchanged and is never compared with EndDate in this class.
        /// </summary>
        public virtual System.DateTime? StartDate
        {
            get { return GetColumnValue<System.DateTime?>(StartDateEntityColumn); }
            set { SetColumnValue(StartDateEntityColumn, value); }
        }

        public virtual bool? UseFilters
        {
            get { return GetColumnValue<bool?>(UseFiltersEntityColumn); }
            set { SetColumnValue(UseFiltersEntityColumn, value); }
        }

        public virtual bool? UseValidation
        {
            get { return GetColumnValue<bool?>(UseValidationEntityColumn); }
            set { SetColumnValue(UseValidationEntityColumn, value); }
        }

        /// <summary>
        /// ValidationCode is returned as stored: the getter applies no trimming, casing or
        /// null-to-empty conversion.
        /// </summary>
        public virtual string ValidationCode
        {
            get { return GetColumnValue<string>(ValidationCodeEntityColumn); }
            set { SetColumnValue(ValidationCodeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The InvGroup parent is reached through EntityRelations.InvGroup_SaleCouponHeader,
        /// separately from the scalar InvGroupId column. SOHeader reaches an InvGroup through its
        /// own, different relation.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_SaleCouponHeader); }
            set { SetParent(EntityRelations.InvGroup_SaleCouponHeader, value); }
        }

        /// <summary>
        /// SaleCouponFilters and SaleCouponFilters_1 name two distinct relations to the same child
        /// type. Each getter reads only its own relation, so the two lists are fetched
        /// independently.
        /// </summary>
        public virtual ReadOnlyEntityList<SaleCouponFilter> SaleCouponFilters
        {
            get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter); }
        }

        /// <summary>
        /// This list comes from EntityRelations.SaleCouponHeader_SaleCouponFilter_1, not the
        /// unsuffixed relation. It does not include rows returned by SaleCouponFilters.
        /// </summary>
        public virtual ReadOnlyEntityList<SaleCouponFilter> SaleCouponFilters_1
        {
            get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter_1); }
        }

        /// <summary>
        /// SaleCouponItemses and SaleCouponItemses_1 follow the same two-relation pattern for
        /// SaleCouponItems. Each is a read-only list with no setter.
        /// </summary>
        public virtual ReadOnlyEntityList<SaleCouponItems> SaleCouponItemses
        {
            get { return GetChildren<SaleCouponItems>(EntityRelations.SaleCouponHeader_SaleCouponItems); }
        }

        public virtual ReadOnlyEntityList<SaleCouponItems> SaleCouponItemses_1
        {
            get { return GetChildren<SaleCouponItems>(EntityRelations.SaleCouponHeader_SaleCouponItems_1); }
        }

        #endregion
    }

    public partial class SaleCouponHeader : SaleCouponHeaderDataRow
    {
        /// <summary>
        /// SaleCouponHeader is the concrete type over the abstract row base. Its protected
        /// constructor only forwards the builder.
        /// </summary>
        protected SaleCouponHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
