/*
 * Manages the item-editing form's behaviour while it switches between viewing and editing. It
 * enables or disables editors, grid columns and buttons, and hides cost fields from employees who
 * may not see them. It also holds handlers for the description box, the category lookups, the
 * vendor grid, the style pivot grid and the print and export buttons. Most methods work on
 * mEditItem, the item being edited. Change flags such as mCategoryChanged, set while editing, are
 * read by StyleItemChangeCategory to push edits down to the style's inventories. The vendor grid
 * passes nVendorCode, nVendor and isNewRow from its CellValueChanging event to its
 * CellValueChanged event.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Linq.Mapping;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using Model;
using WindowsApplication2.Pivot_UserControls;

using System.Data.SqlClient;
using System.Deployment.Application;
using DevExpress.XtraPivotGrid;

#endregion

namespace WindowsApplication2
{
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm
    {
        #region  ChangeEdtState, GetSubCategory, CheckMultiVendor
        /// <summary>
        /// aState true puts the form in edit mode and false returns it to view mode. Most controls
        /// simply follow aState. The computed cost, price and margin fields stay disabled in both
        /// modes. Size, attribute, style, SKU and unit-of-measure controls get their own rules
        /// below.
        /// </summary>
        private void ChangeEditState(Boolean aState)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Changing Edit State.");
            // Start time for the duration written to the trace at the end of the method.
            DateTime pStart = DateTime.Now;
            isEdit = aState;
            SaveChanges.Enabled = aState;
            if (aState)
            {
                mEditButton.Enabled = false;
                // The shared RunInvQuery setting is off for as long as the form is in edit mode
                // and is switched back on when edit mode ends.
                Settings.AsyncSettings.Default.RunInvQuery = false;
            }
            else
            {
                Settings.AsyncSettings.Default.RunInvQuery = true;
                mEditButton.Enabled = true;
            }
            mDescriptionTextEdit.Enabled = aState;
            mDescription2TextEdit.Enabled = aState;
            mDescription3TextEdit.Enabled = aState;
            mDescription4TextEdit.Enabled = aState;
            // A style main item keeps size and attributes locked even in edit mode; only other
            // items let these fields follow aState.
            if (!mIsStyleMainItem_CE.Checked)
            {
                mSizeTextEdit.Enabled = aState;
                mAttributeTextEdit.Enabled = aState;
                mAttribute2TextEdit.Enabled = aState;
                reqSize_TE.Enabled = aState;
                reqAttribute_TE.Enabled = aState;
            }
            else
            {
                mSizeTextEdit.Enabled = false;
                mAttributeTextEdit.Enabled = false;
                mAttribute2TextEdit.Enabled = false;
                reqSize_TE.Enabled = false;
                reqAttribute_TE.Enabled = false;
            }
            mVendorInfoLookUpEdit.Enabled = aState;
            mCategoriesLookUpEdit.Enabled = aState;
            mSubCategoryLE.Enabled = aState;
            mCostTextEdit.Enabled = aState;
            // Average cost, initial price and margin values are disabled whatever aState is.
            mAvgCostTextEdit.Enabled = false;
            textInitialPrice.Enabled = false;
            textInitialMarginAmt.Enabled = false;
            textInitialMargin.Enabled = false;
            textMarginAmt.Enabled = false;
            textMarginPerc.Enabled = false;
            mFixedPriceRB.Enabled = aState;
            mNonFixedPriceRB.Enabled = aState;
            mPriceTextEdit.Enabled = aState;
            mMinPriceTextEdit.Enabled = aState;
            mMinTextEdit.Enabled = aState;
            mMaxTextEdit.Enabled = aState;
            mCreateBarcode.Enabled = aState;
            buttonRemoveBarcode.Enabled = aState;
            mInactiveCheckEdit.Enabled = aState;
            mNotesME.Enabled = aState;
            mMfgPartNum_TE.Enabled = aState;
            mIsKit_CE.Enabled = aState;
            mIsPackage_CE.Enabled = aState;
            mIsFoodItem_CE.Enabled = aState;
            mIsTaxable_CE.Enabled = aState;
            mRestockFee_CE.Enabled = aState;
            mNonReturn_CE.Enabled = aState;
            mKitPackageButton.Enabled = aState;
            mPriceLevelButton.Enabled = aState;
            colBarcode.OptionsColumn.AllowEdit = aState;
            colByCaseOnly.OptionsColumn.AllowEdit = aState;
            colCaseQty.OptionsColumn.AllowEdit = aState;
            colMax.OptionsColumn.AllowEdit = aState;
            colMin.OptionsColumn.AllowEdit = aState;
            colVendorCost.OptionsColumn.AllowEdit = aState;
            colInactive.OptionsColumn.AllowEdit = aState;
            colStorePrice.OptionsColumn.AllowEdit = aState;
            colVendorCode.OptionsColumn.AllowEdit = aState;
            colVendorItemName.OptionsColumn.AllowEdit = aState;
            colByCaseOnly.OptionsColumn.AllowEdit = aState;
            colCaseQty.OptionsColumn.AllowEdit = aState;
            colStorePrice1.OptionsColumn.AllowEdit = aState;
            mEnforceSNCheckEdit.Enabled = aState;
            mIsARPaymentCheckEdit.Enabled = aState;
            mIsFlashItem.Enabled = aState;
            mIsNonInventory_CE.Enabled = aState;
            mSellByWeight_CE.Enabled = aState;
            comboSellByWeightUnit.Enabled = aState;
            mDefaultReturnType_CBE.Enabled = aState;
            reqDescription_TE.Enabled = aState;
            reqCategory_CE.Enabled = aState;
            reqVendor_CE.Enabled = aState;
            reqCost_TE.Enabled = aState;
            reqPrice_TE.Enabled = aState;
            mPriceLevel1_TE.Enabled = aState;
            mPriceLevel2_TE.Enabled = aState;
            mPriceLevel3_TE.Enabled = aState;
            mPriceLevel4_TE.Enabled = aState;
            mPriceLevel5_TE.Enabled = aState;
            mMSRP_TE.Enabled = aState;
            mViewButton.Enabled = aState;
            mHistoryButton.Enabled = aState;
            mDepartment_LUE.Enabled = aState;
            reqDepartment_LUE.Enabled = aState;
            // Puts the cursor in the description box after each switch, in either direction.
            mDescriptionTextEdit.Focus();
            // When no item is loaded, the style checkboxes and the SKU editor keep whatever
            // Enabled state they already had.
            if (mEditItem != null)
            {
                // An item that has a StyleParentItemNum is a child of a style, so it can never be
                // marked as a style main item. The requirement checkbox still follows aState.
                if(!mEditItem.StyleParentItemNum.HasValue)
                {
                    mIsStyleMainItem_CE.Enabled = aState;
                    reqStyleItem_CE.Enabled = aState;
                }
                else
                {
                    mIsStyleMainItem_CE.Enabled = false;
                    reqStyleItem_CE.Enabled = aState;
                }
                // The SKU can be changed only while the item has no receiving, PO or receipt
                // detail rows. Once any such row exists, it can be changed only if the SKU is
                // blank after trimming. For example, an item with one PO detail and SKU "ABC"
                // stays locked in edit mode.
                if (mEditItem.ReceivingDetails.Count <= 0 && mEditItem.PODetails.Count <= 0 && mEditItem.ReceiptDetails.Count <= 0)
                {
                    mSkuTextEdit.Enabled = aState;
                }
                else
                {
                    if (mEditItem.Sku.Trim() == "") mSkuTextEdit.Enabled = aState;
                    else mSkuTextEdit.Enabled = false;
                }
            }
            mUDF1_TE.Enabled = aState;
            mUDF2_TE.Enabled = aState;
            mUDF3_TE.Enabled = aState;
            mUDF4_TE.Enabled = aState;
            mUDF5_TE.Enabled = aState;
            memoNotesInternal.Enabled = aState;
            // Each remove button of the vendor grid's repository editor follows the edit state.
            foreach (EditorButton vButton in repositoryRemoveInvVend.Buttons)
            {
                vButton.Enabled = aState;
            }
            mEmpSpiffAmt_TE.Enabled = aState;
            // Anything thrown in this block, for example when mEditItem is null and the UOM parent
            // is read, is swallowed. In that case the remaining UOM checkboxes and the colSize,
            // colUOMQtyMultiplyer and colPrice columns keep their previous state.
            try
            {
                // An item marked as a UOM sub item cannot use unit of measure itself, so UseUOM is
                // unchecked and locked, and the style main flag is blocked.
                if(checkIsUOMSubItem.Checked)
                {
                    checkUseUOM.Enabled = false;
                    checkUseUOM.Checked = false;
                    mIsStyleMainItem_CE.Enabled = false;
                }
                else checkUseUOM.Enabled = aState;

                // If the line above has just unchecked checkUseUOM, this test fails, so a sub item
                // always falls through to the parent checks below.
                if(checkUseUOM.Checked)                
                {
                    checkIsUOMSubItem.Enabled = false;
                    checkUseUOMPrompt.Enabled = aState;
                    mIsStyleMainItem_CE.Enabled = false;
                }
                else
                {
                    // For a sub item whose parent uses unit of measure, the sub item flag is
                    // locked and only the prompt follows aState. If the parent does not use unit
                    // of measure, this is reversed. With no parent, both checkboxes follow aState.
                    if (mEditItem.UOMParentItemNum != null)
                    {
                        if (mEditItem.UOMParentItem.UseUnitOfMeasure == true)
                        {
                            checkIsUOMSubItem.Enabled = false;
                            checkUseUOMPrompt.Enabled = aState;
                        }
                        else
                        {
                            checkIsUOMSubItem.Enabled = aState;
                            checkUseUOMPrompt.Enabled = false;
                        }
                    }
                    else
                    {
                        checkIsUOMSubItem.Enabled = aState;
                        checkUseUOMPrompt.Enabled = aState;
                    }
                }
                colSize.OptionsColumn.AllowEdit = aState;
                colUOMQtyMultiplyer.OptionsColumn.AllowEdit = aState;
                colPrice.OptionsColumn.AllowEdit = aState;
            }
            catch { }
            
            buttonAddQtyRecord.Enabled = aState;
            checkNonDiscount.Enabled = aState;
            textMarkupCost.Enabled = aState;
            textMarkupCostPerc.Enabled = aState;
            checkMarkupCostMaintain.Enabled = aState;
            colStorePrice2.OptionsColumn.AllowEdit = aState;

            // Writes the elapsed time since pStart when EditItem debugging is on.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "ChangeEditState Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(pStart)));
        }


        private void CheckMultiVendor()
        {
        }

        /// <summary>
        /// Hiding the vendor grid shrinks the form by 202 pixels. Showing it relabels the vendor
        /// lookup as the default vendor but does not add the height back, so each call with false
        /// shrinks the form again.
        /// </summary>
        private void ChangeMultiVendorVisible(bool aState)
        {
            gridControl1.Visible = aState;
            if (!aState)
            {
                this.Height = this.Height - 202;
            }
            else
            {
                mVendorInfoLabelControl.Text = "Default Vendor";
            }
        }

        /// <summary>
        /// Refills the subcategory list from the item's category. If the item's current
        /// SubCategoryId is not in that list, it is cleared. For example, switching to a category
        /// that lacks subcategory 7 sets SubCategoryId to null. When CategoryCode is null, the list
        /// and the value are left unchanged.
        /// </summary>
        private void FindFilteredSubCategories()
        {
            if (mEditItem.CategoryCode != null)
            {
                mSubCategory.ReplaceRange(mEditItem.Categories.SubCategories);
                // Find returns -1 when no row has the given Id.
                Int32 vIndex = mSubCategoryBS.Find("Id", mEditItem.SubCategoryId);
                if (vIndex < 0)
                {
                    mEditItem.SubCategoryId = null;
                }
                else
                {
                    mSubCategoryLE.EditValue = mEditItem.SubCategoryId;
                }
            }
        }
        #endregion


        #region Security

        /// <summary>
        /// Shows or hides every cost label and cost editor from the single SeeItemCost permission.
        /// This only changes Visible; ChangeEditState still enables mCostTextEdit separately.
        /// </summary>
        private void CheckSecurity () 
        {
            labelCost.Visible = cEmployee.SeeItemCost;
            labelCostAvg.Visible = cEmployee.SeeItemCost;
            labelCostInvAvg.Visible = cEmployee.SeeItemCost;
            labelCostLast.Visible = cEmployee.SeeItemCost;
            labelCostReq.Visible = cEmployee.SeeItemCost;
            mCostTextEdit.Visible = cEmployee.SeeItemCost;
            mAvgCostTextEdit.Visible = cEmployee.SeeItemCost;
            mInvAvgCost_TE.Visible = cEmployee.SeeItemCost;
            mLastCostTextEdit.Visible = cEmployee.SeeItemCost;
            reqCost_TE.Visible = cEmployee.SeeItemCost;
        }


        #endregion

        #region SelectAll for Description Click
        /// <summary>
        /// IsInDesc records focus state: 1 means just entered, 2 means the first click has been
        /// handled, and 0 means the box has been left.
        /// </summary>
        private void mDescriptionTextEdit_Enter(object sender, EventArgs e)
        {
            mDescriptionTextEdit.SelectAll();
            IsInDesc = 1;
        }

        private void mDescriptionTextEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mDescriptionTextEdit.SelectAll();
        }

        private void mDescriptionTextEdit_Properties_Leave(object sender, System.EventArgs e)
        {
            IsInDesc = 0;
        }

        /// <summary>
        /// Only the first click after the box gains focus selects all again, so a click that
        /// focused the box still leaves the whole text selected. Incrementing to 2 lets later
        /// clicks place the caret normally.
        /// </summary>
        private void mDescriptionTextEdit_Click(object sender, EventArgs e)
        {
            if (IsInDesc == 1)
            {
                mDescriptionTextEdit.SelectAll();
                IsInDesc++;
            }
        }
        #endregion
        
        #region mCategoriesLookUpEdit

        /// <summary>
        /// Redraws the form once the category dropdown closes.
        /// </summary>
        private void mCategoriesLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// The department name is blanked whichever branch runs. The category counts as changed
        /// only while the description box is enabled, which is the sign of edit mode.
        /// StyleItemChangeCategory reads that flag later, and ChangeCategory then applies the new
        /// category.
        /// </summary>
        private void mCategoriesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mEditItem.CategoryCode != null)
                {
                    mEditItem.DepartmentName = "";
                }
                else
                {
                    mEditItem.DepartmentName = "";
                }
                if (mDescriptionTextEdit.Enabled)
                {
                    mCategoryChanged = true;
                }
                this.Refresh();
                ChangeCategory();
            }
        }

        private void mSubCategoryLE_EditValueChanged(object sender, EventArgs e)
        {
            if (mEditItem != null)
            {
                ChangeSubCategory();
            }
        }
        /// <summary>
        /// Unlike the EditValueChanged handler, this one has no null check on mEditItem. When a
        /// category is set, it fills DepartmentName from that category's department.
        /// </summary>
        private void mCategoriesLookUpEdit_TextChanged(object sender, EventArgs e)
        {
            if (mEditItem.CategoryCode != null)
            {
                mEditItem.DepartmentName = mEditItem.Categories.Departments.Description;
            }
            else
            {
                mEditItem.DepartmentName = "";
            }
            this.Refresh();
        }

        /// <summary>
        /// Uses the same edit-mode rule for the change flag as the main category lookup, then runs
        /// ChangeCategoryReq.
        /// </summary>
        private void reqCategory_CE_EditValueChanged(object sender, EventArgs e)
        {
            if (mEditItem != null)
            {
                if (mDescriptionTextEdit.Enabled)
                {
                    mCategoryChanged = true;
                }
                ChangeCategoryReq();
            }
        }

        #endregion

        #region Vendor Grid methods
        /// <summary>
        /// Acts only on the grid's new-item row. It saves the typed vendor code and sets isNewRow
        /// so that CellValueChanged handles this edit once.
        /// </summary>
        private void gridView3_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                nVendorCode = (string)e.Value;
                isNewRow = true;
            }
        }

        /// <summary>
        /// Clears isNewRow first so that only one pass adds a vendor row. A string cell value makes
        /// nVendor null here, and FindVendor then sets it from nVendorCode. vUpdate stays false, so
        /// the grid is always rebound to mInvVend and shows the added row.
        /// </summary>
        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isNewRow)
            {
                isNewRow = false;
                bool vUpdate = false;
                if (e.Column == colVendorCode)
                {
                    nVendor = e.Value as Vendor;
                    FindVendor();
                }
                if (!vUpdate)
                {
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = mInvVend;
                }
            }
        }

        private void gridView3_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }



        /// <summary>
        /// A vendor code not found in mVendorBS adds nothing. A found code indexes mVendor with the
        /// binding source position.
        /// </summary>
        private void FindVendor()
        {
            Int32 vIndex = mVendorBS.Find("VendorCode", nVendorCode);
            if (vIndex >= 0)
            {
                nVendor = mVendor[vIndex];
                AddInvVend();
            }
        }

        /// <summary>
        /// If the vendor list does not exist yet, ConfigureBindingSources creates it. Otherwise
        /// EndEdit commits any pending row edit before the new InvVend for the current company,
        /// item and vendor is added.
        /// </summary>
        private void AddInvVend()
        {
            if (mInvVend == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mInvVendBS.EndEdit();
            }
            InvVend vInvVend = InvVend.Create(mPersMgr, CommonUser.CurrentUser.CompanyCode.Value, mEditItem.ItemNum, nVendor.VendorCode);
                mInvVend.Add(vInvVend);
        }

        /// <summary>
        /// Works like AddInvVend, but the new vendor row starts with the item's own cost as its
        /// VendorCost.
        /// </summary>
        private void AddInvVendDefault()
        {
            if (mInvVend == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mInvVendBS.EndEdit();
            }
            InvVend vInvVend = InvVend.Create(mPersMgr, CommonUser.CurrentUser.CompanyCode.Value, mEditItem.ItemNum, nVendor.VendorCode);
                vInvVend.VendorCost = mEditItem.Cost;  //Set the VendorCost to the items cost.
                mInvVend.Add(vInvVend);
        }
        #endregion

        #region Style Item Methods
        /// <summary>
        /// Runs only for a style main item. Each inventory in mEditItem.Inventories receives only
        /// the fields whose change flags are set, so fields not edited on the main item keep their
        /// own values.
        /// </summary>
        private void StyleItemChangeCategory()
        {
            if (mEditItem.IsStyleMainItem == true)
            {
                foreach (Inventory vInv in mEditItem.Inventories)
                {
                    if (mDepartmentChanged)
                    {
                        vInv.DepartmentCode = mEditItem.DepartmentCode;
                    }
                    if (mCategoryChanged)
                    {
                        vInv.CategoryCode = mEditItem.CategoryCode;
                    }
                    if (mVendorChanged)
                    {
                        try
                        {
                            // Every vendor row of the inventory whose code differs from the main
                            // item's vendor is rewritten to that vendor. For example, after a
                            // change to vendor "B", rows for "A" and "B" both end up as "B".
                            // Errors here are swallowed, and the inventory's own VendorCode is
                            // still set afterwards.
                            var vVendor = new EntityList<InvVend>();
                            vVendor.ReplaceRange(vInv.InvVends);

                            Predicate<InvVend> vInvVendToRemove = delegate(InvVend aInvVend)
                                {
                                    return aInvVend.VendorCode != mEditItem.VendorCode;
                                };
                            List<InvVend> removeList = vVendor.FindAll(vInvVendToRemove);
                            foreach (InvVend vInvVend in removeList)
                            {
                                vInvVend.VendorCode = mEditItem.VendorCode;
                            }
                        }
                        catch { }
                        vInv.VendorCode = mEditItem.VendorCode;
                    }

                    if (mDescriptionChanged) vInv.Description = mEditItem.Description;
                    if (mDescription2Changed) vInv.Description2 = mEditItem.Description2;
                    if (mDescription3Changed) vInv.Description3 = mEditItem.Description3;
                    if (mDescription4Changed) vInv.Description4 = mEditItem.Description4;
                    if (mUdf1Changed) vInv.Udf1 = mEditItem.Udf1;
                    if (mUdf2Changed) vInv.Udf2 = mEditItem.Udf2;
                    if (mUdf3Changed) vInv.Udf3 = mEditItem.Udf3;
                    if (mUdf4Changed) vInv.Udf4 = mEditItem.Udf4;
                    if (mUdf5Changed) vInv.Udf5 = mEditItem.Udf5;
                }
                // Clears the department, category, vendor and UDF flags once every inventory has
                // been updated.
                mDepartmentChanged = false;
                mCategoryChanged = false;
                mVendorChanged = false;
                mUdf1Changed = false;
                mUdf2Changed = false;
                mUdf3Changed = false;
                mUdf4Changed = false;
                mUdf5Changed = false;
            }
        }
        #endregion

        #region View/History button
        /// <summary>
        /// Position -1 means no serial number is selected. Otherwise it opens the add form for the
        /// selected serial's store quantity; the dialog result is not used.
        /// </summary>
        private void mViewButton_Click(object sender, EventArgs e)
        {
            if (mInvSnBS.Position >= 0)
            {
                InvSN vInvSN = (InvSN)mInvSnBS.Current;
                InvStoreQuantity vStoreQty = vInvSN.InvStoreQuantity;
                if (xInvSNAdd.ShowForm(mPersMgr, vStoreQty))
                {
                }
            }
        }

        /// <summary>
        /// Opens the history for the serial number selected in mInvSnBS, if there is one.
        /// </summary>
        private void mHistoryButton_Click(object sender, EventArgs e)
        {
            if (mInvSnBS.Position >= 0)
            {
                InvSN vInvSN = (InvSN)mInvSnBS.Current;
                xInvSnHist.ShowForm(mPersMgr, vInvSN);
            }
        }
        #endregion

        #region Style Grid methods
        /// <summary>
        /// Builds the style grid rows for the current item and binds them to mStyleGridBS. The
        /// first ArrayList is replaced straight away by the result of CreateGrid.
        /// </summary>
        private void SetupStyleGrid()
        {
            mStyleGrid = new ArrayList();
            cStyleGrid vStyleGrid = new cStyleGrid();
            mStyleGrid = vStyleGrid.CreateGrid(mPersMgr, mEditItem);
            mStyleGridBS.DataSource = mStyleGrid;

            if(CommonUser.CurrentUser.CompanyInfo.ShowAttr2 == true)
            {
                // The null check adds the hidden Attribute2 pivot field only once, however often
                // the grid is set up. Its caption comes from Attr2Label when that label is
                // non-empty.
                if (fieldAttribute2 == null)
                {
                    fieldAttribute2 = new PivotGridField("Attribute2", PivotArea.ColumnArea);
                    fieldAttribute2.Visible = false;
                    if (CommonUser.CurrentUser.CompanyInfo.Attr2Label != null && CommonUser.CurrentUser.CompanyInfo.Attr2Label != "")
                    {
                        fieldAttribute2.Caption = CommonUser.CurrentUser.CompanyInfo.Attr2Label;
                    }
                    pivotGridControl1.Fields.Add(fieldAttribute2);
                }
            }
            
        }

        /// <summary>
        /// Sends the pivot grid to the printer.
        /// </summary>
        private void mPrintButton_Click(object sender, EventArgs e)
        {
            pivotGridControl1.Print();
        }

        /// <summary>
        /// Opens the pivot grid's field customization window.
        /// </summary>
        private void mFieldsButton_Click(object sender, EventArgs e)
        {
            pivotGridControl1.FieldsCustomization();
        }

        /// <summary>
        /// Does nothing for a cell with no underlying rows. ListSourceRowIndex maps the first
        /// drill-down row back into mStyleGrid for the window title. If that index is negative,
        /// drilldownText keeps its previous value.
        /// </summary>
        private void ShowDrillDown(PivotDrillDownDataSource ds)
        {
            if (ds.RowCount > 0)
            {
                int listIndex = ds[0].ListSourceRowIndex;
                if (listIndex >= 0)
                {
                    StyleGrid vStyle = (StyleGrid)mStyleGrid[listIndex];
                    drilldownText = vStyle.ItemNum.ToString() + " " + vStyle.Description.Trim() + " " + cString.Trim(vStyle.Size) + " " + cString.Trim(vStyle.Attribute);
                }
                    
                // Shows a modal 400 by 400 window whose grid lists the drill-down rows, then
                // disposes it once it is closed.
                DevExpress.XtraEditors.XtraForm f = new DevExpress.XtraEditors.XtraForm();
                f.Text = drilldownText;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowInTaskbar = false;
                DataGridView aGrid = new DataGridView();
                aGrid.Parent = f;
                aGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(aGrid_DataBindingComplete);
                aGrid.Dock = DockStyle.Fill;
                aGrid.DataSource = ds;
                f.Width = 400;
                f.Height = 400;
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Shows only two columns: the first becomes Attribute2, headed by Attr2Label if set or
        /// hidden when the company does not show it, and the second becomes Quantity. For example,
        /// an Attr2Label of "Color" heads the first column "Color".
        /// </summary>
        private void aGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dataGridView1 = (DataGridView)sender;
            if (dataGridView1.RowCount > 0)
            {
                if(CommonUser.CurrentUser.CompanyInfo.ShowAttr2 == true)
                {
                    if (CommonUser.CurrentUser.CompanyInfo.Attr2Label == null || CommonUser.CurrentUser.CompanyInfo.Attr2Label == "")
                    {
                        dataGridView1.Columns[0].HeaderText = "Attribute2";
                    }
                    else
                    {
                        dataGridView1.Columns[0].HeaderText = CommonUser.CurrentUser.CompanyInfo.Attr2Label;
                    }
                    dataGridView1.Columns[0].DataPropertyName = "Attribute2";
                    dataGridView1.Columns[0].DisplayIndex = 0;
                }
                else
                {
                    dataGridView1.Columns[0].Visible = false;
                }
                dataGridView1.Columns[1].HeaderText = "Quantity";
                dataGridView1.Columns[1].DataPropertyName = "Quantity";
                dataGridView1.Columns[1].DisplayIndex = 1;
                try
                {
                    // Hides every column after the first two; any error while doing so is ignored.
                    for (int i = 2; i < dataGridView1.Columns.Count; i++)
                    {
                        dataGridView1.Columns[i].Visible = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Double-clicking a pivot cell opens the drill-down window for the rows behind that cell.
        /// </summary>
        private void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            ShowDrillDown(e.CreateDrillDownDataSource());
        }

        /// <summary>
        /// Cancelling the dialog does nothing. Otherwise the page header is built from
        /// printableComponentLink1's header with a "Style Grid" title, and the document is
        /// recreated on printableComponentLink2 before it is exported. Any error is shown in a
        /// message box.
        /// </summary>
        private void buttonStyleExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {

                    String resultPath = exportDialog.FileName;

                    printableComponentLink2.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Style Grid" + labelDescriptionStyle.Text, 9);
                    printableComponentLink2.CreateDocument();
                    printableComponentLink2.PrintingSystem.ExportToXls(resultPath);
                }
            }
            catch (Exception eError)
            {
                string eMessage = eError.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(eMessage);
            }
        }

        /// <summary>
        /// Same steps as the Excel export but writes PDF. It has no try/catch, so an export error
        /// leaves this handler.
        /// </summary>
        private void buttonStyleExportPDF_Click(object sender, EventArgs e)
        {
            exportDialog.Filter = "PDF Files|*.pdf";
            DialogResult result = exportDialog.ShowDialog();
            if (result == DialogResult.OK)
            {

                String resultPath = exportDialog.FileName;
                printableComponentLink2.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Style Grid" + labelDescriptionStyle.Text, 9);
                printableComponentLink2.CreateDocument();
                printableComponentLink2.PrintingSystem.ExportToPdf(resultPath);

            }
        }
        #endregion

        #region Pivot Summary Print methods
        /// <summary>
        /// Rebuilds printableComponentLink1's header from its current header with the scorecard
        /// title, then opens the print dialog.
        /// </summary>
        private void mPrintScorecard_Click(object sender, EventArgs e)
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Key Performance Indicators - " + labelDescriptionScorecard.Text, 9);
            printableComponentLink1.PrintDlg();
        }
        #endregion
        



    }
}
