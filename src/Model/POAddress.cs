// Entity model: POAddress (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class POAddressDataRow : IdeaBlade.Persistence.Entity
    {
        protected POAddressDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is non-nullable and is the only column created with true as the last argument. POId
        /// is nullable, so a row can exist with no order number in it.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POAddressDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(POAddressDataRow), "POId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? POId
        {
            get { return GetColumnValue<long?>(POIdEntityColumn); }
            set { SetColumnValue(POIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class POAddress : POAddressDataRow
    {
        protected POAddress(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
