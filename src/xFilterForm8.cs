/*
 * Shows a modal dialog where the user picks inventory groups and departments, turns those picks
 * into id lists on CompanySettings.Default, and saves the settings. ShowForm builds the form,
 * shows it modally, and returns the static flag that Use Filters sets to true and Cancel sets to
 * false. On load, the two binding sources are pointed at new entity lists, which are then filled
 * through cPersistenceHelper using the persistence manager passed in. An empty selection in either
 * list counts as choosing every row in it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public partial class xFilterForm8 : XtraForm {
        PersistenceManager mPersMgr;
        EntityList<InvGroup> mInvGroup;
        EntityList<Departments> mDept;
        /// <summary>
        /// Static, so it is shared by every instance; ShowForm resets it before showing the dialog
        /// so a stale true from an earlier run is not returned.
        /// </summary>
        static bool mResult = false;

        #region constructor / loader

        public xFilterForm8(PersistenceManager pPersMgr) {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";

        }
        /// <summary>
        /// Returns true only if Use Filters ran. The form is disposed here because a form shown
        /// with ShowDialog is not disposed when it closes.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr) {
            xFilterForm8 WRForm = new xFilterForm8(pPersMgr);
            mResult = false;
            WRForm.ShowDialog();
            WRForm.Dispose();
            return mResult;
        }
        private void xFilterForm8_Load(object sender, EventArgs e) {
            ConfigureBindingSources();
            LoadData();
        }
        /// <summary>
        /// Must run before LoadData, which fills these lists. The designer only gave the binding
        /// sources a type to describe their columns.
        /// </summary>
        private void ConfigureBindingSources() {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mDept = new EntityList<Departments>();
            mDeptBS.DataSource = mDept;
        }
        private void LoadData() {
            // load inventory group
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            // Groups are sorted by DisplayName, the field the list box shows. Departments keep the
            // order the helper returns them in.
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);

            // load department
            mDept.ReplaceRange(cPersistenceHelper.GetDepartments_All(mPersMgr));
        }

        #endregion


        #region action menthods
        /// <summary>
        /// Indexes mInvGroupBS with the list box's selected indices, which works because the list
        /// box is bound to that source. For example, picking two groups that have 3 and 1 locations
        /// stores 2 group ids and 4 location ids.
        /// </summary>
        private bool SetInvGroupFilter() {
            ArrayList mGroupFilter = new ArrayList();
            ArrayList mLocationFilter = new ArrayList();

            // set inventory group filter
            if (mInvGroupLB.SelectedIndices.Count > 0) {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection mSelected = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < mSelected.Count; i++) {
                    mGroupFilter.Add(((InvGroup) mInvGroupBS[mSelected[i]]).InvGroupId);

                    // loop over the locations in a group
                    InvGroup mInvGroup = (InvGroup) mInvGroupBS[mSelected[i]];
                    foreach(CompanyLocation current in mInvGroup.CompanyLocations){
                        mLocationFilter.Add(current.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = mGroupFilter;
                CompanySettings.Default.mLocationFilter = mLocationFilter;
                return true;
            }
            else {
                // With nothing selected, every group and all of its locations go into the filter.
                for (int i = 0;i < mInvGroupBS.Count;i++) { 
                    mGroupFilter.Add(((InvGroup) mInvGroupBS[i]).InvGroupId);

                    // loop over the locations in a group
                    InvGroup mInvGroup = (InvGroup) mInvGroupBS[i];
                    foreach(CompanyLocation current in mInvGroup.CompanyLocations){
                        mLocationFilter.Add(current.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = mGroupFilter;
                CompanySettings.Default.mLocationFilter = mLocationFilter;
                return true;
            }
        }
        /// <summary>
        /// Follows the same pattern as SetInvGroupFilter, but collects only department codes.
        /// </summary>
        private bool SetDepartmentFilter() {
            ArrayList mDeptFilter = new ArrayList();
            if (mDeptLB.SelectedIndices.Count > 0) {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection mSelected = mDeptLB.SelectedIndices;
                for (int i = 0; i < mSelected.Count; i++) {
                    mDeptFilter.Add(((Departments) mDeptBS[mSelected[i]]).DepartmentCode);
                }
                CompanySettings.Default.mDeptFilter = mDeptFilter;
                return true;
            }
            else {
                for (int i = 0; i < mDeptBS.Count; i++) {
                    mDeptFilter.Add(((Departments) mDeptBS[i]).DepartmentCode);
                }
                CompanySettings.Default.mDeptFilter = mDeptFilter;
                return true;
            }
        }
        private void UseFilters() {
            // The single & makes both setters run even if the first one returns false. Setting
            // DialogResult closes the modal dialog.
            if (SetInvGroupFilter() & SetDepartmentFilter()) {
                mResult = true;
                CompanySettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion


        #region ui methods
        private void mUseFiltersButton_Click(object sender, EventArgs e) {
            UseFilters();
        }

        /// <summary>
        /// Sets the result to false so ShowForm reports that no new filters were applied.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// The list box uses MultiSimple selection, so this selects every row and leaves it
        /// toggleable.
        /// </summary>
        private void mInvSelectAll_Click(object sender, EventArgs e) {
            mInvGroupLB.SelectAll();
        }
        private void mInvUnSelectAll_Click(object sender, EventArgs e) {
            mInvGroupLB.UnSelectAll();
        }

        private void mSelectAllDeptButton_Click(object sender, EventArgs e) {
            mDeptLB.SelectAll();
        }

        private void mSelectNoneDeptButton_Click(object sender, EventArgs e) {
            mDeptLB.UnSelectAll();
        }

        #endregion
    }
}
