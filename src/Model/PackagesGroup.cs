// Entity model: PackagesGroup (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesGroupDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a System.Data DataRowBuilder, so PackagesGroup
        /// rows are created by the persistence layer's table machinery rather than by a plain new.
        /// The concrete PackagesGroup class passes its builder straight through.
        /// </summary>
        protected PackagesGroupDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column here built with the final flag true, and the only one with a
        /// non-nullable type. It therefore always reads as a long, while CompanyCode and ModifyDate
        /// can read as null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesGroupDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PackagesGroupDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PackagesGroupDataRow), "ModifyDate", typeof(System.DateTime?), false);

        /// <summary>
        /// Each property reads and writes the row through the static column descriptor above. To
        /// rename the stored column, change the name string in the descriptor, not the property.
        /// </summary>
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

        #endregion
    }

    public partial class PackagesGroup : PackagesGroupDataRow
    {
        protected PackagesGroup(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
