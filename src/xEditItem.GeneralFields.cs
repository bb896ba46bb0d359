/*
 * Moves an inventory item's general-tab data between the Inventory entity and the form's editors.
 * It keeps the paired lookups on the general tab and the required-field tab in step when category,
 * department or vendor change, and writes pending changes through the PersistenceManager. Static
 * entry points build the form, show it modally, dispose it and return a static result field. The
 * Set* routines read mEditItem into controls, and SaveGeneralFields writes the controls back,
 * comparing price and cost with the snapshot SetupGeneralFields took so each changed value is
 * recorded. SaveAllChanges then saves the manager's cache, or only begins a checkpoint in demo
 * mode or when disconnected.
 */
namespace WindowsApplication2
{
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Settings;

    public partial class xEditItem : XtraForm
    {
        /// <summary>
        /// Shows the editor modally for an existing item and returns the static dResult field as it
        /// stands once the dialog has closed and been disposed. Because the field is static, its
        /// value is shared by every xEditItem instance.
        /// </summary>
        public static bool InventoryEdit(PersistenceManager passedin, CompanyInfo company, Inventory edititem, bool mSysGen, bool mFromNewItem, string mNSku)
        {
            xEditItem iEditItem = new xEditItem(passedin, company, edititem, mSysGen, mFromNewItem, mNSku, false);
            DialogResult result = iEditItem.ShowDialog();
            iEditItem.Dispose();
            return dResult;
        }
        public static Inventory CreateNewItem(PersistenceManager passedin, Vendor pVendor)
        {
            // Opens the editor with no item, the new-item flag set, an empty sku and the last
            // constructor flag true, using the current user's company rather than a passed one.
            xEditItem iEditItem = new xEditItem(passedin, CommonUser.CurrentUser.CompanyInfo, null, false, true, "", true);
            // The vendor is assigned after construction but before ShowDialog, so it is in place
            // for everything the dialog does while shown.
            iEditItem.passedVendor = pVendor;
            DialogResult result = iEditItem.ShowDialog();
            iEditItem.Dispose();
            // mReturnItem is a static field read after disposal; it holds whatever the dialog left
            // in it.
            return mReturnItem;
        }
	    /// <summary>
	    /// Same show-and-dispose flow as InventoryEdit, but returns the static eResult field, a
	    /// cEditItemResult, instead of dResult.
	    /// </summary>
	    public static cEditItemResult InventoryEditAlt(PersistenceManager passedin, CompanyInfo company, Inventory edititem, bool mSysGen, bool mFromNewItem, string mNSku)
		{
            xEditItem iEditItem = new xEditItem(passedin, company, edititem, mSysGen, mFromNewItem, mNSku, false);
            DialogResult result = iEditItem.ShowDialog();
            iEditItem.Dispose();
            return eResult;
		}

