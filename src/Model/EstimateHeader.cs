// Entity model: EstimateHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected EstimateHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerCode", typeof(long?), false);
        public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerLast_FirstName", typeof(string), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn EmployeeUserNameEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EmployeeUserName", typeof(string), false);
        public static readonly EntityColumn EstimateNum_FullEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EstimateNum_Full", typeof(string), false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ServiceObjectId", typeof(long?), false);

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

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual string CustomerLast_FirstName
        {
            get { return GetColumnValue<string>(CustomerLast_FirstNameEntityColumn); }
            set { SetColumnValue(CustomerLast_FirstNameEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual string EmployeeUserName
        {
            get { return GetColumnValue<string>(EmployeeUserNameEntityColumn); }
            set { SetColumnValue(EmployeeUserNameEntityColumn, value); }
        }

        public virtual string EstimateNum_Full
        {
            get { return GetColumnValue<string>(EstimateNum_FullEntityColumn); }
            set { SetColumnValue(EstimateNum_FullEntityColumn, value); }
        }

        public virtual long? ServiceObjectId
        {
            get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); }
            set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); }
            set { SetParent(EntityRelations.Customer_EstimateHeader, value); }
        }

        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); }
            set { SetParent(EntityRelations.Employee_EstimateHeader, value); }
        }

        public virtual ReadOnlyEntityList<EstimateDetail> EstimateDetails
        {
            get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); }
        }

        public virtual ReadOnlyEntityList<EstimateWork> EstimateWorks
        {
            get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); }
        }

        public virtual ServiceObject ServiceObject
        {
            get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); }
            set { SetParent(EntityRelations.ServiceObject_EstimateHeader, value); }
        }

        #endregion
    }

    public partial class EstimateHeader : EstimateHeaderDataRow
    {
        protected EstimateHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
