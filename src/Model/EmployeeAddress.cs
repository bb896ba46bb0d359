// Entity model: EmployeeAddress (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so outside code can't create the row with new; the DataRowBuilder it receives
        /// is passed straight on to the IdeaBlade.Persistence.Entity base.
        /// </summary>
        protected EmployeeAddressDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The only column this row declares: a long named "Id", created with the last constructor
        /// argument set to true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAddressDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            // Long is not nullable, so the getter always yields a number.
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class EmployeeAddress : EmployeeAddressDataRow
    {
        protected EmployeeAddress(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
