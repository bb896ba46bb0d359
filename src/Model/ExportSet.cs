// Entity model: ExportSet (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportSetDataRow : IdeaBlade.Persistence.Entity
    {
        protected ExportSetDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// As in the other entities, only Id passes true as the last argument. BatchCount and
        /// LastExportCutoff are also declared with non-nullable types, so every row carries a value
        /// for them.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "Id", typeof(long), true);
        /// <summary>
        /// ExportSet.Create starts this at 0. No code in the factories raises it;
        /// ExportHistory.Create receives its own batch number from the caller.
        /// </summary>
        public static readonly EntityColumn BatchCountEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "BatchCount", typeof(long), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ExportSet.Create leaves this text unset, so the caller fills it.
        /// </summary>
        public static readonly EntityColumn FieldDelimiterEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "FieldDelimiter", typeof(string), false);
        public static readonly EntityColumn IsInternalAREntityColumn = new EntityColumn(typeof(ExportSetDataRow), "IsInternalAR", typeof(bool?), false);
        /// <summary>
        /// ExportSet.Create sets this to DateTime.Today, which is midnight local time of the day
        /// the set was made, not the current moment.
        /// </summary>
        public static readonly EntityColumn LastExportCutoffEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "LastExportCutoff", typeof(System.DateTime), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ExportSetDataRow), "Name", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// The getter's long must match typeof(long) in BatchCountEntityColumn. If the column is
        /// ever made nullable, both places need to change together.
        /// </summary>
        public virtual long BatchCount
        {
            get { return GetColumnValue<long>(BatchCountEntityColumn); }
            set { SetColumnValue(BatchCountEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string FieldDelimiter
        {
            get { return GetColumnValue<string>(FieldDelimiterEntityColumn); }
            set { SetColumnValue(FieldDelimiterEntityColumn, value); }
        }

        public virtual bool? IsInternalAR
        {
            get { return GetColumnValue<bool?>(IsInternalAREntityColumn); }
            set { SetColumnValue(IsInternalAREntityColumn, value); }
        }

        /// <summary>
        /// Unlike ModifyDate, this property is a plain DateTime, matching its column's non-nullable
        /// declaration.
        /// </summary>
        public virtual System.DateTime LastExportCutoff
        {
            get { return GetColumnValue<System.DateTime>(LastExportCutoffEntityColumn); }
            set { SetColumnValue(LastExportCutoffEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Name
        {
            get { return GetColumnValue<string>(NameEntityColumn); }
            set { SetColumnValue(NameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The children are looked up through the ExportSet_COAExport relation and returned
        /// read-only. A child joins the list through its own link to the set, not by being added
        /// here.
        /// </summary>
        public virtual ReadOnlyEntityList<COAExport> COAExports
        {
            get { return GetChildren<COAExport>(EntityRelations.ExportSet_COAExport); }
        }

        /// <summary>
        /// ExportStores.Create joins a row to this list by setting its ExportSetId to this set's
        /// Id. When the set is still new, that Id is a negative temporary id.
        /// </summary>
        public virtual ReadOnlyEntityList<ExportStores> ExportStoreses
        {
            get { return GetChildren<ExportStores>(EntityRelations.ExportSet_ExportStores); }
        }

        #endregion
    }

    public partial class ExportSet : ExportSetDataRow
    {
        /// <summary>
        /// The constructor is protected, so instances come from ExportSet.Create through the
        /// persistence manager rather than from new.
        /// </summary>
        protected ExportSet(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
