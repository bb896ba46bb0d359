// Entity model: DiscountLevel (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DiscountLevelDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so discount levels come only from a DataRowBuilder handed
        /// to the persistence base class.
        /// </summary>
        protected DiscountLevelDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is flagged true in the last argument. The company code and modify date are nullable
        /// and flagged false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DiscountLevelDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DiscountLevelDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DiscountLevelDataRow), "ModifyDate", typeof(System.DateTime?), false);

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

        /// <summary>
        /// The property returns the stored date or null; nothing in this class sets it when other
        /// columns change.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        #endregion
    }

    public partial class DiscountLevel : DiscountLevelDataRow
    {
        /// <summary>
        /// This is the concrete type for the abstract row, forwarding its builder unchanged.
        /// </summary>
        protected DiscountLevel(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
