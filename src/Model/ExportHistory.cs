// Entity model: ExportHistory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportHistoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the row builder, so history rows come
        /// from the persistence layer or a subclass.
        /// </summary>
        protected ExportHistoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The last argument is true only for Id, and each property below goes through one of these
        /// static descriptors.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "Id", typeof(long), true);
        /// <summary>
        /// BatchNum is a nullable long. Nothing in this class assigns or increments it, so it holds
        /// whatever value was written.
        /// </summary>
        public static readonly EntityColumn BatchNumEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "BatchNum", typeof(long?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// StartDateTime and EndDateTime are independent nullable values. No code here checks that
        /// the end comes after the start or fills either one in.
        /// </summary>
        public static readonly EntityColumn EndDateTimeEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "EndDateTime", typeof(System.DateTime?), false);
        /// <summary>
        /// ExportSetId is stored as a plain column with no relation property in this class, and the
        /// same column name appears on ExportFieldOrder.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "ExportSetId", typeof(long?), false);
        /// <summary>
        /// ModifyDate is not stamped by this class. Every setter, this one included, writes through
        /// SetColumnValue without checks.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn StartDateTimeEntityColumn = new EntityColumn(typeof(ExportHistoryDataRow), "StartDateTime", typeof(System.DateTime?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? BatchNum
        {
            get { return GetColumnValue<long?>(BatchNumEntityColumn); }
            set { SetColumnValue(BatchNumEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? EndDateTime
        {
            get { return GetColumnValue<System.DateTime?>(EndDateTimeEntityColumn); }
            set { SetColumnValue(EndDateTimeEntityColumn, value); }
        }

        public virtual long? ExportSetId
        {
            get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
            set { SetColumnValue(ExportSetIdEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual System.DateTime? StartDateTime
        {
            get { return GetColumnValue<System.DateTime?>(StartDateTimeEntityColumn); }
            set { SetColumnValue(StartDateTimeEntityColumn, value); }
        }

        #endregion
    }

    public partial class ExportHistory : ExportHistoryDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class. The mapping stays in
        /// ExportHistoryDataRow.
        /// </summary>
        protected ExportHistory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
