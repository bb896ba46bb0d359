/*
 * Lets the user pick a date range and a set of vendors in a modal dialog. ShowForm resets the
 * static mResult, shows the form, and returns that list after the form is disposed. Load fills
 * both dates with today, stretches the end date to the end of the day, and binds the list box to
 * all vendors sorted by company name. Use Filters copies the chosen vendors into mResult once the
 * date helper accepts the range, and Cancel replaces it with an empty list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Filter for the vendor reports: the date range and the vendors to report on. ShowForm hands
    /// back the chosen vendors (every vendor when none is picked, none when cancelled).
    /// </summary>
    public partial class xFilterForm5 : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Vendor> mVendor;
        /// <summary>
        /// Static so it outlives the disposed form; ShowForm replaces it with an empty list before
        /// each showing.
        /// </summary>
        private static EntityList<Vendor> mResult = new EntityList<Vendor>();

        #region constructor / loader

        public xFilterForm5(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";
        }

        public static EntityList<Vendor> ShowForm(PersistenceManager pPersMgr)
        {
            mResult = new EntityList<Vendor>();
            xFilterForm5 frm = new xFilterForm5(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
            return mResult;
        }

        private void xFilterForm5_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            cFilterFormLayout.FormatEndDate(mDateFilter1end);

            mVendor = new EntityList<Vendor>();
            // The binding source points at mVendor before the list is filled, so the list box
            // shows the vendors that ReplaceRange adds.
            mVendorBS.DataSource = mVendor;
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));
            mVendor.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        #endregion

        #region action methods

        private void UseFilters()
        {
            if (cFilterFormLayout.SetDate1Filter(mDateFilter1start, mDateFilter1end))
            {
                EntityList<Vendor> tVendors = new EntityList<Vendor>();
                // Copies into a new list, so the returned list is separate from mVendor, which the
                // list box stays bound to.
                foreach (Vendor tVendor in cFilterFormLayout.SelectedOrAll(mVendorLB, mVendorBS, mVendor))
                {
                    tVendors.Add(tVendor);
                }
                mResult = tVendors;
                CompanySettings.Default.Save();
                // Setting DialogResult closes the modal form. When the date check fails, nothing
                // is stored and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region ui methods

        private void mDateFilter1end_EditValueChanged(object sender, EventArgs e)
        {
            if (mDateFilter1end.EditValue is DateTime) cFilterFormLayout.FormatEndDate(mDateFilter1end);
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = new EntityList<Vendor>();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mSelectAllButton_Click(object sender, EventArgs e)
        {
            mVendorLB.SelectAll();
        }

        private void mSelectNoneButton_Click(object sender, EventArgs e)
        {
            mVendorLB.UnSelectAll();
        }

        #endregion
    }
}
