// Entity model: ServiceTender (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceTender can hand a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceTenderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id is flagged true and non-nullable. The amount and all three reference columns may
        /// be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceTenderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Amount is a nullable decimal with no sign or range check here, so null, 0 and negative
        /// values can all be stored.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ServiceTenderDataRow), "Amount", typeof(decimal?), false);
        /// <summary>
        /// EmployeeId is the raw value. The Employee property below resolves the parent through
        /// Employee_ServiceTender instead.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTenderDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// Unlike ServiceCharge, this class has no CompanyInfo relation property, so CompanyCode is
        /// reachable only as a raw number.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceTenderDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ServiceHeaderId is the raw value. The ServiceHeader property below follows the
        /// ServiceHeader_ServiceTender relation.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceTenderDataRow), "ServiceHeaderId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual decimal? Amount
        {
            get { return GetColumnValue<decimal?>(AmountEntityColumn); }
            set { SetColumnValue(AmountEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? ServiceHeaderId
        {
            get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
            set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The getter and setter share Employee_ServiceTender, so a read after a write follows the
        /// same relation.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ServiceTender); }
            set { SetParent(EntityRelations.Employee_ServiceTender, value); }
        }

        /// <summary>
        /// ServiceHeader has no child list for this relation, so going from a tender to its header
        /// is the only direction these classes navigate.
        /// </summary>
        public virtual ServiceHeader ServiceHeader
        {
            get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceTender); }
            set { SetParent(EntityRelations.ServiceHeader_ServiceTender, value); }
        }

        #endregion
    }

    public partial class ServiceTender : ServiceTenderDataRow
    {
        /// <summary>
        /// Protected, so the concrete tender is built only from a DataRowBuilder, which is passed
        /// unchanged to the abstract base.
        /// </summary>
        protected ServiceTender(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
