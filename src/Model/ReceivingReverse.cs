// Entity model: ReceivingReverse (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingReverseDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the DataRowBuilder to Entity, as in the
        /// other entities.
        /// </summary>
        protected ReceivingReverseDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column this class declares: a non-nullable long, flagged true in its
        /// descriptor. The entity carries no relations.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingReverseDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class ReceivingReverse : ReceivingReverseDataRow
    {
        protected ReceivingReverse(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
