// Entity model: NonInvStorePrice (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class NonInvStorePriceDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder passed in by the persistence layer. The constructor
        /// is protected, so a row comes from that path or from a subclass, never from a public new.
        /// </summary>
        protected NonInvStorePriceDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each EntityColumn pairs the owning type, the stored column name and its CLR type. Id is
        /// the only column created with true as the last argument, and the only one with a
        /// non-nullable type; the rest accept null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "StorePrice", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(NonInvStorePriceDataRow), "InvGroupId", typeof(long?), false);

        /// <summary>
        /// Each property reads and writes its value through the matching EntityColumn. The getter's
        /// type argument must stay the same as the type in that column's declaration above, or the
        /// two stop matching.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual decimal? StorePrice
        {
            get { return GetColumnValue<decimal?>(StorePriceEntityColumn); }
            set { SetColumnValue(StorePriceEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The InvGroup parent is reached through the InvGroup_NonInvStorePrice relation, not by
        /// reading InvGroupId here. Assigning a parent changes that link.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_NonInvStorePrice); }
            set { SetParent(EntityRelations.InvGroup_NonInvStorePrice, value); }
        }

        /// <summary>
        /// The Inventory parent follows the same pattern through the Inventory_NonInvStorePrice
        /// relation.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_NonInvStorePrice); }
            set { SetParent(EntityRelations.Inventory_NonInvStorePrice, value); }
        }

        #endregion
    }

    public partial class NonInvStorePrice : NonInvStorePriceDataRow
    {
        protected NonInvStorePrice(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
