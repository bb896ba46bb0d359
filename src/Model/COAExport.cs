// Entity model: COAExport (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class COAExportDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The class is abstract with a protected constructor, so rows exist only as COAExport
        /// instances built from a DataRowBuilder.
        /// </summary>
        protected COAExportDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id alone is non-nullable and flagged true; the ids that point at other rows are nullable
        /// longs.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(COAExportDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AccountNameEntityColumn = new EntityColumn(typeof(COAExportDataRow), "AccountName", typeof(string), false);
        /// <summary>
        /// COAId and COAImportId are separate nullable ids. As far as this class is concerned, a
        /// row can carry one, both or neither.
        /// </summary>
        public static readonly EntityColumn COAIdEntityColumn = new EntityColumn(typeof(COAExportDataRow), "COAId", typeof(long?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(COAExportDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// GLAccountNumber is text, so account numbers keep any leading zeros or separators.
        /// </summary>
        public static readonly EntityColumn GLAccountNumberEntityColumn = new EntityColumn(typeof(COAExportDataRow), "GLAccountNumber", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(COAExportDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn COAImportIdEntityColumn = new EntityColumn(typeof(COAExportDataRow), "COAImportId", typeof(long?), false);
        /// <summary>
        /// ExportSetId is the same nullable long column that COAImport also declares.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(COAExportDataRow), "ExportSetId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// AccountName is stored on the export row itself, alongside the ChartOfAccounts parent.
        /// </summary>
        public virtual string AccountName
        {
            get { return GetColumnValue<string>(AccountNameEntityColumn); }
            set { SetColumnValue(AccountNameEntityColumn, value); }
        }

        public virtual long? COAId
        {
            get { return GetColumnValue<long?>(COAIdEntityColumn); }
            set { SetColumnValue(COAIdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string GLAccountNumber
        {
            get { return GetColumnValue<string>(GLAccountNumberEntityColumn); }
            set { SetColumnValue(GLAccountNumberEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? COAImportId
        {
            get { return GetColumnValue<long?>(COAImportIdEntityColumn); }
            set { SetColumnValue(COAImportIdEntityColumn, value); }
        }

        public virtual long? ExportSetId
        {
            get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
            set { SetColumnValue(ExportSetIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// There are two parents: COAImport through COAImport_COAExport, and ChartOfAccounts
        /// through ChartOfAccounts_COAExport. Each getter calls GetParent and each setter calls
        /// SetParent on its own relation.
        /// </summary>
        public virtual COAImport COAImport
        {
            get { return GetParent<COAImport>(EntityRelations.COAImport_COAExport); }
            set { SetParent(EntityRelations.COAImport_COAExport, value); }
        }

        public virtual ChartOfAccounts ChartOfAccounts
        {
            get { return GetParent<ChartOfAccounts>(EntityRelations.ChartOfAccounts_COAExport); }
            set { SetParent(EntityRelations.ChartOfAccounts_COAExport, value); }
        }

        #endregion
    }

    public partial class COAExport : COAExportDataRow
    {
        /// <summary>
        /// Holds no members; it only forwards the builder to COAExportDataRow.
        /// </summary>
        protected COAExport(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
