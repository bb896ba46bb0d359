// Entity model: ReceivingDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only this abstract row type and its subclasses chain into it; the
        /// DataRowBuilder goes straight to the base Entity.
        /// </summary>
        protected ReceivingDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// This row has 21 columns. Only Id passes true as the last constructor argument; all the
        /// others use nullable value types or strings, so any of them can hold null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Barcode", typeof(string), false);
        /// <summary>
        /// Cost, ExtCost, OrigCost, OldAvgCost and OldLastCost are all decimal?. Multiplying one by
        /// Quantity (int?) lifts to decimal?: Cost 2.50 times Quantity 4 gives 10.00, and a null on
        /// either side gives null. ExtCost is only stored here, never computed from the others.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Cost", typeof(decimal?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Description2", typeof(string), false);
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "ExtCost", typeof(decimal?), false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "FlashItemNum", typeof(string), false);
        /// <summary>
        /// Freight is int?, not decimal?. Assigning a decimal to it needs an explicit cast, which
        /// truncates toward zero, so (int)12.75m gives 12.
        /// </summary>
        public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Freight", typeof(int?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "InvGroupId", typeof(long?), false);
        /// <summary>
        /// IsReversed is bool?, so it has three states. A test like IsReversed == true treats null
        /// as false, while IsReversed.Value throws InvalidOperationException when the value is
        /// null.
        /// </summary>
        public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "IsReversed", typeof(bool?), false);
        /// <summary>
        /// ItemNum (long?) and ItemNumber (string) are distinct columns with distinct types.
        /// PropertyNames.ItemNum names the first one, and nothing here keeps the two in step.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "ItemNumber", typeof(string), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Notes", typeof(string), false);
        public static readonly EntityColumn OldAvgCostEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "OldAvgCost", typeof(decimal?), false);
        public static readonly EntityColumn OldLastCostEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "OldLastCost", typeof(decimal?), false);
        /// <summary>
        /// OldOnHand is long?, while Quantity is int?. Copying an on-hand count into Quantity needs
        /// an explicit cast, and in an unchecked context that cast wraps values above int.MaxValue
        /// (2,147,483,647) instead of failing.
        /// </summary>
        public static readonly EntityColumn OldOnHandEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "OldOnHand", typeof(long?), false);
        public static readonly EntityColumn OrigCostEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "OrigCost", typeof(decimal?), false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "Quantity", typeof(int?), false);
        /// <summary>
        /// ReceiveDateTime is one of the three column names also listed in PropertyNames, so the
        /// string here and that constant must stay the same text.
        /// </summary>
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "ReceiveDateTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingDetailDataRow), "ReceivingNum", typeof(long?), false);

        /// <summary>
        /// Id is the only non-nullable value column and is read as a plain long.
        /// </summary>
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

        public virtual decimal? Cost
        {
            get { return GetColumnValue<decimal?>(CostEntityColumn); }
            set { SetColumnValue(CostEntityColumn, value); }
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

        public virtual decimal? ExtCost
        {
            get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
            set { SetColumnValue(ExtCostEntityColumn, value); }
        }

        public virtual string FlashItemNum
        {
            get { return GetColumnValue<string>(FlashItemNumEntityColumn); }
            set { SetColumnValue(FlashItemNumEntityColumn, value); }
        }

        public virtual int? Freight
        {
            get { return GetColumnValue<int?>(FreightEntityColumn); }
            set { SetColumnValue(FreightEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual bool? IsReversed
        {
            get { return GetColumnValue<bool?>(IsReversedEntityColumn); }
            set { SetColumnValue(IsReversedEntityColumn, value); }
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

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual string Notes
        {
            get { return GetColumnValue<string>(NotesEntityColumn); }
            set { SetColumnValue(NotesEntityColumn, value); }
        }

        public virtual decimal? OldAvgCost
        {
            get { return GetColumnValue<decimal?>(OldAvgCostEntityColumn); }
            set { SetColumnValue(OldAvgCostEntityColumn, value); }
        }

        public virtual decimal? OldLastCost
        {
            get { return GetColumnValue<decimal?>(OldLastCostEntityColumn); }
            set { SetColumnValue(OldLastCostEntityColumn, value); }
        }

        public virtual long? OldOnHand
        {
            get { return GetColumnValue<long?>(OldOnHandEntityColumn); }
            set { SetColumnValue(OldOnHandEntityColumn, value); }
        }

        public virtual decimal? OrigCost
        {
            get { return GetColumnValue<decimal?>(OrigCostEntityColumn); }
            set { SetColumnValue(OrigCostEntityColumn, value); }
        }

        public virtual int? Quantity
        {
            get { return GetColumnValue<int?>(QuantityEntityColumn); }
            set { SetColumnValue(QuantityEntityColumn, value); }
        }

        public virtual System.DateTime? ReceiveDateTime
        {
            get { return GetColumnValue<System.DateTime?>(ReceiveDateTimeEntityColumn); }
            set { SetColumnValue(ReceiveDateTimeEntityColumn, value); }
        }

        public virtual long? ReceivingNum
        {
            get { return GetColumnValue<long?>(ReceivingNumEntityColumn); }
            set { SetColumnValue(ReceivingNumEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Three parent navigations, each using one EntityRelations constant for both its getter
        /// and setter. The Inventory and InvGroup properties do not read the ItemNum or InvGroupId
        /// columns in this class.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceivingDetail); }
            set { SetParent(EntityRelations.InvGroup_ReceivingDetail, value); }
        }

        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_ReceivingDetail); }
            set { SetParent(EntityRelations.Inventory_ReceivingDetail, value); }
        }

        /// <summary>
        /// ReceivingHeader is resolved through its own relation; the ReceivingNum column is a
        /// separate scalar that this getter does not read.
        /// </summary>
        public virtual ReceivingHeader ReceivingHeader
        {
            get { return GetParent<ReceivingHeader>(EntityRelations.ReceivingHeader_ReceivingDetail); }
            set { SetParent(EntityRelations.ReceivingHeader_ReceivingDetail, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// String constants for three of the columns, for places where a column name is needed as
        /// text. Each equals the name passed to the matching EntityColumn above. If one is changed
        /// without the other, they name different columns.
        /// </summary>
        public static class PropertyNames
        {
            public const string InvGroupId = "InvGroupId";
            public const string ItemNum = "ItemNum";
            public const string ReceiveDateTime = "ReceiveDateTime";
        }

        #endregion
    }

    public partial class ReceivingDetail : ReceivingDetailDataRow
    {
        /// <summary>
        /// The concrete type for the abstract row above. Its protected constructor keeps creation
        /// on the DataRowBuilder path, and it is partial, so further members can be declared in
        /// another part of the class.
        /// </summary>
        protected ReceivingDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
