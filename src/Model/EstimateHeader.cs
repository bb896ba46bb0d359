// Entity model: EstimateHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the row builder to the base Entity, so
        /// headers are built by the persistence layer or by subclasses, never with new from
        /// outside.
        /// </summary>
        protected EstimateHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The last argument is true only for this Id descriptor, and every property getter and
        /// setter below goes through one of these static descriptors.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CompanyCode is a nullable long column here, as on every entity in these files. Nothing
        /// in this class makes a header and its detail or work rows agree on it.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CustomerCode is a column of its own, next to the Customer relation further down. This
        /// class does not keep the number and the related Customer in step.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerCode", typeof(long?), false);
        /// <summary>
        /// CustomerLast_FirstName is a stored string, not built from the Customer relation, so it
        /// keeps whatever was last written to it.
        /// </summary>
        public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerLast_FirstName", typeof(string), false);
        /// <summary>
        /// EmployeeId, EmployeeUserName and EmployeeName are three independent columns. Setting the
        /// Employee relation below does not update any of them in this class.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn EmployeeUserNameEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EmployeeUserName", typeof(string), false);
        /// <summary>
        /// EstimateNum_Full and EstimateNum_Wkst are separate string columns. Nothing here builds
        /// one from the other or checks that they agree.
        /// </summary>
        public static readonly EntityColumn EstimateNum_FullEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EstimateNum_Full", typeof(string), false);
        /// <summary>
        /// ServiceObjectId is stored apart from the ServiceObject relation. Reading one does not go
        /// through the other in this class.
        /// </summary>
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ServiceObjectId", typeof(long?), false);
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EstimateNum_Wkst", typeof(string), false);
        /// <summary>
        /// EstimateDate is nullable, and the EstimateDate_ToShortDate property further down handles
        /// the missing case before formatting.
        /// </summary>
        public static readonly EntityColumn EstimateDateEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EstimateDate", typeof(System.DateTime?), false);
        /// <summary>
        /// DiscAmountTotal is stored, not summed from the detail or work rows. It changes only when
        /// something sets it.
        /// </summary>
        public static readonly EntityColumn DiscAmountTotalEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "DiscAmountTotal", typeof(decimal?), false);
        /// <summary>
        /// Address1, CityStateZip and Phone sit beside the Customer-prefixed contact columns as
        /// separate fields. Writing one group leaves the other unchanged.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CityStateZip", typeof(string), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Phone", typeof(string), false);
        /// <summary>
        /// The Customer-prefixed columns are stored on the header row itself. Reading them never
        /// goes through the Customer relation, so they can differ from the related Customer.
        /// </summary>
        public static readonly EntityColumn CustomerAddress1EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerAddress1", typeof(string), false);
        public static readonly EntityColumn CustomerPhoneEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerPhone", typeof(string), false);
        public static readonly EntityColumn CustomerMobileEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "CustomerMobile", typeof(string), false);
        public static readonly EntityColumn EmployeeNameEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "EmployeeName", typeof(string), false);
        /// <summary>
        /// SubTotal, Tax and Total are three stored decimals. No code in this class adds SubTotal
        /// and Tax or checks them against Total, so callers must keep the three consistent
        /// themselves.
        /// </summary>
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "SubTotal", typeof(decimal?), false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Tax", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "Total", typeof(decimal?), false);
        /// <summary>
        /// ItemDescriptor1 through ItemDescriptor5 are five string columns of the same shape. Each
        /// has its own descriptor and matching property, so adding another means adding both.
        /// </summary>
        public static readonly EntityColumn ItemDescriptor1EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ItemDescriptor1", typeof(string), false);
        public static readonly EntityColumn ItemDescriptor2EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ItemDescriptor2", typeof(string), false);
        public static readonly EntityColumn ItemDescriptor3EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ItemDescriptor3", typeof(string), false);
        public static readonly EntityColumn ItemDescriptor4EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ItemDescriptor4", typeof(string), false);
        public static readonly EntityColumn ItemDescriptor5EntityColumn = new EntityColumn(typeof(EstimateHeaderDataRow), "ItemDescriptor5", typeof(string), false);

        /// <summary>
        /// Id is the only non-nullable column on the header and is read as a plain long.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            // Like every setter here, this one writes through SetColumnValue without validation in
            // this class.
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

        public virtual string EstimateNum_Wkst
        {
            get { return GetColumnValue<string>(EstimateNum_WkstEntityColumn); }
            set { SetColumnValue(EstimateNum_WkstEntityColumn, value); }
        }

        /// <summary>
        /// The getter asks for DateTime? to match the type in the EstimateDateEntityColumn
        /// descriptor. The two must change together.
        /// </summary>
        public virtual System.DateTime? EstimateDate
        {
            get { return GetColumnValue<System.DateTime?>(EstimateDateEntityColumn); }
            set { SetColumnValue(EstimateDateEntityColumn, value); }
        }

        public virtual decimal? DiscAmountTotal
        {
            get { return GetColumnValue<decimal?>(DiscAmountTotalEntityColumn); }
            set { SetColumnValue(DiscAmountTotalEntityColumn, value); }
        }

        public virtual string Address1
        {
            get { return GetColumnValue<string>(Address1EntityColumn); }
            set { SetColumnValue(Address1EntityColumn, value); }
        }

        public virtual string CityStateZip
        {
            get { return GetColumnValue<string>(CityStateZipEntityColumn); }
            set { SetColumnValue(CityStateZipEntityColumn, value); }
        }

        public virtual string Phone
        {
            get { return GetColumnValue<string>(PhoneEntityColumn); }
            set { SetColumnValue(PhoneEntityColumn, value); }
        }

        public virtual string CustomerAddress1
        {
            get { return GetColumnValue<string>(CustomerAddress1EntityColumn); }
            set { SetColumnValue(CustomerAddress1EntityColumn, value); }
        }

        public virtual string CustomerPhone
        {
            get { return GetColumnValue<string>(CustomerPhoneEntityColumn); }
            set { SetColumnValue(CustomerPhoneEntityColumn, value); }
        }

        public virtual string CustomerMobile
        {
            get { return GetColumnValue<string>(CustomerMobileEntityColumn); }
            set { SetColumnValue(CustomerMobileEntityColumn, value); }
        }

        public virtual string EmployeeName
        {
            get { return GetColumnValue<string>(EmployeeNameEntityColumn); }
            set { SetColumnValue(EmployeeNameEntityColumn, value); }
        }

        public virtual decimal? SubTotal
        {
            get { return GetColumnValue<decimal?>(SubTotalEntityColumn); }
            set { SetColumnValue(SubTotalEntityColumn, value); }
        }

        public virtual decimal? Tax
        {
            get { return GetColumnValue<decimal?>(TaxEntityColumn); }
            set { SetColumnValue(TaxEntityColumn, value); }
        }

        public virtual decimal? Total
        {
            get { return GetColumnValue<decimal?>(TotalEntityColumn); }
            set { SetColumnValue(TotalEntityColumn, value); }
        }

        public virtual string ItemDescriptor1
        {
            get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); }
            set { SetColumnValue(ItemDescriptor1EntityColumn, value); }
        }

        public virtual string ItemDescriptor2
        {
            get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); }
            set { SetColumnValue(ItemDescriptor2EntityColumn, value); }
        }

        public virtual string ItemDescriptor3
        {
            get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); }
            set { SetColumnValue(ItemDescriptor3EntityColumn, value); }
        }

        public virtual string ItemDescriptor4
        {
            get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); }
            set { SetColumnValue(ItemDescriptor4EntityColumn, value); }
        }

        public virtual string ItemDescriptor5
        {
            get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); }
            set { SetColumnValue(ItemDescriptor5EntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual Customer Customer
        {
            // The Customer parent is found through the Customer_EstimateHeader relation and
            // replaced with SetParent on the same relation.
            get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); }
            set { SetParent(EntityRelations.Customer_EstimateHeader, value); }
        }

        public virtual Employee Employee
        {
            // Employee is resolved through its own relation, and setting it leaves the stored
            // employee columns above as they were.
            get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); }
            set { SetParent(EntityRelations.Employee_EstimateHeader, value); }
        }

        /// <summary>
        /// There is no setter, and the list is read-only. A detail row joins or leaves this list
        /// from the child side, through EstimateDetail.EstimateHeader, which uses the same
        /// EstimateHeader_EstimateDetail relation.
        /// </summary>
        public virtual ReadOnlyEntityList<EstimateDetail> EstimateDetails
        {
            // GetChildren is read each time the property is used, so the result follows the
            // current state of the relation rather than a copy held by the header.
            get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); }
        }

        /// <summary>
        /// Work rows follow the same pattern as details: read-only here, and changed through
        /// EstimateWork.EstimateHeader on the EstimateHeader_EstimateWork relation.
        /// </summary>
        public virtual ReadOnlyEntityList<EstimateWork> EstimateWorks
        {
            get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); }
        }

        public virtual ServiceObject ServiceObject
        {
            // ServiceObject is reached through the ServiceObject_EstimateHeader relation, separate
            // from the ServiceObjectId column above.
            get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); }
            set { SetParent(EntityRelations.ServiceObject_EstimateHeader, value); }
        }

        #endregion
    }

    public partial class EstimateHeader : EstimateHeaderDataRow
    {
        /// <summary>
        /// The constructor is protected and only forwards the builder, so the mapping in the base
        /// class is set up before any member of this part runs.
        /// </summary>
        protected EstimateHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The estimate's date as a short date (the printed estimate shows it).</summary>
        public string EstimateDate_ToShortDate
        {
            // With no EstimateDate the result is an empty string rather than null, so callers can
            // use it directly as text. Otherwise ToShortDateString uses the current culture's
            // short date pattern, so the same date can print in different forms on machines with
            // different regional settings.
            get { return EstimateDate.HasValue ? EstimateDate.Value.ToShortDateString() : ""; }
        }
    }
}
