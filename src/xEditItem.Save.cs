/*
 * Saves the edited inventory item and its related rows through the persistence manager, creates
 * new items with a first barcode, and adds or removes barcodes from the grid. SaveAllChangesAlt
 * collects the edited item, its barcodes, vendor links, store quantities and non-inventory store
 * prices into one batch and saves it. Failed entities go to SaveErrorCorrect, and a flagged SKU
 * error goes to HandlePersistenceServerException; both paths can save again through
 * SaveAllChanges. CreateNewItem chooses an item number, AddNewItem builds and binds the Inventory
 * row, and AutoAddBarcodeAlt then gives it a barcode. The methods share mEditItem, mBarcodes,
 * mPersMgr and the saveAttempts counter.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using System.ComponentModel;
using System.Management;
using System.Collections;

#endregion

namespace WindowsApplication2
{
    public partial class xEditItem : XtraForm
    {        
        /// <summary>
        /// Returns false only when PersistenceManagerSaveException is caught or the SKU-error
        /// prompt is declined. No changes, demo mode and the offline path all return true. Each
        /// call raises saveAttempts, which SaveErrorCorrect compares with saveAttemptsMax to bound
        /// retries.
        /// </summary>
        private bool SaveAllChangesAlt(bool mConfirm)
        {
            xMainForm.timerControlStop = true;
            saveAttempts++;
            bool result = true;
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // In demo mode nothing is written: a checkpoint is begun on the manager and
                    // true is returned before any save is tried.
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        return result;
                    }
                    try
                    {
                        TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Attempting save changes to database.");
                        // When this test setting is on, newly added Inventory rows flagged as
                        // style main items are saved in a separate call before the main batch. Any
                        // exception here is swallowed, so the main save still runs.
                        if (WindowsApplication2.Settings.TestSettings.Default.SaveMainStyleFirst)
                        {
                            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Saving Main Style Items First.");
                            try
                            {
                                EntityList<Inventory> mInv = new EntityList<Inventory>();
                                mInv.ReplaceRange(mPersMgr.GetEntities<Inventory>(DataRowState.Added));
                                Predicate<Inventory> condition = delegate(Inventory pItem)
                                {
                                    // IsStyleMainItem is read as an object, so a null value counts
                                    // as not a main item.
                                    object value = ((InventoryDataRow)pItem).IsStyleMainItem;
                                    if (value != null && (bool)value) return true;
                                    else return false;
                                };
                                List<Inventory> addedItems = mInv.FindAll(condition);
                                if (addedItems.Count > 0)
                                {
                                    mPersMgr.SaveChanges(addedItems);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // The batch starts with the edited item. Barcodes are reloaded from the
                        // manager by the item's ItemNum rather than taken from the grid list. Null
                        // lists are replaced with empty ones so that ToArray and AddRange have
                        // something to enumerate.
                        EntityList<Entity> iEntity = new EntityList<Entity>();
                        iEntity.Add(mEditItem);
                        if(mBarcodes==null) mBarcodes = new EntityList<Barcodes>();
                        mBarcodes.ReplaceRange(cPersistenceHelper.GetBarcodes_Item(mPersMgr, ((InventoryDataRow)mEditItem).ItemNum));
                        
						iEntity.AddRange(mBarcodes.ToArray());
                        if(mInvVend==null) mInvVend = new EntityList<InvVend>();
                        iEntity.AddRange(mInvVend.ToArray());
                        if(mInvStoreQty==null) mInvStoreQty = new EntityList<InvStoreQuantity>();
                        iEntity.AddRange(mInvStoreQty.ToArray());
                        if(mNonInvStorePrice==null) mNonInvStorePrice = new EntityList<NonInvStorePrice>();
						iEntity.AddRange(mNonInvStorePrice.ToArray());

						// The helper's persistence order is applied before every save;
						// SaveErrorCorrect applies it again after repairs.
						mPersMgr.DefaultSaveOptions.PersistenceOrder = WindowsApplication2.Helper_Classes.cPersistenceHelper.FixPersistenceOrder();
						DateTime startTime = DateTime.Now;
                        SaveResult sr = mPersMgr.SaveChanges(iEntity);
                        TraceFns.WriteLineIf(true, "Save Operation Alt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTime)));

                        // Failure is detected by EntitiesWithErrors being non-null. A non-null but
                        // empty list only logs the first message; it neither calls
                        // SaveErrorCorrect nor takes the success branch.
                        if (sr.EntitiesWithErrors != null)
                        {
                            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Error when saving item to database.");

                            if (sr.EntitiesWithErrors.Count > 0)
                            {
                                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "EntitiesWithErrors Count: " + sr.EntitiesWithErrors.Count.ToString());
                                
                                if (sr.Exception != null)
                                {
                                    cPersistenceHelper.WriteExceptionLog(sr.Exception.Message, sr.Exception.StackTrace);
                                    string mSRException = sr.Exception.ToString();
                                    TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Error message: " + mSRException);
                                }
								SaveErrorCorrect(sr.EntitiesWithErrors);
                            }
                        }
                        else
                        {
                            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Item Saved Successfully.");
                        }

                        // ErrorFound is a shared settings flag. It is cleared before handling, so
                        // a save made from inside the handler starts with the flag false.
                        if (PersistenceErrorSettings.Default.ErrorFound)
                        {
                            PersistenceErrorSettings.Default.ErrorFound = false;
                            result = HandlePersistenceServerException();
                        }
                    }
                    catch (PersistenceManagerSaveException sx)
                    {
                        cPersistenceHelper.WriteExceptionLog(sx.Message, sx.StackTrace);

                        string mNoConnectionError = @"Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string sSRException = sx.SaveResult.Exception.ToString();

                        if (sx.SaveResult.Exception.ToString() == mNoConnectionError)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + sx.SaveResult.Exception.ToString());
                        }

                        result = false;
                    }
                }
                else
                {
                    // When disconnected, the attempt is logged and a checkpoint is begun, but the
                    // result stays true.
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "PersistenceManager not connected. Creating checkpoint.");
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "No changes to save.");
            }
            return result;
        }

		/// <summary>
		/// Repairs only InvVend rows whose RowError reports a conflict with the
		/// FK_InvVend_Inventory foreign key. Such a row's ItemNum is reset to the edited item's
		/// ItemNum when the two differ. Other entity types and other errors are ignored, and
		/// exceptions while checking a row are swallowed. If any row changed, saving is retried
		/// only while saveAttempts is below saveAttemptsMax. For example, with a maximum of 3, the
		/// third attempt's repairs are not followed by another save.
		/// </summary>
		private void SaveErrorCorrect(IList<Entity> entitiesWithErrors)
		{
			bool change = false;
			foreach (Entity ent in entitiesWithErrors)
			{
				if (ent.GetType() == typeof(InvVend))
				{
					try
					{
						InvVend pInvVend = (InvVend)ent;
						if (pInvVend.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
						{
							if (pInvVend.RowError.Contains("FK_InvVend_Inventory"))
							{
								mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
								if (mEditItem != null)
								{
									if (pInvVend.ItemNum != mEditItem.ItemNum)
									{
										pInvVend.ItemNum = mEditItem.ItemNum;
										change = true;
									}
								}
							}
						}
					}
					catch
					{
					}
				}
			}
			// The order is reset whether or not any row was changed.
			mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
			if (change)
			{
				if (saveAttempts < saveAttemptsMax) SaveAllChanges(true);
			}
		}

		/// <summary>
		/// CreateItemNum's return value chooses the path. "*" means the SKU is system-generated,
		/// "**" closes the form, an empty string does nothing, and any other string is used as the
		/// SKU itself.
		/// </summary>
		private void CreateNewItem()
        {
            DateTime tmpTime = DateTime.Now;
			mNewSku = xNewItemNum.CreateItemNum(mPersMgr, mCompanyCode, mViewInactive, mAutoNewItem);
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "New Item Num Choice Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime)));
			if (mNewSku == "*")
			{
				mSysGenerated = true;
				AddNewItem();
			}
            else if (mNewSku == "**")
            {
                Close();
            }
			else if (mNewSku != "")
			{
				mSysGenerated = false;
				AddNewItem();
			}
        }

        /// <summary>
        /// Either configures the binding sources or commits the pending edit, then picks the SKU:
        /// generated when mSysGenerated is set, otherwise mNewSku. It creates the Inventory row
        /// with the placeholder description "[New Item]", zero and false for the next two
        /// arguments, and the current employee id, then sets default fields. The new row becomes
        /// mEditItem before it is added to the list.
        /// </summary>
        private void AddNewItem()
        {
            DateTime tmpTime = DateTime.Now;
            DateTime tmpTime1 = tmpTime;
            if (mInventory == null) ConfigureBindingSources();
            else mInventoryBS.EndEdit();
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Check Inventory EntityList Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime1)));
            tmpTime1 = DateTime.Now;
            int mHold = 0;
            bool mHoldA = false;
            if (mSysGenerated) mSkuToCreate = mGenerateSkuAlt();
            else mSkuToCreate = mNewSku;
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Check Sku to Create Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime1)));
            tmpTime1 = DateTime.Now;
            long tmpEmployeeID = cEmployee.EmployeeId;
            Inventory newInventory = Inventory.Create(mPersMgr, "[New Item]" ,mSkuToCreate, mCompanyCode, mHold, mHoldA, tmpEmployeeID);
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Create Item Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime1)));
            tmpTime1 = DateTime.Now;
            ((InventoryDataRow)newInventory).IsStyleMainItem = false;

            ((InventoryDataRow)newInventory).CategoryCode = null;

            // With no passedVendor, the vendor code comes from the first entry of mVendor, so
            // mVendor must hold at least one vendor.
            if (passedVendor == null) ((InventoryDataRow)newInventory).VendorCode = ((VendorDataRow)mVendor[0]).VendorCode;
            else ((InventoryDataRow)newInventory).VendorCode = ((VendorDataRow)passedVendor).VendorCode;

            ((InventoryDataRow)newInventory).IsTaxable = true;
            ((InventoryDataRow)newInventory).DefaultReturnType = "Resellable";

            mEditItem = newInventory;
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Set Additional Item Fields Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime1)));
            tmpTime1 = DateTime.Now;
			mInventory.Add(newInventory);
            // MoveLast makes the new row the binding source's Current. AutoAddBarcodeAlt reads
            // Current, so it must run after this line.
            mInventoryBS.MoveLast();
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Add New Item To EntityList Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime1)));
            tmpTime1 = DateTime.Now;
            this.AutoAddBarcodeAlt();
            this.SetupGeneralFields();
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Create New Item Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime)));
        }

        /// <summary>
        /// Takes the item from mInventoryBS.Current and requests a barcode built from its SKU,
        /// passing true where CreateBarcode_Click passes false. A null result adds nothing to
        /// mBarcodes, and ReloadBarcodes runs either way.
        /// </summary>
        private void AutoAddBarcodeAlt()
		{
			DateTime tmpTime = DateTime.Now;
			mSelected = (Inventory)mInventoryBS.Current;
			mSelectedItemNum = mSelected.ItemNum;
			Barcodes newBarcode = xBarcodeAdd.AddBarcodeAlt(mPersMgr, mSelectedItemNum, mCompanyCode, mSelected.Sku, true);
			if(mBarcodes==null) mBarcodes = new EntityList<Barcodes>();
			if (newBarcode != null) mBarcodes.Add(newBarcode);
			ReloadBarcodes();
			mSkuTextEdit.Focus();
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "AutoAddBarcode Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tmpTime)));
		}

        /// <summary>
        /// Only the ErrorSavingNewItemSku flag is handled; it is cleared first. Any other state
        /// returns true.
        /// </summary>
        private bool HandlePersistenceServerException()
        {
            bool result = true;
            if (PersistenceErrorSettings.Default.ErrorSavingNewItemSku)
            {
                PersistenceErrorSettings.Default.ErrorSavingNewItemSku = false;
                result = HandleErrorSavingSku();
            }

            return result;
        }

        /// <summary>
        /// Asks the user only while genStep is true; otherwise it proceeds as if Yes was chosen. On
        /// Yes, genStep is cleared, so a repeated failure regenerates without asking. The old SKU
        /// is added to mErrorSkus, and a new SKU is generated and assigned. Every barcode whose
        /// text equals the old SKU is rewritten before saving again. For example, if SKU "1001"
        /// fails, barcode "1001" takes the new SKU while other barcodes stay unchanged. On No,
        /// saveErrorCancel is set and false is returned.
        /// </summary>
        private bool HandleErrorSavingSku()
        {
            DialogResult result = DialogResult.Yes;
            if (genStep)
            {
                string errorMessage = "There was an error saving this item with the current sku number.";
                errorMessage += Environment.NewLine + "This item cannot be saved using the current sku number.";
                errorMessage += Environment.NewLine + "Do you want to use another sku number?";
               result = XtraMessageBox.Show(errorMessage, "Save Error", MessageBoxButtons.YesNo);
            }
            if (result == DialogResult.Yes)
            {
                genStep = false;
                string mOldSku = mEditItem.Sku;
                mErrorSkus.Add(mOldSku);
                string mNewSku = mGenerateSkuAlt();
                mEditItem.Sku = mNewSku;
                foreach (Barcodes mBarcode in mEditItem.Barcodeses)
                {
                    if (mBarcode.Barcode == mOldSku) mBarcode.Barcode = mNewSku;
                }
                SaveAllChanges(true);
                return true;
            }
            else
            {
                saveErrorCancel = true;
                return false;
            }
        }

        private void InventoryListChanged(object sender, ListChangedEventArgs e)
        {
        }

		/// <summary>
		/// Barcodes can be added only while CompanySettings reports a connection. The new barcode
		/// goes into mBarcodesList, the grid's list, not into mBarcodes.
		/// </summary>
		private void CreateBarcode_Click(object sender, EventArgs e)
		{
			if (CompanySettings.Default.Connected)
			{
				mSelected = (Inventory)mInventoryBS.Current;
				mSelectedItemNum = mSelected.ItemNum;
				Barcodes newBarcode = xBarcodeAdd.AddBarcodeAlt(mPersMgr, mSelectedItemNum, mCompanyCode, mSelected.Sku, false);
				if (newBarcode != null) mBarcodesList.Add(newBarcode);
				mSkuTextEdit.Focus();
			}
			else
			{
				string mNoAddMessage = "Cannot add new barcodes while in offline mode.";
				mNoAddMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
				XtraMessageBox.Show(mNoAddMessage);
			}
		}

		/// <summary>
		/// The focused grid row handle is mapped to its data-source index to find the barcode.
		/// Exceptions during removal are swallowed.
		/// </summary>
		private void buttonRemoveBarcode_Click(object sender, EventArgs e)
		{
			if (mBarcodesList.Count > 0)
			{
				try
				{
					Barcodes mBarcode = mBarcodesList[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)];
					// Comparison is on trimmed text. A barcode that differs from the SKU is marked
					// inactive and dropped from the list. If it was never saved (RowState Added),
					// it is also detached from the manager so it is not inserted later.
					if (mBarcode.Barcode.Trim() != mEditItem.Sku.Trim())
					{
						mBarcode.Inactive = true;
						mBarcodesList.Remove(mBarcode);
						if (mBarcode.RowState == DataRowState.Added) mBarcode.RemoveFromManager();
						gridView1.RefreshData();
					}
					else
					{
						EntityList<Barcodes> tmpList = new EntityList<Barcodes>();
						tmpList.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, mEditItem.ItemNum, mBarcode.Barcode));
						// A barcode equal to the SKU is removable only when the lookup finds more
						// than one matching barcode row for this item; otherwise the user is told
						// it cannot be removed.
						if (tmpList.Count > 1)
						{
							mBarcode.Inactive = true;
							mBarcodesList.Remove(mBarcode);
							if (mBarcode.RowState == DataRowState.Added) mBarcode.RemoveFromManager();
							gridView1.RefreshData();
						}
						else
						{
							string mErrorMessage = "Cannot remove the default barcode for an inventory item.";
							XtraMessageBox.Show(mErrorMessage);
						}
					}
				}
				catch
				{
				}
			}
		}
    }
}
