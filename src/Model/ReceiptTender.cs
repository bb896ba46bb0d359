// Entity model: ReceiptTender (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this abstract row type and its subclasses chain into it; the
        /// DataRowBuilder goes straight to the base Entity.
        /// </summary>
        protected ReceiptTenderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id passes true as the last argument. Every other column maps to a nullable value
        /// type or a string, so any of them can hold null on a tender row.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "Amount", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DateTimeEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "DateTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "OfflineCardType", typeof(string), false);
        public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "Reason", typeof(string), false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "ReceiptNum", typeof(long?), false);
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "TenderId", typeof(long?), false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "TenderType", typeof(string), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptTenderDataRow), "EmployeeId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Amount is decimal?, so totals need null handling. LINQ Sum over 10.00, null and 5.50
        /// skips the null and yields 15.50. Chaining 10.00 + null + 5.50 with + yields null.
        /// </summary>
        public virtual decimal? Amount
        {
            get { return GetColumnValue<decimal?>(AmountEntityColumn); }
            set { SetColumnValue(AmountEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// This property is named DateTime, so in expressions inside this class the bare name
        /// DateTime binds to the property, not the type. Static members such as Now must be reached
        /// as System.DateTime here, which is why the type is written fully qualified.
        /// </summary>
        public virtual System.DateTime? DateTime
        {
            get { return GetColumnValue<System.DateTime?>(DateTimeEntityColumn); }
            set { SetColumnValue(DateTimeEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        /// <summary>
        /// OfflineCardType, Reason and TenderType are free strings. The setters check nothing, so
        /// whatever is assigned is stored as given, including null or an empty string.
        /// </summary>
        public virtual string OfflineCardType
        {
            get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
            set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
        }

        public virtual string Reason
        {
            get { return GetColumnValue<string>(ReasonEntityColumn); }
            set { SetColumnValue(ReasonEntityColumn, value); }
        }

        public virtual long? ReceiptNum
        {
            get { return GetColumnValue<long?>(ReceiptNumEntityColumn); }
            set { SetColumnValue(ReceiptNumEntityColumn, value); }
        }

        /// <summary>
        /// TenderId (long?) and TenderType (string) are independent columns; setting one does not
        /// touch the other in this class.
        /// </summary>
        public virtual long? TenderId
        {
            get { return GetColumnValue<long?>(TenderIdEntityColumn); }
            set { SetColumnValue(TenderIdEntityColumn, value); }
        }

        public virtual string TenderType
        {
            get { return GetColumnValue<string>(TenderTypeEntityColumn); }
            set { SetColumnValue(TenderTypeEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent navigations go through EntityRelations constants, and each one is read and
        /// written through the same relation object.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ReceiptTender); }
            set { SetParent(EntityRelations.Employee_ReceiptTender, value); }
        }

        /// <summary>
        /// Child collections have getters only, so this property gives no way to replace the list.
        /// Each read calls GetChildren again with the ReceiptTender_ReceiptCharge relation.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges
        {
            get { return GetChildren<ReceiptCharge>(EntityRelations.ReceiptTender_ReceiptCharge); }
        }

        /// <summary>
        /// Same pattern for gift-card children, through a separate relation constant.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptGiftCard> ReceiptGiftCards
        {
            get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptTender_ReceiptGiftCard); }
        }

        public virtual ReceiptHeader ReceiptHeader
        {
            get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptTender); }
            set { SetParent(EntityRelations.ReceiptHeader_ReceiptTender, value); }
        }

        #endregion
    }

    public partial class ReceiptTender : ReceiptTenderDataRow
    {
        /// <summary>
        /// The concrete type for the abstract row above. Its protected constructor keeps creation
        /// on the DataRowBuilder path, and it is partial, so members can be added elsewhere.
        /// </summary>
        protected ReceiptTender(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
