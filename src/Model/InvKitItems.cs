// Entity model: InvKitItems (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvKitItemsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-only, so kit rows are built by the persistence
        /// layer.
        /// </summary>
        protected InvKitItemsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column with a non-nullable type and the only one whose final flag is
        /// true. ItemNum, KitParentItemNum and Quantity can all be empty.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ItemNum and KitParentItemNum are independent nullable longs. Nothing here stops them
        /// from holding the same number, or stops one kit from listing the same component twice.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn KitParentItemNumEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "KitParentItemNum", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// Quantity is a nullable long, so it holds whole numbers only. There is no check here
        /// against zero or negative values.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(InvKitItemsDataRow), "Quantity", typeof(long?), false);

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

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        /// <summary>The kit item the row belongs to (ItemNum is the component item).</summary>
        public virtual long? KitParentItemNum
        {
            // Reading the number does not load the kit's Inventory row; that row is reached
            // through the Inventory property instead.
            get { return GetColumnValue<long?>(KitParentItemNumEntityColumn); }
            set { SetColumnValue(KitParentItemNumEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// The stored count is returned as is, and null is returned when no quantity was set.
        /// </summary>
        public virtual long? Quantity
        {
            get { return GetColumnValue<long?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>The kit item.</summary>
        public virtual Inventory Inventory
        {
            // The kit row is found through the relation Inventory_InvKitItems, which is separate
            // from the relation used for the component.
            get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems); }
            set { SetParent(EntityRelations.Inventory_InvKitItems, value); }
        }

        /// <summary>The component item.</summary>
        public virtual Inventory Inventory_1
        {
            // The component uses a second relation, Inventory_InvKitItems_1, to the same Inventory
            // type. Mixing up Inventory and Inventory_1 would swap the kit and the component.
            get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems_1); }
            set { SetParent(EntityRelations.Inventory_InvKitItems_1, value); }
        }

        #endregion
    }

    public partial class InvKitItems : InvKitItemsDataRow
    {
        /// <summary>
        /// This class only passes the builder through to InvKitItemsDataRow.
        /// </summary>
        protected InvKitItems(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>The component's item number (its sku), as the receipt prints it; none while a new row has no component.</summary>
        public string ItemNumber
        {
            // The value is worked out on every read and never stored. If Inventory_1 is null it
            // returns null; otherwise it returns Inventory_1.Sku, so it changes whenever the
            // component's sku changes.
            get { return Inventory_1 == null ? null : Inventory_1.Sku; }
        }

        /// <summary>The component's description, as the receipt prints it.</summary>
        public string Description
        {
            // This property has no setter. Changing the text means changing the component's own
            // Description.
            get { return Inventory_1 == null ? null : Inventory_1.Description; }
        }
    }
}
