// Entity model: PackagesItem (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so items come from the
        /// persistence layer's row creation, not from new. The concrete PackagesItem forwards its
        /// builder unchanged.
        /// </summary>
        protected PackagesItemDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column flagged true in the last argument, and the only non-nullable one.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesItemDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PackagesItemDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PackagesItemDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// PackagesGroupId is a plain nullable long column, and no relation property is declared
        /// for it. To attach an item to a group, set this value to the group's Id directly.
        /// </summary>
        public static readonly EntityColumn PackagesGroupIdEntityColumn = new EntityColumn(typeof(PackagesItemDataRow), "PackagesGroupId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// Null means the item has no group value stored. Callers must check HasValue before using
        /// the value to look up a PackagesGroup.
        /// </summary>
        public virtual long? PackagesGroupId
        {
            get { return GetColumnValue<long?>(PackagesGroupIdEntityColumn); }
            set { SetColumnValue(PackagesGroupIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class PackagesItem : PackagesItemDataRow
    {
        protected PackagesItem(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
