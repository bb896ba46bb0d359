// Entity model: ServiceObject (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceObjectDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceObject can pass a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceObjectDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only non-nullable descriptor and the only one flagged true. Both code columns
        /// may be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceObjectDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceObjectDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CustomerCode is the raw nullable value. The Customer property below reaches the parent
        /// through Customer_ServiceObject and never reads this property.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceObjectDataRow), "CustomerCode", typeof(long?), false);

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

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The getter and setter both go through CompanyInfo_ServiceObject, so a read after a write
        /// returns through the same relation.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceObject); }
            set { SetParent(EntityRelations.CompanyInfo_ServiceObject, value); }
        }

        /// <summary>
        /// This is a separate relation from ServiceHeader's Customer_ServiceHeader. Changing the
        /// customer here does not change the customer of any header that points at this object.
        /// </summary>
        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_ServiceObject); }
            set { SetParent(EntityRelations.Customer_ServiceObject, value); }
        }

        #endregion
    }

    public partial class ServiceObject : ServiceObjectDataRow
    {
        /// <summary>
        /// Protected, so the concrete entity is built only from a DataRowBuilder passed through to
        /// the abstract base.
        /// </summary>
        protected ServiceObject(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
