// Entity model: Tenders (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TendersDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the DataRowBuilder to the Entity base; only subclasses can call it.
        /// </summary>
        protected TendersDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TendersDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Tender holds text, and this class checks neither its length nor its format.
        /// </summary>
        public static readonly EntityColumn TenderEntityColumn = new EntityColumn(typeof(TendersDataRow), "Tender", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Reads and writes go through the descriptor above, so the stored column name is "Tender"
        /// whatever this property is called.
        /// </summary>
        public virtual string Tender
        {
            get { return GetColumnValue<string>(TenderEntityColumn); }
            set { SetColumnValue(TenderEntityColumn, value); }
        }

        #endregion
    }

    public partial class Tenders : TendersDataRow
    {
        /// <summary>
        /// Protected, so rows are made by the persistence layer from a DataRowBuilder.
        /// </summary>
        protected Tenders(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
