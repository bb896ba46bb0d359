// Entity model: ExportFiles (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportFilesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only passes the row builder on to the base Entity.
        /// </summary>
        protected ExportFilesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only mapped column. Its descriptor and the getter both use the non-nullable
        /// long type.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportFilesDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class ExportFiles : ExportFilesDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class.
        /// </summary>
        protected ExportFiles(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
