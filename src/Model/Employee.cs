// Entity model: Employee (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so employee rows are only built from a DataRowBuilder
        /// through the persistence base class.
        /// </summary>
        protected EmployeeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// EmployeeId is the only descriptor flagged true in the last argument. Its name string
        /// must stay equal to ColumnNames.EmployeeId below, because that constant repeats it
        /// separately.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "EmployeeId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "FirstName", typeof(string), false);
        public static readonly EntityColumn FlatCommissionEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "FlatCommission", typeof(decimal?), false);
        /// <summary>
        /// FullName is its own stored column. Setting FirstName or LastName does not change it
        /// here, so each of the three is read and written independently.
        /// </summary>
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "FullName", typeof(string), false);
        public static readonly EntityColumn HourlyPayRateEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "HourlyPayRate", typeof(decimal?), false);
        /// <summary>
        /// Every flag on the employee is bool?, so each has three states, and a null flag is a
        /// different value from false.
        /// </summary>
        public static readonly EntityColumn IsClockedInEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "IsClockedIn", typeof(bool?), false);
        public static readonly EntityColumn IsFlatCommissionEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "IsFlatCommission", typeof(bool?), false);
        public static readonly EntityColumn IsSysadminEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "IsSysadmin", typeof(bool?), false);
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "LastName", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PasswordEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "Password", typeof(string), false);
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "UserName", typeof(string), false);
        public static readonly EntityColumn UsesCommissionLevelsEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "UsesCommissionLevels", typeof(bool?), false);
        public static readonly EntityColumn MustChangePasswordEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "MustChangePassword", typeof(bool?), false);
        /// <summary>
        /// Inactive is declared last among the descriptors but its property appears early.
        /// Declaration order does not matter, because each property names its descriptor directly.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmployeeDataRow), "Inactive", typeof(bool?), false);

        /// <summary>
        /// Each property reads and writes through the base Entity by descriptor rather than through
        /// a field, so a descriptor's type must match the property's type argument. For example,
        /// HourlyPayRate reads its column as decimal?.
        /// </summary>
        public virtual long EmployeeId
        {
            get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual string FirstName
        {
            get { return GetColumnValue<string>(FirstNameEntityColumn); }
            set { SetColumnValue(FirstNameEntityColumn, value); }
        }

        public virtual decimal? FlatCommission
        {
            get { return GetColumnValue<decimal?>(FlatCommissionEntityColumn); }
            set { SetColumnValue(FlatCommissionEntityColumn, value); }
        }

        public virtual string FullName
        {
            get { return GetColumnValue<string>(FullNameEntityColumn); }
            set { SetColumnValue(FullNameEntityColumn, value); }
        }

        public virtual decimal? HourlyPayRate
        {
            get { return GetColumnValue<decimal?>(HourlyPayRateEntityColumn); }
            set { SetColumnValue(HourlyPayRateEntityColumn, value); }
        }

        public virtual bool? IsClockedIn
        {
            get { return GetColumnValue<bool?>(IsClockedInEntityColumn); }
            set { SetColumnValue(IsClockedInEntityColumn, value); }
        }

        public virtual bool? IsFlatCommission
        {
            get { return GetColumnValue<bool?>(IsFlatCommissionEntityColumn); }
            set { SetColumnValue(IsFlatCommissionEntityColumn, value); }
        }

        public virtual bool? IsSysadmin
        {
            get { return GetColumnValue<bool?>(IsSysadminEntityColumn); }
            set { SetColumnValue(IsSysadminEntityColumn, value); }
        }

        public virtual string LastName
        {
            get { return GetColumnValue<string>(LastNameEntityColumn); }
            set { SetColumnValue(LastNameEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Password
        {
            get { return GetColumnValue<string>(PasswordEntityColumn); }
            set { SetColumnValue(PasswordEntityColumn, value); }
        }

        public virtual string UserName
        {
            get { return GetColumnValue<string>(UserNameEntityColumn); }
            set { SetColumnValue(UserNameEntityColumn, value); }
        }

        public virtual bool? UsesCommissionLevels
        {
            get { return GetColumnValue<bool?>(UsesCommissionLevelsEntityColumn); }
            set { SetColumnValue(UsesCommissionLevelsEntityColumn, value); }
        }

        public virtual bool? MustChangePassword
        {
            get { return GetColumnValue<bool?>(MustChangePasswordEntityColumn); }
            set { SetColumnValue(MustChangePasswordEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The commission levels and employee roles are read-only child lists with no setter. They
        /// change only when child rows point at this employee through their relations.
        /// </summary>
        public virtual ReadOnlyEntityList<CommissionLevels> CommissionLevelses
        {
            get { return GetChildren<CommissionLevels>(EntityRelations.Employee_CommissionLevels); }
        }

        /// <summary>
        /// The company parent is resolved through the CompanyInfo_Employee relation rather than by
        /// reading CompanyCode here. Assigning it goes through SetParent.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Employee); }
            set { SetParent(EntityRelations.CompanyInfo_Employee, value); }
        }

        public virtual ReadOnlyEntityList<EmployeeRole> EmployeeRoles
        {
            get { return GetChildren<EmployeeRole>(EntityRelations.Employee_EmployeeRole); }
        }

        #endregion

        #region Names

        /// <summary>
        /// CompanyCodeProp and EmployeeIdProp return the same static descriptors as the
        /// EntityColumn fields, not copies, so comparing them by reference matches.
        /// </summary>
        public static EntityColumn CompanyCodeProp
        {
            get { return CompanyCodeEntityColumn; }
        }

        public static EntityColumn EmployeeIdProp
        {
            get { return EmployeeIdEntityColumn; }
        }

        /// <summary>
        /// The nested class holds column names as compile-time constants, which suits places that
        /// need a constant string, such as attribute arguments. At present it holds only the key
        /// column's name.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This constant duplicates the name passed to EmployeeIdEntityColumn. Renaming one
            /// without the other makes them refer to different columns.
            /// </summary>
            public const string EmployeeId = "EmployeeId";
        }

        #endregion
    }

    public partial class Employee : EmployeeDataRow
    {
        /// <summary>
        /// This is the instantiable subclass of the abstract employee row; it forwards the builder
        /// unchanged.
        /// </summary>
        protected Employee(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
