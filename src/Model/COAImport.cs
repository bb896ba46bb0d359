// Entity model: COAImport (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class COAImportDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Only the COAImport subclass is instantiated, through a DataRowBuilder; this base holds
        /// the columns.
        /// </summary>
        protected COAImportDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the sole non-nullable column and the only one flagged true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(COAImportDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn AccountNameEntityColumn = new EntityColumn(typeof(COAImportDataRow), "AccountName", typeof(string), false);
        /// <summary>
        /// AccountNumber is text, so any leading zeros and separators survive as stored.
        /// </summary>
        public static readonly EntityColumn AccountNumberEntityColumn = new EntityColumn(typeof(COAImportDataRow), "AccountNumber", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(COAImportDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(COAImportDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// ExportSetId matches the same-named column on COAExport. This class declares no relation
        /// of its own; COAExport reaches this row through COAImport_COAExport.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(COAImportDataRow), "ExportSetId", typeof(long?), false);

        /// <summary>
        /// Each property passes its descriptor to GetColumnValue or SetColumnValue, using the type
        /// the descriptor declares.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string AccountName
        {
            get { return GetColumnValue<string>(AccountNameEntityColumn); }
            set { SetColumnValue(AccountNameEntityColumn, value); }
        }

        public virtual string AccountNumber
        {
            get { return GetColumnValue<string>(AccountNumberEntityColumn); }
            set { SetColumnValue(AccountNumberEntityColumn, value); }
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

        public virtual long? ExportSetId
        {
            get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
            set { SetColumnValue(ExportSetIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class COAImport : COAImportDataRow
    {
        /// <summary>
        /// Adds no members; it only forwards the builder.
        /// </summary>
        protected COAImport(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
