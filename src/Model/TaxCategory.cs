// Entity model: TaxCategory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxCategoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Receives the DataRowBuilder for the row and forwards it unchanged to the Entity base.
        /// </summary>
        protected TaxCategoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxCategoryDataRow), "Id", typeof(long), true);
        /// <summary>
        /// TaxGroupId is a nullable long stored on the row; no relation accessor is declared here,
        /// so it links to a tax group only by value.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxCategoryDataRow), "TaxGroupId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Reads null when nothing is stored, so callers that compare it to a group's TaxGroupId
        /// must handle that case.
        /// </summary>
        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class TaxCategory : TaxCategoryDataRow
    {
        protected TaxCategory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
