// Entity model: EstimateDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected EstimateDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "EstimateHeaderId", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(EstimateDetailDataRow), "ItemNum", typeof(long?), false);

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

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual EstimateHeader EstimateHeader
        {
            get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); }
            set { SetParent(EntityRelations.EstimateHeader_EstimateDetail, value); }
        }

        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_EstimateDetail); }
            set { SetParent(EntityRelations.Inventory_EstimateDetail, value); }
        }

        #endregion
    }

    public partial class EstimateDetail : EstimateDetailDataRow
    {
        protected EstimateDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
