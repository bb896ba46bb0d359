// Entity model: ExportFieldOrder (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ExportFieldOrderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the row builder to the base Entity, so
        /// rows come from the persistence layer or a subclass.
        /// </summary>
        protected ExportFieldOrderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The last argument is true only for Id, and each property below reads and writes through
        /// one of these four descriptors.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportFieldOrderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportFieldOrderDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// ModifyDate is a nullable DateTime that nothing in this class stamps. It holds whatever
        /// value was last set.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ExportFieldOrderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// ExportSetId is a plain nullable column with no relation property in this class, so no
        /// parent object can be navigated to from here.
        /// </summary>
        public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportFieldOrderDataRow), "ExportSetId", typeof(long?), false);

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

    public partial class ExportFieldOrder : ExportFieldOrderDataRow
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class.
        /// </summary>
        protected ExportFieldOrder(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
