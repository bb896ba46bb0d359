// Entity model: ExportStores (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportStoresDataRow : IdeaBlade.Persistence.Entity
    {
        protected ExportStoresDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column declared with a non-nullable type and the only one passing true as
        /// the last argument. All link columns below are nullable longs.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ExportStores.Create always fills this from its pInclude argument.
        /// </summary>
        public static readonly EntityColumn IncludeEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "Include", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// This number links the row to an ExportSet. ExportSet.ExportStoreses returns the rows
        /// that point at a given set.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "ExportSetId", typeof(long?), false);
        /// <summary>
        /// The InvGroup property below follows this id to the group's row, so changing the id
        /// changes which group the property returns.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ExportStoresDataRow), "InvGroupId", typeof(long?), false);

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

        /// <summary>
        /// The getter's bool? must match typeof(bool?) in IncludeEntityColumn.
        /// </summary>
        public virtual bool? Include
        {
            get { return GetColumnValue<bool?>(IncludeEntityColumn); }
            set { SetColumnValue(IncludeEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? ExportSetId
        {
            get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
            set { SetColumnValue(ExportSetIdEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The getter resolves the parent group through the InvGroup_ExportStores relation. The
        /// setter goes through SetParent on the same relation instead of writing InvGroupId
        /// directly.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_ExportStores); }
            set { SetParent(EntityRelations.InvGroup_ExportStores, value); }
        }

        #endregion
    }

    public partial class ExportStores : ExportStoresDataRow
    {
        /// <summary>
        /// The constructor is protected, so instances are made by ExportStores.Create through the
        /// persistence manager.
        /// </summary>
        protected ExportStores(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
