// Entity model: Role (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleDataRow : IdeaBlade.Persistence.Entity
    {
        protected RoleDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Role holds Id, CompanyCode, MaxDiscPerc and Name. No setter validates, so MaxDiscPerc
        /// accepts any decimal or null and Name accepts any string.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RoleDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RoleDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn MaxDiscPercEntityColumn = new EntityColumn(typeof(RoleDataRow), "MaxDiscPerc", typeof(decimal?), false);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(RoleDataRow), "Name", typeof(string), false);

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

        public virtual decimal? MaxDiscPerc
        {
            get { return GetColumnValue<decimal?>(MaxDiscPercEntityColumn); }
            set { SetColumnValue(MaxDiscPercEntityColumn, value); }
        }

        public virtual string Name
        {
            get { return GetColumnValue<string>(NameEntityColumn); }
            set { SetColumnValue(NameEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This is a read-only list of RoleRights gathered through Role_RoleRights on each get.
        /// RoleRights, as declared in this document, has no property over that relation, only a
        /// RoleId column and a SecurityRights parent. Neither side therefore offers a navigation
        /// setter for this link.
        /// </summary>
        public virtual ReadOnlyEntityList<RoleRights> RoleRightses
        {
            get { return GetChildren<RoleRights>(EntityRelations.Role_RoleRights); }
        }

        #endregion
    }

    public partial class Role : RoleDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder.
        /// </summary>
        protected Role(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
