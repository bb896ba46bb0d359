// Entity model: ServiceHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceHeader can pass a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only descriptor flagged true and the only non-nullable one. Every other column
        /// of the header may be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CompleteDate and IsComplete are stored separately, and neither setter touches the other.
        /// Setting IsComplete to true leaves CompleteDate null unless it is set too, and the
        /// reverse also holds.
        /// </summary>
        public static readonly EntityColumn CompleteDateEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "CompleteDate", typeof(System.DateTime?), false);
        /// <summary>
        /// CustomerCode is only the raw value. The Customer property below resolves its parent
        /// through the Customer_ServiceHeader relation and does not read this property.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "CustomerCode", typeof(long?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// This pairs with the EstimateHeader relation below, which is resolved through
        /// EstimateHeader_ServiceHeader rather than by reading this value in this class.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "EstimateHeaderId", typeof(long?), false);
        /// <summary>
        /// No relation property in this class matches InvGroupId, so it is reachable only as a raw
        /// nullable number.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "InvGroupId", typeof(long?), false);
        /// <summary>
        /// Three states are possible: true, false and null. A test written as IsComplete == true
        /// treats null the same as false, while a test of !IsComplete.Value throws on null.
        /// </summary>
        public static readonly EntityColumn IsCompleteEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "IsComplete", typeof(bool?), false);
        /// <summary>
        /// LocationId is a string, unlike the long? identifiers around it, so it cannot be compared
        /// with them without conversion.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "LocationId", typeof(string), false);
        /// <summary>
        /// ServiceNum is a long? and ServiceNum_Wkst is a separate string. ServiceItem.ServiceNum
        /// is also a string, so matching that value against 42 here means comparing "42" with 42
        /// after converting one side.
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "ServiceNum", typeof(long?), false);
        public static readonly EntityColumn ServiceNum_WkstEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "ServiceNum_Wkst", typeof(string), false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "ServiceObjectId", typeof(long?), false);
        /// <summary>
        /// StartDate and CompleteDate are independent nullable values. Nothing here checks that
        /// StartDate falls before CompleteDate.
        /// </summary>
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "StartDate", typeof(System.DateTime?), false);
        /// <summary>
        /// StoreName and WkstName are plain stored strings with no relation behind them.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "StoreName", typeof(string), false);
        /// <summary>
        /// SubTotalActual, TaxActual and TotalActual are stored separately, and no setter derives
        /// one from another or from the ExtPrice values of ServiceDetails. Setting 100.00 and 8.25
        /// does not make TotalActual 108.25 unless a caller writes it.
        /// </summary>
        public static readonly EntityColumn SubTotalActualEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "SubTotalActual", typeof(decimal?), false);
        public static readonly EntityColumn TaxActualEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "TaxActual", typeof(decimal?), false);
        public static readonly EntityColumn TotalActualEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "TotalActual", typeof(decimal?), false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ServiceHeaderDataRow), "WkstName", typeof(string), false);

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

        public virtual System.DateTime? CompleteDate
        {
            get { return GetColumnValue<System.DateTime?>(CompleteDateEntityColumn); }
            set { SetColumnValue(CompleteDateEntityColumn, value); }
        }

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual long? EstimateHeaderId
        {
            get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); }
            set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual bool? IsComplete
        {
            get { return GetColumnValue<bool?>(IsCompleteEntityColumn); }
            set { SetColumnValue(IsCompleteEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual long? ServiceNum
        {
            get { return GetColumnValue<long?>(ServiceNumEntityColumn); }
            set { SetColumnValue(ServiceNumEntityColumn, value); }
        }

        public virtual string ServiceNum_Wkst
        {
            get { return GetColumnValue<string>(ServiceNum_WkstEntityColumn); }
            set { SetColumnValue(ServiceNum_WkstEntityColumn, value); }
        }

        public virtual long? ServiceObjectId
        {
            get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); }
            set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
        }

        public virtual System.DateTime? StartDate
        {
            get { return GetColumnValue<System.DateTime?>(StartDateEntityColumn); }
            set { SetColumnValue(StartDateEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual decimal? SubTotalActual
        {
            get { return GetColumnValue<decimal?>(SubTotalActualEntityColumn); }
            set { SetColumnValue(SubTotalActualEntityColumn, value); }
        }

        public virtual decimal? TaxActual
        {
            get { return GetColumnValue<decimal?>(TaxActualEntityColumn); }
            set { SetColumnValue(TaxActualEntityColumn, value); }
        }

        public virtual decimal? TotalActual
        {
            get { return GetColumnValue<decimal?>(TotalActualEntityColumn); }
            set { SetColumnValue(TotalActualEntityColumn, value); }
        }

        public virtual string WkstName
        {
            get { return GetColumnValue<string>(WkstNameEntityColumn); }
            set { SetColumnValue(WkstNameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This relation is resolved through CompanyInfo_ServiceHeader. Setting it goes through
        /// SetParent on that relation, separate from writing CompanyCode directly.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceHeader); }
            set { SetParent(EntityRelations.CompanyInfo_ServiceHeader, value); }
        }

        /// <summary>
        /// Customer_ServiceHeader is a different relation from Customer_ServiceObject. A header's
        /// customer and its service object's customer are held separately, and nothing here keeps
        /// them the same.
        /// </summary>
        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader); }
            set { SetParent(EntityRelations.Customer_ServiceHeader, value); }
        }

        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader); }
            set { SetParent(EntityRelations.Employee_ServiceHeader, value); }
        }

        public virtual EstimateHeader EstimateHeader
        {
            get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader); }
            set { SetParent(EntityRelations.EstimateHeader_ServiceHeader, value); }
        }

        /// <summary>
        /// Getter only, returning a read-only list built by GetChildren on
        /// ServiceHeader_ServiceDetail. A detail joins or leaves this list through
        /// ServiceDetail.ServiceHeader, which sets the same relation from the child side.
        /// </summary>
        public virtual ReadOnlyEntityList<ServiceDetail> ServiceDetails
        {
            get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail); }
        }

        /// <summary>
        /// The parent is resolved through ServiceObject_ServiceHeader. ServiceObject exposes no
        /// list of headers, so this direction is the only one these classes offer.
        /// </summary>
        public virtual ServiceObject ServiceObject
        {
            get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader); }
            set { SetParent(EntityRelations.ServiceObject_ServiceHeader, value); }
        }

        /// <summary>
        /// Like ServiceDetails, this is a read-only child list with no setter. There is no list of
        /// tenders here, so a header's ServiceTender rows are reachable only from each tender's
        /// ServiceHeader property.
        /// </summary>
        public virtual ReadOnlyEntityList<ServiceWork> ServiceWorks
        {
            get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork); }
        }

        #endregion
    }

    public partial class ServiceHeader : ServiceHeaderDataRow
    {
        /// <summary>
        /// Protected, so the concrete header is built only from a DataRowBuilder, which is passed
        /// unchanged to the abstract base.
        /// </summary>
        protected ServiceHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
