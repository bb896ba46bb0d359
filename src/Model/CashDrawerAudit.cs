// Entity model: CashDrawerAudit (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// This is an abstract base with a protected constructor, so rows exist as CashDrawerAudit
        /// instances built from a DataRowBuilder.
        /// </summary>
        protected CashDrawerAuditDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only non-nullable column and the only one flagged true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerAuditDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerAuditDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// LocationId is text here, while EmployeeId is a nullable long.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CashDrawerAuditDataRow), "LocationId", typeof(string), false);
        /// <summary>
        /// TimeStamp is nullable, so an audit row may carry no time.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(CashDrawerAuditDataRow), "TimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CashDrawerAuditDataRow), "EmployeeId", typeof(long?), false);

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

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The location and employee parents are each resolved through their own relation with
        /// GetParent and set with SetParent.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerAudit); }
            set { SetParent(EntityRelations.CompanyLocation_CashDrawerAudit, value); }
        }

        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerAudit); }
            set { SetParent(EntityRelations.Employee_CashDrawerAudit, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Each constant repeats the name given to the matching EntityColumn above, so renaming a
        /// column means changing both.
        /// </summary>
        public const string CompanyCodeColumnName = "CompanyCode";
        public const string LocationIdColumnName = "LocationId";

        #endregion
    }

    public partial class CashDrawerAudit : CashDrawerAuditDataRow
    {
        /// <summary>
        /// Adds no members; it only forwards the builder.
        /// </summary>
        protected CashDrawerAudit(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
