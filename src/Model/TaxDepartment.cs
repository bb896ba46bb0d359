// Entity model: TaxDepartment (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxDepartmentDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the DataRowBuilder to the Entity base; only subclasses can call it.
        /// </summary>
        protected TaxDepartmentDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxDepartmentDataRow), "Id", typeof(long), true);
        /// <summary>
        /// The same nullable TaxGroupId column that TaxCategory has, declared separately with
        /// TaxDepartmentDataRow as owner, so the two descriptors are distinct objects.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxDepartmentDataRow), "TaxGroupId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// A stored value, not a navigation: reading it yields the number or null, and setting it
        /// changes nothing else on the row.
        /// </summary>
        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class TaxDepartment : TaxDepartmentDataRow
    {
        protected TaxDepartment(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
