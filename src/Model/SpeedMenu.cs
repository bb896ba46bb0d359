// Entity model: SpeedMenu (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedMenuDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Like the other entity rows, instances come from the persistence layer through a
        /// DataRowBuilder passed to this protected constructor.
        /// </summary>
        protected SpeedMenuDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// SpeedMenuId is the only column passing true as the last argument and the only
        /// non-nullable one; DisplayName and ModifyDate may be null.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedMenuDataRow), "SpeedMenuId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenuDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SpeedMenuDataRow), "DisplayName", typeof(string), false);
        /// <summary>
        /// ModifyDate is a plain DateTime? column; nothing in this class updates it when other
        /// columns change, so callers set it themselves.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedMenuDataRow), "ModifyDate", typeof(System.DateTime?), false);

        public virtual long SpeedMenuId
        {
            get { return GetColumnValue<long>(SpeedMenuIdEntityColumn); }
            set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string DisplayName
        {
            get { return GetColumnValue<string>(DisplayNameEntityColumn); }
            set { SetColumnValue(DisplayNameEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        #endregion
    }

    public partial class SpeedMenu : SpeedMenuDataRow
    {
        /// <summary>
        /// SpeedMenu adds no members; it is the concrete partial type over the abstract
        /// SpeedMenuDataRow.
        /// </summary>
        protected SpeedMenu(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
