// Entity model: PayTemplateHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PayTemplateHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so header rows come from the
        /// persistence layer's row creation.
        /// </summary>
        protected PayTemplateHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTemplateHeaderDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CompanyCode is nullable, unlike Id, so a header may carry no company value. Filters that
        /// compare it with a company code will skip such rows.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PayTemplateHeaderDataRow), "CompanyCode", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// The getter and setter go straight through the column descriptor, with no defaulting or
        /// validation.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        #endregion
    }

    public partial class PayTemplateHeader : PayTemplateHeaderDataRow
    {
        protected PayTemplateHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
