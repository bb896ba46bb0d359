// Entity model: ReceiptHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this class family can construct a header; the builder goes straight
        /// to Entity, which holds the row data the properties read.
        /// </summary>
        protected ReceiptHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Follows the same column scheme, with Id the only column whose fourth argument is true.
        /// CompanyCode, LocationId, ReceiptNum, ReceiptNumFull, ReceiptType, StoreName, Tax,
        /// WkstName, CreateDate and ModifyDate also appear on ReceiptDetail with the same types,
        /// but each class declares its own columns against its own row type.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CashierUserName is a string while CreatedBy is a long?; they are independent columns
        /// with no link kept between them here.
        /// </summary>
        public static readonly EntityColumn CashierUserNameEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "CashierUserName", typeof(string), false);
        public static readonly EntityColumn ChangeDueEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ChangeDue", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "CreatedBy", typeof(long?), false);
        /// <summary>
        /// CustomerCode is also reachable below through EntityColumns.CustomerCode, which returns
        /// this same field.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "CustomerCode", typeof(long?), false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "EstimateHeaderId", typeof(long?), false);
        /// <summary>
        /// EstimateNum_Wkst keeps its underscore in both the column string and the property name;
        /// the two must stay identical.
        /// </summary>
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "EstimateNum_Wkst", typeof(string), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Notes1", typeof(string), false);
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Notes2", typeof(string), false);
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Notes3", typeof(string), false);
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Notes4", typeof(string), false);
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "NotesLong", typeof(string), false);
        /// <summary>
        /// OrigRecId is nullable, so a header with no original receipt can be stored; the
        /// self-relation ReceiptHeader below is where that link is followed.
        /// </summary>
        public static readonly EntityColumn OrigRecIdEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "OrigRecId", typeof(long?), false);
        /// <summary>
        /// ReceiptDateTime has several other access routes below: ReceiptDateTimeProp,
        /// EntityColumns.ReceiptDateTime, ReceiptDateTimeColumnName and
        /// PropertyNames.ReceiptDateTime. Renaming the column touches all of them.
        /// </summary>
        public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReceiptDateTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReceiptDiscAmt", typeof(decimal?), false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReceiptNum", typeof(long), false);
        public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReceiptNumFull", typeof(string), false);
        /// <summary>
        /// ReceiptType is long?, while ReceiptTypeEnum below has int values. A comparison needs a
        /// cast such as ReceiptType == (long)ReceiptTypeEnum.Sales, and a null ReceiptType matches
        /// neither member.
        /// </summary>
        public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReceiptType", typeof(long?), false);
        /// <summary>
        /// ReferalName and ReferalTypeId use this spelling in both the column strings and the
        /// property names. Changing it in only one place would break the link between them.
        /// </summary>
        public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReferalName", typeof(string), false);
        public static readonly EntityColumn ReferalTypeIdEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "ReferalTypeId", typeof(long?), false);
        /// <summary>
        /// StationName and WkstName are two separate string columns; neither is derived from the
        /// other.
        /// </summary>
        public static readonly EntityColumn StationNameEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "StationName", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "SubTotal", typeof(decimal?), false);
        /// <summary>
        /// SubTotalAdj, Total, TotalItemCount and TotalSalesWTax use non-nullable decimal, while
        /// SubTotal, Tax and TenderAmount are decimal?. Each getter's type argument follows the
        /// column's declared type.
        /// </summary>
        public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "SubTotalAdj", typeof(decimal), false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Tax", typeof(decimal?), false);
        public static readonly EntityColumn TenderAmountEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "TenderAmount", typeof(decimal?), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "Total", typeof(decimal), false);
        /// <summary>
        /// TotalARPayments is decimal?, so a header can hold no value for it, whereas
        /// TotalSalesWTax always has one.
        /// </summary>
        public static readonly EntityColumn TotalARPaymentsEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "TotalARPayments", typeof(decimal?), false);
        /// <summary>
        /// TotalDiscounts is int? though it sits among decimal totals. Its getter reads int?, and a
        /// decimal assigned to it needs an explicit conversion.
        /// </summary>
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "TotalDiscounts", typeof(int?), false);
        /// <summary>
        /// TotalItemCount is a count stored as decimal, so fractional counts fit.
        /// </summary>
        public static readonly EntityColumn TotalItemCountEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "TotalItemCount", typeof(decimal), false);
        public static readonly EntityColumn TotalSalesWTaxEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "TotalSalesWTax", typeof(decimal), false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptHeaderDataRow), "WkstName", typeof(string), false);

        /// <summary>
        /// Every property below uses the same pattern as on ReceiptDetail. GetColumnValue and
        /// SetColumnValue work on the static column with a matching CLR type, so nothing is cached
        /// in fields of this class.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string CashierUserName
        {
            get { return GetColumnValue<string>(CashierUserNameEntityColumn); }
            set { SetColumnValue(CashierUserNameEntityColumn, value); }
        }

        public virtual decimal? ChangeDue
        {
            get { return GetColumnValue<decimal?>(ChangeDueEntityColumn); }
            set { SetColumnValue(ChangeDueEntityColumn, value); }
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

        public virtual long? CreatedBy
        {
            get { return GetColumnValue<long?>(CreatedByEntityColumn); }
            set { SetColumnValue(CreatedByEntityColumn, value); }
        }

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual long? EstimateHeaderId
        {
            get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); }
            set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
        }

        public virtual string EstimateNum_Wkst
        {
            get { return GetColumnValue<string>(EstimateNum_WkstEntityColumn); }
            set { SetColumnValue(EstimateNum_WkstEntityColumn, value); }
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

        /// <summary>
        /// Notes1 to Notes4 and NotesLong are five independent string columns; nothing here joins
        /// or splits them.
        /// </summary>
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

        public virtual long? OrigRecId
        {
            get { return GetColumnValue<long?>(OrigRecIdEntityColumn); }
            set { SetColumnValue(OrigRecIdEntityColumn, value); }
        }

        public virtual System.DateTime? ReceiptDateTime
        {
            get { return GetColumnValue<System.DateTime?>(ReceiptDateTimeEntityColumn); }
            set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
        }

        public virtual decimal? ReceiptDiscAmt
        {
            get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); }
            set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); }
        }

        public virtual long ReceiptNum
        {
            get { return GetColumnValue<long>(ReceiptNumEntityColumn); }
            set { SetColumnValue(ReceiptNumEntityColumn, value); }
        }

        public virtual string ReceiptNumFull
        {
            get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
            set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
        }

        public virtual long? ReceiptType
        {
            get { return GetColumnValue<long?>(ReceiptTypeEntityColumn); }
            set { SetColumnValue(ReceiptTypeEntityColumn, value); }
        }

        public virtual string ReferalName
        {
            get { return GetColumnValue<string>(ReferalNameEntityColumn); }
            set { SetColumnValue(ReferalNameEntityColumn, value); }
        }

        public virtual long? ReferalTypeId
        {
            get { return GetColumnValue<long?>(ReferalTypeIdEntityColumn); }
            set { SetColumnValue(ReferalTypeIdEntityColumn, value); }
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

        public virtual decimal? SubTotal
        {
            get { return GetColumnValue<decimal?>(SubTotalEntityColumn); }
            set { SetColumnValue(SubTotalEntityColumn, value); }
        }

        public virtual decimal SubTotalAdj
        {
            get { return GetColumnValue<decimal>(SubTotalAdjEntityColumn); }
            set { SetColumnValue(SubTotalAdjEntityColumn, value); }
        }

        public virtual decimal? Tax
        {
            get { return GetColumnValue<decimal?>(TaxEntityColumn); }
            set { SetColumnValue(TaxEntityColumn, value); }
        }

        public virtual decimal? TenderAmount
        {
            get { return GetColumnValue<decimal?>(TenderAmountEntityColumn); }
            set { SetColumnValue(TenderAmountEntityColumn, value); }
        }

        /// <summary>
        /// Total is non-nullable decimal, so it can be added up without null checks, unlike
        /// SubTotal and Tax.
        /// </summary>
        public virtual decimal Total
        {
            get { return GetColumnValue<decimal>(TotalEntityColumn); }
            set { SetColumnValue(TotalEntityColumn, value); }
        }

        public virtual decimal? TotalARPayments
        {
            get { return GetColumnValue<decimal?>(TotalARPaymentsEntityColumn); }
            set { SetColumnValue(TotalARPaymentsEntityColumn, value); }
        }

        public virtual int? TotalDiscounts
        {
            get { return GetColumnValue<int?>(TotalDiscountsEntityColumn); }
            set { SetColumnValue(TotalDiscountsEntityColumn, value); }
        }

        public virtual decimal TotalItemCount
        {
            get { return GetColumnValue<decimal>(TotalItemCountEntityColumn); }
            set { SetColumnValue(TotalItemCountEntityColumn, value); }
        }

        public virtual decimal TotalSalesWTax
        {
            get { return GetColumnValue<decimal>(TotalSalesWTaxEntityColumn); }
            set { SetColumnValue(TotalSalesWTaxEntityColumn, value); }
        }

        public virtual string WkstName
        {
            get { return GetColumnValue<string>(WkstNameEntityColumn); }
            set { SetColumnValue(WkstNameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// CompanyLocation and Customer are settable parents. The getter asks GetParent for the row
        /// over the named relation, and the setter hands the new parent to SetParent over that same
        /// relation.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader); }
            set { SetParent(EntityRelations.CompanyLocation_ReceiptHeader, value); }
        }

        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader); }
            set { SetParent(EntityRelations.Customer_ReceiptHeader, value); }
        }

        /// <summary>
        /// This is the other end of ReceiptHeader_ReceiptDetail, the relation
        /// ReceiptDetail.ReceiptHeader reads. No setter exists here, so the only shown way to link
        /// a line to a header is through the line's own ReceiptHeader setter.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptDetail> ReceiptDetails
        {
            get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail); }
        }

        /// <summary>The original receipt a return or void points at through OrigRecId.</summary>
        public virtual ReceiptHeader ReceiptHeader
        {
            // A missing original gives an empty entity rather than null: cJournal reads its
            // CompanyCode (null) to clear a link to a receipt that is not there.
            get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptHeader); }
        }

        /// <summary>
        /// ReceiptStaffs and ReceiptTenders follow the child-list pattern, with relation names that
        /// put ReceiptHeader first as the parent.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptStaff> ReceiptStaffs
        {
            get { return GetChildren<ReceiptStaff>(EntityRelations.ReceiptHeader_ReceiptStaff); }
        }

        public virtual ReadOnlyEntityList<ReceiptTender> ReceiptTenders
        {
            get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender); }
        }

        #endregion

        #region Names

        /// <summary>
        /// The Prop accessors return the same static column objects declared above.
        /// CompanyCodeProp, LocationIdProp and EntityColumns.LocationId therefore hand out
        /// identical instances and can be used interchangeably.
        /// </summary>
        public static EntityColumn CompanyCodeProp
        {
            get { return CompanyCodeEntityColumn; }
        }

        public static EntityColumn CreatedByProp
        {
            get { return CreatedByEntityColumn; }
        }

        /// <summary>
        /// LocationIdColumnName and PropertyNames.LocationId repeat the string used for the
        /// LocationId column; all three must change together.
        /// </summary>
        public const string LocationIdColumnName = "LocationId";
        public static EntityColumn LocationIdProp
        {
            get { return LocationIdEntityColumn; }
        }

        public const string ReceiptDateTimeColumnName = "ReceiptDateTime";
        public static EntityColumn ReceiptDateTimeProp
        {
            get { return ReceiptDateTimeEntityColumn; }
        }

        /// <summary>
        /// This accessor is named ReceiptTypeProperty rather than ReceiptTypeProp, yet it still
        /// returns ReceiptTypeEntityColumn.
        /// </summary>
        public static EntityColumn ReceiptTypeProperty
        {
            get { return ReceiptTypeEntityColumn; }
        }

        /// <summary>
        /// Groups three more accessors in a nested class. Each returns the matching static field,
        /// so EntityColumns.ReceiptDateTime and ReceiptDateTimeProp are the same object.
        /// </summary>
        public static class EntityColumns
        {
            public static EntityColumn CustomerCode
            {
                get { return CustomerCodeEntityColumn; }
            }

            public static EntityColumn LocationId
            {
                get { return LocationIdEntityColumn; }
            }

            public static EntityColumn ReceiptDateTime
            {
                get { return ReceiptDateTimeEntityColumn; }
            }
        }

        /// <summary>
        /// Strings equal to both the property names and the column names for LocationId and
        /// ReceiptDateTime.
        /// </summary>
        public static class PropertyNames
        {
            public const string LocationId = "LocationId";
            public const string ReceiptDateTime = "ReceiptDateTime";
        }

        /// <summary>
        /// Maps the names Sales and FinalizeSales to 0 and 1. Its underlying type is int while the
        /// ReceiptType column is long?, and column values other than 0 and 1 have no member here.
        /// </summary>
        public enum ReceiptTypeEnum
        {
            Sales = 0,
            FinalizeSales = 1
        }

        #endregion
    }

    public partial class ReceiptHeader : ReceiptHeaderDataRow
    {
        /// <summary>
        /// The concrete header type adds only the protected constructor; GetParent and GetChildren
        /// calls in both entity files name it as their result type.
        /// </summary>
        protected ReceiptHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
