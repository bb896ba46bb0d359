/*
 * Holds the edit form's button, grid-button, check-box and binding handlers that validate, save,
 * cancel or step away from one inventory item held in the persistence manager mPersMgr. The save
 * path runs in order: for a newly added row, check for a duplicate SKU and optionally generate a
 * new one; then require a department and a vendor; add a vendor row when none exists; check for a
 * duplicate item; copy the general fields and modify date; commit with SaveAllChanges(true). The
 * Next and Previous buttons run the same checks without the SKU step and report their own result.
 * Cancel rolls back to the manager checkpoint and, after a failed save, removes the unsaved item
 * from the manager. Results go back to the caller through eResult, dResult and mReturnItem. The
 * fields setupDone and styleNotDone control when the style wizard may run.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Save_App_Settings = WindowsApplication2.Helper_Classes.cApplication;
using Settings = WindowsApplication2.Settings;
using Model;

namespace WindowsApplication2
{
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm
    {        
        #region Button Events 

        /// <summary>
        /// Returns early, leaving the form open, when the user refuses a new SKU or no vendor is
        /// set. A blank department shows a message and skips the rest. On a successful commit it
        /// records the Save result and closes the form. On a duplicate item it shows the list of
        /// fields to change and keeps the form open.
        /// </summary>
        private void SaveChanges_Click(object sender, EventArgs e)
        {
            // The main form's timer is held off while the save runs; it is released through
            // timerControlStart on the commit, failed-commit and duplicate-item paths.
            xMainForm.timerControlStop = true;

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "SaveChanges button pressed.");

            #region Start Save Timers

            // start1 is reset after each stage, so each trace line reports only the duration of
            // the stage just finished.
            DateTime start1 = DateTime.Now;

            #endregion

            panelSaving.Visible = true;
            panelSaving.BringToFront();
            // Refresh repaints the panel at once, so the saving notice shows before the long work
            // below blocks the UI thread.
            panelSaving.Refresh();

            #region If New, Check for SKU Duplicates

            // The SKU check runs only for rows not yet in the database.
            if (mEditItem.RowState == DataRowState.Added)
            {
                EntityList<Inventory> invList = new EntityList<Inventory>();
                // A cache-only search is the default; the test setting widens it to
                // QueryStrategy.Normal, so a SKU saved from another station can be found as well.
                QueryStrategy queryStrategy = QueryStrategy.CacheOnly;
                if (Settings.TestSettings.Default.EditItemCheckDBOnNewSku == true)
                    queryStrategy = QueryStrategy.Normal;
                invList.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInventory_Sku(mPersMgr, mEditItem.Sku, queryStrategy));
                // One match is accepted; only two or more rows with this SKU count as a duplicate.
                if (invList.Count > 1)
                {
                    string message = "This SKU number already exists in the system.";
                    message += System.Environment.NewLine + "Someone on another station may have saved an item with this SKU number.";
                    message += System.Environment.NewLine + "You must change the SKU number before this item can be saved.";
                    message += System.Environment.NewLine + "Do you want the system to generate a new SKU number for you?";
                    DialogResult result = XtraMessageBox.Show(message, "Error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        mNewSku = xNewItemNum.CreateItemNum(mPersMgr, mCompanyCode, mViewInactive, mAutoNewItem);

                        // CreateItemNum can return "*", and that value is handled by falling back
                        // to mGenerateSkuAlt instead of being used as the SKU.
                        if (mNewSku == "*")
                        {
                            mNewSku = mGenerateSkuAlt();
                        }

                        // FindAll below runs before mEditItem.Sku is reassigned, so this predicate
                        // matches barcodes that still carry the old SKU.
                        Predicate<Barcodes> matchSku = delegate(Barcodes pBarcode)
                        {
                            if (pBarcode.Barcode.Trim() == mEditItem.Sku.Trim())
                                return true;
                            else
                                return false;
                        };
                        // mBarcodes is filled from the item's own barcode collection only when it
                        // has not been loaded yet.
                        if (mBarcodes == null)
                        {
                            mBarcodes = new EntityList<Barcodes>();
                            mBarcodes.ReplaceRange(mEditItem.Barcodeses);
                        }
                        List<Barcodes> findBarcodes = mBarcodes.FindAll(matchSku);
                        // Only the first matching barcode is renamed; any further barcodes with
                        // the old SKU keep it.
                        if (findBarcodes.Count > 0)
                        {
                            findBarcodes[0].Barcode = mNewSku;
                        }

                        // The old SKU is trimmed and kept so it can be substituted inside the
                        // child items' SKUs below.
                        string oldSku = mEditItem.Sku.Trim();
                        mEditItem.Sku = mNewSku;
                        // Child SKUs of a style item contain the parent SKU, and string.Replace
                        // swaps every occurrence. Example: with old "100" and new "205", a child
                        // "100-RED" becomes "205-RED", and its matching barcode is changed the
                        // same way.
                        if (mEditItem.IsStyleMainItem == true)
                        {
                            // Reset the SKU of related child items
                            try
                            {
                                EntityList<Barcodes> barcodes = new EntityList<Barcodes>();
                                EntityList<Inventory> items = new EntityList<Inventory>();
                                items.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInventory_StyleParentItem(mPersMgr, mEditItem.ItemNum));

                                foreach (Inventory pItem in items)
                                {
                                    // find the barcode attached to the child item
                                    Predicate<Barcodes> pBarcodeChild = delegate(Barcodes pBarcode)
                                    {
                                        if (pBarcode.Barcode.Trim() == pItem.Sku.Trim())
                                            return true;
                                        else
                                            return false;
                                    };
                                    Inventory vItem = pItem;

                                    // The barcode list is replaced for each child, so the search
                                    // only sees that child's barcodes.
                                    barcodes.ReplaceRange(Helper_Classes.cPersistenceHelper.GetBarcodes_Item(mPersMgr, vItem.ItemNum));

                                    findBarcodes = barcodes.FindAll(pBarcodeChild);
                                    if (findBarcodes.Count > 0)
                                    {
                                        findBarcodes[0].Barcode = findBarcodes[0].Barcode.Replace(oldSku, mNewSku);
                                    }

                                    vItem.Sku = vItem.Sku.Replace(oldSku, mNewSku);
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Declining a new SKU abandons this save and leaves the form open for the
                        // user to edit the SKU.
                        panelSaving.Visible = false;
                        return;
                    }
                }

                //20-05-20 (Retrieve default Markup Values)
                try
                {
                    // For a new item whose department keeps a markup on cost, the check box and
                    // percentage are taken from the department; any exception while reading the
                    // department is ignored.
                    if (mEditItem.Departments.MarkupCostMaintain == true)
                    {
                        checkMarkupCostMaintain.Checked = true;
                        textMarkupCostPerc.Text = Helper_Classes.cConvert.ToString(mEditItem.Departments.MarkupCostPerc);
                    }
                }
                catch { }
            }

            #endregion

            // These timing lines are always written, unlike the other traces, which depend on the
            // EditItem debug setting.
            TraceFns.WriteLineIf(true, "Handle Duplicate Sku Number Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(start1)));
            start1 = DateTime.Now;
            
            #region If Not Allowed, Check if Dept is Blank

            // When the department is blank, the message is shown and the whole else branch, which
            // holds the rest of the save, is skipped.
            if (CheckDepartmentNotSet() == true)
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Department cannot be blank.");
                XtraMessageBox.Show("Department cannot be blank.");
                panelSaving.Visible = false;
            }
            else
            {
                TraceFns.WriteLineIf(true, "Check if Department is Blank Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(start1)));
                start1 = DateTime.Now; 

                #region Update Non-Inventory Items Prices

                if (mIsNonInventory_CE.Checked == true)
                {
                    // The store prices are loaded before they are updated; the update works on
                    // what this load prepared.
                    LoadNonInvStorePriceAlt();

                    UpdateNonInvStorePrices();
                }

                #endregion

                TraceFns.WriteLineIf(true, "Non Inventory Item Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(start1)));
                start1 = DateTime.Now;

                #region If Multi Vendor, Check if Vendor Blank

                // With multiple vendors allowed, a default vendor code is still required, and an
                // empty vendor list gets a default row built from the item's vendor.
                if (CommonUser.CurrentUser.CompanyInfo.AllowMultiVendor == true)
                {
                    if (mEditItem.VendorCode == null)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "No Default Vendor has been set for this item.");

                        XtraMessageBox.Show("No Default Vendor has been set for this item.");
                        panelSaving.Visible = false;
                        return;
                    }
                    if (mInvVend.Count == 0)
                    {
                        // nVendor is always set just before the add methods are called here, so
                        // the row is built from the current vendor.
                        nVendor = mEditItem.VendorInfo;
                        AddInvVendDefault();
                    }
                }
                else
                {
                    // With a single vendor, the vendor code is still required; no default row is
                    // added in this branch.
                    if (mEditItem.VendorCode == null)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "No Vendor has been set for this item.");

                        XtraMessageBox.Show("No Vendor has been set for this item.");
                        panelSaving.Visible = false;
                        return;
                    }
                }

                #endregion

                TraceFns.WriteLineIf(true, "Handle Vendor Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(start1)));
                start1 = DateTime.Now;

                #region If No Vends, Add Default

                // This check is separate from the mInvVend check above and looks at the entity's
                // own InvVends collection, so an item with no vendor rows always gets one before
                // the save.
                if (mEditItem.InvVends.Count == 0)
                {
                    nVendor = mEditItem.VendorInfo;
                    AddInvVend();
                }

                #endregion

                TraceFns.WriteLineIf(true, "Handle InvVends Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(start1)));

                // CheckForDuplicates returns true when no duplicate was found, which lets the save
                // go ahead.
                if (CheckForDuplicates() == true)
                {

                    #region If New or Changed, Update Last Modified Fields

                    // The general fields and manufacturer part number are copied into the entity
                    // before the modify date and notes are stamped.
                    SaveGeneralFields();

                    ChangeMfgPartNum();

                    if (mEditItem != null)
                    {
                        mEditItem.ModifyDate = DateTime.Now;
                        mEditItem.Notes = mNotesME.Text;
                        StyleItemChangeCategory();

                        try
                        {
                            // Example: Cost 20 and MarkupCostPerc 25 give 20 * 25 = 500, then /
                            // 100 = 5, then + 20 = 25. The value is written only when it is
                            // positive and different from the stored one, so an unchanged markup
                            // cost is not assigned again. Conversion errors are ignored.
                            if (mEditItem.MarkupCostMaintain == true)
                            {
                                decimal markupCost = Helper_Classes.cConvert.ToDecimal(mEditItem.Cost) * Helper_Classes.cConvert.ToDecimal(mEditItem.MarkupCostPerc);
                                markupCost /= 100;
                                markupCost = Helper_Classes.cConvert.ToDecimal(mEditItem.Cost) + markupCost;
                                if (markupCost > 0)
                                {
                                    if (mEditItem.MarkupCost != markupCost)
                                        mEditItem.MarkupCost = markupCost;
                                }
                            }
                        }
                        catch { }
                    }

                    #endregion

                    // Price-change records are filtered before SaveAllChanges, so the commit only
                    // carries what it is given after this step.
                    FilterPriceChangeUnchanged();

                    saveAttempts = 0;                           // setting saveAttempts restarts the trys
                    // If this returns false, the form stays open and only the timer is released.
                    bool autoCommit = SaveAllChanges(true);
                    if (autoCommit == true)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Changes saved. Exiting EditItem form.");

                        eResult = cEditItemResult.Save;
                        dResult = true;
                        // The caller receives the saved entity through mReturnItem.
                        mReturnItem = mEditItem;
                        xMainForm.ResetAsyncCutoffTimes(mCheckpointTime);           // refreshes to server time based on cutoff times.
                        xMainForm.timerControlStart = true;
                        // Closing validates the bound controls, which would write what they show
                        // back into the saved item in the shared manager; the binding ends first.
                        mInventoryBS.SuspendBinding();
                        this.Close();
                    }
                    else
                        xMainForm.timerControlStart = true;
                }
                else
                {
                    // The listed fields are the ones the user is told to change to make the item
                    // distinct.
                    string message = "Duplicate Item Found." + System.Environment.NewLine;
                    message += "Please change one of the following fields:" + System.Environment.NewLine + System.Environment.NewLine;
                    message += "Description" + System.Environment.NewLine;
                    message += "Size" + System.Environment.NewLine;
                    message += "Attribute" + System.Environment.NewLine;
                    message += "Department" + System.Environment.NewLine;
                    message += "Category" + System.Environment.NewLine;
                    message += "Default Vendor";
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, message);
                    XtraMessageBox.Show(message);
                    panelSaving.Visible = false;
                    xMainForm.timerControlStart = true;
                }
            }

            #endregion
        }

        /// <summary>
        /// setupDone is cleared first so that check-box handlers which test it do nothing while the
        /// form is being torn down.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Close button pressed.");
            setupDone = false;

            #region Rollback Checkpoint

            try
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
                // Rolling back discards every change in the manager made since the checkpoint. The
                // async cutoff times are then reset to the checkpoint time.
                mPersMgr.RollbackCheckpoint();
                xMainForm.ResetAsyncCutoffTimes(mCheckpointTime);
            }
            catch (Exception ex)
            {
                string tempMessage = ex.Message;

                #region Catch Error

                // Cleanup runs only when the rollback throws and a save error was flagged. The
                // flag is cleared, so this cleanup happens once.
                if (saveErrorCancel == true)
                {
                    saveErrorCancel = false;
                    if (mEditItem != null)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Discarding unsaved item.");
                        // The loop always takes index 0 and ends only because each
                        // RemoveFromManager call drops the barcode out of Barcodeses.
                        while (mEditItem.Barcodeses.Count > 0)
                        {
                            Barcodes pBarcode = mEditItem.Barcodeses[0];
                            pBarcode.RemoveFromManager();
                            pBarcode = null;
                        }
                        while (mEditItem.InvVends.Count > 0)
                        {
                            InvVend pVend = mEditItem.InvVends[0];
                            pVend.RemoveFromManager();
                            pVend = null;
                        }
                        // The item is removed last, after its barcodes and vendor rows, and the
                        // field is nulled so no later code uses it.
                        mEditItem.RemoveFromManager();
                        mEditItem = null;
                    }
                }

                #endregion
            }

            #endregion

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Changes cancelled. Exiting EditItem form.");
            
            // A cancel hands back no item and a false dialog result, whatever the rollback did.
            eResult = cEditItemResult.Cancel;
            dResult = false;
            mReturnItem = null;

            Settings.AsyncSettings.Default.RunInvQuery = true;
            Settings.AsyncSettings.Default.RunVendorQuery = true;

            // As after a save: the binding ends before the close validates the bound controls.
            mInventoryBS.SuspendBinding();
            this.Close();
        }

        #endregion

        #region Control Events

        private void button2_Click(object sender, EventArgs e)
        {
            // Edit mode is switched on first; SetCheckBoxEnabled then adjusts the check boxes for
            // the new state.
            ChangeEditState(true);
            SetCheckBoxEnabled();
        }

        private void mPrintLabelsButton_Click(object sender, EventArgs e)
        {
            GenerateLabels();
        }

        private void mStyleButton_Click(object sender, EventArgs e)
        {
            // The style grid is opened on the binding source's current item rather than on
            // mEditItem.
            xStyleGrid pStyleGrid = new xStyleGrid(mPersMgr, (Inventory)mInventoryBS.Current);
            pStyleGrid.ShowDialog();
        }

        private void mSNButton_Click(object sender, EventArgs e)
        {
            xInvSNList.ShowForm(mPersMgr, mEditItem);
        }

        private void mKitPackageButton_Click(object sender, EventArgs e)
        {
            // The two checks are independent, but the kit and package handlers below keep at most
            // one box checked. The store quantity grid is refreshed after the kit dialog closes.
            if (mIsKit_CE.Checked == true)
            {
                xInvKitEdit.ShowForm(mPersMgr, mEditItem);
                mInventoryStoreQtyDGV.RefreshDataSource();
            }
            if (mIsPackage_CE.Checked == true)
            {
                xPackagesGroupEdit.ShowForm(mPersMgr, mEditItem);
            }
        }

        private void mKpiButton_Click(object sender, EventArgs e)
        {
            xInventoryKpi pInventoryKpi = new xInventoryKpi(mPersMgr, mEditItem);
            pInventoryKpi.ShowDialog();
        }

        private void mPriceLevelButton_Click(object sender, EventArgs e)
        {
            xInventoryPriceLevel.ShowForm(mPersMgr, mEditItem);
        }

        private void mPriceChangeHistButton_Click(object sender, EventArgs e)
        {
            // The flag is set both before the history form opens and again after it closes.
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            xInvChangeHistory.ShowForm(mPersMgr, mEditItem, 1);
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only the "History" button acts; it opens the quantity audit for the focused
                // store-quantity row. Any exception is ignored.
                if (e.Button.Caption == "History")
                {
                    InvStoreQuantity qty = (InvStoreQuantity)gridView2.GetFocusedRow();
                    xInvQtyAuditHistory.ShowForm(mPersMgr, qty);
                }
            }
            catch { }
        }

        private void repositoryDeclareDefectButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The click is recognized by comparing the pressed caption with the first button
                // caption of repositoryRemoveInvVend.
                if (e.Button.Caption == repositoryRemoveInvVend.Buttons[0].Caption)
                {
                    // Example: with rows A (default) and B, removing B works, removing A is
                    // refused, and with only A left the "only vendor" message is shown.
                    if (mInvVend.Count > 1)
                    {
                        InvVend vend = (InvVend)gridView3.GetFocusedRow();
                        if (vend.VendorCode == mEditItem.VendorCode)
                        {
                            #region Default Vendor Caught

                            Predicate<InvVend> matchVend = delegate(InvVend pVend)
                            {
                                return pVend.VendorCode.Equals(mEditItem.VendorCode);
                            };
                            List<InvVend> findVend = mInvVend.FindAll(matchVend);
                            // The default vendor can be removed only if another row has the same
                            // vendor code, so one row with that code always remains.
                            if (findVend.Count == 1)
                            {
                                string message1 = "Cannot remove the default vendor.";
                                XtraMessageBox.Show(message1);
                                return;
                            }

                            #endregion
                        }

                        // Removal is a soft delete: the row is marked inactive rather than taken
                        // out of the manager.
                        vend.Inactive = true;

                        // The list is rebuilt and rebound to the grid, so the grid shows the
                        // reloaded rows.
                        LoadInvVend();
                        mInvVendBS.DataSource = mInvVend;
                        gridControl1.DataSource = mInvVendBS;
                        gridView3.RefreshData();
                    }
                    else
                    {
                        string message = "Cannot remove the only vendor.";
                        XtraMessageBox.Show(message);
                    }
                }
            }
            catch { }
        }

        #endregion

        #region Navigation Panel Events

        /// <summary>
        /// Runs the same checks as the save path, except the SKU check, non-inventory prices,
        /// markup cost and timers. On a successful commit it reports Next and closes. Unlike the
        /// save path, it does not reset saveAttempts, set mReturnItem or suspend mInventoryBS
        /// before closing.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Next button pressed.");

            // A blank department only shows a message; nothing is validated or saved.
            if (CheckDepartmentNotSet() == true)
            {
                XtraMessageBox.Show("Department cannot be blank.");
            }
            else
            {
                #region If Not Multi, Check if DefaultVendor is Blank

                if (CommonUser.CurrentUser.CompanyInfo.AllowMultiVendor == true)
                {
                    if (mEditItem.VendorCode == null)
                    {
                        XtraMessageBox.Show("No Default Vendor has been set for this item.");
                        return;
                    }
                    if (mInvVend.Count == 0)
                    {
                        nVendor = mEditItem.VendorInfo;
                        AddInvVendDefault();
                    }
                }
                else
                {
                    if (mEditItem.VendorCode == null)
                    {
                        XtraMessageBox.Show("No Vendor has been set for this item.");
                        return;
                    }
                }

                #endregion

                #region If No Vends, Add Default

                if (mEditItem.InvVends.Count == 0)
                {
                    nVendor = mEditItem.VendorInfo;
                    AddInvVend();
                }

                #endregion

                #region If No Duplicates, Save Items

                // When a duplicate is found, the message is shown and the form stays on this item.
                if (CheckForDuplicates() == true)
                {
                    #region If New or Changed, Update Last Modified Fields

                    SaveGeneralFields();

                    ChangeMfgPartNum();

                    if (mEditItem != null)
                    {
                        mEditItem.ModifyDate = DateTime.Now;
                        mEditItem.Notes = mNotesME.Text;
                        StyleItemChangeCategory();
                    }

                    #endregion

                    FilterPriceChangeUnchanged();

                    // If the commit fails, no result is set and the form stays open.
                    bool autoCommit = SaveAllChanges(true);
                    if (autoCommit == true)
                    {
                        eResult = cEditItemResult.Next;
                        dResult = true;
                        this.Close();
                    }
                }
                else
                {
                    string message = "Duplicate Item Found." + System.Environment.NewLine;
                    message += "Please change one of the following fields:" + System.Environment.NewLine + System.Environment.NewLine;
                    message += "Description" + System.Environment.NewLine;
                    message += "Size" + System.Environment.NewLine;
                    message += "Attribute" + System.Environment.NewLine;
                    message += "Department" + System.Environment.NewLine;
                    message += "Category" + System.Environment.NewLine;
                    message += "Default Vendor";
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, message);
                    XtraMessageBox.Show(message);
                }

                #endregion
            }
        }

        /// <summary>
        /// Mirrors buttonNext_Click step for step and differs only in reporting Previous as the
        /// result.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Previous button pressed.");

            if (CheckDepartmentNotSet() == true)
            {
                XtraMessageBox.Show("Department cannot be blank.");
            }
            else
            {
                #region If Not Multi, Check if DefaultVendor is Blank

                if (CommonUser.CurrentUser.CompanyInfo.AllowMultiVendor == true)
                {
                    if (mEditItem.VendorCode == null)
                    {
                        XtraMessageBox.Show("No Default Vendor has been set for this item.");
                        return;
                    }
                    if (mInvVend.Count == 0)
                    {
                        nVendor = mEditItem.VendorInfo;
                        AddInvVendDefault();
                    }
                }
                else
                {
                    if (mEditItem.VendorCode == null)
                    {
                        XtraMessageBox.Show("No Vendor has been set for this item.");
                        return;
                    }

                }

                #endregion

                #region If No Vends, Add Default

                if (mEditItem.InvVends.Count == 0)
                {
                    nVendor = mEditItem.VendorInfo;
                    AddInvVend();
                }

                #endregion

                #region If No Duplicates, Save Items

                // Only a unique item is saved, and the form closes only when the commit succeeds.
                if (CheckForDuplicates() == true)
                {
                    #region If New or Changed, Update Last Modified Fields

                    SaveGeneralFields();

                    ChangeMfgPartNum();

                    if (mEditItem != null)
                    {
                        mEditItem.ModifyDate = DateTime.Now;
                        mEditItem.Notes = mNotesME.Text;
                        StyleItemChangeCategory();
                    }

                    #endregion

                    FilterPriceChangeUnchanged();

                    bool autoCommit = SaveAllChanges(true);
                    if (autoCommit == true)
                    {
                        eResult = cEditItemResult.Previous;
                        dResult = true;
                        this.Close();
                    }
                }
                else
                {
                    string message = "Duplicate Item Found." + System.Environment.NewLine;
                    message += "Please change one of the following fields:" + System.Environment.NewLine + System.Environment.NewLine;
                    message += "Description" + System.Environment.NewLine;
                    message += "Size" + System.Environment.NewLine;
                    message += "Attribute" + System.Environment.NewLine;
                    message += "Department" + System.Environment.NewLine;
                    message += "Category" + System.Environment.NewLine;
                    message += "Default Vendor";
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, message);
                    XtraMessageBox.Show(message);
                }

                #endregion
            }
        }
        #endregion

        #region Kit/Package Events

        /// <summary>
        /// Kit and package exclude each other. Checking kit clears package, which fires the package
        /// handler; that handler sees kit still checked and keeps the button visible. The button is
        /// hidden only when both boxes are clear.
        /// </summary>
        private void mIsKit_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsKit_CE.Checked == true)
            {
                mIsPackage_CE.Checked = false;
                mKitPackageButton.Visible = true;
                mKitPackageButton.Text = "Edit Kit Items";
            }
            else
            {
                if (mIsKit_CE.Checked == false && mIsPackage_CE.Checked == false)
                {
                    mKitPackageButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// This is the package counterpart of the kit handler. Checking package clears kit, and the
        /// shared button is relabelled for package items.
        /// </summary>
        private void mIsPackage_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsPackage_CE.Checked == true)
            {
                mIsKit_CE.Checked = false;
                mKitPackageButton.Visible = true;
                mKitPackageButton.Text = "Edit Package Items";
            }
            else
            {
                if (mIsKit_CE.Checked == false && mIsPackage_CE.Checked == false)
                {
                    mKitPackageButton.Visible = false;
                }
            }
        }
        #endregion

        #region Style Item Events

        /// <summary>
        /// The handler acts only while the General tab is selected. When the Required-tab handler
        /// sets this box in code, that tab is selected, so the wizard does not run a second time.
        /// </summary>
        private void mIsStyleMainItem_CE_CheckedChanged(object sender, EventArgs e)
        {
                if (xtraTabControl1.SelectedTabPage == tabGeneral)
                {
                    // The wizard runs only after setup, and only while styleNotDone is set. Using
                    // the non-short-circuit & on two bools gives the same result as &&.
                    if (setupDone & styleNotDone)
                    {
                        // added the use of base unit-of-measure
                        if (mIsStyleMainItem_CE.Checked == true)
                        {
                            checkUseUOM.Enabled = false;
                            checkIsUOMSubItem.Enabled = false;
                            checkUseUOMPrompt.Enabled = false;

                            // Size and attributes are cleared before the wizard opens; if the
                            // wizard is cancelled, they stay empty.
                            mEditItem.Size = "";
                            mEditItem.Attribute = "";
                            mEditItem.Attribute2 = "";

                            bool buildLabel = xInvStyleWizard.ShowForm(mPersMgr, mEditItem);
                            // Unchecking the box here re-enters this handler with Checked false.
                            // That call takes the else branch, which restores the unit-of-measure
                            // boxes.
                            if (buildLabel == false)
                            {
                                mIsStyleMainItem_CE.Checked = false;
                                reqStyleItem_CE.Checked = false;
                            }
                            else
                            {
                                // Clearing styleNotDone stops the wizard from reopening when the
                                // Required-tab box is set below or the box is checked again.
                                styleNotDone = false;
                                reqStyleItem_CE.Checked = true;
                                if (mEditItem != null)
                                {
                                    mEditItem.IsStyleMainItem = true;
                                    mSizeTextEdit.Enabled = false;
                                    mAttributeTextEdit.Enabled = false;
                                    mAttribute2TextEdit.Enabled = false;
                                    reqSize_TE.Enabled = false;
                                    reqAttribute_TE.Enabled = false;
                                }
                            }
                        }
                        else
                        {     // will allow UOM selection if the style item use UOM was not checked.

                            // The unit-of-measure boxes follow the style box's enabled state.
                            // Example: if use-UOM is enabled and checked, the prompt box is
                            // enabled while the sub-item and style boxes are disabled.
                            checkUseUOM.Enabled = mIsStyleMainItem_CE.Enabled;
                            checkIsUOMSubItem.Enabled = mIsStyleMainItem_CE.Enabled;
                            checkUseUOMPrompt.Enabled = mIsStyleMainItem_CE.Enabled;

                            tabUnitOfMeasure.PageVisible = checkUseUOM.Checked;

                            if (checkUseUOM.Enabled)
                                checkUseUOMPrompt.Enabled = checkUseUOM.Checked;
                            else
                                checkUseUOMPrompt.Enabled = false;

                            if (checkUseUOM.Checked) // if checked, will prevent the selection of the required UOM checkbox.
                            {
                                checkIsUOMSubItem.Enabled = false;
                                mIsStyleMainItem_CE.Enabled = false;
                            }
                            else
                            {        // only allow the items to check this checkbox if the use UOM checkbox us checked.

                                checkIsUOMSubItem.Enabled = checkUseUOM.Enabled;
                                mIsStyleMainItem_CE.Enabled = checkUseUOM.Enabled;
                            }
                        }
                    }
                    // Unchecking resets styleNotDone, so checking the box again reruns the wizard.
                    if (!mIsStyleMainItem_CE.Checked)
                    {
                        styleNotDone = true;
                    }
                    SetCheckBoxEnabled();
                }
        }

        /// <summary>
        /// This is the Required-tab counterpart of the style handler. It does not touch the
        /// unit-of-measure boxes or call SetCheckBoxEnabled.
        /// </summary>
        private void reqStyleItem_CE_CheckedChanged(object sender, EventArgs e)
        {
                if (xtraTabControl1.SelectedTabPage == tabRequired)
                {
                    if (setupDone & styleNotDone)
                    {
                        if (reqStyleItem_CE.Checked == true)
                        {
                            mEditItem.Size = "";
                            mEditItem.Attribute = "";
                            mEditItem.Attribute2 = "";

                            bool buildLabel = xInvStyleWizard.ShowForm(mPersMgr, mEditItem);
                            if (buildLabel == false)
                            {
                                mIsStyleMainItem_CE.Checked = false;
                                reqStyleItem_CE.Checked = false;
                            }
                            else
                            {
                                styleNotDone = false;
                                // Setting the General-tab box fires its handler, which does
                                // nothing because this tab is selected and styleNotDone has just
                                // been cleared.
                                mIsStyleMainItem_CE.Checked = true;
                                if (mEditItem != null)
                                {
                                    mEditItem.IsStyleMainItem = true;
                                    mSizeTextEdit.Enabled = false;
                                    mAttributeTextEdit.Enabled = false;
                                    mAttribute2TextEdit.Enabled = false;
                                    reqSize_TE.Enabled = false;
                                    reqAttribute_TE.Enabled = false;
                                }
                            }
                        }
                    }
                    if (!reqStyleItem_CE.Checked)
                    {
                        styleNotDone = true;
                    }
                }
        }
        #endregion

        #region Inventory Binding Events

        /// <summary>
        /// Each change of the current item reloads the grid and then re-initializes the pricing
        /// group.
        /// </summary>
        private void mInventoryBS_CurrentChanged(object sender, EventArgs e)
        {
            LoadGrid();
            InitializePricingGB();
        }
        #endregion

        #region Price Events

        /// <summary>
        /// The two radio buttons are kept exclusive by hand, and the static price flag mirrors the
        /// fixed option. Each handler acts only when its own button becomes checked, so clearing
        /// the other button does not call ChangePricingGB a second time.
        /// </summary>
        private void mFixedPriceRB_CheckedChanged(object sender, EventArgs e)
        {
            if (mFixedPriceRB.Checked == true)
            {
                mStaticPriceFlagCheckEdit.Checked = true;
                mNonFixedPriceRB.Checked = false;
                ChangePricingGB();
            }
        }

        private void mNonFixedPriceRB_CheckedChanged(object sender, EventArgs e)
        {
            if (mNonFixedPriceRB.Checked == true)
            {
                mStaticPriceFlagCheckEdit.Checked = false;
                mFixedPriceRB.Checked = false;
                ChangePricingGB();
            }
        }
        #endregion

        #region Vendor Selection Events

        private void mVendorInfoLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A vendor change is ignored while there is no item to apply it to.
            if (mEditItem != null)
            {
                ChangeVendor();
            }
        }

        private void reqVendor_CE_EditValueChanged(object sender, EventArgs e)
        {
            // The Required-tab vendor selector has its own change routine and is also ignored
            // without an item.
            if (mEditItem != null)
            {
                ChangeVendorReq();
            }
        }
        #endregion
    }
}
