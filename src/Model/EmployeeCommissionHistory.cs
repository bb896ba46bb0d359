// Entity model: EmployeeCommissionHistory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeCommissionHistoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected; only the EmployeeCommissionHistory subclass calls it, passing its
        /// DataRowBuilder up to the Entity base.
        /// </summary>
        protected EmployeeCommissionHistoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistoryDataRow), "Id", typeof(long), true);
        /// <summary>
        /// A nullable long and the child column of
        /// EntityRelations.Employee_EmployeeCommissionHistory, matched against Employee.EmployeeId.
        /// A null value leaves the row with no employee key to match.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistoryDataRow), "EmployeeId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Resolved through that relation on each get, so changing EmployeeId changes what this
        /// returns. The setter routes through SetParent on the same relation.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_EmployeeCommissionHistory); }
            set { SetParent(EntityRelations.Employee_EmployeeCommissionHistory, value); }
        }

        #endregion
    }

    public partial class EmployeeCommissionHistory : EmployeeCommissionHistoryDataRow
    {
        protected EmployeeCommissionHistory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
