// Entity model: Barcodes (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class BarcodesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Only the Barcodes subclass is instantiated, through a DataRowBuilder passed down here.
        /// </summary>
        protected BarcodesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the one non-nullable column and is flagged true; Barcode, ItemNum and the rest may
        /// be null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "Barcode", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Inactive is bool?, so a row with no value is neither true nor false. Callers testing ==
        /// true treat such a row as active.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(BarcodesDataRow), "ModifyDate", typeof(System.DateTime?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Barcode is plain text, so leading zeros and letters are kept as stored.
        /// </summary>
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

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        /// <summary>
        /// ItemNum is a nullable long. The Inventory property below reaches the item through a
        /// relation rather than by reading this value.
        /// </summary>
        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Resolved through Inventory_Barcodes with GetParent; assigning goes through SetParent on
        /// the same relation.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_Barcodes); }
            set { SetParent(EntityRelations.Inventory_Barcodes, value); }
        }

        #endregion
    }

    public partial class Barcodes : BarcodesDataRow
    {
        /// <summary>
        /// Adds no members; it only forwards the builder.
        /// </summary>
        protected Barcodes(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
