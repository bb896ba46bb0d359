// Entity model: PayTemplateDetail (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PayTemplateDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-based, so detail rows are created by the
        /// persistence layer.
        /// </summary>
        protected PayTemplateDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTemplateDetailDataRow), "Id", typeof(long), true);
        /// <summary>
        /// PayTemplateHeaderId stores a header's Id as a nullable long. Nothing here checks that
        /// such a header exists, and no parent property is declared to navigate to it.
        /// </summary>
        public static readonly EntityColumn PayTemplateHeaderIdEntityColumn = new EntityColumn(typeof(PayTemplateDetailDataRow), "PayTemplateHeaderId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Null means the detail is not tied to any header value. Read it through HasValue before
        /// matching it against a header's Id.
        /// </summary>
        public virtual long? PayTemplateHeaderId
        {
            get { return GetColumnValue<long?>(PayTemplateHeaderIdEntityColumn); }
            set { SetColumnValue(PayTemplateHeaderIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class PayTemplateDetail : PayTemplateDetailDataRow
    {
        protected PayTemplateDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
