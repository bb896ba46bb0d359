/*
 * Modal filter dialog for the sales by item report. ShowForm builds the form, resets the static
 * mResult, shows the form modally and returns mResult once the form is disposed. The Load handler
 * fills the store group list and the department, category and vendor lists, and the grouping combo
 * chooses which of the last three feeds the group list box. Only the Use Filters button writes the
 * store and grouping choices into FilterSettings and CompanySettings and saves both, and only
 * after cFilterFormLayout.SetDate1Filter accepts the dates. Cancel, or closing the window, leaves
 * both settings untouched and makes ShowForm return false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Filter for the sales by item report: the date range, the stores and a grouping by
    /// department, category or vendor with the chosen members of that grouping. Writes the same
    /// FilterSettings as xFilterForm12 and xFilterForm12b.
    /// </summary>
    public partial class xFilterForm12a : XtraForm
    {
        /// <summary>
        /// Passed in by the caller and used here only to load the lookup lists in the Load handler.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<Departments> mDept;
        private EntityList<Categories> mCatg;
        private EntityList<Model.Vendor> mVend;

        /// <summary>
        /// Static so ShowForm can read it after the form is disposed.
        /// </summary>
        protected static bool mResult;

        #region constructor / loader

        public xFilterForm12a(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Set Filters";
            mPersMgr = pPersMgr;
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm12a _form = new xFilterForm12a(pPersMgr);
            // Reset before showing so that a Cancel, or closing the window by its title bar,
            // reports false even if an earlier run left it true.
            mResult = false;
            _form.ShowDialog();
            _form.Dispose();
            return mResult;
        }

        private void xFilterForm12a_Load(object sender, EventArgs e)
        {
            // Both ends default to today. FormatEndDate then adjusts the end editor, and it runs
            // again whenever the end date changes.
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            cFilterFormLayout.FormatEndDate(mDateFilter1end);

            mInvGroup = new EntityList<InvGroup>();
            // The binding source is bound before the list is filled, and the store list box then
            // shows the loaded groups sorted by DisplayName.
            mInvGroupBS.DataSource = mInvGroup;
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);

            // Departments, categories and vendors are loaded up front but not bound here.
            // mGroup_CBE_SelectedIndexChanged binds one of them at a time to the group list box.
            mDept = new EntityList<Departments>();
            mDept.ReplaceRange(cPersistenceHelper.GetDepartments_All(mPersMgr));
            mDept.ApplySort("Description", ListSortDirection.Ascending, false);

            mCatg = new EntityList<Categories>();
            mCatg.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            mCatg.ApplySort("Description", ListSortDirection.Ascending, false);

            mVend = new EntityList<Model.Vendor>();
            mVend.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));
            mVend.ApplySort("Company", ListSortDirection.Ascending, false);

            // Set last so that whatever handles the selection change finds mDept, mCatg and mVend
            // already loaded.
            mGroup_CBE.SelectedIndex = 0;
        }

        #endregion

        #region action methods

        /// <summary>
        /// No selection means every store.
        /// </summary>
        private void SetStoreFilter()
        {
            // SelectedOrAll returns the picked groups, or every group when nothing is picked. Each
            // group adds its own id and the ids of all its locations, so a location that belongs
            // to two chosen groups is listed twice.
            ArrayList tGroups = cFilterFormLayout.SelectedOrAll(mInvGroupLB, mInvGroupBS, mInvGroup);
            ArrayList tGroupIds = new ArrayList();
            ArrayList tLocations = new ArrayList();
            foreach (InvGroup tGroup in tGroups)
            {
                tGroupIds.Add(tGroup.InvGroupId);
                foreach (CompanyLocation tLoc in tGroup.CompanyLocations)
                {
                    tLocations.Add(tLoc.LocationId);
                }
            }
            FilterSettings.Default.InvGroupList = tGroups;
            FilterSettings.Default.InvGroupIdList = tGroupIds;
            // The reports read mLocationFilter from CompanySettings for their LocationId In
            // clause, so this list decides which stores they cover.
            CompanySettings.Default.mInvGroupFilter = tGroupIds;
            CompanySettings.Default.mLocationFilter = tLocations;
        }

        /// <summary>
        /// The members picked in the group list (all of them when none is picked) go to the list
        /// of the chosen grouping; the other two lists are emptied. "None" groups nothing.
        /// </summary>
        private void SetGroupFilter()
        {
            // The text of mGroup_CBE decides the outcome both here and in
            // mGroup_CBE_SelectedIndexChanged. Both switches must use the same strings, and any
            // other text falls to None.
            ArrayList tChosen = cFilterFormLayout.SelectedOrAll(mGroupLB, mGroupBS, mGroupBS);

            // All three lists are emptied first, so at most one is non-empty after the switch. For
            // example, choosing Category leaves DepartmentList and VendorList empty.
            FilterSettings.Default.DepartmentList = new ArrayList();
            FilterSettings.Default.CategoryList = new ArrayList();
            FilterSettings.Default.VendorList = new ArrayList();
            switch (mGroup_CBE.Text)
            {
                case "Department":
                    FilterSettings.Default.DepartmentList = tChosen;
                    FilterSettings.Default.GroupBy = "Department";
                    break;
                case "Category":
                    FilterSettings.Default.CategoryList = tChosen;
                    FilterSettings.Default.GroupBy = "Category";
                    break;
                case "Default Vendor":
                    FilterSettings.Default.VendorList = tChosen;
                    // The combo shows Default Vendor, but the stored grouping name is Vendor.
                    FilterSettings.Default.GroupBy = "Vendor";
                    break;
                default:
                    FilterSettings.Default.GroupBy = "None";
                    break;
            }
        }

        #endregion

        #region ui methods

        private void mDateFilter1end_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped when the editor holds no date, such as after it is cleared.
            if (mDateFilter1end.EditValue is DateTime) cFilterFormLayout.FormatEndDate(mDateFilter1end);
        }

        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DisplayMember is set for each list because departments and categories show
            // Description while vendors show Company. None binds an empty list.
            switch (mGroup_CBE.Text)
            {
                case "Department":
                    mGroupLB.DisplayMember = "Description";
                    mGroupBS.DataSource = mDept;
                    break;
                case "Category":
                    mGroupLB.DisplayMember = "Description";
                    mGroupBS.DataSource = mCatg;
                    break;
                case "Default Vendor":
                    mGroupLB.DisplayMember = "Company";
                    mGroupBS.DataSource = mVend;
                    break;
                default:
                    mGroupBS.DataSource = new ArrayList();
                    break;
            }
            // Clears any selection left from the previous grouping, so those positions are not
            // carried into the new list.
            mGroupLB.UnSelectAll();
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // When SetDate1Filter returns false, nothing is written and the dialog stays open.
            if (cFilterFormLayout.SetDate1Filter(mDateFilter1start, mDateFilter1end))
            {
                SetStoreFilter();
                SetGroupFilter();
                mResult = true;
                CompanySettings.Default.Save();
                FilterSettings.Default.Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        private void mGroupSelectAll_Click(object sender, EventArgs e)
        {
            mGroupLB.SelectAll();
        }

        private void mGroupUnSelectAll_Click(object sender, EventArgs e)
        {
            mGroupLB.UnSelectAll();
        }

        #endregion
    }
}
