// Entity model: SaleCouponFilter (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponFilterDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Row base for coupon filters. The protected constructor forwards the DataRowBuilder to
        /// Entity and nothing more.
        /// </summary>
        protected SaleCouponFilterDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// This row type declares columns only and has no relation properties. Id is the single
        /// descriptor built with the final argument true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponFilterDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CouponId and ComboCouponId are two independent nullable longs. As far as this class
        /// goes, a row may carry either, both or neither.
        /// </summary>
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponFilterDataRow), "CouponId", typeof(long?), false);
        public static readonly EntityColumn FilterDescriptionEntityColumn = new EntityColumn(typeof(SaleCouponFilterDataRow), "FilterDescription", typeof(string), false);
        /// <summary>
        /// FilterField and FilterDescription are plain strings, accepted here without any check of
        /// their content.
        /// </summary>
        public static readonly EntityColumn FilterFieldEntityColumn = new EntityColumn(typeof(SaleCouponFilterDataRow), "FilterField", typeof(string), false);
        public static readonly EntityColumn ComboCouponIdEntityColumn = new EntityColumn(typeof(SaleCouponFilterDataRow), "ComboCouponId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CouponId
        {
            get { return GetColumnValue<long?>(CouponIdEntityColumn); }
            set { SetColumnValue(CouponIdEntityColumn, value); }
        }

        public virtual string FilterDescription
        {
            get { return GetColumnValue<string>(FilterDescriptionEntityColumn); }
            set { SetColumnValue(FilterDescriptionEntityColumn, value); }
        }

        public virtual string FilterField
        {
            get { return GetColumnValue<string>(FilterFieldEntityColumn); }
            set { SetColumnValue(FilterFieldEntityColumn, value); }
        }

        public virtual long? ComboCouponId
        {
            get { return GetColumnValue<long?>(ComboCouponIdEntityColumn); }
            set { SetColumnValue(ComboCouponIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class SaleCouponFilter : SaleCouponFilterDataRow
    {
        /// <summary>
        /// SaleCouponFilter is the concrete type; its protected constructor only passes the builder
        /// on.
        /// </summary>
        protected SaleCouponFilter(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
