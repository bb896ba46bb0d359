// Entity model: SecurityRights (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SecurityRightsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as SecurityRights can pass a DataRowBuilder through
        /// to the Entity base.
        /// </summary>
        protected SecurityRightsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Only Id is non-nullable and flagged true. RightsId is a separate nullable column, so a
        /// row's Id and RightsId are distinct values.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityRightsDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn RightsDescriptionEntityColumn = new EntityColumn(typeof(SecurityRightsDataRow), "RightsDescription", typeof(string), false);
        public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(SecurityRightsDataRow), "RightsId", typeof(long?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string RightsDescription
        {
            get { return GetColumnValue<string>(RightsDescriptionEntityColumn); }
            set { SetColumnValue(RightsDescriptionEntityColumn, value); }
        }

        /// <summary>
        /// Declared long?, so a missing RightsId comes back as null rather than 0. A comparison
        /// such as RightsId == 5 is then false for that row instead of throwing.
        /// </summary>
        public virtual long? RightsId
        {
            get { return GetColumnValue<long?>(RightsIdEntityColumn); }
            set { SetColumnValue(RightsIdEntityColumn, value); }
        }

        #endregion
    }

    public partial class SecurityRights : SecurityRightsDataRow
    {
        protected SecurityRights(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
