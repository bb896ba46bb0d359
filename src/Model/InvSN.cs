// Entity model: InvSN (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSNDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows can only be built from a System.Data DataRowBuilder, and callers cannot create one
        /// themselves. New InvSN rows therefore come from the table machinery beneath the
        /// persistence layer, not from a public constructor.
        /// </summary>
        protected InvSNDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each EntityColumn ties a column-name string and a CLR type to this row class. Every
        /// property below reads and writes through one of these shared static descriptors, so each
        /// string must match its column name exactly. This is the only column in the list declared
        /// with true as its last argument and with a non-nullable type.
        /// </summary>
        public static readonly EntityColumn InvSNIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "InvSNId", typeof(long), true);
        /// <summary>
        /// From here on every column is declared with false, and every value type is nullable, so
        /// an unset number, flag or date comes back as null rather than zero, false or
        /// DateTime.MinValue.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSNDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(InvSNDataRow), "CustomerName", typeof(string), false);
        public static readonly EntityColumn InTransitEntityColumn = new EntityColumn(typeof(InvSNDataRow), "InTransit", typeof(bool?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "InvQtyId", typeof(long?), false);
        public static readonly EntityColumn IsSoldEntityColumn = new EntityColumn(typeof(InvSNDataRow), "IsSold", typeof(bool?), false);
        /// <summary>
        /// ItemNum (long?) and ItemNumber (string) are two separate columns, so writing one never
        /// changes the other.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// ReceiptDetailId and ReceiveDetailId are distinct columns with near-identical names. When
        /// editing, keep each descriptor paired with its own property.
        /// </summary>
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ReceiptDetailId", typeof(long?), false);
        public static readonly EntityColumn ReceiptNumberEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ReceiptNumber", typeof(string), false);
        public static readonly EntityColumn ReceiveDateEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ReceiveDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ReceiveDetailIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ReceiveDetailId", typeof(long?), false);
        public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(InvSNDataRow), "SaleDate", typeof(System.DateTime?), false);
        /// <summary>
        /// The serial text is a plain string column, and this class applies no length or format
        /// check when it is set.
        /// </summary>
        public static readonly EntityColumn SnEntityColumn = new EntityColumn(typeof(InvSNDataRow), "Sn", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(InvSNDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(InvSNDataRow), "WkstName", typeof(string), false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(InvSNDataRow), "CustomerCode", typeof(long?), false);
        /// <summary>
        /// ReturnDetailId, SODetailId, ServiceObjectId and TransferDetailId hold plain nullable
        /// ids. The SODetail, ServiceObject and TransferDetail properties further down resolve
        /// their parents through EntityRelations, not through these getters.
        /// </summary>
        public static readonly EntityColumn ReturnDetailIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ReturnDetailId", typeof(long?), false);
        public static readonly EntityColumn SODetailIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "SODetailId", typeof(long?), false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "ServiceObjectId", typeof(long?), false);
        public static readonly EntityColumn TransferDetailIdEntityColumn = new EntityColumn(typeof(InvSNDataRow), "TransferDetailId", typeof(long?), false);

        /// <summary>
        /// Every column property follows one pattern. The getter asks the entity for the value
        /// stored under its static descriptor, typed by the generic argument, and the setter hands
        /// the new value back under the same descriptor. No value is cached in a field here, and
        /// each generic type is kept equal to the type given in its descriptor.
        /// </summary>
        public virtual long InvSNId
        {
            // This is the one getter in the class that requests a non-nullable type, matching the
            // descriptor declared with true.
            get { return GetColumnValue<long>(InvSNIdEntityColumn); }
            set { SetColumnValue(InvSNIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string CustomerName
        {
            get { return GetColumnValue<string>(CustomerNameEntityColumn); }
            set { SetColumnValue(CustomerNameEntityColumn, value); }
        }

        /// <summary>
        /// InTransit and IsSold are bool?, so null (nothing stored) is a third state beside true
        /// and false, and callers must handle all three.
        /// </summary>
        public virtual bool? InTransit
        {
            get { return GetColumnValue<bool?>(InTransitEntityColumn); }
            set { SetColumnValue(InTransitEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual long? InvQtyId
        {
            get { return GetColumnValue<long?>(InvQtyIdEntityColumn); }
            set { SetColumnValue(InvQtyIdEntityColumn, value); }
        }

        public virtual bool? IsSold
        {
            get { return GetColumnValue<bool?>(IsSoldEntityColumn); }
            set { SetColumnValue(IsSoldEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string ItemNumber
        {
            get { return GetColumnValue<string>(ItemNumberEntityColumn); }
            set { SetColumnValue(ItemNumberEntityColumn, value); }
        }

        /// <summary>
        /// ModifyDate, ReceiveDate and SaleDate are all nullable, so a row where any of them is
        /// unset yields null for it.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? ReceiptDetailId
        {
            get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); }
            set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
        }

        public virtual string ReceiptNumber
        {
            get { return GetColumnValue<string>(ReceiptNumberEntityColumn); }
            set { SetColumnValue(ReceiptNumberEntityColumn, value); }
        }

        public virtual System.DateTime? ReceiveDate
        {
            get { return GetColumnValue<System.DateTime?>(ReceiveDateEntityColumn); }
            set { SetColumnValue(ReceiveDateEntityColumn, value); }
        }

        public virtual long? ReceiveDetailId
        {
            get { return GetColumnValue<long?>(ReceiveDetailIdEntityColumn); }
            set { SetColumnValue(ReceiveDetailIdEntityColumn, value); }
        }

        public virtual System.DateTime? SaleDate
        {
            get { return GetColumnValue<System.DateTime?>(SaleDateEntityColumn); }
            set { SetColumnValue(SaleDateEntityColumn, value); }
        }

        public virtual string Sn
        {
            get { return GetColumnValue<string>(SnEntityColumn); }
            set { SetColumnValue(SnEntityColumn, value); }
        }

        /// <summary>
        /// StoreName and WkstName return whatever string is stored, null included.
        /// </summary>
        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual string WkstName
        {
            get { return GetColumnValue<string>(WkstNameEntityColumn); }
            set { SetColumnValue(WkstNameEntityColumn, value); }
        }

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual long? ReturnDetailId
        {
            get { return GetColumnValue<long?>(ReturnDetailIdEntityColumn); }
            set { SetColumnValue(ReturnDetailIdEntityColumn, value); }
        }

        public virtual long? SODetailId
        {
            get { return GetColumnValue<long?>(SODetailIdEntityColumn); }
            set { SetColumnValue(SODetailIdEntityColumn, value); }
        }

        public virtual long? ServiceObjectId
        {
            get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); }
            set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
        }

        /// <summary>
        /// This is the last column property. Any new column needs a descriptor above plus a
        /// property here that uses the same type.
        /// </summary>
        public virtual long? TransferDetailId
        {
            get { return GetColumnValue<long?>(TransferDetailIdEntityColumn); }
            set { SetColumnValue(TransferDetailIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Relation properties do not read an id column directly. They resolve the parent through a
        /// named relation object in EntityRelations, and the setter assigns the parent through that
        /// same relation, so reading and writing share one definition.
        /// </summary>
        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_InvSN); }
            set { SetParent(EntityRelations.Customer_InvSN, value); }
        }

        /// <summary>
        /// InvStoreQuantity.InvSNs reads the same InvStoreQuantity_InvSN relation from the parent
        /// side. That list has no setter, so assigning this property is how a serial row becomes
        /// one of its children.
        /// </summary>
        public virtual InvStoreQuantity InvStoreQuantity
        {
            get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvSN); }
            set { SetParent(EntityRelations.InvStoreQuantity_InvSN, value); }
        }

        /// <summary>
        /// Inventory is resolved through Inventory_InvSN. This is a different relation from the one
        /// InvStoreQuantity uses to reach Inventory, so the two lookups are independent.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_InvSN); }
            set { SetParent(EntityRelations.Inventory_InvSN, value); }
        }

        public virtual ReceiptDetail ReceiptDetail
        {
            get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN); }
            set { SetParent(EntityRelations.ReceiptDetail_InvSN, value); }
        }

        /// <summary>
        /// ReceiptDetail_InvSN and ReceiptDetail_InvSN_1 both point at ReceiptDetail. Each property
        /// reads only its own relation, so the two can return different parents, or one can be null
        /// while the other is set.
        /// </summary>
        public virtual ReceiptDetail ReceiptDetail_1
        {
            get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN_1); }
            set { SetParent(EntityRelations.ReceiptDetail_InvSN_1, value); }
        }

        public virtual ReceivingDetail ReceivingDetail
        {
            get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvSN); }
            set { SetParent(EntityRelations.ReceivingDetail_InvSN, value); }
        }

        public virtual SODetail SODetail
        {
            get { return GetParent<SODetail>(EntityRelations.SODetail_InvSN); }
            set { SetParent(EntityRelations.SODetail_InvSN, value); }
        }

        public virtual ServiceObject ServiceObject
        {
            get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_InvSN); }
            set { SetParent(EntityRelations.ServiceObject_InvSN, value); }
        }

        public virtual TransferDetail TransferDetail
        {
            get { return GetParent<TransferDetail>(EntityRelations.TransferDetail_InvSN); }
            set { SetParent(EntityRelations.TransferDetail_InvSN, value); }
        }

        #endregion
    }

    public partial class InvSN : InvSNDataRow
    {
        /// <summary>
        /// The concrete type adds only the pass-through constructor, and the abstract base holds
        /// all columns and relations. Being partial, either half can gain members in further
        /// declarations of the same class.
        /// </summary>
        protected InvSN(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
