// Entity model: TaxGroups (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The DataRowBuilder goes straight to the Entity base.
        /// </summary>
        protected TaxGroupsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The column passed true here is TaxGroupId, not Id, so code that expects an Id property
        /// on every entity will not find one on TaxGroups.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroupsDataRow), "TaxGroupId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxGroupsDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TaxGroupsDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// TaxGroup holds the group's text; a property may use that name because C# only forbids a
        /// member named like its own declaring type, which here is TaxGroupsDataRow.
        /// </summary>
        public static readonly EntityColumn TaxGroupEntityColumn = new EntityColumn(typeof(TaxGroupsDataRow), "TaxGroup", typeof(string), false);

        public virtual long TaxGroupId
        {
            get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Holds only what a caller assigns; no setter in this class updates it.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string TaxGroup
        {
            get { return GetColumnValue<string>(TaxGroupEntityColumn); }
            set { SetColumnValue(TaxGroupEntityColumn, value); }
        }

        #endregion
    }

    public partial class TaxGroups : TaxGroupsDataRow
    {
        protected TaxGroups(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
