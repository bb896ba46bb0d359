// Entity model: ServiceWork (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceWorkDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built by the persistence layer through a DataRowBuilder; the constructor is
        /// protected, so code outside the hierarchy does not call it directly.
        /// </summary>
        protected ServiceWorkDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column that passes true as the last EntityColumn argument and the only
        /// one typed as a non-nullable long; the other three accept null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceWorkDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceWorkDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ServiceHeaderId and ServiceItemId hold raw key values; the ServiceHeader and ServiceItem
        /// properties below reach parent entities through named relations instead of reading these
        /// columns.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceWorkDataRow), "ServiceHeaderId", typeof(long?), false);
        public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(ServiceWorkDataRow), "ServiceItemId", typeof(long?), false);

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

        public virtual long? ServiceHeaderId
        {
            get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
            set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
        }

        public virtual long? ServiceItemId
        {
            get { return GetColumnValue<long?>(ServiceItemIdEntityColumn); }
            set { SetColumnValue(ServiceItemIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Getting and setting go through GetParent and SetParent with
        /// EntityRelations.ServiceHeader_ServiceWork, so the persistence layer, not this class,
        /// resolves which header row is returned.
        /// </summary>
        public virtual ServiceHeader ServiceHeader
        {
            get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceWork); }
            set { SetParent(EntityRelations.ServiceHeader_ServiceWork, value); }
        }

        public virtual ServiceItem ServiceItem
        {
            get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_ServiceWork); }
            set { SetParent(EntityRelations.ServiceItem_ServiceWork, value); }
        }

        #endregion
    }

    public partial class ServiceWork : ServiceWorkDataRow
    {
        /// <summary>
        /// The concrete partial entity class adds no members; its protected constructor only
        /// forwards the builder to ServiceWorkDataRow.
        /// </summary>
        protected ServiceWork(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
