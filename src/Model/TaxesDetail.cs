// Entity model: TaxesDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxesDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Takes a DataRowBuilder from the persistence layer and forwards it to the Entity base.
        /// </summary>
        protected TaxesDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxesDetailDataRow), "Id", typeof(long), true);
        /// <summary>
        /// TaxId is a nullable long on the row; no parent accessor is declared for it, so it links
        /// by value alone.
        /// </summary>
        public static readonly EntityColumn TaxIdEntityColumn = new EntityColumn(typeof(TaxesDetailDataRow), "TaxId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Reads null when no tax id is stored, and setting it changes only this column.
        /// </summary>
        public virtual long? TaxId
        {
            get { return GetColumnValue<long?>(TaxIdEntityColumn); }
            set { SetColumnValue(TaxIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class TaxesDetail : TaxesDetailDataRow
    {
        /// <summary>
        /// Protected, so construction stays with the persistence layer.
        /// </summary>
        protected TaxesDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
