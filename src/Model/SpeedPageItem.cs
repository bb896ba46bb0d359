// Entity model: SpeedPageItem (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Built only through a DataRowBuilder, as with the other entity rows in the model.
        /// </summary>
        protected SpeedPageItemDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id alone passes true as the last argument and is non-nullable; every other column,
        /// including the grid position and item link, accepts null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Col and Row are int? with no bounds check here: nothing stops negative values, two items
        /// on the same cell of a page, or an item with only one of the two set.
        /// </summary>
        public static readonly EntityColumn ColEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "Col", typeof(int?), false);
        public static readonly EntityColumn ColorArgbEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "ColorArgb", typeof(int?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ItemNum holds the raw item key, while the Inventory property below reaches an Inventory
        /// parent through EntityRelations.Inventory_SpeedPageItem rather than reading this column.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "ItemNum", typeof(long?), false);
        /// <summary>
        /// PageId is long? and has no relation property here, so the owning SpeedPage is not
        /// reachable as an entity from this class.
        /// </summary>
        public static readonly EntityColumn PageIdEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "PageId", typeof(long?), false);
        public static readonly EntityColumn RowEntityColumn = new EntityColumn(typeof(SpeedPageItemDataRow), "Row", typeof(int?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual int? Col
        {
            get { return GetColumnValue<int?>(ColEntityColumn); }
            set { SetColumnValue(ColEntityColumn, value); }
        }

        public virtual int? ColorArgb
        {
            get { return GetColumnValue<int?>(ColorArgbEntityColumn); }
            set { SetColumnValue(ColorArgbEntityColumn, value); }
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

        public virtual long? PageId
        {
            get { return GetColumnValue<long?>(PageIdEntityColumn); }
            set { SetColumnValue(PageIdEntityColumn, value); }
        }

        public virtual int? Row
        {
            get { return GetColumnValue<int?>(RowEntityColumn); }
            set { SetColumnValue(RowEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Setting Inventory goes through SetParent with the same relation the getter uses; mixing
        /// relations between getter and setter would write one link and read another.
        /// </summary>
        public virtual Inventory Inventory
        {
            get { return GetParent<Inventory>(EntityRelations.Inventory_SpeedPageItem); }
            set { SetParent(EntityRelations.Inventory_SpeedPageItem, value); }
        }

        #endregion
    }

    public partial class SpeedPageItem : SpeedPageItemDataRow
    {
        /// <summary>
        /// The concrete SpeedPageItem adds no members beyond its forwarding constructor.
        /// </summary>
        protected SpeedPageItem(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
