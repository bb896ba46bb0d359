/*
 * Edits one customer's extra addresses in a grid and saves them through the caller's persistence
 * manager. Load fills the side tax-group lookup with the company's tax groups, then LoadData
 * queries the customer's addresses into the bound list. Focusing a row copies its TaxGroupId into
 * the lookup. Changing the lookup writes it back only when it differs, so the two handlers never
 * loop. Closing asks before discarding unsaved changes, and ShowForm reports whether any save
 * carried changes.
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
    /// The extra (shipping) addresses of one customer, each with the tax group charged there.
    /// </summary>
    public partial class xCustomerAddressEdit : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private long mCustomerCode;
        private EntityList<CustomerAddress> mCustomerAddress;
        private EntityList<TaxGroups> mTaxGroups;
        /// <summary>
        /// Becomes true after the first save that had pending changes, and no later save resets it.
        /// </summary>
        private bool mSaved;

        public xCustomerAddressEdit(PersistenceManager pPersMgr, long pCustomerCode)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Customer Addresses";
            mPersMgr = pPersMgr;
            mCustomerCode = pCustomerCode;
            // Keeps the tax-group lookup in step with whichever address row has focus.
            mCustomerAddressGV.FocusedRowChanged += (s, e) => ShowTaxGroup();
        }

        /// <summary>True when changed addresses were saved.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, long pCustomerCode)
        {
            xCustomerAddressEdit aForm = new xCustomerAddressEdit(pPersMgr, pCustomerCode);
            aForm.ShowDialog();
            // Read after the dialog closes but before Dispose, so the result survives the form.
            bool aSaved = aForm.mSaved;
            aForm.Dispose();
            return aSaved;
        }

        private void xCustomerAddressEdit_Load(object sender, EventArgs e)
        {
            mCustomerAddress = new EntityList<CustomerAddress>();
            // The list is bound before LoadData fills it, so each reload refreshes the grid
            // through the same list.
            mCustomerAddressBS.DataSource = mCustomerAddress;

            RdbQuery aTaxQuery = new RdbQuery(typeof(TaxGroups));
            // Tax groups are filtered by the shared company clause, not by customer.
            aTaxQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mTaxGroups = mPersMgr.GetEntities<TaxGroups>(aTaxQuery);
            lookupTaxGroup.Properties.DataSource = mTaxGroups;
            lookupTaxGroup.Properties.DisplayMember = "TaxGroup";
            lookupTaxGroup.Properties.ValueMember = "TaxGroupId";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(CustomerAddress));
            aQuery.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, mCustomerCode);
            mCustomerAddress.ReplaceRange(mPersMgr.GetEntities<CustomerAddress>(aQuery));
            // Re-syncs the lookup with the focused row after every reload.
            ShowTaxGroup();
        }

        /// <summary>Shows the focused address's tax group in the box; the address stays unchanged.</summary>
        private void ShowTaxGroup()
        {
            CustomerAddress aAddress = cSetupForms.Focused(mCustomerAddressGV, mCustomerAddress);
            // With no focused address, the lookup is cleared.
            lookupTaxGroup.EditValue = aAddress == null ? null : aAddress.TaxGroupId;
        }

        private void lookupTaxGroup_EditValueChanged(object sender, EventArgs e)
        {
            CustomerAddress aAddress = cSetupForms.Focused(mCustomerAddressGV, mCustomerAddress);
            // Skips the write when no row is focused, the lookup is empty, or the value is
            // unchanged. The last case covers ShowTaxGroup setting the lookup, so that alone never
            // alters an address.
            if (aAddress != null && lookupTaxGroup.EditValue != null && aAddress.TaxGroupId != cConvert.ToInt64(lookupTaxGroup.EditValue))
            {
                aAddress.TaxGroupId = cConvert.ToInt64(lookupTaxGroup.EditValue);
                // Refreshes the grid so its Tax Group column shows the newly chosen group.
                mCustomerAddressGC.RefreshDataSource();
            }
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            CustomerAddress aAddress = cSetupForms.NewEntity<CustomerAddress>(mPersMgr, CustomerAddressDataRow.IdEntityColumn);
            aAddress.CustomerCode = mCustomerCode;
            aAddress.Companycode = CommonUser.CurrentUser.CompanyCode;
            aAddress.Address1 = "";
            mCustomerAddress.Add(aAddress);
            // Focuses the last grid row, so the tax-group lookup shows the new address's empty
            // value.
            mCustomerAddressGV.FocusedRowHandle = mCustomerAddressGV.RowCount - 1;
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            CustomerAddress aAddress = cSetupForms.Focused(mCustomerAddressGV, mCustomerAddress);
            if (aAddress != null && cSetupForms.ConfirmDelete("address " + aAddress.Address1))
            {
                // The deletion stays pending until Save. Closing without saving goes through the
                // discard prompt.
                aAddress.Delete();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Captured before saving, because a successful save leaves nothing pending to test
            // afterwards.
            bool aChanged = mPersMgr.HasChanges();
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                mSaved = mSaved || aChanged;
                // Reloads the addresses from the database after a successful save.
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is cancelled when DiscardChanges returns false.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }
    }
}
