// Entity model: SaleCouponItems (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponItemsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only a subclass such as SaleCouponItems can build a row; the
        /// DataRowBuilder is passed unchanged to the Entity base.
        /// </summary>
        protected SaleCouponItemsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// One descriptor is shared by every row of this type. Of the four, only this one passes
        /// true as its last argument and only this one declares a non-nullable type.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponItemsDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SaleCouponItemsDataRow), "ItemNum", typeof(long?), false);
        /// <summary>
        /// CouponId and ComboCouponId are separate nullable columns. Nothing in this class requires
        /// either one to be set or keeps them exclusive, so a row may carry both, one or neither.
        /// </summary>
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponItemsDataRow), "CouponId", typeof(long?), false);
        public static readonly EntityColumn ComboCouponIdEntityColumn = new EntityColumn(typeof(SaleCouponItemsDataRow), "ComboCouponId", typeof(long?), false);

        /// <summary>
        /// Reads and writes go through the shared descriptor rather than a backing field, so the
        /// value is held in the entity's row.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual long? CouponId
        {
            get { return GetColumnValue<long?>(CouponIdEntityColumn); }
            set { SetColumnValue(CouponIdEntityColumn, value); }
        }

        public virtual long? ComboCouponId
        {
            get { return GetColumnValue<long?>(ComboCouponIdEntityColumn); }
            set { SetColumnValue(ComboCouponIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class SaleCouponItems : SaleCouponItemsDataRow
    {
        protected SaleCouponItems(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
