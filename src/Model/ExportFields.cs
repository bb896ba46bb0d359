// Entity model: ExportFields (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportFieldsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only hands the row builder to the base Entity.
        /// </summary>
        protected ExportFieldsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column mapped in this class, so it is the only value these rows expose
        /// here.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportFieldsDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class ExportFields : ExportFieldsDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class.
        /// </summary>
        protected ExportFields(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
