// Entity model: CommissionLevels (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CommissionLevelsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The protected constructor only forwards the DataRowBuilder. The concrete
        /// CommissionLevels below adds nothing to this base.
        /// </summary>
        protected CommissionLevelsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is a non-nullable long and the only descriptor with the final flag true. The
        /// remaining columns are nullable and can be null on any row.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CommissionLevelsDataRow), "Id", typeof(long), true);
        /// <summary>
        /// StartAmount, EndAmount and Percentage are independent decimal columns. The class does
        /// not check that StartAmount is below EndAmount or that one employee's levels do not
        /// overlap. It also does not fix whether five percent is stored as 5 or 0.05, so any such
        /// rule belongs to the code that reads these rows.
        /// </summary>
        public static readonly EntityColumn EndAmountEntityColumn = new EntityColumn(typeof(CommissionLevelsDataRow), "EndAmount", typeof(decimal?), false);
        public static readonly EntityColumn PercentageEntityColumn = new EntityColumn(typeof(CommissionLevelsDataRow), "Percentage", typeof(decimal?), false);
        public static readonly EntityColumn StartAmountEntityColumn = new EntityColumn(typeof(CommissionLevelsDataRow), "StartAmount", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CommissionLevelsDataRow), "EmployeeId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual decimal? EndAmount
        {
            get { return GetColumnValue<decimal?>(EndAmountEntityColumn); }
            set { SetColumnValue(EndAmountEntityColumn, value); }
        }

        public virtual decimal? Percentage
        {
            get { return GetColumnValue<decimal?>(PercentageEntityColumn); }
            set { SetColumnValue(PercentageEntityColumn, value); }
        }

        public virtual decimal? StartAmount
        {
            get { return GetColumnValue<decimal?>(StartAmountEntityColumn); }
            set { SetColumnValue(StartAmountEntityColumn, value); }
        }

        /// <summary>
        /// EmployeeId is a plain nullable column with no relation property declared for it, so
        /// reaching the employee row takes a separate lookup by this value.
        /// </summary>
        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class CommissionLevels : CommissionLevelsDataRow
    {
        protected CommissionLevels(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
