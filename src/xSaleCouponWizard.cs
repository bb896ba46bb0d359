/*
 * Drives a multi-page wizard that turns the user's answers into sale/coupon header entities, one
 * per selected inventory group, plus their filters and items, all created through the
 * PersistenceManager passed in. The Load handler opens a checkpoint after filling the lookup
 * lists. Cancel rolls back to that checkpoint and Finish saves.
 * wizardControl1_SelectedPageChanging does most of the work: it copies control values into the
 * fields below as pages are left, picks the next page by overriding e.Page, and builds or removes
 * the temporary headers. Filters and items are first collected in shared lists tied to one header,
 * and Finish clones them onto every other header before saving.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    /// <summary>
    /// Wizard for creating sale events and sale coupons.
    /// </summary>
    public partial class xSaleCouponWizard : DevExpress.XtraEditors.XtraForm
    {
        #region "Variable Declarations"
        /// <summary>
        /// These defaults match the radios the designer starts checked (Sale, percentage, select by
        /// filter), so the values are right even if the user never touches those radios.
        /// </summary>
        bool isSale = true;
        bool isPerc = true;
        bool useFilter = true;
        bool isWholeReceipt = false;
        /// <summary>
        /// Filled by parsing the settings-page text boxes when that page is left going forward. A
        /// failed parse keeps the previous value, which starts at 0.
        /// </summary>
        long aItemLimit = 0;
        long aMinQty = 0;
        long aComboDiscQty = 0;
        decimal aAmount = 0;
        bool applyLowFirst = false;
        bool isMixMatch = false;
        bool comboApplyToBase = false;
        bool comboUseFilter = false;
        bool promptCashier = false;
        /// <summary>
        /// Copied from the day and price-level checkboxes when leaving the settings page forward,
        /// then written onto every header built by CreateSaleCouponHeaderMulti.
        /// </summary>
        bool allowFriday = true;
        bool allowMonday = true;
        bool allowPrice = true;
        bool allowPrice1 = true;
        bool allowPrice2 = true;
        bool allowPrice3 = true;
        bool allowPrice4 = true;
        bool allowPrice5 = true;
        bool allowSaturday = true;
        bool allowSunday = true;
        bool allowThursday = true;
        bool allowTuesday = true;
        bool allowWednesday = true;
        /// <summary>
        /// Holds the header created last. CreateSaleCouponHeaderMulti overwrites it for each group,
        /// and CreateSaleItem and CreateSaleComboItem attach new items to whichever header it holds
        /// at that moment.
        /// </summary>
        Model.SaleCouponHeader aHeader = null;

        /// <summary>
        /// Read from mCouponNameTE when the first page is left going forward. It is used as the
        /// DisplayName and as one of the duplicate-check clauses.
        /// </summary>
        String aCouponName;
        /// <summary>
        /// DefaultTimeFields sets both to today. CheckHeaderDuplicate compares against these
        /// fields, while new headers take their dates from the date editors.
        /// </summary>
        DateTime aStartDate;
        DateTime aEndDate;

        /// <summary>
        /// Receives the list of Model.Inventory objects returned by the xInvListSimple picker.
        /// </summary>
        ArrayList mSaleItemList;

        /// <summary>
        /// Set to the load time and passed to xMainForm.ResetAsyncCutoffTimes when the wizard is
        /// cancelled.
        /// </summary>
        DateTime mFallback;
        #endregion

        /// <summary>
        /// Every entity the wizard creates, queries or rolls back goes through this one persistence
        /// manager.
        /// </summary>
        public xSaleCouponWizard(PersistenceManager passedin)
        {
            InitializeComponent();
            mPersMgr = passedin;
            this.Text = CompanySettings.Default.ProgramName;
        }

        /// <summary>
        /// The order is required. The lists must exist before LoadData fills mInvGroup, and
        /// LoadFilterValues reads mInvGroup[0], so it needs LoadData to have run and at least one
        /// inventory group to exist.
        /// </summary>
        private void xSaleCouponWizard_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Create Sale Events/Sale Coupons";
            ConfigureBindingSources();
            LoadData();
            LoadFilterValues();
            DefaultTimeFields();
            mFallback = DateTime.Now;
            // The checkpoint is opened last, so a rollback on Cancel discards only the entities
            // created after loading.
            mPersMgr.BeginCheckpoint();
        }

        /// <summary>
        /// Creates fresh entity lists and binds the four grids to them. The header list and the
        /// multi-select list are not bound to any control. A second call replaces lists that
        /// already hold entries.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mInvMultiSelected = new EntityList<Model.InvGroup>();
            mSaleCouponFilter = new EntityList<Model.SaleCouponFilter>();
            mSaleFilterBS.DataSource = mSaleCouponFilter;
            mSaleCouponHeader = new EntityList<Model.SaleCouponHeader>();
            mSaleCouponItems = new EntityList<Model.SaleCouponItems>();
            mSaleItemBS.DataSource = mSaleCouponItems;
            mComboFilter = new EntityList<Model.SaleCouponFilter>();
            mComboFilterBS.DataSource = mComboFilter;
            mComboItem = new EntityList<Model.SaleCouponItems>();
            mComboItemBS.DataSource = mComboItem;
        }

        private void LoadData()
        {
            // mInvGroupBS feeds both the store listbox and the hidden lookup, so both show these
            // groups.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        /// <summary>
        /// Shows the wizard modally and disposes it afterwards. It returns true whatever the dialog
        /// result was.
        /// </summary>
        public static bool ShowForm(PersistenceManager passedin)
        {
            xSaleCouponWizard editform = new xSaleCouponWizard(passedin);
            DialogResult result = editform.ShowDialog();
            editform.Dispose();
            return true;
        }

        #region "Event Handlers"
        /// <summary>
        /// Every page change passes through here. The blocks run top to bottom and several may
        /// match the same move, so a later block can replace the e.Page set by an earlier one.
        /// Changing the order of the blocks changes the routing.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(
            object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.PrevPage == this.wSaleCouponSelect && e.Direction == DevExpress.XtraWizard.Direction.Forward) {
                if (this.mCouponNameTE != null) {
                    aCouponName = mCouponNameTE.Text;
                }
                isSale = mSaleCB.Checked;
            }
            // The listbox's selected indices are used as indexes into mInvGroup, which is valid
            // because the listbox is bound to it through mInvGroupBS. Groups are appended, and the
            // list is cleared again when the user goes back from the settings page.
            if (e.PrevPage == this.wInvSelect && e.Direction == DevExpress.XtraWizard.Direction.Forward) {
                mInvSelected = (Model.InvGroup)mInvGroupBS.Current;
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection invIndex = this.mInvGroupLB.SelectedIndices;
                for (int i = 0; i < invIndex.Count; i++) {
                    mInvMultiSelected.Add(mInvGroup[invIndex[i]]);
                }
                // Jumps from the store page straight to the settings page, which holds its own
                // date editors, so wDateRange is passed over going forward.
                e.Page = wSettings1;
                // A sale gets editable dates and no validation code. A coupon starts out not
                // expiring, with its dates disabled and the validation controls shown.
                if(isSale){
                    mAlwaysValidCB.Checked = false;
                    mStartDateCB.Enabled = true;
                    mEndDateCB.Enabled = true;
                    mUseValidation_CE.Visible = false;
                    mValidationCode_Label.Visible = false;
                    mValidationCode_TE.Visible = false;
                }else{
                    mAlwaysValidCB.Checked = true;
                    mStartDateCB.Enabled = false;
                    mEndDateCB.Enabled = false;
                    mUseValidation_CE.Visible = true;
                    mValidationCode_Label.Visible = true;
                    mValidationCode_TE.Visible = true;
                }
                // All thirteen day and price checkboxes are reset to checked on every forward
                // entry, so changes made on an earlier visit are lost.
                checkAllowFriday.Checked = true;
                checkAllowMonday.Checked = true;
                checkAllowPrice1.Checked = true;
                checkAllowPrice2.Checked = true;
                checkAllowPrice3.Checked = true;
                checkAllowPrice4.Checked = true;
                checkAllowPrice5.Checked = true;
                checkAllowPriceBase.Checked = true;
                checkAllowSaturday.Checked = true;
                checkAllowSunday.Checked = true;
                checkAllowThursday.Checked = true;
                checkAllowTuesday.Checked = true;
                checkAllowWednesday.Checked = true;
                // Brings the combo controls and isMixMatch in line with the current state of the
                // mix-match checkbox.
                isMixMatchChanged(mIsMixMatch_CE.Checked);
            }
            if (e.PrevPage == this.wSettings1 && e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                mInvMultiSelected.Clear();
            }
            // Same selection capture as the store page. It runs whenever wDateRange is left, in
            // either direction, and it does not clear the list first.
            if (e.PrevPage == this.wDateRange) {
                mInvSelected = (Model.InvGroup)mInvGroupBS.Current;
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection invIndex = this.mInvGroupLB.SelectedIndices;
                for (int i = 0; i < invIndex.Count; i++) {
                    mInvMultiSelected.Add(mInvGroup[invIndex[i]]);
                }
            }
            if (e.Page == this.wDateRange) {
                if(isSale){
                    mAlwaysValidCB.Visible = false;
                }
            }
            // For a sale, both the "does not expire" checkbox and the apply-cheapest-first
            // checkbox are hidden on the settings page.
            if (e.Page == this.wSettings1) {
                if(isSale){
                    mAlwaysValidCB.Visible = false;
                    this.mApplyLowFirstCB.Visible = false;
                }
            }
            // Leaving the settings page forward does three things. It chooses the next page from
            // the selection mode (filter page, completion page for a whole-receipt discount, or
            // item page), then parses and copies every setting into the fields, and finally
            // creates the headers. The headers must come last because they read those fields.
            if (e.PrevPage == this.wSettings1 && e.Direction == DevExpress.XtraWizard.Direction.Forward) {
                if(isSale){
                    mAlwaysValidCB.Visible = false;
                }
                if(useFilter){
                    e.Page = wFiltersPage;
                    if(isMixMatch){
                        wFiltersPage.Text = "Set Item Filters for Required Items";
                    }
                    LoadFilterFields();
                }else{
                    if (this.isWholeReceipt) {
                        e.Page = this.completionWizardPage1;
                    }else {
                        e.Page = wItemNumPage;
                        if (isMixMatch) {
                            wItemNumPage.Text = "Select Required Items";
                        }
                        }
                }
                if (this.mMinQty_TE != null) {
                    try {
                        // cConvert is used here, but Convert.ToInt64 is used for the item limit.
                        // With Convert, empty or non-numeric text throws, the exception is
                        // swallowed, and the old value stays (0 on the first pass).
                        aMinQty = cConvert.ToInt64(mMinQty_TE.Text);
                    } catch (Exception) {
                    }
                }
                if (this.mItemLimit != null) {
                    try {
                        aItemLimit = Convert.ToInt64(mItemLimit.Text);
                    } catch (Exception) {
                    }
                }
                if (this.mComboDiscQty_TE != null) {
                    try {
                        aComboDiscQty = cConvert.ToInt64(mComboDiscQty_TE.Text);
                    } catch (Exception) {
                    }
                }
                comboUseFilter = mComboFilter_CE.Checked;
                promptCashier = mPromptCashier_CE.Checked;
                allowFriday = checkAllowFriday.Checked;
                allowMonday = checkAllowMonday.Checked;
                allowPrice = checkAllowPriceBase.Checked;
                allowPrice1 = checkAllowPrice1.Checked;
                allowPrice2 = checkAllowPrice2.Checked;
                allowPrice3 = checkAllowPrice3.Checked;
                allowPrice4 = checkAllowPrice4.Checked;
                allowPrice5 = checkAllowPrice5.Checked;
                allowSaturday = checkAllowSaturday.Checked;
                allowSunday = checkAllowSunday.Checked;
                allowThursday = checkAllowThursday.Checked;
                allowTuesday = checkAllowTuesday.Checked;
                allowWednesday = checkAllowWednesday.Checked;
                if (this.mAmountTE != null) {
                    try {
                        // Parsed with the current culture. The editor's numeric mask "n" limits
                        // what can be typed.
                        aAmount = Convert.ToDecimal(mAmountTE.Text);
                    } catch (Exception) {
                    }
                }
                // Makes one header per selected group. CheckHeaderDuplicate can skip a group when
                // an identical header is already in the cache, so the header count can be lower
                // than the group count.
                for (int i = 0; i < mInvMultiSelected.Count; i++) {
                    CreateSaleCouponHeaderMulti(mInvMultiSelected[i]);
                }
            }
            // Going back from the settings page also skips wDateRange and lands on the store page.
            // The multi-selection is cleared so the next forward pass rebuilds it.
            if (e.PrevPage == this.wSettings1 && e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                e.Page = this.wInvSelect;
                mInvMultiSelected.Clear();
            }
            // Going back to the settings page from the filter or item page removes the headers
            // built when the settings page was left. Leaving it forward again rebuilds them from
            // the current values.
            if (e.PrevPage == this.wFiltersPage && e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                this.RemoveTempHeaders();
            }
            if (e.PrevPage == this.wItemNumPage && e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                this.RemoveTempHeaders();
            }
            if (e.Page == this.wSettings1 && e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                this.RemoveTempHeaders();
            }
            // The useFilter branch below always sets e.Page, so the target chosen by the mix-match
            // line is replaced. The final target is the filter page, the settings page (whole
            // receipt) or the item page.
            if (e.PrevPage == this.completionWizardPage1 && e.Direction == DevExpress.XtraWizard.Direction.Backward){
                if (isMixMatch) e.Page = comboUseFilter ? this.wComboFiltersPage : this.wComboItemsPage;
                if(useFilter){
                    e.Page = this.wFiltersPage;
                    // The filter-field list is refilled each time the filter page is entered.
                    LoadFilterFields();
                }else{
                    if(isWholeReceipt){
                        e.Page = wSettings1;
                    }else
                        e.Page = wItemNumPage;
                }
            }
            
            // Forward from the required-item filter page goes to the combo filter or combo item
            // page when mix-and-match is on, and to the completion page otherwise. Backward always
            // goes to the settings page.
            if (e.PrevPage == wFiltersPage ){
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward) {
                    if (isMixMatch) e.Page = comboUseFilter ? this.wComboFiltersPage : this.wComboItemsPage;
                    else e.Page = this.completionWizardPage1;
                }
                else if (e.Direction == DevExpress.XtraWizard.Direction.Backward){
                    e.Page = wSettings1;
                    }
            }
            if (e.PrevPage == wItemNumPage ){
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward){
                    if (isMixMatch) e.Page = comboUseFilter ? this.wComboFiltersPage : this.wComboItemsPage;
                    else e.Page = this.completionWizardPage1;
                }
                else if (e.Direction == DevExpress.XtraWizard.Direction.Backward){
                    e.Page = wSettings1;
                    }
            }
            // Both combo pages go forward only to the completion page. Backward returns to
            // whichever required-item page matches useFilter.
            if (e.PrevPage == wComboFiltersPage ){
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward){
                    e.Page = this.completionWizardPage1;
                }
                else if (e.Direction == DevExpress.XtraWizard.Direction.Backward){
                    if (useFilter){
                        e.Page = wFiltersPage;
                        LoadFilterFields();
                    }
                    else e.Page = wItemNumPage;
                }
            }
            if (e.PrevPage == wComboItemsPage ){
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward){
                    e.Page = this.completionWizardPage1;
                }
                else if (e.Direction == DevExpress.XtraWizard.Direction.Backward){
                    if (useFilter){
                        e.Page = wFiltersPage;
                        LoadFilterFields();
                    }
                    else e.Page = wItemNumPage;
                }
            }
        }
    
        /// <summary>
        /// Next on the store page is allowed only while the lookup holds a value. The designer
        /// hides that lookup, and selection is done in the listbox instead.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e) {
            if (this.lookUpEdit1.EditValue == null) {
                this.wInvSelect.AllowNext = false;
            } else {
                this.wInvSelect.AllowNext = true;
            }
        }

        private void mStartDateCB_EditValueChanged(object sender, EventArgs e) {
            // Casts EditValue directly, so this needs a non-null date. A cleared editor would
            // throw here.
            aStartDate = (DateTime)this.mStartDateCB.EditValue; 
        }

        /// <summary>
        /// Moves the end date to the last millisecond of the chosen day. A value at midnight plus
        /// one day minus 1 ms gives 23:59:59.999 on the same day.
        /// </summary>
        private void mEndDateCB_EditValueChanged(object sender, EventArgs e) {
            DateTime theDate = (DateTime)this.mEndDateCB.EditValue;
            theDate = theDate.AddDays(1);
            theDate = theDate.AddMilliseconds(-1);
            aEndDate = theDate;
        }

        /// <summary>
        /// Each radio pair raises CheckedChanged on both members. Only the newly checked one acts,
        /// so the flag is written once per switch.
        /// </summary>
        private void mSaleCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mSaleCB.Checked){
                this.isSale = true;
            }
        }

        private void mCouponCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mCouponCB.Checked){
                this.isSale = false;
            }
        }

        private void mIsPercCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mIsPercCB.Checked){
                this.isPerc = true;
            }
        }

        private void mIsDollarCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mIsDollarCB.Checked){
                this.isPerc = false;
            }
        }

        /// <summary>
        /// Radio group 3 offers three exclusive modes: by filter, by item number, or whole receipt.
        /// Each one sets useFilter and isWholeReceipt and then enables or disables the related
        /// controls.
        /// </summary>
        private void mFilterCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mFilterCB.Checked){
                this.useFilter = true;
                this.isWholeReceipt = false;
                SetWholeReceipt(false);
            }
        }

        private void mItemNumCB_CheckedChanged(object sender, EventArgs e) {
            if(this.mItemNumCB.Checked){
                this.useFilter = false;
                this.isWholeReceipt = false;
                SetWholeReceipt(false);
            }
        }

        /// <summary>
        /// Whole-receipt mode turns filtering off, and the forward routing then goes straight to
        /// the completion page.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            if (this.mIsWholeReceipt_CE.Checked) {
                this.useFilter = false;
                this.isWholeReceipt = true;
                SetWholeReceipt(true);
            }
        }

        private void mApplyLowFirstCB_CheckedChanged(object sender, EventArgs e) {
            this.applyLowFirst = mApplyLowFirstCB.Checked;
        }

        /// <summary>
        /// Passes the checkbox state through, so isMixMatch and the combo controls always follow
        /// it.
        /// </summary>
        private void mIsMixMatch_CE_CheckedChanged(object sender, EventArgs e) {
            if(this.mIsMixMatch_CE.Checked){
                isMixMatchChanged(true);
            }else{
                isMixMatchChanged(false);
            }
        }

        private void mComboApplyBase_CE_CheckedChanged(object sender, EventArgs e) {
            comboApplyToBase = this.mComboApplyBase_CE.Checked;
        }

        private void mComboFilter_CE_CheckedChanged(object sender, EventArgs e) {

        }

        private void mComboItem_CE_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Disables both date editors while "does not expire" is checked and enables them
        /// otherwise. Unlike the _1 handler below, it does not check visibility.
        /// </summary>
        private void mAlwaysValidCB_CheckedChanged(object sender, EventArgs e) {
            if (mAlwaysValidCB.Checked) {
                this.mStartDateCB.Enabled = false;
                this.mEndDateCB.Enabled = false;
            } else {
                this.mStartDateCB.Enabled = true;
                this.mEndDateCB.Enabled = true;
            }
        }
    #endregion

        /// <summary>
        /// Reuses aHeader, creating it only when it is null, and fills it from the wizard fields.
        /// For a non-expiring coupon both dates are null. When AlwaysValid is false but the
        /// checkbox is checked, the end date is set five years from today.
        /// </summary>
        private void CreateSaleCouponHeader() {
            if (mSaleCouponHeader == null) {
                ConfigureBindingSources();
            }
            if (aHeader == null) {
                aHeader = Model.SaleCouponHeader.Create(mPersMgr);
            }
            aHeader.IsPerc = isPerc;
            aHeader.UseFilters = useFilter;
            if (!isSale) aHeader.AlwaysValid = mAlwaysValidCB.Checked;
            else aHeader.AlwaysValid = false;
            if (!(bool)aHeader.AlwaysValid) {
                aHeader.StartDate = aStartDate;
                if (mAlwaysValidCB.Checked) aHeader.EndDate = DateTime.Today.AddYears(5);
                else aHeader.EndDate = aEndDate;
            } else {
                aHeader.StartDate = null;
                aHeader.EndDate = null;
            }
            aHeader.IsAutoApply = isSale;
            aHeader.MinQty = aMinQty;
            aHeader.ItemLimit = aItemLimit;
            aHeader.ApplyLowFirst = applyLowFirst;
            aHeader.InvGroupId = mInvSelected.InvGroupId;
            aHeader.DisplayName = aCouponName;
            aHeader.Amount = aAmount;
            aHeader.IsMixAndMatch = isMixMatch;
            aHeader.ComboDiscApplyBase = comboApplyToBase;
            aHeader.ComboUseFilters = comboUseFilter;
            aHeader.IsWholeReceipt = mIsWholeReceipt_CE.Checked;
            aHeader.MinAmt = cConvert.ToDecimal(this.mMinAmt_TE.Text);
            if (aHeader == null) {
                mSaleCouponHeader.Add(aHeader);
            }
        }

        /// <summary>
        /// Commits any pending grid edit before adding, so an edit still open in the grid is not
        /// lost. The new blank filter belongs to aSelected and goes into the shared list the filter
        /// grid shows.
        /// </summary>
        private void AddSaleFilter(Model.SaleCouponHeader aSelected) {

            if (mSaleCouponFilter == null) {
                ConfigureBindingSources();
            } else {
                mSaleFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.Create(mPersMgr, aSelected.Id);
            mSaleCouponFilter.Add(itemN); 
        }

        /// <summary>
        /// Clone helper for Finish. It copies the field and value of pFilter into a new filter
        /// owned by aSelected and returns it without adding it to the shared list.
        /// </summary>
        private Model.SaleCouponFilter AddSaleFilter(Model.SaleCouponHeader aSelected, Model.SaleCouponFilter pFilter) {

            if (mSaleCouponFilter == null) {
                ConfigureBindingSources();
            } else {
                mSaleFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.Create(mPersMgr, aSelected.Id);
            itemN.FilterField = pFilter.FilterField;
            itemN.FilterDescription = pFilter.FilterDescription;
            return itemN;
        }

        /// <summary>
        /// Clone helper for Finish. It copies the item number onto a new item owned by pHeader and
        /// returns it without adding it to any list.
        /// </summary>
        private Model.SaleCouponItems AddSaleItem(Model.SaleCouponHeader pHeader, Model.SaleCouponItems pItem) {

            if (mSaleCouponItems == null) ConfigureBindingSources();
            else mSaleItemBS.EndEdit();
            Model.SaleCouponItems itemN = Model.SaleCouponItems.Create(mPersMgr, pHeader.Id);
            itemN.ItemNum = pItem.ItemNum;
            return itemN;
        }

        /// <summary>
        /// Works the same way, but the new item is made with CreateCombo rather than Create. It
        /// commits the sale-item grid, not the combo grid.
        /// </summary>
        private Model.SaleCouponItems AddSaleComboItem(Model.SaleCouponHeader pHeader, Model.SaleCouponItems pItem) {

            if (mSaleCouponItems == null) ConfigureBindingSources();
            else mSaleItemBS.EndEdit();
            Model.SaleCouponItems itemN = Model.SaleCouponItems.CreateCombo(mPersMgr, pHeader.Id);
            itemN.ItemNum = pItem.ItemNum;
            return itemN;
        }

        /// <summary>
        /// Combo version of AddSaleFilter. It commits the combo grid and adds a CreateCombo filter
        /// to mComboFilter.
        /// </summary>
        private void AddSaleComboFilter(Model.SaleCouponHeader aSelected) {

            if (mComboFilter == null) {
                ConfigureBindingSources();
            } else {
                mComboFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.CreateCombo(mPersMgr, aSelected.Id);
            mComboFilter.Add(itemN);
        }

        /// <summary>
        /// Clone helper for Finish that copies a combo filter onto aSelected through CreateCombo
        /// and returns it unlisted.
        /// </summary>
        private Model.SaleCouponFilter AddSaleComboFilter(Model.SaleCouponHeader aSelected, Model.SaleCouponFilter pFilter) {

            if (mComboFilter == null) {
                ConfigureBindingSources();
            } else {
                mComboFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.CreateCombo(mPersMgr, aSelected.Id);
            itemN.FilterField = pFilter.FilterField;
            itemN.FilterDescription = pFilter.FilterDescription;
            return itemN;
        }

        /// <summary>
        /// Sets the owning header through CouponId after creation instead of passing it to Create,
        /// copies the field and value, and adds the filter to the shared grid list.
        /// </summary>
        private void AddMultiSaleFilter(Model.SaleCouponHeader aSelected, Model.SaleCouponFilter bFilter) {
            if (mSaleCouponFilter == null) {
                ConfigureBindingSources();
            } else {
                mSaleFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.Create(mPersMgr);
            itemN.CouponId = aSelected.Id;
            itemN.FilterField = bFilter.FilterField;
            itemN.FilterDescription = bFilter.FilterDescription;
            mSaleCouponFilter.Add(itemN);
        }

        /// <summary>
        /// Attaches the item to aHeader, the header created last. If no header exists yet, it
        /// returns without adding anything.
        /// </summary>
        private void CreateSaleItem(Model.Inventory aSelectedItem) {
            if (mSaleCouponItems == null) {
                ConfigureBindingSources();
            } else {
                mSaleItemBS.EndEdit();
            }
            if (this.aHeader == null) return;
            Model.SaleCouponItems itemN = Model.SaleCouponItems.Create(mPersMgr, this.aHeader.Id, aSelectedItem.ItemNum);
            mSaleCouponItems.Add(itemN);
        }

        /// <summary>
        /// Needs aHeader to be set. There is no null check, so calling this before any header
        /// exists throws.
        /// </summary>
        private void CreateSaleComboItem(Model.Inventory aSelectedItem) {
            if (mComboItem == null) {
                ConfigureBindingSources();
            } else {
                mComboItemBS.EndEdit();
            }
            Model.SaleCouponItems itemN = Model.SaleCouponItems.CreateCombo(mPersMgr, this.aHeader.Id, aSelectedItem.ItemNum);
            mComboItem.Add(itemN);
        }

        /// <summary>
        /// Unlike CreateSaleItem, this takes the owning header explicitly.
        /// </summary>
        private void CreateSaleItemMulti(Model.SaleCouponHeader aSelected, Model.Inventory bItem) {
            if (mSaleCouponItems == null) {
                ConfigureBindingSources();
            } else {
                mSaleItemBS.EndEdit();
            }
            Model.SaleCouponItems itemN = Model.SaleCouponItems.Create(mPersMgr, aSelected.Id, bItem.ItemNum);
            mSaleCouponItems.Add(itemN);
        }

        /// <summary>
        /// New filters hang off the first header only. When Finish runs, it clones the shared list
        /// onto every header whose own filter collection is still empty.
        /// </summary>
        private void mFilterAddButton_Click(object sender, EventArgs e) {
            if (mSaleCouponFilter == null) {
                ConfigureBindingSources();
            } else {
                mSaleFilterBS.EndEdit();
            }
            // No header has been built yet, for example when the settings page was never left
            // forward, so there is nothing to attach to.
            if (mSaleCouponHeader.Count == 0) return;
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.Create(mPersMgr);
            itemN.CouponId = mSaleCouponHeader[0].Id;
            mSaleCouponFilter.Add(itemN);
            this.gridControl1.Refresh();
            this.Refresh();
            this.wFiltersPage.Refresh();
        }

        /// <summary>
        /// RemoveFromManager detaches the entity so it will not be saved, and then the grid row is
        /// dropped. If anything throws, the last filter in the list is removed instead.
        /// </summary>
        private void mFilterRemoveButton_Click(object sender, EventArgs e) {
            try {
                int pos = mSaleFilterBS.Position;
                if (pos >= 0) {
                    Entity theEntity = mSaleCouponFilter[pos];
                    theEntity.RemoveFromManager();
                    mSaleCouponFilter.RemoveAt(pos);
                }
            } catch {
                if (mSaleCouponFilter.Count > 0) {
                    Entity theEntity = mSaleCouponFilter[mSaleCouponFilter.Count - 1];
                    theEntity.RemoveFromManager();
                    mSaleCouponFilter.RemoveAt(mSaleCouponFilter.Count - 1);
                }
            }
        }

        /// <summary>
        /// Indexes mSaleCouponHeader[0] without a count check, so at least one header must exist or
        /// this throws.
        /// </summary>
        private void mComboFilterAddButton_Click(object sender, EventArgs e) {
            if (mComboFilter == null) {
                ConfigureBindingSources();
            } else {
                mComboFilterBS.EndEdit();
            }
            Model.SaleCouponFilter itemN = Model.SaleCouponFilter.CreateCombo(mPersMgr, mSaleCouponHeader[0].Id);
            mComboFilter.Add(itemN);
            this.mComboFilter_GC.Refresh();
            this.Refresh();
            this.wComboFiltersPage.Refresh();
        }

        private void mComboFilterRemoveButton_Click(object sender, EventArgs e) {
            int pos = mComboFilterBS.Position;
            if (pos >= 0) {
                Entity theEntity = mComboFilter[pos];
                theEntity.RemoveFromManager();
                mComboFilter.RemoveAt(pos);
            }
        }

        /// <summary>
        /// Before the picker opens, it writes the selected store's id and an empty vendor into the
        /// shared CompanySettings. The ArrayList created first is replaced by the picker's result.
        /// Each returned Inventory becomes an item on aHeader.
        /// </summary>
        private void mItemAddButton_Click(object sender, EventArgs e) {
            mSaleItemList = new ArrayList();
            CompanySettings.Default.CurrentInvGroup = mInvSelected.InvGroupId;
            CompanySettings.Default.nVendor = "";
            mSaleItemList = xInvListSimple.ShowForm(mPersMgr);
            for( int i = 0; i < mSaleItemList.Count; i ++){
                CreateSaleItem((Model.Inventory)mSaleItemList[i]);
                }
        }

        /// <summary>
        /// Uses the BindingSource position as the list index. Position is -1 when the list is
        /// empty, and then nothing is removed.
        /// </summary>
        private void mItemRemoveButton_Click(object sender, EventArgs e) {
            int pos = mSaleItemBS.Position;
            if(pos >= 0){
                Entity theEntity = mSaleCouponItems[pos];
                theEntity.RemoveFromManager();
                mSaleCouponItems.RemoveAt(pos);
                }
        }

        /// <summary>
        /// Same flow as the sale-item button, but the picked items go into the combo list through
        /// CreateSaleComboItem.
        /// </summary>
        private void mComboAddItemButton_Click(object sender, EventArgs e) {
            mSaleItemList = new ArrayList();
            CompanySettings.Default.CurrentInvGroup = mInvSelected.InvGroupId;
            CompanySettings.Default.nVendor = "";
            mSaleItemList = xInvListSimple.ShowForm(mPersMgr);
            for (int i = 0; i < mSaleItemList.Count; i++) {
                CreateSaleComboItem((Model.Inventory)mSaleItemList[i]);
            }
        }

        private void mComboItemRemoveButton_Click(object sender, EventArgs e) {
            int pos = mComboItemBS.Position;
            if (pos >= 0) {
                Entity theEntity = mComboItem[pos];
                theEntity.RemoveFromManager();
                mComboItem.RemoveAt(pos);
            }
        }

        private void mSelectAllButton_Click(object sender, EventArgs e) {
            this.mInvGroupLB.SelectAll();
        }

        private void mSelectNoneButton_Click(object sender, EventArgs e) {
            this.mInvGroupLB.UnSelectAll();
        }

        /// <summary>
        /// Saves only when the manager has changes. In the demo version nothing is saved and a new
        /// checkpoint is opened. Without a connection, the failure is logged and a checkpoint is
        /// opened.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        return;
                    }
                    try
                    {
                        SaveResult theResult = mPersMgr.SaveChanges();

                        if (theResult.EntitiesWithErrors != null)
                        {
                            if (theResult.EntitiesWithErrors.Count >= 0)
                            {
                                if (theResult.Exception != null)
                                {
                                    cPersistenceHelper.WriteExceptionLog(theResult.Exception.Message, theResult.Exception.StackTrace);
                                }
                                // Entities that failed validation are passed to SaveErrorCorrect,
                                // after any exception carried by the result has been logged.
                                cPersistenceHelper.SaveErrorCorrect(mPersMgr, theResult.EntitiesWithErrors);
                            }
                        }
                    }
                    catch (PersistenceManagerSaveException exc)
                    {
                        cPersistenceHelper.WriteExceptionLog(exc.Message, exc.StackTrace);
                        string nosave = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        // The exception text is compared with a fixed message. A match shows a
                        // short notice, and any other text is shown in full.
                        if (exc.SaveResult.Exception.ToString() == nosave)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" +
                                (exc.SaveResult.Exception).ToString());
                        }
                    }
                }
                else
                {
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

        /// <summary>
        /// For each header and each of the four child kinds, when the header's own collection is
        /// empty and the shared list has entries, every shared entry is cloned onto that header.
        /// The header that already owns the shared entries is skipped for that kind. The holder
        /// lists collect the clones, and then everything is saved at once.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e) {
            EntityList<Model.SaleCouponFilter> filterHolder = new EntityList<Model.SaleCouponFilter>();
            EntityList<Model.SaleCouponFilter> comboFilterHolder = new EntityList<Model.SaleCouponFilter>();
            EntityList<Model.SaleCouponItems> itemHolder = new EntityList<Model.SaleCouponItems>();
            EntityList<Model.SaleCouponItems> comboItemHolder = new EntityList<Model.SaleCouponItems>();
            Model.SaleCouponFilter aFilter;
            Model.SaleCouponItems aItem;
            // This loop variable hides the aHeader field for the rest of the loop body.
            foreach(Model.SaleCouponHeader aHeader in mSaleCouponHeader){
                if((aHeader.SaleCouponFilters.Count == 0) & (mSaleCouponFilter.Count > 0)){
                    foreach(Model.SaleCouponFilter aitem in mSaleCouponFilter){
                        aFilter = aitem;
                        filterHolder.Add(AddSaleFilter(aHeader, aFilter));
                    }    
                    
                }
                if ((aHeader.SaleCouponFilters_1.Count == 0) & (mComboFilter.Count > 0)) {
                    foreach (Model.SaleCouponFilter aitem in mComboFilter) {
                        aFilter = aitem;
                        comboFilterHolder.Add(AddSaleComboFilter(aHeader, aFilter));
                    }

                }
                if ((aHeader.SaleCouponItemses.Count == 0) & (mSaleCouponItems.Count > 0)) {
                    foreach (Model.SaleCouponItems aitem in mSaleCouponItems) {
                        aItem = aitem;
                        itemHolder.Add(AddSaleItem(aHeader, aItem));
                    }

                }
                if ((aHeader.SaleCouponItemses_1.Count == 0) & (mComboItem.Count > 0)) {
                    foreach (Model.SaleCouponItems aitem in mComboItem) {
                        aItem = aitem;
                        comboItemHolder.Add(AddSaleComboItem(aHeader, aItem));
                    }

                }
            }
            SaveAllChanges();
        }

        /// <summary>
        /// Discards every entity created since the checkpoint opened at load, including headers,
        /// filters and items. It then resets the main form's async cut-off times to the load time.
        /// </summary>
        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e) {
            IdeaBlade.Util.TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
            mPersMgr.RollbackCheckpoint();
            xMainForm.ResetAsyncCutoffTimes(mFallback);
        }

        #region "Methods"
        /// <summary>
        /// Fills the Filter Field lookup with eight fixed names. Their Description text is the
        /// stored FilterField value, and the CustomRowCellEdit handlers compare it with
        /// "Department", "Category" and "Vendor", so renaming those three breaks the editor swap.
        /// </summary>
        private void LoadFilterFields() {
            this.mSaleFilterTypeBS.Clear();
            cSaleFilterTypes mFilterType = new cSaleFilterTypes();
            mFilterType.Description = "Item Number";
            this.mSaleFilterTypeBS.Add(mFilterType);
            cSaleFilterTypes mFilterType1 = new cSaleFilterTypes();
            mFilterType1.Description = "Description";
            this.mSaleFilterTypeBS.Add(mFilterType1);
            cSaleFilterTypes mFilterType2 = new cSaleFilterTypes();
            mFilterType2.Description = "Description 2";
            this.mSaleFilterTypeBS.Add(mFilterType2);
            cSaleFilterTypes mFilterType3 = new cSaleFilterTypes();
            mFilterType3.Description = "Description 3";
            this.mSaleFilterTypeBS.Add(mFilterType3);
            cSaleFilterTypes mFilterType4 = new cSaleFilterTypes();
            mFilterType4.Description = "Description 4";
            this.mSaleFilterTypeBS.Add(mFilterType4);
            cSaleFilterTypes mDept = new cSaleFilterTypes();
            mDept.Description = "Department";
            this.mSaleFilterTypeBS.Add(mDept);
            cSaleFilterTypes mCateg = new cSaleFilterTypes();
            mCateg.Description = "Category";
            this.mSaleFilterTypeBS.Add(mCateg);
            cSaleFilterTypes mVendor = new cSaleFilterTypes();
            mVendor.Description = "Vendor";
            this.mSaleFilterTypeBS.Add(mVendor);
        }

        /// <summary>
        /// Takes departments, categories and vendors from the company of the first inventory group.
        /// Departments and categories use their Description, and vendors use Company. An empty
        /// mInvGroup throws here.
        /// </summary>
        private void LoadFilterValues() {
            Model.CompanyInfo aDept = mInvGroup[0].CompanyInfo;
            cSaleFilterTypes dHolder;
            for (int i = 0; i < aDept.Departmentses.Count; i++) {
                dHolder = new cSaleFilterTypes();
                dHolder.Description = aDept.Departmentses[i].Description;
                this.mDeptBS.Add(dHolder);
            }
            for (int i = 0; i < aDept.Categorieses.Count; i++) {
                dHolder = new cSaleFilterTypes();
                dHolder.Description = aDept.Categorieses[i].Description;
                this.mCategBS.Add(dHolder);
            }
            for (int i = 0; i < aDept.Vendors.Count; i++) {
                dHolder = new cSaleFilterTypes();
                dHolder.Description = aDept.Vendors[i].Company;
                this.mVendBS.Add(dHolder);
            }

        }

        /// <summary>
        /// Sets both stored dates and both date editors to midnight today.
        /// </summary>
        private void DefaultTimeFields() {
            aStartDate = DateTime.Today;
            aEndDate = DateTime.Today;
            this.mStartDateCB.EditValue = DateTime.Today;
            this.mEndDateCB.EditValue = DateTime.Today;
        }

        /// <summary>
        /// Builds a complete header for one group unless CheckHeaderDuplicate returns false. The
        /// start date comes from the start editor and the end date from FormatEndDate1. The header
        /// is added to mSaleCouponHeader, and aHeader is left pointing at it.
        /// </summary>
        private void CreateSaleCouponHeaderMulti(Model.InvGroup aSelected) {
            if (mSaleCouponHeader == null) {
                ConfigureBindingSources();
            }
            if(CheckHeaderDuplicate(aSelected)){
                aHeader = Model.SaleCouponHeader.Create(mPersMgr);
                aHeader.IsPerc = isPerc;
                aHeader.UseFilters = useFilter;
                if (!isSale) aHeader.AlwaysValid = mAlwaysValidCB.Checked;
                else aHeader.AlwaysValid = false;
                if (!(bool)aHeader.AlwaysValid) {
                    aHeader.StartDate = cConvert.ToDateTime(mStartDateCB.DateTime);
                    aHeader.EndDate = FormatEndDate1();
                } else {
                    aHeader.StartDate = null;
                    aHeader.EndDate = null;
                }
                aHeader.IsAutoApply = isSale;
                aHeader.ItemLimit = aItemLimit;
                aHeader.ApplyLowFirst = applyLowFirst;
                aHeader.IsMixAndMatch = isMixMatch;
                aHeader.InvGroupId = aSelected.InvGroupId;
                aHeader.DisplayName = aCouponName;
                aHeader.Amount = aAmount;
                aHeader.MinQty = aMinQty;
                aHeader.ComboDiscApplyBase = comboApplyToBase;
                aHeader.ComboDiscQty = aComboDiscQty;
                aHeader.ComboUseFilters = comboUseFilter;
                aHeader.PromptCashier = promptCashier;
                aHeader.UseValidation = mUseValidation_CE.Checked;
                aHeader.ValidationCode = mValidationCode_TE.Text;
                aHeader.IsWholeReceipt = mIsWholeReceipt_CE.Checked;
                aHeader.MinAmt = cConvert.ToDecimal(this.mMinAmt_TE.Text);
                aHeader.AllowFriday = allowFriday;
                aHeader.AllowMonday = allowMonday;
                aHeader.AllowPrice = allowPrice;
                aHeader.AllowPrice1 = allowPrice1;
                aHeader.AllowPrice2 = allowPrice2;
                aHeader.AllowPrice3 = allowPrice3;
                aHeader.AllowPrice4 = allowPrice4;
                aHeader.AllowPrice5 = allowPrice5;
                aHeader.AllowSaturday = allowSaturday;
                aHeader.AllowSunday = allowSunday;
                aHeader.AllowThursday = allowThursday;
                aHeader.AllowTuesday = allowTuesday;
                aHeader.AllowWednesday = allowWednesday;
                mSaleCouponHeader.Add(aHeader);
            }
        }

        /// <summary>
        /// Returns true when no matching header exists, meaning creation may go ahead. It matches
        /// on eleven fields, including the stored dates. CacheOnly searches only entities already
        /// in the manager's cache, not the database.
        /// </summary>
        private bool CheckHeaderDuplicate(Model.InvGroup aSelected) {
            EntityList<Model.SaleCouponHeader> dupHolder = new EntityList<Model.SaleCouponHeader>();
            RdbQuery aQuery = new RdbQuery(typeof(Model.SaleCouponHeader));
            aQuery.AddClause("IsPerc", EntityQueryOp.EQ, isPerc);
            aQuery.AddClause("UseFilters", EntityQueryOp.EQ, useFilter);
            aQuery.AddClause("StartDate", EntityQueryOp.EQ, aStartDate);
            aQuery.AddClause("EndDate", EntityQueryOp.EQ, aEndDate);
            aQuery.AddClause("IsAutoApply", EntityQueryOp.EQ, isSale);
            aQuery.AddClause("ItemLimit", EntityQueryOp.EQ, aItemLimit);
            aQuery.AddClause("ApplyLowFirst", EntityQueryOp.EQ, applyLowFirst);
            aQuery.AddClause("IsMixAndMatch", EntityQueryOp.EQ, isMixMatch);
            aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, aSelected.InvGroupId);
            aQuery.AddClause("DisplayName", EntityQueryOp.EQ, aCouponName);
            aQuery.AddClause("Amount", EntityQueryOp.EQ, aAmount);
            // For example, leaving the settings page forward twice with the same values for the
            // same group finds the first header and skips the second.
            dupHolder.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponHeader>(aQuery, IdeaBlade.Persistence.QueryStrategy.CacheOnly));
            if (dupHolder.Count > 0) return false;
            else return true;
        }

        /// <summary>
        /// Empties mSaleCouponHeader. For each header it first detaches all four child collections
        /// and then the header itself. Each inner loop copies the collection, detaches its first
        /// element and checks again, so it ends only because RemoveFromManager shrinks the header's
        /// collection.
        /// </summary>
        private void RemoveTempHeaders() {
            while (mSaleCouponHeader.Count > 0) {
                Model.SaleCouponHeader aHeader = mSaleCouponHeader[0];
                mSaleCouponHeader.Remove(aHeader);
                while (aHeader.SaleCouponFilters.Count > 0) {
                    EntityList<Model.SaleCouponFilter> aFilter = new EntityList<Model.SaleCouponFilter>();
                    aFilter.ReplaceRange(aHeader.SaleCouponFilters);
                    Model.SaleCouponFilter tempFilter = aFilter[0];
                    aFilter.Remove(tempFilter);
                    tempFilter.RemoveFromManager();
                    tempFilter = null;
                }
                while (aHeader.SaleCouponFilters_1.Count > 0) {
                    EntityList<Model.SaleCouponFilter> aFilter = new EntityList<Model.SaleCouponFilter>();
                    aFilter.ReplaceRange(aHeader.SaleCouponFilters_1);
                    Model.SaleCouponFilter tempFilter = aFilter[0];
                    aFilter.Remove(tempFilter);
                    tempFilter.RemoveFromManager();
                    tempFilter = null;
                }
                while (aHeader.SaleCouponItemses.Count > 0) {
                    EntityList<Model.SaleCouponItems> aItem = new EntityList<Model.SaleCouponItems>();
                    aItem.ReplaceRange(aHeader.SaleCouponItemses);
                    Model.SaleCouponItems tempItem = aItem[0];
                    aItem.Remove(tempItem);
                    tempItem.RemoveFromManager();
                    tempItem = null;
                }
                while (aHeader.SaleCouponItemses_1.Count > 0) {
                    EntityList<Model.SaleCouponItems> aItem = new EntityList<Model.SaleCouponItems>();
                    aItem.ReplaceRange(aHeader.SaleCouponItemses_1);
                    Model.SaleCouponItems tempItem = aItem[0];
                    aItem.Remove(tempItem);
                    tempItem.RemoveFromManager();
                    tempItem = null;
                }
                aHeader.RemoveFromManager();
                aHeader = null;
            }
        }

        /// <summary>
        /// Returns the chosen day's last second, 23:59:59. When "does not expire" is checked, the
        /// same month and day five years later is used. The result is written back into the
        /// end-date editor.
        /// </summary>
        private DateTime FormatEndDate1() {
            int Year;
            DateTime endValue = (DateTime)this.mEndDateCB.EditValue;
            Year = endValue.Year;
            if (mAlwaysValidCB.Checked) {
                Year = endValue.AddYears(5).Year;
            }
            DateTime theDate = new DateTime(Year, endValue.Month, endValue.Day);
            theDate = theDate.AddDays(1);
            theDate = theDate.AddSeconds(-1);
            this.mEndDateCB.EditValue = theDate;
            return theDate;
        }
        #endregion

        /// <summary>
        /// Swaps the Filter Value editor for each row according to that row's FilterField.
        /// Department, Category and Vendor rows get a dropdown, and every other field keeps the
        /// plain text editor. The row handle is used directly as an index into mSaleCouponFilter.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {

            if (e.Column == this.colFilterDescription) {
                int rowHan = e.RowHandle;
                String Test = ((Model.SaleCouponFilter)mSaleCouponFilter[rowHan]).FilterField;
                if (Test == "Department") {
                    e.RepositoryItem = this.repositoryDept;
                }
                if (Test == "Category") {
                    e.RepositoryItem = this.repositoryCateg;
                }
                if (Test == "Vendor") {
                    e.RepositoryItem = this.repositoryVendor;
                }
            }
        }

        /// <summary>
        /// Same swap for the combo filter grid. It assigns the same lookup editors as the sale
        /// filter grid and indexes mComboFilter by row handle.
        /// </summary>
        private void gridView6_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) { 
            if (e.Column == this.colFilterDescription1) {
                int rowHan = e.RowHandle;
                String Test = ((Model.SaleCouponFilter)mComboFilter[rowHan]).FilterField;
                if (Test == "Department") {
                    e.RepositoryItem = this.repositoryDept;
                }
                if (Test == "Category") {
                    e.RepositoryItem = this.repositoryCateg;
                }
                if (Test == "Vendor") {
                    e.RepositoryItem = this.repositoryVendor;
                }
            }
        }

       

        /// <summary>
        /// The designer wires this handler. It changes the date editors only while the checkbox is
        /// visible, and the page-change handler hides it for sales.
        /// </summary>
        private void mAlwaysValidCB_CheckedChanged_1(object sender, EventArgs e) {
            if (mAlwaysValidCB.Visible) {
                if (mAlwaysValidCB.Checked) {
                    this.mStartDateCB.Enabled = false;
                    this.mEndDateCB.Enabled = false;
                } else {
                    this.mStartDateCB.Enabled = true;
                    this.mEndDateCB.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enables the apply-to-required, combo selection and combo quantity controls exactly when
        /// mix-and-match is on. It also records the flag used for routing.
        /// </summary>
        private void isMixMatchChanged(bool status) {
            isMixMatch = status;
            this.mComboApplyBase_CE.Enabled = status;
            this.mComboFilter_CE.Enabled = status;
            this.mComboItem_CE.Enabled = status;
            this.mComboDiscQty_TE.Enabled = status;
        }

        /// <summary>
        /// Whole-receipt mode enables the minimum amount and the apply-to-required option and
        /// disables every per-item setting. Calling it with false re-enables the combo controls
        /// even when mix-and-match is off, until isMixMatchChanged runs again the next time the
        /// settings page is entered.
        /// </summary>
        private void SetWholeReceipt(bool status) {
            bool otherstatus = !status;
            this.labelMinAmt.Enabled = status;
            this.mMinAmt_TE.Enabled = status;
            this.mComboApplyBase_CE.Enabled = status;
            this.mMinQty_TE.Enabled = otherstatus;
            this.mItemLimit.Enabled = otherstatus;
            this.mPromptCashier_CE.Enabled = otherstatus;
            this.mUseValidation_CE.Enabled = otherstatus;
            this.mValidationCode_TE.Enabled = otherstatus;
            this.mApplyLowFirstCB.Enabled = otherstatus;
            this.labelItemLimit.Enabled = otherstatus;
            this.mItemLimit.Enabled = otherstatus;
            this.labelMinQty.Enabled = otherstatus;
            this.mIsMixMatch_CE.Enabled = otherstatus;
            this.labelComboDiscQty.Enabled = otherstatus;
            this.mComboDiscQty_TE.Enabled = otherstatus;
            this.labelComboChoice.Enabled = otherstatus;
            this.mComboFilter_CE.Enabled = otherstatus;
            this.mComboItem_CE.Enabled = otherstatus;
            this.mPromptCashier_CE.Enabled = otherstatus;
            this.mUseValidation_CE.Enabled = otherstatus;
            this.mValidationCode_Label.Enabled = otherstatus;
            this.mValidationCode_TE.Enabled = otherstatus;
        }

        
    }
}
