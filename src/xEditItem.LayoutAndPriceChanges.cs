/*
 * Handles several parts of the item editing form: the quantities grid layout kept in application
 * settings, store price change history, unit-of-measure sub-items and scorecard print and export.
 * Store price tracking runs in stages. StartPriceChangeRecord stages an entry with the old value
 * in mInvChangeHistoryAll, UpdatePriceChangeRecord fills in the new value and moves the entry into
 * mInvChangeHistory, and FilterPriceChangeUnchanged then drops unchanged entries and empties the
 * staging list. The UOM sub-item grid handlers share the isNewItemNum, isNewRow2 and
 * uomEnterPressed fields, so the typed size, the new-row flag and the Enter key reach
 * CellValueChanged, which finds or creates the sub-item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;

namespace WindowsApplication2 {
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serializes gridView2's current layout to bytes, stores them in EditItemQuantities and
        /// saves the settings. FormClosing calls this, and RestoreSavedLayout reads the result on
        /// the next open.
        /// </summary>
        public void SaveCurrentLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            gridView2.SaveLayoutToStream(stream);
            byte[] saveLayout = stream.ToArray();
            Settings.FormLayoutSettings.Default.EditItemQuantities = saveLayout;
            Settings.FormLayoutSettings.Default.Save();
        }


        private void RestoreSavedLayout()
        {
            System.IO.MemoryStream stream;
            byte[] restoreLayout;
            try
            {
                // The first time this runs, the default setting is still null, so the grid's
                // designed layout is captured as EditItemQuantitiesDefault before any saved layout
                // is applied. RestoreDefaultLayout later reads this snapshot. The empty catch
                // skips the capture if the settings fail.
                if (Settings.FormLayoutSettings.Default.EditItemQuantitiesDefault == null)
                {
                    stream = new System.IO.MemoryStream();
                    gridView2.SaveLayoutToStream(stream);
                    restoreLayout = stream.ToArray();
                    Settings.FormLayoutSettings.Default.EditItemQuantitiesDefault = restoreLayout;
                    Settings.FormLayoutSettings.Default.Save();
                }
            }
            catch { }

            try
            {
                // When nothing has been saved yet, the array is null and the MemoryStream
                // constructor throws ArgumentNullException; the empty catch then leaves the grid
                // as designed.
                restoreLayout = Settings.FormLayoutSettings.Default.EditItemQuantities as byte[];
                stream = new System.IO.MemoryStream(restoreLayout);
                // An empty saved array gives a zero-length stream, which is skipped rather than
                // restored.
                if (stream.Length > 0)
                {
                    // Every column is hidden before the restore, so visibility is not carried over
                    // from the grid's current state.
                    foreach (GridColumn col in gridView2.Columns)
                    {
                        col.Visible = false;
                    }
                    gridView2.RestoreLayoutFromStream(stream);
                }
            }
            catch { }
        }


        /// <summary>
        /// Follows the same restore path as RestoreSavedLayout, but reads the default snapshot that
        /// RestoreSavedLayout captured. If no snapshot exists, the null array makes the constructor
        /// throw, the catch swallows it and the layout is unchanged.
        /// </summary>
        private void RestoreDefaultLayout()
        {
            try
            {
                byte[] restoreLayout = Settings.FormLayoutSettings.Default.EditItemQuantitiesDefault as byte[];
                System.IO.MemoryStream stream = new System.IO.MemoryStream(restoreLayout);
                if (stream.Length > 0)
                {
                    foreach (GridColumn col in gridView2.Columns)
                    {
                        col.Visible = false;
                    }
                    gridView2.RestoreLayoutFromStream(stream);
                }
            }
            catch { }
        }


        /// <summary>
        /// Adds a history record straight to mInvChangeHistory and creates the list on first use.
        /// No existing record is matched, so each call adds a new one, stamped with the current
        /// time and employee and with both values converted to strings by cConvert.
        /// </summary>
        private void RecordChangedPriceCost(string pField, decimal? pOld, decimal? pNew)
        {
            if (mInvChangeHistory == null) mInvChangeHistory = new EntityList<InvChangeHistory>();
            InvChangeHistory record = InvChangeHistory.Create(mPersMgr,mEditItem.ItemNum,DateTime.Now,pField,WindowsApplication2.Helper_Classes.cConvert.ToString(pOld),WindowsApplication2.Helper_Classes.cConvert.ToString(pNew));
            record.EmployeeId = cEmployee.EmployeeId;
            mInvChangeHistory.Add(record);
        }


        private void StartPriceChangeRecord(InvStoreQuantity pItem, string pFieldName)
        {
            // The stored field name is the prefix plus the store name, such as "Store Price: "
            // followed by the store. Matching on item number and that combined name keeps one
            // staged record per item and store, so a second call keeps the first old value.
            List<InvChangeHistory> found = mInvChangeHistoryAll.FindAll(delegate(InvChangeHistory pChange)
            {
                return pChange.ItemNum == pItem.ItemNum && pChange.FieldName == pFieldName + pItem.StoreName;
            });
            if (found.Count == 0)
            {
                string oldValue = "";
                // Only the "Store Price: " prefix captures an old value; any other prefix stages
                // an empty string. NewValue stays empty until UpdatePriceChangeRecord runs.
                if (pFieldName == "Store Price: ") oldValue = cConvert.ToString(pItem.StorePrice);
                pFieldName = pFieldName + pItem.StoreName;
                InvChangeHistory record = InvChangeHistory.Create(mPersMgr, pItem.ItemNum, DateTime.Now, pFieldName, oldValue, "");
                record.EmployeeId = cEmployee.EmployeeId;
                mInvChangeHistoryAll.Add(record);
            }
        }


        private void UpdatePriceChangeRecord(InvStoreQuantity pItem, string pFieldName)
        {
            // Builds the same combined name as StartPriceChangeRecord. If no staged record
            // matches, because Start was never called, nothing is recorded.
            pFieldName = pFieldName + pItem.StoreName;
            List<InvChangeHistory> found = mInvChangeHistoryAll.FindAll(delegate(InvChangeHistory pChange)
            {
                return pChange.ItemNum == pItem.ItemNum && pChange.FieldName == pFieldName;
            });
            if (found.Count > 0)
            {
                string newValue = "";
                if (pFieldName.StartsWith("Store Price: ")) newValue = cConvert.ToString(pItem.StorePrice);
                // Repeated calls overwrite NewValue with the latest StorePrice but keep the
                // OldValue from the first Start, and the Contains check adds the record to
                // mInvChangeHistory only once.
                found[0].NewValue = newValue;
                if (!mInvChangeHistory.Contains(found[0])) mInvChangeHistory.Add(found[0]);
            }
        }


        private void FilterPriceChangeUnchanged()
        {
            DateTime start = DateTime.Now;
            // The values are compared after conversion by cConvert.ToDecimalVar, not as text. For
            // example, old 4.99 and new 4.99 marks the entry unchanged, while old 4.99 and new
            // 5.49 keeps it. This also covers records added by RecordChangedPriceCost.
            List<InvChangeHistory> unchanged = mInvChangeHistory.FindAll(delegate(InvChangeHistory pChange)
            {
                decimal? oldValue = cConvert.ToDecimalVar(pChange.OldValue);
                decimal? newValue = cConvert.ToDecimalVar(pChange.NewValue);
                return oldValue == newValue;
            });

            InvChangeHistory change;
            // Each unchanged entry is taken out of both lists and detached from the persistence
            // manager, so it is not saved with the item.
            while (unchanged.Count > 0)
            {
                change = unchanged[0];
                unchanged.Remove(change);
                mInvChangeHistory.Remove(change);
                mInvChangeHistoryAll.Remove(change);
                change.RemoveFromManager();
            }

            // Empties the staging list. An entry that was started but never updated is not in
            // mInvChangeHistory, so it is detached; promoted entries stay only in
            // mInvChangeHistory.
            while (mInvChangeHistoryAll.Count > 0)
            {
                change = mInvChangeHistoryAll[0];
                mInvChangeHistoryAll.Remove(change);
                if (!mInvChangeHistory.Contains(change))
                {
                    change.RemoveFromManager();
                }
            }
            // Writes the elapsed filtering time to the trace output.
            TraceFns.WriteLineIf(true, "Filter Price Changed or Unchanged Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }


        /// <summary>
        /// Syncs each cNonInvStorePrice wrapper to its entity. An existing entity gets the
        /// wrapper's price only when the two differ. A wrapper with no entity but a price gets a
        /// new entity for the company, group and item. A wrapper with neither an entity nor a price
        /// is skipped.
        /// </summary>
        private void UpdateNonInvStorePrices()
        {
            NonInvStorePrice storePrice;
            foreach (cNonInvStorePrice item in mcNonInvStorePrice)
            {
                if (item.NonInvStorePrice != null)
                {
                    storePrice = item.NonInvStorePrice;
                    if (item.StorePrice != storePrice.StorePrice)
                    {
                        storePrice.StorePrice = item.StorePrice;
                    }
                }
                else if (item.StorePrice.HasValue)
                {
                    storePrice = NonInvStorePrice.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), item.InvGroup.InvGroupId, item.Inventory.ItemNum);
                    storePrice.StorePrice = item.StorePrice;
                    mNonInvStorePrice.Add(storePrice);
                }
            }
        }


        private void comboSellByWeightUnit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The editor's Delete button clears the sell-by-weight unit to an empty string.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                comboSellByWeightUnit.EditValue = "";
            }
        }



        #region Scorecard

        /// <summary>
        /// Builds the KPI tree for the edited item through cInventoryKPI and binds it to
        /// mKpiDataBS, which the scorecard views read.
        /// </summary>
        private void SetupScorecard()
        {
            Helper_Classes.cInventoryKPI kpi = new Helper_Classes.cInventoryKPI(mPersMgr,mEditItem);

            mKpiData = kpi.ProcessDataTree();

            mKpiDataBS.DataSource = mKpiData;
        }


        private void mPrintPreviewButton_Click(object sender, EventArgs e)
        {
            // The header and footer are rebuilt on every preview, so the title always carries the
            // current scorecard description.
            printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter as PageHeaderFooter, ("Key Performance Indicators - " + this.labelDescriptionScorecard.Text), 9);

            printableComponentLink1.ShowPreviewDialog();
        }



        private void mExportExcelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog exports nothing. Any exception from the dialog or the
                // export is shown to the user as a message box, not thrown.
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string path = exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter as PageHeaderFooter, ("Key Performance Indicators - " + this.labelDescriptionScorecard.Text), 9);
                    // CreateDocument runs after the header is rebuilt, so the exported file
                    // contains the updated title.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(path);
                }
            }
            catch (Exception caught)
            {
                string msg = caught.Message;
                XtraMessageBox.Show(msg);
            }
        }


        private void mExportPdfButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same steps as the Excel export but writes PDF. Both exports share
                // exportDialog, so the filter is reset on each click.
                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string path = exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter as PageHeaderFooter, ("Key Performance Indicators - " + this.labelDescriptionScorecard.Text), 9);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(path);
                }
            }
            catch (Exception caught)
            {
                string msg = caught.Message;
                XtraMessageBox.Show(msg);
            }
        }

        #endregion




        private void mUOMSubItemsGV_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            // For an existing row, the committed row's Size is copied into isNewItemNum; the
            // new-item row keeps the value captured by ValidatingEditor.
            if (!view.IsNewItemRow(view.FocusedRowHandle))
            {
                isNewItemNum = (string)(mUOMSubItemsGV.GetRowCellValue(e.RowHandle, colSize));
            }
        }

        private void mUOMSubItemsGV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Captures the edited value as a string for CellValueChanged. A value that is not a
            // string fails the cast and resets the field to empty.
            try { isNewItemNum = (string)e.Value; }
            catch { isNewItemNum = ""; }
        }

        private void mUOMSubItemsGV_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            // Raises the flag only when the Size column changes on the new-item row, so editing
            // existing rows never creates sub-items.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                if (e.Column == colSize)
                {
                    isNewRow2 = true;
                }
            }
        }

        private void mUOMSubItemsGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isNewRow2)
            {
                // The flag is cleared first, so one new-row edit leads to at most one
                // find-or-create.
                isNewRow2 = false;

                if (e.Column == colSize)
                {
                    // Goes ahead only if a size was captured; the size is cleared after use so it
                    // is not reused for the next row.
                    if (isNewItemNum != "")
                    {
                        StartCreateNewUOMSubItem();

                        isNewItemNum = "";

                        // Move the focus to the next record
                        if (uomEnterPressed)
                            mUOMSubItemsGV.FocusedRowHandle = GridControl.NewItemRowHandle;
                        else
                        {
                            // Without Enter, focus goes to the last visible row and then back one
                            // row.
                            mUOMSubItemsGV.MoveLastVisible();
                            mUOMSubItemsGV.MovePrev();
                        }
                    }
                }
            }
            // A multiplier change on any row pushes the current sub-item's multiplier to the
            // per-group quantity rows. Cast or conversion failures are ignored.
            if (e.Column == colUOMQtyMultiplyer)
            {
                try
                {
                    Inventory pInventory = (Inventory)mUOMSubItemsBS.Current;
                    UpdateUOMSubItemQty(pInventory);
                }
                catch { }
            }
            // Set flag so autoLogoff doesn't occur
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }



        private void StartCreateNewUOMSubItem()
        {
            EntityList<Inventory> invList = new EntityList<Inventory>();
            // Searches only the persistence manager's cache for an existing item. It must match
            // the edited item's descriptions, attributes, vendor, department, category and
            // subcategory, and carry the newly typed size.
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("Description", EntityQueryOp.EQ, mEditItem.Description);
            query.AddClause("Description2", EntityQueryOp.EQ, mEditItem.Description2);
            query.AddClause("Description3", EntityQueryOp.EQ, mEditItem.Description3);
            query.AddClause("Description4", EntityQueryOp.EQ, mEditItem.Description4);
            query.AddClause("Size", EntityQueryOp.EQ, isNewItemNum);// Use the new Item's Size.
            query.AddClause("Attribute", EntityQueryOp.EQ, mEditItem.Attribute);
            query.AddClause("Attribute2", EntityQueryOp.EQ, mEditItem.Attribute2);
            query.AddClause("VendorCode", EntityQueryOp.EQ, mEditItem.VendorCode);
            query.AddClause("DepartmentCode", EntityQueryOp.EQ, mEditItem.DepartmentCode);
            query.AddClause("CategoryCode", EntityQueryOp.EQ, mEditItem.CategoryCode);
            query.AddClause("SubCategoryId", EntityQueryOp.EQ, mEditItem.SubCategoryId);
            invList.ReplaceRange(mPersMgr.GetEntities<Inventory>(query, QueryStrategy.CacheOnly));

            if (invList.Count > 0)
            {
                Inventory newItem = invList[0];
                // The first match is reused only if it does not use unit of measure itself. It is
                // then linked to the edited item as a sub-item, with a multiplier of 1 if none was
                // set. Otherwise a new sub-item is created.
                if ((newItem.UseUnitOfMeasure == null) || (newItem.UseUnitOfMeasure == false))
                {
                    if (newItem.UOMQtyMultiplyer == null) newItem.UOMQtyMultiplyer = 1;
                    newItem.UOMParentItemNum = mEditItem.ItemNum;
                    newItem.IsUOMSubItem = true;
                    mUOMSubItems.Add(newItem);
                    mUOMSubItemsGC.RefreshDataSource();
                }
                else
                {
                    CreateNewUOMSubItem();
                }
            }
            else
            { 
                CreateNewUOMSubItem();
            }
        }

        /// <summary>
        /// Creates a sub-item under a unique generated SKU with the typed size, copies the vendor
        /// and price from the edited item, adds a barcode for it and rebinds the grid.
        /// </summary>
        private void CreateNewUOMSubItem()
        {
            if (mUOMSubItems == null) mUOMSubItems = new EntityList<Inventory>();
            string newSubItemSku = CreateNewSubItemSku();
            Inventory newItem = Inventory.CreateUOMSubItem(mPersMgr, newSubItemSku, mEditItem, isNewItemNum, cEmployee.EmployeeId);
            newItem.VendorCode = mEditItem.VendorCode;
            newItem.Price = mEditItem.Price;
            mUOMSubItems.Add(newItem);

            CreateNewUOMSubItemBarcode(newItem);

            mUOMSubItemsBS.DataSource = mUOMSubItems;
            mUOMSubItemsGC.DataSource = mUOMSubItemsBS;
            mUOMSubItemsGC.RefreshDataSource();
        }

        private string CreateNewSubItemSku()
        {
            string newSubItemSku = "";

            string mainItemSku = mEditItem.Sku.Trim();
            bool unique = true;
            long newSkuNum = 0;
            // The loop runs until a candidate matches neither a barcode nor an inventory SKU. For
            // main SKU "ABC" it tries "ABC-001", "ABC-002" and so on. A counter past 999 gives
            // four unpadded digits.
            while (unique)
            {
                newSkuNum += 1;
                string skuNumText = newSkuNum.ToString();
                if (skuNumText.Length == 1)
                    skuNumText = "00" + skuNumText;
                else
                    if (skuNumText.Length == 2)
                        skuNumText = "0" + skuNumText;

                newSubItemSku = mainItemSku + "-" + skuNumText;

                EntityList<Barcodes> list = new EntityList<Barcodes>();
                // Barcodes are looked up padded to 20 characters and SKUs padded to 15, so each
                // lookup gets the candidate at its own padded width.
                list.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, newSubItemSku.PadRight(20)));
                if (list.Count == 0)
                {
                    EntityList<Inventory> invList = new EntityList<Inventory>();
                    invList.ReplaceRange(cPersistenceHelper.GetInventory_Sku(mPersMgr, newSubItemSku.PadRight(15)));
                    if (invList.Count == 0)
                    {
                        unique = false;// The Sku Number doesn't exist.
                    }
                }
            }
            return newSubItemSku;
        }

        private void CreateNewUOMSubItemBarcode(Inventory pItem)
        {
            if (mBarcodes == null) mBarcodes = new EntityList<Barcodes>();
            // The barcode value is the sub-item's own SKU, created active under the company code.
            Barcodes barcode = Barcodes.Create(mPersMgr, pItem.Sku, cConvert.ToInt64(cCompany.CompanyCode), pItem.ItemNum);
            barcode.Inactive = false;
            mBarcodes.Add(barcode);
        }

        private void LoadUOMSubItems()
        {
            if (mUOMSubItems == null) mUOMSubItems = new EntityList<Inventory>();
            // Replaces the list contents with the edited item's current sub-items before binding,
            // so reloading does not duplicate rows.
            mUOMSubItems.ReplaceRange(mEditItem.UOMSubItems);
            mUOMSubItemsBS.DataSource = mUOMSubItems;
            mUOMSubItemsGC.DataSource = mUOMSubItemsBS;
        }


        private void LoadUOMSubItemQtyStart()
        {
            EntityList<InvGroup> types = new EntityList<InvGroup>();
            types.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            if (mUOMSubItemQty == null) mUOMSubItemQty = new List<cUOMSubItemQty>();
            // Adds one row per inventory group, holding the group's trimmed display name and this
            // item's on-hand quantity there. The multiplier is set later by UpdateUOMSubItemQty.
            foreach (InvGroup type in types)
            {
                InvStoreQuantity qty = mEditItem.GetStoreQtyRecord(mPersMgr, cCompany.CompanyCode, type.InvGroupId);
                cUOMSubItemQty item = new cUOMSubItemQty(type.DisplayName.Trim(), cConvert.ToInt64_Zero(qty.LocationOHQty));
                mUOMSubItemQty.Add(item);
            }

            mUOMSubItemQtyBS.DataSource = mUOMSubItemQty;
            mUOMSubItemQtyGC.DataSource = mUOMSubItemQtyBS;
        }

        private void UpdateUOMSubItemQty(Inventory pInventory)
        {
            // Every group row gets the same multiplier from the given sub-item, then the grid is
            // refreshed to show it.
            foreach (cUOMSubItemQty item in mUOMSubItemQty)
            {
                item.QtyMultiplyer = cConvert.ToDecimal(pInventory.UOMQtyMultiplyer);
            }
            mUOMSubItemQtyGV.RefreshData();
        }

        private void mUOMSubItemsBS_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // With an empty list, Current is null and reading its multiplier throws; the catch
                // leaves the quantity rows unchanged.
                Inventory pInventory = (Inventory)mUOMSubItemsBS.Current;
                UpdateUOMSubItemQty(pInventory);
            }
            catch { }
        }


        private void checkUseUOM_CheckedChanged(object sender, EventArgs e)
        {
            // The UOM tab is shown only while the box is checked. The prompt box is enabled only
            // when UseUOM is both enabled and checked.
            tabUnitOfMeasure.PageVisible = checkUseUOM.Checked;
            if (checkUseUOM.Enabled)
                checkUseUOMPrompt.Enabled = checkUseUOM.Checked;
            else
                checkUseUOMPrompt.Enabled = false;
            if (checkUseUOM.Checked)
            {
                // Using UOM rules out marking this item as a sub-item or a style main item. When
                // unchecked, those boxes follow UseUOM's own enabled state.
                checkIsUOMSubItem.Enabled = false; 
                mIsStyleMainItem_CE.Enabled = false;
            }
            else
            {
                checkIsUOMSubItem.Enabled = checkUseUOM.Enabled;
                mIsStyleMainItem_CE.Enabled = checkUseUOM.Enabled;
            }
        }

        private void mUOMSubItemsGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Records whether the last key was Enter; CellValueChanged reads this to decide where
            // focus goes after a sub-item is created.
            if (e.KeyChar == '\r')
                uomEnterPressed = true;
            else
                uomEnterPressed = false;
        }

        private void checkIsUOMSubItem_CheckedChanged(object sender, EventArgs e)
        {
            // A sub-item cannot use UOM itself. When unchecked, UseUOM takes this box's enabled
            // state.
            if (checkIsUOMSubItem.Checked)
                checkUseUOM.Enabled = false;
            else
                checkUseUOM.Enabled = checkIsUOMSubItem.Enabled;
        }


        private void xEditItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is saved before anything else, on every close.
            SaveCurrentLayout();

            try
            {
                // If the edited item is marked deleted, RejectChanges undoes the deletion when the
                // form closes; any exception is ignored.
                if (mEditItem.RowState == DataRowState.Deleted)
                {
                    TraceFns.WriteLineIf(true, "mEditItem marked as deleted");
                    mEditItem.RejectChanges();
                }
            }
            catch { }
        }


        private void SetCheckBoxEnabled()
        {
            // Only a checked style main item changes anything here: it disables size, attribute
            // and UOM editing. The unchecked branch re-enables nothing.
            if (mIsStyleMainItem_CE.Checked == true)
            {
                mSizeTextEdit.Enabled = false;
                mAttributeTextEdit.Enabled = false;
                mAttribute2TextEdit.Enabled = false;

                reqSize_TE.Enabled = false;
                reqAttribute_TE.Enabled = false;
                checkUseUOM.Enabled = false;
                checkIsUOMSubItem.Enabled = false;
                checkUseUOMPrompt.Enabled = false;
            }
            else
            {
            }
        }

    }
}
