// Entity model: ServiceItem (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceItem can hand a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceItemDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id is flagged true and non-nullable. All estimate and text columns may be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Comments and Description are independent free-text columns with no length or content
        /// check here.
        /// </summary>
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "Comments", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "Description", typeof(string), false);
        /// <summary>
        /// Declared int?, so only whole hours fit. An estimate of 1.5 hours cast with (int) becomes
        /// 1, and null means no estimate rather than zero hours.
        /// </summary>
        public static readonly EntityColumn HoursEstimateEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "HoursEstimate", typeof(int?), false);
        /// <summary>
        /// LaborCost and PriceEstimate are stored as given. Neither is computed from HoursEstimate,
        /// so a 3-hour estimate at some hourly rate yields a LaborCost only if a caller writes it.
        /// </summary>
        public static readonly EntityColumn LaborCostEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "LaborCost", typeof(decimal?), false);
        public static readonly EntityColumn PriceEstimateEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "PriceEstimate", typeof(decimal?), false);
        /// <summary>
        /// This is a string, while ServiceHeader.ServiceNum is long?. Matching an item to a header
        /// by this value needs a conversion on one side, and this class defines no relation to
        /// ServiceHeader.
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceItemDataRow), "ServiceNum", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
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

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual int? HoursEstimate
        {
            get { return GetColumnValue<int?>(HoursEstimateEntityColumn); }
            set { SetColumnValue(HoursEstimateEntityColumn, value); }
        }

        public virtual decimal? LaborCost
        {
            get { return GetColumnValue<decimal?>(LaborCostEntityColumn); }
            set { SetColumnValue(LaborCostEntityColumn, value); }
        }

        public virtual decimal? PriceEstimate
        {
            get { return GetColumnValue<decimal?>(PriceEstimateEntityColumn); }
            set { SetColumnValue(PriceEstimateEntityColumn, value); }
        }

        public virtual string ServiceNum
        {
            get { return GetColumnValue<string>(ServiceNumEntityColumn); }
            set { SetColumnValue(ServiceNumEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// CompanyInfo is the only relation this entity exposes. It is resolved through
        /// CompanyInfo_ServiceItem, separately from the raw CompanyCode above.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceItem); }
            set { SetParent(EntityRelations.CompanyInfo_ServiceItem, value); }
        }

        #endregion
    }

    public partial class ServiceItem : ServiceItemDataRow
    {
        /// <summary>
        /// Protected, so the concrete item is built only from a DataRowBuilder, which goes straight
        /// to the abstract base.
        /// </summary>
        protected ServiceItem(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
