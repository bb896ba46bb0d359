// Entity model: ReceiptPackItem (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptPackItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this abstract row type and its subclasses chain into it; the row is
        /// built from the DataRowBuilder and this constructor adds nothing of its own.
        /// </summary>
        protected ReceiptPackItemDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Of these two columns only Id passes true as the last constructor argument; both
        /// descriptors are static, so every instance reads and writes through the same column
        /// objects.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptPackItemDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptPackItemDataRow), "ReceiptDetailId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Declared long?, so the property can hold null when no receipt detail id is set.
        /// </summary>
        public virtual long? ReceiptDetailId
        {
            get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); }
            set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class ReceiptPackItem : ReceiptPackItemDataRow
    {
        protected ReceiptPackItem(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
