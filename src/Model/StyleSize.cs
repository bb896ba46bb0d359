// Entity model: StyleSize (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class StyleSizeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only the concrete StyleSize passes its DataRowBuilder through to the
        /// Entity base.
        /// </summary>
        protected StyleSizeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleSizeDataRow), "Id", typeof(long), true);
        /// <summary>
        /// The string "ItemNum" is the stored column name, and the property below uses this
        /// descriptor, so changing the string changes which column is read.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(StyleSizeDataRow), "ItemNum", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// A missing value comes back as null rather than zero, so any default of 0 must be chosen
        /// by the caller.
        /// </summary>
        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        #endregion
    }

    public partial class StyleSize : StyleSizeDataRow
    {
        protected StyleSize(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
