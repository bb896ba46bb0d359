/*
 * Manages the current company's employees in a grid beside a security-group lookup that edits the
 * focused employee's first EmployeeRole. LoadData fills the role list and then the employee list,
 * fetching each employee's roles alongside. ShowRole copies the focused employee's role into the
 * lookup whenever focus moves. Save checks user names, stamps changed rows, writes through
 * cSetupForms.SaveChanges and reloads, and closing asks DiscardChanges. The Stores button saves a
 * new employee before opening xEmployeeAssignStoreForm for it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The company's employees: names, pay and commission, sysadmin flag, password, security
    /// group and the stores each may work at (xEmployeeAssignStoreForm).
    /// </summary>
    public partial class xEmployeeForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Employee> mEmployee;
        private EntityList<Role> mRole;
        /// <summary>
        /// True while ShowRole sets the lookup from code, so the change handler does not write that
        /// value back into the employee's role.
        /// </summary>
        private bool mLoadingRole;

        public xEmployeeForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Employees";
            mPersMgr = pPersMgr;
            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;
            mRole = new EntityList<Role>();
            // The lookup shows role names but holds the role Id, which is what ShowRole and the
            // change handler read and write.
            lookupRole.Properties.DataSource = mRole;
            lookupRole.Properties.DisplayMember = "Name";
            lookupRole.Properties.ValueMember = "Id";
            lookupRole.EditValueChanged += new EventHandler(this.lookupRole_EditValueChanged);
        }

        /// <summary>The main window opens the form in the area it hands over.</summary>
        public xEmployeeForm(PersistenceManager pPersMgr, int pWidth, int pHeight, int pX, int pY) : this(pPersMgr)
        {
            if (pWidth > 0 && pHeight > 0)
            {
                this.StartPosition = FormStartPosition.Manual;
                // Sizes below 640 by 400 are raised, so a 500 by 300 area gives a 640 by 400
                // window at (pX, pY); a zero or negative width or height keeps the centred start.
                this.Bounds = new System.Drawing.Rectangle(pX, pY, Math.Max(pWidth, 640), Math.Max(pHeight, 400));
            }
        }

        #region Load

        private void xEmployeeForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        public void LoadData()
        {
            RdbQuery aRoleQuery = new RdbQuery(typeof(Role));
            aRoleQuery.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aRoleQuery.AddOrderBy(RoleDataRow.NameEntityColumn);
            // Roles are loaded before employees so that the ShowRole call at the end finds role
            // names for the lookup.
            mRole.ReplaceRange(mPersMgr.GetEntities<Role>(aRoleQuery));

            RdbQuery aQuery = new RdbQuery(typeof(Employee));
            aQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn);
            // The span fetches each employee's EmployeeRoles in the same query, which ShowRole and
            // the lookup handler then use.
            aQuery.AddSpan(EntityRelations.Employee_EmployeeRole);
            mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(aQuery));
            ShowRole();
        }

        private void ShowRole()
        {
            Employee aEmployee = cSetupForms.Focused(mEmployeeGV, mEmployee);
            mLoadingRole = true;
            // Only the first EmployeeRole is shown; an employee with none, or no focused row,
            // clears the lookup.
            lookupRole.EditValue = (aEmployee != null && aEmployee.EmployeeRoles.Count > 0) ? (object)aEmployee.EmployeeRoles[0].RoleId : null;
            mLoadingRole = false;
        }

        private void mEmployeeGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowRole();
        }

        private void lookupRole_EditValueChanged(object sender, EventArgs e)
        {
            Employee aEmployee = cSetupForms.Focused(mEmployeeGV, mEmployee);
            // A cleared lookup leaves the existing role untouched rather than removing it.
            if (mLoadingRole || aEmployee == null || lookupRole.EditValue == null)
            {
                return;
            }
            long aRoleId = cConvert.ToInt64(lookupRole.EditValue);
            EmployeeRole aEmployeeRole;
            // An existing role link is reused; otherwise a new EmployeeRole row is created for
            // this employee, and either way the change waits for the next Save.
            if (aEmployee.EmployeeRoles.Count > 0)
            {
                aEmployeeRole = aEmployee.EmployeeRoles[0];
            }
            else
            {
                aEmployeeRole = cSetupForms.NewEntity<EmployeeRole>(mPersMgr, EmployeeRoleDataRow.IdEntityColumn);
                aEmployeeRole.EmployeeId = aEmployee.EmployeeId;
            }
            aEmployeeRole.RoleId = aRoleId;
        }

        #endregion

        #region Buttons

        private void mNewButton_Click(object sender, EventArgs e)
        {
            Employee aEmployee = cSetupForms.NewEntity<Employee>(mPersMgr, EmployeeDataRow.EmployeeIdEntityColumn);
            aEmployee.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            // EmployeeId comes from NewEntity, so an id of 17 gives the name "new17".
            aEmployee.UserName = "new" + aEmployee.EmployeeId;
            aEmployee.FirstName = "";
            aEmployee.LastName = "";
            aEmployee.IsSysadmin = false;
            aEmployee.IsClockedIn = false;
            aEmployee.HourlyPayRate = 0;
            // The new employee sets a password at the first login.
            aEmployee.MustChangePassword = true;
            aEmployee.Password = LoginClientCore.EncryptPassword("");
            aEmployee.ModifyDate = DateTime.Now;
            mEmployee.Add(aEmployee);
            mEmployeeGV.FocusedRowHandle = mEmployeeGV.RowCount - 1;
        }

        private void mPasswordButton_Click(object sender, EventArgs e)
        {
            Employee aEmployee = cSetupForms.Focused(mEmployeeGV, mEmployee);
            if (aEmployee != null)
            {
                Prompts.xChangePasswordPrompt.ShowForm(mPersMgr, aEmployee);
            }
        }

        private void mStoresButton_Click(object sender, EventArgs e)
        {
            Employee aEmployee = cSetupForms.Focused(mEmployeeGV, mEmployee);
            if (aEmployee == null)
            {
                return;
            }
            // An employee not yet saved is written first so that the store form works with a
            // stored row; if that save fails, the store form is not opened.
            if (aEmployee.RowState == System.Data.DataRowState.Added && !cSetupForms.SaveChanges(mPersMgr))
            {
                return;
            }
            xEmployeeAssignStoreForm.ShowForm(mPersMgr, aEmployee);
        }

        private bool CheckUserNames()
        {
            foreach (Employee aEmployee in mEmployee)
            {
                string aName = (aEmployee.UserName ?? "").Trim();
                if (aName == "")
                {
                    XtraMessageBox.Show("User name cannot be blank.");
                    return false;
                }
                // Names are compared after trimming and case-sensitively, so "bob" and "bob "
                // clash while "Bob" and "bob" do not; the first clash found stops the check.
                if (mEmployee.FindAll(x => (x.UserName ?? "").Trim() == aName).Count > 1)
                {
                    XtraMessageBox.Show("User name " + aName + " is used twice.");
                    return false;
                }
            }
            return true;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Commits the grid's pending cell edit to the entity, so the checks and stamps below
            // see it.
            mEmployeeBS.EndEdit();
            if (!CheckUserNames())
            {
                return;
            }
            foreach (Employee aEmployee in mEmployee)
            {
                if (aEmployee.RowState != System.Data.DataRowState.Unchanged)
                {
                    // Added and modified rows get the save time; other rows keep theirs.
                    aEmployee.ModifyDate = DateTime.Now;
                }
            }
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                // Reloading shows rows and roles as stored, and ShowRole resets the lookup for the
                // focused row.
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // A window of its own or a child window of the main window closes; docked in a page it stays.
            if (this.TopLevel || this.IsMdiChild)
            {
                this.Close();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            if (!e.Cancel)
            {
                // The flag is cleared only when the form really closes, not when the user keeps
                // unsaved changes open.
                CompanySettings.Default.mInOtherForm = false;
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
