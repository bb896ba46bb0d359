// Entity model: TimeClock (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TimeClockDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Receives the row's DataRowBuilder and passes it to the Entity base.
        /// </summary>
        protected TimeClockDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CheckIn and CheckOut are independent nullable timestamps; this class neither requires
        /// both nor checks that CheckOut comes after CheckIn.
        /// </summary>
        public static readonly EntityColumn CheckInEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "CheckIn", typeof(System.DateTime?), false);
        public static readonly EntityColumn CheckOutEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "CheckOut", typeof(System.DateTime?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CreateDate and ModifyDate hold only what a caller assigns; nothing here sets them
        /// automatically.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// LocationId is a string, unlike the numeric id columns around it, so comparisons against
        /// it are text comparisons.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// PayRate is a decimal?, so an amount like 15.75 is held exactly; null means no rate is
        /// stored, not a rate of zero.
        /// </summary>
        public static readonly EntityColumn PayRateEntityColumn = new EntityColumn(typeof(TimeClockDataRow), "PayRate", typeof(decimal?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual System.DateTime? CheckIn
        {
            get { return GetColumnValue<System.DateTime?>(CheckInEntityColumn); }
            set { SetColumnValue(CheckInEntityColumn, value); }
        }

        /// <summary>
        /// A span of hours needs both values, for example CheckOut 17:30 minus CheckIn 09:00 gives
        /// 8.5 hours, so callers must check HasValue on each before subtracting.
        /// </summary>
        public virtual System.DateTime? CheckOut
        {
            get { return GetColumnValue<System.DateTime?>(CheckOutEntityColumn); }
            set { SetColumnValue(CheckOutEntityColumn, value); }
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

        /// <summary>
        /// EmployeeId is a plain column; the Employee property below reaches the parent entity
        /// through a relation instead.
        /// </summary>
        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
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

        public virtual decimal? PayRate
        {
            get { return GetColumnValue<decimal?>(PayRateEntityColumn); }
            set { SetColumnValue(PayRateEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Resolved through GetParent with the CompanyLocation_TimeClock relation descriptor rather
        /// than read from a column, and assigned through SetParent.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TimeClock); }
            set { SetParent(EntityRelations.CompanyLocation_TimeClock, value); }
        }

        /// <summary>
        /// Follows the same pattern as CompanyLocation, using the Employee_TimeClock relation;
        /// reading it returns an Employee object, while EmployeeId above returns only the number.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_TimeClock); }
            set { SetParent(EntityRelations.Employee_TimeClock, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// These strings must match the names passed to the EntityColumn descriptors, and only five
        /// columns have constants; as const values they are copied into calling code when that code
        /// compiles, so renaming one means rebuilding those callers.
        /// </summary>
        public static class ColumnNames
        {
            public const string CheckIn = "CheckIn";
            public const string CheckOut = "CheckOut";
            public const string CompanyCode = "CompanyCode";
            public const string EmployeeId = "EmployeeId";
            public const string Id = "Id";
        }

        #endregion
    }

    public partial class TimeClock : TimeClockDataRow
    {
        /// <summary>
        /// Protected; instances are built from a DataRowBuilder handed through TimeClockDataRow to
        /// the Entity base.
        /// </summary>
        protected TimeClock(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
