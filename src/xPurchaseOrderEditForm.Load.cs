/*
 * Drives the purchase order edit dialog from opening to saving. A static opener builds the form,
 * shows it modally and returns mPOResult. Load sizes the window, creates the entity lists with
 * their binding sources, loads vendors and inventory, sets a persistence checkpoint, then creates
 * a new header or takes the given one and binds it. Sku and barcode lookups, physical-count
 * imports and grid edits all change lines through AddNewItem or the cell handler, which keep
 * Quantity, QtyDue and ExtCost in step. SaveAllChanges rolls line quantities up into the header
 * and saves through the shared PersistenceManager, retrying after error correction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Opening, loading and saving of the purchase order edit form, and the item, vendor and
    /// address helpers its button handlers call.
    /// </summary>
    public partial class xPurchaseOrderEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        // Set by the finalizing actions (close, void) so on-order quantities are taken back.
        private bool isFinalize;
        // Adds the due quantity to on-order stock in UpdateInvNotReceived; set for a new order.
        private bool isUpdateOnOrder;
        // True when the order was saved (the static openers return it).
        private bool mPOResult;
        private bool isNewRow;
        private bool mVendorMismatchDrop;
        /// <summary>
        /// Quantity the next AddNewItem call adds; FindItem sets it to 1 and ImportCounts sets it
        /// to each scanned count before calling.
        /// </summary>
        private decimal mOrderQty;
        private ArrayList mOrderItems = new ArrayList();
        /// <summary>
        /// True when no header was passed in, so Load creates a new POHeader instead of editing an
        /// existing one.
        /// </summary>
        private bool mNewPO;
        /// <summary>
        /// Requested size and position, applied in Load only when positive (mX may be zero); the
        /// first static opener passes 0, 0, -1, 0 so the form keeps its default size and location.
        /// </summary>
        private int mWidth;
        private int mHeight;
        private int mX;
        private int mY;
        /// <summary>
        /// Counts down once per SaveAllChanges call and is set to 5 only in Load, so
        /// error-correction retries are shared across every save made while the form is open.
        /// </summary>
        private int mSaveAttemptsLeft;
        // The grid layout is kept for the session.
        private static byte[] mSavedLayout;

        #endregion

        #region Constructors and Openers

        public xPurchaseOrderEditForm(PersistenceManager pPersMgr, POHeader pHeader, int w, int h, int x, int y)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mAutoPOHeader = pHeader;
            // The two flags are always opposite: a null header means a new order.
            mAutoPO = pHeader != null;
            mNewPO = pHeader == null;
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;
            this.Text = CompanySettings.Default.ProgramName + " - Purchase Order";
        }

        /// <summary>
        /// Opens the form on a new order for the location in mNewPOLocation/mNewPOAddressID.
        /// Returns true when the order was saved.
        /// </summary>
        public static bool PODetailForm(PersistenceManager pPersMgr, bool pNew)
        {
            // The pNew argument is not used; a null header alone makes the form create a new
            // order.
            xPurchaseOrderEditForm aForm = new xPurchaseOrderEditForm(pPersMgr, null, 0, 0, -1, 0);
            aForm.ShowDialog();
            // Read before Dispose, since the flag lives on the form instance.
            bool aResult = aForm.mPOResult;
            aForm.Dispose();
            return aResult;
        }

        /// <summary>
        /// Opens the form on the given order (new or existing). Returns true when it was saved.
        /// </summary>
        public static bool PODetailForm(PersistenceManager pPersMgr, POHeader pHeader, int w, int h, int x, int y)
        {
            xPurchaseOrderEditForm aForm = new xPurchaseOrderEditForm(pPersMgr, pHeader, w, h, x, y);
            aForm.ShowDialog();
            bool aResult = aForm.mPOResult;
            aForm.Dispose();
            return aResult;
        }

        #endregion

        #region Load

        private void xPurchaseOrderEditForm_Load(object sender, EventArgs e)
        {
            if (mWidth > 0) this.Width = mWidth;
            if (mHeight > 0) this.Height = mHeight;
            // Both coordinates must pass, so x = -1 or y = 0 leaves Windows to place the form.
            if (mX >= 0 && mY > 0) this.Location = new System.Drawing.Point(mX, mY);

            mCompanyCode = (int)cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode);
            mFallback = DateTime.Now;
            mSaveAttemptsLeft = 5;
            // The lists must exist before LoadData fills them and before the header and lines are
            // added below.
            ConfigureBindingSources();
            LoadData();

            // Everything this form changes comes after the checkpoint, so Cancel undoes just that.
            mPersMgr.BeginCheckpoint();

            if (mNewPO)
            {
                // The new order's location and ship-to address come from CompanySettings, which
                // the list form's New button fills before opening this form.
                bHeader = POHeader.Create(mPersMgr, CompanySettings.Default.mNewPOLocation, cPoHelper.GetNextPoNum(mPersMgr), CompanySettings.Default.mNewPOAddressID, CommonUser.CurrentUser.EmployeeId, "");
                // POHeader.Create fills the company, full PO number, store name and ship-to address.
                bHeader.Status = cPoHelper.Status_Open;
                bHeader.Paid = false;
                // A new order's due quantities are to be added to on-order stock when saved.
                isUpdateOnOrder = true;
            }
            else
            {
                bHeader = mAutoPOHeader;
            }
            mAddressId = cConvert.ToInt64(bHeader.AddressId);
            // The header list holds just this one header; Position 0 makes every header binding
            // show it.
            mPOHeader.Add(bHeader);
            mPODetail.ReplaceRange(bHeader.PODetails);
            mPOHeaderBS.Position = 0;

            // Must follow the header setup because BindControls reads bHeader.VendorCode and binds
            // to mPOHeaderBS.
            BindControls();
            // Refreshes the ship-to fields from AddressId, so a changed address record shows its
            // current text.
            LocateAddress();
            mPlannedCB.Checked = bHeader.Status == cPoHelper.Status_Planned;
            SetShowPriceComboBox();
            // Uses the layout kept by an earlier instance in this session, if any.
            RestoreSavedLayout();
            CheckIsLocked();
            CheckAllowSave();
            ComputeTotal();
            ComputeTotalItemCount();
        }

        private void ConfigureBindingSources()
        {
            mPOHeader = new EntityList<POHeader>();
            mPOHeaderBS.DataSource = mPOHeader;
            mPODetail = new EntityList<PODetail>();
            mPODetailBS.DataSource = mPODetail;
            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
            mInventoryList = new EntityList<Inventory>();
            mInventoryListBS.DataSource = mInventoryList;
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;
            mAddresses = new EntityList<Addresses>();
            mAddressesBS.DataSource = mAddresses;
            mZipCodes = new EntityList<ZipCodes>();
            mZipCodesBS.DataSource = mZipCodes;
        }

        private void LoadData()
        {
            // Only active vendors (the false argument) are offered in the vendor lookup.
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
        }

        private void BindControls()
        {
            mVendorLookUpEdit.Properties.DataSource = mVendorBS;
            mVendorLookUpEdit.Properties.DisplayMember = "VendorName";
            mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            // The vendor lookup is set by hand rather than bound; ChangeVendor copies a new pick
            // back onto the header.
            mVendorLookUpEdit.EditValue = bHeader.VendorCode;

            mPONumTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "PoNumFull", true);
            mCompanyAddressStoreNumTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "LocationId", true);
            mOrderDateTimeDateEdit.DataBindings.Add("EditValue", mPOHeaderBS, "OrderDateTime", true);
            mCancelDateDateEdit.DataBindings.Add("EditValue", mPOHeaderBS, "CancelDate", true);
            mCommentMemoEdit.DataBindings.Add("EditValue", mPOHeaderBS, "SOFromText", true);
            mTermsTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "Terms", true);
            mFreightTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "Freight", true);
            // Total and item cost are worked out from the lines (ComputeTotal): shown here, never written back.
            mTotalTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "Total", true, DataSourceUpdateMode.Never);
            mItemCostTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "ItemCost", true, DataSourceUpdateMode.Never);
            mSONumTextEdit.DataBindings.Add("EditValue", mPOHeaderBS, "SONum", true);
            mIsLockedCheckEdit.DataBindings.Add("EditValue", mPOHeaderBS, "IsLocked", true);
            mInactiveCheckEdit.DataBindings.Add("EditValue", mPOHeaderBS, "Inactive", true);
        }

        #endregion

        #region Items

        /// <summary>
        /// Looks up the sku typed in the add box and adds it with quantity one.
        /// </summary>
        private void FindItem()
        {
            // An empty box does nothing, so pressing enter on it is harmless.
            if (mAddSkuTB.Text == "")
                return;
            // Padding to 15 is harmless because FindInventory trims its input before matching.
            mSearchSku = mAddSkuTB.Text.PadRight(15, ' ');
            mOrderQty = 1;
            FindBarcode();
            mAddSkuTB.Text = "";
        }

        /// <summary>
        /// Finds mSearchSku by item sku, then by extra barcode, and adds the item found.
        /// </summary>
        private void FindBarcode()
        {
            mFoundItem = FindInventory(mPersMgr, mInventory, mSearchSku);
            if (mFoundItem == null)
            {
                XtraMessageBox.Show("Item Not Found");
                return;
            }
            // The question is asked only when the order already has a vendor; an order with none
            // accepts any item without asking.
            if (CheckVendorMismatch(mFoundItem, bHeader.VendorCode) && !String.IsNullOrEmpty(bHeader.VendorCode))
            {
                DialogResult aConfirm = XtraMessageBox.Show("This item is not from this vendor." + Environment.NewLine + "Do you want to include it anyway?", "Item not from this Vendor", MessageBoxButtons.YesNo);
                if (aConfirm != DialogResult.Yes)
                    return;
            }
            AddNewItem();
        }

        /// <summary>
        /// Finds an item by sku (padded or trimmed) or by one of its extra barcodes.
        /// </summary>
        internal static Inventory FindInventory(PersistenceManager pPersMgr, EntityList<Inventory> pInventory, string pSku)
        {
            // Null and blank skus give null at once, so neither query nor loop runs.
            string aSku = (pSku ?? "").Trim();
            if (aSku.Length == 0)
                return null;
            foreach (Inventory aInv in pInventory)
            {
                // Both sides are trimmed, so "ABC" matches a stored "ABC   ".
                if ((aInv.Sku ?? "").Trim() == aSku)
                    return aInv;
            }
            // Falls back to the extra-barcode table only when no loaded item's sku matches.
            RdbQuery aQuery = new RdbQuery(typeof(Barcodes));
            aQuery.AddClause("Barcode", EntityQueryOp.EQ, aSku);
            EntityList<Barcodes> aBarcodes = new EntityList<Barcodes>();
            aBarcodes.ReplaceRange(pPersMgr.GetEntities<Barcodes>(aQuery));
            foreach (Barcodes aBarcode in aBarcodes)
            {
                foreach (Inventory aInv in pInventory)
                {
                    // A barcode counts only if its item is in the loaded list; a barcode of an
                    // item outside it gives null.
                    if (aInv.ItemNum == cConvert.ToInt64(aBarcode.ItemNum))
                        return aInv;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds mOrderQty of mFoundItem: onto its line when the item is already on the order,
        /// otherwise as a new line at the item's last cost.
        /// </summary>
        private void AddNewItem()
        {
            if (mFoundItem == null)
                return;
            // Commits any pending grid edit first so the quantities read below are current.
            mPODetailBS.EndEdit();
            foreach (PODetail aLine in mPODetail)
            {
                // One line per item: a repeated scan adds to the existing line. Example: Quantity
                // 3, QtyDue 3, Cost 2.50, plus 1 gives 4, 4 and ExtCost 10.00.
                if (cConvert.ToInt64(aLine.ItemNum) == mFoundItem.ItemNum)
                {
                    aLine.Quantity = cConvert.ToDecimal(aLine.Quantity) + mOrderQty;
                    aLine.QtyDue = cConvert.ToDecimal(aLine.QtyDue) + mOrderQty;
                    aLine.ExtCost = cConvert.ToDecimal(aLine.Cost) * aLine.Quantity;
                    gridView1.RefreshData();
                    return;
                }
            }
            decimal aCost = cConvert.ToDecimal(mFoundItem.LastCost);
            // Example: LastCost 0 and Cost 4.00 give a line cost of 4.00; the LastCost argument
            // below still receives 0.
            if (aCost == 0)
                aCost = cConvert.ToDecimal(mFoundItem.Cost);
            PODetail aDetail = PODetail.Create(mPersMgr, bHeader.LocationId, bHeader.PONum, mFoundItem.ItemNum, mFoundItem.Description,
                aCost, cConvert.ToDecimal(mFoundItem.LastCost), cConvert.ToDecimal(mFoundItem.AvgCost), mOrderQty, bHeader.Id);
            aDetail.ItemNumber = mFoundItem.Sku;
            aDetail.Description2 = mFoundItem.Description2;
            aDetail.RetailPrice = cConvert.ToDecimal(mFoundItem.Price);
            aDetail.QtyReceiveTemp = 0;
            CompanyLocation aLoc = bHeader.CompanyLocation;
            if (aLoc != null)
                aDetail.InvGroupId = aLoc.InvGroupId;
            mPODetail.Add(aDetail);
            // Moves the grid to the new line so the user can edit its quantity at once.
            mPODetailBS.MoveLast();
            // Refreshes the save buttons now that the order has a line.
            CheckAllowSave();
        }

        /// <summary>
        /// Takes the order's open quantities off the stores' on-order counts (void).
        /// </summary>
        private void CancelQtyOrdered()
        {
            foreach (PODetail aDetail in mPODetail)
            {
                decimal aDue = cConvert.ToDecimal(aDetail.QtyDue);
                // Lines with nothing left due are skipped and leave on-order counts alone.
                if (aDue <= 0)
                    continue;
                EntityList<InvStoreQuantity> aQty = new EntityList<InvStoreQuantity>();
                aQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, aDetail.ItemNum, bHeader.CompanyLocation.InvGroupId));
                if (aQty.Count > 0)
                {
                    decimal aOnOrder = cConvert.ToDecimal(aQty[0].OnOrderQty) - aDue;
                    // Clamped at zero: on-order 5 with 8 due gives 0, not -3.
                    aQty[0].OnOrderQty = aOnOrder < 0 ? 0 : (long)aOnOrder;
                }
                // Due is zeroed even when no store quantity row was found.
                aDetail.QtyDue = 0;
            }
        }

        /// <summary>
        /// Adds the counts of a physical-inventory file to the order.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                // The count file is read for the order's inventory group.
                List<cInvPiData> aCountList = xInvPiImport.ShowForm(mPersMgr, bHeader.CompanyLocation.InvGroupId);
                foreach (cInvPiData vData in aCountList)
                {
                    mFoundItem = null;
                    foreach (Inventory aInv in mInventory)
                    {
                        if (aInv.ItemNum == cConvert.ToInt64(vData.ItemNum))
                        {
                            mFoundItem = aInv;
                            break;
                        }
                    }
                    // Items not in the loaded inventory and counts of zero or less are skipped.
                    if (mFoundItem != null && cConvert.ToDecimal(vData.QtyScanned) > 0)
                    {
                        mOrderQty = cConvert.ToDecimal(vData.QtyScanned);
                        // Goes through AddNewItem, so a count for an item already on the order
                        // adds to its line.
                        AddNewItem();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps each line's derived figures and the form totals in step with any grid edit.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            PODetail aDetail = gridView1.GetRow(e.RowHandle) as PODetail;
            if (aDetail == null)
                return;
            if (e.Column == colQuantity)
                aDetail.QtyDue = cConvert.ToDecimal(aDetail.Quantity) - cConvert.ToDecimal(aDetail.QtyFullfiled);
            // ExtCost is redone for any column, so a cost edit reprices the line too.
            aDetail.ExtCost = cConvert.ToDecimal(aDetail.Cost) * cConvert.ToDecimal(aDetail.Quantity);
            ComputeTotal();
            ComputeTotalItemCount();
        }

        #endregion

        #region Vendor and Address

        private bool CheckVendor()
        {
            // Commits any pending header edit so VendorCode is current; a blank or whitespace-only
            // code means no vendor.
            mPOHeaderBS.EndEdit();
            return !String.IsNullOrEmpty((bHeader.VendorCode ?? "").Trim());
        }

        /// <summary>
        /// Copies the vendor picked in the lookup onto the order header.
        /// </summary>
        private void ChangeVendor()
        {
            if (bHeader == null)
                return;
            // A non-string or unchanged value returns early, so reselecting the same vendor writes
            // nothing.
            string aCode = mVendorLookUpEdit.EditValue as string;
            if (aCode == null || aCode == bHeader.VendorCode)
                return;
            foreach (Vendor aVendor in mVendor)
            {
                // A code not in the loaded (active) vendor list leaves the header unchanged.
                if (aVendor.VendorCode == aCode)
                {
                    bHeader.VendorCode = aVendor.VendorCode;
                    bHeader.VendorName = aVendor.VendorName;
                    bHeader.VendorAbvName = aVendor.VendorAbvName;
                    bHeader.VendorBillingTerms = aVendor.BillingTerms;
                    break;
                }
            }
        }

        /// <summary>
        /// Points the order at the address picked in the address form.
        /// </summary>
        private void ChangeAddress()
        {
            // Uses mAddressId as the caller last set it.
            bHeader.AddressId = mAddressId;
            LocateAddress();
        }

        /// <summary>
        /// Copies the ship-to address (AddressId) onto the header and shows it.
        /// </summary>
        private void LocateAddress()
        {
            if (bHeader == null || bHeader.AddressId == null)
                return;
            RdbQuery aQuery = new RdbQuery(typeof(Addresses));
            // AddressId is known to be non-null here because of the check above.
            aQuery.AddClause("AddressId", EntityQueryOp.EQ, bHeader.AddressId.Value);
            mAddressFind = new EntityList<Addresses>();
            mAddressFind.ReplaceRange(mPersMgr.GetEntities<Addresses>(aQuery));
            if (mAddressFind.Count > 0)
            {
                aAddress = mAddressFind[0];
                bHeader.Address1 = aAddress.Address1;
                bHeader.Address2 = aAddress.Address2;
                bHeader.Zip = aAddress.Zip;
                // City and state come from the address's zip code record; without one they keep
                // their old header values.
                ZipCodes aZip = aAddress.ZipCodes;
                if (aZip != null)
                {
                    bHeader.City = aZip.City;
                    bHeader.State = aZip.State;
                }
            }
            // The text boxes always show the header's values, so when no address is found they
            // show what the header already held.
            xAddress1TB.Text = bHeader.Address1;
            xAddress2TB.Text = bHeader.Address2;
            xCityTB.Text = bHeader.City;
            xStateTB.Text = bHeader.State;
            xZipTB.Text = bHeader.Zip;
        }

        #endregion

        #region Save, Print, Layout

        /// <summary>
        /// Save is allowed once the order has a vendor; a closed or cancelled order stays read-only.
        /// </summary>
        private void CheckAllowSave()
        {
            // Status is trimmed before it is compared, so padded values still match.
            string aStatus = (bHeader.Status ?? "").Trim();
            bool aFinal = aStatus == "Closed" || aStatus == "Cancelled";
            mSaveButton.Enabled = !aFinal;
            SaveAndPrintButton.Enabled = !aFinal;
            // Save and Paid needs a header already saved once; a new, still Added header cannot
            // use it.
            SavePaidButton.Enabled = !aFinal && bHeader.RowState != DataRowState.Added;
            mVoidButton.Enabled = !aFinal;
        }

        private void PrintPO()
        {
            cPOPrint aPrint = new cPOPrint();
            aPrint.Print(mPersMgr, bHeader);
        }

        /// <summary>
        /// Saves the order and every entity it changed, the way the other edit forms do.
        /// </summary>
        private void SaveAllChanges()
        {
            // The main form's timer is held off for the whole save and restarted at the end.
            xMainForm.timerControlStop = true;
            mPOHeaderBS.EndEdit();
            mPODetailBS.EndEdit();
            bHeader.ModifyDate = DateTime.Now;
            // Header totals are rebuilt from the lines: quantities 5 and 3 with 5 and 0 due give
            // QtyTotal 8 and QtyDue 5.
            bHeader.QtyTotal = 0;
            bHeader.QtyDue = 0;
            foreach (PODetail aDetail in mPODetail)
            {
                bHeader.QtyTotal += cConvert.ToDecimal(aDetail.Quantity);
                bHeader.QtyDue += cConvert.ToDecimal(aDetail.QtyDue);
            }
            mSaveAttemptsLeft--;
            // With nothing changed no save is attempted and no error counter is used.
            if (mPersMgr.HasChanges())
            {
                if (CompanySettings.Default.isDemoVersion)
                {
                    // The demo setting saves nothing; a new checkpoint is begun instead.
                    mPersMgr.BeginCheckpoint();
                }
                else
                {
                    try
                    {
                        SaveResult aResult = mPersMgr.SaveChanges();
                        // Only a failed result that names entities goes through correction; other
                        // failures fall through with no message.
                        if (!aResult.Ok && aResult.EntitiesWithErrors != null && aResult.EntitiesWithErrors.Count > 0)
                        {
                            if (aResult.Exception != null)
                                cPersistenceHelper.WriteExceptionLog(aResult.Exception.Message, aResult.Exception.StackTrace);
                            bool aCorrected = cPersistenceHelper.SaveErrorCorrect(mPersMgr, aResult.EntitiesWithErrors);
                            // Retries recursively while attempts remain: from 5 a correctable
                            // error allows saves down to a count of 0, six calls in all.
                            if (aCorrected && mSaveAttemptsLeft >= 0)
                            {
                                SaveAllChanges();
                                return;
                            }
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + (aResult.Exception != null ? aResult.Exception.Message : ""));
                        }
                    }
                    catch (PersistenceManagerSaveException ex)
                    {
                        cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                        XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.Message);
                    }
                }
            }
            xMainForm.timerControlStart = true;
        }

        private void SetShowPriceComboBox()
        {
            if (Settings.OptionalSettings.Default.ShowRetailPriceOnPo)
                comboPriceOnPo.Text = Settings.OptionalSettings.Default.ShowStorePriceOnPo ? "Store Price" : "Retail Price";
            else
                comboPriceOnPo.Text = "Don't Show";
            checkShowRetailOnPo.Checked = Settings.OptionalSettings.Default.ShowRetailPriceOnPo;
        }

        private void SaveShowPriceComboBox()
        {
            // Two stored flags encode three choices: Don't Show is both false, Retail Price is
            // retail only, Store Price sets both.
            Settings.OptionalSettings.Default.ShowRetailPriceOnPo = comboPriceOnPo.Text == "Retail Price" || comboPriceOnPo.Text == "Store Price";
            Settings.OptionalSettings.Default.ShowStorePriceOnPo = comboPriceOnPo.Text == "Store Price";
            Settings.OptionalSettings.Default.Save();
        }

        private void SaveCurrentLayout()
        {
            MemoryStream aStream = new MemoryStream();
            gridView1.SaveLayoutToStream(aStream);
            // Kept in a static field, so the next edit form opened in this session restores it.
            mSavedLayout = aStream.ToArray();
        }

        private void RestoreSavedLayout()
        {
            // A layout that cannot be restored is ignored and the designer layout stays.
            try
            {
                if (mSavedLayout != null && mSavedLayout.Length > 0)
                    gridView1.RestoreLayoutFromStream(new MemoryStream(mSavedLayout));
            }
            catch { }
        }

        private void xPurchaseOrderEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restarts the main form's timer if a save left it stopped, so closing never leaves it
            // off.
            if (xMainForm.timerControlIsStopped)
                xMainForm.timerControlStart = true;
        }

        #endregion
    }
}
