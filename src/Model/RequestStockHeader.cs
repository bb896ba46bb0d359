// Entity model: RequestStockHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected RequestStockHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id, CompanyCode and ModifyDate are declared. ModifyDate is a plain column that no
        /// setter here stamps.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RequestStockHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RequestStockHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);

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

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// GetChildren collects the detail rows related through
        /// RequestStockHeader_RequestStockDetail on every read. The list is read-only, so a detail
        /// joins a header by setting its own RequestStockHeader property, which uses the same
        /// relation. Nothing here sums the details' Quantity values.
        /// </summary>
        public virtual ReadOnlyEntityList<RequestStockDetail> RequestStockDetails
        {
            get { return GetChildren<RequestStockDetail>(EntityRelations.RequestStockHeader_RequestStockDetail); }
        }

        #endregion
    }

    public partial class RequestStockHeader : RequestStockHeaderDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder.
        /// </summary>
        protected RequestStockHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
