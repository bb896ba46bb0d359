// Entity model: TenderType (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TenderTypeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The DataRowBuilder is forwarded to the Entity base unchanged.
        /// </summary>
        protected TenderTypeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TenderTypeDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TenderTypeDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// TenderId is a nullable long kept by value; this class declares no relation accessor to
        /// Tenders.
        /// </summary>
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(TenderTypeDataRow), "TenderId", typeof(long?), false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(TenderTypeDataRow), "TenderType", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Nullable like the other numeric columns here, so an unset value reads as null rather
        /// than 0.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? TenderId
        {
            get { return GetColumnValue<long?>(TenderIdEntityColumn); }
            set { SetColumnValue(TenderIdEntityColumn, value); }
        }

        /// <summary>
        /// Moving this into class TenderType would not compile, because C# forbids a member named
        /// like its enclosing type; inside TenderType the bare name TenderType can mean either the
        /// class or this inherited property.
        /// </summary>
        public virtual string TenderType
        {
            get { return GetColumnValue<string>(TenderTypeEntityColumn); }
            set { SetColumnValue(TenderTypeEntityColumn, value); }
        }

        #endregion
    }

    public partial class TenderType : TenderTypeDataRow
    {
        /// <summary>
        /// Protected; instances come from a DataRowBuilder, not from new.
        /// </summary>
        protected TenderType(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
