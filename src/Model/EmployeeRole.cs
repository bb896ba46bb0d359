// Entity model: EmployeeRole (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeRoleDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected; only EmployeeRole's constructor reaches it, forwarding the DataRowBuilder to
        /// the Entity base.
        /// </summary>
        protected EmployeeRoleDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeRoleDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeRoleDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// The child column of EntityRelations.Role_EmployeeRole, matched against Role.Id. With
        /// EmployeeId, the child column of Employee_EmployeeRole, it lets each row link one
        /// employee to one role.
        /// </summary>
        public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(EmployeeRoleDataRow), "RoleId", typeof(long?), false);

        /// <summary>
        /// A non-nullable long, and the only column of this row built with the final flag true.
        /// </summary>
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

        public virtual long? RoleId
        {
            get { return GetColumnValue<long?>(RoleIdEntityColumn); }
            set { SetColumnValue(RoleIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Found through Role_EmployeeRole each time it is read rather than cached in a field, so
        /// it follows RoleId. Assigning a Role goes through SetParent on that same relation.
        /// </summary>
        public virtual Role Role
        {
            get { return GetParent<Role>(EntityRelations.Role_EmployeeRole); }
            set { SetParent(EntityRelations.Role_EmployeeRole, value); }
        }

        #endregion
    }

    public partial class EmployeeRole : EmployeeRoleDataRow
    {
        protected EmployeeRole(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
