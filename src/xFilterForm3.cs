/*
 * Shows a modal dialog for picking a start and end date and, on confirmation, stores both in
 * CompanySettings and saves them. ShowForm reports success through the static mResult, which only
 * a successful Use Filters click sets to true. Before it is stored, the end date is moved to the
 * last millisecond of its day.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2
{
    public partial class xFilterForm3 : DevExpress.XtraEditors.XtraForm
    {
        private static bool mResult = false;
        public xFilterForm3()
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            Text += " - Set Filters";
        }

        /// <summary>
        /// Resets mResult first, because a static field would otherwise keep true from an earlier
        /// call; the returned value does not depend on ShowDialog's result.
        /// </summary>
        public static bool ShowForm()
        {
            mResult = false;
            xFilterForm3 thisform = new xFilterForm3();
            var result = thisform.ShowDialog();
            thisform.Dispose();
            return mResult;
        }

        private void xFilterForm3_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
        }

        #region Private Methods
        private void FormatEndDate1()
        {

            // Keeps the chosen day and sets the time to 23:59:59.999, so a day picked at midnight
            // becomes that day at 23:59:59.999 and the range covers the whole end day.
            DateTime enddate1 = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day,
                                                  23, 59, 59, 999);
            mDateFilter1end.EditValue = enddate1;
        }

        private void mDateFilter1end_ValueChanged(object sender, EventArgs e)
        {
            FormatEndDate1();
        }

        private Boolean SetDate1Filter()
        {
            if (!Helper_Classes.cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            FormatEndDate1();
            // Since the end was just moved to its day's last millisecond, the same day for both
            // dates passes.
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        #endregion

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (SetDate1Filter() == true)
            {
                mResult = true;
                CompanySettings.Default.Save();
                // Setting DialogResult closes the modal form; on failure it is not set, so the
                // dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
