// Entity model: DB_Upgrade (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_UpgradeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so upgrade rows are built from a DataRowBuilder through
        /// the persistence base class and not with new from outside code.
        /// </summary>
        protected DB_UpgradeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only descriptor with true as its last argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_UpgradeDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DB_UpgradeDataRow), "TimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn UpgradeScriptEntityColumn = new EntityColumn(typeof(DB_UpgradeDataRow), "UpgradeScript", typeof(string), false);
        /// <summary>
        /// Version is a plain long, not long?, so reading it always yields a number, unlike
        /// TimeStamp, which may be empty.
        /// </summary>
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_UpgradeDataRow), "Version", typeof(long), false);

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
        /// The script text is held as a single string column, read and written whole through the
        /// base Entity like every other value here.
        /// </summary>
        public virtual string UpgradeScript
        {
            get { return GetColumnValue<string>(UpgradeScriptEntityColumn); }
            set { SetColumnValue(UpgradeScriptEntityColumn, value); }
        }

        public virtual long Version
        {
            get { return GetColumnValue<long>(VersionEntityColumn); }
            set { SetColumnValue(VersionEntityColumn, value); }
        }

        #endregion
    }

    public partial class DB_Upgrade : DB_UpgradeDataRow
    {
        /// <summary>
        /// This is the concrete type behind the abstract DataRow; it forwards the builder
        /// unchanged.
        /// </summary>
        protected DB_Upgrade(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
