// Entity model: SpeedPage (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor only forwards the builder; all column access goes through the static
        /// descriptors below.
        /// </summary>
        protected SpeedPageDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// PageId, not Id, is the flagged column here: it alone passes true and is a non-nullable
        /// long.
        /// </summary>
        public static readonly EntityColumn PageIdEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "PageId", typeof(long), true);
        /// <summary>
        /// AffectsInv is bool?, so null is a third state beside true and false, and a test for ==
        /// true treats an unset page like false.
        /// </summary>
        public static readonly EntityColumn AffectsInvEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "AffectsInv", typeof(bool?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PageNameEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "PageName", typeof(string), false);
        /// <summary>
        /// Position is int? with no range or uniqueness check here, so two pages may share a
        /// position or have none; code ordering pages by it must handle null.
        /// </summary>
        public static readonly EntityColumn PositionEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "Position", typeof(int?), false);
        /// <summary>
        /// SpeedMenuId has the same name and type as SpeedMenu's key column, but this class
        /// declares no relation property, so no parent entity is reachable from here.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedPageDataRow), "SpeedMenuId", typeof(long?), false);

        public virtual long PageId
        {
            get { return GetColumnValue<long>(PageIdEntityColumn); }
            set { SetColumnValue(PageIdEntityColumn, value); }
        }

        public virtual bool? AffectsInv
        {
            get { return GetColumnValue<bool?>(AffectsInvEntityColumn); }
            set { SetColumnValue(AffectsInvEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// PageName may be null or repeated; nothing here checks it.
        /// </summary>
        public virtual string PageName
        {
            get { return GetColumnValue<string>(PageNameEntityColumn); }
            set { SetColumnValue(PageNameEntityColumn, value); }
        }

        public virtual int? Position
        {
            get { return GetColumnValue<int?>(PositionEntityColumn); }
            set { SetColumnValue(PositionEntityColumn, value); }
        }

        public virtual long? SpeedMenuId
        {
            get { return GetColumnValue<long?>(SpeedMenuIdEntityColumn); }
            set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class SpeedPage : SpeedPageDataRow
    {
        /// <summary>
        /// The concrete SpeedPage type adds nothing to SpeedPageDataRow.
        /// </summary>
        protected SpeedPage(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
