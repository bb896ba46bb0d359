// Entity model: StyleTemplateItem (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class StyleTemplateItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Takes the DataRowBuilder that the persistence layer supplies and passes it to the Entity
        /// base.
        /// </summary>
        protected StyleTemplateItemDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleTemplateItemDataRow), "Id", typeof(long), true);
        /// <summary>
        /// StyleTemplateId holds a template's id as a plain nullable number; this class declares no
        /// parent accessor for a StyleTemplate, so following the link means a separate lookup by
        /// this value.
        /// </summary>
        public static readonly EntityColumn StyleTemplateIdEntityColumn = new EntityColumn(typeof(StyleTemplateItemDataRow), "StyleTemplateId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Null means the item names no template, and assigning here changes only this column.
        /// </summary>
        public virtual long? StyleTemplateId
        {
            get { return GetColumnValue<long?>(StyleTemplateIdEntityColumn); }
            set { SetColumnValue(StyleTemplateIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class StyleTemplateItem : StyleTemplateItemDataRow
    {
        protected StyleTemplateItem(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
