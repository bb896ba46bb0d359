// Entity model: ServiceCharge (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceChargeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceCharge can hand a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceChargeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only descriptor flagged true and the only non-nullable one. Both other columns
        /// may be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceChargeDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CompanyCode and ServiceTenderId are plain nullable numbers here. The CompanyInfo and
        /// ServiceTender properties below reach their parents through named relations and never
        /// read these properties in this class.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceChargeDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ServiceTenderIdEntityColumn = new EntityColumn(typeof(ServiceChargeDataRow), "ServiceTenderId", typeof(long?), false);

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

        public virtual long? ServiceTenderId
        {
            get { return GetColumnValue<long?>(ServiceTenderIdEntityColumn); }
            set { SetColumnValue(ServiceTenderIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The getter asks GetParent for the parent on the CompanyInfo_ServiceCharge relation. The
        /// setter hands the new value to SetParent on that same relation, so a read after a write
        /// follows the identical link.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceCharge); }
            set { SetParent(EntityRelations.CompanyInfo_ServiceCharge, value); }
        }

        /// <summary>
        /// Among these classes, a charge has no direct link to a ServiceHeader. It reaches a header
        /// in two hops: from the charge to this tender, then through the tender's own ServiceHeader
        /// property.
        /// </summary>
        public virtual ServiceTender ServiceTender
        {
            get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ServiceCharge); }
            set { SetParent(EntityRelations.ServiceTender_ServiceCharge, value); }
        }

        #endregion
    }

    public partial class ServiceCharge : ServiceChargeDataRow
    {
        protected ServiceCharge(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
