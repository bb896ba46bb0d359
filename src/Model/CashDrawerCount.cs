// Entity model: CashDrawerCount (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerCountDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the DataRowBuilder to the Entity base, so
        /// rows of this type are built by the persistence layer's row-building path rather than
        /// with new. The abstract class holds every column definition, and the concrete
        /// CashDrawerCount below adds nothing, so every member a CashDrawerCount row exposes comes
        /// from here through inheritance.
        /// </summary>
        protected CashDrawerCountDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor pairs this type, a column name string, a CLR type and a flag. The flag
        /// is true here and false on every other column of the class. The descriptors are static
        /// readonly, so one instance per column is shared by all rows and serves as the key the
        /// property accessors pass to GetColumnValue and SetColumnValue.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// The denomination counts are all nullable int, so a row can hold null for a denomination
        /// that was never entered, which is distinct from a counted zero. Code that totals them has
        /// to decide how to treat null, for example by reading FiftyDollarCount ?? 0.
        /// </summary>
        public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "FiftyDollarCount", typeof(int?), false);
        public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "FiveCentCount", typeof(int?), false);
        public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "FiveDollarCount", typeof(int?), false);
        public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "OneCentCount", typeof(int?), false);
        public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "OneDollarCount", typeof(int?), false);
        public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "OneHundredDollarCount", typeof(int?), false);
        /// <summary>
        /// OtherDenomCount is a count like the others, not an amount, and the class attaches no
        /// face value to it, so it cannot be turned into money from this row alone.
        /// </summary>
        public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "OtherDenomCount", typeof(int?), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TenCentCount", typeof(int?), false);
        public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TenDollarCount", typeof(int?), false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TimeStamp", typeof(System.DateTime?), false);
        /// <summary>
        /// TotalAmount is a stored column of its own, not computed from the counts. Nothing in this
        /// class multiplies counts by face value, so with TwentyDollarCount 2 and
        /// TwentyFiveCentCount 3 the stored total reads 40.75 only if the code that fills the row
        /// sets it that way.
        /// </summary>
        public static readonly EntityColumn TotalAmountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TotalAmount", typeof(decimal?), false);
        public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TwentyDollarCount", typeof(int?), false);
        public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "TwentyFiveCentCount", typeof(int?), false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(CashDrawerCountDataRow), "WkstName", typeof(string), false);

        /// <summary>
        /// Every property follows one pattern: the getter reads through GetColumnValue with a
        /// generic argument matching the typeof given in the column's descriptor, and the setter
        /// writes through SetColumnValue with the same descriptor. Id is the only non-nullable
        /// column here and is read as long, not long?. When a column's type changes, the
        /// descriptor, the property type and the generic argument must change together.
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

        public virtual int? FiftyDollarCount
        {
            get { return GetColumnValue<int?>(FiftyDollarCountEntityColumn); }
            set { SetColumnValue(FiftyDollarCountEntityColumn, value); }
        }

        public virtual int? FiveCentCount
        {
            get { return GetColumnValue<int?>(FiveCentCountEntityColumn); }
            set { SetColumnValue(FiveCentCountEntityColumn, value); }
        }

        public virtual int? FiveDollarCount
        {
            get { return GetColumnValue<int?>(FiveDollarCountEntityColumn); }
            set { SetColumnValue(FiveDollarCountEntityColumn, value); }
        }

        public virtual int? OneCentCount
        {
            get { return GetColumnValue<int?>(OneCentCountEntityColumn); }
            set { SetColumnValue(OneCentCountEntityColumn, value); }
        }

        public virtual int? OneDollarCount
        {
            get { return GetColumnValue<int?>(OneDollarCountEntityColumn); }
            set { SetColumnValue(OneDollarCountEntityColumn, value); }
        }

        public virtual int? OneHundredDollarCount
        {
            get { return GetColumnValue<int?>(OneHundredDollarCountEntityColumn); }
            set { SetColumnValue(OneHundredDollarCountEntityColumn, value); }
        }

        public virtual int? OtherDenomCount
        {
            get { return GetColumnValue<int?>(OtherDenomCountEntityColumn); }
            set { SetColumnValue(OtherDenomCountEntityColumn, value); }
        }

        /// <summary>
        /// StoreName, and WkstName further down, are plain strings rather than references to other
        /// entities. This class declares no relation properties, so no related store or workstation
        /// row can be reached from here.
        /// </summary>
        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual int? TenCentCount
        {
            get { return GetColumnValue<int?>(TenCentCountEntityColumn); }
            set { SetColumnValue(TenCentCountEntityColumn, value); }
        }

        public virtual int? TenDollarCount
        {
            get { return GetColumnValue<int?>(TenDollarCountEntityColumn); }
            set { SetColumnValue(TenDollarCountEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        public virtual decimal? TotalAmount
        {
            get { return GetColumnValue<decimal?>(TotalAmountEntityColumn); }
            set { SetColumnValue(TotalAmountEntityColumn, value); }
        }

        public virtual int? TwentyDollarCount
        {
            get { return GetColumnValue<int?>(TwentyDollarCountEntityColumn); }
            set { SetColumnValue(TwentyDollarCountEntityColumn, value); }
        }

        public virtual int? TwentyFiveCentCount
        {
            get { return GetColumnValue<int?>(TwentyFiveCentCountEntityColumn); }
            set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); }
        }

        public virtual string WkstName
        {
            get { return GetColumnValue<string>(WkstNameEntityColumn); }
            set { SetColumnValue(WkstNameEntityColumn, value); }
        }

        #endregion
    }

    public partial class CashDrawerCount : CashDrawerCountDataRow
    {
        /// <summary>
        /// CashDrawerCount is the non-abstract type, since its base is abstract. It only passes the
        /// builder up, so its behaviour is exactly that of CashDrawerCountDataRow.
        /// </summary>
        protected CashDrawerCount(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
