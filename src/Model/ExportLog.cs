// Entity model: ExportLog (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportLogDataRow : IdeaBlade.Persistence.Entity
    {
        protected ExportLogDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each EntityColumn ties a property below to a column name and a CLR type. Id is the only
        /// column here that passes true as the last argument and the only one with a non-nullable
        /// type; the rest are nullable, so a log row may leave them empty.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Event holds the free text of the log entry. ExportLog.Create copies it from its pEvent
        /// argument unchanged.
        /// </summary>
        public static readonly EntityColumn EventEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "Event", typeof(string), false);
        /// <summary>
        /// ExportSetId ties a log row to its ExportSet by number. ExportLog.Create always fills it,
        /// from a non-nullable long.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "ExportSetId", typeof(long?), false);
        public static readonly EntityColumn IsErrorEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "IsError", typeof(bool?), false);
        /// <summary>
        /// ExportLog.Create stamps this with local DateTime.Now, not UTC.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ExportLogDataRow), "TimeStamp", typeof(System.DateTime?), false);

        /// <summary>
        /// Reads and writes go through the entity's column storage by way of IdEntityColumn. The
        /// generic type used here must stay the same as the typeof given in that column's
        /// declaration.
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

        public virtual string Event
        {
            get { return GetColumnValue<string>(EventEntityColumn); }
            set { SetColumnValue(EventEntityColumn, value); }
        }

        public virtual long? ExportSetId
        {
            get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
            set { SetColumnValue(ExportSetIdEntityColumn, value); }
        }

        public virtual bool? IsError
        {
            get { return GetColumnValue<bool?>(IsErrorEntityColumn); }
            set { SetColumnValue(IsErrorEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        #endregion
    }

    public partial class ExportLog : ExportLogDataRow
    {
        /// <summary>
        /// The constructor is protected, so code outside the hierarchy cannot call new.
        /// ExportLog.Create obtains an instance through the persistence manager's CreateEntity
        /// instead.
        /// </summary>
        protected ExportLog(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
