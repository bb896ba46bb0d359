// Entity model: ChartOfAccounts (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ChartOfAccountsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The protected constructor forwards the DataRowBuilder to Entity. The concrete
        /// ChartOfAccounts below adds nothing, so all its members come from this abstract base.
        /// </summary>
        protected ChartOfAccountsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column whose descriptor sets the final flag true and the only
        /// non-nullable one. ExportType is a nullable int whose values this class does not
        /// interpret, and no relation properties are declared, so related rows must be looked up
        /// separately.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ChartOfAccountsDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn ExportTypeEntityColumn = new EntityColumn(typeof(ChartOfAccountsDataRow), "ExportType", typeof(int?), false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ChartOfAccountsDataRow), "Name", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual int? ExportType
        {
            get { return GetColumnValue<int?>(ExportTypeEntityColumn); }
            set { SetColumnValue(ExportTypeEntityColumn, value); }
        }

        public virtual string Name
        {
            get { return GetColumnValue<string>(NameEntityColumn); }
            set { SetColumnValue(NameEntityColumn, value); }
        }

        #endregion
    }

    public partial class ChartOfAccounts : ChartOfAccountsDataRow
    {
        protected ChartOfAccounts(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
