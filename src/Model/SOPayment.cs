// Entity model: SOPayment (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOPaymentDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Payment row base. The protected constructor hands the DataRowBuilder straight to Entity,
        /// and only subclasses such as SOPayment can call it.
        /// </summary>
        protected SOPaymentDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only descriptor with the final argument true. All other payment columns are
        /// nullable or reference types.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Amount and Tax are separate nullable decimals. Nothing here adds Tax into Amount or
        /// checks that either is non-negative.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "Amount", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// PaymentDate is independent of CreateDate and ModifyDate. None of the three is filled
        /// automatically by this class.
        /// </summary>
        public static readonly EntityColumn PaymentDateEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "PaymentDate", typeof(System.DateTime?), false);
        /// <summary>
        /// SOId holds a nullable long of its own. The SOHeader navigation below is resolved through
        /// a relation, not by this class reading SOId.
        /// </summary>
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "SOId", typeof(long?), false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "Tax", typeof(decimal?), false);
        /// <summary>
        /// TenderId and TenderType are stored side by side with no check that they agree.
        /// </summary>
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "TenderId", typeof(long?), false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(SOPaymentDataRow), "TenderType", typeof(string), false);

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

        public virtual System.DateTime? PaymentDate
        {
            get { return GetColumnValue<System.DateTime?>(PaymentDateEntityColumn); }
            set { SetColumnValue(PaymentDateEntityColumn, value); }
        }

        public virtual long? SOId
        {
            get { return GetColumnValue<long?>(SOIdEntityColumn); }
            set { SetColumnValue(SOIdEntityColumn, value); }
        }

        public virtual decimal? Tax
        {
            get { return GetColumnValue<decimal?>(TaxEntityColumn); }
            set { SetColumnValue(TaxEntityColumn, value); }
        }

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

        #endregion

        #region Relations

        /// <summary>
        /// ReceiptCharges is a read-only child list; it has no setter to add or remove charges from
        /// this side.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges
        {
            get { return GetChildren<ReceiptCharge>(EntityRelations.SOPayment_ReceiptCharge); }
        }

        /// <summary>
        /// This parent link shares EntityRelations.SOHeader_SOPayment with SOHeader.SOPayments.
        /// Setting it is the writable end of that relation.
        /// </summary>
        public virtual SOHeader SOHeader
        {
            get { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment); }
            set { SetParent(EntityRelations.SOHeader_SOPayment, value); }
        }

        #endregion
    }

    public partial class SOPayment : SOPaymentDataRow
    {
        /// <summary>
        /// SOPayment is the concrete type over the abstract row base. Its protected constructor
        /// only forwards the builder.
        /// </summary>
        protected SOPayment(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
