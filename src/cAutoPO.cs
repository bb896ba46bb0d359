/*
 * Builds purchase orders for stock rows whose on-hand plus on-order quantity is below a threshold,
 * with one PO per store (or inventory group) and vendor. Each public entry point fills the shared
 * entity lists in a fixed order: store ids, store quantity rows, the threshold filter, then the
 * distinct vendors. For each store and vendor it narrows the rows with FilterByStore and
 * FilterByVendor, creates a header with CreateNewPO, and adds a detail per row through the
 * CreatePOItems variants. The resulting PO goes to an edit or review form. Persistence-manager
 * checkpoints or manual entity removal discard what the user does not keep, and SaveAllChanges
 * persists the rest.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using System.Collections;

namespace WindowsApplication2
{
    public class cAutoPO
    {
        #region Variables

        /// <summary>
        /// Every store quantity row loaded for the chosen locations or groups. RetrieveStoreItems
        /// or RetrieveStoreItemsWizard replaces its contents on each run.
        /// </summary>
        private EntityList<InvStoreQuantity> mAllStoreItems = new EntityList<InvStoreQuantity>();
        /// <summary>
        /// Rows that passed the last threshold filter. FilterBelowMinItems fills it with rows below
        /// Min, and FilterBelowMaxItems fills it with rows below Max. Both filters clear it first.
        /// </summary>
        private EntityList<InvStoreQuantity> mAllBelowMin = new EntityList<InvStoreQuantity>();
        /// <summary>
        /// Rows of mAllBelowMin that belong to the store or group being processed, refilled by
        /// either FilterByStore overload.
        /// </summary>
        private EntityList<InvStoreQuantity> mStoreItems = new EntityList<InvStoreQuantity>();
        /// <summary>
        /// Rows for the current vendor, which the item-creating methods index by position. In the
        /// warehouse flow they come from all selected groups, not from one store.
        /// </summary>
        private EntityList<InvStoreQuantity> mVendorItems = new EntityList<InvStoreQuantity>();
        /// <summary>
        /// Distinct vendors of the below-threshold rows, in order of first appearance. Each entry
        /// point loops over this list once per store or group.
        /// </summary>
        private EntityList<Vendor> mVendorList = new EntityList<Vendor>();
        /// <summary>
        /// Every header made by CreateNewPO. The Alt flow hands it to the review form, and the
        /// removal loops take discarded headers back out so it holds only live POs.
        /// </summary>
        private EntityList<POHeader> mPOHeader = new EntityList<POHeader>();
        /// <summary>
        /// Details created during the run. The Alt flow reviews and books them. The warehouse flow
        /// replaces this list per vendor so its positions match mItemsOnPO.
        /// </summary>
        private EntityList<PODetail> mPODetail = new EntityList<PODetail>();
        /// <summary>
        /// Set by each entry point; every query, entity creation, checkpoint and save below goes
        /// through it, so it must be set before any helper runs.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Location filter taken from CompanySettings; RetrieveStoreNums casts each element to
        /// CompanyLocation.
        /// </summary>
        private ArrayList mStoreInfo;
        //Wizard and Alt
        private EntityList<InvGroup> mInvGroupSelected;
         //Merging
        private List<cPoDetailSalesInfo> detailSalesInfo;
        /// <summary>
        /// One entry per PO in the Alt flow, pairing the header with the summed sales quantity of
        /// its items; passed to the review form together with detailSalesInfo.
        /// </summary>
        private List<cPoDetailSalesInfo> headerSalesInfo;

        /// <summary>
        /// Location ids from mStoreInfo, kept index-aligned with mStoreAddresses so position i
        /// names the same location in both.
        /// </summary>
        private ArrayList mStoreNums;
        /// <summary>
        /// Filled only by GetStorePONums, as sorted PO numbers.
        /// </summary>
        private ArrayList mStorePONums;
        /// <summary>
        /// Address ids index-aligned with mStoreNums or mInvGroupNums; CreateAutoPOs unboxes
        /// element i to long for the PO header.
        /// </summary>
        private ArrayList mStoreAddresses;
        /// <summary>
        /// Inventory group list read from CompanySettings by the wizard and warehouse entry points.
        /// </summary>
        private ArrayList mInvGroupInfo;
        /// <summary>
        /// Ids of the selected inventory groups, used as the filter for loading store quantity rows
        /// in the wizard flows.
        /// </summary>
        private ArrayList mInvGroupNums;

        /// <summary>
        /// Item numbers in the same order as mPODetail in the warehouse flow, so IndexOf an item
        /// gives the position of its detail line.
        /// </summary>
        private ArrayList mItemsOnPO;

        /// <summary>
        /// Written by GetNextPONum and read right after by CreateNewPO; the two calls must stay
        /// adjacent.
        /// </summary>
        private long mNextPONum;

        /// <summary>
        /// Time captured before the PO loops; after a rollback it is passed to
        /// ResetAsyncCutoffTimes.
        /// </summary>
        private DateTime mFallback;

        /// <summary>
        /// Form size and position from the caller, passed unchanged to the edit form for each PO.
        /// </summary>
        private int mWidth = 0;
        private int mHeight = 0;
        private int mX = 0;
        private int mY = 0;

        /// <summary>
        /// Copied from the main form at the start of each entry point; when true the max and min
        /// item creators call RetrieveSalesInfo for each new detail.
        /// </summary>
        private bool showSalesInfo;
        /// <summary>
        /// Sales total last computed by RetrieveSalesInfo; the Alt flow adds it to a per-PO running
        /// total after each item.
        /// </summary>
        private decimal mtdQtyTemp;

        #endregion 

        /// <summary>
        /// Runs the location-filter flow. For every location and vendor it starts a checkpoint,
        /// builds a PO filled up to Max, and opens the edit form. When the form returns false, that
        /// checkpoint is rolled back. A header is created and the form opened for every vendor at
        /// every location, even when the vendor has no qualifying rows there.
        /// </summary>
        public void CreateAutoPOs(
            PersistenceManager passedin,
            int w, int h, int x, int y
            )
        {
            mPersMgr = passedin;
            // Must be read before RetrieveStoreNums, which walks this list.
            mStoreInfo = CompanySettings.Default.mLocationFilter;

            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;

            showSalesInfo = WindowsApplication2.xMainForm.autoPoShowSalesInfo;

            // Order matters: store ids feed the item query, loaded items feed the Min filter, and
            // the filtered rows feed the vendor list.
            RetrieveStoreNums();
            RetrieveStoreItems();
            FilterBelowMinItems();
            RetrieveVendors();

            // Taken after loading, so a rollback resets the async cutoff to the start of PO
            // creation.
            mFallback = DateTime.Now;

            for (int i = 0; i < mStoreNums.Count; i++)
            {
                // Index i reads the id and the address of the same location from the two aligned
                // lists.
                string tempStoreNum = mStoreNums[i].ToString();
                long tempStoreAddress = (long)mStoreAddresses[i];
                FilterByStore(tempStoreNum);

                for (int g = 0; g < mVendorList.Count; g++) //vendors
                {
                    // One checkpoint per vendor pass, so a rollback discards only this header and
                    // its details.
                    mPersMgr.BeginCheckpoint();  //Checkpoint begin

                    string tempVend = mVendorList[g].VendorCode;
                    FilterByVendor(tempVend);

                    POHeader PO = CreateNewPO(tempStoreNum, tempStoreAddress, tempVend);

                    for (int itemIdx = 0; itemIdx < mVendorItems.Count; itemIdx++) //wkst items
                    {
                        // Always fills to Max here (Max minus on-hand minus on-order), even though
                        // rows were picked by the Min filter.
                        CreatePOItems(tempStoreNum, PO, i, itemIdx);
                    }
									

                    // The location and PO number are stored in shared settings before the edit
                    // form opens.
                    CompanySettings.Default.mSelectedPOLocation = tempStoreNum;
                    CompanySettings.Default.mSelectedPONum = PO.PONum;
                    bool formCancelled = xPurchaseOrderEditForm.PODetailForm(mPersMgr,
                        PO,
                        mWidth, mHeight,
                        mX, mY);

                    // A false result rolls back to this vendor's checkpoint and resets the async
                    // cutoff times to mFallback.
                    if (formCancelled == false)
                    {
                        TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem,
                            "Rolling back to last checkpoint.");
                        mPersMgr.RollbackCheckpoint();
                        WindowsApplication2.xMainForm.ResetAsyncCutoffTimes(mFallback);
                    }
                }
            }
            // Persists every PO that was not rolled back.
            SaveAllChanges();
        }

        /// <summary>
        /// Runs the per-group wizard flow. Each selected group with at least one company location
        /// gets one PO per vendor, numbered under its first location. Rows are picked by the Min
        /// filter and filled to Max or Min per aFillMax. When the edit form returns false, the PO
        /// and its details are taken out of the manager by hand, and their on-order quantities are
        /// reduced first unless the PO is cancelled.
        /// </summary>
        public void CreateAutoPOsFromWizard(PersistenceManager passedin,
            EntityList<InvGroup> aSelected,
            int w, int h, int x, int y)
        {
            mPersMgr = passedin;
            mInvGroupInfo = CompanySettings.Default.cInvGroups;
            mInvGroupSelected = aSelected;
            
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;

            showSalesInfo = WindowsApplication2.xMainForm.autoPoShowSalesInfo;

            RetrieveStoreNumsWizard();
            RetrieveStoreItemsWizard();
            FilterBelowMinItems();
            RetrieveVendors();

            mFallback = DateTime.Now;

            for (int i = 0; i < mInvGroupSelected.Count; i++)
            {
                // A long group id, so the InvGroupId overload of FilterByStore is chosen.
                long tempStoreNum = ((InvGroupDataRow)mInvGroupSelected[i]).InvGroupId;
                // AddressId.Value throws on a null address, so each selected group needs an
                // address.
                long tempStoreAddress = ((InvGroupDataRow)mInvGroupSelected[i]).AddressId.Value;
                FilterByStore(tempStoreNum);

                // Groups without a company location get no POs at all.
                if (((InvGroupDataRow)mInvGroupSelected[i]).CompanyLocations.Count > 0)
                {
                    // The first location's id numbers the PO and is stamped on every detail of
                    // this group.
                    string tempStoreCountNum = ((CompanyLocationDataRow)((InvGroupDataRow)mInvGroupSelected[i]).CompanyLocations[0]).LocationId;
                    
                    for (int g = 0; g < mVendorList.Count; g++) //vendors
                    {
                        mPersMgr.BeginCheckpoint();  //Checkpoint begin

                        string tempVend = mVendorList[g].VendorCode;
                        FilterByVendor(tempVend);
                        POHeader PO = CreateNewPO(tempStoreCountNum, tempStoreAddress, tempVend);
                        
                        for (int itemIdx = 0; itemIdx < mVendorItems.Count; itemIdx++) //wkst items
                        {
                            // aFillMax picks the target: fill to Max, or otherwise fill only up to
                            // Min.
                            if (CompanySettings.Default.aFillMax)
                            {
                                CreatePOItems(tempStoreCountNum, PO, i, itemIdx);
                            }
                            else
                            {
                                CreatePOItemsMin(tempStoreCountNum, PO, i, itemIdx);
                            }

                        }

                        CompanySettings.Default.mSelectedPOLocation = tempStoreCountNum;
                        CompanySettings.Default.mSelectedPONum = PO.PONum;
                        
                        // The edit form opens only when the vendor had qualifying items. Otherwise
                        // the empty PO header from this pass is removed.
                        if (mVendorItems.Count > 0)
                        {
                            bool formCancelled = xPurchaseOrderEditForm.PODetailForm(mPersMgr,
                                PO,
                                mWidth, mHeight,
                                mX, mY);

                            if (formCancelled == false)
                            {
                                // Works on a copy, removing element 0 each pass until empty,
                                // instead of walking PO.PODetails itself while its entities are
                                // removed from the manager.
                                EntityList<PODetail> temp = new EntityList<PODetail>();
                                temp.ReplaceRange(PO.PODetails);

                                // Takes each detail's QtyDue back off the store's OnOrderQty;
                                // skipped when the PO status is already "Cancelled".
                                if (PO.Status != "Cancelled") CancelQtyOrdered(temp);

                                while (temp.Count > 0)
                                {
                                    PODetail remDetail = temp[0];
                                    temp.Remove(remDetail);
                                    // Also dropped from mPODetail so the shared list holds no
                                    // entity that has left the manager.
                                    mPODetail.Remove(remDetail);
                                    remDetail.RemoveFromManager();
                                    remDetail = null;
                                }

                                // The header goes last, after all of its details are gone.
                                mPOHeader.Remove(PO);
                                PO.RemoveFromManager();
                                PO = null;
                            }
                        }
                        else
                        {
                            mPOHeader.Remove(PO);
                            PO.RemoveFromManager();
                            PO = null;
                        }
                    }
                }
            }

            SaveAllChanges();
        }

        #region Wizard 2 Settings

        /// <summary>
        /// Runs the batch wizard flow. A single checkpoint covers the whole run, every PO is built
        /// first, and one review form shows them all. If the form returns true, each detail's
        /// QtyDue is set, its quantity is added to the store's OnOrderQty, and everything is saved.
        /// Otherwise the checkpoint is rolled back, and if that throws, every header and detail is
        /// removed by hand.
        /// </summary>
        public void CreateAutoPOsFromWizardAlt(PersistenceManager passedin,
            EntityList<InvGroup> aSelected,
            int w, int h, int x, int y)
        {
            mPersMgr = passedin;
            mInvGroupInfo = CompanySettings.Default.cInvGroups;
            mInvGroupSelected = aSelected;

            // Used only for the elapsed-time trace after the loops.
            DateTime currentCutoff = System.DateTime.Now;

            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;

            showSalesInfo = xMainForm.autoPoShowSalesInfo;

            // Opened before any entity is created so the rollback below can discard the whole
            // batch.
            mPersMgr.BeginCheckpoint();  //Checkpoint begin

            RetrieveStoreNumsWizard();
            RetrieveStoreItemsWizard();
            
            // The filter threshold matches the fill target: rows below Max when filling to Max,
            // else rows below Min.
            if (CompanySettings.Default.aFillMax)  FilterBelowMaxItems();
            else FilterBelowMinItems();
            
            RetrieveVendors();
            
            // The lists are fields and survive earlier calls on this instance, so they are emptied
            // before the batch starts.
            if (mPOHeader == null) mPOHeader = new EntityList<POHeader>();
            mPOHeader.Clear();

            if (mPODetail == null) mPODetail = new EntityList<PODetail>();
            mPODetail.Clear();

            mFallback = DateTime.Now;

            for (int i = 0; i < mInvGroupSelected.Count; i++)
            {
                long tempStoreNum = ((InvGroupDataRow)mInvGroupSelected[i]).InvGroupId;
                long tempStoreAddress = ((InvGroupDataRow)mInvGroupSelected[i]).AddressId.Value;
                FilterByStore(tempStoreNum);

                if (((InvGroupDataRow)mInvGroupSelected[i]).CompanyLocations.Count > 0)
                {
                    string tempStoreCountNum = ((CompanyLocationDataRow)((InvGroupDataRow)mInvGroupSelected[i]).CompanyLocations[0]).LocationId;

                    for (int g = 0; g < mVendorList.Count; g++) //vendors
                    {
                        string tempVend = mVendorList[g].VendorCode;
                        FilterByVendor(tempVend);
                        POHeader PO = CreateNewPO(tempStoreCountNum, tempStoreAddress, tempVend);

                        // Sums mtdQtyTemp once per vendor row. That is the value RetrieveSalesInfo
                        // last stored, so it moves only when sales info is on and a detail was
                        // made.
                        decimal totalQty = 0;
                        for (int itemIdx = 0; itemIdx < mVendorItems.Count; itemIdx++) //wkst items
                        {
                            if (CompanySettings.Default.aFillMax)
                            {
                                CreatePOItems(tempStoreCountNum, PO, i, itemIdx);
                            }
                            else
                            {
                                CreatePOItemsMin(tempStoreCountNum, PO, i, itemIdx);
                            }

                            totalQty = totalQty + mtdQtyTemp;
                        }

                        // A sales entry is added for every header, including headers removed just
                        // below for having no details.
                        cPoDetailSalesInfo temp = new cPoDetailSalesInfo(PO, totalQty);
                        if (headerSalesInfo == null) headerSalesInfo = new List<cPoDetailSalesInfo>();
                        headerSalesInfo.Add(temp);
                        CompanySettings.Default.mSelectedPOLocation = tempStoreCountNum;
                        CompanySettings.Default.mSelectedPONum = PO.PONum;

                        // A vendor whose rows all gave a non-positive quantity, or failed, leaves
                        // an empty header; it is removed so the review shows only POs with lines.
                        if (PO.PODetails.Count <= 0)
                        {
                            EntityList<PODetail> temp1 = new EntityList<PODetail>();
                            temp1.ReplaceRange(PO.PODetails);

                            if (PO.Status != "Cancelled") CancelQtyOrdered(temp1);

                            while (temp1.Count > 0)
                            {
                                PODetail remDetail = temp1[0];
                                temp1.Remove(remDetail);
                                mPODetail.Remove(remDetail);
                                remDetail.RemoveFromManager();
                                remDetail = null;
                            }

                            mPOHeader.Remove(PO);
                            PO.RemoveFromManager();
                            PO = null;
                        }
                    }
                }
            }

            // Logs how long building the batch took, measured from currentCutoff.
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.DebugPerform,
                "Process Auto PO items time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(currentCutoff)));
            
            // Stays false when no PO survived, which sends control to the rollback branch.
            bool showFormResults = false;
            if (mPOHeader.Count > 0)
            {
                // detailSalesInfo stays null when sales info is off or no detail was made; the
                // sales overload of the review form is used only with a non-empty list.
                if (detailSalesInfo == null)
                    showFormResults = xAutoPoReview.ShowForm(mPersMgr, mPOHeader, mPODetail);
                else if (detailSalesInfo != null && detailSalesInfo.Count > 0)
                    showFormResults = xAutoPoReview.ShowForm(mPersMgr, mPOHeader, mPODetail, detailSalesInfo, headerSalesInfo);
                else
                    showFormResults = xAutoPoReview.ShowForm(mPersMgr, mPOHeader, mPODetail);
            }
           
            // A true result from the review form books the batch.
            if (showFormResults)
            {
                foreach (PODetail item in mPODetail)
                {
                    // QtyDue starts equal to the ordered quantity.
                    item.QtyDue = item.Quantity;
                    EntityList<InvStoreQuantity> tempStoreInfo = new EntityList<InvStoreQuantity>();
                    // The store row is looked up by the header's location group rather than the
                    // detail's own InvGroupId. Its OnOrderQty grows by the detail quantity, which
                    // is the reverse of what CancelQtyOrdered does.
                    tempStoreInfo.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, item.ItemNum, item.POHeader.CompanyLocation.InvGroupId));
                    if(tempStoreInfo.Count > 0) tempStoreInfo[0].OnOrderQty = cConvert.ToInt64(tempStoreInfo[0].OnOrderQty) + cConvert.ToInt64(item.Quantity);
                }
                // Saves the POs together with the on-order updates.
                SaveAllChanges();
            }
            else
            {
                try
                {
                    // Undoes everything since the checkpoint opened at the start of this method.
                    mPersMgr.RollbackCheckpoint();
                }
                catch
                {
                    // Fallback when the rollback throws: takes header 0 each pass, reduces
                    // on-order for its details unless cancelled, and removes the details and then
                    // the header until mPOHeader is empty.
                    while (mPOHeader.Count > 0)
                    {
                        POHeader remDetail = mPOHeader[0];

                        EntityList<PODetail> temp = new EntityList<PODetail>();
                        temp.ReplaceRange(remDetail.PODetails);

                        if (remDetail.Status != "Cancelled") CancelQtyOrdered(temp);

                        while (temp.Count > 0)
                        {
                            PODetail remDetailChild = temp[0];
                            temp.Remove(remDetailChild);
                            mPODetail.Remove(remDetailChild);
                            remDetailChild.RemoveFromManager();
                            remDetailChild = null;
                        }

                        mPOHeader.Remove(remDetail);
                        remDetail.RemoveFromManager();
                        remDetail = null;
                    }
                }
            }
        }

        #endregion

        #region Warehouse Function

        /// <summary>
        /// Builds one PO per vendor for the warehouse's first company location from the below-Min
        /// rows of all selected groups. When the same item is short in several groups, their
        /// shortfalls go into one detail line. Each vendor pass has its own checkpoint, which is
        /// rolled back when the edit form returns false. Nothing is built when the warehouse has no
        /// company location.
        /// </summary>
        public void CreateAutoPOToWarehouse(PersistenceManager passedin,
            EntityList<InvGroup> aSelected,
            InvGroup aWarehouse,
            int w, int h, int x, int y)
        {
            mPersMgr = passedin;
            mInvGroupInfo = CompanySettings.Default.cInvGroups;
            mInvGroupSelected = aSelected;
            // Only the warehouse's first company location and its address are read.
            InvGroup mWarehouseInfo = aWarehouse;

            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;
            
            showSalesInfo = WindowsApplication2.xMainForm.autoPoShowSalesInfo;

            RetrieveStoreNumsWizard();
            RetrieveStoreItemsWizard();
            FilterBelowMinItems();
            RetrieveVendors();

            // Replaced again inside the vendor loop; this assignment covers the case of no
            // vendors.
            mPODetail = new EntityList<PODetail>();
            mFallback = DateTime.Now;

            // A warehouse with no company location produces no POs, and only the final save runs.
            if (mWarehouseInfo.CompanyLocations.Count > 0)
            {
                string tempStoreNum = ((CompanyLocationDataRow)mWarehouseInfo.CompanyLocations[0]).LocationId;
                long tempStoreAddress = mWarehouseInfo.AddressId.Value;

                for (int g = 0; g < mVendorList.Count; g++) //vendors
                {
                    mPersMgr.BeginCheckpoint();  //Checkpoint begin

                    string tempVend = mVendorList[g].VendorCode;
                    // Reads mAllBelowMin directly, skipping FilterByStore, so rows from every
                    // selected group reach this one PO.
                    FilterByVendorWarehouse(tempVend);

                    POHeader PO = CreateNewPO(tempStoreNum, tempStoreAddress, tempVend);
                    
                    // mItemsOnPO and mPODetail are rebuilt per vendor, so a position in
                    // mItemsOnPO points at a line of this PO.
                    mItemsOnPO = new ArrayList();
                    mPODetail = new EntityList<PODetail>();
                    for (int itemIdx = 0; itemIdx < mVendorItems.Count; itemIdx++) //wkst items
                    {
                        // While the PO has no line yet, the row goes straight to the creator.
                        if (mPODetail.Count == 0)
                        {
                            if(CompanySettings.Default.aFillMax)
                            {
                                CreatePOItemsWarehouse(tempStoreNum, PO, itemIdx);
                            }
                            else
                            { 
                                CreatePOItemsMinWarehouse(tempStoreNum, PO, itemIdx);
                            }
                            // The item is recorded only when a detail was created, so the later
                            // position lookup lines up with mPODetail.
                            if (mPODetail.Count > mItemsOnPO.Count) mItemsOnPO.Add(mVendorItems[itemIdx].ItemNum);
                        }
                        else
                        {
                            // An item already on the PO adds its shortfall to the existing line.
                            // For example, with Min targets, group one (Min 10, on-hand 4,
                            // on-order 0) creates a line of 6. Group two (Min 8, on-hand 5,
                            // on-order 1) then adds 2, giving 8.
                            if (mItemsOnPO.Contains(mVendorItems[itemIdx].ItemNum))
                            {
                                int storeLocation = mItemsOnPO.IndexOf(mVendorItems[itemIdx].ItemNum);
                                decimal storeOrderQty = 0;

                                if (CompanySettings.Default.aFillMax)
                                {
                                     // The added amount is computed directly and does not go
                                     // through the case-quantity rounding that the creators apply.
                                     storeOrderQty = mVendorItems[itemIdx].Max.Value - mVendorItems[itemIdx].LocationOHQty.Value - mVendorItems[itemIdx].OnOrderQty.Value;
                                }
                                else
                                {
                                    storeOrderQty = mVendorItems[itemIdx].Min.Value - mVendorItems[itemIdx].LocationOHQty.Value - mVendorItems[itemIdx].OnOrderQty.Value;
                                }

                                // storeLocation comes from mItemsOnPO, whose order matches
                                // mPODetail for this vendor.
                                mPODetail[storeLocation].Quantity = mPODetail[storeLocation].Quantity.Value + storeOrderQty;
                            }
                            else
                            {
                                // A new item for this PO goes through the normal creator and is
                                // recorded only if a line appeared.
                                if (CompanySettings.Default.aFillMax)
                                {
                                    CreatePOItemsWarehouse(tempStoreNum, PO, itemIdx);
                                }
                                else
                                {
                                    CreatePOItemsMinWarehouse(tempStoreNum, PO, itemIdx);
                                }
                                if (mPODetail.Count > mItemsOnPO.Count) mItemsOnPO.Add(mVendorItems[itemIdx].ItemNum);
                            }
                        }
                    }
                    
                    CompanySettings.Default.mSelectedPOLocation = tempStoreNum;
                    CompanySettings.Default.mSelectedPONum = PO.PONum;
                    // Opens the edit form with the merged PO; shared settings above carry its
                    // location and number.
                    bool formCancelled = xPurchaseOrderEditForm.PODetailForm(mPersMgr,
                        PO,
                        mWidth, mHeight,
                        mX, mY);

                    // A false result rolls back this vendor's checkpoint and resets the async
                    // cutoffs.
                    if (formCancelled == false)
                    {
                        TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem,
                            "Rolling back to last checkpoint.");
                        mPersMgr.RollbackCheckpoint();
                        WindowsApplication2.xMainForm.ResetAsyncCutoffTimes(mFallback);
                    }
                }
            }
       
            SaveAllChanges();
        }

        #endregion

        #region Retrieve Filter and Create POs

        /// <summary>
        /// Fills the id and address lists in step from the location filter, so position i in each
        /// refers to the same location.
        /// </summary>
        private void RetrieveStoreNums()
        {
            mStoreNums = new ArrayList();
            mStoreAddresses = new ArrayList();

            for (int i = 0; i < mStoreInfo.Count; i++)
            {
                mStoreNums.Add(((CompanyLocationDataRow)((CompanyLocation)mStoreInfo[i])).LocationId);
                mStoreAddresses.Add(((CompanyLocationDataRow)((CompanyLocation)mStoreInfo[i])).AddressId);
            }
        }

        /// <summary>
        /// Fills group ids and addresses in step from the selected groups, in selection order.
        /// </summary>
        private void RetrieveStoreNumsWizard()
        {
            mInvGroupNums = new ArrayList();
            mStoreAddresses = new ArrayList();

            for (int i = 0; i < mInvGroupSelected.Count; i++)
            {
                mInvGroupNums.Add(((InvGroupDataRow)mInvGroupSelected[i]).InvGroupId);
                mStoreAddresses.Add(((InvGroupDataRow)mInvGroupSelected[i]).AddressId);
            }
        }

        /// <summary>
        /// Loads store quantity rows for the location ids collected by RetrieveStoreNums.
        /// </summary>
        private void RetrieveStoreItems()
        {
            mAllStoreItems.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Wkst(mPersMgr, mStoreNums));
        }

        /// <summary>
        /// Loads store quantity rows for the group ids collected by RetrieveStoreNumsWizard.
        /// </summary>
        private void RetrieveStoreItemsWizard()
        {
            mAllStoreItems.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, mInvGroupNums));
        }

        /// <summary>
        /// Keeps rows where on-hand plus on-order is below Min. For example, on-hand 3, on-order 2
        /// and Min 6 gives 5 &lt; 6, so the row is kept; with Min 5 it is not.
        /// </summary>
        private void FilterBelowMinItems()
        {
            mAllBelowMin.Clear();
            for (int i = 0; i < mAllStoreItems.Count; i++)
            {
                InvStoreQuantity temp = mAllStoreItems[i];
                if (temp.OnOrderQty == null)
                {
                    // A null on-order is written back as 0 on the entity itself, so the .Value
                    // reads here and in the creators do not throw.
                    temp.OnOrderQty = 0;
                }
                long onOrderQty = temp.OnOrderQty.Value;
                long onHandQty = temp.LocationOHQty.Value + onOrderQty;
                decimal onHandQtyDec = onHandQty;
                decimal? min = temp.Min;

                // A null Min makes the lifted comparison false, so rows without a Min are left
                // out.
                if ((onHandQtyDec < min) && (min != null))
                {
                    mAllBelowMin.Add(mAllStoreItems[i]);
                }
            }
        }

        /// <summary>
        /// Same rule as FilterBelowMinItems but against Max, and the result also goes into
        /// mAllBelowMin.
        /// </summary>
        private void FilterBelowMaxItems()
        {
            mAllBelowMin.Clear();
            for (int i = 0; i < mAllStoreItems.Count; i++)
            {
                InvStoreQuantity temp = mAllStoreItems[i];
                if (temp.OnOrderQty == null)
                {
                    temp.OnOrderQty = 0;
                }
                long onOrderQty = temp.OnOrderQty.Value;
                long onHandQty = temp.LocationOHQty.Value + onOrderQty;
                decimal onHandQtyDec = onHandQty;
                decimal? max = temp.Max;

                // A null Max makes the comparison false, so such rows are excluded.
                if ((onHandQtyDec < max) && (max != null))
                {
                    mAllBelowMin.Add(mAllStoreItems[i]);
                }
            }
        }

        /// <summary>
        /// Collects the vendor of each filtered row's inventory item once; Contains keeps the list
        /// distinct.
        /// </summary>
        private void RetrieveVendors()
        {
            mVendorList.Clear();

            for (int i = 0; i < mAllBelowMin.Count; i++)
            {
                Vendor temp = ((InventoryDataRow)((InvStoreQuantityDataRow)mAllBelowMin[i]).Inventory).VendorInfo;

                if (mVendorList.Contains(temp))
                {
                    continue;
                }
                else
                {
                    mVendorList.Add(temp);
                }
            }
        }

        /// <summary>
        /// Matches rows by LocationId for the location-filter flow.
        /// </summary>
        private void FilterByStore(string StoreNum)
        {
            mStoreItems.Clear();
            for (int i = 0; i < mAllBelowMin.Count; i++)
            {
                if (mAllBelowMin[i].LocationId == StoreNum)
                {
                    mStoreItems.Add(mAllBelowMin[i]);
                }
            }
        }

        /// <summary>
        /// Matches rows by InvGroupId for the wizard flows.
        /// </summary>
        private void FilterByStore(long InvGroupNum)
        {
            mStoreItems.Clear();
            for (int i = 0; i < mAllBelowMin.Count; i++)
            {
                if (mAllBelowMin[i].InvGroupId == InvGroupNum)
                {
                    mStoreItems.Add(mAllBelowMin[i]);
                }
            }
        }

        /// <summary>
        /// Keeps current-store rows whose inventory item's vendor code equals the given code.
        /// </summary>
        private void FilterByVendor(string VendorCode)
        {
            mVendorItems.Clear();
            for (int i = 0; i < mStoreItems.Count; i++)
            {
                if (((InventoryDataRow) ((InvStoreQuantityDataRow)mStoreItems[i]).Inventory).VendorCode == VendorCode)
                {
                    mVendorItems.Add(mStoreItems[i]);
                }
            }
        }

        /// <summary>
        /// Like FilterByVendor but over all filtered rows, across every selected group.
        /// </summary>
        private void FilterByVendorWarehouse(string VendorCode)
        {
            mVendorItems.Clear();
            for (int i = 0; i < mAllBelowMin.Count; i++)
            {
                if (((InventoryDataRow)((InvStoreQuantityDataRow)mAllBelowMin[i]).Inventory).VendorCode == VendorCode)
                {
                    mVendorItems.Add(mAllBelowMin[i]);
                }
            }
        }

        /// <summary>
        /// Computes the next number for the location, creates the header under the current user's
        /// employee id with status Open and printing off, and registers it in mPOHeader.
        /// </summary>
        private POHeader CreateNewPO(string StoreNum, long StoreAddress, string VendorCode)
        {
            GetNextPONum(StoreNum);
            POHeader PO = POHeader.Create(mPersMgr,
                StoreNum,
                mNextPONum,
                StoreAddress,
                ((EmployeeDataRow)CommonUser.CurrentUser).EmployeeId,
                VendorCode);

            PO.Status = cPoHelper.Status_Open;
            PO.PrintPo = false;
            mPOHeader.Add(PO);

            return PO;
        }

        /// <summary>
        /// Creates a detail filling the row at index g of mVendorItems up to Max. The raw quantity
        /// is Max minus on-hand minus on-order, and only a positive value yields a line. Items sold
        /// by case are rounded up to the next multiple of the case quantity, and any exception in
        /// that step is swallowed, leaving the raw quantity. Any other exception leaves the row
        /// without a line.
        /// </summary>
        private void CreatePOItems(string storenum, POHeader aPO, int i, int g)
        {
            try
            {
                InvStoreQuantity thisItem = mVendorItems[g];
                decimal thisMax = cConvert.ToDecimal(thisItem.Max);
                decimal rawOrderQty = thisMax - cConvert.ToDecimal(thisItem.LocationOHQty) - cConvert.ToDecimal(thisItem.OnOrderQty);

                if (rawOrderQty > 0)
                {
                    Inventory invItem = ((InvStoreQuantityDataRow)thisItem).Inventory;

                    try
                    {
                        RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                        invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, thisItem.ItemNum);
                        invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, aPO.VendorCode);
                        // CacheOnly: the vendor-item record is found only if it is already in the
                        // manager's cache.
                        InvVend thisInvVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);

                        // Case rounding trace with case 12: raw 5 gives 12 and raw 12 stays 12.
                        // Raw 20 falls in (12, 24] and gives 24. Raw 30 first moves the range to
                        // (24, 36] and then gives 36.
                        if (thisInvVend.ByCaseOnly == true)
                        {
                            decimal thisCaseQty = cConvert.ToDecimal(thisInvVend.CaseQty);
                            decimal rangeLow = thisCaseQty;
                            decimal rangeHigh = rangeLow * 2;
                            decimal temp = rawOrderQty;
                            // A case quantity of zero or less skips the loop, keeping the raw
                            // quantity.
                            Boolean goodToGo = thisCaseQty > 0;

                            while (goodToGo)
                            {
                                if (temp < rangeLow)
                                {
                                    rawOrderQty = rangeLow;
                                    goodToGo = false;
                                }
                                else if (temp == rangeLow)
                                {
                                    rawOrderQty = temp;
                                    goodToGo = false;
                                }
                                else if ((temp > rangeLow) & (temp <= rangeHigh))
                                {
                                    rawOrderQty = rangeHigh;
                                    goodToGo = false;
                                }
                                else if (temp > rangeHigh)
                                {
                                    rangeLow = rangeHigh;
                                    rangeHigh = rangeHigh + thisCaseQty;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Costs come from the inventory item; the line is linked to the header by its
                    // Id and PONum.
                    PODetail POItem = PODetail.Create(mPersMgr,
                        storenum,
                        aPO.PONum,
                        invItem.ItemNum,
                        invItem.Description,
                        cConvert.ToDecimal(invItem.Cost),
                        cConvert.ToDecimal(invItem.LastCost),
                        cConvert.ToDecimal(invItem.AvgCost),
                        rawOrderQty,
                        cConvert.ToInt64(aPO.Id));

                    // The group comes from the item's own store row. In the wizard flows it matches
                    // the selected group at index i.
                    POItem.InvGroupId = thisItem.InvGroupId;
                    // Stores the row's on-hand quantity in QtyReceiveTemp on the new line.
                    POItem.QtyReceiveTemp = cConvert.ToDecimal(thisItem.LocationOHQty);

                    // Must run before the line is added; it also sets mtdQtyTemp for the Alt
                    // flow's running total.
                    if(showSalesInfo) RetrieveSalesInfo(POItem);

                    mPODetail.Add(POItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as CreatePOItems but fills only up to Min, so raw quantity is Min minus on-hand
        /// minus on-order.
        /// </summary>
        private void CreatePOItemsMin(string storenum, POHeader aPO, int i, int g)
        {
            try
            {
                InvStoreQuantity thisItem = mVendorItems[g];
                decimal thisMin = cConvert.ToDecimal(thisItem.Min);
                decimal rawOrderQty = thisMin - cConvert.ToDecimal(thisItem.LocationOHQty) - cConvert.ToDecimal(thisItem.OnOrderQty);

                if (rawOrderQty > 0)
                {
                    Inventory invItem = (Inventory)((InvStoreQuantityDataRow)thisItem).Inventory;

                    try
                    {
                        RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                        invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, thisItem.ItemNum);
                        invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, aPO.VendorCode);
                        InvVend thisInvVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);

                        if (thisInvVend.ByCaseOnly == true)
                        {
                            decimal thisCaseQty = cConvert.ToDecimal(thisInvVend.CaseQty);
                            decimal rangeLow = thisCaseQty;
                            decimal rangeHigh = rangeLow * 2;
                            decimal temp = rawOrderQty;
                            Boolean goodToGo = thisCaseQty > 0;

                            while (goodToGo)
                            {
                                if (temp < rangeLow)
                                {
                                    rawOrderQty = rangeLow;
                                    goodToGo = false;
                                }
                                else if (temp == rangeLow)
                                {
                                    rawOrderQty = temp;
                                    goodToGo = false;
                                }
                                else if ((temp > rangeLow) & (temp <= rangeHigh))
                                {
                                    rawOrderQty = rangeHigh;
                                    goodToGo = false;
                                }
                                else if (temp > rangeHigh)
                                {
                                    rangeLow = rangeHigh;
                                    rangeHigh = rangeHigh + thisCaseQty;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    PODetail POItem = PODetail.Create(mPersMgr,
                        storenum,
                        aPO.PONum,
                        invItem.ItemNum,
                        invItem.Description,
                        cConvert.ToDecimal(invItem.Cost),
                        cConvert.ToDecimal(invItem.LastCost),
                        cConvert.ToDecimal(invItem.AvgCost),
                        rawOrderQty,
                        cConvert.ToInt64(aPO.Id));

                    // The group id comes from the selected group at index i, so i must be the
                    // position of the current group in mInvGroupSelected.
                    POItem.InvGroupId = mInvGroupSelected[i].InvGroupId;
                    POItem.QtyReceiveTemp = cConvert.ToDecimal(thisItem.LocationOHQty);


                    if (showSalesInfo) RetrieveSalesInfo(POItem);

                    mPODetail.Add(POItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Max-fill creator for the warehouse flow; the line gets no group id and no sales info.
        /// </summary>
        private void CreatePOItemsWarehouse(string storenum, POHeader aPO, int i)
        {
            try
            {
                InvStoreQuantity thisItem = mVendorItems[i];
                decimal thisMax = cConvert.ToDecimal(thisItem.Max);
                decimal rawOrderQty = thisMax - cConvert.ToDecimal(thisItem.LocationOHQty) - cConvert.ToDecimal(thisItem.OnOrderQty);

                if (rawOrderQty > 0)
                {
                    Inventory invItem = ((InvStoreQuantityDataRow)thisItem).Inventory;

                    try
                    {
                        RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                        invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, thisItem.ItemNum);
                        invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, aPO.VendorCode);
                        InvVend thisInvVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);

                        if (thisInvVend.ByCaseOnly == true)
                        {
                            decimal thisCaseQty = cConvert.ToDecimal(thisInvVend.CaseQty);
                            decimal rangeLow = thisCaseQty;
                            decimal rangeHigh = rangeLow * 2;
                            decimal temp = rawOrderQty;
                            Boolean goodToGo = thisCaseQty > 0;

                            while (goodToGo)
                            {
                                if (temp < rangeLow)
                                {
                                    rawOrderQty = rangeLow;
                                    goodToGo = false;
                                }
                                else if (temp == rangeLow)
                                {
                                    rawOrderQty = temp;
                                    goodToGo = false;
                                }
                                else if ((temp > rangeLow) & (temp <= rangeHigh))
                                {
                                    rawOrderQty = rangeHigh;
                                    goodToGo = false;
                                }
                                else if (temp > rangeHigh)
                                {
                                    rangeLow = rangeHigh;
                                    rangeHigh = rangeHigh + thisCaseQty;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    PODetail POItem = PODetail.Create(mPersMgr,
                        storenum,
                        aPO.PONum,
                        invItem.ItemNum,
                        invItem.Description,
                        cConvert.ToDecimal(invItem.Cost),
                        cConvert.ToDecimal(invItem.LastCost),
                        cConvert.ToDecimal(invItem.AvgCost),
                        rawOrderQty,
                        cConvert.ToInt64(aPO.Id));

                    POItem.QtyReceiveTemp = cConvert.ToDecimal(thisItem.LocationOHQty);
                    mPODetail.Add(POItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Min-fill creator for the warehouse flow; the line gets no group id and no sales info.
        /// </summary>
        private void CreatePOItemsMinWarehouse(string storenum, POHeader aPO, int i)
        {
            try
            {
                InvStoreQuantity thisItem = mVendorItems[i];
                decimal thisMin = cConvert.ToDecimal(thisItem.Min);
                decimal rawOrderQty = thisMin - cConvert.ToDecimal(thisItem.LocationOHQty) - cConvert.ToDecimal(thisItem.OnOrderQty);

                if (rawOrderQty > 0)
                {
                    Inventory invItem = ((InvStoreQuantityDataRow)thisItem).Inventory;

                    try
                    {
                        RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                        invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, thisItem.ItemNum);
                        invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, aPO.VendorCode);
                        InvVend thisInvVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);

                        if (thisInvVend.ByCaseOnly == true)
                        {
                            decimal thisCaseQty = cConvert.ToDecimal(thisInvVend.CaseQty);
                            decimal rangeLow = thisCaseQty;
                            decimal rangeHigh = rangeLow * 2;
                            decimal temp = rawOrderQty;
                            Boolean goodToGo = thisCaseQty > 0;

                            while (goodToGo)
                            {
                                if (temp < rangeLow)
                                {
                                    rawOrderQty = rangeLow;
                                    goodToGo = false;
                                }
                                else if (temp == rangeLow)
                                {
                                    rawOrderQty = temp;
                                    goodToGo = false;
                                }
                                else if ((temp > rangeLow) & (temp <= rangeHigh))
                                {
                                    rawOrderQty = rangeHigh;
                                    goodToGo = false;
                                }
                                else if (temp > rangeHigh)
                                {
                                    rangeLow = rangeHigh;
                                    rangeHigh = rangeHigh + thisCaseQty;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    PODetail POItem = PODetail.Create(mPersMgr,
                        storenum,
                        aPO.PONum,
                        invItem.ItemNum,
                        invItem.Description,
                        cConvert.ToDecimal(invItem.Cost),
                        cConvert.ToDecimal(invItem.LastCost),
                        cConvert.ToDecimal(invItem.AvgCost),
                        rawOrderQty,
                        cConvert.ToInt64(aPO.Id));

                    POItem.QtyReceiveTemp = cConvert.ToDecimal(thisItem.LocationOHQty);
                    mPODetail.Add(POItem);
                }
            }
            catch
            {
            }
        }

        private void RetrieveSalesInfo(PODetail pDetail)
        {
            // Find all ReceiptDetail items for this item in the detail's 
            // inventory group whose receipt time falls in the current month.
            // Receipt time vs change date since the detail changes may not
            // reflect the sale.

            EntityList<ReceiptDetail> mRecDetail = new EntityList<ReceiptDetail>();
            // Filters on company, the detail's group and item; a null InvGroupId on the detail is
            // used as is.
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            
            qry.AddClause(ReceiptDetail.InvGroupIdEntityColumn,
                EntityQueryOp.EQ, pDetail.InvGroupId);
            
            qry.AddClause(ReceiptDetail.ItemNumEntityColumn,
                EntityQueryOp.EQ, pDetail.ItemNum);

            // Create 1st of the current month.
            DateTime cutOff = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            
            // Create a sub query object to the ReceiptHeader.
            RdbSubquery subQry = qry.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subQry.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn,
                EntityQueryOp.GE, cutOff);

            // CacheOnly: only receipt lines already in the manager's cache are counted.
            mRecDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(qry, QueryStrategy.CacheOnly));

            decimal totalSales = 0;
            foreach (ReceiptDetail item in mRecDetail)
            {
                totalSales = totalSales + cConvert.ToDecimal(item.Quantity);
            }

            // Created lazily, so it stays null when no sales info was ever gathered; the Alt flow
            // tests for that.
            if (detailSalesInfo == null) detailSalesInfo = new List<cPoDetailSalesInfo>();
            cPoDetailSalesInfo temp = new cPoDetailSalesInfo(pDetail, totalSales);
            // Read by the Alt flow right after the creator returns.
            mtdQtyTemp = totalSales;
            detailSalesInfo.Add(temp);
           
        }

        /// <summary>
        /// Sets mNextPONum to the larger of the existing count plus one plus the starting number,
        /// or the highest existing number plus one. For example, with start 1000 and headers 1001,
        /// 1002 and 1010, it starts at 1004 and ends at 1011. With no existing headers, both
        /// assignments give start plus one.
        /// </summary>
        private void GetNextPONum(string StoreNum)
        {
            EntityList<POHeader> mPOCount = new EntityList<POHeader>();
            mPOCount.ReplaceRange(cPersistenceHelper.GetPOHeader_Wkst(mPersMgr, StoreNum));

            if (mPOCount.Count == 0)
            {
                //no current po's for store... start with 1
                mNextPONum = 1 + (long)CompanySettings.Default.mStartingPONumber;
            }

            mNextPONum = mPOCount.Count + 1 + (long)CompanySettings.Default.mStartingPONumber;
            
            // Each raise leaves the value above the record just checked and later steps only raise
            // it, so the result ends above every existing number whatever the order.
            foreach(POHeader pohRec in mPOCount)
            {
                if(!(mNextPONum > pohRec.PONum))
                {
                    mNextPONum = pohRec.PONum + 1;
                }
            }
        }

        /// <summary>
        /// Fills mStorePONums with the PONum of the first mPOCount.Count headers in mPOHeader,
        /// sorted ascending.
        /// </summary>
        private void GetStorePONums(EntityList<POHeader> mPOCount)
        {
            mStorePONums = new ArrayList();
            for (int i = 0; i < mPOCount.Count; i++)
            {
                mStorePONums.Add(((POHeader)mPOHeader[i]).PONum);
            }
            mStorePONums.Sort();
        }

        /// <summary>
        /// For each detail, finds the store row for its item and group and lowers OnOrderQty by the
        /// detail's QtyDue; details with no matching row are skipped.
        /// </summary>
        private void CancelQtyOrdered(EntityList<PODetail> pDetails)
        {
            foreach (PODetail pDetail in pDetails)
            {

                EntityList<InvStoreQuantity> tempStoreInfo = new EntityList<InvStoreQuantity>();
                tempStoreInfo.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr,
                    pDetail.ItemNum, GetInvGroupId(pDetail)));
                if (tempStoreInfo.Count > 0) tempStoreInfo[0].OnOrderQty =
                    cConvert.ToInt64(tempStoreInfo[0].OnOrderQty) - Convert.ToInt64(pDetail.QtyDue);

            }
        }

        /// <summary>
        /// Prefers the detail's own group id and falls back to the group of the header's location.
        /// It returns null when neither is set or the lookup throws.
        /// </summary>
        private long? GetInvGroupId(PODetail pDetail)
        {
            long? zText;

            zText = null;
            if (pDetail.InvGroupId != null)
                zText = pDetail.InvGroupId;
            else
            {
                try
                {
                    zText = pDetail.POHeader.CompanyLocation.InvGroupId;
                }
                catch { }
            }
            return zText;
        }
 
        #endregion

        #region Saving and Reset

        /// <summary>
        /// Saves only when there are changes and the manager is connected, and save errors are
        /// shown in a message box. When disconnected, nothing is saved and a new checkpoint is
        /// opened instead.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    try
                    {
                        mPersMgr.SaveChanges();
                    }
                    catch (PersistenceManagerSaveException ex)
                    {
                        string SaveDetails = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                        // A save exception whose text matches the not-connected message gets a
                        // short notice, and any other error shows its full text.
                        if (ex.SaveResult.Exception.ToString() == SaveDetails)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n"
                            + ex.SaveResult.Exception.ToString());
                        }
                    }
                }
                else
                {
                    mPersMgr.BeginCheckpoint();  //Checkpoint begin
                }
            }
        }
                

        #endregion
    }
}
