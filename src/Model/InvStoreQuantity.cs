// Entity model: InvStoreQuantity (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvStoreQuantityDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// As with the serial row, instances come only from a System.Data DataRowBuilder. Callers
        /// get rows through the persistence layer, not by calling this constructor.
        /// </summary>
        protected InvStoreQuantityDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column declared with true and read as a non-nullable long, the same
        /// pattern InvSN uses for InvSNId.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Barcode", typeof(string), false);
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Category", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Cost and Price are non-nullable decimals, so their getters never yield null. StorePrice
        /// is decimal?, so code that falls back from StorePrice to Price must test it for null
        /// first.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Cost", typeof(decimal), false);
        /// <summary>
        /// The quantity columns are not typed alike. DefectiveQty, InTransitDefective, LastRcvdQty,
        /// LocationOHQty, OnOrderQty and PhysCount are long?, DemoQty is decimal?, and Qty_TO is a
        /// plain long. Arithmetic that mixes them needs explicit conversion and null handling.
        /// </summary>
        public static readonly EntityColumn DefectiveQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "DefectiveQty", typeof(long?), false);
        public static readonly EntityColumn DemoQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "DemoQty", typeof(decimal?), false);
        /// <summary>
        /// Description, Description2, Description3, Description4 and ItemNum_Description are
        /// independent string columns. Setting one does not update the others.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Description4", typeof(string), false);
        /// <summary>
        /// Inactive and IsWebOnly are bool?, so null is a third state beside true and false. A
        /// check such as Inactive == true treats null the same as false.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn InTransitDefectiveEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "InTransitDefective", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "IsWebOnly", typeof(bool?), false);
        /// <summary>
        /// ItemNum is a non-nullable long here but long? on InvSN. Copying a serial row's ItemNum
        /// into this column needs a null check, or .Value will throw for a serial with no item.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "ItemNum", typeof(long), false);
        public static readonly EntityColumn ItemNum_DescriptionEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "ItemNum_Description", typeof(string), false);
        /// <summary>
        /// JITValue and JITValueMax are non-nullable longs. Nothing in these setters relates one to
        /// the other, so any ordering between them must be kept by calling code.
        /// </summary>
        public static readonly EntityColumn JITValueEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "JITValue", typeof(long), false);
        public static readonly EntityColumn JITValueMaxEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "JITValueMax", typeof(long), false);
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "LastRcvd", typeof(System.DateTime?), false);
        public static readonly EntityColumn LastRcvdQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "LastRcvdQty", typeof(long?), false);
        public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "LastSold", typeof(System.DateTime?), false);
        /// <summary>
        /// LocationId is stored as a string, unlike the numeric ids elsewhere in the model.
        /// Matching it against another location column is a string comparison.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "LocationOHQty", typeof(long?), false);
        /// <summary>
        /// Max and Min are decimal?, while SurplusMax and SurplusMin are non-nullable longs.
        /// Comparing one pair with the other needs a conversion, and no setter here keeps any min
        /// at or below its max.
        /// </summary>
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Max", typeof(decimal?), false);
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Min", typeof(decimal?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "OnOrderQty", typeof(long?), false);
        public static readonly EntityColumn PhysCountEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "PhysCount", typeof(long?), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Price", typeof(decimal), false);
        public static readonly EntityColumn Qty_TOEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Qty_TO", typeof(long), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "Size", typeof(string), false);
        /// <summary>
        /// StoreName is a string here and on InvSN, so linking a serial to its store row by name is
        /// an ordinary string comparison and is case-sensitive by default.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "StorePrice", typeof(decimal?), false);
        public static readonly EntityColumn SurplusMaxEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "SurplusMax", typeof(long), false);
        public static readonly EntityColumn SurplusMinEntityColumn = new EntityColumn(typeof(InvStoreQuantityDataRow), "SurplusMin", typeof(long), false);

        /// <summary>
        /// Properties use the same pattern as the serial row: the getter and setter go through the
        /// static descriptor, with the generic type equal to the descriptor's type. For example, Id
        /// uses long, and CompanyCode uses long?.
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

        public virtual string Category
        {
            get { return GetColumnValue<string>(CategoryEntityColumn); }
            set { SetColumnValue(CategoryEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Cost asks for a plain decimal, matching its descriptor.
        /// </summary>
        public virtual decimal Cost
        {
            get { return GetColumnValue<decimal>(CostEntityColumn); }
            set { SetColumnValue(CostEntityColumn, value); }
        }

        public virtual long? DefectiveQty
        {
            get { return GetColumnValue<long?>(DefectiveQtyEntityColumn); }
            set { SetColumnValue(DefectiveQtyEntityColumn, value); }
        }

        public virtual decimal? DemoQty
        {
            get { return GetColumnValue<decimal?>(DemoQtyEntityColumn); }
            set { SetColumnValue(DemoQtyEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual string Description2
        {
            get { return GetColumnValue<string>(Description2EntityColumn); }
            set { SetColumnValue(Description2EntityColumn, value); }
        }

        public virtual string Description3
        {
            get { return GetColumnValue<string>(Description3EntityColumn); }
            set { SetColumnValue(Description3EntityColumn, value); }
        }

        public virtual string Description4
        {
            get { return GetColumnValue<string>(Description4EntityColumn); }
            set { SetColumnValue(Description4EntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual long? InTransitDefective
        {
            get { return GetColumnValue<long?>(InTransitDefectiveEntityColumn); }
            set { SetColumnValue(InTransitDefectiveEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual bool? IsWebOnly
        {
            get { return GetColumnValue<bool?>(IsWebOnlyEntityColumn); }
            set { SetColumnValue(IsWebOnlyEntityColumn, value); }
        }

        /// <summary>
        /// The getter requests long, not long?, matching the descriptor declared with typeof(long).
        /// </summary>
        public virtual long ItemNum
        {
            get { return GetColumnValue<long>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string ItemNum_Description
        {
            get { return GetColumnValue<string>(ItemNum_DescriptionEntityColumn); }
            set { SetColumnValue(ItemNum_DescriptionEntityColumn, value); }
        }

        public virtual long JITValue
        {
            get { return GetColumnValue<long>(JITValueEntityColumn); }
            set { SetColumnValue(JITValueEntityColumn, value); }
        }

        public virtual long JITValueMax
        {
            get { return GetColumnValue<long>(JITValueMaxEntityColumn); }
            set { SetColumnValue(JITValueMaxEntityColumn, value); }
        }

        public virtual System.DateTime? LastRcvd
        {
            get { return GetColumnValue<System.DateTime?>(LastRcvdEntityColumn); }
            set { SetColumnValue(LastRcvdEntityColumn, value); }
        }

        public virtual long? LastRcvdQty
        {
            get { return GetColumnValue<long?>(LastRcvdQtyEntityColumn); }
            set { SetColumnValue(LastRcvdQtyEntityColumn, value); }
        }

        public virtual System.DateTime? LastSold
        {
            get { return GetColumnValue<System.DateTime?>(LastSoldEntityColumn); }
            set { SetColumnValue(LastSoldEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual long? LocationOHQty
        {
            get { return GetColumnValue<long?>(LocationOHQtyEntityColumn); }
            set { SetColumnValue(LocationOHQtyEntityColumn, value); }
        }

        public virtual decimal? Max
        {
            get { return GetColumnValue<decimal?>(MaxEntityColumn); }
            set { SetColumnValue(MaxEntityColumn, value); }
        }

        public virtual decimal? Min
        {
            get { return GetColumnValue<decimal?>(MinEntityColumn); }
            set { SetColumnValue(MinEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? OnOrderQty
        {
            get { return GetColumnValue<long?>(OnOrderQtyEntityColumn); }
            set { SetColumnValue(OnOrderQtyEntityColumn, value); }
        }

        public virtual long? PhysCount
        {
            get { return GetColumnValue<long?>(PhysCountEntityColumn); }
            set { SetColumnValue(PhysCountEntityColumn, value); }
        }

        public virtual decimal Price
        {
            get { return GetColumnValue<decimal>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        /// <summary>
        /// Qty_TO is read as a plain long, unlike most quantity columns here.
        /// </summary>
        public virtual long Qty_TO
        {
            get { return GetColumnValue<long>(Qty_TOEntityColumn); }
            set { SetColumnValue(Qty_TOEntityColumn, value); }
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

        public virtual decimal? StorePrice
        {
            get { return GetColumnValue<decimal?>(StorePriceEntityColumn); }
            set { SetColumnValue(StorePriceEntityColumn, value); }
        }

        public virtual long SurplusMax
        {
            get { return GetColumnValue<long>(SurplusMaxEntityColumn); }
            set { SetColumnValue(SurplusMaxEntityColumn, value); }
        }

        public virtual long SurplusMin
        {
            get { return GetColumnValue<long>(SurplusMinEntityColumn); }
            set { SetColumnValue(SurplusMinEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent relations resolve and assign through named EntityRelations objects, with the
        /// getter and setter sharing one relation each.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvStoreQuantity); }
            set { SetParent(EntityRelations.CompanyLocation_InvStoreQuantity, value); }
        }

        /// <summary>
        /// This relation sits beside the InvGroupId column. Because the getter goes through
        /// InvGroup_InvStoreQuantity, reading the column does not load the InvGroup entity.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvStoreQuantity); }
            set { SetParent(EntityRelations.InvGroup_InvStoreQuantity, value); }
        }

        /// <summary>
        /// Child collections come back as ReadOnlyEntityList and have no setter. A child joins or
        /// leaves the list when its own parent reference changes.
        /// </summary>
        public virtual ReadOnlyEntityList<InvQtyAudit> InvQtyAudits
        {
            get { return GetChildren<InvQtyAudit>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
        }

        /// <summary>
        /// This list uses InvStoreQuantity_InvSN, the same relation as InvSN.InvStoreQuantity, so
        /// assigning that property on a serial row is what places it in this list.
        /// </summary>
        public virtual ReadOnlyEntityList<InvSN> InvSNs
        {
            get { return GetChildren<InvSN>(EntityRelations.InvStoreQuantity_InvSN); }
        }

        /// <summary>
        /// InvSN reaches Inventory through its own relation, Inventory_InvSN. A serial's Inventory
        /// and its store-quantity row's Inventory are resolved separately, and this code does not
        /// force them to agree.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_InvStoreQuantity); }
            set { SetParent(EntityRelations.Inventory_InvStoreQuantity, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// The Names accessors return the existing static descriptors instead of creating new ones.
        /// CompanyCodeProp is the same object as CompanyCodeEntityColumn and can be passed wherever
        /// that column is expected, including reference comparisons.
        /// </summary>
        public static EntityColumn CompanyCodeProp
        {
            get { return CompanyCodeEntityColumn; }
        }

        /// <summary>
        /// InvGroupIdProperty returns the same object as InvGroupIdEntityColumn.
        /// </summary>
        public static EntityColumn InvGroupIdProperty
        {
            get { return InvGroupIdEntityColumn; }
        }

        /// <summary>
        /// ItemNumProp and ItemNumProperty are two names for ItemNumEntityColumn and return an
        /// identical reference. Code written against either name sees the same column.
        /// </summary>
        public static EntityColumn ItemNumProp
        {
            get { return ItemNumEntityColumn; }
        }

        public static EntityColumn ItemNumProperty
        {
            get { return ItemNumEntityColumn; }
        }

        /// <summary>
        /// PropertyNames holds plain string constants, not descriptors. Their values equal the name
        /// strings given to InvGroupIdEntityColumn and ItemNumEntityColumn, and nothing links the
        /// two at compile time, so renaming either column means editing both places.
        /// </summary>
        public static class PropertyNames
        {
            public const string InvGroupId = "InvGroupId";
            /// <summary>
            /// This must stay spelled exactly as the ItemNum descriptor's name string, case
            /// included.
            /// </summary>
            public const string ItemNum = "ItemNum";
        }

        #endregion
    }

    public partial class InvStoreQuantity : InvStoreQuantityDataRow
    {
        /// <summary>
        /// The concrete class adds only the pass-through constructor, and all columns, relations
        /// and names live in the abstract base.
        /// </summary>
        protected InvStoreQuantity(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
