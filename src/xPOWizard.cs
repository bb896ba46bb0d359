/*
 * Builds one purchase order per selected store for a single vendor. AllocateItems turns the store
 * quantities of the vendor's items into mDetails (one work line per item) and mAllocations (one
 * grid row per item per store). It also records in mStoreQty which store-quantity record each row
 * came from. Changing the vendor or the stores clears all of this, so Create allocates again if
 * needed. Create then works through the stores in turn: it opens a checkpoint, creates the header,
 * adds the lines and raises on-order counts, and shows the edit form. It rolls back to the
 * checkpoint when that store's order is not saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Multi-store purchase order wizard: picks a vendor and one or more stores, allocates the
    /// vendor's items over the stores (optionally each store's items below minimum, ordered up to
    /// maximum) in an editable grid, and makes one order per store, each opened in turn in the
    /// purchase order edit form.
    /// </summary>
    public partial class xPOWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        private EntityList<Vendor> mVendor;
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Null means no allocation exists for the current vendor and store choice. Create tests
        /// this before building orders.
        /// </summary>
        private ArrayList mDetails;
        /// <summary>
        /// Rows bound to the grid through mBS. Order quantities the user edits here are the ones
        /// that become PO lines.
        /// </summary>
        private BindingList<cPOAllocateTemp> mAllocations = new BindingList<cPOAllocateTemp>();
        /// <summary>
        /// Maps each allocation row to the store-quantity record it was built from, so
        /// AddAllocatedItems raises on-order on that same record.
        /// </summary>
        private Dictionary<cPOAllocateTemp, InvStoreQuantity> mStoreQty = new Dictionary<cPOAllocateTemp, InvStoreQuantity>();

        #endregion

        #region Constructors and Openers

        public xPOWizard(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Purchase Order Wizard";
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xPOWizard aForm = new xPOWizard(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #endregion

        #region Event Handlers

        private void xPOWizard_Load(object sender, EventArgs e)
        {
            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mVendorLookUp.Properties.DataSource = mVendor;
            mVendorLookUp.Properties.DisplayMember = "VendorName";
            // Create reads EditValue as this VendorCode string.
            mVendorLookUp.Properties.ValueMember = "VendorCode";

            mInvGroup = new EntityList<InvGroup>();
            RdbQuery aQuery = new RdbQuery(typeof(InvGroup));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Unless the employee may see other stores, the list holds only the configured store.
            if (!cEmployee.SeeOtherStoresInHO)
                aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            aQuery.AddOrderBy(InvGroup.DisplayNameEntityColumn, ListSortDirection.Ascending);
            mInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(aQuery));
            mInvGroupLB.DataSource = mInvGroup;
            mInvGroupLB.DisplayMember = "DisplayName";
            // Selection starts with just the configured store. These selection changes run
            // Selection_Changed, which here only clears state that is still empty.
            mInvGroupLB.UnSelectAll();
            for (int i = 0; i < mInvGroup.Count; i++)
            {
                if (mInvGroup[i].InvGroupId == CompanySettings.Default.InvGroupId)
                    mInvGroupLB.SetSelected(i, true);
            }
            mBS.DataSource = mAllocations;
            checkBelowMin.Checked = true;
        }

        /// <summary>A new vendor or store choice drops the allocation made for the old one.</summary>
        private void Selection_Changed(object sender, EventArgs e)
        {
            mDetails = null;
            mAllocations.Clear();
        }

        private void mAllocateButton_Click(object sender, EventArgs e)
        {
            AllocateItems();
        }

        private void mCreateButton_Click(object sender, EventArgs e)
        {
            string aVendorCode = mVendorLookUp.EditValue as string;
            if (String.IsNullOrEmpty(aVendorCode) || mInvGroupLB.SelectedIndices.Count == 0)
            {
                XtraMessageBox.Show("Pick a vendor and at least one store.");
                return;
            }
            // If Allocate was never pressed, the suggested quantities are used as they are,
            // without the user seeing them in the grid.
            if (mDetails == null)
                AllocateItems();
            Vendor aVendor = null;
            foreach (Vendor aVen in mVendor)
            {
                if (aVen.VendorCode == aVendorCode)
                    aVendor = aVen;
            }

            List<InvGroup> aGroups = new List<InvGroup>();
            foreach (int aIndex in mInvGroupLB.SelectedIndices)
                aGroups.Add(mInvGroup[aIndex]);

            // The wizard hides while each store's edit form is open. It closes after the last
            // store, whether or not the orders were saved.
            this.Hide();
            int aCount = 0;
            foreach (InvGroup aGroup in aGroups)
            {
                // Each store gets the running index 0, 1, 2 and so on, in selection order.
                cPOHeaderTemp aTemp = new cPOHeaderTemp(aGroup, aCount++);
                aTemp.VendorCode = aVendorCode;
                // The checkpoint is taken before the header exists. A rollback therefore removes
                // this store's header, its lines and its on-order increases, and leaves earlier
                // stores alone.
                mPersMgr.BeginCheckpoint();
                CompanySettings.Default.mNewPOLocation = aTemp.LocationId;
                CompanySettings.Default.mNewPOAddressID = aTemp.ShipAddress;
                POHeader aHeader = POHeader.Create(mPersMgr, aTemp.LocationId, aTemp.nextPONum, aTemp.ShipAddress, CommonUser.CurrentUser.EmployeeId, aTemp.VendorCode);
                // POHeader.Create fills the company, full PO number, store and vendor names.
                aHeader.Status = cPoHelper.Status_Open;
                aHeader.Paid = false;
                aHeader.VendorBillingTerms = aVendor.BillingTerms;

                AddAllocatedItems(aHeader, aGroup);

                // The edit form returns false when the order was not saved, which triggers the
                // rollback.
                bool aSaved = xPurchaseOrderEditForm.PODetailForm(mPersMgr, aHeader, 0, 0, -1, 0);
                if (!aSaved)
                    mPersMgr.RollbackCheckpoint();
            }
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// One work line per vendor item stocked in the chosen stores, with one allocation row per
        /// store; with the below-minimum box checked a store's row starts at the quantity that
        /// brings its on hand and on order from below its minimum to its maximum, otherwise at 0.
        /// </summary>
        private void AllocateItems()
        {
            // All three collections are rebuilt. Pressing Allocate again therefore never
            // duplicates rows, but it discards quantities already edited in the grid.
            mDetails = new ArrayList();
            mAllocations.Clear();
            mStoreQty.Clear();
            string aVendorCode = mVendorLookUp.EditValue as string;
            foreach (int aIndex in mInvGroupLB.SelectedIndices)
            {
                InvGroup aGroup = mInvGroup[aIndex];
                EntityList<InvStoreQuantity> aQtyList = new EntityList<InvStoreQuantity>();
                RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, aGroup.InvGroupId);
                aQtyList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aQuery));
                foreach (InvStoreQuantity aQty in aQtyList)
                {
                    Inventory aItem = aQty.Inventory;
                    // Rows with no item, items of another vendor, and inactive items are skipped.
                    if (aItem == null || aItem.VendorCode != aVendorCode || aItem.Inactive == true)
                        continue;
                    cPODetailTemp aLine = null;
                    // Linear search by ItemNum. An item stocked in several stores shares one work
                    // line that holds one allocation per store.
                    foreach (cPODetailTemp aDetail in mDetails)
                    {
                        if (aDetail.ItemNum == aItem.ItemNum)
                            aLine = aDetail;
                    }
                    if (aLine == null)
                    {
                        aLine = new cPODetailTemp(aItem);
                        mDetails.Add(aLine);
                    }
                    cPOAllocateTemp aAllocate = new cPOAllocateTemp(aGroup, aLine);
                    // Stock already on order counts as on hand, so existing orders reduce the
                    // suggestion.
                    long aOnHand = cConvert.ToInt64(aQty.LocationOHQty) + cConvert.ToInt64(aQty.OnOrderQty);
                    long aMin = cConvert.ToInt64(aQty.Min);
                    // Max is raised to Min when it is lower, so the suggestion never stops short
                    // of the minimum.
                    long aMax = Math.Max(cConvert.ToInt64(aQty.Max), aMin);
                    // Example: min 10, max 24, on hand 3 plus on order 2 gives 5, which is below
                    // 10, so OrdQty becomes 24 - 5 = 19. With min 0, or stock at or above min,
                    // OrdQty keeps the value cPOAllocateTemp starts with.
                    if (checkBelowMin.Checked && aMin > 0 && aOnHand < aMin)
                        aAllocate.OrdQty = aMax - aOnHand;
                    aLine.AllocateTable.Add(aAllocate);
                    mStoreQty[aAllocate] = aQty;
                    mAllocations.Add(aAllocate);
                }
            }
        }

        /// <summary>
        /// One line per allocation of the store with a quantity, put on order at the store as the
        /// auto PO does; the order's totals follow its lines (POHeader.SumLines).
        /// </summary>
        private void AddAllocatedItems(POHeader pHeader, InvGroup pGroup)
        {
            foreach (cPODetailTemp aDetail in mDetails)
            {
                // Each work line is walked through its per-store allocations by index.
                for (int i = 0; i < aDetail.AllocateCount; i++)
                {
                    cPOAllocateTemp aAllocate = aDetail.AllocateRetrieve(i);
                    // Only rows of this store with a positive quantity become lines. Zero or
                    // negative quantities are left out.
                    if (aAllocate.InvGroupId != pGroup.InvGroupId || aAllocate.OrdQty <= 0)
                        continue;
                    // The line is tied to the header through its location, PO number and Id.
                    PODetail aLine = PODetail.Create(mPersMgr, pHeader.LocationId, pHeader.PONum, aAllocate.ItemNum, aAllocate.Description, aAllocate.Cost, aDetail.LastCost, aDetail.AvgCost, aAllocate.OrdQty, pHeader.Id);
                    aLine.ItemNumber = aDetail.ItemNumber;
                    aLine.InvGroupId = pGroup.InvGroupId;
                    aLine.RetailPrice = aAllocate.Price;
                    InvStoreQuantity aQty = mStoreQty[aAllocate];
                    // cConvert guards the stored value before the ordered quantity is added to
                    // that store's on-order count.
                    aQty.OnOrderQty = cConvert.ToInt64(aQty.OnOrderQty) + aAllocate.OrdQty;
                }
            }
        }

        #endregion
    }
}
