// Entity model: CustomerDiscLvls (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDiscLvlsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so rows are produced through
        /// the persistence base class and never with new from outside code.
        /// </summary>
        protected CustomerDiscLvlsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id is flagged true in the last argument. The other three descriptors are false and
        /// use nullable types, so a discount-level link row may lack a company code, customer code
        /// or modify date.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerDiscLvlsDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvlsDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerDiscLvlsDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvlsDataRow), "CustomerCode", typeof(long?), false);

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
        /// ModifyDate is stored as whatever value is set; nothing in this class fills it in
        /// automatically when another column changes.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        #endregion
    }

    public partial class CustomerDiscLvls : CustomerDiscLvlsDataRow
    {
        /// <summary>
        /// This is the instantiable type, since the DataRow base is abstract. It forwards the
        /// builder unchanged.
        /// </summary>
        protected CustomerDiscLvls(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
