/*
 * Modal dialog that collects a date range, a set of stores (InvGroup rows) and a set of
 * departments, and writes them into CompanySettings.Default. ShowForm builds the form, shows it
 * modally, disposes it and returns the static mResult. On load the binding sources are pointed at
 * fresh EntityLists, filled through cPersistenceHelper, and both dates default to today. Use
 * Filters runs the three setters and, only when all succeed, saves the settings and sets
 * DialogResult to OK, which closes the dialog. Otherwise the dialog stays open.
 */
namespace WindowsApplication2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using Model;
    using WindowsApplication2.Helper_Classes;

    public partial class xFilterForm9 : XtraForm
    {
        /// <summary>
        /// Live list behind mDeptBS; list box indices in mDeptLB are positions in this list.
        /// </summary>
        private EntityList<Model.Departments> mDept;
        /// <summary>
        /// Live list behind mInvGroupBS, sorted by DisplayName after loading.
        /// </summary>
        private EntityList<Model.InvGroup> mInvGroup;
        /// <summary>
        /// Static, so the result outlives the disposed form that ShowForm returns after. It is
        /// reset when a new dialog opens.
        /// </summary>
        private static bool mResult = false;
        /// <summary>
        /// Used only by LoadData to fetch groups and departments.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// The window title is the configured program name followed by " - Set Filters".
        /// </summary>
        public xFilterForm9(PersistenceManager pPersMgr)
        {
            this.InitializeComponent();
            this.mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
        }

        /// <summary>
        /// Replaces the design-time type data sources with empty EntityLists. It must run before
        /// LoadData, which fills these lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInvGroup = new EntityList<InvGroup>();
            this.mInvGroupBS.DataSource = this.mInvGroup;

            this.mDept = new EntityList<Departments>();
            this.mDeptBS.DataSource = this.mDept;
        }

        private void FormatEndDate1()
        {
            // Moves the end date to 23:59:59.999 of the same day so the range covers the whole
            // day. This runs on load and before the filters are applied.
            DateTime time = new DateTime(((DateTime)this.mDateFilter1end.EditValue).Year, ((DateTime)this.mDateFilter1end.EditValue).Month, ((DateTime)this.mDateFilter1end.EditValue).Day, 0x17, 0x3b, 0x3b, 0x3e7);
            this.mDateFilter1end.EditValue = time;
        }

        private void mSelectNoneDeptButton_Click(object sender, EventArgs e)
        {
            this.mDeptLB.UnSelectAll();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            this.mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            this.mInvGroupLB.UnSelectAll();
        }

        private void mSelectAllDeptButton_Click(object sender, EventArgs e)
        {
            this.mDeptLB.SelectAll();
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            this.UseFilters();
        }

        /// <summary>
        /// Groups are sorted ascending by DisplayName, while departments keep the order the helper
        /// returns.
        /// </summary>
        private void LoadData()
        {
            IEnumerable<InvGroup> items = cPersistenceHelper.GetInvGroups_All(this.mPersMgr);
            this.mInvGroup.ReplaceRange(items);
            this.mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            this.mDept.ReplaceRange(cPersistenceHelper.GetDepartments_All(mPersMgr));
        }

        /// <summary>
        /// mResult is reset before showing, so a true from an earlier dialog is not returned. The
        /// method returns true only after Use Filters succeeded.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm9 form = new xFilterForm9(pPersMgr);
            mResult = false;
            form.ShowDialog();
            form.Dispose();
            return mResult;
        }

        /// <summary>
        /// Returns false with no message when DatesEntered rejects the two editors. The end date is
        /// pushed to 23:59:59.999 before comparing, so a range starting and ending on the same day
        /// passes. An end day earlier than the start day shows a message and fails.
        /// </summary>
        private bool SetDate1Filter()
        {
            if (!cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            // FormatEndDate1 casts EditValue to DateTime, so it runs only after DatesEntered has
            // passed.
            this.FormatEndDate1();
            if (((DateTime)this.mDateFilter1end.EditValue) >= ((DateTime)this.mDateFilter1start.EditValue))
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)this.mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)this.mDateFilter1end.EditValue;
                return true;
            }
            MessageBox.Show("End Date cannot be before start date");
            return false;
        }

        /// <summary>
        /// Writes the selected DepartmentCodes to the settings, or every department's code when
        /// nothing is selected. It always returns true.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList mDeptFilter = new ArrayList();
            if (this.mDeptLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection selectedIndices = this.mDeptLB.SelectedIndices;
                for (int i = 0; i < selectedIndices.Count; i++)
                {
                    // A selected index is a position in mDeptBS, which lines up with the list box
                    // rows because the box is bound to it.
                    Departments departments = (Departments)this.mDeptBS[selectedIndices[i]];
                    mDeptFilter.Add(departments.DepartmentCode);
                }
                CompanySettings.Default.mDeptFilter = mDeptFilter;
                return true;
            }
            for (int j = 0; j < this.mDeptBS.Count; j++)
            {
                Departments departments2 = (Departments)this.mDeptBS[j];
                mDeptFilter.Add(departments2.DepartmentCode);
            }
            CompanySettings.Default.mDeptFilter = mDeptFilter;
            return true;
        }

        /// <summary>
        /// Writes the chosen InvGroupIds and the LocationIds of each group's CompanyLocations to
        /// the settings. No selection means all groups. A location shared by two chosen groups is
        /// added twice. It always returns true.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList mInvGroupFilter = new ArrayList();
            ArrayList mLocationFilter = new ArrayList();
            if (this.mInvGroupLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection selectedIndices = this.mInvGroupLB.SelectedIndices;
                for (int i = 0; i < selectedIndices.Count; i++)
                {
                    mInvGroupFilter.Add(((InvGroup)this.mInvGroupBS[selectedIndices[i]]).InvGroupId);
                    InvGroup group = (InvGroup)this.mInvGroupBS[selectedIndices[i]];
                    foreach (CompanyLocation location in group.CompanyLocations)
                    {
                        mLocationFilter.Add(location.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = mInvGroupFilter;
                CompanySettings.Default.mLocationFilter = mLocationFilter;
                return true;
            }
            for (int j = 0; j < this.mInvGroupBS.Count; j++)
            {
                mInvGroupFilter.Add(((InvGroup)this.mInvGroupBS[j]).InvGroupId);
                InvGroup group2 = (InvGroup)this.mInvGroupBS[j];
                foreach (CompanyLocation location2 in group2.CompanyLocations)
                {
                    mLocationFilter.Add(location2.LocationId);
                }
            }
            CompanySettings.Default.mInvGroupFilter = mInvGroupFilter;
            CompanySettings.Default.mLocationFilter = mLocationFilter;
            return true;
        }

        /// <summary>
        /// Cancel: leaves mResult false, so ShowForm returns false.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void UseFilters()
        {
            // The non-short-circuit & runs all three setters even when the date check fails. In
            // that case the group and department filters are assigned in memory but not saved.
            if (this.SetDate1Filter() & this.SetInvGroupFilter() & this.SetDepartmentFilter())
            {
                mResult = true;
                CompanySettings.Default.Save();
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Binding, loading, then defaulting both dates to today, with the end moved to the end of
        /// that day.
        /// </summary>
        private void xFilterForm9_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.LoadData();
            this.mDateFilter1start.EditValue = DateTime.Today;
            this.mDateFilter1end.EditValue = DateTime.Today;
            this.FormatEndDate1();
        }
    }
}
