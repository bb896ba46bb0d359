// Entity model: InvVend (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvVendDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Same pattern as the other entity rows: the builder goes straight to Entity, and only the
        /// concrete InvVend at the end of the file is instantiated.
        /// </summary>
        protected InvVendDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor pairs the owning row type, the column name and its CLR type. Id alone
        /// passes true. Every property below reads and writes through one of these shared static
        /// objects.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvVendDataRow), "Id", typeof(long), true);
        /// <summary>
        /// ByCaseOnly is declared as plain bool, unlike the nullable Inactive, so its getter yields
        /// true or false and never null.
        /// </summary>
        public static readonly EntityColumn ByCaseOnlyEntityColumn = new EntityColumn(typeof(InvVendDataRow), "ByCaseOnly", typeof(bool), false);
        public static readonly EntityColumn CaseQtyEntityColumn = new EntityColumn(typeof(InvVendDataRow), "CaseQty", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvVendDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvVendDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvVendDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InvVendDataRow), "VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorCostEntityColumn = new EntityColumn(typeof(InvVendDataRow), "VendorCost", typeof(decimal?), false);
        public static readonly EntityColumn VendorItemNameEntityColumn = new EntityColumn(typeof(InvVendDataRow), "VendorItemName", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual bool ByCaseOnly
        {
            // Reads use GetColumnValue with the same type the descriptor declares, and writes use
            // SetColumnValue with the same descriptor, so the two always address one column.
            get { return GetColumnValue<bool>(ByCaseOnlyEntityColumn); }
            set { SetColumnValue(ByCaseOnlyEntityColumn, value); }
        }

        /// <summary>
        /// CaseQty, CompanyCode, ItemNum and VendorCost are nullable. Callers must handle null, for
        /// example with ?? as the Inventory margin properties do.
        /// </summary>
        public virtual decimal? CaseQty
        {
            get { return GetColumnValue<decimal?>(CaseQtyEntityColumn); }
            set { SetColumnValue(CaseQtyEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        public virtual decimal? VendorCost
        {
            get { return GetColumnValue<decimal?>(VendorCostEntityColumn); }
            set { SetColumnValue(VendorCostEntityColumn, value); }
        }

        public virtual string VendorItemName
        {
            get { return GetColumnValue<string>(VendorItemNameEntityColumn); }
            set { SetColumnValue(VendorItemNameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Vendor is resolved through the Vendor_InvVend relation rather than read from a column.
        /// The setter calls SetParent on that same relation, so lookup and assignment always use
        /// one relation definition.
        /// </summary>
        public virtual Vendor Vendor
        {
            get { return GetParent<Vendor>(EntityRelations.Vendor_InvVend); }
            set { SetParent(EntityRelations.Vendor_InvVend, value); }
        }

        #endregion
    }

    public partial class InvVend : InvVendDataRow
    {
        /// <summary>
        /// The concrete entity type adds nothing beyond its constructor. Because it is partial,
        /// further members can be declared alongside it.
        /// </summary>
        protected InvVend(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
