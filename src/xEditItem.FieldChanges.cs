/*
 * Tracks user edits on the item-editing form and keeps related controls and records in step.
 * Edit-value handlers set per-field dirty flags, but only once mEditItem is loaded and
 * mDescriptionTextEdit is enabled. Enter-key and Leave handlers on the department, category,
 * subcategory and vendor editors call the matching Change* methods, and most of them also set the
 * company-settings autoLogoffOtherFormReset flag. The tab-changing handler copies values between
 * tabs and loads each page's data as it is opened. The barcode and store-price grids pair a
 * ShowingEditor handler, which prepares state, with a CellValueChanged handler, which uses it. The
 * remaining helpers generate and check candidate SKUs and look for duplicate active items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;

using Model;
using IdeaBlade.Persistence;


using WindowsApplication2.Helper_Classes;

using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using PerceptiveMCAPI;
using DevExpress.XtraNavBar;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2
{
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs ChangeDepartmentReq whenever an item is loaded. It sets mDepartmentChanged only
        /// while mDescriptionTextEdit is enabled, so a change made while that control is disabled
        /// updates the department without marking it dirty.
        /// </summary>
        private void reqDepartment_LUE_EditValueChanged(object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mDepartmentChanged = true;
                }
                ChangeDepartmentReq();
            }
        }

        private void mDepartment_LUE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mDepartmentChanged = true;
                }
                ChangeDepartment();
            }
        }

        /// <summary>
        /// Both this handler and reqDescription_TE_EditValueChanged set the same
        /// mDescriptionChanged flag, so an edit in either control counts as one description change.
        /// </summary>
        private void mDescriptionTextEdit_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                    mDescriptionChanged = true;
            }
        }

        private void reqDescription_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                    mDescriptionChanged = true;
            }
        }

        private void mDescription2TextEdit_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                    mDescription2Changed = true;
            }
        }

        private void mDescription3TextEdit_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                    mDescription3Changed = true;
            }
        }

        private void mDescription4TextEdit_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                    mDescription4Changed = true;
            }
        }

        /// <summary>
        /// Each UDF handler checks mDescriptionTextEdit.Enabled rather than its own control's
        /// state, so all five flags follow the same editable condition as the description fields.
        /// </summary>
        private void mUDF1_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mUdf1Changed = true;
                }
            }
        }

        private void mUDF2_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mUdf2Changed = true;
                }
            }
        }

        private void mUDF3_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mUdf3Changed = true;
                }
            }
        }

        private void mUDF4_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mUdf4Changed = true;
                }
            }
        }

        private void mUDF5_TE_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mUdf5Changed = true;
                }
            }
        }

        /// <summary>
        /// Works with gridView1_ShowingEditor. When that handler found the item's SKU barcode in
        /// the edited cell, this handler clears the flag and copies the committed value into
        /// mEditItem.Sku, so renaming the primary barcode renames the SKU. Clearing the flag first
        /// means only the first commit after opening the editor is copied.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (mEditItem != null)
            {
                if (barcodeIsPrimary)
                {
                    barcodeIsPrimary = false;
                    mEditItem.Sku = e.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Completes the record begun in mStorePrice_GV_ShowingEditor. The focused row handle is
        /// converted to a data-source index so that the right InvStoreQuantities entry is found
        /// even when the grid is sorted or filtered. Any exception from the lookup or the record
        /// call is caught and discarded.
        /// </summary>
        private void mStorePrice_GV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView gv = sender as GridView;

            try
            {
                if (gv.FocusedColumn == colStorePrice1)
                {
                    InvStoreQuantity invStoreQty = mEditItem.InvStoreQuantities[gv.GetDataSourceRowIndex(gv.FocusedRowHandle)];
                    UpdatePriceChangeRecord(invStoreQty, "Store Price: ");
                }
            }
            catch { }
        }

        /// <summary>
        /// Any key press on the form sets the auto-logoff reset flag in the shared company
        /// settings. xEditItem_MouseDown does the same for mouse clicks.
        /// </summary>
        private void xEditItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
        }
        #region reqDepartment_LUE_KeyPress
        /// <summary>
        /// '\r' is the Enter key, so pressing Enter commits the department choice at once instead
        /// of waiting for focus to leave. Unlike the other key-press handlers here, this one does
        /// not set the auto-logoff flag.
        /// </summary>
        private void reqDepartment_LUE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ChangeDepartmentReq();
            }
        }

        private void reqCategory_CE_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeCategoryReq();
            }
        }

        private void reqVendor_CE_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeVendorReq();
            }
        }
        private void mDepartment_LUE_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeDepartment();
            }
        }

        private void mVendorInfoLookUpEdit_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeVendor();
            }
        }

        private void mCategoriesLookUpEdit_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeCategory();
            }
        }

        private void mSubCategoryLE_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == '\r')
            {
                ChangeSubCategory();
            }
        }
        #endregion
        #region mDepartmentLUE_Leave/leave_Changed
        /// <summary>
        /// Each Leave handler calls the same Change* method as the Enter-key handler for that
        /// editor, so a value is applied whether the user presses Enter or tabs away. The method
        /// can therefore run twice for one edit.
        /// </summary>
        private void mDepartment_LUE_Leave(object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeDepartment();
        }

        private void mCategoriesLookUpEdit_Leave(System.Object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeCategory();
        }

        private void mSubCategoryLE_Leave(System.Object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeSubCategory();
        }

        private void reqDepartment_LUE_Leave(object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeDepartmentReq();
        }

        private void reqCategory_CE_Leave(object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeCategory();
        }

        private void reqVendor_CE_Leave(object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeVendorReq();
        }
        private void mVendorInfoLookUpEdit_Leave(System.Object sender, System.EventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
            ChangeVendor();
        }
        #endregion

        /// <summary>
        /// The wait cursor set here is restored only at the end of the method, after every
        /// page-specific load has finished.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SetTabDescriptionLabels();
            // Leaving the Required tab copies its vendor and category choices into the main
            // lookups, so the Vendors and General tabs show what was picked there.
            if (e.PrevPage == tabRequired)
            {
                mVendorInfoLookUpEdit.EditValue = reqVendor_CE.EditValue;
                mCategoriesLookUpEdit.EditValue = reqCategory_CE.EditValue;
            }

            // The data source is bound before SetVendor and before the item's VendorInfo is
            // assigned, so the lookup has its rows when the value is set. A failed assignment is
            // ignored and leaves the lookup without that value. Focus moves to the lookup only
            // when it is enabled.
            if (e.Page == tabVendors)
            {
                mVendorInfoLookUpEdit.Properties.DataSource = mVendorBS;

                SetVendor();
                try
                {
                    mVendorInfoLookUpEdit.EditValue = mEditItem.VendorInfo;
                }
                catch
                {
                }
                mVendorInfoLookUpEdit.Refresh();
                if (mVendorInfoLookUpEdit.Enabled)
                    mVendorInfoLookUpEdit.Focus();
            }

            if (e.Page == tabRequired)
            {
                SetVendor();
                SetDepartment();
                SetCategory();
            }

            if (e.Page == tabGeneral)
            {
                SetDepartment();
                SetCategory();
            }

            if (e.Page == tabSerialNum)
            {
                LoadInvSn();
            }

            if (e.Page == tabStyleGrid)
            {
                SetupStyleGrid();
            }

            if (e.Page == tabScorecard)
            {
                SetupScorecard();
            }


            // A non-inventory item loads its alternate store prices and shows the non-inventory
            // price sub-tab. Other items show the inventory quantity and price sub-tab.
            if (e.Page == tabPricing)
            {
                if (mIsNonInventory_CE.Checked)
                {
                    LoadNonInvStorePriceAlt();
                    xtraTabControl2.SelectedTabPage = tabNonInvPrice;
                }
                else
                {
                    xtraTabControl2.SelectedTabPage = tabInvQtyPrice;
                }
            }

            // Starting sub-item quantities are loaded only when the list is null or empty (Count
            // <= 0), so rows already loaded are not reloaded. LoadUOMSubItems runs every time.
            if (e.Page == tabUnitOfMeasure)
            {
                if (mUOMSubItemQty == null)
                    LoadUOMSubItemQtyStart();
                else if (mUOMSubItemQty.Count <= 0)
                    LoadUOMSubItemQtyStart();

                LoadUOMSubItems();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// barcodeIsPrimary is reset each time an editor opens, so a value left from an earlier
        /// cell cannot carry over. Both strings are trimmed before comparing, so a stored "12345
        /// " matches a SKU of "12345". Editing the primary barcode is cancelled while mSkuTextEdit
        /// is disabled, so it can change only when the SKU itself can.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            barcodeIsPrimary = false;
            if (mEditItem != null)
            {
                if (gridView1.FocusedColumn == colBarcode)
                {
                    Barcodes bc = (Barcodes)gridView1.GetRow(gridView1.FocusedRowHandle);
                    if (bc.Barcode.Trim() == mEditItem.Sku.Trim())
                    {
                        if (!mSkuTextEdit.Enabled)
                            e.Cancel = true;
                        else
                            barcodeIsPrimary = true;
                    }
                }
            }
        }

        /// <summary>
        /// Records the price before editing starts, for mStorePrice_GV_CellValueChanged to
        /// complete. The exception message is kept in a local and nothing else is done with it.
        /// </summary>
        private void mStorePrice_GV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView gv = sender as GridView;
            try
            {
                if (gv.FocusedColumn == colStorePrice1)
                {
                    InvStoreQuantity invStoreQty = mEditItem.InvStoreQuantities[gv.GetDataSourceRowIndex(gv.FocusedRowHandle)];
                    StartPriceChangeRecord(invStoreQty, "Store Price: ");
                }
            }
            catch (Exception ex)
            {
                string st = ex.Message;
            }
        }

        /// <summary>
        /// When the EditItem debug setting is on, writes the elapsed milliseconds from mStart to
        /// the moment the form is first shown.
        /// </summary>
        private void xEditItem_Shown(object sender, System.EventArgs e)
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem,
                "Edit Item Shown Time: " +
                DateTime.Now.Subtract(mStart).TotalMilliseconds.ToString() +
                " milliseconds");
        }

        private void xEditItem_MouseDown(object sender, MouseEventArgs e)
        {
            AppHelper.CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// The typed SKU is padded with spaces to skuLength before lookup. With a skuLength of 20,
        /// "ABC" becomes "ABC" followed by 17 spaces, and that padded string is also what gets
        /// written to a barcode.
        /// </summary>
        private void mSkuTextEdit_Validating(object sender, CancelEventArgs e)
        {
            string description = mSkuTextEdit.Text;
            description = description.PadRight(skuLength);

            EntityList<Barcodes> barcodes = new EntityList<Barcodes>();
            barcodes.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, description));

            // Only the first matching barcode is checked. If it belongs to another item,
            // validation is cancelled and focus stays in the SKU box. If it belongs to this item,
            // only prBarcode is updated.
            if (barcodes.Count > 0)
            {
                if (barcodes[0].ItemNum != mEditItem.ItemNum)
                    e.Cancel = true;
                else
                {
                    if (prBarcode != null)
                    {
                        prBarcode.Barcode = description;
                    }
                }
            }
            else
            {
                string oldBarcode = mEditItem.Sku;

                EntityList<Barcodes> barcodes2 = new EntityList<Barcodes>();
                // No barcode has the new value yet, so this looks up the barcode that matches the
                // item's current Sku and renames it. CacheOnly limits the search to entities
                // already held by the persistence manager, with no database query. If none is
                // cached, prBarcode receives the value instead.
                RdbQuery barcodesQ = new RdbQuery(typeof(Barcodes));
                barcodesQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                barcodesQ.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
                barcodesQ.AddClause("Barcode", EntityQueryOp.EQ, mEditItem.Sku);

                barcodes2.ReplaceRange(mPersMgr.GetEntities<Barcodes>(barcodesQ, QueryStrategy.CacheOnly));

                if (barcodes2.Count > 0)
                {
                    barcodes2[0].Barcode = description;
                }
                else
                {
                    if (prBarcode != null)
                    {
                        prBarcode.Barcode = description;
                    }
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Proposes an unused numeric SKU. It starts at the company's inventory count plus 1000, so
        /// 250 items give a first candidate of 1250, and it counts up one at a time until the
        /// number is free. The result is also left in mGenSku.
        /// </summary>
        private string mGenerateSkuAlt()
        {
            mCount = mCompanyInfo.Inventories.Count;
            mGenSku = mCount + 1000;

            string tempSku = mGenSku.ToString();

            Predicate<Inventory> pd = new Predicate<Inventory>(pItem => pItem.Sku.Trim() != null && pItem.Sku.Trim() == tempSku && pItem.CompanyCode != null);

            // The full inventory list is copied once and reused on later calls. Items added to
            // mCompanyInfo after that first copy are not searched.
            if (mInventoryAll == null)
            {
                mInventoryAll = new EntityList<Inventory>();
                mInventoryAll.ReplaceRange(mCompanyInfo.Inventories);
            }

            List<Inventory> InventoryExists = mInventoryAll.FindAll(pd);

            bool availableSku = false;

            while (!availableSku)
            {
                // An item whose Sku throws on Trim, for example a null Sku, is treated as no match
                // instead of ending the search.
                Predicate<Inventory> pd1 = new Predicate<Inventory>(pItem =>
                {
                    try
                    {
                        string cell = pItem.Sku.Trim();
                        if (cell == mGenSku.ToString())
                            return true;
                        else
                            return false;
                    }
                    catch
                    {
                        return false;
                    }
                });

                // A candidate is rejected when an inventory item with that SKU has a CompanyCode.
                // It is also rejected when a barcode with that value has a CompanyCode that is
                // neither null nor 0. A matching row without a company code does not block the
                // number.
                availableSku = true;
                Inventory testInv = mInventoryAll.Find(pd1);
                if (testInv != null) //Item was found in Inventory Table
                {
                    if (testInv.CompanyCode != null) //company code was found for an inventory item
                    {
                        availableSku = false;
                    }
                }

                if (availableSku)
                {
                    Barcodes testBC = cPersistenceHelper.GetBarcodes_Single(mPersMgr, mGenSku.ToString());
                    if (testBC != null) //barcode exists
                    {
                        if (testBC.CompanyCode != null)
                        {
                            if (testBC.CompanyCode != 0)
                                availableSku = false;
                        }
                    }
                }

                if (availableSku)
                {
                    break;
                }
                mGenSku++;
            }

            return mGenSku.ToString();
        }

        /// <summary>
        /// Checks the number both as written and padded to 15 characters, so 1250 matches either
        /// "1250" or "1250" followed by 11 spaces in mErrorSkus.
        /// </summary>
        private bool isErrorSku(long mGenSku)
        {
            bool isError = false;
            if (mErrorSkus.Contains(mGenSku.ToString()))
                return true;
            if (mErrorSkus.Contains(mGenSku.ToString().PadRight(15)))
                return true;
            return isError;
        }

        /// <summary>
        /// Barcodes are looked up padded to 20 characters. The number is invalid as soon as any
        /// matching barcode's item has Inactive other than true, which includes false and null. It
        /// is valid when there are no matches or when every match belongs to an inactive item.
        /// </summary>
        private bool CheckValidNewBarcode(long mGenSku)
        {
            bool validSku = true;

            EntityList<Barcodes> barcodes = new EntityList<Barcodes>();
            barcodes.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, mGenSku.ToString().PadRight(20)));
            if (barcodes.Count > 0)
            {
                foreach (Barcodes bc in barcodes)
                {
                    if (bc.Inventory.Inactive != true)
                    {
                        return false; //item barcode is not inactive
                    }
                }
            }
            return validSku;
        }
        
        /// <summary>
        /// Has an effect only in edit mode. There the minimum price is editable exactly when the
        /// static-price flag is unchecked, and outside edit mode the control's state is left as it
        /// is.
        /// </summary>
        private void ChangePricingGB()
        {
            if (isEdit)
            {
                if (mStaticPriceFlagCheckEdit.Checked)
                {
                    mMinPriceTextEdit.Enabled = false;
                }
                else
                {
                    mMinPriceTextEdit.Enabled = true;
                }
            }
        }


        /// <summary>
        /// The label uses whichever rows are current in the inventory and barcode binding sources,
        /// so the barcode printed is the one selected in the barcode list.
        /// </summary>
        private void GenerateLabels()
        {
            Inventory xItem = (Inventory)mInventoryBS.Current;
            string barcode = ((Barcodes)mBarcodesBS.Current).Barcode;
            string compName = ((CompanyInfo)CommonUser.CurrentUser.CompanyInfo).CompanyName;

            cLabel labels = new cLabel();

            labels.CreateInvLabel(xItem, compName, barcode);

        }

        /// <summary>
        /// Looks for active items that share every description field, vendor, category, department,
        /// size and attribute with the current item. Attribute2 is compared only when the company
        /// shows it. The matches are kept in mDuplicates, and one match is allowed, so the method
        /// returns false only when two or more active items share all these values.
        /// </summary>
        private bool CheckForDuplicates()
        {

            Inventory tmpInv = (Inventory)mInventoryBS.Current;

            mDuplicates = new EntityList<Inventory>();

            RdbQuery q = new RdbQuery(typeof(Inventory));
            q.AddClause("Description", EntityQueryOp.EQ, tmpInv.Description);
            q.AddClause("Description2", EntityQueryOp.EQ, tmpInv.Description2);
            q.AddClause("Description3", EntityQueryOp.EQ, tmpInv.Description3);
            q.AddClause("Description4", EntityQueryOp.EQ, tmpInv.Description4);
            q.AddClause("VendorCode", EntityQueryOp.EQ, tmpInv.VendorCode);
            q.AddClause("CategoryCode", EntityQueryOp.EQ, tmpInv.CategoryCode);
            q.AddClause("DepartmentCode", EntityQueryOp.EQ, tmpInv.DepartmentCode);
            q.AddClause("Size", EntityQueryOp.EQ, tmpInv.Size);
            q.AddClause("Attribute", EntityQueryOp.EQ, tmpInv.Attribute);
            if (CommonUser.CurrentUser.CompanyInfo.ShowAttr2 == true)
            {
                q.AddClause("Attribute2", EntityQueryOp.EQ, tmpInv.Attribute2);
            }
            q.AddClause("Inactive", EntityQueryOp.EQ, false);

            this.mDuplicates.ReplaceRange(this.mPersMgr.GetEntities<Inventory>(q));

            if (this.mDuplicates.Count > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the item being edited has no department code.
        /// </summary>
        private bool CheckDepartmentNotSet()
        {
            if (mEditItem.DepartmentCode == null) return true;
            return false;
        }



    }
}
