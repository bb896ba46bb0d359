// Entity model: DB_Version (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_VersionDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so version rows come only from a DataRowBuilder through
        /// the persistence base class.
        /// </summary>
        protected DB_VersionDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The descriptors cover the same Id, TimeStamp and Version columns as the upgrade row,
        /// without a script column. Only Id is flagged true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_VersionDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DB_VersionDataRow), "TimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_VersionDataRow), "Version", typeof(long), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        /// <summary>
        /// Version is a non-nullable long, so a read always produces a number, while TimeStamp may
        /// be empty.
        /// </summary>
        public virtual long Version
        {
            get { return GetColumnValue<long>(VersionEntityColumn); }
            set { SetColumnValue(VersionEntityColumn, value); }
        }

        #endregion
    }

    public partial class DB_Version : DB_VersionDataRow
    {
        /// <summary>
        /// This is the instantiable subclass of the abstract row; it forwards the builder.
        /// </summary>
        protected DB_Version(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
