/*
 * Lists the company's time-clock entries whose check-in falls in a date window, newest first,
 * optionally narrowed to one employee picked in lookupEmployee. Every change of window or
 * employee, and every add, edit or delete, reruns LoadData against the database. The changes
 * themselves happen in xTimeClockAddEntry. This form only records in mChanged whether any of them
 * reported success, and ModifyTimes turns that into OK or Cancel for its caller.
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
    /// Time-clock entries of the employees in a date range (of one employee when one is chosen);
    /// corrections go through xTimeClockAddEntry, which adds for the employee chosen here.
    /// </summary>
    public partial class xTimeClockEditForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<TimeClock> mTimeClock;
        private EntityList<Employee> mEmployee;
        /// <summary>
        /// The default window runs from midnight thirty days back to the moment the form is
        /// constructed, matching the "Past 30 Days" label set in Load.
        /// </summary>
        private DateTime mStart = DateTime.Today.AddDays(-30);
        private DateTime mEnd = DateTime.Now;
        /// <summary>
        /// Set by any successful add, edit or delete, and read by ModifyTimes after the dialog
        /// closes.
        /// </summary>
        private bool mChanged;

        public xTimeClockEditForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Replaces the designer caption with the configured program name.
            this.Text = CompanySettings.Default.ProgramName + " - Time Clock";
            mPersMgr = pPersMgr;
        }

        public static DialogResult ModifyTimes(PersistenceManager pPersMgr)
        {
            xTimeClockEditForm aForm = new xTimeClockEditForm(pPersMgr);
            aForm.ShowDialog();
            // mChanged is read before Dispose, because the form is not used after that.
            DialogResult aResult = aForm.mChanged ? DialogResult.OK : DialogResult.Cancel;
            aForm.Dispose();
            return aResult;
        }

        private void xTimeClockEditForm_Load(object sender, EventArgs e)
        {
            mTimeClock = new EntityList<TimeClock>();
            mTimeClockBS.DataSource = mTimeClock;
            labelDateRange.Text = "Past 30 Days";

            RdbQuery aEmpQuery = new RdbQuery(typeof(Employee));
            aEmpQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aEmpQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn);
            // Employees are loaded and bound before LoadData. EditValue starts null, so the first
            // load shows all employees.
            mEmployee = mPersMgr.GetEntities<Employee>(aEmpQuery);
            lookupEmployee.Properties.DataSource = mEmployee;
            lookupEmployee.Properties.DisplayMember = "UserName";
            lookupEmployee.Properties.ValueMember = "EmployeeId";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(TimeClock));
            aQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Both bounds on CheckIn are inclusive.
            aQuery.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.GE, mStart);
            aQuery.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.LE, mEnd);
            if (lookupEmployee.EditValue != null)
            {
                aQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, cConvert.ToInt64(lookupEmployee.EditValue));
            }
            aQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // The span loads each entry's Employee with the same query, which the grid's
            // Employee.UserName column reads.
            aQuery.AddSpan(EntityRelations.Employee_TimeClock);
            mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(aQuery));
        }

        private void lookupEmployee_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            if (lookupEmployee.EditValue == null)
            {
                XtraMessageBox.Show("Choose the employee in the list below the buttons.");
                return;
            }
            // xTimeClockAddEntry makes the entry for this employee.
            CompanySettings.Default.mTimeEmployeeId = cConvert.ToInt64(lookupEmployee.EditValue);
            // The list is reloaded whether or not the dialog saved, so the grid matches the
            // database either way.
            if (xTimeClockAddEntry.AddTimeClockEntry(mPersMgr))
            {
                mChanged = true;
            }
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Also runs on a grid double-click, which the designer wires to this handler.
            TimeClock aEntry = cSetupForms.Focused(mTimeClockGV, mTimeClock);
            if (aEntry != null)
            {
                if (xTimeClockAddEntry.EditTimeClockEntry(mPersMgr, aEntry.Id))
                {
                    mChanged = true;
                }
                LoadData();
            }
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            TimeClock aEntry = cSetupForms.Focused(mTimeClockGV, mTimeClock);
            if (aEntry != null)
            {
                // xTimeClockAddEntry does the deletion by id; this handler only records success
                // and reloads.
                if (xTimeClockAddEntry.DeleteTimeClockEntry(mPersMgr, aEntry.Id))
                {
                    mChanged = true;
                }
                LoadData();
            }
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // PickDateRange overwrites both bounds and returns the text shown in labelDateRange.
            labelDateRange.Text = cSetupForms.PickDateRange(out mStart, out mEnd);
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
