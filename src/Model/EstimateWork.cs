// Entity model: EstimateWork (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateWorkDataRow : IdeaBlade.Persistence.Entity
    {
        protected EstimateWorkDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "EstimateHeaderId", typeof(long?), false);
        public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(EstimateWorkDataRow), "ServiceItemId", typeof(long?), false);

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

        #endregion

        #region Relations

        public virtual EstimateHeader EstimateHeader
        {
            get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); }
            set { SetParent(EntityRelations.EstimateHeader_EstimateWork, value); }
        }

        public virtual ServiceItem ServiceItem
        {
            get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); }
            set { SetParent(EntityRelations.ServiceItem_EstimateWork, value); }
        }

        #endregion
    }

    public partial class EstimateWork : EstimateWorkDataRow
    {
        protected EstimateWork(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
