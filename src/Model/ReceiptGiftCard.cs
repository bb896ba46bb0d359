// Entity model: ReceiptGiftCard (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptGiftCardDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected like the other entity rows, so code outside the class family cannot call new;
        /// the builder goes straight to Entity.
        /// </summary>
        protected ReceiptGiftCardDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Follows the same column scheme: only Id has true as the fourth argument, and each name
        /// string matches its property.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "AuthorizationCode", typeof(string), false);
        /// <summary>
        /// Balance is decimal?, so a card row can exist without a balance value.
        /// </summary>
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "Balance", typeof(decimal?), false);
        /// <summary>
        /// MaskedCardNum is a plain string column; this class does no masking or formatting of its
        /// own.
        /// </summary>
        public static readonly EntityColumn MaskedCardNumEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "MaskedCardNum", typeof(string), false);
        /// <summary>
        /// ReceiptDetailId and ReceiptTenderId are both nullable, so a card row need not point at
        /// both. This class declares no navigation; receipt lines reach their cards through
        /// ReceiptDetail.ReceiptGiftCards.
        /// </summary>
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "ReceiptDetailId", typeof(long?), false);
        public static readonly EntityColumn ReceiptTenderIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCardDataRow), "ReceiptTenderId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string AuthorizationCode
        {
            get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); }
            set { SetColumnValue(AuthorizationCodeEntityColumn, value); }
        }

        public virtual decimal? Balance
        {
            get { return GetColumnValue<decimal?>(BalanceEntityColumn); }
            set { SetColumnValue(BalanceEntityColumn, value); }
        }

        public virtual string MaskedCardNum
        {
            get { return GetColumnValue<string>(MaskedCardNumEntityColumn); }
            set { SetColumnValue(MaskedCardNumEntityColumn, value); }
        }

        public virtual long? ReceiptDetailId
        {
            get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); }
            set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
        }

        public virtual long? ReceiptTenderId
        {
            get { return GetColumnValue<long?>(ReceiptTenderIdEntityColumn); }
            set { SetColumnValue(ReceiptTenderIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class ReceiptGiftCard : ReceiptGiftCardDataRow
    {
        /// <summary>
        /// ReceiptDetail.ReceiptGiftCards returns this concrete type, which adds nothing but the
        /// protected constructor.
        /// </summary>
        protected ReceiptGiftCard(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
