// Entity model: APPayment (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class APPaymentDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The class is abstract and its constructor protected, so rows exist only as APPayment
        /// instances created through a DataRowBuilder.
        /// </summary>
        protected APPaymentDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor is static, shared by every row, and ties a column name to its value
        /// type. Id is the only non-nullable column and the only one given true as the last
        /// argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Amount is a nullable decimal, so a payment with no stored amount reads as null, not
        /// zero.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "Amount", typeof(decimal?), false);
        public static readonly EntityColumn CheckNumEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "CheckNum", typeof(string), false);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "Comments", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CreateDate and PaymentDate are separate nullable dates, and either may be null on a row.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "InvoiceNum", typeof(string), false);
        /// <summary>
        /// IsDiscount and IsReversed are bool?, so null is a third state. A test written as == true
        /// treats null like false.
        /// </summary>
        public static readonly EntityColumn IsDiscountEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "IsDiscount", typeof(bool?), false);
        public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "IsReversed", typeof(bool?), false);
        public static readonly EntityColumn PaymentDateEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "PaymentDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(APPaymentDataRow), "VendorCode", typeof(string), false);

        /// <summary>
        /// Every property reads and writes through its own descriptor. The type argument of
        /// GetColumnValue must match the type the descriptor declares, such as long here and
        /// decimal? for Amount.
        /// </summary>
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

        public virtual string CheckNum
        {
            get { return GetColumnValue<string>(CheckNumEntityColumn); }
            set { SetColumnValue(CheckNumEntityColumn, value); }
        }

        public virtual string Comments
        {
            get { return GetColumnValue<string>(CommentsEntityColumn); }
            set { SetColumnValue(CommentsEntityColumn, value); }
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

        public virtual string InvoiceNum
        {
            get { return GetColumnValue<string>(InvoiceNumEntityColumn); }
            set { SetColumnValue(InvoiceNumEntityColumn, value); }
        }

        public virtual bool? IsDiscount
        {
            get { return GetColumnValue<bool?>(IsDiscountEntityColumn); }
            set { SetColumnValue(IsDiscountEntityColumn, value); }
        }

        public virtual bool? IsReversed
        {
            get { return GetColumnValue<bool?>(IsReversedEntityColumn); }
            set { SetColumnValue(IsReversedEntityColumn, value); }
        }

        public virtual System.DateTime? PaymentDate
        {
            get { return GetColumnValue<System.DateTime?>(PaymentDateEntityColumn); }
            set { SetColumnValue(PaymentDateEntityColumn, value); }
        }

        /// <summary>
        /// VendorCode is stored as text. The Vendor property below reaches the parent through a
        /// relation rather than by reading this column.
        /// </summary>
        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The parent comes from GetParent with Vendor_APPayment, and assigning it goes through
        /// SetParent on the same relation; no column of this class is read here directly.
        /// </summary>
        public virtual Vendor Vendor
        {
            get { return GetParent<Vendor>(EntityRelations.Vendor_APPayment); }
            set { SetParent(EntityRelations.Vendor_APPayment, value); }
        }

        #endregion
    }

    public partial class APPayment : APPaymentDataRow
    {
        /// <summary>
        /// Holds no members of its own; its constructor only forwards the builder to
        /// APPaymentDataRow.
        /// </summary>
        protected APPayment(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
