// Entity model: Inventory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InventoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected constructor for the abstract data row. The builder is forwarded unchanged to
        /// Entity, and only the concrete Inventory at the end of the file is instantiated.
        /// </summary>
        protected InventoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// ItemNum is the only descriptor built with true as its last argument, and it is a
        /// non-nullable long. Every other column passes false, including StyleParentItemNum and
        /// UOMParentItemNum.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "ItemNum", typeof(long), true);
        /// <summary>
        /// Most flags here are bool?, so each can read as true, false or null. Code that tests them
        /// must choose how null counts, for instance with == true or GetValueOrDefault.
        /// </summary>
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "ApplyRestockingFee", typeof(bool?), false);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Attribute", typeof(string), false);
        public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Attribute2", typeof(string), false);
        /// <summary>
        /// AvgCost, Cost and LastCost are nullable decimals. Of these, only Cost, together with
        /// Price, feeds the computed margin properties further down.
        /// </summary>
        public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(InventoryDataRow), "AvgCost", typeof(decimal?), false);
        /// <summary>
        /// CategoryCode is a string, while DepartmentCode and SubCategoryId are nullable longs.
        /// These codes do not share one type and cannot be compared with each other directly.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CategoryCode", typeof(string), false);
        /// <summary>
        /// CategoryName, DeptName and VendorName are stored columns. The concrete Inventory
        /// overrides their properties so that a null column falls back to the related row.
        /// </summary>
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CategoryName", typeof(string), false);
        /// <summary>
        /// CompanyCode is a nullable long, the same type as InvVend.CompanyCode.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CompanyInvAvgCost, CompanyOnOrderQty and CompanyQty are declared as non-nullable
        /// decimal, unlike the other amounts, so their getters never return null.
        /// </summary>
        public static readonly EntityColumn CompanyInvAvgCostEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CompanyInvAvgCost", typeof(decimal), false);
        public static readonly EntityColumn CompanyOnOrderQtyEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CompanyOnOrderQty", typeof(decimal), false);
        public static readonly EntityColumn CompanyQtyEntityColumn = new EntityColumn(typeof(InventoryDataRow), "CompanyQty", typeof(decimal), false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Cost", typeof(decimal?), false);
        public static readonly EntityColumn DefaultReturnTypeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "DefaultReturnType", typeof(string), false);
        public static readonly EntityColumn DefaultVendorItemNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "DefaultVendorItemNum", typeof(string), false);
        /// <summary>
        /// Dep_Cat_Sub is a plain string column. Nothing in these classes derives it from
        /// DepartmentCode, CategoryCode or SubCategoryId, so changing those codes leaves it as it
        /// was.
        /// </summary>
        public static readonly EntityColumn Dep_Cat_SubEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Dep_Cat_Sub", typeof(string), false);
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "DepartmentCode", typeof(long?), false);
        public static readonly EntityColumn DeptNameEntityColumn = new EntityColumn(typeof(InventoryDataRow), "DeptName", typeof(string), false);
        /// <summary>
        /// Description through Description4 are four independent string columns. The Names region
        /// exposes all four descriptors, plus Sku's, as static properties.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Description3", typeof(string), false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Description4", typeof(string), false);
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(InventoryDataRow), "EnforceSN", typeof(bool?), false);
        /// <summary>
        /// Inactive is a nullable flag stored like the others. No relation list in this class
        /// filters items by it.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Inactive", typeof(bool?), false);
        /// <summary>
        /// InitialMarkup and InitialMarkupAmt are non-nullable decimals, while InitialPrice is
        /// nullable and InitialPriceLocked is a nullable flag.
        /// </summary>
        public static readonly EntityColumn InitialMarkupEntityColumn = new EntityColumn(typeof(InventoryDataRow), "InitialMarkup", typeof(decimal), false);
        public static readonly EntityColumn InitialMarkupAmtEntityColumn = new EntityColumn(typeof(InventoryDataRow), "InitialMarkupAmt", typeof(decimal), false);
        public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(InventoryDataRow), "InitialPrice", typeof(decimal?), false);
        public static readonly EntityColumn InitialPriceLockedEntityColumn = new EntityColumn(typeof(InventoryDataRow), "InitialPriceLocked", typeof(bool?), false);
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsARPayment", typeof(bool?), false);
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsFlashItem", typeof(bool?), false);
        public static readonly EntityColumn IsFoodItemEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsFoodItem", typeof(bool?), false);
        public static readonly EntityColumn IsKitEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsKit", typeof(bool?), false);
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsNonInventory", typeof(bool?), false);
        public static readonly EntityColumn IsPackageEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsPackage", typeof(bool?), false);
        public static readonly EntityColumn IsStyleMainItemEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsStyleMainItem", typeof(bool?), false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsTaxable", typeof(bool?), false);
        public static readonly EntityColumn IsUOMSubItemEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsUOMSubItem", typeof(bool?), false);
        /// <summary>
        /// IsWebItem and IsWebOnly are independent flags. Setting IsWebOnly does not set IsWebItem,
        /// so the two can disagree.
        /// </summary>
        public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsWebItem", typeof(bool?), false);
        public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(InventoryDataRow), "IsWebOnly", typeof(bool?), false);
        /// <summary>
        /// ItemNumber is a string column separate from the numeric key ItemNum. This class does not
        /// keep the two in step.
        /// </summary>
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(InventoryDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(InventoryDataRow), "LastCost", typeof(decimal?), false);
        public static readonly EntityColumn MSRPEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MSRP", typeof(decimal?), false);
        /// <summary>
        /// MarkupCost and MarkupCostPerc are stored values, not computed here. MarginAmt and
        /// MarginPerc below work from Price and Cost only and ignore these columns.
        /// </summary>
        public static readonly EntityColumn MarkupCostEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MarkupCost", typeof(decimal?), false);
        public static readonly EntityColumn MarkupCostMaintainEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MarkupCostMaintain", typeof(bool?), false);
        public static readonly EntityColumn MarkupCostPercEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MarkupCostPerc", typeof(decimal?), false);
        /// <summary>
        /// Max and Min are the only int? columns. Values moved between them and the decimal
        /// quantity columns need an explicit conversion.
        /// </summary>
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Max", typeof(int?), false);
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MfgPartNum", typeof(string), false);
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Min", typeof(int?), false);
        public static readonly EntityColumn MinPriceEntityColumn = new EntityColumn(typeof(InventoryDataRow), "MinPrice", typeof(decimal?), false);
        /// <summary>
        /// ModifyDate is a nullable DateTime. No setter in this class stamps it, so writing other
        /// columns leaves it unchanged.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InventoryDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// NonReturnable and Nondiscount are nullable flags that no property in this class reads.
        /// </summary>
        public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn(typeof(InventoryDataRow), "NonReturnable", typeof(bool?), false);
        public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Nondiscount", typeof(bool?), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Notes", typeof(string), false);
        public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn(typeof(InventoryDataRow), "NotesInternal", typeof(string), false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Price", typeof(decimal?), false);
        /// <summary>
        /// PriceLevel1 to PriceLevel5 are five separate nullable prices, independent of Price. None
        /// of them enters the margin calculation.
        /// </summary>
        public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn(typeof(InventoryDataRow), "PriceLevel1", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn(typeof(InventoryDataRow), "PriceLevel2", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn(typeof(InventoryDataRow), "PriceLevel3", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn(typeof(InventoryDataRow), "PriceLevel4", typeof(decimal?), false);
        public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn(typeof(InventoryDataRow), "PriceLevel5", typeof(decimal?), false);
        /// <summary>
        /// SellByWeight is a nullable flag and SellByWeightUnit a free string. The unit is stored
        /// whatever the flag holds, including false or null.
        /// </summary>
        public static readonly EntityColumn SellByWeightEntityColumn = new EntityColumn(typeof(InventoryDataRow), "SellByWeight", typeof(bool?), false);
        public static readonly EntityColumn SellByWeightUnitEntityColumn = new EntityColumn(typeof(InventoryDataRow), "SellByWeightUnit", typeof(string), false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Size", typeof(string), false);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(InventoryDataRow), "Sku", typeof(string), false);
        public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(InventoryDataRow), "StyleDescription", typeof(string), false);
        /// <summary>
        /// StyleParentItemNum and UOMParentItemNum are nullable longs that hold another item's
        /// ItemNum. This is how Inventory rows refer to other Inventory rows through the style and
        /// unit-of-measure relations.
        /// </summary>
        public static readonly EntityColumn StyleParentItemNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "StyleParentItemNum", typeof(long?), false);
        public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(InventoryDataRow), "SubCategoryId", typeof(long?), false);
        public static readonly EntityColumn SubCategoryNameEntityColumn = new EntityColumn(typeof(InventoryDataRow), "SubCategoryName", typeof(string), false);
        public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(InventoryDataRow), "TempQty", typeof(decimal?), false);
        public static readonly EntityColumn UOMParentItemNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "UOMParentItemNum", typeof(long?), false);
        /// <summary>
        /// The property name and the column-name string here share this spelling. Renaming the
        /// property would not rename the string, and the string must match the column.
        /// </summary>
        public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = new EntityColumn(typeof(InventoryDataRow), "UOMQtyMultiplyer", typeof(decimal?), false);
        /// <summary>
        /// Udf1 to Udf5 are five free string columns; this class gives them no type or meaning
        /// beyond string.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Udf1", typeof(string), false);
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Udf2", typeof(string), false);
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Udf3", typeof(string), false);
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Udf4", typeof(string), false);
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(InventoryDataRow), "Udf5", typeof(string), false);
        /// <summary>
        /// UseUnitOfMeasure and UseUOMPrompt are separate nullable flags. Setting one changes
        /// neither the other nor IsUOMSubItem.
        /// </summary>
        public static readonly EntityColumn UseUnitOfMeasureEntityColumn = new EntityColumn(typeof(InventoryDataRow), "UseUnitOfMeasure", typeof(bool?), false);
        public static readonly EntityColumn UseUOMPromptEntityColumn = new EntityColumn(typeof(InventoryDataRow), "UseUOMPrompt", typeof(bool?), false);
        /// <summary>
        /// VendorAbvName, VendorCode, VendorItemNum and VendorName are stored strings. Only
        /// VendorName falls back to the related Vendor when null.
        /// </summary>
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(InventoryDataRow), "VendorAbvName", typeof(string), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InventoryDataRow), "VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(InventoryDataRow), "VendorItemNum", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(InventoryDataRow), "VendorName", typeof(string), false);

        /// <summary>
        /// Every column property below is virtual and passes its own static descriptor to
        /// GetColumnValue and SetColumnValue, with the generic type matching the descriptor's
        /// declared type. The concrete Inventory overrides three of them.
        /// </summary>
        public virtual long ItemNum
        {
            get { return GetColumnValue<long>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual bool? ApplyRestockingFee
        {
            get { return GetColumnValue<bool?>(ApplyRestockingFeeEntityColumn); }
            set { SetColumnValue(ApplyRestockingFeeEntityColumn, value); }
        }

        public virtual string Attribute
        {
            get { return GetColumnValue<string>(AttributeEntityColumn); }
            set { SetColumnValue(AttributeEntityColumn, value); }
        }

        public virtual string Attribute2
        {
            get { return GetColumnValue<string>(Attribute2EntityColumn); }
            set { SetColumnValue(Attribute2EntityColumn, value); }
        }

        public virtual decimal? AvgCost
        {
            get { return GetColumnValue<decimal?>(AvgCostEntityColumn); }
            set { SetColumnValue(AvgCostEntityColumn, value); }
        }

        public virtual string CategoryCode
        {
            get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
            set { SetColumnValue(CategoryCodeEntityColumn, value); }
        }

        /// <summary>
        /// This base getter returns the raw column. The concrete Inventory overrides it, so callers
        /// reading an Inventory get the Categories fallback instead.
        /// </summary>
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
        /// Declared as non-nullable decimal, like its descriptor, so it can be used directly in
        /// arithmetic without ?? handling.
        /// </summary>
        public virtual decimal CompanyInvAvgCost
        {
            get { return GetColumnValue<decimal>(CompanyInvAvgCostEntityColumn); }
            set { SetColumnValue(CompanyInvAvgCostEntityColumn, value); }
        }

        public virtual decimal CompanyOnOrderQty
        {
            get { return GetColumnValue<decimal>(CompanyOnOrderQtyEntityColumn); }
            set { SetColumnValue(CompanyOnOrderQtyEntityColumn, value); }
        }

        public virtual decimal CompanyQty
        {
            get { return GetColumnValue<decimal>(CompanyQtyEntityColumn); }
            set { SetColumnValue(CompanyQtyEntityColumn, value); }
        }

        /// <summary>
        /// Cost is nullable, and MarginAmt treats null as 0. An item with no cost therefore shows
        /// its whole price as margin.
        /// </summary>
        public virtual decimal? Cost
        {
            get { return GetColumnValue<decimal?>(CostEntityColumn); }
            set { SetColumnValue(CostEntityColumn, value); }
        }

        public virtual string DefaultReturnType
        {
            get { return GetColumnValue<string>(DefaultReturnTypeEntityColumn); }
            set { SetColumnValue(DefaultReturnTypeEntityColumn, value); }
        }

        public virtual string DefaultVendorItemNum
        {
            get { return GetColumnValue<string>(DefaultVendorItemNumEntityColumn); }
            set { SetColumnValue(DefaultVendorItemNumEntityColumn, value); }
        }

        public virtual string Dep_Cat_Sub
        {
            get { return GetColumnValue<string>(Dep_Cat_SubEntityColumn); }
            set { SetColumnValue(Dep_Cat_SubEntityColumn, value); }
        }

        public virtual long? DepartmentCode
        {
            get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
            set { SetColumnValue(DepartmentCodeEntityColumn, value); }
        }

        /// <summary>
        /// Overridden in Inventory to fall back to Departments.Description. DepartmentName below
        /// also goes through this virtual property, so both names see the fallback.
        /// </summary>
        public virtual string DeptName
        {
            get { return GetColumnValue<string>(DeptNameEntityColumn); }
            set { SetColumnValue(DeptNameEntityColumn, value); }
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

        public virtual bool? EnforceSN
        {
            get { return GetColumnValue<bool?>(EnforceSNEntityColumn); }
            set { SetColumnValue(EnforceSNEntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual decimal InitialMarkup
        {
            get { return GetColumnValue<decimal>(InitialMarkupEntityColumn); }
            set { SetColumnValue(InitialMarkupEntityColumn, value); }
        }

        public virtual decimal InitialMarkupAmt
        {
            get { return GetColumnValue<decimal>(InitialMarkupAmtEntityColumn); }
            set { SetColumnValue(InitialMarkupAmtEntityColumn, value); }
        }

        /// <summary>
        /// InitialPrice is nullable, unlike the two markup columns before it, so code combining
        /// them must handle a missing price.
        /// </summary>
        public virtual decimal? InitialPrice
        {
            get { return GetColumnValue<decimal?>(InitialPriceEntityColumn); }
            set { SetColumnValue(InitialPriceEntityColumn, value); }
        }

        public virtual bool? InitialPriceLocked
        {
            get { return GetColumnValue<bool?>(InitialPriceLockedEntityColumn); }
            set { SetColumnValue(InitialPriceLockedEntityColumn, value); }
        }

        public virtual bool? IsARPayment
        {
            get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); }
            set { SetColumnValue(IsARPaymentEntityColumn, value); }
        }

        public virtual bool? IsFlashItem
        {
            get { return GetColumnValue<bool?>(IsFlashItemEntityColumn); }
            set { SetColumnValue(IsFlashItemEntityColumn, value); }
        }

        public virtual bool? IsFoodItem
        {
            get { return GetColumnValue<bool?>(IsFoodItemEntityColumn); }
            set { SetColumnValue(IsFoodItemEntityColumn, value); }
        }

        /// <summary>
        /// IsKit is only a stored flag. The kit contents come through the InvKitItemses relation
        /// and are not checked against this flag here.
        /// </summary>
        public virtual bool? IsKit
        {
            get { return GetColumnValue<bool?>(IsKitEntityColumn); }
            set { SetColumnValue(IsKitEntityColumn, value); }
        }

        public virtual bool? IsNonInventory
        {
            get { return GetColumnValue<bool?>(IsNonInventoryEntityColumn); }
            set { SetColumnValue(IsNonInventoryEntityColumn, value); }
        }

        public virtual bool? IsPackage
        {
            get { return GetColumnValue<bool?>(IsPackageEntityColumn); }
            set { SetColumnValue(IsPackageEntityColumn, value); }
        }

        /// <summary>
        /// A stored flag. The style children listed by Inventories are found through their
        /// StyleParentItemNum, not through this value.
        /// </summary>
        public virtual bool? IsStyleMainItem
        {
            get { return GetColumnValue<bool?>(IsStyleMainItemEntityColumn); }
            set { SetColumnValue(IsStyleMainItemEntityColumn, value); }
        }

        public virtual bool? IsTaxable
        {
            get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
            set { SetColumnValue(IsTaxableEntityColumn, value); }
        }

        /// <summary>
        /// IsUOMSubItem is stored separately from UOMParentItemNum, so a row can carry one without
        /// the other; nothing here keeps them consistent.
        /// </summary>
        public virtual bool? IsUOMSubItem
        {
            get { return GetColumnValue<bool?>(IsUOMSubItemEntityColumn); }
            set { SetColumnValue(IsUOMSubItemEntityColumn, value); }
        }

        public virtual bool? IsWebItem
        {
            get { return GetColumnValue<bool?>(IsWebItemEntityColumn); }
            set { SetColumnValue(IsWebItemEntityColumn, value); }
        }

        public virtual bool? IsWebOnly
        {
            get { return GetColumnValue<bool?>(IsWebOnlyEntityColumn); }
            set { SetColumnValue(IsWebOnlyEntityColumn, value); }
        }

        public virtual string ItemNumber
        {
            get { return GetColumnValue<string>(ItemNumberEntityColumn); }
            set { SetColumnValue(ItemNumberEntityColumn, value); }
        }

        /// <summary>
        /// LastCost is not used by the margin properties, which take Cost only.
        /// </summary>
        public virtual decimal? LastCost
        {
            get { return GetColumnValue<decimal?>(LastCostEntityColumn); }
            set { SetColumnValue(LastCostEntityColumn, value); }
        }

        public virtual decimal? MSRP
        {
            get { return GetColumnValue<decimal?>(MSRPEntityColumn); }
            set { SetColumnValue(MSRPEntityColumn, value); }
        }

        public virtual decimal? MarkupCost
        {
            get { return GetColumnValue<decimal?>(MarkupCostEntityColumn); }
            set { SetColumnValue(MarkupCostEntityColumn, value); }
        }

        public virtual bool? MarkupCostMaintain
        {
            get { return GetColumnValue<bool?>(MarkupCostMaintainEntityColumn); }
            set { SetColumnValue(MarkupCostMaintainEntityColumn, value); }
        }

        public virtual decimal? MarkupCostPerc
        {
            get { return GetColumnValue<decimal?>(MarkupCostPercEntityColumn); }
            set { SetColumnValue(MarkupCostPercEntityColumn, value); }
        }

        /// <summary>
        /// Returns int?, matching the int? descriptor; the getter applies no bounds.
        /// </summary>
        public virtual int? Max
        {
            get { return GetColumnValue<int?>(MaxEntityColumn); }
            set { SetColumnValue(MaxEntityColumn, value); }
        }

        public virtual string MfgPartNum
        {
            get { return GetColumnValue<string>(MfgPartNumEntityColumn); }
            set { SetColumnValue(MfgPartNumEntityColumn, value); }
        }

        public virtual int? Min
        {
            get { return GetColumnValue<int?>(MinEntityColumn); }
            set { SetColumnValue(MinEntityColumn, value); }
        }

        /// <summary>
        /// MinPrice is stored only. Neither Price's setter nor the margin properties compare
        /// against it.
        /// </summary>
        public virtual decimal? MinPrice
        {
            get { return GetColumnValue<decimal?>(MinPriceEntityColumn); }
            set { SetColumnValue(MinPriceEntityColumn, value); }
        }

        /// <summary>
        /// Nullable DateTime. The setter stores whatever it is given, including null, and no
        /// property here stamps it.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual bool? NonReturnable
        {
            get { return GetColumnValue<bool?>(NonReturnableEntityColumn); }
            set { SetColumnValue(NonReturnableEntityColumn, value); }
        }

        public virtual bool? Nondiscount
        {
            get { return GetColumnValue<bool?>(NondiscountEntityColumn); }
            set { SetColumnValue(NondiscountEntityColumn, value); }
        }

        public virtual string Notes
        {
            get { return GetColumnValue<string>(NotesEntityColumn); }
            set { SetColumnValue(NotesEntityColumn, value); }
        }

        public virtual string NotesInternal
        {
            get { return GetColumnValue<string>(NotesInternalEntityColumn); }
            set { SetColumnValue(NotesInternalEntityColumn, value); }
        }

        /// <summary>
        /// Price is nullable and both computed margin properties read it. MarginPerc returns 0
        /// whenever Price is null or zero.
        /// </summary>
        public virtual decimal? Price
        {
            get { return GetColumnValue<decimal?>(PriceEntityColumn); }
            set { SetColumnValue(PriceEntityColumn, value); }
        }

        public virtual decimal? PriceLevel1
        {
            get { return GetColumnValue<decimal?>(PriceLevel1EntityColumn); }
            set { SetColumnValue(PriceLevel1EntityColumn, value); }
        }

        public virtual decimal? PriceLevel2
        {
            get { return GetColumnValue<decimal?>(PriceLevel2EntityColumn); }
            set { SetColumnValue(PriceLevel2EntityColumn, value); }
        }

        public virtual decimal? PriceLevel3
        {
            get { return GetColumnValue<decimal?>(PriceLevel3EntityColumn); }
            set { SetColumnValue(PriceLevel3EntityColumn, value); }
        }

        public virtual decimal? PriceLevel4
        {
            get { return GetColumnValue<decimal?>(PriceLevel4EntityColumn); }
            set { SetColumnValue(PriceLevel4EntityColumn, value); }
        }

        public virtual decimal? PriceLevel5
        {
            get { return GetColumnValue<decimal?>(PriceLevel5EntityColumn); }
            set { SetColumnValue(PriceLevel5EntityColumn, value); }
        }

        public virtual bool? SellByWeight
        {
            get { return GetColumnValue<bool?>(SellByWeightEntityColumn); }
            set { SetColumnValue(SellByWeightEntityColumn, value); }
        }

        public virtual string SellByWeightUnit
        {
            get { return GetColumnValue<string>(SellByWeightUnitEntityColumn); }
            set { SetColumnValue(SellByWeightUnitEntityColumn, value); }
        }

        public virtual string Size
        {
            get { return GetColumnValue<string>(SizeEntityColumn); }
            set { SetColumnValue(SizeEntityColumn, value); }
        }

        /// <summary>
        /// Sku is a plain string column, also exposed through SkuProperty in the Names region.
        /// </summary>
        public virtual string Sku
        {
            get { return GetColumnValue<string>(SkuEntityColumn); }
            set { SetColumnValue(SkuEntityColumn, value); }
        }

        public virtual string StyleDescription
        {
            get { return GetColumnValue<string>(StyleDescriptionEntityColumn); }
            set { SetColumnValue(StyleDescriptionEntityColumn, value); }
        }

        /// <summary>
        /// Holds the key that links a style item to its main item. The Inventories relation reads
        /// these children from the main item's side.
        /// </summary>
        public virtual long? StyleParentItemNum
        {
            get { return GetColumnValue<long?>(StyleParentItemNumEntityColumn); }
            set { SetColumnValue(StyleParentItemNumEntityColumn, value); }
        }

        /// <summary>
        /// SubCategoryName, unlike the department and category names, has no fallback override, so
        /// it reads exactly what the column holds.
        /// </summary>
        public virtual long? SubCategoryId
        {
            get { return GetColumnValue<long?>(SubCategoryIdEntityColumn); }
            set { SetColumnValue(SubCategoryIdEntityColumn, value); }
        }

        public virtual string SubCategoryName
        {
            get { return GetColumnValue<string>(SubCategoryNameEntityColumn); }
            set { SetColumnValue(SubCategoryNameEntityColumn, value); }
        }

        /// <summary>
        /// TempQty is an ordinary nullable decimal column, read and written like the rest.
        /// </summary>
        public virtual decimal? TempQty
        {
            get { return GetColumnValue<decimal?>(TempQtyEntityColumn); }
            set { SetColumnValue(TempQtyEntityColumn, value); }
        }

        /// <summary>
        /// The key behind the UOMParentItem relation: a sub-item's row stores its parent's ItemNum
        /// here.
        /// </summary>
        public virtual long? UOMParentItemNum
        {
            get { return GetColumnValue<long?>(UOMParentItemNumEntityColumn); }
            set { SetColumnValue(UOMParentItemNumEntityColumn, value); }
        }

        public virtual decimal? UOMQtyMultiplyer
        {
            get { return GetColumnValue<decimal?>(UOMQtyMultiplyerEntityColumn); }
            set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); }
        }

        public virtual string Udf1
        {
            get { return GetColumnValue<string>(Udf1EntityColumn); }
            set { SetColumnValue(Udf1EntityColumn, value); }
        }

        public virtual string Udf2
        {
            get { return GetColumnValue<string>(Udf2EntityColumn); }
            set { SetColumnValue(Udf2EntityColumn, value); }
        }

        public virtual string Udf3
        {
            get { return GetColumnValue<string>(Udf3EntityColumn); }
            set { SetColumnValue(Udf3EntityColumn, value); }
        }

        public virtual string Udf4
        {
            get { return GetColumnValue<string>(Udf4EntityColumn); }
            set { SetColumnValue(Udf4EntityColumn, value); }
        }

        public virtual string Udf5
        {
            get { return GetColumnValue<string>(Udf5EntityColumn); }
            set { SetColumnValue(Udf5EntityColumn, value); }
        }

        public virtual bool? UseUnitOfMeasure
        {
            get { return GetColumnValue<bool?>(UseUnitOfMeasureEntityColumn); }
            set { SetColumnValue(UseUnitOfMeasureEntityColumn, value); }
        }

        public virtual bool? UseUOMPrompt
        {
            get { return GetColumnValue<bool?>(UseUOMPromptEntityColumn); }
            set { SetColumnValue(UseUOMPromptEntityColumn, value); }
        }

        public virtual string VendorAbvName
        {
            get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
            set { SetColumnValue(VendorAbvNameEntityColumn, value); }
        }

        /// <summary>
        /// VendorCode is a string column here, as in InvVend. The links to Vendor go through the
        /// relations, not through this property.
        /// </summary>
        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        public virtual string VendorItemNum
        {
            get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
            set { SetColumnValue(VendorItemNumEntityColumn, value); }
        }

        public virtual string VendorName
        {
            get { return GetColumnValue<string>(VendorNameEntityColumn); }
            set { SetColumnValue(VendorNameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Child collections come back as ReadOnlyEntityList and have no setter, so callers cannot
        /// replace a list through these properties.
        /// </summary>
        public virtual ReadOnlyEntityList<Barcodes> Barcodeses
        {
            get { return GetChildren<Barcodes>(EntityRelations.Inventory_Barcodes); }
        }

        /// <summary>
        /// Each parent relation has a getter and a setter. The setter calls SetParent on the same
        /// relation the getter reads, so assignment and lookup stay symmetric.
        /// </summary>
        public virtual Categories Categories
        {
            get { return GetParent<Categories>(EntityRelations.Categories_Inventory); }
            set { SetParent(EntityRelations.Categories_Inventory, value); }
        }

        /// <summary>
        /// Departments is also the row the overridden DeptName falls back to when the DeptName
        /// column is null.
        /// </summary>
        public virtual Departments Departments
        {
            get { return GetParent<Departments>(EntityRelations.Departments_Inventory); }
            set { SetParent(EntityRelations.Departments_Inventory, value); }
        }

        public virtual ReadOnlyEntityList<InvKitItems> InvKitItemses
        {
            get { return GetChildren<InvKitItems>(EntityRelations.Inventory_InvKitItems); }
        }

        /// <summary>
        /// Like every child list, InvStoreQuantities is read-only. The CompanyQty column is a
        /// separate stored value, not a sum over these rows.
        /// </summary>
        public virtual ReadOnlyEntityList<InvStoreQuantity> InvStoreQuantities
        {
            get { return GetChildren<InvStoreQuantity>(EntityRelations.Inventory_InvStoreQuantity); }
        }

        /// <summary>
        /// InvVends returns the InvVend rows joined to this item through Inventory_InvVend. Each of
        /// those rows has its own Vendor parent.
        /// </summary>
        public virtual ReadOnlyEntityList<InvVend> InvVends
        {
            get { return GetChildren<InvVend>(EntityRelations.Inventory_InvVend); }
        }

        /// <summary>The items of a style main item (their StyleParentItemNum is this item).</summary>
        public virtual ReadOnlyEntityList<Inventory> Inventories
        {
            // Uses the separate Inventory_Inventory_Style relation, so the style hierarchy does
            // not share a relation with the parent and sub-item properties below.
            get { return GetChildren<Inventory>(EntityRelations.Inventory_Inventory_Style); }
        }

        /// <summary>
        /// Inventory and UOMParentItem read and write the same Inventory_Inventory relation, so
        /// setting either one changes what the other returns.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_Inventory); }
            set { SetParent(EntityRelations.Inventory_Inventory, value); }
        }

        public virtual ReadOnlyEntityList<PODetail> PODetails
        {
            get { return GetChildren<PODetail>(EntityRelations.Inventory_PODetail); }
        }

        /// <summary>
        /// ReceiptDetails and ReceivingDetails are separate relations with separate child types. An
        /// item can have rows in either one without the other.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptDetail> ReceiptDetails
        {
            get { return GetChildren<ReceiptDetail>(EntityRelations.Inventory_ReceiptDetail); }
        }

        public virtual ReadOnlyEntityList<ReceivingDetail> ReceivingDetails
        {
            get { return GetChildren<ReceivingDetail>(EntityRelations.Inventory_ReceivingDetail); }
        }

        /// <summary>The unit-of-measure parent of a UOM sub-item (through UOMParentItemNum).</summary>
        public virtual Inventory UOMParentItem
        {
            // These are the same calls as the Inventory property's, so changing that relation
            // definition affects both properties.
            get { return GetParent<Inventory>(EntityRelations.Inventory_Inventory); }
            set { SetParent(EntityRelations.Inventory_Inventory, value); }
        }

        public virtual ReadOnlyEntityList<Inventory> UOMSubItems
        {
            // Children of the same Inventory_Inventory relation that UOMParentItem uses: an item's
            // sub-items are the rows whose UOMParentItem is that item.
            get { return GetChildren<Inventory>(EntityRelations.Inventory_Inventory); }
        }

        public virtual Vendor VendorInfo
        {
            // VendorInfo reads through Vendor_Inventory. Its Company value is what the overridden
            // VendorName shows when the column is null.
            get { return GetParent<Vendor>(EntityRelations.Vendor_Inventory); }
            set { SetParent(EntityRelations.Vendor_Inventory, value); }
        }

        #endregion

        #region Computed

        /// <summary>The item's department name: the DeptName column under the name the item form uses.</summary>
        public virtual string DepartmentName
        {
            // A pure alias with no column of its own. On an Inventory, reading calls the
            // overridden DeptName, so it also falls back to Departments.Description; writing
            // stores into the DeptName column.
            get { return DeptName; }
            set { DeptName = value; }
        }

        /// <summary>Price less cost.</summary>
        public virtual decimal MarginAmt
        {
            // Each side falls back to 0 when null. Price 10 and Cost 7.50 give 2.50; Price 10 with
            // no Cost gives 10; both null give 0. The result is negative when cost exceeds price.
            get { return (Price ?? 0) - (Cost ?? 0); }
        }

        /// <summary>Margin as a percent of the price, 0 when there is no price.</summary>
        public virtual decimal MarginPerc
        {
            // The price is checked first, so the division never runs on null or zero. Price 10 and
            // Cost 7.50 give 2.50 / 10 * 100 = 25.00. Price 3 and Cost 2 give 33.333..., which
            // rounds to 33.33. Decimal.Round to two places uses banker's rounding on exact
            // midpoints, so 12.345 becomes 12.34.
            get { return (Price ?? 0) == 0 ? 0 : System.Decimal.Round(MarginAmt / Price.Value * 100, 2); }
        }

        #endregion

        #region Names

        /// <summary>
        /// These static properties return the same descriptor objects as the matching EntityColumn
        /// fields. They give the four description columns and Sku a second name; no other column
        /// has one.
        /// </summary>
        public static EntityColumn Description2Property
        {
            get { return Description2EntityColumn; }
        }

        public static EntityColumn Description3Property
        {
            get { return Description3EntityColumn; }
        }

        public static EntityColumn Description4Property
        {
            get { return Description4EntityColumn; }
        }

        public static EntityColumn DescriptionProperty
        {
            get { return DescriptionEntityColumn; }
        }

        /// <summary>
        /// SkuProperty ends the list. Another column that needs this form must be added here by
        /// hand.
        /// </summary>
        public static EntityColumn SkuProperty
        {
            get { return SkuEntityColumn; }
        }

        #endregion
    }

    public partial class Inventory : InventoryDataRow
    {
        /// <summary>
        /// The concrete entity type. Its protected builder constructor just forwards to the
        /// abstract data row.
        /// </summary>
        protected Inventory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Shown names

        // Only the editor's category stores a department name (otherwise it sets only the codes); the
        // lists, the editor and the reports show them, so an empty column is taken from the related rows.

        public override string DeptName
        {
            // ?? substitutes only for null. When the DeptName column holds a value, that value
            // wins; otherwise the related Departments row's Description is used; with no related
            // row the result is null. Reading never writes the fallback back into the column.
            get { return base.DeptName ?? (Departments == null ? null : Departments.Description); }
            // The setter writes only the base column. After null is assigned, the getter again
            // shows the Departments description.
            set { base.DeptName = value; }
        }

        public override string CategoryName
        {
            // Same scheme for the category: the stored CategoryName first, then
            // Categories.Description, then null.
            get { return base.CategoryName ?? (Categories == null ? null : Categories.Description); }
            set { base.CategoryName = value; }
        }

        public override string VendorName
        {
            // The vendor fallback uses VendorInfo.Company rather than a Description, so when the
            // column is null the shown name comes from the Vendor row's Company.
            get { return base.VendorName ?? (VendorInfo == null ? null : VendorInfo.Company); }
            // Writes only the column; setting VendorInfo does not change this stored name.
            set { base.VendorName = value; }
        }

        #endregion
    }
}
