/*
 * Lets the user move stores between an employee's active assignments (top grid) and the stores not
 * assigned to the employee (bottom grid), with every edit made inside a checkpoint on the caller's
 * persistence manager. Load binds empty lists to the grids, fills the _All lists from the helper,
 * then FilterStores derives the two shown lists. Each button edits the _All data and calls
 * FilterStores again. Cancel rolls the checkpoint back; Close keeps the edits, and OnFormClosed
 * clears the checkpoint if this form still owns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace WindowsApplication2
{
    public partial class xEmployeeAssignStoreForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private Employee bEmployee;

        private EntityList<EmployeeAssignStore> mEmpAssignStore_All;
        private EntityList<EmployeeAssignStore> mEmpAssignStore;
        private EntityList<InvGroup> mInvGroup_All;
        private EntityList<InvGroup> mInvGroup;
        private DateTime mFallback;
        private bool mCheckpointOpen;

        public xEmployeeAssignStoreForm(PersistenceManager pPersMgr, Employee pEmployee)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bEmployee = pEmployee;
        }
        /// <summary>
        /// Modal; the form is disposed as soon as ShowDialog returns.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, Employee pEmployee)
        {
            xEmployeeAssignStoreForm f = new xEmployeeAssignStoreForm(pPersMgr, pEmployee);
            f.ShowDialog();
            f.Dispose();
        }
        private void xEmployeeAssignStoreForm_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            FilterStores();

            // Taken after loading and handed to the main form on Cancel. The checkpoint also
            // starts after loading, so a rollback returns to the state as loaded.
            mFallback = DateTime.Now;
            // Close may discard only this dialog's checkpoint, and ClearCheckpoints clears them
            // all: it does so only when no other checkpoint is open on the shared manager.
            mCheckpointOpen = !mPersMgr.IsCheckpointing;
            mPersMgr.BeginCheckpoint();
        }
        /// <summary>
        /// The grids bind to the filtered lists only here; later code replaces their contents, so
        /// the bindings never need resetting.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mEmpAssignStore_All = new EntityList<EmployeeAssignStore>();
            mEmpAssignStore = new EntityList<EmployeeAssignStore>();
            mEmpAssignStoreBS.DataSource = mEmpAssignStore;

            mInvGroup_All = new EntityList<InvGroup>();
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }
        private void LoadData()
        {
            mEmpAssignStore_All.ReplaceRange(cPersistenceHelper.GetEmployeeAssignStore(mPersMgr, bEmployee));
            mInvGroup_All.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }
        private void FilterStores()
        {
            // Inactive is nullable: only a true value hides a row, so both null and false count as
            // active.
            Predicate<EmployeeAssignStore> f_Assign = delegate(EmployeeAssignStore pAssign)
                { if (pAssign.Inactive.GetValueOrDefault() && pAssign.Inactive != null) return false; else return true; };

            mEmpAssignStore.ReplaceRange(mEmpAssignStore_All.FindAll(f_Assign));
            mEmpAssignStore.ApplySort("StoreName", ListSortDirection.Ascending, false);
            
            // Example: with groups A to E, A assigned and active and B assigned but inactive, the
            // top grid shows A and the bottom grid shows B to E.
            mInvGroup.ReplaceRange(mInvGroup_All);
            InvGroup Group;
            foreach(EmployeeAssignStore Assign in mEmpAssignStore)
            {
                // A failing lookup or remove for one assignment skips only that row.
                try
                {
                    Group = Assign.InvGroup;
                    mInvGroup.Remove(Group);
                }
                catch 
                { 
                }
            }
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }
        /// <summary>
        /// Searches the unfiltered list, so inactive assignments are found too; returns null when
        /// the group was never assigned.
        /// </summary>
        private EmployeeAssignStore FindAssignStore(InvGroup pGroup)
        {
            Predicate<EmployeeAssignStore> f_Assign = delegate(EmployeeAssignStore pAssign)
                { if (pAssign.InvGroup == pGroup) return true; else return false; };

            EmployeeAssignStore Assign = mEmpAssignStore_All.Find(f_Assign);
            return Assign;
        }
        #region Control Event Handlers
        private void buttonAssign_Click(object sender, EventArgs e)
        {
            try
            {
                // GetDataSourceRowIndex maps the grid's sorted row handle back to the list index;
                // if no row is focused the lookup fails and the empty catch makes the click do
                // nothing.
                InvGroup Group = mInvGroup[mInvGroupGV.GetDataSourceRowIndex(mInvGroupGV.FocusedRowHandle)];
                EmployeeAssignStore Assign = FindAssignStore(Group);
                // Reusing an inactive record avoids a second record for the same employee and
                // group; in the example, assigning B flips its flag, while assigning C creates a
                // record.
                if (Assign != null) Assign.Inactive = false;
                else
                {
                    Assign = EmployeeAssignStore.Create(
                        mPersMgr,
                        cConvert.ToInt64(cCompany.CompanyCode),
                        bEmployee.EmployeeId,
                        Group.InvGroupId);
                    mEmpAssignStore_All.Add(Assign);
                }
                FilterStores();
            }
            catch { }
        }
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Removal only flags the record, so it stays in the _All list and Assign can
                // reactivate it.
                EmployeeAssignStore Assign = mEmpAssignStore[mEmpAssignStoreGV.GetDataSourceRowIndex(mEmpAssignStoreGV.FocusedRowHandle)];
                Assign.Inactive = true;
                FilterStores();
            }
            catch { }
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The assignment edits stay in the manager; the checkpoint itself is cleared in
                // OnFormClosed.
                bEmployee.SetModified();
            }
            catch { }
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Undoes every change made since Load's BeginCheckpoint; clearing the flag stops
                // OnFormClosed from also clearing checkpoints.
                mPersMgr.RollbackCheckpoint();
                mCheckpointOpen = false;
                xMainForm.ResetAsyncCutoffTimes(mFallback);
            }
            catch { }
            Close();
        }
        #endregion
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Runs however the form closes, including the title bar button, so edits are kept
            // unless Cancel ran.
            if (mCheckpointOpen)
            {
                // Edits are kept; only the checkpoint started on Load is discarded.
                mPersMgr.ClearCheckpoints();
                mCheckpointOpen = false;
            }
            base.OnFormClosed(e);
        }
    }
}
