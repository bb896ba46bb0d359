/*
 * Loads, shows and saves one customer in this form, sharing the caller's persistence manager for
 * every query and for the final commit. The constructor only records the customer; Load builds the
 * lookups, creates a new customer when none was given, fills the controls and loads receipt and
 * sales-order history. The Save button works in two steps: the first click only enters edit mode,
 * the second validates, writes the controls back to the entity, and commits. The address grid
 * edits one list of rows while a second list, loaded at the same moment, serves as the baseline
 * for writing back only changed fields. Closing asks the shared manager to discard pending changes
 * and can be cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Opening, loading and saving of the customer form; the field checks and helpers are in
    /// xCustomerEdit.cs. The form opens read-only; the Edit button switches to editing and then
    /// saves.
    /// </summary>
    public partial class xCustomerEdit
    {
        #region Fields

        /// <summary>
        /// Owned by the caller; every query, generated ID, save and discard on this form goes
        /// through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The customer being edited: the one passed in, or one created in Load when adding.
        /// </summary>
        private Customer bCustomer;
        private Customer mCurrent;
        private EntityList<Customer> mCustomerAll;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<ServiceHeader> mServiceHeader;
        private EntityList<TaxGroups> mTaxGroups;
        private EntityList<ReferalType> mReferalTypes;
        /// <summary>
        /// Bound to the address grid and edited there; rebuilt together with lCustAddrLoaded by
        /// PopulateAddresses.
        /// </summary>
        private List<cCustomerAddress> lCustAddrDisp;
        /// <summary>
        /// Baseline rows from the same query as lCustAddrDisp, built as separate objects;
        /// SaveAddresses compares each grid row with its match here.
        /// </summary>
        private List<cCustomerAddress> lCustAddrLoaded;
        private cServiceEditReturn aResult;
        /// <summary>
        /// True until the first successful save; while true, the address, history and service
        /// queries are skipped because the customer has no stored rows yet.
        /// </summary>
        private bool isAdd;
        private bool isNewRow;
        /// <summary>
        /// Starts false, so the CheckedChanged events raised while PopulateFields fills the check
        /// boxes during Load skip their checks.
        /// </summary>
        private bool mIsEdit;
        /// <summary>
        /// Returned by ShowForm; once set by a successful save it stays true even if later edits
        /// are discarded.
        /// </summary>
        private bool mSaved;
        private bool bCalcSales;
        private bool bCalcSales_SO;
        /// <summary>
        /// Set on every Load from the company's history cutoff in months.
        /// </summary>
        private DateTime cutoffDate;
        /// <summary>
        /// Service-order period; serviceEnd is fixed when the form instance is created, not when
        /// orders are queried.
        /// </summary>
        private DateTime serviceStart = new DateTime(2011, 1, 1);
        private DateTime serviceEnd = DateTime.Now;
        /// <summary>
        /// False by default, so LoadServiceOrders hides completed orders.
        /// </summary>
        private bool serviceViewCompleted;

        #endregion

        #region Opening

        /// <summary>A null customer opens the form on a new one.</summary>
        public xCustomerEdit(PersistenceManager pPersMgr, Customer pCustomer)
        {
            // Controls must exist before the caption and later Load code touch them.
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Customer";
            mPersMgr = pPersMgr;
            bCustomer = pCustomer;
            isAdd = pCustomer == null;
        }

        /// <summary>Shows the customer; true when it was saved.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, Customer pCustomer)
        {
            xCustomerEdit aForm = new xCustomerEdit(pPersMgr, pCustomer);
            aForm.ShowDialog();
            // Read after the modal dialog returns but before Dispose, while the instance is still
            // usable.
            bool aSaved = aForm.mSaved;
            aForm.Dispose();
            return aSaved;
        }

        private void xCustomerEdit_Load(object sender, EventArgs e)
        {
            // Math.Max keeps the cutoff at least one month back: a setting of 0 or -2 gives one
            // month, 6 gives six months before today.
            cutoffDate = DateTime.Today.AddMonths(-Math.Max(1, CompanySettings.Default.HistoryCutoff));
            // Items must exist before PopulateFields, which maps the stored level straight to an
            // index: level 0 shows "Price 1", level 4 "Price 5".
            for (int i = 1; i <= 5; i++)
            {
                mPriceLevel_CB.Properties.Items.Add("Price " + i);
            }
            LoadFieldLabels();
            // Lookups are bound before PopulateFields sets their EditValue, so the stored IDs find
            // matching rows.
            LoadLookups();

            if (isAdd)
            {
                // A new customer gets a generated CustomerCode and a placeholder CustomerId that
                // stays in the ID box until the user types one.
                bCustomer = Customer.Create(mPersMgr, CommonUser.CurrentUser.CompanyCode, CommonUser.CurrentUser.EmployeeId);
                mPersMgr.GenerateId(bCustomer, CustomerDataRow.CustomerCodeEntityColumn);
                bCustomer.CustomerId = "[New Customer]";
            }
            mCurrent = bCustomer;

            // All of the company's customers are bound so the binding source can be positioned on
            // the edited one.
            RdbQuery aAllQuery = new RdbQuery(typeof(Customer));
            aAllQuery.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mCustomerAll = mPersMgr.GetEntities<Customer>(aAllQuery);
            mCustomerBS.DataSource = mCustomerAll;
            mCustomerBS.Position = mCustomerAll.IndexOf(bCustomer);

            PopulateFields();
            LoadHistory();
            // New customers open straight in edit mode; existing ones open read-only.
            SetEdit(isAdd);
            CheckCustDiscSettings();
        }

        private void LoadLookups()
        {
            RdbQuery aTaxQuery = new RdbQuery(typeof(TaxGroups));
            aTaxQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mTaxGroups = mPersMgr.GetEntities<TaxGroups>(aTaxQuery);
            // The same tax-group list feeds the header lookup and the grid's repository editor, so
            // both display the same names for an ID.
            lookupTaxGroup.Properties.DataSource = mTaxGroups;
            lookupTaxGroup.Properties.DisplayMember = "TaxGroup";
            lookupTaxGroup.Properties.ValueMember = "TaxGroupId";
            repositoryItemLookUpEdit1.DataSource = mTaxGroups;
            repositoryItemLookUpEdit1.DisplayMember = "TaxGroup";
            repositoryItemLookUpEdit1.ValueMember = "TaxGroupId";

            RdbQuery aRefQuery = new RdbQuery(typeof(ReferalType));
            aRefQuery.AddClause(ReferalTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mReferalTypes = mPersMgr.GetEntities<ReferalType>(aRefQuery);
            lookupReferalType.Properties.DataSource = mReferalTypes;
            lookupReferalType.Properties.DisplayMember = "ReferalName";
            lookupReferalType.Properties.ValueMember = "Id";
        }

        private void PopulateFields()
        {
            mCustomerId_TE.Text = bCustomer.CustomerId;
            mFirstName_TE.Text = bCustomer.FirstName;
            mLastName_TE.Text = bCustomer.LastName;
            mCompany_TE.Text = bCustomer.Company;
            mAllowOnAccount_CE.Checked = BoolVarToBool(bCustomer.AllowOnAccount);
            mOnAccountLimit_TE.Text = DecimalVarToString(bCustomer.OnAccountLimit);
            mOnAccountBalance_TE.Text = DecimalVarToString(bCustomer.OnAccountBalance);
            mStoreCredit_TE.Text = DecimalVarToString(bCustomer.StoreCredit);
            mResellerId_TE.Text = bCustomer.ResellerId;
            mExtId_TE.Text = bCustomer.ExtId;
            mPhone_TE.Text = bCustomer.Phone;
            mMobile_TE.Text = bCustomer.Mobile;
            mFax_TE.Text = bCustomer.Fax;
            mEmail_TE.Text = bCustomer.Email;
            mNotes_ME.Text = bCustomer.Notes;
            mIsGlobalDiscCheckEdit.Checked = BoolVarToBool(bCustomer.IsGlobalDisc);
            mGlobalDiscPerc_TE.Text = DecimalVarToString(bCustomer.GlobalDiscPerc);
            mIsCatgDiscCheckEdit.Checked = BoolVarToBool(bCustomer.IsCatgDisc);
            mIsTaxExempt_CE.Checked = BoolVarToBool(bCustomer.IsTaxExempt);
            mUsePriceLevel_CE.Checked = BoolVarToBool(bCustomer.UsePriceLevel);
            // A null level becomes -1; a level at or beyond the item count (5 or more) also
            // becomes -1, leaving nothing selected.
            int aLevel = bCustomer.CustPriceLevel ?? -1;
            mPriceLevel_CB.SelectedIndex = aLevel < mPriceLevel_CB.Properties.Items.Count ? aLevel : -1;
            mDisableCash_CE.Checked = BoolVarToBool(bCustomer.DisableCash);
            mDisableCreditCard_CE.Checked = BoolVarToBool(bCustomer.DisableCreditCard);
            mDisableCheck_CE.Checked = BoolVarToBool(bCustomer.DisableCheck);
            mDisableGiftCard_CE.Checked = BoolVarToBool(bCustomer.DisableGiftCard);
            lookupTaxGroup.EditValue = bCustomer.TaxGroupId;
            lookupReferalType.EditValue = bCustomer.ReferalTypeId;
            editTrackDate1.EditValue = bCustomer.TrackDate1;
            editTrackDate2.EditValue = bCustomer.TrackDate2;
            editTrackDate3.EditValue = bCustomer.TrackDate3;
            editTrackDate4.EditValue = bCustomer.TrackDate4;
            editTrackDate5.EditValue = bCustomer.TrackDate5;
            textUDF1.Text = bCustomer.Udf1;
            textUDF2.Text = bCustomer.Udf2;
            textUDF3.Text = bCustomer.Udf3;
            textOccupation.Text = bCustomer.Occupation;
            textSpouse.Text = bCustomer.Spouse;
            memoChildren.Text = bCustomer.Children;
            PopulateAddresses();
        }

        /// <summary>
        /// The customer's own address fields, its mailing address (the shared address book row)
        /// and its other addresses.
        /// </summary>
        private void PopulateAddresses()
        {
            xAddress1TB.Text = bCustomer.Address1;
            xAddress2TB.Text = bCustomer.Address2;
            xCityTB.Text = bCustomer.City;
            xStateTB.Text = bCustomer.State;
            xZipTB.Text = bCustomer.Zip;

            // The navigation is followed only when AddressId is set; otherwise every
            // mailing-address box is blank.
            Addresses aAddress = bCustomer.AddressId.HasValue ? bCustomer.Addresses : null;
            ZipCodes aZip = aAddress == null ? null : aAddress.ZipCodes;
            xAddress1TB_a.Text = aAddress == null ? "" : aAddress.Address1;
            xAddress2TB_a.Text = aAddress == null ? "" : aAddress.Address2;
            // City and state come from the zip-code row linked to the address, while the zip box
            // shows the address's own Zip.
            xCityTB_a.Text = aZip == null ? "" : aZip.City;
            xStateTB_a.Text = aZip == null ? "" : aZip.State;
            xZipTB_a.Text = aAddress == null ? "" : aAddress.Zip;

            lCustAddrDisp = new List<cCustomerAddress>();
            lCustAddrLoaded = new List<cCustomerAddress>();
            // A customer not yet saved has no address rows to query.
            if (!isAdd)
            {
                RdbQuery aQuery = new RdbQuery(typeof(CustomerAddress));
                aQuery.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
                foreach (CustomerAddress aCustAddress in mPersMgr.GetEntities<CustomerAddress>(aQuery))
                {
                    lCustAddrDisp.Add(new cCustomerAddress(aCustAddress));
                    lCustAddrLoaded.Add(new cCustomerAddress(aCustAddress));
                }
            }
            mSecAddressBS.DataSource = lCustAddrDisp;
        }

        /// <summary>Receipts and sales orders of the customer, and their totals since the cutoff.</summary>
        private void LoadHistory()
        {
            // Fresh lists are bound even for a new customer, so the grids show empty rather than
            // stale rows; the service list is filled only by LoadServiceOrders.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSoHeader = new EntityList<SOHeader>();
            mServiceHeader = new EntityList<ServiceHeader>();
            if (!isAdd)
            {
                RdbQuery aReceiptQuery = new RdbQuery(typeof(ReceiptHeader));
                aReceiptQuery.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
                // Newest first, matching the sales-order ordering below.
                aReceiptQuery.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(aReceiptQuery));

                RdbQuery aSoQuery = new RdbQuery(typeof(SOHeader));
                aSoQuery.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
                aSoQuery.AddOrderBy(SOHeaderDataRow.OrderDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                mSoHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(aSoQuery));
            }
            mReceiptHeaderBS.DataSource = mReceiptHeader;
            mSoHeaderBS.DataSource = mSoHeader;
            mServiceHeaderBS.DataSource = mServiceHeader;

            // Each flag is raised before its calculation runs.
            bCalcSales = true;
            CalcSales();
            bCalcSales_SO = true;
            CalcSales_SO();
        }

        /// <summary>The customer's service orders in the chosen period, open ones unless completed are shown.</summary>
        private void LoadServiceOrders()
        {
            // Nothing to load for a customer with no stored code.
            if (isAdd)
            {
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            // Both bounds are inclusive (GE and LE).
            aQuery.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.GE, serviceStart);
            aQuery.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, serviceEnd);
            aQuery.AddOrderBy(ServiceHeaderDataRow.StartDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            EntityList<ServiceHeader> aAll = mPersMgr.GetEntities<ServiceHeader>(aQuery);
            // IsComplete != true treats a null flag as open; the cast gives both branches of the
            // conditional a common type.
            mServiceHeader.ReplaceRange(serviceViewCompleted ? (IEnumerable<ServiceHeader>)aAll : aAll.FindAll(h => h.IsComplete != true));
        }

        #endregion

        #region Saving

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // The first click only switches to edit mode and re-runs the tax-exempt check; nothing
            // is written.
            if (!mIsEdit)
            {
                SetEdit(true);
                CheckTaxExemptStatus();
                return;
            }
            // The checks short-circuit in this order, so the first failure stops the rest and
            // nothing is written or saved.
            if (!CheckCustIdNotDefault() || !CheckCustomerId() || !CheckDuplicateId() || !CheckResellerId())
            {
                return;
            }
            SaveFields();
            // SaveAddresses builds FullName and Last_FirstName from the entity's name properties,
            // not from the text boxes, so it runs after SaveFields.
            SaveAddresses();
            bCustomer.ModifyDate = DateTime.Now;
            // On failure the form stays in edit mode with the changes pending; on success isAdd is
            // cleared so PopulateAddresses queries the stored rows, which gives new grid rows
            // their IDs and resets the baseline.
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                mSaved = true;
                isAdd = false;
                SetEdit(false);
                PopulateAddresses();
            }
        }

        /// <summary>Writes the address tab back to the customer, its mailing address and its other addresses.</summary>
        private void SaveAddresses()
        {
            bCustomer.Address1 = xAddress1TB.Text;
            bCustomer.Address2 = xAddress2TB.Text;
            bCustomer.City = xCityTB.Text;
            bCustomer.State = xStateTB.Text;
            bCustomer.Zip = xZipTB.Text;
            // Only outer spaces and commas are trimmed: City "Austin" with empty state and zip
            // gives "Austin, " and then "Austin"; all three empty gives "".
            bCustomer.CityStateZip = (xCityTB.Text + ", " + xStateTB.Text + " " + xZipTB.Text).Trim(' ', ',');
            bCustomer.FullName = (bCustomer.FirstName + " " + bCustomer.LastName).Trim();
            // LastName "Smith" with an empty FirstName gives "Smith, " and then "Smith".
            bCustomer.Last_FirstName = (bCustomer.LastName + ", " + bCustomer.FirstName).Trim(' ', ',');

            Addresses aAddress = bCustomer.AddressId.HasValue ? bCustomer.Addresses : null;
            // A mailing-address row is created only when Address1 is typed; Address2 or Zip alone,
            // with no existing row, are not stored.
            if (aAddress == null && xAddress1TB_a.Text.Trim() != "")
            {
                aAddress = Addresses.Create(mPersMgr, "", "", null);
                mPersMgr.GenerateId(aAddress, AddressesDataRow.AddressIdEntityColumn);
                aAddress.CompanyCode = bCustomer.CompanyCode;
                bCustomer.AddressId = aAddress.AddressId;
            }
            // City and state are not written here; they are shown from the address's zip-code row.
            if (aAddress != null)
            {
                aAddress.Address1 = xAddress1TB_a.Text;
                aAddress.Address2 = xAddress2TB_a.Text;
                aAddress.Zip = xZipTB_a.Text;
                aAddress.ModifyDate = DateTime.Now;
            }

            foreach (cCustomerAddress aDisp in lCustAddrDisp)
            {
                CustomerAddress aCustAddress = null;
                if (aDisp.CustomerAddressId.HasValue)
                {
                    RdbQuery aQuery = new RdbQuery(typeof(CustomerAddress));
                    aQuery.AddClause(CustomerAddressDataRow.IdEntityColumn, EntityQueryOp.EQ, aDisp.CustomerAddressId.Value);
                    // CacheOnly finds the row PopulateAddresses loaded into the manager; a row not
                    // in the cache yields null and is skipped below.
                    aCustAddress = mPersMgr.GetEntity<CustomerAddress>(aQuery, QueryStrategy.CacheOnly);
                }
                else if (!string.IsNullOrWhiteSpace(aDisp.Address1))
                {
                    // A row typed in the grid's new-item row is added as the Customer Addresses window adds one.
                    aCustAddress = cSetupForms.NewEntity<CustomerAddress>(mPersMgr, CustomerAddressDataRow.IdEntityColumn);
                    aCustAddress.CustomerCode = bCustomer.CustomerCode;
                    aCustAddress.Companycode = CommonUser.CurrentUser.CompanyCode;
                }
                // Covers both an uncached stored row and a new grid row left with a blank
                // Address1.
                if (aCustAddress == null)
                {
                    continue;
                }
                // Only the fields changed in the grid are written, so the others keep what the Customer
                // Addresses window saved meanwhile.
                cCustomerAddress aLoaded = lCustAddrLoaded.Find(l => l.CustomerAddressId == aDisp.CustomerAddressId) ?? new cCustomerAddress();
                if (aDisp.Address1 != aLoaded.Address1) aCustAddress.Address1 = aDisp.Address1;
                if (aDisp.Address2 != aLoaded.Address2) aCustAddress.Address2 = aDisp.Address2;
                if (aDisp.City != aLoaded.City) aCustAddress.City = aDisp.City;
                if (aDisp.State != aLoaded.State) aCustAddress.State = aDisp.State;
                if (aDisp.Zip != aLoaded.Zip) aCustAddress.Zip = aDisp.Zip;
                if (aDisp.TaxGroupId != aLoaded.TaxGroupId) aCustAddress.TaxGroupId = aDisp.TaxGroupId;
            }
        }

        /// <summary>
        /// Goes through OnFormClosing like the window's own close box.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is cancelled when DiscardChanges returns false, keeping the pending edits.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }

        #endregion

        #region Field events

        /// <summary>
        /// Only reacts in edit mode; in read-only mode the check runs when the Save button switches
        /// to editing.
        /// </summary>
        private void mIsTaxExempt_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsEdit)
            {
                CheckTaxExemptStatus();
            }
        }

        /// <summary>
        /// Like the tax-exempt box, reacts only in edit mode.
        /// </summary>
        private void mIsGlobalDiscCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsEdit)
            {
                CheckGlobalDiscountStatus();
            }
        }

        /// <summary>
        /// Like the tax-exempt box, reacts only in edit mode.
        /// </summary>
        private void mIsCatgDiscCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsEdit)
            {
                CheckCatgDiscountStatus();
            }
        }

        private void mDiscButton_Click(object sender, EventArgs e)
        {
            // The discount-level dialog works through the same persistence manager as this form.
            xDiscountLevels.ShowForm(mPersMgr);
        }

        #endregion
    }
}
