// Entity model: ReceiptDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this class and its subclasses can call it; the builder goes straight
        /// to Entity, which holds the row data that every property below reads and writes.
        /// </summary>
        protected ReceiptDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each column pairs this row type with a column name and a CLR type. The fourth argument
        /// is true only for Id and false for every other column here. The name string is what ties
        /// a property to its column, so it must stay equal to the strings repeated in the Names
        /// region below.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Barcode", typeof(string), false);
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "CategoryCode", typeof(string), false);
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "CategoryName", typeof(string), false);
        /// <summary>
        /// Most value columns use nullable types (long?, decimal?, bool?, DateTime?), so a row can
        /// carry an absent value. The type given here must match the type argument its property
        /// passes to GetColumnValue.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Cost", typeof(decimal?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "DepartmentName", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn DiscAmountEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "DiscAmount", typeof(decimal?), false);
        public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "DiscPerc", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ExtPrice", typeof(decimal?), false);
        /// <summary>
        /// ExtPriceAdj, like PriceAdj, ReceiptNum and SaleCouponHeaderId, is declared with a
        /// non-nullable type, unlike its neighbours. Its getter reads decimal, not decimal?, so the
        /// column type and the getter's type argument must change together.
        /// </summary>
        public static readonly EntityColumn ExtPriceAdjEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ExtPriceAdj", typeof(decimal), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "IsARPayment", typeof(bool?), false);
        public static readonly EntityColumn IsGCActivationEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "IsGCActivation", typeof(bool?), false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "IsTaxable", typeof(bool?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemSkuEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ItemSku", typeof(string), false);
        /// <summary>
        /// LocationId is a string here and on ReceiptHeader, while CompanyCode is a long? on both.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "OrigPrice", typeof(decimal?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Price", typeof(decimal?), false);
        public static readonly EntityColumn PriceAdjEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "PriceAdj", typeof(decimal), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Quantity", typeof(decimal?), false);
        /// <summary>
        /// ReceiptNum is a plain long while ReceiptNumFull is a string; ReceiptHeader declares both
        /// with the same names and types.
        /// </summary>
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ReceiptNum", typeof(long), false);
        public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ReceiptNumFull", typeof(string), false);
        public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "ReceiptType", typeof(long?), false);
        public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "SaleCouponHeaderId", typeof(long), false);
        public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "SaleDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Size", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "Tax", typeof(decimal?), false);
        public static readonly EntityColumn TimeSoldEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "TimeSold", typeof(System.DateTime?), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "VendorName", typeof(string), false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "WkstName", typeof(string), false);
        /// <summary>
        /// InvSNId sits after the alphabetical run. Each property reaches its column through its
        /// own static field and never by position.
        /// </summary>
        public static readonly EntityColumn InvSNIdEntityColumn = new EntityColumn(typeof(ReceiptDetailDataRow), "InvSNId", typeof(long?), false);

        /// <summary>
        /// Every property below follows one pattern. The getter calls GetColumnValue with the
        /// column's CLR type, and the setter calls SetColumnValue with the same static column. The
        /// value therefore lives in the entity's row, not in a field of this class.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string Attribute
        {
            get { return GetColumnValue<string>(AttributeEntityColumn); }
            set { SetColumnValue(AttributeEntityColumn, value); }
        }

        public virtual string Barcode
        {
            get { return GetColumnValue<string>(BarcodeEntityColumn); }
            set { SetColumnValue(BarcodeEntityColumn, value); }
        }

        public virtual string CategoryCode
        {
            get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
            set { SetColumnValue(CategoryCodeEntityColumn, value); }
        }

        public virtual string CategoryName
        {
            get { return GetColumnValue<string>(CategoryNameEntityColumn); }
            set { SetColumnValue(CategoryNameEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Cost, Price, OrigPrice, ExtPrice and Tax are nullable decimals. Code that sums them must
        /// decide how to treat a missing value, since the type allows one.
        /// </summary>
        public virtual decimal? Cost
        {
            get { return GetColumnValue<decimal?>(CostEntityColumn); }
            set { SetColumnValue(CostEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual string DepartmentName
        {
            get { return GetColumnValue<string>(DepartmentNameEntityColumn); }
            set { SetColumnValue(DepartmentNameEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        /// <summary>
        /// DiscAmount and DiscPerc are kept as two separate columns; nothing in this class derives
        /// one from the other or from Price.
        /// </summary>
        public virtual decimal? DiscAmount
        {
            get { return GetColumnValue<decimal?>(DiscAmountEntityColumn); }
            set { SetColumnValue(DiscAmountEntityColumn, value); }
        }

        public virtual decimal? DiscPerc
        {
            get { return GetColumnValue<decimal?>(DiscPercEntityColumn); }
            set { SetColumnValue(DiscPercEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual decimal? ExtPrice
        {
            get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
            set { SetColumnValue(ExtPriceEntityColumn, value); }
        }

        public virtual decimal ExtPriceAdj
        {
            get { return GetColumnValue<decimal>(ExtPriceAdjEntityColumn); }
            set { SetColumnValue(ExtPriceAdjEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        /// <summary>
        /// The three flags are bool?, so a test such as IsTaxable == true treats null the same as
        /// false, while IsTaxable.Value throws when the value is null.
        /// </summary>
        public virtual bool? IsARPayment
        {
            get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); }
            set { SetColumnValue(IsARPaymentEntityColumn, value); }
        }

        public virtual bool? IsGCActivation
        {
            get { return GetColumnValue<bool?>(IsGCActivationEntityColumn); }
            set { SetColumnValue(IsGCActivationEntityColumn, value); }
        }

        public virtual bool? IsTaxable
        {
            get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
            set { SetColumnValue(IsTaxableEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string ItemSku
        {
            get { return GetColumnValue<string>(ItemSkuEntityColumn); }
            set { SetColumnValue(ItemSkuEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual decimal? OrigPrice
        {
            get { return GetColumnValue<decimal?>(OrigPriceEntityColumn); }
            set { SetColumnValue(OrigPriceEntityColumn, value); }
        }

        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        public virtual decimal PriceAdj
        {
            get { return GetColumnValue<decimal>(PriceAdjEntityColumn); }
            set { SetColumnValue(PriceAdjEntityColumn, value); }
        }

        /// <summary>
        /// Quantity is decimal?, so fractional quantities fit. ExtPrice is stored in its own column
        /// rather than computed here from Price and Quantity.
        /// </summary>
        public virtual decimal? Quantity
        {
            get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual long ReceiptNum
        {
            get { return GetColumnValue<long>(ReceiptNumEntityColumn); }
            set { SetColumnValue(ReceiptNumEntityColumn, value); }
        }

        public virtual string ReceiptNumFull
        {
            get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
            set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
        }

        public virtual long? ReceiptType
        {
            get { return GetColumnValue<long?>(ReceiptTypeEntityColumn); }
            set { SetColumnValue(ReceiptTypeEntityColumn, value); }
        }

        /// <summary>
        /// SaleCouponHeaderId is a plain long, so the property cannot express an absent coupon as
        /// null. Its name is also repeated as a string constant in the Names region.
        /// </summary>
        public virtual long SaleCouponHeaderId
        {
            get { return GetColumnValue<long>(SaleCouponHeaderIdEntityColumn); }
            set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); }
        }

        /// <summary>
        /// SaleDate and TimeSold are separate DateTime? columns. SaleDate's name is repeated in
        /// both SaleDateColumnName and PropertyNames.SaleDate.
        /// </summary>
        public virtual System.DateTime? SaleDate
        {
            get { return GetColumnValue<System.DateTime?>(SaleDateEntityColumn); }
            set { SetColumnValue(SaleDateEntityColumn, value); }
        }

        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual decimal? Tax
        {
            get { return GetColumnValue<decimal?>(TaxEntityColumn); }
            set { SetColumnValue(TaxEntityColumn, value); }
        }

        public virtual System.DateTime? TimeSold
        {
            get { return GetColumnValue<System.DateTime?>(TimeSoldEntityColumn); }
            set { SetColumnValue(TimeSoldEntityColumn, value); }
        }

        public virtual string VendorName
        {
            get { return GetColumnValue<string>(VendorNameEntityColumn); }
            set { SetColumnValue(VendorNameEntityColumn, value); }
        }

        public virtual string WkstName
        {
            get { return GetColumnValue<string>(WkstNameEntityColumn); }
            set { SetColumnValue(WkstNameEntityColumn, value); }
        }

        public virtual long? InvSNId
        {
            get { return GetColumnValue<long?>(InvSNIdEntityColumn); }
            set { SetColumnValue(InvSNIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Each parent navigation goes through a named relation in EntityRelations, written parent
        /// first and child second. The getter asks GetParent for the related row, and the setter
        /// hands the new parent to SetParent over the same relation.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_ReceiptDetail); }
            set { SetParent(EntityRelations.Employee_ReceiptDetail, value); }
        }

        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceiptDetail); }
            set { SetParent(EntityRelations.InvGroup_ReceiptDetail, value); }
        }

        /// <summary>
        /// Child collections are typed ReadOnlyEntityList and declare no setter, so the collection
        /// itself cannot be replaced through this property.
        /// </summary>
        public virtual ReadOnlyEntityList<InvSN> InvSNs
        {
            get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN); }
        }

        /// <summary>
        /// Whatever this getter returns, null included, is what Items passes to ReceiptDetailItem,
        /// which swaps a null for an empty entity through OrEmpty.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_ReceiptDetail); }
            set { SetParent(EntityRelations.Inventory_ReceiptDetail, value); }
        }

        /// <summary>
        /// The line's item with its department, category and vendor, the way the grouping filters
        /// read them (Items[0].Department[0] and so on).
        /// </summary>
        public virtual System.Collections.Generic.List<ReceiptDetailItem> Items
        {
            // Each read builds a fresh one-entry list and a fresh ReceiptDetailItem, so Items[0]
            // always exists. Two reads never return the same object, and edits to the list are
            // lost on the next read. The entity's own PersistenceManager is passed so that missing
            // parts can become empty entities, and Inventory is fetched once per read.
            get { return new System.Collections.Generic.List<ReceiptDetailItem> { new ReceiptDetailItem(PersistenceManager, Inventory) }; }
        }

        public virtual ReadOnlyEntityList<ReceiptGiftCard> ReceiptGiftCards
        {
            get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptDetail_ReceiptGiftCard); }
        }

        /// <summary>
        /// ReceiptHeader_ReceiptDetail is the same relation that ReceiptHeader.ReceiptDetails reads
        /// from the other end, so the two navigations describe one link.
        /// </summary>
        public virtual ReceiptHeader ReceiptHeader
        {
            get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptDetail); }
            set { SetParent(EntityRelations.ReceiptHeader_ReceiptDetail, value); }
        }

        public virtual ReadOnlyEntityList<ReceiptPackItem> ReceiptPackItems
        {
            get { return GetChildren<ReceiptPackItem>(EntityRelations.ReceiptDetail_ReceiptPackItem); }
        }

        #endregion

        #region Names

        /// <summary>
        /// These strings repeat column names given above. Renaming a column means updating every
        /// copy, since nothing here checks that they still match.
        /// </summary>
        public const string SaleCouponHeaderIdColumnName = "SaleCouponHeaderId";
        public const string SaleDateColumnName = "SaleDate";

        /// <summary>
        /// Holds strings for six properties, each equal to both the property name and the column
        /// name declared above.
        /// </summary>
        public static class PropertyNames
        {
            public const string CompanyCode = "CompanyCode";
            public const string InvGroupId = "InvGroupId";
            public const string ItemNum = "ItemNum";
            public const string LocationId = "LocationId";
            public const string ReceiptNum = "ReceiptNum";
            public const string SaleDate = "SaleDate";
        }

        #endregion
    }

    public partial class ReceiptDetail : ReceiptDetailDataRow
    {
        /// <summary>
        /// The concrete type adds only the protected constructor. Like the base, it cannot be
        /// created with new from outside its class family, and it is the type that GetParent and
        /// GetChildren calls elsewhere name as their result.
        /// </summary>
        protected ReceiptDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }

    /// <summary>
    /// The item of a receipt line with its department, category and vendor, each a one-entry list.
    /// A missing item, department, category or vendor is an empty entity, so its fields read as
    /// null instead of failing.
    /// </summary>
    public class ReceiptDetailItem
    {
        /// <summary>
        /// Null handling works at two levels. A null pItem gives null for every part before OrEmpty
        /// runs, and OrEmpty then swaps each null for the manager's null entity of that type.
        /// Example: an item with no vendor yields Inventory set to the item, Department and
        /// Categories from the item, and Vendor[0] as the empty Vendor.
        /// </summary>
        public ReceiptDetailItem(PersistenceManager pPersMgr, Inventory pItem)
        {
            Inventory = OrEmpty(pPersMgr, pItem);
            // Department is singular while Categories is plural. Each list always has exactly one
            // entry, so readers index [0].
            Department = new System.Collections.Generic.List<Departments> { OrEmpty(pPersMgr, pItem == null ? null : pItem.Departments) };
            Categories = new System.Collections.Generic.List<Categories> { OrEmpty(pPersMgr, pItem == null ? null : pItem.Categories) };
            // The vendor comes from the item's VendorInfo property, not from a property named
            // Vendor.
            Vendor = new System.Collections.Generic.List<Vendor> { OrEmpty(pPersMgr, pItem == null ? null : pItem.VendorInfo) };
        }

        /// <summary>
        /// The setters are private, so the four parts are fixed once the constructor has run,
        /// though a caller can still change the contents of the lists.
        /// </summary>
        public Inventory Inventory { get; private set; }

        public System.Collections.Generic.List<Departments> Department { get; private set; }

        public System.Collections.Generic.List<Categories> Categories { get; private set; }

        public System.Collections.Generic.List<Vendor> Vendor { get; private set; }

        /// <summary>
        /// Returns pEntity when it is not null; otherwise it asks the manager for its null entity
        /// of type T and casts it. With no manager the result is null. In that case Inventory is
        /// null and each list holds a null entry, so reading their fields throws instead of
        /// returning null.
        /// </summary>
        private static T OrEmpty<T>(PersistenceManager pPersMgr, T pEntity) where T : Entity
        {
            // The cast assumes GetNullEntity returns an instance of the requested type; any other
            // type would throw InvalidCastException here.
            return pEntity ?? (pPersMgr == null ? null : (T)pPersMgr.GetNullEntity(typeof(T)));
        }
    }
}
