using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using DevExpress.XtraEditors;


using AppHelper;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;




namespace WindowsApplication2
{
    /// <summary>
    /// Xtra Form for editing purchase orders
    /// </summary>
    public partial class xPurchaseOrderEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region User Action Methods

        /// <summary>
        /// When Cancel button is pressed, close out and rollback
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel rolls the persistence manager back to its last checkpoint. If the rollback or
            // the timer reset throws, the catch below runs instead.
            try
            {
                isFinalize = false;
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
                mPersMgr.RollbackCheckpoint();
                xMainForm.ResetAsyncCutoffTimes(mFallback);
            }
            catch
            {
                // Reached only when the rollback or the timer reset threw. A header that is still
                // in the Added state is then marked Cancelled, unpaid and inactive rather than
                // left open.
                if (((POHeader)mPOHeaderBS.Current).RowState == DataRowState.Added)
                {
                    ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Paid = false;
                    ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Inactive = true;
                    ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Status = "Cancelled";
                }
            }
            // The layout is saved and the result set to false whether or not the rollback
            // succeeded.
            SaveCurrentLayout();
            mPOResult = false;
            this.Close();
        }

        /// <summary>
        /// User Interface to launch wizard to
        /// change Addresses
        /// </summary>
        private void mChangeAddressButton_Click(object sender, EventArgs e)
        {
            //Launch the Change Address Wizard
            //pass back the new row Id
            isFinalize = false;
            mAddressId = xAddressEditForm.AddressEdit(mPersMgr);
            // if the row id = -1, the operation was cancelled, just get out
            if (mAddressId != -1)
            {
                ChangeAddress();
            }

        }
        /// <summary>
        /// Save the current PO.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Check for Valid Vendor Information
            if(this.CheckVendor())
            {
                // isFinalize is false, so UpdateInvNotReceived does not subtract QtyDue from
                // on-order stock on a plain save.
                isFinalize = false;
                //Save the PO
                SaveShowPriceComboBox();
                // Costs and on-order quantities are changed before SaveAllChanges, so those entity
                // changes go out in the same save as the PO.
                UpdateCosts();
                LocateAddress();

                // The journal write happens only for a header still in the Added state, and it is
                // checked before SaveAllChanges runs.
                if(bHeader.RowState == DataRowState.Added)
                    cPersistenceHelper.WritePoToJournal(mPersMgr, bHeader);

                SaveAllChanges();
                SaveCurrentLayout();
                mPOResult = true;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Vendor cannot be blank");
            }
        }
        /// <summary>
        /// Save and print the current PO
        /// </summary>
        private void SaveAndPrintButton_Click(object sender, EventArgs e)
        {
            // The flag is cleared even when the vendor check fails and nothing is saved.
            isFinalize = false;
            if (this.CheckVendor())
            {
                SaveShowPriceComboBox();
                UpdateCosts();
                LocateAddress();

                if (bHeader.RowState == DataRowState.Added)
                    cPersistenceHelper.WritePoToJournal(mPersMgr, bHeader);

                // The PO is printed before SaveAllChanges, so the printout reflects the in-memory
                // values, including the cost updates just made.
                PrintPO();
                SaveAllChanges();
                SaveCurrentLayout();
                mPOResult = true;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Vendor cannot be blank");
            }
        }
        /// <summary>
        /// Adds an item to an an exsisting PO
        /// </summary>
        private void mAddItemButton_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            // Once any receiving exists against this PO, items can no longer be added. This
            // matches the lock applied in CheckIsLocked.
            if (((POHeaderDataRow)mPOHeaderBS.Current).ReceivingHeaders.Count <= 0)
            {

                FindItem();
                ComputeTotal();
                ComputeTotalItemCount();
            }
            mAddSkuTB.Focus();
        }
        /// <summary>
        /// Remove an item from an existing PO
        /// </summary>
        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            if (((POHeaderDataRow)mPOHeaderBS.Current).ReceivingHeaders.Count <= 0)
            {
                mPosition = mPODetailBS.Position;
                if (mPosition >= 0)
                {
                    // A line is removed only when QtyFullfiled is not null and less than 1. A null
                    // value blocks removal, as does any fulfilled quantity.
                    if (((PODetailDataRow)mPODetail[mPosition]).QtyFullfiled < 1 && ((PODetailDataRow)mPODetail[mPosition]).QtyFullfiled != null)
                    {
                          PODetail aDetail = mPODetail[mPosition]; ;

                        // The detail is taken out of the list, unlinked by nulling POId and PONum,
                        // and kept in mRemovedItems, which is created on first use.
                        mPODetail.Remove(aDetail);
                        ((PODetailDataRow)aDetail).POId = null;
                        ((PODetailDataRow)aDetail).PONum = null;
                        if (mRemovedItems == null)
                            mRemovedItems = new EntityList<PODetail>();
                        mRemovedItems.Add(aDetail);

                    }
                }

                ComputeTotal();
                ComputeTotalItemCount();
            }
            // This runs even when the PO is locked and nothing was removed.
            CheckAllowSave();
            mAddSkuTB.Focus();
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Close the PO
        /// </summary>
        private void SavePaidButton_Click(object sender, EventArgs e)
        {
            string message = "If you close this PO, you will not be able to do anymore receiving against this PO.";
            message += Environment.NewLine + "Do you want to continue?";
            DialogResult confirm = XtraMessageBox.Show(message, "Close PO", MessageBoxButtons.YesNo);
            if (confirm == DialogResult.Yes)
            {
                // isFinalize set to true makes UpdateInvNotReceived subtract each line's QtyDue
                // from OnOrderQty, with the result floored at zero.
                isFinalize = true;
                SaveShowPriceComboBox();
                // This runs before Paid, Inactive and Status are set to Closed.
                UpdateCosts();
                ((POHeaderDataRow)mPOHeaderBS.Current).Paid = true;
                ((POHeaderDataRow)mPOHeaderBS.Current).Inactive = true;
                ((POHeaderDataRow)mPOHeaderBS.Current).Status = "Closed";

                if (bHeader.RowState == DataRowState.Added)
                    cPersistenceHelper.WritePoToJournal(mPersMgr, bHeader);

                SaveAllChanges();
                SaveCurrentLayout();
                // The result is false even though the PO was saved as closed.
                mPOResult = false;
                this.Close();
            }
        }

        /// <summary>
        /// Launch Backorder Menu
        /// </summary>
        private void mBackOrderButton_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            ShowBackOrders();
        }

        /// <summary>
        /// Launch the Item List
        /// and add the items to 
        /// this PO
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            if (((POHeaderDataRow)mPOHeaderBS.Current).ReceivingHeaders.Count <= 0)
            {
                //Filter Active InvGroup
                CompanySettings.Default.CurrentPOLocation = ((POHeaderDataRow)mPOHeaderBS.Current).LocationId;
                // This cast throws if the location's InvGroupId is null.
                CompanySettings.Default.CurrentInvGroup = (long)((POHeaderDataRow)mPOHeaderBS.Current).CompanyLocation.InvGroupId;
                if (((POHeaderDataRow)mPOHeaderBS.Current).VendorCode != null)
                {
                    CompanySettings.Default.nVendor = ((POHeaderDataRow)mPOHeaderBS.Current).VendorCode;
                }
                else
                {
                    CompanySettings.Default.nVendor = null;
                }
                // This instance is replaced right away by the list returned from ShowForm.
                mOrderItems = new ArrayList();
                //Launch the Frm
                //We are expecting an array to be passed back
                mOrderItems = xInvListSimple.ShowForm(mPersMgr);
            
                // Each returned Inventory carries its order quantity in TempQty. AddMultiItems
                // consumes it and resets it to 0.
                AddMultiItems();
            
                mOrderItems.Clear();
                ComputeTotal();
                ComputeTotalItemCount();
            }
        }
        /// <summary>
        /// Void out the current PO
        /// </summary>
        private void mVoidButton_Click(object sender, EventArgs e)
        {
            string message = "If you cancel this PO, you will not be able to do anymore receiving against this PO.";
            message += Environment.NewLine + "Do you want to continue?";
            DialogResult confirm = XtraMessageBox.Show(message, "Cancel PO", MessageBoxButtons.YesNo);
            if (confirm == DialogResult.Yes)
            {
                // Finalizing a void also marks the header unpaid, inactive and Cancelled, and
                // CancelQtyOrdered runs before the save.
                isFinalize = true;
                ((POHeaderDataRow)mPOHeaderBS.Current).Paid = false;
                ((POHeaderDataRow)mPOHeaderBS.Current).Inactive = true;
                ((POHeaderDataRow)mPOHeaderBS.Current).Status = "Cancelled";
                CancelQtyOrdered();

                if (bHeader.RowState == DataRowState.Added)
                    cPersistenceHelper.WritePoToJournal(mPersMgr, bHeader);

                SaveAllChanges();
                SaveCurrentLayout();
                mPOResult = false;
                this.Close();
            }
        }
        /// <summary>
        /// Import Counts from an external Source
        /// </summary>

        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            ImportCounts();
            ComputeTotal();
            ComputeTotalItemCount();
        }
        private void buttonConsolidatedTransfers_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Transfers are created only when this header has child POHeaders. Any exception
                // is swallowed, and the cursor is restored either way.
                if (bHeader.POHeaders.Count > 0)
                {
                    cPoHelper.CreateTransfersForCombined(this.mPersMgr, this.bHeader);
                }
            }
            catch { }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Create New Item Button
        /// </summary>
        private void buttonCreateNewItem_Click(object sender, EventArgs e)
        {
            isFinalize = false;
            try
            {
                //First thing we do is open up the form
                //pass in the persistence manager
                Inventory aInv = xEditItem.CreateNewItem(mPersMgr, bHeader.Vendor);
                //If the Item Number is not null, it means
                // they created the item
                if (aInv != null)
                {
                    //We will add that item to our list
                    mInventory.Add(aInv);
                    //Now somehow we hack a way to add it to the PO

                    mFoundItem = aInv;
                    //Auto add the item
                    mOrderQty = cConvert.ToDecimal(1);
                    AddNewItem();
                    ComputeTotal();
                    ComputeTotalItemCount();
                }
            }
            catch { }
            // The timer is restarted whenever it is stopped, whether or not an item was created or
            // an exception occurred.
            if (xMainForm.timerControlIsStopped)
                xMainForm.timerControlStart = true;
        }

        #endregion

        #region Sku Search Textbox

        /// <summary>
        /// Grab the enter button when the user is
        /// in the sku to look for
        /// </summary>
        private void mAddSkuTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Return key triggers a search. Other keys fall through to the textbox.
            KeyPressEventArgs key = new KeyPressEventArgs((Char)Keys.Return);
            if(e.KeyChar == key.KeyChar)
            {
                if (((POHeaderDataRow)mPOHeaderBS.Current).ReceivingHeaders.Count <= 0)
                {
                    // An empty entry is ignored, and the text is left as it is.
                    if (mAddSkuTB.Text == "")
                    {
                        return;
                    }
                    // The sku is padded on the right to 15 characters. For example, "123" becomes
                    // "123" followed by 12 spaces.
                    mSearchSku = mAddSkuTB.Text.PadRight(15, ' ');
                    //Set the Default amount to the auto add
                    mOrderQty = 1;
                    FindBarcode();
                    // The box is cleared after each search so the next scan starts empty.
                    mAddSkuTB.Text = "";
                    ComputeTotal();
                    ComputeTotalItemCount();
                }
            }
        }

        /// <summary>
        /// Select all of the text when the textbox is entered
        /// </summary>
        private void mAddSkuTB_Enter(object sender, EventArgs e)
        {
            // The text is cleared first, so SelectAll selects nothing. It only places the caret.
            mAddSkuTB.Text = "";
            mAddSkuTB.SelectAll();
        }
        #endregion

        #region DataGridView Events
        /// <summary>
        /// Capture the event when the user leaves
        /// the datagridview and recalculate totals
        /// </summary>
        private void mPODetailDGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((PODetailDataRow)(PODetail)mPODetailBS.Current).ExtCost = ((PODetailDataRow)(PODetail)mPODetailBS.Current).Cost * ((PODetailDataRow)(PODetail)mPODetailBS.Current).Quantity;
            ComputeTotal();
            ComputeTotalItemCount();
        }
        /// <summary>
        /// Compute the Total based on the ExtCost Values of 
        /// the individual items
        /// </summary>
        private void ComputeTotal()
        {
            //Get the point where we were at
            int holderPos = mPODetailBS.Position;
            //Create a holding Variable
            decimal total = System.Convert.ToDecimal(0.00);

            //Now we need to go through each item
            //and get the Total
            mPODetailBS.MoveFirst();
            decimal totalItemCount = new decimal(0);
            decimal lineCount = new decimal(0);
            // The loop walks the binding source by moving Current. The original position is saved
            // before the loop and restored after it.
            for (int i = 0; i < mPODetailBS.Count; i++)
            {
                // For example, lines with ExtCost 10.00 and 5.50 and a freight of 2.00 give an
                // ItemCost of 15.50 and a Total of 17.50.
                total += cConvert.ToDecimal(((PODetailDataRow)(PODetail)mPODetailBS.Current).ExtCost);
                totalItemCount += cConvert.ToDecimal(((PODetailDataRow)(PODetail)mPODetailBS.Current).Quantity);
                mPODetailBS.MoveNext();
                lineCount++;
            }
            //and show the Formatted extended cost in our text field
            mGrandTotalTB.Text = total.ToString();
            //Now reset the position
            mPODetailBS.Position = holderPos;

            //Fill It Back in
            ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).ItemCost = total;
            // Freight is added only to Total, never to ItemCost or to the grand total textbox.
            decimal dfreight = cConvert.ToDecimal(((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Freight);
            ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Total = total + dfreight;

            //Show It On the Text Boxes
            textTotalItemCount.Text = totalItemCount.ToString();
            textTotalLineItems.Text = lineCount.ToString();


        }
        /// <summary>
        /// Totals Individual Items
        /// </summary>
        private void ComputeTotalItemCount()
        {
            // This recounts from mPODetail rather than from the binding source. Because every
            // caller runs it after ComputeTotal, its values are the ones left in the textboxes.
            decimal totalItemCount = new decimal(0);
            decimal lineCount = new decimal(0);
            foreach (PODetail aDetail in mPODetail)
            {
                totalItemCount += cConvert.ToDecimal(((PODetailDataRow)aDetail).Quantity);
                lineCount++;
            }

            textTotalItemCount.Text = totalItemCount.ToString();
            textTotalLineItems.Text = lineCount.ToString();   
        }
        #endregion
        #region Action Set Lock Methods
        
        /// <summary>
        /// Check if we should lock user actions for
        /// allowing Vendor Changes, Item Changes, and SAve
        /// </summary>
        private void CheckIsLocked()
        {
            int i = 0;
            try
            {
                // Any exception while reading ReceivingHeaders counts as no receiving, which
                // leaves the form unlocked.
                i = bHeader.ReceivingHeaders.Count;                
            }
            catch
            {
            }
            // With receiving present, only the buttons and the cost, description, extended cost
            // and quantity columns are locked.
            if (i > 0)
            {
                mAddItemButton.Enabled = false;
                mRemoveItemButton.Enabled = false;
                mItemListButton.Enabled = false;
                colCost.OptionsColumn.AllowEdit = false;
                colDescription.OptionsColumn.AllowEdit = false;
                colExtCost.OptionsColumn.AllowEdit = false;
                colQuantity.OptionsColumn.AllowEdit = false;
            }
            else
            {
                mAddItemButton.Enabled = true;
                mRemoveItemButton.Enabled = true;
                mItemListButton.Enabled = true;
                colCost.OptionsColumn.AllowEdit = true;
                colDescription.OptionsColumn.AllowEdit = true;
                colExtCost.OptionsColumn.AllowEdit = true;
                colQuantity.OptionsColumn.AllowEdit = true;
            }
        }

        #endregion
        #region Persistence Actions

        /// <summary>
        /// Update the Inventory Item Costs, Average Cost, and Held On Order.
        /// </summary>
        private void UpdateCosts()
        {
            //We need to get the averagecost , quanity of three (months?) in the 
            //future and the last cost
            for (int i = 0; i < mPODetail.Count; i++)
            {

                
                // This cast throws if ItemNum is null.
                long itemnum = (long)((PODetailDataRow)mPODetail[i]).ItemNum;

                int j = mInventoryBS.Find("ItemNum", itemnum);
       
                // Lines whose item is not in mInventoryBS are skipped.
                if (j > -1)
                {
                    decimal avgCost = cConvert.ToDecimal(((InventoryDataRow)(Inventory)mInventoryBS[j]).AvgCost);
                    decimal lastCost = cConvert.ToDecimal(((PODetailDataRow)mPODetail[i]).Cost);
                    decimal curQty = cConvert.ToDecimal(((PODetailDataRow)mPODetail[i]).Quantity);
                    decimal lineCost = lastCost * curQty;
                    
                    avgCost = ((avgCost + lastCost) / 2);

                    cAvgCost aac = new cAvgCost();
                }
            }
            UpdateInvNotReceived();
            // Costs are updated for every line in mPODetail, whether or not the item was found.
            UpdateSales();
        }
        private void UpdateInvNotReceived()
        {
            foreach (PODetail aDetail in mPODetail)
            {
                long qty = cConvert.ToInt64(((PODetailDataRow)aDetail).QtyDue);
                EntityList<Model.InvStoreQuantity> invquant = new EntityList<InvStoreQuantity>();
                invquant.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, ((PODetailDataRow)aDetail).ItemNum, ((POHeaderDataRow)bHeader).CompanyLocation.InvGroupId));

                if (invquant.Count > 0)
                {

                    // Only the first quantity record returned for the item and inventory group is
                    // adjusted.
                    InvStoreQuantity aInv = invquant[0];

                    if (isFinalize)
                    {
                        //We will remove the qty Not Rec
                        aInv.OnOrderQty = aInv.OnOrderQty - qty;
                        // On-order stock is never left negative. For example, 3 on order minus 5
                        // due gives 0.
                        if (aInv.OnOrderQty < 0)
                            aInv.OnOrderQty = 0;
                    }
                    if (isUpdateOnOrder)
                    {
                        //We will add the qty Not Rec
                        aInv.OnOrderQty = aInv.OnOrderQty + qty;
                    }
                }
            }
            isUpdateOnOrder = false;
        }

        private void UpdateSales()
        {
            cUpdateCosts cost = new cUpdateCosts();
            cost.StartUpdatingCosts(mPersMgr, mPODetail);
        }
        #endregion

        #region Backorder Methods

        private void ShowBackOrders()
        {
            //Create a Header Handler to hold the backorders
            mBackOrderHeader = (POHeader)mPOHeaderBS.Current;

            ReadOnlyEntityList<PODetail> bStartPODetail = mBackOrderHeader.PODetails;
            mBackOrderDetail = new EntityList<PODetail>();

            //Get the base conditions
            long curPoNum = mBackOrderHeader.PONum;
            string curLoc = mBackOrderHeader.LocationId;

            //Filter the View of POHeaders from this PO only
            for(int i = 0; i < bStartPODetail.Count; i++)
            {

                // Backorder lines must match the header's location and PO number and have a
                // positive QtyDue.
                if (bStartPODetail[i].LocationId == curLoc)
                {
                    if (((PODetailDataRow)bStartPODetail[i]).PONum == curPoNum)
                    {
                        if (((PODetailDataRow)bStartPODetail[i]).QtyDue > 0)
                        {
                            mBackOrderDetail.Add(bStartPODetail[i]);
                        }
                    }
                }
            }
            //Now if the backorder is > 0, Show the Form Xtimes
            if (mBackOrderDetail.Count > 0)
            {
                // The result of the backorder form is not used here.
                bool success = xBackOrderForm.ShowForm(mPersMgr, mBackOrderHeader, mBackOrderDetail, mCompanyCode);
            }
            else
            {
                XtraMessageBox.Show("No Items on Backorder");
            }
        }

        #endregion

        private void AddMultiItems()
        {
            mVendorMismatch = false;
            mVendorMismatchDrop = false;
            
            POHeader aPo = (POHeader)this.mPOHeaderBS.Current;
            string activeVendor = ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).VendorCode;

            //Check if we are mixing any Items not from this Vendor
            for (int i = 0; i < mOrderItems.Count; i++)
            {
                string aVen = ((InventoryDataRow)(Inventory)mOrderItems[i]).VendorCode;

                if (this.CheckVendorMismatch((Inventory)mOrderItems[i], aVen))
                {
                    mVendorMismatch = true;
                }
            }
            
            if (mVendorMismatch)
            {
                string message = "You have selected items that are not from this vendor.";
                message += Environment.NewLine;
                message += "Do you want to include them anyway?";
                string cap = "Items not from this Vendor";
                DialogResult confirm = XtraMessageBox.Show(message, cap, MessageBoxButtons.YesNo);
                // Answering Yes lets items with no InvVends be added under the mismatch branch
                // below.
                if (confirm == DialogResult.Yes)
                {
                    mVendorMismatchDrop = true;
                }
            }

            
            //Get the New Item
            for (int i = 0; i < mOrderItems.Count; i++)
            {
                Inventory aItem = (Inventory)mOrderItems[i];

                mFoundItem = (Inventory)mOrderItems[i];

                //If We are add an item mixed with Vendor A and Vendor B
                //we need to set the main vendor to something
                //so inv vends will be used next
                if (((POHeaderDataRow)aPo).VendorCode == mFoundItem.VendorCode)
                {
                    // This throws if TempQty has no value. It is reset to 0 so the quantity is not
                    // reused.
                    mOrderQty = mFoundItem.TempQty.Value;
                    mFoundItem.TempQty = 0;
                    
                    AddNewItem();
                }
                else if (mFoundItem.InvVends.Count > 0)
                {
                    //Cache Multi Vendored assignment
                    foreach (InvVend aVend in mFoundItem.InvVends)
                    {
                        // An InvVend counts as active when Inactive is false or null.
                        if (((InvVendDataRow)aVend).VendorCode == ((POHeaderDataRow)aPo).VendorCode && (!((InvVendDataRow)aVend).Inactive.GetValueOrDefault() || ((InvVendDataRow)aVend).Inactive == null))
                        {
                            mOrderQty = mFoundItem.TempQty.Value;
                            mFoundItem.TempQty = 0;

                            AddNewItem();
                            // At most one line is added per item, even if several InvVends match.
                            break;
                        }
                    }
                }
                else if (mVendorMismatchDrop)
                {
                    mOrderQty = mFoundItem.TempQty.Value;
                    mFoundItem.TempQty = 0;

                    AddNewItem();
                }
                else if (((POHeaderDataRow)aPo).VendorCode == "")
                {
                    mOrderQty = mFoundItem.TempQty.Value;
                    mFoundItem.TempQty = 0;

                    AddNewItem();
                }
            }
        }

        private bool CheckVendorMismatch(Inventory aItem, string aVendor)
        {
            string pVen = ((InventoryDataRow)aItem).VendorCode;

            //Since we support Multi Vendors, We are now going to compare different items to
            //check if any of their vendors are mismatched
            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).AllowMultiVendor == true)
            {
                //Check if any of their multi vendors match
                foreach (InvVend aVend in aItem.InvVends)
                {
                    if (aVend.VendorCode == aVendor && (!((InvVendDataRow)aVend).Inactive.GetValueOrDefault() || ((InvVendDataRow)aVend).Inactive == null))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                //Hard Code Only One Vendor At A Time
                if (pVen != aVendor)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #region Buttons Set

        /// <summary>
        /// Check to see if we are planned
        /// </summary>
        private void mPlannedCB_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box sets the status to Planned, and unchecking it sets the status to
            // Open.
            if (mPlannedCB.Checked)
            {
                ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Status = cPoHelper.Status_Planned;
            }
            else
            {
                ((POHeaderDataRow)(POHeader)mPOHeaderBS.Current).Status = cPoHelper.Status_Open;
            }
        }

        #endregion

        #region Freight Entry Field

        //General
        private void mFreightTextEdit_Leave(object sender, EventArgs e)
        {
            ComputeTotal();
            ComputeTotalItemCount();
        }  
        private void mFreightTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs key = new KeyPressEventArgs((Char)Keys.Return);
            
            if(e.KeyChar == key.KeyChar)
            {
                ComputeTotal();
                ComputeTotalItemCount();
            }
        }
        /// <summary>
        /// Totals are recomputed on every value change, and again on Enter and on leaving the
        /// field.
        /// </summary>
        private void mFreightTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            ComputeTotal();
            ComputeTotalItemCount();
        }
       

        #endregion

        #region Passed1.1

        /// <summary>
        /// Check to see if their is a new row from the
        /// grid view
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }
        /// <summary>
        /// Check to see if there is a value changing in the
        /// grid view
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The flag is set only for edits in the grid's new-item row.
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                isNewRow = true;
            }
        }
        /// <summary>
        /// Check to see if the item being edited is from an existing row or an actual new row
        /// if its an existing row, we dont want people editing the sku column
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // On existing rows, only the notes, quantity and cost columns can be edited. The
            // new-item row allows every column.
            if (view.IsNewItemRow(view.FocusedRowHandle) == false && (view.FocusedColumn != colNotes && view.FocusedColumn != colQuantity && view.FocusedColumn != colCost))
                e.Cancel = true;
        }

        private void mVendorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the vendor lookup calls ChangeVendor, including changes made in
            // code.
            ChangeVendor();
        }
        private void mCommentMemoEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }
        #endregion
    }
}
