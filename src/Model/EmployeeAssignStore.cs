// Entity model: EmployeeAssignStore (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAssignStoreDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Called only through EmployeeAssignStore's protected constructor, which hands its
        /// DataRowBuilder here and on to the Entity base.
        /// </summary>
        protected EmployeeAssignStoreDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id is a non-nullable long created with the final flag true. The other four columns
        /// are nullable, so a row may hold no employee, company, group or inactive value.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAssignStoreDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStoreDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmployeeAssignStoreDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeAssignStoreDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// The child column that EntityRelations.InvGroup_EmployeeAssignStore matches against
        /// InvGroup.InvGroupId. The InvGroup property below reads and writes through that relation
        /// rather than through this column directly.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStoreDataRow), "InvGroupId", typeof(long?), false);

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

        /// <summary>
        /// A nullable bool has three states: true, false, or null when unset. A caller that tests
        /// it must treat null separately from false.
        /// </summary>
        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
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
        /// Looks up the parent through InvGroup_EmployeeAssignStore on every get rather than
        /// keeping a stored reference, so it always follows what InvGroupId currently holds. The
        /// setter goes through SetParent on the same relation.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_EmployeeAssignStore); }
            set { SetParent(EntityRelations.InvGroup_EmployeeAssignStore, value); }
        }

        #endregion
    }

    public partial class EmployeeAssignStore : EmployeeAssignStoreDataRow
    {
        protected EmployeeAssignStore(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The assigned store's name; xEmployeeAssignStoreForm shows and sorts on it.</summary>
        public string StoreName
        {
            // Reads InvGroup once into a local, so the null check and the DisplayName read see the
            // same object. When that getter yields null, the result is null rather than an
            // exception.
            get
            {
                InvGroup aGroup = InvGroup;
                return aGroup == null ? null : aGroup.DisplayName;
            }
        }
    }
}
