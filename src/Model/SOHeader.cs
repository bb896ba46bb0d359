// Entity model: SOHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Row base for sales-order headers. The constructor only forwards the DataRowBuilder to
        /// Entity. Because it is protected, code outside this class and its subclasses cannot
        /// create a row with new, and SOHeader below adds no other way to build one.
        /// </summary>
        protected SOHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor is a static readonly field, built once per type, that pairs a
        /// column-name string with a CLR type. Id is the only column here constructed with the
        /// final argument true, and the only long that is not nullable.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CashierId and CashierUsername are two independent columns. Nothing in this class keeps
        /// them consistent, so setting one leaves the other as it was.
        /// </summary>
        public static readonly EntityColumn CashierIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "CashierId", typeof(long?), false);
        public static readonly EntityColumn CashierUsernameEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "CashierUsername", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "CustomerCode", typeof(long?), false);
        /// <summary>
        /// EmployeeId is a separate nullable long from CashierId. Both can be set, null or
        /// different on the same row, and nothing here compares them.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn FillThroughPOEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "FillThroughPO", typeof(bool?), false);
        /// <summary>
        /// InvGroupId and InvGroupName are stored side by side with no link kept between them in
        /// this class. The InvGroup navigation further down is read through a relation, not through
        /// either of these columns.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "InvGroupName", typeof(string), false);
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "IsVoided", typeof(bool?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Notes1", typeof(string), false);
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Notes2", typeof(string), false);
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Notes3", typeof(string), false);
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Notes4", typeof(string), false);
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "NotesLong", typeof(string), false);
        public static readonly EntityColumn OrderCompleteEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "OrderComplete", typeof(bool?), false);
        public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "OrderCompleteDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "OrderDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn RequestFillEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "RequestFill", typeof(bool?), false);
        /// <summary>
        /// SONum here and SoNum below differ only in letter case and type: long? here, string
        /// there. They are two separate columns, so any code naming a column by string or picking a
        /// property must use the exact casing. SoNumFull is a third, separate string column.
        /// </summary>
        public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "SONum", typeof(long?), false);
        public static readonly EntityColumn ShipToAddressIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "ShipToAddressId", typeof(long?), false);
        public static readonly EntityColumn ShipToCustomerEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "ShipToCustomer", typeof(bool?), false);
        public static readonly EntityColumn SoNumEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "SoNum", typeof(string), false);
        public static readonly EntityColumn SoNumFullEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "SoNumFull", typeof(string), false);
        /// <summary>
        /// SubTotal, Tax and Total are stored independently. No code here derives Total from the
        /// other two: writing SubTotal 100 and Tax 8 leaves Total unchanged until something sets it
        /// to 108.
        /// </summary>
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "SubTotal", typeof(decimal?), false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Tax", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "Total", typeof(decimal?), false);
        /// <summary>
        /// TotalDeposits is the only money column on the header declared as plain decimal rather
        /// than decimal?, and its property below uses the same type.
        /// </summary>
        public static readonly EntityColumn TotalDepositsEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "TotalDeposits", typeof(decimal), false);
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(SOHeaderDataRow), "VendorId", typeof(long?), false);

        /// <summary>
        /// Every property reads and writes through its own static descriptor. The generic argument
        /// given to GetColumnValue matches the type passed to that descriptor, so a change to a
        /// column's type has to be made in both places at once.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CashierId
        {
            get { return GetColumnValue<long?>(CashierIdEntityColumn); }
            set { SetColumnValue(CashierIdEntityColumn, value); }
        }

        public virtual string CashierUsername
        {
            get { return GetColumnValue<string>(CashierUsernameEntityColumn); }
            set { SetColumnValue(CashierUsernameEntityColumn, value); }
        }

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

        /// <summary>
        /// FillThroughPO, like every bool? column here, has three states. Code that branches on it
        /// needs an explicit form such as FillThroughPO == true or GetValueOrDefault(), because a
        /// null value is neither true nor false.
        /// </summary>
        public virtual bool? FillThroughPO
        {
            get { return GetColumnValue<bool?>(FillThroughPOEntityColumn); }
            set { SetColumnValue(FillThroughPOEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual string InvGroupName
        {
            get { return GetColumnValue<string>(InvGroupNameEntityColumn); }
            set { SetColumnValue(InvGroupNameEntityColumn, value); }
        }

        /// <summary>
        /// A null IsVoided is distinct from false. A test such as IsVoided == true treats null rows
        /// as not voided, while IsVoided == false excludes them.
        /// </summary>
        public virtual bool? IsVoided
        {
            get { return GetColumnValue<bool?>(IsVoidedEntityColumn); }
            set { SetColumnValue(IsVoidedEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Notes1
        {
            get { return GetColumnValue<string>(Notes1EntityColumn); }
            set { SetColumnValue(Notes1EntityColumn, value); }
        }

        public virtual string Notes2
        {
            get { return GetColumnValue<string>(Notes2EntityColumn); }
            set { SetColumnValue(Notes2EntityColumn, value); }
        }

        public virtual string Notes3
        {
            get { return GetColumnValue<string>(Notes3EntityColumn); }
            set { SetColumnValue(Notes3EntityColumn, value); }
        }

        public virtual string Notes4
        {
            get { return GetColumnValue<string>(Notes4EntityColumn); }
            set { SetColumnValue(Notes4EntityColumn, value); }
        }

        public virtual string NotesLong
        {
            get { return GetColumnValue<string>(NotesLongEntityColumn); }
            set { SetColumnValue(NotesLongEntityColumn, value); }
        }

        /// <summary>
        /// OrderComplete and OrderCompleteDate are separate columns. Setting the flag here does not
        /// stamp the date, and clearing it does not clear the date.
        /// </summary>
        public virtual bool? OrderComplete
        {
            get { return GetColumnValue<bool?>(OrderCompleteEntityColumn); }
            set { SetColumnValue(OrderCompleteEntityColumn, value); }
        }

        public virtual System.DateTime? OrderCompleteDate
        {
            get { return GetColumnValue<System.DateTime?>(OrderCompleteDateEntityColumn); }
            set { SetColumnValue(OrderCompleteDateEntityColumn, value); }
        }

        public virtual System.DateTime? OrderDate
        {
            get { return GetColumnValue<System.DateTime?>(OrderDateEntityColumn); }
            set { SetColumnValue(OrderDateEntityColumn, value); }
        }

        public virtual bool? RequestFill
        {
            get { return GetColumnValue<bool?>(RequestFillEntityColumn); }
            set { SetColumnValue(RequestFillEntityColumn, value); }
        }

        public virtual long? SONum
        {
            get { return GetColumnValue<long?>(SONumEntityColumn); }
            set { SetColumnValue(SONumEntityColumn, value); }
        }

        public virtual long? ShipToAddressId
        {
            get { return GetColumnValue<long?>(ShipToAddressIdEntityColumn); }
            set { SetColumnValue(ShipToAddressIdEntityColumn, value); }
        }

        public virtual bool? ShipToCustomer
        {
            get { return GetColumnValue<bool?>(ShipToCustomerEntityColumn); }
            set { SetColumnValue(ShipToCustomerEntityColumn, value); }
        }

        /// <summary>
        /// This is the string column "SoNum", not the long? column "SONum" defined above. Both
        /// properties exist side by side on every header.
        /// </summary>
        public virtual string SoNum
        {
            get { return GetColumnValue<string>(SoNumEntityColumn); }
            set { SetColumnValue(SoNumEntityColumn, value); }
        }

        public virtual string SoNumFull
        {
            get { return GetColumnValue<string>(SoNumFullEntityColumn); }
            set { SetColumnValue(SoNumFullEntityColumn, value); }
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

        /// <summary>
        /// The getter returns non-nullable decimal, so callers receive a number without a null
        /// check. This differs from SubTotal, Tax and Total.
        /// </summary>
        public virtual decimal TotalDeposits
        {
            get { return GetColumnValue<decimal>(TotalDepositsEntityColumn); }
            set { SetColumnValue(TotalDepositsEntityColumn, value); }
        }

        public virtual long? VendorId
        {
            get { return GetColumnValue<long?>(VendorIdEntityColumn); }
            set { SetColumnValue(VendorIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent navigations are looked up by the named EntityRelations member. This class never
        /// reads CompanyCode itself to find the CompanyInfo.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_SOHeader); }
            set { SetParent(EntityRelations.CompanyInfo_SOHeader, value); }
        }

        /// <summary>
        /// The Customer parent goes through EntityRelations.Customer_SOHeader, separately from the
        /// scalar CustomerCode column above.
        /// </summary>
        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_SOHeader); }
            set { SetParent(EntityRelations.Customer_SOHeader, value); }
        }

        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader); }
            set { SetParent(EntityRelations.InvGroup_SOHeader, value); }
        }

        /// <summary>
        /// Child collections are read-only lists with no setter. A child is attached from the
        /// child's side, as SOPayment does by setting its SOHeader property through the same
        /// relation.
        /// </summary>
        public virtual ReadOnlyEntityList<POHeader> POHeaders
        {
            get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader); }
        }

        public virtual ReadOnlyEntityList<SODetail> SODetails
        {
            get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail); }
        }

        /// <summary>
        /// This uses EntityRelations.SOHeader_SOPayment, the same relation SOPayment.SOHeader reads
        /// and writes. The two properties are therefore the two ends of one link.
        /// </summary>
        public virtual ReadOnlyEntityList<SOPayment> SOPayments
        {
            get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment); }
        }

        public virtual ReadOnlyEntityList<TransferHeader> TransferHeaders
        {
            get { return GetChildren<TransferHeader>(EntityRelations.SOHeader_TransferHeader); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Only LocationId and OrderDate are exposed through this nested class. Each returns the
        /// same static descriptor instance as the matching field, so the two ways of naming a
        /// column are interchangeable. Other columns are reached only through their EntityColumn
        /// fields.
        /// </summary>
        public static class EntityColumns
        {
            public static EntityColumn LocationId
            {
                get { return LocationIdEntityColumn; }
            }

            public static EntityColumn OrderDate
            {
                get { return OrderDateEntityColumn; }
            }
        }

        #endregion
    }

    public partial class SOHeader : SOHeaderDataRow
    {
        /// <summary>
        /// SOHeader is the concrete type for the abstract row base. Its protected constructor only
        /// forwards the builder and adds no members.
        /// </summary>
        protected SOHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
