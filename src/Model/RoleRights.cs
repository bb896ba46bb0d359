// Entity model: RoleRights (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleRightsDataRow : IdeaBlade.Persistence.Entity
    {
        protected RoleRightsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The key column here is AssignId rather than Id. It is the one descriptor with true as
        /// its last argument, and its getter reads a non-nullable long.
        /// </summary>
        public static readonly EntityColumn AssignIdEntityColumn = new EntityColumn(typeof(RoleRightsDataRow), "AssignId", typeof(long), true);
        /// <summary>
        /// Authorized is read as a plain bool, not bool?, so the property has no way to report an
        /// unset value.
        /// </summary>
        public static readonly EntityColumn AuthorizedEntityColumn = new EntityColumn(typeof(RoleRightsDataRow), "Authorized", typeof(bool), false);
        /// <summary>
        /// RoleId and RightsId are both long?, so either can be null. They sit beside
        /// Role.RoleRightses and the SecurityRights parent, and this class copies between none of
        /// them.
        /// </summary>
        public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(RoleRightsDataRow), "RoleId", typeof(long?), false);
        public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(RoleRightsDataRow), "RightsId", typeof(long?), false);

        public virtual long AssignId
        {
            get { return GetColumnValue<long>(AssignIdEntityColumn); }
            set { SetColumnValue(AssignIdEntityColumn, value); }
        }

        public virtual bool Authorized
        {
            get { return GetColumnValue<bool>(AuthorizedEntityColumn); }
            set { SetColumnValue(AuthorizedEntityColumn, value); }
        }

        public virtual long? RoleId
        {
            get { return GetColumnValue<long?>(RoleIdEntityColumn); }
            set { SetColumnValue(RoleIdEntityColumn, value); }
        }

        public virtual long? RightsId
        {
            get { return GetColumnValue<long?>(RightsIdEntityColumn); }
            set { SetColumnValue(RightsIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The parent is resolved through SecurityRights_RoleRights, and the setter hands the value
        /// to SetParent under the same relation.
        /// </summary>
        public virtual SecurityRights SecurityRights
        {
            get { return GetParent<SecurityRights>(EntityRelations.SecurityRights_RoleRights); }
            set { SetParent(EntityRelations.SecurityRights_RoleRights, value); }
        }

        #endregion
    }

    public partial class RoleRights : RoleRightsDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder.
        /// </summary>
        protected RoleRights(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