        // Functions that are all pertaining to the UI of the main tab items that need swinging.
        private void SetupGeneralFields()  // General Settings - Right side set up routine.
        {
            try
            {
                // With no item loaded the controls keep the values they already have.
                if (mEditItem != null)
                {
                    mIsKit_CE.Checked = cConvert.ToBool(mEditItem.IsKit);
                    mIsPackage_CE.Checked = cConvert.ToBool(mEditItem.IsPackage);
                    mIsFoodItem_CE.Checked = cConvert.ToBool(mEditItem.IsFoodItem);
                    mIsTaxable_CE.Checked = cConvert.ToBool_True(mEditItem.IsTaxable);
                    mNotesME.Text = mEditItem.Notes;
                    mRestockFee_CE.Checked = cConvert.ToBool(mEditItem.ApplyRestockingFee);
                    mNonReturn_CE.Checked = cConvert.ToBool(mEditItem.NonReturnable);
                    mIsFlashItem.Checked = cConvert.ToBool(mEditItem.IsFlashItem);
                    mIsNonInventory_CE.Checked = cConvert.ToBool(mEditItem.IsNonInventory);
                    mDefaultReturnType_CBE.Text = mEditItem.DefaultReturnType;
                    mMSRP_TE.Text = cConvert.ToString(cConvert.ToDecimal(mEditItem.MSRP));
                    mSellByWeight_CE.Checked = cConvert.ToBool(mEditItem.SellByWeight);
                    comboSellByWeightUnit.EditValue = mEditItem.SellByWeightUnit;
                    memoNotesInternal.Text = mEditItem.NotesInternal;
                    // Snapshot of price and cost taken at load. SaveGeneralFields compares the
                    // item against these to decide which changes to record, so this must run
                    // before any editor changes those fields.
                    oldPrice = mEditItem.Price;
                    oldCost = mEditItem.Cost;
                    oldPriceLevel1 = mEditItem.PriceLevel1;
                    oldPriceLevel2 = mEditItem.PriceLevel2;
                    oldPriceLevel3 = mEditItem.PriceLevel3;
                    oldPriceLevel4 = mEditItem.PriceLevel4;
                    oldPriceLevel5 = mEditItem.PriceLevel5;
                    decimal decInitialPrice;
                    // When InitialPrice is unset the box falls back to the current Price. For
                    // example, InitialPrice null and Price 12.50 shows 12.50, while InitialPrice
                    // 10 shows 10 whatever the Price is.
                    if (mEditItem.InitialPrice == null)
                    {
                        decInitialPrice = cConvert.ToDecimal(mEditItem.Price);
                    }
                    else
                    {
                        decInitialPrice = cConvert.ToDecimal(mEditItem.InitialPrice);
                    }
                    textInitialPrice.Text = cConvert.ToString(decInitialPrice);
                    textInitialMarginAmt.Text = mEditItem.InitialMarkupAmt.ToString();
                    textInitialMargin.Text = mEditItem.InitialMarkup.ToString();
                    textMarginAmt.Text = mEditItem.MarginAmt.ToString();
                    textMarginPerc.Text = mEditItem.MarginPerc.ToString();
                    checkUseUOM.Checked = cConvert.ToBool(mEditItem.UseUnitOfMeasure);
                    checkIsUOMSubItem.Checked = cConvert.ToBool(mEditItem.IsUOMSubItem);
                    checkUseUOMPrompt.Checked = cConvert.ToBool(mEditItem.UseUOMPrompt);
                    checkNonDiscount.Checked = cConvert.ToBool(mEditItem.Nondiscount);
                    textMarkupCost.Text = cConvert.ToString(mEditItem.MarkupCost);
                    textMarkupCostPerc.Text = cConvert.ToString(mEditItem.MarkupCostPerc);
                    checkMarkupCostMaintain.Checked = cConvert.ToBool(mEditItem.MarkupCostMaintain);
                }
            }
            catch
            {
                // Any exception while filling the controls closes the form, and the exception
                // itself is discarded.
                Close();
            }
        }
        private void SaveGeneralFields()
        {
            // Start time for the duration traced at the end, which is written on every call
            // regardless of debug settings.
            DateTime dTime = DateTime.Now;
            if (mEditItem != null)
            {
                // Copies each general-tab control back onto the item; every checkbox overwrites
                // its flag, so each flag is written as true or false here.
                mEditItem.IsKit = mIsKit_CE.Checked;
                mEditItem.IsPackage = mIsPackage_CE.Checked;
                mEditItem.IsFoodItem = mIsFoodItem_CE.Checked;
                mEditItem.IsTaxable = mIsTaxable_CE.Checked;
                mEditItem.ApplyRestockingFee = mRestockFee_CE.Checked;
                mEditItem.NonReturnable = mNonReturn_CE.Checked;
                mEditItem.IsFlashItem = mIsFlashItem.Checked;
                mEditItem.IsNonInventory = mIsNonInventory_CE.Checked;
                mEditItem.DefaultReturnType = mDefaultReturnType_CBE.Text;
                mEditItem.MSRP = cConvert.ToDecimalVar(mMSRP_TE.Text);
                mEditItem.SellByWeight = mSellByWeight_CE.Checked;
                mEditItem.SellByWeightUnit = cConvert.ToString(comboSellByWeightUnit.EditValue);
                mEditItem.NotesInternal = memoNotesInternal.Text;
                // Price and cost are not written in this method. They are compared with the
                // load-time snapshot, so a change made by any other editor is still recorded.
                // Example: oldPrice 10 and Price now 12 records ("Price", 10, 12); equal values
                // record nothing.
                if (oldPrice != mEditItem.Price)
                    RecordChangedPriceCost("Price", oldPrice, mEditItem.Price);
                if (oldCost != mEditItem.Cost)
                    RecordChangedPriceCost("Cost", oldCost, mEditItem.Cost);
                if (oldPriceLevel1 != mEditItem.PriceLevel1)
                    RecordChangedPriceCost("Price Level 1", oldPriceLevel1, mEditItem.PriceLevel1);
                if (oldPriceLevel2 != mEditItem.PriceLevel2)
                    RecordChangedPriceCost("Price Level 2", oldPriceLevel2, mEditItem.PriceLevel2);
                if (oldPriceLevel3 != mEditItem.PriceLevel3)
                    RecordChangedPriceCost("Price Level 3", oldPriceLevel3, mEditItem.PriceLevel3);
                if (oldPriceLevel4 != mEditItem.PriceLevel4)
                    RecordChangedPriceCost("Price Level 4", oldPriceLevel4, mEditItem.PriceLevel4);
                if (oldPriceLevel5 != mEditItem.PriceLevel5)
                    RecordChangedPriceCost("Price Level 5", oldPriceLevel5, mEditItem.PriceLevel5);
                // UseUnitOfMeasure is written before the check below, so the check reads the
                // checkbox's value, not the previously stored one.
                mEditItem.UseUnitOfMeasure = checkUseUOM.Checked;
                // Check for Sub items and remove their Parent Settings
                if (mEditItem.UseUnitOfMeasure == false)
                {
                    // Sub items are copied into a separate list before their parent links are
                    // cleared, so the loop does not enumerate the UOMSubItems relation while
                    // changing the sub items' parent fields.
                    EntityList<Inventory> mUOMList = new EntityList<Inventory>();
                    mUOMList.ReplaceRange(mEditItem.UOMSubItems);
                    foreach (Inventory iNV in mUOMList)
                    {
                        // Turning unit of measure off detaches every current sub item: each stops
                        // being a sub item and loses its parent number.
                        iNV.IsUOMSubItem = false;
                        iNV.UOMParentItemNum = null;
                    }
                }
                // The item's own sub-item flag is written after the loop and independently of it.
                mEditItem.IsUOMSubItem = checkIsUOMSubItem.Checked;
                mEditItem.UseUOMPrompt = checkUseUOMPrompt.Checked;
                mEditItem.Nondiscount = checkNonDiscount.Checked;
                mEditItem.MarkupCost = cConvert.ToDecimalVar(textMarkupCost.Text);
                mEditItem.MarkupCostPerc = cConvert.ToDecimalVar(textMarkupCostPerc.Text);
                mEditItem.MarkupCostMaintain = checkMarkupCostMaintain.Checked;
                // The store rows keep the item's texts, so they follow an edited item.
                foreach (InvStoreQuantity vQty in mEditItem.InvStoreQuantities)
                {
                    // Runs last so each row copies the values written above.
                    vQty.TakeItemTexts(mEditItem);
                }
            }
            // WriteLineIf with true traces the duration on every save.
            TraceFns.WriteLineIf(true, "Save General Fields Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dTime)));
        }
        // Description labels for header on Pricing, Vendors, Qty, Scorecard Tabs
        private void SetTabDescriptionLabels() // Repetative function that is used anytime item selected.
        {
            // Does nothing until an item is loaded, leaving earlier label text in place.
            if (mEditItem != null)
            {
                // Pricing, vendor, quantity, serial and scorecard headers all get sku plus
                // description; the style tab instead shows description, category and vendor in
                // separate labels.
                labelDescriptionPricing.Text = ItemNumberAndDescription();
                labelDescriptionVendor.Text = ItemNumberAndDescription();
                labelDescriptionQuantities.Text = ItemNumberAndDescription();
                labelDescriptionSerialNum.Text = ItemNumberAndDescription();
                labelDescriptionStyle.Text = mEditItem.Description;
                labelCategoryStyle.Text = mEditItem.CategoryName;
                labelVendorStyle.Text = mEditItem.VendorName;
                labelDescriptionScorecard.Text = ItemNumberAndDescription();
            }
        }
        private string ItemNumberAndDescription() // Utility function to create fully describing item description.
        {
            // Any failure, such as a null Sku or Description making Trim throw, is swallowed and
            // the empty string is returned. Example: Sku "A100 " and Description " Widget" give
            // "A100 Widget".
            string mDescription = "";
            try
            {
                mDescription = mEditItem.Sku.Trim() + " " + mEditItem.Description.Trim();
            }
            catch
            {
            }
            return mDescription;
        }
        // Grabs Passed/Given attribute(s) and set their corresponding UI Controls up.
        private void SetCategory() // General Settings - Right side set up routine.
        {
            if (mEditItem != null)
            {
                // A null category code leaves both lookups and the sub-category filter untouched.
                if (mEditItem.CategoryCode != null)
                {
                    // Find returns -1 when no row of the category binding source has this code.
                    // The lookups are then left as they are, but sub categories are still
                    // refiltered.
                    int i = mCategoriesBS.Find("CategoryCode", mEditItem.CategoryCode);
                    if (i >= 0)
                    {
                        // The general-tab lookup and the required-field lookup get the same index
                        // so both show the same category.
                        mCategoriesLookUpEdit.ItemIndex = i;
                        mCategoriesLookUpEdit.Properties.DataSource = mCategoriesBS;
                        mCategoriesLookUpEdit.Invalidate();
                        mCategoriesLookUpEdit.Refresh();
                        reqCategory_CE.ItemIndex = i;
                        reqCategory_CE.Properties.DataSource = mCategoriesBS;
                        reqCategory_CE.Invalidate();
                        reqCategory_CE.Refresh();
                    }
                    FindFilteredSubCategories();
                }
            }
        }
        private void SetDepartment() // General Settings - Right side set up routine.
        {
            if (mEditItem != null)
            {
                int i;
                if (mEditItem.DepartmentCode != null)
                {
                    // Unlike SetCategory, the general lookup also gets EditValue set to the code,
                    // and nothing further is done when the code is not found.
                    i = mDepartmentBS.Find("DepartmentCode", mEditItem.DepartmentCode);
                    if (i >= 0)
                    {
                        mDepartment_LUE.ItemIndex = i;
                        mDepartment_LUE.EditValue = mEditItem.DepartmentCode;
                        mDepartment_LUE.Properties.DataSource = mDepartmentBS;
                        mDepartment_LUE.Invalidate();
                        mDepartment_LUE.Refresh();
                        reqDepartment_LUE.ItemIndex = i;
                        reqDepartment_LUE.Properties.DataSource = mDepartmentBS;
                        reqDepartment_LUE.Invalidate();
                        reqDepartment_LUE.Refresh();
                    }
                }
            }
        }
        private void SetVendor() // General Settings - Right side set up routine.
        {
            if (mEditItem != null)
            {
                if (mEditItem.VendorCode != null)
                {
                    // Only the selected index is moved here; the vendor lookups keep whatever data
                    // source they already have.
                    int i = mVendorBS.Find("VendorCode", mEditItem.VendorCode);
                    if (i >= 0)
                    {
                        mVendorInfoLookUpEdit.ItemIndex = i;
                        mVendorInfoLookUpEdit.Refresh();
                        reqVendor_CE.ItemIndex = i;
                        reqVendor_CE.Refresh();
                    }
                }
            }
        }
        private void SetMfgPartNum() // General Settings - Right side set up routine.
        {
            if (mEditItem != null)
            {
                // A null part number leaves whatever text the box already holds.
                if (mEditItem.MfgPartNum != null)
                {
                    mMfgPartNum_TE.Text = mEditItem.MfgPartNum;
                }
            }
        }
        private void SetInvAvgCostField() // Masked function due to horrible slow inventory avg cost results.
        {
            DateTime milliSecTime = DateTime.Now;
            // Rounded to two decimals. With no item the box is left as it is, but the timing is
            // still traced when DebugPerform is on.
            if (mEditItem != null)
                mInvAvgCost_TE.Text = cConvert.ToDecimalRound(mEditItem.CompanyInvAvgCost, 2).ToString();
            DateTime milliSecDoneTime = DateTime.Now;
            TimeSpan timespan = milliSecDoneTime.Subtract(milliSecTime);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugPerform, "Calculate InvAvgCost for Inv Item: "
                + timespan.TotalMilliseconds + " milliseconds.");
        }
        // Events that are tied to the changing of main info for main edit window tab - General Settings
        private void ChangeCategory() // General Settings - Category ComboBox Changed event.
        {
            // clearCategory suppresses exactly one change event: whichever of this handler or
            // ChangeCategoryReq runs first resets it and skips the update.
            if (clearCategory)
                clearCategory = false;
            else if (!(mCategoriesLookUpEdit.ItemIndex < 0))
            {
                // Reached only when a row is selected (ItemIndex not below zero). The lookup's
                // EditValue is cast to string and stored as the category code, then the
                // sub-category list is refiltered for it.
                string myText = (string)mCategoriesLookUpEdit.EditValue;
                mEditItem.CategoryCode = myText;
                FindFilteredSubCategories();
            }
        }
        private void ChangeCategoryReq() // General Settings - Category ComboBox Changed event.
        {
            if (clearCategory)
                clearCategory = false;
            else
            {
                // Mirrors ChangeCategory for the required-field lookup and shares the same
                // clearCategory flag.
                if (!(reqCategory_CE.ItemIndex < 0))
                {
                    string myText = (string)reqCategory_CE.EditValue;
                    mEditItem.CategoryCode = myText;
                    FindFilteredSubCategories();
                }
            }
        }
        private void ChangeDepartment() // General Settings - Department ComboBox Changed event.
        {
            if (!(mDepartment_LUE.ItemIndex < 0))
            {
                // The department is taken from mDepartmentBS at the lookup's index, so the
                // lookup's rows must be in the same order as that binding source.
                Departments theDepartment = (Departments)mDepartmentBS[mDepartment_LUE.ItemIndex];
                mEditItem.DepartmentCode = theDepartment.DepartmentCode;
                LoadCategories(); // in case the default is not null in the Inventory item
            }
        }
        private void ChangeDepartmentReq() // General Settings - Department ComboBox Changed event.
        {
            if (!(reqDepartment_LUE.ItemIndex < 0))
            {
                Departments theDepartment = (Departments)mDepartmentBS[reqDepartment_LUE.ItemIndex];
                mEditItem.DepartmentCode = theDepartment.DepartmentCode;
                // Unlike ChangeDepartment, this also calls SetDepartment so the general-tab
                // department lookup moves to match the required-field choice.
                SetDepartment();
                LoadCategories(); // in case the default is not null in the Inventory item
            }
        }
        private void ChangeSubCategory() // General Settings - Sub Category ComboBox Changed Event.
        {
            if (!(mSubCategoryLE.ItemIndex < 0))
            {
                // The sub category is read by index from mSubCategoryBS, whose order must match
                // the lookup's rows; its Id, not a code, is stored on the item.
                SubCategory sCat = (SubCategory)mSubCategoryBS[mSubCategoryLE.ItemIndex];
                mEditItem.SubCategoryId = sCat.Id;
            }
        }
        private void ChangeMfgPartNum()
        {
            DateTime mTime = DateTime.Now;
            if (mEditItem != null)
            {
                mEditItem.MfgPartNum = mMfgPartNum_TE.Text;
            }
            // Traces the elapsed time on every call.
            TraceFns.WriteLineIf(true, "ChangeMfgPartNum Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(mTime)));
        }
        private void ChangeVendor() // General Setup - non-UOM / single vendor setup item.
        {
            if (!(mVendorInfoLookUpEdit.ItemIndex < 0))
            {
                // mVendorChanged is set only while the description editor is enabled.
                if (mDescriptionTextEdit.Enabled)
                {
                    mVendorChanged = true;
                }
                var temp = mVendorInfoLookUpEdit.GetColumnValue("VendorCode");
                string newVendorCode = (string)temp;
                // The item's vendor link rows are fetched by the item's current, still old,
                // VendorCode, which is why the item's own code is overwritten only afterwards.
                // Example: old V1 and new V2 moves the first matching InvVend row from V1 to V2,
                // then sets the item to V2.
                EntityList<InvVend> iInvVend = new EntityList<InvVend>();
                iInvVend.ReplaceRange(cPersistenceHelper.GetInvVend_Item(mPersMgr,
                    mEditItem.ItemNum, mEditItem.VendorCode, false));
                // Only the first row returned is re-pointed; with no rows only the item's own code
                // changes.
                if (iInvVend.Count > 0)
                {
                    iInvVend[0].VendorCode = newVendorCode;
                }
                mEditItem.VendorCode = newVendorCode;
            }
        }
        private void ChangeVendorReq() // General Setup - non-UOM / single vendor setup item.
        {
            // Same steps as ChangeVendor, driven by the required-field vendor lookup.
            if (!(reqVendor_CE.ItemIndex < 0))
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mVendorChanged = true;
                }
                var temp = reqVendor_CE.GetColumnValue("VendorCode");
                string newVendorCode = (string)temp;
                EntityList<InvVend> iInvVend = new EntityList<InvVend>();
                iInvVend.ReplaceRange(cPersistenceHelper.GetInvVend_Item(mPersMgr, 
                    mEditItem.ItemNum, mEditItem.VendorCode, false));
                if (iInvVend.Count > 0)
                {
                    iInvVend[0].VendorCode = newVendorCode;
                }
                mEditItem.VendorCode = newVendorCode;
            }
        }
        // Fundamental Functions to this window.
        private void CheckDescLabels() // Used to check and make sure if opt field labels are empty/null for replacement.
        {
            // Optional field captions come from the company settings; the attribute caption is
            // also applied to the required-field tab's label.
            mDescription2LabelControl.Text = cCompany.Description2Label;
            mDescription3LabelControl.Text = cCompany.Description3Label;
            mDescription4LabelControl.Text = cCompany.Description4Label;
            mAttributeLabelControl.Text = cCompany.AttributeLabel;
            reqAttribute_Label.Text = cCompany.AttributeLabel;
            mAttribute2LabelControl.Text = cCompany.Attribute2Label;
            labelUDF1.Text = cCompany.UDF1Label;
            labelUDF2.Text = cCompany.UDF2Label;
            labelUDF3.Text = cCompany.UDF3Label;
            labelUDF4.Text = cCompany.UDF4Label;
            labelUDF5.Text = cCompany.UDF5Label;
            // In the alternate save mode the record navigation buttons are hidden.
            if (useAltSaveChanges)
            {
                buttonNext.Visible = false;
                buttonPrevious.Visible = false;
            }
        }
        private bool SaveAllChanges(bool mConfirm) // Save to Database routine if any changes were detected to save.
        {
            if (useAltSaveChanges)
            {
                // Alternate mode bypasses everything below, including the timer stop and the
                // attempt counter.
                return SaveAllChangesAlt(mConfirm);
            }
            else
            {
                xMainForm.timerControlStop = true; // Stop Screen Timer yet persevere changes until next select item for change if necessary.
                // Runs before the change check, so the timer is stopped and the attempt is counted
                // even when there is nothing to save.
                saveAttempts++;
                // Stays true for no changes, demo mode and no connection; it turns false only on a
                // save exception or when HandlePersistenceServerException returns false.
                bool saveResult = true;
                if (mPersMgr.HasChanges())  // Repository Cache Change Check
                {
                    if (mPersMgr.IsConnected)
                    {
                        if (CompanySettings.Default.isDemoVersion)
                        {
                            // In the demo version nothing is written; a checkpoint is begun and
                            // true is returned.
                            mPersMgr.BeginCheckpoint(); // Just start creating a checkpoint and don't try to save.
                            return saveResult;
                        }
                        try
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Attempting save changes to database.");

                            // Added Inventory entities flagged as a style's main item are saved in
                            // a separate call first. Any failure there is swallowed, and the full
                            // save below still runs.
                            if (TestSettings.Default.SaveMainStyleFirst)
                            {
                                // Try saving the main style item first to help children registration dependencies.
                                TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Saving Main Style Items First.");
                                try
                                {
                                    EntityList<Inventory> iNVList = new EntityList<Inventory>();
                                    iNVList.ReplaceRange(mPersMgr.GetEntities<Inventory>(System.Data.DataRowState.Added));
                                    Predicate<Inventory> mMainItem = delegate(Inventory pItem)
                                    {
                                        // IsStyleMainItem must equal true; false, or null if the
                                        // property is nullable, leaves the item to the main save.
                                        if (pItem.IsStyleMainItem == true)
                                            return true;
                                        else
                                            return false;
                                    };
                                    List<Inventory> mMainItems = iNVList.FindAll(mMainItem);
                                    // SaveChanges is called only when at least one main item was
                                    // found.
                                    if (mMainItems.Count > 0)
                                    {
                                        mPersMgr.SaveChanges(mMainItems);
                                    }

                                }
                                catch
                                {
                                }
                            }

                            // Set the Inventory First. That Inventory will be changed in the InvVend since that
                            // constitutes the item item that inventory vendor item referenced.
                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                            DateTime dTime = DateTime.Now;
                            // Errors reported in the returned SaveResult are handled below; a
                            // thrown PersistenceManagerSaveException is handled by the catch.
                            SaveResult mResult = mPersMgr.SaveChanges();
                            TraceFns.WriteLineIf(true, "Save Operation Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dTime)));
                            // A non-null error list with no entries only traces an error message;
                            // logging and SaveErrorCorrect need at least one entity with errors.
                            if (mResult.EntitiesWithErrors != null)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Error when saving item to database.");
                                if (mResult.EntitiesWithErrors.Count > 0)
                                {
                                    TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "EntitiesWithErrors Count: " + mResult.EntitiesWithErrors.Count.ToString());
                                    if (mResult.Exception != null)
                                    {
                                        cPersistenceHelper.WriteExceptionLog((mResult.Exception).Message, (mResult.Exception).StackTrace);
                                        string mError = mResult.Exception.ToString();
                                        TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Error message: " + mError);
                                    }
                                    // The failing entities go to SaveErrorCorrect; this branch
                                    // leaves saveResult unchanged.
                                    SaveErrorCorrect(mResult.EntitiesWithErrors);
                                }
                            }
                            else 
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Item Saved Successfully.");
                            }
                            if (PersistenceErrorSettings.Default.ErrorFound)
                            {
                                // ErrorFound is a shared settings flag. It is cleared before
                                // handling so a later save does not see it again, and the
                                // handler's return becomes this method's result.
                                PersistenceErrorSettings.Default.ErrorFound = false;
                                saveResult = HandlePersistenceServerException();
                            }

                        } // try
                        catch (PersistenceManagerSaveException mSaveExc)
                        {
                            cPersistenceHelper.WriteExceptionLog((mSaveExc).Message, (mSaveExc).StackTrace);
                            string eText = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string checkText = mSaveExc.SaveResult.Exception.ToString();
                            // An exception text equal to the not-connected message gets a short
                            // notice; any other text is shown in full.
                            if (mSaveExc.SaveResult.Exception.ToString() == eText)
                            {
                                XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                XtraMessageBox.Show("Errors saving changes to database: "
                                    + "\n\n" + mSaveExc.SaveResult.Exception.ToString());
                            }
                            // Any save exception of this type makes the method return false.
                            saveResult = false;
                        } // catch
                    }
                    else // if mPersMgr.IsConnected
                    {
                        // Without a connection the failure is logged with the current time, the
                        // changes stay in the cache and a checkpoint is begun; the method still
                        // returns true.
                        cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                        TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "PersistenceManager not connected. Creating checkpoint.");
                        mPersMgr.BeginCheckpoint(); // Just start creating a checkpoint and don't try to save here since no connection.
                    }
                    return saveResult;
                }
                else
                {
                    // With nothing pending the method only traces and returns true.
                    TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "No changes to save.");
                    return saveResult;
                } // if mPersMgr.HasChanges()
            } // If not Alt Select Item
        } // SaveAllChanges()
    } // xEditItem
} // WindowsApplication2
