// Entity model: ReceiptCharge (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptChargeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so receipt charges are created
        /// by the persistence layer. The concrete ReceiptCharge adds nothing beyond forwarding the
        /// builder.
        /// </summary>
        protected ReceiptChargeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column built with the final flag true and a non-nullable type. All the
        /// rest may hold no value.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CardTypeEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "CardType", typeof(string), false);
        /// <summary>
        /// CreateDate, TimeStamp and TimeStampUTC are three independent nullable dates. Nothing
        /// here fills one from another or converts between local time and UTC, so each must be set
        /// on its own.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn TenderIDEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "TenderID", typeof(long?), false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "TimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn TimeStampUTCEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "TimeStampUTC", typeof(System.DateTime?), false);
        /// <summary>
        /// CardNum and MaskedCardNumber are separate string columns. Nothing in this class derives
        /// one from the other, so both are stored exactly as assigned.
        /// </summary>
        public static readonly EntityColumn CardNumEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "CardNum", typeof(string), false);
        public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "ApprovalCode", typeof(string), false);
        public static readonly EntityColumn TransNumEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "TransNum", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// LocationId is a string, while CompanyCode is a nullable long. No relation property is
        /// declared for either, so they link to other rows only by value.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "LocationId", typeof(string), false);
        /// <summary>
        /// Token, TextResponse, AcqRefData and ProcessData are plain strings. This class passes
        /// them through unchanged without parsing or checking their content.
        /// </summary>
        public static readonly EntityColumn TokenEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "Token", typeof(string), false);
        public static readonly EntityColumn TextResponseEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "TextResponse", typeof(string), false);
        public static readonly EntityColumn AcqRefDataEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "AcqRefData", typeof(string), false);
        public static readonly EntityColumn ProcessDataEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "ProcessData", typeof(string), false);
        public static readonly EntityColumn InvoiceNumberEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "InvoiceNumber", typeof(string), false);
        public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "MaskedCardNumber", typeof(string), false);
        /// <summary>
        /// Amount uses decimal rather than double, so stored sums keep exact decimal fractions. For
        /// example, 0.10 plus 0.20 is exactly 0.30. It is nullable, so a charge can carry no amount
        /// at all.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptChargeDataRow), "Amount", typeof(decimal?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string CardType
        {
            get { return GetColumnValue<string>(CardTypeEntityColumn); }
            set { SetColumnValue(CardTypeEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        /// <summary>
        /// TenderID is nullable. Code that groups or matches charges by tender must handle rows
        /// that have none.
        /// </summary>
        public virtual long? TenderID
        {
            get { return GetColumnValue<long?>(TenderIDEntityColumn); }
            set { SetColumnValue(TenderIDEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        /// <summary>
        /// TimeStampUTC has its own column. Writing TimeStamp leaves it unchanged, and the other
        /// way round.
        /// </summary>
        public virtual System.DateTime? TimeStampUTC
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampUTCEntityColumn); }
            set { SetColumnValue(TimeStampUTCEntityColumn, value); }
        }

        public virtual string CardNum
        {
            get { return GetColumnValue<string>(CardNumEntityColumn); }
            set { SetColumnValue(CardNumEntityColumn, value); }
        }

        /// <summary>
        /// ApprovalCode and TransNum are free strings. An empty string and null are different
        /// stored values here.
        /// </summary>
        public virtual string ApprovalCode
        {
            get { return GetColumnValue<string>(ApprovalCodeEntityColumn); }
            set { SetColumnValue(ApprovalCodeEntityColumn, value); }
        }

        public virtual string TransNum
        {
            get { return GetColumnValue<string>(TransNumEntityColumn); }
            set { SetColumnValue(TransNumEntityColumn, value); }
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

        public virtual string Token
        {
            get { return GetColumnValue<string>(TokenEntityColumn); }
            set { SetColumnValue(TokenEntityColumn, value); }
        }

        public virtual string TextResponse
        {
            get { return GetColumnValue<string>(TextResponseEntityColumn); }
            set { SetColumnValue(TextResponseEntityColumn, value); }
        }

        public virtual string AcqRefData
        {
            get { return GetColumnValue<string>(AcqRefDataEntityColumn); }
            set { SetColumnValue(AcqRefDataEntityColumn, value); }
        }

        public virtual string ProcessData
        {
            get { return GetColumnValue<string>(ProcessDataEntityColumn); }
            set { SetColumnValue(ProcessDataEntityColumn, value); }
        }

        /// <summary>
        /// InvoiceNumber is a string, not a number, so leading zeros or other characters are kept
        /// exactly as set.
        /// </summary>
        public virtual string InvoiceNumber
        {
            get { return GetColumnValue<string>(InvoiceNumberEntityColumn); }
            set { SetColumnValue(InvoiceNumberEntityColumn, value); }
        }

        public virtual string MaskedCardNumber
        {
            get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); }
            set { SetColumnValue(MaskedCardNumberEntityColumn, value); }
        }

        /// <summary>
        /// Reading Amount on a row without a value gives null. Sums over charges must skip or
        /// default such rows, or the nullable addition makes the whole result null.
        /// </summary>
        public virtual decimal? Amount
        {
            get { return GetColumnValue<decimal?>(AmountEntityColumn); }
            set { SetColumnValue(AmountEntityColumn, value); }
        }

        #endregion
    }

    public partial class ReceiptCharge : ReceiptChargeDataRow
    {
        /// <summary>
        /// The constructor is protected and builder-based, and only forwards to the column layer.
        /// </summary>
        protected ReceiptCharge(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
