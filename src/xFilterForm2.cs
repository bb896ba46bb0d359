/*
 * Collects a date range and a minimum customer sales amount in a modal dialog and stores them in
 * CompanySettings.Default. ShowFilters shows the form and, after disposing it, returns the static
 * mResult. Load fills both dates with today and the amount from settings. Use Filters writes and
 * saves the values and closes with OK only when the range is valid, while Cancel returns false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Filter for the customer history reports: the date range and the smallest sales total a
    /// customer needs to be listed (a negative amount lists every customer).
    /// </summary>
    public partial class xFilterForm2 : XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Static so ShowFilters can still read it after the form is disposed; ShowFilters resets
        /// it before each showing.
        /// </summary>
        private static bool mResult = false;

        #region constructor / loader

        public xFilterForm2(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";
        }

        public static bool ShowFilters(PersistenceManager pPersMgr)
        {
            xFilterForm2 frm = new xFilterForm2(pPersMgr);
            mResult = false;
            frm.ShowDialog();
            frm.Dispose();
            return mResult;
        }

        private void xFilterForm2_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
            mCustSales.Value = CompanySettings.Default.mFilterCustSales;
        }

        #endregion

        #region action methods

        private void FormatEndDate1()
        {
            DateTime tDate = (DateTime)mDateFilter1end.EditValue;
            // Keeps the day and sets the time to 23:59:59.999, so a range that ends on a given day
            // covers all of that day.
            mDateFilter1end.EditValue = new DateTime(tDate.Year, tDate.Month, tDate.Day, 23, 59, 59, 999);
        }

        private bool SetDate1Filter()
        {
            if (!Helper_Classes.cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                // No DialogResult is set here, so the dialog stays open and the dates can be
                // corrected.
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private void UseFilters()
        {
            if (SetDate1Filter())
            {
                // The amount is stored only after the dates pass; the spin edit allows -1 to
                // 99999999 with two decimals.
                CompanySettings.Default.mFilterCustSales = mCustSales.Value;
                mResult = true;
                CompanySettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region ui methods

        private void mDateFilter1end_EditValueChanged(object sender, EventArgs e)
        {
            // The type check skips a cleared value, which the DateTime cast in FormatEndDate1
            // would reject.
            if (mDateFilter1end.EditValue is DateTime) FormatEndDate1();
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

        #endregion
    }
}
