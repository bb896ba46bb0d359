// Entity model: ServiceDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as ServiceDetail can pass a DataRowBuilder to the
        /// Entity base.
        /// </summary>
        protected ServiceDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only the Id descriptor is flagged true and non-nullable. The other eight columns may all
        /// be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Barcode is stored as a string, so leading zeros and letters survive. It is independent
        /// of ItemNum, and nothing here checks that the two name the same item.
        /// </summary>
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "Barcode", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "Description", typeof(string), false);
        /// <summary>
        /// ExtPrice, Price and Quantity are three independent nullable decimals, and no setter
        /// recomputes the others. Setting Price to 2.50 and Quantity to 4 leaves ExtPrice at
        /// whatever it held until a caller sets it to 10.00.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "ExtPrice", typeof(decimal?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "Price", typeof(decimal?), false);
        /// <summary>
        /// Decimal, so a fractional quantity such as 1.5 is representable, and null is distinct
        /// from 0.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "Quantity", typeof(decimal?), false);
        /// <summary>
        /// This is the raw number only. The ServiceHeader property below resolves the parent
        /// through the ServiceHeader_ServiceDetail relation instead of reading this value.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceDetailDataRow), "ServiceHeaderId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string Barcode
        {
            get { return GetColumnValue<string>(BarcodeEntityColumn); }
            set { SetColumnValue(BarcodeEntityColumn, value); }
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

        public virtual decimal? ExtPrice
        {
            get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
            set { SetColumnValue(ExtPriceEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual long? ServiceHeaderId
        {
            get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
            set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The parent is read and written through the CompanyInfo_ServiceDetail relation.
        /// CompanyCode above is a separate property.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceDetail); }
            set { SetParent(EntityRelations.CompanyInfo_ServiceDetail, value); }
        }

        /// <summary>
        /// No column in this class is named for Inventory. Which stored value ties a detail to its
        /// Inventory row is set by the Inventory_ServiceDetail relation, not by anything here.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_ServiceDetail); }
            set { SetParent(EntityRelations.Inventory_ServiceDetail, value); }
        }

        /// <summary>
        /// This uses the same ServiceHeader_ServiceDetail relation that
        /// ServiceHeader.ServiceDetails reads its children from. The header's list has no setter,
        /// so this setter is the writable side of that link.
        /// </summary>
        public virtual ServiceHeader ServiceHeader
        {
            get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceDetail); }
            set { SetParent(EntityRelations.ServiceHeader_ServiceDetail, value); }
        }

        #endregion
    }

    public partial class ServiceDetail : ServiceDetailDataRow
    {
        /// <summary>
        /// Protected, so the concrete entity is still built only from a DataRowBuilder; the builder
        /// goes straight to the abstract base.
        /// </summary>
        protected ServiceDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
