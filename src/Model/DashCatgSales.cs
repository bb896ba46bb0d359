// Entity model: DashCatgSales (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DashCatgSalesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-based, like the other entities.
        /// </summary>
        protected DashCatgSalesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column this row maps, and it is flagged true in the last argument.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DashCatgSalesDataRow), "Id", typeof(long), true);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        #endregion
    }

    public partial class DashCatgSales : DashCatgSalesDataRow
    {
        /// <summary>
        /// This is the concrete type for the abstract row, forwarding its builder.
        /// </summary>
        protected DashCatgSales(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
