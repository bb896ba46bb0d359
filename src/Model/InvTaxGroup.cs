// Entity model: InvTaxGroup (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvTaxGroupDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only derived entity types call it; the DataRowBuilder is passed unchanged
        /// to the IdeaBlade Entity base.
        /// </summary>
        protected InvTaxGroupDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column of this row, and it is built with true as its last argument; every
        /// instance shares this one static descriptor.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvTaxGroupDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class InvTaxGroup : InvTaxGroupDataRow
    {
        protected InvTaxGroup(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
