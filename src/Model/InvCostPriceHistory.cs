// Entity model: InvCostPriceHistory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvCostPriceHistoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-only, so rows come from the persistence layer.
        /// </summary>
        protected InvCostPriceHistoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column declared here. It has a non-nullable type and its final flag is
        /// true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvCostPriceHistoryDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class InvCostPriceHistory : InvCostPriceHistoryDataRow
    {
        /// <summary>
        /// This class only passes the builder to the data-row base and adds nothing.
        /// </summary>
        protected InvCostPriceHistory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
