// Entity model: TransferDefectHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so rows are built by the persistence framework from a DataRowBuilder rather
        /// than with new; the concrete TransferDefectHeader passes its builder straight through.
        /// </summary>
        protected TransferDefectHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor ties a property to a column by the name string and CLR type given here,
        /// so renaming a property leaves the column name unchanged; Id is the only column of this
        /// row built with true as the last argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DefectTransNumEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "DefectTransNum", typeof(string), false);
        /// <summary>
        /// The destination is kept both as an id here and as a display name in StoreName_Dest, and
        /// nothing in this class keeps the two in step, so a writer must set both.
        /// </summary>
        public static readonly EntityColumn InvGroupIdDestinationEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "InvGroupIdDestination", typeof(long?), false);
        /// <summary>
        /// Nullable, so a header can hold null here as a third state besides true and false, and
        /// callers testing it must decide how null counts.
        /// </summary>
        public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "IsReceived", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn StoreName_DestEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "StoreName_Dest", typeof(string), false);
        public static readonly EntityColumn StoreName_SrcEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "StoreName_Src", typeof(string), false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "TimeStamp", typeof(System.DateTime?), false);
        /// <summary>
        /// A stored total: nothing in this class adds up the TransferDefectDetails quantities into
        /// it, so it changes only when a caller writes it.
        /// </summary>
        public static readonly EntityColumn TotalQuantityEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "TotalQuantity", typeof(decimal?), false);
        public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(TransferDefectHeaderDataRow), "Username", typeof(string), false);

        /// <summary>
        /// Every property reads and writes through its column descriptor above, and the setters
        /// only store the value, so no other column (dates, totals) is updated with it; being
        /// virtual, each can be overridden in the partial subclass.
        /// </summary>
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

        public virtual string DefectTransNum
        {
            get { return GetColumnValue<string>(DefectTransNumEntityColumn); }
            set { SetColumnValue(DefectTransNumEntityColumn, value); }
        }

        public virtual long? InvGroupIdDestination
        {
            get { return GetColumnValue<long?>(InvGroupIdDestinationEntityColumn); }
            set { SetColumnValue(InvGroupIdDestinationEntityColumn, value); }
        }

        public virtual bool? IsReceived
        {
            get { return GetColumnValue<bool?>(IsReceivedEntityColumn); }
            set { SetColumnValue(IsReceivedEntityColumn, value); }
        }

        /// <summary>
        /// Neither date is set by this class; code creating a header fills them itself, as
        /// ReceiptDetail.Create does for its own dates.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string StoreName_Dest
        {
            get { return GetColumnValue<string>(StoreName_DestEntityColumn); }
            set { SetColumnValue(StoreName_DestEntityColumn, value); }
        }

        public virtual string StoreName_Src
        {
            get { return GetColumnValue<string>(StoreName_SrcEntityColumn); }
            set { SetColumnValue(StoreName_SrcEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        public virtual decimal? TotalQuantity
        {
            get { return GetColumnValue<decimal?>(TotalQuantityEntityColumn); }
            set { SetColumnValue(TotalQuantityEntityColumn, value); }
        }

        public virtual string Username
        {
            get { return GetColumnValue<string>(UsernameEntityColumn); }
            set { SetColumnValue(UsernameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Children found through the TransferDefectHeader_TransferDefectDetail relation; the list
        /// is read-only, so lines are not added or removed through it.
        /// </summary>
        public virtual ReadOnlyEntityList<TransferDefectDetail> TransferDefectDetails
        {
            get { return GetChildren<TransferDefectDetail>(EntityRelations.TransferDefectHeader_TransferDefectDetail); }
        }

        #endregion
    }

    public partial class TransferDefectHeader : TransferDefectHeaderDataRow
    {
        /// <summary>
        /// The concrete entity; hand-written members go in other parts of this partial class, as
        /// ReceiptDetail.Journal.cs does for ReceiptDetail, which keeps them apart from the column
        /// code.
        /// </summary>
        protected TransferDefectHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
