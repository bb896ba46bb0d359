// Entity model: ReceiptStaff (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptStaffDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this abstract row type and its subclasses chain into it; the
        /// DataRowBuilder is passed straight to the base Entity, and nothing else happens here.
        /// </summary>
        protected ReceiptStaffDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The string given to each column is fixed here and is separate from the property name.
        /// Renaming a property below therefore leaves the column name unchanged. Each property
        /// reads and writes only through these shared static descriptors.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CommMultiplyerEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "CommMultiplyer", typeof(decimal?), false);
        public static readonly EntityColumn CommissionEarnedEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "CommissionEarned", typeof(decimal?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "EmpSpiffAmt", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "ReceiptNum", typeof(long?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptStaffDataRow), "LocationId", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Every value column except Id is nullable, so callers must check HasValue or use ??
        /// before doing arithmetic. With decimal?, CommMultiplyer * CommissionEarned is null if
        /// either side is null: 2 * 50 gives 100, but 2 * null gives null.
        /// </summary>
        public virtual decimal? CommMultiplyer
        {
            get { return GetColumnValue<decimal?>(CommMultiplyerEntityColumn); }
            set { SetColumnValue(CommMultiplyerEntityColumn, value); }
        }

        public virtual decimal? CommissionEarned
        {
            get { return GetColumnValue<decimal?>(CommissionEarnedEntityColumn); }
            set { SetColumnValue(CommissionEarnedEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual decimal? EmpSpiffAmt
        {
            get { return GetColumnValue<decimal?>(EmpSpiffAmtEntityColumn); }
            set { SetColumnValue(EmpSpiffAmtEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual long? ReceiptNum
        {
            get { return GetColumnValue<long?>(ReceiptNumEntityColumn); }
            set { SetColumnValue(ReceiptNumEntityColumn, value); }
        }

        /// <summary>
        /// CompanyCode (long?) and LocationId (string) are separate scalar columns. The
        /// CompanyLocation property below does not read them; it goes through its own relation
        /// constant.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent navigation goes through the relation constants on EntityRelations. The getter and
        /// setter use the same relation, so a parent assigned here and read back goes through one
        /// link definition.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptStaff); }
            set { SetParent(EntityRelations.CompanyLocation_ReceiptStaff, value); }
        }

        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ReceiptStaff); }
            set { SetParent(EntityRelations.Employee_ReceiptStaff, value); }
        }

        /// <summary>
        /// ReceiptHeader is reached the same way; its getter uses only the relation and does not
        /// read the ReceiptNum column.
        /// </summary>
        public virtual ReceiptHeader ReceiptHeader
        {
            get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptStaff); }
            set { SetParent(EntityRelations.ReceiptHeader_ReceiptStaff, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Returns the very same EntityColumn object as EmployeeIdEntityColumn, not a new one. Code
        /// holding either reference refers to one column, and reference comparisons between them
        /// are true.
        /// </summary>
        public static EntityColumn EmployeeIdProp
        {
            get { return EmployeeIdEntityColumn; }
        }

        #endregion
    }

    public partial class ReceiptStaff : ReceiptStaffDataRow
    {
        /// <summary>
        /// The concrete, instantiable type for the abstract row above. It is partial, so more
        /// members can be declared in another part of the class, and its protected constructor
        /// keeps creation on the DataRowBuilder path.
        /// </summary>
        protected ReceiptStaff(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
