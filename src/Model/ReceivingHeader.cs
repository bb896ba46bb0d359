// Entity model: ReceivingHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected ReceivingHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each static descriptor pairs the owning type, a column name and a CLR type. The getters
        /// and setters below reach their column only through these objects, so the string inside
        /// the descriptor is what gets looked up, and renaming a property leaves it unchanged. The
        /// last argument is true for Id alone and false for every other column of this class.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Address1, Address2, City, State and Zip are held on the header itself as plain strings
        /// beside AddressId. Nothing in this class fills them from another row, so they keep
        /// whatever was last written to them.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "Address2", typeof(string), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "CreateDate", typeof(System.DateTime?), false);
        /// <summary>
        /// CreatedBy is declared decimal? while EmployeeId is long?, so code that compares the two
        /// has to convert one side.
        /// </summary>
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "CreatedBy", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "InvoiceNum", typeof(string), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// POId and PONum are two independent nullable longs. This class keeps them consistent
        /// neither with each other nor with the POHeader parent below.
        /// </summary>
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "POId", typeof(long?), false);
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "PONum", typeof(long?), false);
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "ReceiveDateTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "ReceivingNum", typeof(long?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "State", typeof(string), false);
        public static readonly EntityColumn StationNameEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "StationName", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "StoreName", typeof(string), false);
        /// <summary>
        /// TotalCost, TotalFreight and TotalItemCount are stored values, not sums. If details with
        /// costs 10 and 15 are related to this header, TotalCost still reports whatever was last
        /// set until some code writes 25. TotalItemCount is decimal?, so it can hold fractional
        /// counts.
        /// </summary>
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "TotalCost", typeof(decimal?), false);
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "TotalFreight", typeof(decimal?), false);
        public static readonly EntityColumn TotalItemCountEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "TotalItemCount", typeof(decimal?), false);
        /// <summary>
        /// VendorAbvName, VendorCode and VendorName are stored strings. Assigning the Vendor parent
        /// below does not rewrite them in this class.
        /// </summary>
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "VendorAbvName", typeof(string), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "VendorName", typeof(string), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "Zip", typeof(string), false);
        /// <summary>
        /// Declared after Zip, outside the alphabetical run of the others. Each property names its
        /// own descriptor directly, so this placement changes nothing.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(ReceivingHeaderDataRow), "AddressId", typeof(long?), false);

        /// <summary>
        /// Id is the only non-nullable value here and is read with GetColumnValue&lt;long&gt;.
        /// Every other numeric and date column uses a nullable type, so its property can carry
        /// null.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Every property is virtual, so the partial ReceivingHeader subclass can override a get or
        /// set while still going through the same column descriptor.
        /// </summary>
        public virtual string Address1
        {
            get { return GetColumnValue<string>(Address1EntityColumn); }
            set { SetColumnValue(Address1EntityColumn, value); }
        }

        public virtual string Address2
        {
            get { return GetColumnValue<string>(Address2EntityColumn); }
            set { SetColumnValue(Address2EntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        /// <summary>
        /// CompanyCode is a bare long? column with no relation declared over it in this class.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual decimal? CreatedBy
        {
            get { return GetColumnValue<decimal?>(CreatedByEntityColumn); }
            set { SetColumnValue(CreatedByEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual string InvoiceNum
        {
            get { return GetColumnValue<string>(InvoiceNumEntityColumn); }
            set { SetColumnValue(InvoiceNumEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        /// <summary>
        /// Neither ModifyDate nor CreateDate is stamped by any setter here; they change only when
        /// assigned.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? POId
        {
            get { return GetColumnValue<long?>(POIdEntityColumn); }
            set { SetColumnValue(POIdEntityColumn, value); }
        }

        public virtual long? PONum
        {
            get { return GetColumnValue<long?>(PONumEntityColumn); }
            set { SetColumnValue(PONumEntityColumn, value); }
        }

        /// <summary>
        /// ReceiveDateTime is a column separate from CreateDate, and this class never copies one
        /// into the other.
        /// </summary>
        public virtual System.DateTime? ReceiveDateTime
        {
            get { return GetColumnValue<System.DateTime?>(ReceiveDateTimeEntityColumn); }
            set { SetColumnValue(ReceiveDateTimeEntityColumn, value); }
        }

        public virtual long? ReceivingNum
        {
            get { return GetColumnValue<long?>(ReceivingNumEntityColumn); }
            set { SetColumnValue(ReceivingNumEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        public virtual string StationName
        {
            get { return GetColumnValue<string>(StationNameEntityColumn); }
            set { SetColumnValue(StationNameEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual decimal? TotalCost
        {
            get { return GetColumnValue<decimal?>(TotalCostEntityColumn); }
            set { SetColumnValue(TotalCostEntityColumn, value); }
        }

        public virtual decimal? TotalFreight
        {
            get { return GetColumnValue<decimal?>(TotalFreightEntityColumn); }
            set { SetColumnValue(TotalFreightEntityColumn, value); }
        }

        public virtual decimal? TotalItemCount
        {
            get { return GetColumnValue<decimal?>(TotalItemCountEntityColumn); }
            set { SetColumnValue(TotalItemCountEntityColumn, value); }
        }

        public virtual string VendorAbvName
        {
            get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
            set { SetColumnValue(VendorAbvNameEntityColumn, value); }
        }

        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        public virtual string VendorName
        {
            get { return GetColumnValue<string>(VendorNameEntityColumn); }
            set { SetColumnValue(VendorNameEntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        public virtual long? AddressId
        {
            get { return GetColumnValue<long?>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The relation properties read no column of this row directly. Each one asks the base
        /// Entity to resolve the parent through a named relation in EntityRelations, and the setter
        /// hands the new parent to SetParent under that same relation.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceivingHeader); }
            set { SetParent(EntityRelations.CompanyLocation_ReceivingHeader, value); }
        }

        /// <summary>
        /// The Employee parent sits beside the EmployeeId and CreatedBy columns. No code in this
        /// class copies between the parent and either column.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ReceivingHeader); }
            set { SetParent(EntityRelations.Employee_ReceivingHeader, value); }
        }

        public virtual POHeader POHeader
        {
            get { return GetParent<POHeader>(EntityRelations.POHeader_ReceivingHeader); }
            set { SetParent(EntityRelations.POHeader_ReceivingHeader, value); }
        }

        /// <summary>
        /// This property has only a getter, so details cannot be added through it. Each read calls
        /// GetChildren again for the rows related through ReceivingHeader_ReceivingDetail.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceivingDetail> ReceivingDetails
        {
            get { return GetChildren<ReceivingDetail>(EntityRelations.ReceivingHeader_ReceivingDetail); }
        }

        public virtual Vendor Vendor
        {
            get { return GetParent<Vendor>(EntityRelations.Vendor_ReceivingHeader); }
            set { SetParent(EntityRelations.Vendor_ReceivingHeader, value); }
        }

        #endregion
    }

    public partial class ReceivingHeader : ReceivingHeaderDataRow
    {
        /// <summary>
        /// The concrete type adds no members of its own; it lets the abstract base, which holds all
        /// columns and relations, be instantiated. Being partial, it can gain members in another
        /// part of the class.
        /// </summary>
        protected ReceivingHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
