/*
 * A receiving that has no purchase order is built from lines added by scanning, by picking from an
 * item list or by importing counts. Every entry path calls AddNewReceiveDetail and then recomputes
 * totals, either through DistributeFreight, which calls CalcTotal first and then spreads the
 * freight by cost, or through CalcTotal alone. Shared instance state ties the parts together:
 * mHeader and mReceiveDetail hold the receiving being built, mFoundItem holds the last item found,
 * and aTotalCost is written by CalcTotal and read by DistributeFreight. The item entry controls
 * unlock once a vendor is picked. Serial numbers entered without a line or store quantity record
 * are later linked by UpdateNewSNs or CycleTempSNs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Receiving without a purchase order: the helpers and handlers the other parts call
    /// (numbering, vendor, totals, freight, serial numbers, layout, item entry).
    /// </summary>
    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        // The grid layout is kept for the session.
        private static byte[] mSavedLayout;

        #endregion

        #region Numbering, Vendor, Editability

        /// <summary>
        /// Next receiving number at the location: one past the count plus the starting number,
        /// moved past every number already used there.
        /// </summary>
        private long GetNewReceiveNum()
        {
            // Example: 3 existing receivings and a starting number of 1000 give 1004 as the
            // candidate.
            long aNumber = mReceiveHeader.Count + 1 + CompanySettings.Default.mStartingReceiveNum;
            foreach (ReceivingHeader aHeader in mReceiveHeader)
            {
                // aNumber only ever grows, so after the loop it is larger than every existing
                // number. With existing numbers 1005 and 1004, the candidate 1004 becomes 1006.
                if (aNumber <= cConvert.ToInt64(aHeader.ReceivingNum))
                    aNumber = cConvert.ToInt64(aHeader.ReceivingNum) + 1;
            }
            return aNumber;
        }

        /// <summary>
        /// Fills the vendor lookup and shows the header's vendor.
        /// </summary>
        private void SetVendor()
        {
            // The lookup shows vendor names but stores the vendor code, so EditValue is a code
            // that matches mHeader.VendorCode.
            mVendorLookUpEdit.Properties.DataSource = mVendorBS;
            mVendorLookUpEdit.Properties.DisplayMember = "VendorName";
            mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            mVendorLookUpEdit.EditValue = mHeader.VendorCode;
            mReceivingNumTextEdit.Text = cConvert.ToString(mHeader.ReceivingNum);
            mCompanyAddressStoreNumTextEdit.Text = mHeader.LocationId;
            // The address boxes come only from the first company location. City and state are
            // filled only when its zip code record is present.
            if (mCompanyLocation.Count > 0 && mCompanyLocation[0].Addresses != null)
            {
                Addresses aAddress = mCompanyLocation[0].Addresses;
                mCompanyAddressAddressesAddress1TextEdit.Text = aAddress.Address1;
                mCompanyAddressAddressesAddress2TextEdit.Text = aAddress.Address2;
                mCompanyAddressAddressesZipCodesZipTextEdit.Text = aAddress.Zip;
                if (aAddress.ZipCodes != null)
                {
                    mCompanyAddressAddressesZipCodesCityTextEdit.Text = aAddress.ZipCodes.City;
                    mCompanyAddressAddressesZipCodesStateTextEdit.Text = aAddress.ZipCodes.State;
                }
            }
        }

        private void mVendorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is null, or not a string, while the lookup is cleared. The method then
            // changes nothing.
            string aCode = mVendorLookUpEdit.EditValue as string;
            if (mHeader == null || aCode == null)
                return;
            foreach (Vendor aVendor in mVendor)
            {
                if (aVendor.VendorCode == aCode)
                {
                    // Name and short name are copied with the code, so the header does not depend
                    // on the vendor list later on.
                    mHeader.VendorCode = aVendor.VendorCode;
                    mHeader.VendorName = aVendor.VendorName;
                    mHeader.VendorAbvName = aVendor.VendorAbvName;
                    break;
                }
            }
            // Items can be entered once a vendor is chosen.
            SetEditability(true);
        }

        /// <summary>
        /// Item entry and accepting are allowed only once a vendor is set.
        /// </summary>
        private void SetEditability(bool pEditable)
        {
            mAddSkuTB.Enabled = pEditable;
            mAddItemButton.Enabled = pEditable;
            mRemoveItemButton.Enabled = pEditable;
            mItemListButton.Enabled = pEditable;
            textBarcode.Enabled = pEditable;
            textQuantity.Enabled = pEditable;
            buttonAddItem2.Enabled = pEditable;
            mImportCountsButton.Enabled = pEditable;
            mAcceptButton.Enabled = pEditable;
            nSaveCloseButton.Enabled = pEditable;
        }

        private bool CheckVendor()
        {
            // Whitespace-only codes count as missing, e.g. "  " gives false.
            return mHeader != null && !String.IsNullOrEmpty((mHeader.VendorCode ?? "").Trim());
        }

        #endregion

        #region Items

        /// <summary>
        /// Finds mSearchSku by sku or extra barcode and adds one line for it.
        /// </summary>
        private void FindItemBarcode()
        {
            Inventory aItem = xPurchaseOrderEditForm.FindInventory(mPersMgr, mInventory, mSearchSku);
            if (aItem == null)
            {
                XtraMessageBox.Show("Item Not Found");
                return;
            }
            mFoundItem = aItem;
            AddNewReceiveDetail(aItem);
            // TempQty is reset after the line is added, so a later pick of the same item starts
            // from zero.
            mFoundItem.TempQty = 0;
            // The item count comes from the header total, and the line count from mReceiveDetail.
            textTotalItemCount.Text = cConvert.ToString(mHeader.TotalItemCount);
            textTotalLineItems.Text = mReceiveDetail.Count.ToString();
        }

        private void mAddSkuTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // FindItem runs first and the box is cleared afterwards, so the lookup sees the
                // typed text.
                FindItem();
                mAddSkuTB.Text = "";
                e.Handled = true;
            }
        }

        private void mAddItemButton_Click(object sender, EventArgs e)
        {
            FindItem();
            mAddSkuTB.Text = "";
            mAddSkuTB.Focus();
        }

        /// <summary>
        /// Adds the barcode of the lower entry box with the quantity typed beside it.
        /// </summary>
        private void buttonAddItem2_Click(object sender, EventArgs e)
        {
            Inventory aItem = xPurchaseOrderEditForm.FindInventory(mPersMgr, mInventory, textBarcode.Text);
            if (aItem == null)
            {
                XtraMessageBox.Show("Item Not Found");
                return;
            }
            decimal aQty = cConvert.ToDecimal(textQuantity.Text);
            // A zero or negative quantity is taken as 1, e.g. "0" adds one unit.
            if (aQty <= 0)
                aQty = 1;
            mFoundItem = aItem;
            AddNewReceiveDetail(aItem, aQty);
            DistributeFreight();
            textBarcode.Text = "";
            // The quantity box goes back to 1, ready for the next scan.
            textQuantity.Text = "1";
            textTotalItemCount.Text = cConvert.ToString(mHeader.TotalItemCount);
            textTotalLineItems.Text = mReceiveDetail.Count.ToString();
        }

        /// <summary>
        /// Drops the focused line before it is accepted: its on-hand change is taken back.
        /// </summary>
        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            // The grid row handle is mapped to the list index, because sorting or filtering
            // changes the row order on screen.
            int aIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (aIndex < 0 || aIndex >= mReceiveDetail.Count)
                return;
            ReceivingDetail aDetail = mReceiveDetail[aIndex];
            int aQtyPos = mInvStoreQtyBS.Find("ItemNum", cConvert.ToInt64(aDetail.ItemNum));
            if (aQtyPos >= 0)
            {
                InvStoreQuantity aQty = (InvStoreQuantity)mInvStoreQtyBS[aQtyPos];
                // Example: an on-hand quantity of 12 and a line quantity of 5 leave 7.
                aQty.LocationOHQty = cConvert.ToInt64(aQty.LocationOHQty) - cConvert.ToInt64(aDetail.Quantity);
            }
            mReceiveDetail.Remove(aDetail);
            // The line leaves both the bound list and the persistence manager, so it is not saved.
            aDetail.RemoveFromManager();
            CalcTotal();
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {
            // The item list takes only the manager, so the vendor filter is handed over through
            // this settings field.
            CompanySettings.Default.nVendor = mHeader.VendorCode;
            ArrayList aItems = xInvListSimple.ShowForm(mPersMgr);
            if (aItems == null)
                return;
            foreach (Inventory aItem in aItems)
            {
                decimal aQty = cConvert.ToDecimal(aItem.TempQty);
                // Only items given a positive TempQty in the list become lines. Each is reset to 0
                // once it is used.
                if (aQty <= 0)
                    continue;
                mFoundItem = aItem;
                AddNewReceiveDetail(aItem, aQty);
                aItem.TempQty = 0;
            }
            // Freight is spread once, after all picked items are added.
            DistributeFreight();
        }

        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<cInvPiData> aCountList = xInvPiImport.ShowForm(mPersMgr, mHeader.CompanyLocation.InvGroupId);
                foreach (cInvPiData vData in aCountList)
                {
                    foreach (Inventory aItem in mInventory)
                    {
                        // Only the first inventory item with a matching item number is used, and
                        // only when the scanned quantity is positive.
                        if (aItem.ItemNum == cConvert.ToInt64(vData.ItemNum) && cConvert.ToDecimal(vData.QtyScanned) > 0)
                        {
                            mFoundItem = aItem;
                            AddNewReceiveDetail(aItem, cConvert.ToDecimal(vData.QtyScanned));
                            break;
                        }
                    }
                }
                DistributeFreight();
            }
            catch { }
        }

        private void mTotalFreightTextEdit_Leave(object sender, EventArgs e)
        {
            // Leaving the freight box spreads the new amount over the lines.
            DistributeFreight();
        }

        #endregion

        #region Serial Numbers

        /// <summary>
        /// Links the serials entered for this item that have no receiving line yet to mDetail.
        /// </summary>
        private void UpdateNewSNs(InvStoreQuantity aInvQty)
        {
            // Runs only for items whose EnforceSN is true. Null or false returns straight away.
            if (aInvQty.Inventory.EnforceSN != true)
                return;
            foreach (InvSN aInvSN in mInvSn)
            {
                if (aInvSN.ItemNum == aInvQty.ItemNum)
                {
                    // Only empty links are filled, so serials already tied to a line or record
                    // keep their links. The line comes from the mDetail field, which must be the
                    // current line.
                    if (aInvSN.ReceiveDetailId == null)
                        aInvSN.ReceiveDetailId = mDetail.Id;
                    if (aInvSN.InvQtyId == null)
                    {
                        aInvSN.InvQtyId = aInvQty.Id;
                        aInvSN.InvGroupId = aInvQty.InvGroupId;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the item's unlinked serials the line and the store quantity record.
        /// </summary>
        private void CycleTempSNs(ReceivingDetail aDetail)
        {
            foreach (InvSN aInvSN in mInvSn)
            {
                if (aInvSN.ItemNum == aDetail.ItemNum)
                {
                    if (aInvSN.ReceiveDetailId == null)
                        aInvSN.ReceiveDetailId = aDetail.Id;
                    if (aInvSN.InvQtyId == null)
                    {
                        // The store quantity record is found by item number in the bound list.
                        // With no match, InvQtyId and InvGroupId stay null.
                        int aFoundPos = mInvStoreQtyBS.Find("ItemNum", cConvert.ToInt64(aDetail.ItemNum));
                        if (aFoundPos >= 0)
                        {
                            aInvSN.InvQtyId = ((InvStoreQuantity)mInvStoreQtyBS[aFoundPos]).Id;
                            aInvSN.InvGroupId = ((InvStoreQuantity)mInvStoreQtyBS[aFoundPos]).InvGroupId;
                        }
                    }
                }
            }
        }

        #endregion

        #region Totals and Freight

        /// <summary>
        /// Totals of the lines onto the header and the total boxes.
        /// </summary>
        private void CalcTotal()
        {
            decimal aCost = 0;
            decimal aItems = 0;
            foreach (ReceivingDetail aDetail in mReceiveDetail)
            {
                // ExtCost is rewritten on every line before it is summed. Example: cost 2.50 times
                // quantity 4 gives 10.00.
                aDetail.ExtCost = cConvert.ToDecimal(aDetail.Cost) * cConvert.ToDecimal(aDetail.Quantity);
                aCost += cConvert.ToDecimal(aDetail.ExtCost);
                aItems += cConvert.ToDecimal(aDetail.Quantity);
            }
            // Stored for DistributeFreight, which reads it as the divisor.
            aTotalCost = aCost;
            if (mHeader != null)
            {
                mHeader.TotalCost = aCost;
                mHeader.TotalItemCount = aItems;
            }
            mReceiveTotal_TE.Text = aCost.ToString("0.00");
            textTotalItemCount.Text = aItems.ToString();
            textTotalLineItems.Text = mReceiveDetail.Count.ToString();
        }

        private void ComputeTotal()
        {
            // Commits the cell being edited, so its new value is counted in the totals.
            mReceiveDetailBS.EndEdit();
            CalcTotal();
        }

        /// <summary>
        /// Spreads the freight typed over the lines by their share of the cost.
        /// </summary>
        private void DistributeFreight()
        {
            // CalcTotal comes first so that ExtCost and aTotalCost match the current lines.
            CalcTotal();
            decimal aFreight = cConvert.ToDecimal(mTotalFreightTextEdit.Text);
            if (mHeader != null)
                mHeader.TotalFreight = aFreight;
            foreach (ReceivingDetail aDetail in mReceiveDetail)
            {
                // A zero total cost gives every line zero freight and avoids a division by zero.
                decimal aShare = aTotalCost == 0 ? 0 : cConvert.ToDecimal(aDetail.ExtCost) / aTotalCost;
                // Example: freight 25 over lines costing 60 and 40 gives 15 and 10. Each share is
                // rounded to a whole number, so 10 over three equal lines gives 3 each.
                aDetail.Freight = (int)Math.Round(aFreight * aShare);
            }
        }

        #endregion

        #region Save and Layout

        /// <summary>
        /// Applies the typed header values and totals before a save.
        /// </summary>
        private void SaveReceiving()
        {
            // Pending edits in both bindings are committed before the header is read. Without a
            // header nothing more is set.
            mReceiveHeaderBS.EndEdit();
            mReceiveDetailBS.EndEdit();
            if (mHeader == null)
                return;
            mHeader.InvoiceNum = textInvoiceNum.Text;
            mHeader.ReceiveDateTime = DateTime.Now;
            mHeader.ModifyDate = DateTime.Now;
            // Totals and freight are recomputed last, so the saved header matches its lines.
            DistributeFreight();
        }

        private void SetShowPriceComboBox()
        {
            // Two flags map to three choices. The store-price flag only counts when the retail
            // flag is on.
            if (Settings.OptionalSettings.Default.ShowRetailPriceOnPo)
                comboPriceOnPo.Text = Settings.OptionalSettings.Default.ShowStorePriceOnPo ? "Store Price" : "Retail Price";
            else
                comboPriceOnPo.Text = "Don't Show";
        }

        private void SaveShowPriceComboBox()
        {
            // Any text other than the two price choices clears both flags, which is the "Don't
            // Show" state.
            Settings.OptionalSettings.Default.ShowRetailPriceOnPo = comboPriceOnPo.Text == "Retail Price" || comboPriceOnPo.Text == "Store Price";
            Settings.OptionalSettings.Default.ShowStorePriceOnPo = comboPriceOnPo.Text == "Store Price";
            Settings.OptionalSettings.Default.Save();
        }

        private void SaveCurrentLayout()
        {
            MemoryStream aStream = new MemoryStream();
            // The grid layout is serialized into bytes and kept in the static field for the next
            // opening.
            gridView1.SaveLayoutToStream(aStream);
            mSavedLayout = aStream.ToArray();
        }

        private void RestoreSavedLayout()
        {
            try
            {
                // An empty or unreadable layout leaves the grid in its default layout. Errors are
                // ignored.
                if (mSavedLayout != null && mSavedLayout.Length > 0)
                    gridView1.RestoreLayoutFromStream(new MemoryStream(mSavedLayout));
            }
            catch { }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each cell edit updates the totals. Freight is spread only by the other entry paths
            // and on leaving the freight box.
            ComputeTotal();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Keeps the main window's idle logoff from firing while this dialog is open.
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        #endregion
    }
}
