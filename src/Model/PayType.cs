// Entity model: PayType (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PayTypeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and fed by a DataRowBuilder, so PayType instances are made
        /// by the persistence layer.
        /// </summary>
        protected PayTypeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only an Id column is mapped, so a PayType carries nothing but its Id through this layer.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTypeDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class PayType : PayTypeDataRow
    {
        protected PayType(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
