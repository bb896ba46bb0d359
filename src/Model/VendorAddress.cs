// Entity model: VendorAddress (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class VendorAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected constructor that forwards the persistence layer's DataRowBuilder unchanged to
        /// Entity.
        /// </summary>
        protected VendorAddressDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The single column, Id, is built with true as its last argument. The type maps no other
        /// column or relation, so Id is the only value it exposes.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(VendorAddressDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class VendorAddress : VendorAddressDataRow
    {
        /// <summary>
        /// Concrete partial type; its body holds only the constructor.
        /// </summary>
        protected VendorAddress(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
