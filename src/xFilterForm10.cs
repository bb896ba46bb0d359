using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Filter for the top and bottom sellers reports: the date range, the stores and how many
    /// items the report lists.
    /// </summary>
    public partial class xFilterForm10 : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Static so that the static ShowForm can still read it after the form is disposed; it is
        /// shared by every instance of the form.
        /// </summary>
        private static bool mResult = false;

        #region constructor / loader

        public xFilterForm10(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm10 frm = new xFilterForm10(pPersMgr);
            // Reset before each showing so that a true from an earlier run cannot be returned;
            // closing without Use Filters therefore gives false.
            mResult = false;
            frm.ShowDialog();
            frm.Dispose();
            return mResult;
        }

        private void xFilterForm10_Load(object sender, EventArgs e)
        {
            // Both ends start at today; the end date then goes through FormatEndDate, which the
            // end date's change handler also calls.
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            cFilterFormLayout.FormatEndDate(mDateFilter1end);
            // A saved count above zero is reused; zero or a negative count falls back to 50, so a
            // stored 0 shows 50.
            mTopCount.Value = CompanySettings.Default.mFilterTopCountItems > 0 ? CompanySettings.Default.mFilterTopCountItems : 50;

            mInvGroup = new EntityList<InvGroup>();
            // The list is bound before it is filled, and it is sorted by DisplayName, the same
            // property the list box displays.
            mInvGroupBS.DataSource = mInvGroup;
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        #endregion

        #region action methods

        /// <summary>
        /// No selection means every store. The location ids of the chosen stores go to
        /// mCompanyStoreNums and mLocationFilter, their group ids to mInvGroupFilter. The stores also go
        /// to FilterSettings, with no grouping, for the Reports page's Bottom Sellers.
        /// </summary>
        private bool SetStoreFilter()
        {
            ArrayList tGroups = new ArrayList();
            ArrayList tLocations = new ArrayList();
            ArrayList tSelected = cFilterFormLayout.SelectedOrAll(mInvGroupLB, mInvGroupBS, mInvGroup);
            foreach (InvGroup tGroup in tSelected)
            {
                tGroups.Add(tGroup.InvGroupId);
                foreach (CompanyLocation tLoc in tGroup.CompanyLocations)
                {
                    // Every location of every chosen group is added, so a location that belongs to
                    // two chosen groups appears twice.
                    tLocations.Add(tLoc.LocationId);
                }
            }
            CompanySettings.Default.mInvGroupFilter = tGroups;
            CompanySettings.Default.mLocationFilter = tLocations;
            // mLocationFilter and mCompanyStoreNums hold the same ArrayList instance, so changing
            // one changes the other.
            CompanySettings.Default.mCompanyStoreNums = tLocations;
            FilterSettings.Default.InvGroupList = tSelected;
            // Department, category and vendor lists are emptied on every run, so choices from
            // other filter forms do not carry over.
            FilterSettings.Default.DepartmentList = new ArrayList();
            FilterSettings.Default.CategoryList = new ArrayList();
            FilterSettings.Default.VendorList = new ArrayList();
            FilterSettings.Default.GroupBy = "None";
            // Always true, so whether the filters are used depends only on the date filter.
            return true;
        }

        private void UseFilters()
        {
            // The single & evaluates both sides, so SetStoreFilter writes its settings in memory
            // even when the date filter returns false; they are saved only on success.
            if (cFilterFormLayout.SetDate1Filter(mDateFilter1start, mDateFilter1end) & SetStoreFilter())
            {
                // SpinEdit.Value is a decimal; the cast to int drops any fraction.
                CompanySettings.Default.mFilterTopCountItems = (int)mTopCount.Value;
                mResult = true;
                CompanySettings.Default.Save();
                FilterSettings.Default.Save();
                // Setting DialogResult closes the modal form and makes ShowDialog return, after
                // both settings stores have been saved.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region ui methods

        private void mDateFilter1end_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the end date holds a DateTime, so clearing the field skips the
            // formatting.
            if (mDateFilter1end.EditValue is DateTime) cFilterFormLayout.FormatEndDate(mDateFilter1end);
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        #endregion
    }
}
