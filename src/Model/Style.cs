// Entity model: Style (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class StyleDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected: rows are not made with new but built from a DataRowBuilder, as System.Data
        /// builds a DataRow, and the builder goes straight to the Entity base.
        /// </summary>
        protected StyleDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The final true sets Id apart from the other columns in these models, which all pass
        /// false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class Style : StyleDataRow
    {
        protected Style(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
