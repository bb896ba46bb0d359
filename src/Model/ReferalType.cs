// Entity model: ReferalType (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReferalTypeDataRow : IdeaBlade.Persistence.Entity
    {
        protected ReferalTypeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The entity holds just a key and a company code and declares no relations, so nothing
        /// navigates from it in this class.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReferalTypeDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReferalTypeDataRow), "CompanyCode", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// CompanyCode is long?, so a row may leave it unset. The property reads and writes it
        /// through CompanyCodeEntityColumn with no check.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        #endregion
    }

    public partial class ReferalType : ReferalTypeDataRow
    {
        /// <summary>
        /// The concrete subclass only forwards the builder and has nothing of its own.
        /// </summary>
        protected ReferalType(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
