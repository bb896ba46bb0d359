/*
 * Edits the current company's security groups and, for the focused group, whether each right is
 * authorized. LoadData caches every SecurityRights row, then fetches the roles together with their
 * RoleRights children. LoadRights copies the focused role's children into the right-hand grid and
 * runs on every focus change. New, Delete and cell edits change entities held by the persistence
 * manager. Save reloads both grids only after cSetupForms.SaveChanges reports success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Security groups (roles) and the rights each group is authorized for.
    /// </summary>
    public partial class xSecurityGroupForm : xSetupGroupForm
    {
        private EntityList<Role> mRole;
        private EntityList<RoleRights> mRoleRights;

        public xSecurityGroupForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            InitForm(pPersMgr, "Security Groups");
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xSecurityGroupForm aForm = new xSecurityGroupForm(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #region Load

        private void xSecurityGroupForm_Load(object sender, EventArgs e)
        {
            mRole = new EntityList<Role>();
            mRoleBS.DataSource = mRole;
            mRoleRights = new EntityList<RoleRights>();
            mRoleRightsBS.DataSource = mRoleRights;
            LoadData();
        }

        private void LoadData()
        {
            // The rights' descriptions are shown through RoleRights.SecurityRights.
            mPersMgr.GetEntities<SecurityRights>(new RdbQuery(typeof(SecurityRights)));

            // Spanning Role_RoleRights means each role's RoleRightses are already loaded when
            // LoadRights reads them.
            RdbQuery aQuery = new RdbQuery(typeof(Role));
            aQuery.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(RoleDataRow.NameEntityColumn);
            aQuery.AddSpan(EntityRelations.Role_RoleRights);
            mRole.ReplaceRange(mPersMgr.GetEntities<Role>(aQuery));
            // Refreshes the rights grid for whichever role is focused once the role list has been
            // replaced.
            LoadRights();
        }

        private void LoadRights()
        {
            Role aRole = cSetupForms.Focused(mRoleGV, mRole);
            // With no focused role, for example when the company has no groups, the rights grid is
            // emptied.
            if (aRole == null)
            {
                mRoleRights.Clear();
                return;
            }
            mRoleRights.ReplaceRange(aRole.RoleRightses);
        }

        private void mRoleGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadRights();
        }

        #endregion

        #region Buttons

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // The new role's Id is set here and must exist before the loop, which copies it into
            // each RoleRights row.
            Role aRole = cSetupForms.NewEntity<Role>(mPersMgr, RoleDataRow.IdEntityColumn);
            aRole.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            aRole.Name = "New Security Group";
            aRole.MaxDiscPerc = 0;

            // A new group gets one row per known right, none authorized yet.
            foreach (SecurityRights aRight in mPersMgr.GetEntities<SecurityRights>(QueryStrategy.CacheOnly))
            {
                // The loop's CacheOnly query sees only rights already fetched, so it depends on
                // LoadData having loaded every SecurityRights row first.
                RoleRights aRoleRight = cSetupForms.NewEntity<RoleRights>(mPersMgr, RoleRightsDataRow.AssignIdEntityColumn);
                aRoleRight.RoleId = aRole.Id;
                aRoleRight.RightsId = aRight.RightsId;
                aRoleRight.Authorized = false;
            }
            mRole.Add(aRole);
            // Focus moves to the last grid row, where the appended role is expected. LoadRights
            // then shows its new rights, all unauthorized.
            mRoleGV.FocusedRowHandle = mRoleGV.RowCount - 1;
            LoadRights();
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            Role aRole = cSetupForms.Focused(mRoleGV, mRole);
            // Stops when nothing is focused or the user declines the confirmation.
            if (aRole == null || !cSetupForms.ConfirmDelete("security group " + aRole.Name))
            {
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(EmployeeRole));
            aQuery.AddClause(EmployeeRoleDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, aRole.Id);
            // Queries the database for EmployeeRole rows naming this role and refuses the delete
            // while any exist.
            if (mPersMgr.GetEntities<EmployeeRole>(aQuery).Count > 0)
            {
                XtraMessageBox.Show("Employees are still assigned to this security group.");
                return;
            }
            // Loops over a copy because deleting a child can change aRole.RoleRightses while it is
            // walked. The children are deleted before the role.
            foreach (RoleRights aRoleRight in new List<RoleRights>(aRole.RoleRightses))
            {
                aRoleRight.Delete();
            }
            aRole.Delete();
            // Refreshes the rights grid once the focused role is deleted.
            LoadRights();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // After a failed save nothing is reloaded, so the unsaved edits stay in the grids.
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                LoadData();
            }
        }

        #endregion
    }
}
