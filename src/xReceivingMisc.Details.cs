/*
 * Builds the lines of a miscellaneous receipt and applies their quantities to store-level
 * inventory rows, writing an audit row, an average-cost record and serial-number updates for each.
 * FindItem pads the typed Sku and hands off to FindItemBarcode. AddInvItem goes through
 * AddNewReceiveDetail(), which adds a line and applies its stock at once, then records the line's
 * Id in processedDetails. The Inventory overloads only add the line. UpdateQuantities later walks
 * every line and applies those whose Id is not yet in processedDetails. The methods pass data
 * through shared fields such as mFoundItem, mDetail, mCost and mQty, so the order in which they
 * are set matters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2
{
    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Looks up mSearchSku in mInventoryBS, adds one receiving line for the match and applies
        /// it to store stock at once. It shows "Item Not Found" when no Sku matches. It relies on
        /// mFoundItem already pointing at the same item, as AddInvItem arranges, because
        /// UpdateInventory(long) reads the cost from mFoundItem.
        /// </summary>
        private void AddNewReceiveDetail()
        {


            // A null detail list means the binding sources are not set up yet. Otherwise EndEdit
            // commits any pending edit on the current line before a new one is added.
            if (mReceiveDetail == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mReceiveDetailBS.EndEdit();
            }
            ReceivingHeader mRecHeader = (ReceivingHeader)mReceiveHeaderBS.Current;

            mQty = Convert.ToDecimal(1);
            int index = mInventoryBS.Find("Sku", mSearchSku);
            if (index >= 0)
            {
                Inventory foundItem = (Inventory)mInventoryBS[index];

                // A positive TempQty replaces the default of one; a null, zero or negative TempQty
                // keeps 1.
                if (foundItem.TempQty != null && foundItem.TempQty > 0)
                {
                    mQty = foundItem.TempQty.Value;
                }
                else
                {
                    mQty = Convert.ToDecimal(1);
                }
                ReceivingDetail addedRow =
                ReceivingDetail.Create(mPersMgr, mRecHeader.LocationId, mRecHeader.ReceivingNum.Value, foundItem.ItemNum, mQty, "",
                    foundItem.Description, mRecHeader.CompanyLocation.InvGroupId.Value);
                mDetail = addedRow;
                // Old costs are captured from the item before UpdateInventory changes its AvgCost
                // and LastCost.
                addedRow.OldAvgCost = addedRow.Inventory.AvgCost;
                addedRow.OldLastCost = addedRow.Inventory.LastCost;
                // These use the value mCost holds on entry, and UpdateInventory below reassigns
                // mCost from mFoundItem.Cost. With mCost 4.00 and mQty 3, ExtCost is 12.00.
                addedRow.Cost = mCost;
                addedRow.OrigCost = mCost;
                addedRow.ExtCost = mCost * mQty;
                addedRow.Freight = 0;
                // UpdateInventory writes old on-hand and costs onto mDetail, so mDetail must be
                // set to addedRow before this call.
                UpdateInventory(foundItem.ItemNum, mQty, addedRow);
                if (processedDetails == null)
                    processedDetails = new ArrayList();
                // Recording the Id makes UpdateQuantities skip this line, so its quantity is not
                // added to stock a second time.
                processedDetails.Add(addedRow.Id);
                CycleTempSNs(addedRow);
                mReceiveDetail.Add(addedRow);
                mReceiveDetailBS.MoveLast();
                ReloadData();
                CalcTotal();
                this.Refresh();
            }
            else
            {
                XtraMessageBox.Show("Item Not Found");
            }

        }

        /// <summary>
        /// Adds a line for the given item without touching store stock. Its Id is not put in
        /// processedDetails, so UpdateQuantities applies it later. Quantity is one unless TempQty
        /// is positive.
        /// </summary>
        private void AddNewReceiveDetail(Inventory aFoundItem)
        {
            if (mReceiveDetail == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mReceiveDetailBS.EndEdit();
            }
            ReceivingHeader mRecHeader = (ReceivingHeader)mReceiveHeaderBS.Current;

            mQty = Convert.ToDecimal(1);
            mFoundItem = aFoundItem;
            if (mFoundItem.TempQty != null)
            {
                if (mFoundItem.TempQty > 0)
                {
                    mQty = cConvert.ToDecimal(mFoundItem.TempQty);
                }
            }
            ReceivingDetail addedRow =
            ReceivingDetail.Create(mPersMgr, mRecHeader.LocationId, cConvert.ToInt64(mRecHeader.ReceivingNum), mFoundItem.ItemNum, mQty, "",
                mFoundItem.Description, cConvert.ToInt64(mRecHeader.CompanyLocation.InvGroupId));
            mDetail = addedRow;
            // Cost comes straight from the item here, unlike the Sku overload, which uses the
            // shared mCost.
            addedRow.Cost = mFoundItem.Cost;
            addedRow.OrigCost = mFoundItem.Cost;


            // Serialized items take their quantity from the serial numbers entered. The form asks
            // for mQty numbers, the line's Quantity becomes the count returned, and mQty is reread
            // from it. Asking for 3 and getting back 2 leaves a line of quantity 2.
            if (aFoundItem.EnforceSN.GetValueOrDefault() == true)
            {
                if (mQty == 0)
                {
                    mQty = 1;
                }
                ArrayList newSNs = xReceiveSNs.ShowFormNoLimit(mPersMgr, mDetail.InvGroupId, null, Convert.ToInt32(mQty), mDetail.ItemNum);
                foreach (InvSN aSerNum in newSNs)
                {
                    mInvSn.Add(aSerNum);
                }
                cInvSNTempArray aTempSn = new cInvSNTempArray();
                aTempSn.ItemNum = cConvert.ToInt64(mDetail.ItemNum);
                aTempSn.mSNList = newSNs;
                addedRow.Quantity = newSNs.Count;
                mQty = cConvert.ToDecimal(mDetail.Quantity);

                // The temp entry is added to aTempSNs before the empty check, so it is kept even
                // when the line is cancelled.
                aTempSNs.Add(aTempSn);
                // No serial numbers drops the line. One with a negative Id has not been saved and
                // is removed from the manager; a saved one has its changes rejected. Stock is
                // untouched either way.
                if (newSNs.Count <= 0)
                {
                    //Cancel out.
                    if (mDetail.Id < 0)
                        mDetail.RemoveFromManager();
                    else
                        mDetail.RejectChanges();

                    return;
                }
            }

            // Cost 2.50 and mQty 3 give ExtCost 7.50.
            addedRow.ExtCost = cConvert.ToDecimal(addedRow.Cost) * mQty;

            CycleTempSNs(mDetail);

            mReceiveDetail.Add(addedRow);
            mReceiveDetailBS.MoveLast();
            ReloadData();
            CalcTotal();
            this.Refresh();
        }

        /// <summary>
        /// Works like the single-argument overload except that the starting quantity is pQty rather
        /// than one. A positive TempQty still replaces it, so pQty 5 with TempQty 2 gives a line of
        /// 2.
        /// </summary>
        private void AddNewReceiveDetail(Inventory aFoundItem, decimal pQty)
        {
            if (mReceiveDetail == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mReceiveDetailBS.EndEdit();
            }
            ReceivingHeader mRecHeader = (ReceivingHeader)mReceiveHeaderBS.Current;

            mQty = pQty;
            mFoundItem = aFoundItem;
            if (mFoundItem.TempQty != null)
            {
                if (mFoundItem.TempQty > 0)
                {
                    mQty = cConvert.ToDecimal(mFoundItem.TempQty);
                }
            }
            ReceivingDetail addedRow =
            ReceivingDetail.Create(mPersMgr, mRecHeader.LocationId, cConvert.ToInt64(mRecHeader.ReceivingNum), mFoundItem.ItemNum, mQty, "",
                mFoundItem.Description, cConvert.ToInt64(mRecHeader.CompanyLocation.InvGroupId));
            mDetail = addedRow;
            addedRow.Cost = mFoundItem.Cost;
            addedRow.OrigCost = mFoundItem.Cost;


            if (aFoundItem.EnforceSN.GetValueOrDefault() == true)
            {
                // A pQty of zero on a serialized item opens the serial form asking for one number.
                if (mQty == 0)
                {
                    mQty = 1;
                }
                ArrayList newSNs = xReceiveSNs.ShowFormNoLimit(mPersMgr, mDetail.InvGroupId, null, Convert.ToInt32(mQty), mDetail.ItemNum);
                foreach (InvSN aSerNum in newSNs)
                {
                    mInvSn.Add(aSerNum);
                }
                cInvSNTempArray aTempSn = new cInvSNTempArray();
                aTempSn.ItemNum = cConvert.ToInt64(mDetail.ItemNum);
                aTempSn.mSNList = newSNs;
                addedRow.Quantity = newSNs.Count;
                mQty = cConvert.ToDecimal(mDetail.Quantity);

                aTempSNs.Add(aTempSn);
                // As in the other overload, an empty serial list cancels the line before ExtCost
                // or the detail list are touched.
                if (newSNs.Count <= 0)
                {
                    //Cancel out.
                    if (mDetail.Id < 0)
                        mDetail.RemoveFromManager();
                    else
                        mDetail.RejectChanges();

                    return;
                }
            }

            addedRow.ExtCost = cConvert.ToDecimal(addedRow.Cost) * mQty;

            CycleTempSNs(mDetail);

            mReceiveDetail.Add(addedRow);
            mReceiveDetailBS.MoveLast();
            ReloadData();
            CalcTotal();
            this.Refresh();
        }

        /// <summary>
        /// Creates an average-cost record tying the receiving line to the store quantity row it
        /// changed. Binding sources are configured first if that list is missing.
        /// </summary>
        private void CreateNewInvAvgCost(ReceivingDetail pDetail, InvStoreQuantity pInvQty)
        {
            if (mInvAvgCost == null)
                ConfigureBindingSources();

            InvAvgCost aInvAvgCost = InvAvgCost.Create(mPersMgr, pInvQty, pDetail);
            mInvAvgCost.Add(aInvAvgCost);
        }

        /// <summary>
        /// Applies every receiving line not yet in processedDetails to store stock, walking
        /// mReceiveDetailBS from first to last.
        /// </summary>
        private void UpdateQuantities()
        {
            // processedReceiveDetail and processedInvQty are cleared on each run, but
            // processedDetails is kept. Lines applied by an earlier run or by
            // AddNewReceiveDetail() are therefore skipped.
            if (processedDetails == null)
                processedDetails = new ArrayList();
            if (processedReceiveDetail == null)
                processedReceiveDetail = new EntityList<ReceivingDetail>();

            processedReceiveDetail.Clear();

            if (processedInvQty == null)
                processedInvQty = new EntityList<InvStoreQuantity>();

            processedInvQty.Clear();

            int i;
            
            i = mReceiveDetailBS.Position;
            mReceiveDetailBS.MoveFirst();
            // One journal entry is written before the loop, and each applied line then adds its
            // own entry from UpdateInventory.
            cPersistenceHelper.WriteReceiveProcessToJournal();
            for (int x = 0; x < mReceiveDetailBS.Count; x++)
            {
                if (!processedDetails.Contains(((ReceivingDetail)mReceiveDetailBS.Current).Id))
                {
                    // The predicate reads mReceiveDetailBS.Current when it is evaluated, so the
                    // Find must run before MoveNext changes the current line.
                    Predicate<Inventory> match = delegate(Inventory pItem) {
                        if (pItem.ItemNum == ((ReceivingDetail)mReceiveDetailBS.Current).ItemNum)
                            return true;
                        else
                            return false;
                    };

                    Inventory aItem = mInventory.Find(match);

                    //aItem is the inventory item
                    if (aItem != null)
                    {
                        mFoundItem = aItem;
                        // Lines whose item is missing from mInventory, or belongs to another
                        // company code, are left unapplied and stay out of processedDetails.
                        if (aItem.CompanyCode == cCompany.CompanyCode)
                            UpdateInventory(aItem, cConvert.ToDecimal(((ReceivingDetail)mReceiveDetailBS.Current).Quantity),
                                ((ReceivingDetail)mReceiveDetailBS.Current));
                    }
                }

                // The loop advances the binding source itself, so Count iterations from MoveFirst
                // visit each line once.
                mReceiveDetailBS.MoveNext();
            }

        }

        /// <summary>
        /// Applies ItemNum's quantity to the matching row in mInvStoreQtyBS, or creates a row. Cost
        /// comes from mFoundItem and old values go to mDetail, not pDetail, so both fields must
        /// refer to the item and line being received. pDetail only reaches the average-cost record.
        /// </summary>
        private void UpdateInventory(long ItemNum, decimal Qty, ReceivingDetail pDetail)
        {
            if (mFoundItem.Cost != null)
            {
                mCost = cConvert.ToDecimal(mFoundItem.Cost);
            }
            else
            {
                mCost = 0;
            }
            int index = mInvStoreQtyBS.Find("ItemNum", ItemNum);
            if (index >= 0)
            {
                mDetail.OldOnHand = ((InvStoreQuantity)mInvStoreQtyBS[index]).LocationOHQty;
                mDetail.OldAvgCost = ((InvStoreQuantity)mInvStoreQtyBS[index]).Inventory.AvgCost;
                mDetail.OldLastCost = ((InvStoreQuantity)mInvStoreQtyBS[index]).Inventory.LastCost;

                decimal lQty = Qty;
                decimal QtyCost = mCost * lQty;
                cAvgCost aCalc = new cAvgCost();
                string lComments = "ReceiveMisc: " + mDetail.ReceivingHeader.StationName + "-" + mDetail.ReceivingNum;
                // The audit row is written before LocationOHQty changes, so it records the
                // pre-receipt on-hand and the amount received. AvgCost is then recalculated from
                // mCost times Qty and LastCost set to mCost. On-hand rises by
                // Convert.ToInt64(Qty), which rounds halves to even, so 2.5 adds 2.
                mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, ((InvStoreQuantity)mInvStoreQtyBS[index]).Id,
                    cConvert.ToInt64(((InvStoreQuantity)mInvStoreQtyBS[index]).LocationOHQty), cConvert.ToInt64(Qty), "HO Receive Misc",
                    "ReceiveMisc 1", lComments));
                ((InvStoreQuantity)mInvStoreQtyBS[index]).Inventory.AvgCost = aCalc.CalcAvgCost(mPersMgr,
                    ((InvStoreQuantity)mInvStoreQtyBS[index]).ItemNum, QtyCost, lQty);
                ((InvStoreQuantity)mInvStoreQtyBS[index]).Inventory.LastCost = mCost;
                ((InvStoreQuantity)mInvStoreQtyBS[index]).LocationOHQty =
                    ((InvStoreQuantity)mInvStoreQtyBS[index]).LocationOHQty + Convert.ToInt64(Qty);
                ((InvStoreQuantity)mInvStoreQtyBS[index]).LastRcvd = DateTime.Now;
                ((InvStoreQuantity)mInvStoreQtyBS[index]).LastRcvdQty = Convert.ToInt64(Qty);
                CreateNewInvAvgCost(pDetail, (InvStoreQuantity)mInvStoreQtyBS[index]);
                
                UpdateNewSNs((InvStoreQuantity)mInvStoreQtyBS[index]);
            }
            else
            {
                // With no row for the item, a new one is created at the configured new-PO location
                // and in the first company location's inventory group. Its audit records an old
                // quantity of zero, and Min and Max are copied from the item.
                InvStoreQuantity addedRow2 =
                InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.mNewPOLocation,
                (long)mCompanyLocation[0].InvGroupId, ItemNum, Convert.ToInt64(Qty), mCompanyCode, 0, 0,
                true);

                addedRow2.LocationOHQty = cConvert.ToInt64(Qty);

                string lComments = "ReceiveMisc: " + mDetail.ReceivingHeader.StationName + "-" + mDetail.ReceivingNum;

                mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, addedRow2.Id, cConvert.ToInt64(0), cConvert.ToInt64(Qty), "HO Receive Misc", 
                    "ReceiveMisc 2", lComments));

                mInvStoreQty.Add(addedRow2);

                mDetail.OldOnHand = 0;
                mDetail.OldAvgCost = addedRow2.Inventory.AvgCost;
                mDetail.OldLastCost = addedRow2.Inventory.LastCost;
                addedRow2.Min = addedRow2.Inventory.Min;
                addedRow2.Max = addedRow2.Inventory.Max;
                addedRow2.LastRcvdQty = Convert.ToInt64(Qty);


                CreateNewInvAvgCost(pDetail, addedRow2);
                UpdateNewSNs(addedRow2);
            }
        }

        /// <summary>
        /// mCost is taken from pInventory, and a null cost becomes zero.
        /// </summary>
        private void UpdateInventory(Inventory pInventory, decimal Qty, ReceivingDetail pDetail)
        {
            if (pInventory.Cost != null)
            {
                mCost = cConvert.ToDecimal(pInventory.Cost);
            }
            else
            {
                mCost = 0;
            }
            // The store row is fetched by the current company code and the configured inventory
            // group rather than through the binding sources.
            InvStoreQuantity invQty = pInventory.GetStoreQtyRecord(mPersMgr, cCompany.CompanyCode, CompanySettings.Default.InvGroupId);

            // A sub item's quantity is converted by UOMQtyMultiplyer before anything else.
            // Receiving 2 with a multiplier of 12 adds 24 on hand and values the receipt at mCost
            // times 24.
            if (pInventory.IsUOMSubItem == true)
                Qty *= cConvert.ToDecimal(pInventory.UOMQtyMultiplyer);

            if (invQty != null)
            {
                // A row is updated only when it exists and has a company code. A row with a null
                // CompanyCode falls through, and a new row is created instead.
                if (invQty.CompanyCode != null)
                {

                    long lQty = cConvert.ToInt64(Qty);
                    long lOldOnHand = cConvert.ToInt64(invQty.LocationOHQty);
                    pDetail.OldOnHand = lOldOnHand;
                    pDetail.OldAvgCost = invQty.Inventory.AvgCost;
                    pDetail.OldLastCost = invQty.Inventory.LastCost;
                    decimal dQty = Qty;
                    decimal dQtyCost = mCost * dQty;
                    cAvgCost aCalc = new cAvgCost();
                    string lCommentsFound = "ReceiveMisc: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;
                    mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, invQty.Id, lOldOnHand, 
                        lQty, "HO Receive Misc", "ReceiveMisc 3", lCommentsFound));
                    invQty.Inventory.AvgCost = aCalc.CalcAvgCost(mPersMgr, cConvert.ToInt64(invQty.ItemNum), dQtyCost, dQty);
                    invQty.Inventory.LastCost = mCost;
                    invQty.LocationOHQty = lOldOnHand + lQty;
                    invQty.LastRcvd = DateTime.Now;
                    invQty.LastRcvdQty = lQty;
                    CreateNewInvAvgCost(pDetail, invQty);

                    UpdateNewSNs(invQty);
                    // These two lists mark the line done for UpdateQuantities, and the return
                    // keeps the create path below from running.
                    processedDetails.Add(pDetail.Id);
                    processedInvQty.Add(invQty);
                    string lComment = "Sku: " + invQty.Barcode.PadRight(20, ' ') + ", Qty Received: " + lQty.ToString()
                        + ", Old On Hand: " + cConvert.ToString(pDetail.OldOnHand) + ", New On Hand: " +
                        cConvert.ToString(invQty.LocationOHQty) + ", Store Qty Record was Found";
                    cPersistenceHelper.WriteReceiveProcessToJournal(lComment);
                    TraceFns.WriteLineIf(true, "Receiving Detail Processed. " + lComment);
                    return;
                }
            }

            // In the create path a sub item's stock is held under its UOMParentItemNum, and Min
            // and Max come from the item being received.
            long lNewQty = 0;
            long lItemNum = pInventory.ItemNum;
            if (pInventory.IsUOMSubItem == true)
                lItemNum = cConvert.ToInt64(pInventory.UOMParentItemNum);

            int lMin = cConvert.ToInt(pInventory.Min);
            int lMax = cConvert.ToInt(pInventory.Max);

            InvStoreQuantity newInvQty =
            InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.mNewPOLocation,
            (long)mCompanyLocation[0].InvGroupId, lItemNum, Convert.ToInt64(Qty), mCompanyCode, lMin, lMax,
            true);

            newInvQty.LocationOHQty = cConvert.ToInt64(Qty);

            string lComments = "ReceiveMisc: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;

            mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, newInvQty.Id, cConvert.ToInt64(0), cConvert.ToInt64(Qty),
                "HO Receive Misc", "ReceiveMisc 4", lComments));

            mInvStoreQty.Add(newInvQty);

            pDetail.OldOnHand = 0;
            pDetail.OldAvgCost = newInvQty.Inventory.AvgCost;
            pDetail.OldLastCost = newInvQty.Inventory.LastCost;
            newInvQty.LastRcvdQty = cConvert.ToInt64(Qty);


            CreateNewInvAvgCost(pDetail, newInvQty);
            UpdateNewSNs(newInvQty);
            // The bookkeeping matches the update path. The journal line says the row was created
            // and shows Qty as a decimal after conversion.
            processedDetails.Add(pDetail.Id);
            processedInvQty.Add(newInvQty);
            string lComment2 = "Sku: " + newInvQty.Barcode.PadRight(20, ' ') + ", Qty Received: " + Qty.ToString()
                + ", Old On Hand: " + cConvert.ToString(pDetail.OldOnHand) + ", New On Hand: " +
                cConvert.ToString(newInvQty.LocationOHQty) + ", Store Qty Record was Created";
            cPersistenceHelper.WriteReceiveProcessToJournal(lComment2);
            TraceFns.WriteLineIf(true, "Receiving Detail Processed. " + lComment2);
        }

        /// <summary>
        /// Finds mSearchSku and stores the match in mFoundItem for UpdateInventory(long), then adds
        /// and applies the line. TempQty is then reset to 0, so the next scan of that item defaults
        /// to one.
        /// </summary>
        private void AddInvItem()
        {
            int index = mInventoryBS.Find("Sku", mSearchSku);
            if (index > -1)
            {
                mFoundItem = (Inventory)mInventoryBS[index];
                ReceivingHeader mRecHeader = (ReceivingHeader)mReceiveHeaderBS.Current;

                AddNewReceiveDetail();

                mFoundItem.TempQty = 0;
            }
        }

        /// <summary>
        /// Does nothing when the box is empty. Otherwise it pads the entry with spaces to 15
        /// characters for the Sku lookups, so ABC becomes ABC plus 12 spaces. It then runs
        /// FindItemBarcode and DistributeFreight in that order.
        /// </summary>
        private void FindItem()
        {
            if (mAddSkuTB.Text == "")
            {
                return;
            }
            mSearchSku = mAddSkuTB.Text.PadRight(15, ' ');

            FindItemBarcode();

            DistributeFreight();
        }


    }
}
