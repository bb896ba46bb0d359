// Entity model: EstimateWork (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateWorkDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only passes the System.Data row builder to the base
        /// Entity, so work rows are made by the persistence layer or a subclass.
        /// </summary>
        protected EstimateWorkDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each static EntityColumn names a column and its type for this row class. The last
        /// argument is true only for Id, and all properties read and write through these
        /// descriptors.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// EstimateHeaderId is a plain nullable column. The EstimateHeader relation below reaches
        /// the header through EstimateHeader_EstimateWork instead.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "EstimateHeaderId", typeof(long?), false);
        /// <summary>
        /// ServiceItemId is stored apart from the ServiceItem relation, and this class does not
        /// keep the two in step.
        /// </summary>
        public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "ServiceItemId", typeof(long?), false);
        /// <summary>
        /// HoursActual and PriceActual are independent decimals. Their names differ from the
        /// Quantity and Price of a detail row, though both row types carry ExtPrice.
        /// </summary>
        public static readonly EntityColumn HoursActualEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "HoursActual", typeof(decimal?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn PriceActualEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "PriceActual", typeof(decimal?), false);
        /// <summary>
        /// ExtPrice is stored, not computed from HoursActual and PriceActual here, so changing
        /// those two leaves it unchanged.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "ExtPrice", typeof(decimal?), false);
        /// <summary>
        /// Comments is a free-text column alongside Description, and the two are read and written
        /// independently.
        /// </summary>
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "Comments", typeof(string), false);
        /// <summary>
        /// DiscPercAndOrigAmount is kept as plain text, as on detail rows, and this class neither
        /// parses nor checks it.
        /// </summary>
        public static readonly EntityColumn DiscPercAndOrigAmountEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "DiscPercAndOrigAmount", typeof(string), false);

        /// <summary>
        /// Id is the one non-nullable column here and is read as a plain long.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            // Setters write through SetColumnValue with no range or null checks in this class.
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? EstimateHeaderId
        {
            get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); }
            set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
        }

        public virtual long? ServiceItemId
        {
            get { return GetColumnValue<long?>(ServiceItemIdEntityColumn); }
            set { SetColumnValue(ServiceItemIdEntityColumn, value); }
        }

        public virtual decimal? HoursActual
        {
            get { return GetColumnValue<decimal?>(HoursActualEntityColumn); }
            set { SetColumnValue(HoursActualEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual decimal? PriceActual
        {
            get { return GetColumnValue<decimal?>(PriceActualEntityColumn); }
            set { SetColumnValue(PriceActualEntityColumn, value); }
        }

        public virtual decimal? ExtPrice
        {
            get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
            set { SetColumnValue(ExtPriceEntityColumn, value); }
        }

        public virtual string Comments
        {
            get { return GetColumnValue<string>(CommentsEntityColumn); }
            set { SetColumnValue(CommentsEntityColumn, value); }
        }

        public virtual string DiscPercAndOrigAmount
        {
            get { return GetColumnValue<string>(DiscPercAndOrigAmountEntityColumn); }
            set { SetColumnValue(DiscPercAndOrigAmountEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual EstimateHeader EstimateHeader
        {
            // This row's header comes through the EstimateHeader_EstimateWork relation, the one
            // EstimateHeader.EstimateWorks reads from the parent side. Setting this property is
            // how a work row is tied to a header.
            get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); }
            set { SetParent(EntityRelations.EstimateHeader_EstimateWork, value); }
        }

        public virtual ServiceItem ServiceItem
        {
            // ServiceItem is a separate parent with its own relation and does not affect the
            // header link.
            get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); }
            set { SetParent(EntityRelations.ServiceItem_EstimateWork, value); }
        }

        #endregion
    }

    public partial class EstimateWork : EstimateWorkDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class. The column and
        /// relation mapping all lives in EstimateWorkDataRow.
        /// </summary>
        protected EstimateWork(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
