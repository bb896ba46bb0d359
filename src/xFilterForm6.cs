/*
 * Shows a modal dialog that collects a date range, a set of store groups and, optionally, referral
 * types, and writes them into CompanySettings.Default and FilterSettings.Default. ShowForm builds
 * the form, sets whether referral types appear, and blocks on ShowDialog. The Load handler then
 * fills the lists and sets both dates to today. Use Filters runs all three Set...Filter methods,
 * and only when all return true does it save the settings and close with OK. The static mResult
 * carries the outcome from the button handlers back to ShowForm.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public partial class xFilterForm6 : DevExpress.XtraEditors.XtraForm {
        private PersistenceManager mPersMgr;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<ReferalType> mReferalType;
        /// <summary>
        /// Set by ShowForm before ShowDialog, so the Load handler already sees it when it decides
        /// whether the referral list is shown and filled.
        /// </summary>
        private bool mShowReferalTypes;

        public xFilterForm6(PersistenceManager pPersMgr) {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";
        }

        public static bool ShowForm(PersistenceManager pPersMgr) {
            return ShowForm(pPersMgr, false);
        }

        /// <summary>
        /// With pReferalTypes the form also offers the referral types, for the referral reports.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, bool pReferalTypes) {
            xFilterForm6 frm = new xFilterForm6(pPersMgr);
            frm.mShowReferalTypes = pReferalTypes;
            // mResult is static and keeps the previous dialog's outcome, so it is cleared before
            // each showing.
            mResult = false;
            frm.ShowDialog();
            frm.Dispose();
            return mResult;
        }

        private void xFilterForm6_Load(object sender, EventArgs e) {
            // Must run before LoadData, which fills the list that this creates and binds to
            // mInvGroupBS.
            ConfigureBindingSources();
            LoadData();

            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            // Moves the end date to 23:59:59.999 of its day, so the default range covers all of
            // today.
            FormatEndDate1();
        }

        private void ConfigureBindingSources() {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData() {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);

            labelReferalType.Visible = mShowReferalTypes;
            mReferalTypeLB.Visible = mShowReferalTypes;
            if (mShowReferalTypes) {
                RdbQuery query = new RdbQuery(typeof(ReferalType));
                query.AddClause(ReferalTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                query.AddOrderBy(ReferalTypeDataRow.ReferalNameEntityColumn);
                mReferalType = new EntityList<ReferalType>();
                mReferalType.ReplaceRange(mPersMgr.GetEntities<ReferalType>(query));
                mReferalTypeLB.DataSource = mReferalType;
                // Starts with nothing selected, which SetReferalTypeFilter reads as every referral
                // type.
                mReferalTypeLB.UnSelectAll();
            }
        }

        /// <summary>
        /// Stores the chosen groups' ids and the LocationId of every location in those groups. With
        /// nothing selected it takes every group in the binding source instead. Both branches
        /// return true, so this filter never keeps the dialog open.
        /// </summary>
        private bool SetInvGroupFilter() {
            ArrayList invgrp = new ArrayList();
            ArrayList invloc = new ArrayList();

            if (mInvGroupLB.SelectedIndices.Count > 0) {
                var selected = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < selected.Count; i++) {
                    invgrp.Add(((InvGroup)mInvGroupBS[selected[i]]).InvGroupId);
                    var InvGroup = ((InvGroup)mInvGroupBS[selected[i]]).CompanyLocations;
                    foreach (var LocInfo in InvGroup) {
                        invloc.Add(LocInfo.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = invgrp;
                CompanySettings.Default.mLocationFilter = invloc;
                return true;
            } else {
                for (int i = 0; i < mInvGroupBS.Count; i++) {
                    invgrp.Add(((InvGroup)mInvGroupBS[i]).InvGroupId);
                    var InvGroup = ((InvGroup)mInvGroupBS[i]).CompanyLocations;
                    foreach (var LocInfo in InvGroup) {
                        invloc.Add(LocInfo.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = invgrp;
                CompanySettings.Default.mLocationFilter = invloc;
                return true;
            }
        }

        /// <summary>
        /// The chosen referral types, or every type when none is chosen, for the referral reports.
        /// </summary>
        private bool SetReferalTypeFilter() {
            if (mShowReferalTypes) {
                ArrayList refTypes = new ArrayList();
                foreach (ReferalType type in mReferalType) {
                    // An empty selection admits every type; otherwise only types among the
                    // selected items are kept.
                    if (mReferalTypeLB.SelectedIndices.Count == 0 || mReferalTypeLB.SelectedItems.Contains(type)) {
                        refTypes.Add(type);
                    }
                }
                WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList = refTypes;
            }
            return true;
        }

        /// <summary>
        /// Returns false without writing settings when DatesEntered reports a problem or the end is
        /// before the start. The end is first re-extended to the last millisecond of its day, so a
        /// start and end on the same day pass the comparison.
        /// </summary>
        private bool SetDate1Filter() {
            if (!cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue) {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            } else {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private void UseFilters() {
            // Uses & rather than && so all filters always run. The group filter is written to
            // settings even when the dates are rejected, but Save is reached only when both
            // succeed.
            if (SetDate1Filter() & SetInvGroupFilter() & SetReferalTypeFilter()) {
                mResult = true;
                CompanySettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        private static bool mResult = false;

        private void mUseFiltersButton_Click(object sender, EventArgs e) {
            UseFilters();
        }

        /// <summary>
        /// Clearing the shared result makes ShowForm return false; CompanySettings.Save is not
        /// called on this path.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e) {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e) {
            mInvGroupLB.UnSelectAll();
        }

        private void FormatEndDate1() {
            // EditValue must already hold a DateTime, or the cast throws. The year, month and day
            // are kept and the time becomes 23:59:59.999, so a value already at that time is
            // unchanged and repeated calls give the same result.
            DateTime tDate = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = tDate;
        }

    }
}
