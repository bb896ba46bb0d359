/*
 * Edits one transfer between two inventory groups inside a persistence checkpoint that is opened
 * on load. Shipping takes each line's quantity off the source group and receiving adds it to the
 * destination. Voiding a shipped transfer puts the quantity back in the source. Every stock change
 * is audited before the on-hand quantity is set. Save, ship, receive and void all end in
 * SaveAndClose, which totals the lines and saves through the shared persistence manager. Close
 * rolls back to the checkpoint. The static openers show the form modally and return whether a save
 * path finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Transfer edit form: builds a transfer from one inventory group (store) to another, ships it
    /// (stock leaves the source) and receives it (stock arrives at the destination).
    /// </summary>
    public partial class xTransferEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Supplied by the caller and used for every query, entity creation and save here; the
        /// checkpoint begun on load is what Close rolls back to.
        /// </summary>
        private PersistenceManager mPersMgr;
        private TransferHeader mHeader;
        private EntityList<TransferDetail> mTransferDetail;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<Inventory> mInventory;
        private bool mNewTransfer;
        /// <summary>
        /// Set true only by SaveAndClose on success or in demo mode; EditTransfer returns it once
        /// the dialog has closed.
        /// </summary>
        private bool mResult;

        #endregion

        #region Constructors and Openers

        public xTransferEdit(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            // A null header stays null until load creates one, so nothing may read mHeader before
            // the Load event.
            mNewTransfer = pHeader == null;
            this.Text = CompanySettings.Default.ProgramName + " - Transfer";
        }

        /// <summary>
        /// Opens the form on a new transfer from the current store. True when it was saved.
        /// </summary>
        public static bool CreateTransfer(PersistenceManager pPersMgr)
        {
            return EditTransfer(pPersMgr, null);
        }

        /// <summary>
        /// Opens the form on the given transfer. True when it was saved.
        /// </summary>
        public static bool EditTransfer(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            xTransferEdit aForm = new xTransferEdit(pPersMgr, pHeader);
            aForm.ShowDialog();
            // Any close other than the save paths, including the window's own close box, leaves
            // this false.
            bool aResult = aForm.mResult;
            aForm.Dispose();
            return aResult;
        }

        #endregion

        #region Load

        private void xTransferEdit_Load(object sender, EventArgs e)
        {
            mTransferDetail = new EntityList<TransferDetail>();
            mTransferDetailBS.DataSource = mTransferDetail;
            mInvGroup = new EntityList<InvGroup>();
            // Both store pickers bind to this one list.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInventory = new EntityList<Inventory>();
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            mSourceLookUp.Properties.DataSource = mInvGroup;
            mSourceLookUp.Properties.DisplayMember = "DisplayName";
            mSourceLookUp.Properties.ValueMember = "InvGroupId";
            mDestLookUp.Properties.DataSource = mInvGroup;
            mDestLookUp.Properties.DisplayMember = "DisplayName";
            mDestLookUp.Properties.ValueMember = "InvGroupId";

            // Taken before a new header is created, so rolling back on Close discards the header
            // together with any lines and stock moves.
            mPersMgr.BeginCheckpoint();

            if (mNewTransfer)
            {
                // The destination defaults to the first group that differs from the current store.
                // With groups 5, 7, 9 and current store 7, it becomes 5. If no other group exists
                // it equals the source, which ApplyHeader rejects.
                long aSource = CompanySettings.Default.InvGroupId;
                long aDest = aSource;
                foreach (InvGroup aGroup in mInvGroup)
                {
                    if (aGroup.InvGroupId != aSource)
                    {
                        aDest = aGroup.InvGroupId;
                        break;
                    }
                }
                mHeader = TransferHeader.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum, cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode), CommonUser.CurrentUser.EmployeeId, aSource, aDest);
                mHeader.TransferNum = cTransfers.GetNewTransferNum(mPersMgr);
            }
            // The grid edits this list. New lines join the header by TransferId, not by being
            // added to TransferDetails.
            mTransferDetail.ReplaceRange(mHeader.TransferDetails);

            mTransferNumTE.Text = mHeader.TransferNum;
            mSourceLookUp.EditValue = mHeader.InvGroupIdSource;
            mDestLookUp.EditValue = mHeader.InvGroupIdDest;
            mCommentME.Text = mHeader.Comment;
            SetEditability();
        }

        /// <summary>
        /// A shipped transfer keeps its lines; a received or cancelled one is read-only.
        /// </summary>
        private void SetEditability()
        {
            // A flag counts only when it is exactly true.
            bool aShipped = mHeader.IsShipped == true;
            bool aDone = mHeader.IsReceived == true || mHeader.IsCanceled == true;
            mSourceLookUp.Properties.ReadOnly = aShipped || aDone;
            mDestLookUp.Properties.ReadOnly = aShipped || aDone;
            mAddButton.Enabled = !aShipped && !aDone;
            mRemoveButton.Enabled = !aShipped && !aDone;
            mSkuTE.Enabled = !aShipped && !aDone;
            colQuantity.OptionsColumn.AllowEdit = !aShipped && !aDone;
            mShipButton.Enabled = !aShipped && !aDone;
            // Receive is possible only after shipping and before the transfer is received or
            // cancelled. Ship is possible only while the transfer is open.
            mReceiveButton.Enabled = aShipped && !aDone;
            mVoidButton.Enabled = !aDone;
            mSaveButton.Enabled = !aDone;
            mStatusLabel.Text = aDone ? (mHeader.IsCanceled == true ? "Cancelled" : "Received") : (aShipped ? "Shipped" : "Open");
        }

        #endregion

        #region Lines

        private void mAddButton_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void mSkuTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the sku box adds the item and is marked handled so the key does nothing
            // further.
            if (e.KeyChar == (char)Keys.Return)
            {
                AddItem();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds the sku typed (quantity from the quantity box, default 1) or adds to its line.
        /// </summary>
        private void AddItem()
        {
            Inventory aItem = xPurchaseOrderEditForm.FindInventory(mPersMgr, mInventory, mSkuTE.Text);
            if (aItem == null)
            {
                // A blank sku returns quietly; an unmatched non-blank one shows a message.
                if (mSkuTE.Text.Trim().Length > 0)
                    XtraMessageBox.Show("Item Not Found");
                return;
            }
            long aQty = cConvert.ToInt64(mQtyTE.Text);
            // Zero or negative input becomes 1, so "0" or "-3" adds one unit.
            if (aQty <= 0)
                aQty = 1;
            // Commits a pending grid edit so the loop below sees the typed quantity.
            mTransferDetailBS.EndEdit();
            foreach (TransferDetail aLine in mTransferDetail)
            {
                if (aLine.ItemNum == aItem.ItemNum)
                {
                    // A repeated sku adds to its existing line instead of making a second one. For
                    // example, a line of 4 at cost 2.50 plus 3 gives 7 and an ExtCost of 17.50.
                    // Unlike the new-line path, the quantity box keeps its value here.
                    aLine.Quantity = cConvert.ToDecimal(aLine.Quantity) + aQty;
                    aLine.OrigQuantity = cConvert.ToInt64(aLine.Quantity);
                    aLine.ExtCost = cConvert.ToDecimal(aLine.Cost) * aLine.Quantity;
                    mSkuTE.Text = "";
                    mTransferDetailGV.RefreshData();
                    return;
                }
            }
            TransferDetail aDetail = TransferDetail.Create(mPersMgr, cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode), aItem.ItemNum, aQty);
            aDetail.TransferId = mHeader.TransferId;
            // Cost comes from the item's average cost and price from its selling price, both fixed
            // at the time the line is added.
            aDetail.Cost = cConvert.ToDecimal(aItem.AvgCost);
            aDetail.Price = cConvert.ToDecimal(aItem.Price);
            aDetail.ExtCost = aDetail.Cost * aQty;
            mTransferDetail.Add(aDetail);
            mTransferDetailBS.MoveLast();
            mSkuTE.Text = "";
            mQtyTE.Text = "1";
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            // Turns the focused grid row into a list index; with no valid focused row nothing is
            // removed.
            int aIndex = mTransferDetailGV.GetDataSourceRowIndex(mTransferDetailGV.FocusedRowHandle);
            if (aIndex >= 0 && aIndex < mTransferDetail.Count)
            {
                TransferDetail aDetail = mTransferDetail[aIndex];
                mTransferDetail.Remove(aDetail);
                // Besides leaving the grid list, the entity is deleted through the persistence
                // layer, so the next save removes it.
                aDetail.Delete();
            }
        }

        #endregion

        #region Ship, Receive, Void, Save

        private void mShipButton_Click(object sender, EventArgs e)
        {
            // The store checks run before the confirmation, and a failed check stops shipping.
            if (!ApplyHeader())
                return;
            if (XtraMessageBox.Show("Ship this transfer? Its quantities leave " + mSourceLookUp.Text + ".", "Ship Transfer", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            MoveStock(cConvert.ToInt64(mHeader.InvGroupIdSource), -1, "HO Transfer Ship");
            mHeader.IsShipped = true;
            mHeader.ShipTimeStamp = DateTime.Now;
            mHeader.ShipUserName = CommonUser.CurrentUser.UserName;
            SaveAndClose();
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            // The stores are not re-checked here. They were fixed on the header when it was
            // shipped and are read-only since then.
            if (XtraMessageBox.Show("Receive this transfer into " + mDestLookUp.Text + "?", "Receive Transfer", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            MoveStock(cConvert.ToInt64(mHeader.InvGroupIdDest), 1, "HO Transfer Receive");
            mHeader.IsReceived = true;
            mHeader.ReceiveTimeStamp = DateTime.Now;
            mHeader.ReceiveUserName = CommonUser.CurrentUser.UserName;
            SaveAndClose();
        }

        private void mVoidButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Cancel this transfer?", "Cancel Transfer", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Stock that already left the source goes back to it.
            if (mHeader.IsShipped == true)
                MoveStock(cConvert.ToInt64(mHeader.InvGroupIdSource), 1, "HO Transfer Cancel");
            // Cancelling an unshipped transfer moves no stock.
            mHeader.IsCanceled = true;
            SaveAndClose();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (ApplyHeader())
                SaveAndClose();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Undoes everything since the checkpoint, including a new header, removed lines and
            // header edits.
            mPersMgr.RollbackCheckpoint();
            mResult = false;
            this.Close();
        }

        /// <summary>
        /// Copies the stores and comment onto the header; both stores must be picked and differ.
        /// </summary>
        private bool ApplyHeader()
        {
            mTransferDetailBS.EndEdit();
            long aSource = cConvert.ToInt64(mSourceLookUp.EditValue);
            long aDest = cConvert.ToInt64(mDestLookUp.EditValue);
            // A zero id is treated as an unpicked store.
            if (aSource == 0 || aDest == 0)
            {
                XtraMessageBox.Show("Pick both the source and the destination store.");
                return false;
            }
            if (aSource == aDest)
            {
                XtraMessageBox.Show("The source and destination must be different stores.");
                return false;
            }
            mHeader.InvGroupIdSource = aSource;
            mHeader.InvGroupIdDest = aDest;
            // The display names are stored on the header, and the transfer list grid shows those
            // columns.
            mHeader.StoreNameSource = mSourceLookUp.Text;
            mHeader.StoreNameDestination = mDestLookUp.Text;
            mHeader.Comment = mCommentME.Text;
            return true;
        }

        /// <summary>
        /// Adds (pSign 1) or takes (pSign -1) every line's quantity on hand in the given group. Each
        /// change is audited (pSource, the transfer number) before it is made; a group without the
        /// item gets a store row at 0 first, at the group's (first) workstation.
        /// </summary>
        private void MoveStock(long pInvGroupId, int pSign, string pSource)
        {
            foreach (TransferDetail aDetail in mTransferDetail)
            {
                EntityList<InvStoreQuantity> aQty = new EntityList<InvStoreQuantity>();
                // Only the first row returned for this item and group is used.
                aQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, aDetail.ItemNum, pInvGroupId, QueryStrategy.Normal));
                // A group without a row for the item gets one at 0 on hand. It uses the group's
                // first location and the item's min and max.
                if (aQty.Count == 0)
                    aQty.Add(InvStoreQuantity.Create(mPersMgr, cPersistenceHelper.GetCompanyLocation(mPersMgr, pInvGroupId)[0].LocationId, pInvGroupId, cConvert.ToInt64(aDetail.ItemNum)
                        , 0, cConvert.ToInt64(cCompany.CompanyCode)
                        , cConvert.ToInt(aDetail.Inventory.Min), cConvert.ToInt(aDetail.Inventory.Max), false));
                // For example, quantity 5 with sign -1 and 12 on hand audits 12 and -5, then sets
                // on hand to 7.
                long aMoved = pSign * cConvert.ToInt64(aDetail.Quantity);
                cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, aQty[0].Id, cConvert.ToInt64(aQty[0].LocationOHQty), aMoved, pSource, pSource, "Transfer: " + mHeader.TransferNum);
                aQty[0].LocationOHQty = cConvert.ToInt64(aQty[0].LocationOHQty) + aMoved;
            }
        }

        private void SaveAndClose()
        {
            decimal aTotal = 0;
            foreach (TransferDetail aDetail in mTransferDetail)
            {
                // ExtCost is recomputed because quantities may have been edited in the grid.
                // TotalQuantity sums quantities, not costs: lines of 3 and 4 give 7.
                aDetail.ExtCost = cConvert.ToDecimal(aDetail.Cost) * cConvert.ToDecimal(aDetail.Quantity);
                aTotal += cConvert.ToDecimal(aDetail.Quantity);
            }
            mHeader.TotalQuantity = aTotal;
            mHeader.ModifyDate = DateTime.Now;
            // Only a header that has not yet been stored gets a journal entry.
            if (mHeader.RowState == DataRowState.Added)
                cPersistenceHelper.WriteTransferToJournal(mPersMgr, mHeader);

            // In demo mode nothing is written to the database. A fresh checkpoint is begun and the
            // form closes reporting success.
            if (CompanySettings.Default.isDemoVersion)
            {
                mPersMgr.BeginCheckpoint();
                mResult = true;
                this.Close();
                return;
            }
            // The main form's timer flag is stopped around the save and restarted on every exit
            // from it.
            xMainForm.timerControlStop = true;
            try
            {
                SaveResult aResult = mPersMgr.SaveChanges();
                if (!aResult.Ok)
                {
                    // On a failed save, the entities with errors go to the correction helper. The
                    // form then stays open with mResult false, so the user can retry or close.
                    if (aResult.EntitiesWithErrors != null && aResult.EntitiesWithErrors.Count > 0)
                        cPersistenceHelper.SaveErrorCorrect(mPersMgr, aResult.EntitiesWithErrors);
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + (aResult.Exception != null ? aResult.Exception.Message : ""));
                    xMainForm.timerControlStart = true;
                    return;
                }
            }
            catch (PersistenceManagerSaveException ex)
            {
                // A thrown save exception is logged and handled like a failed result.
                cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.Message);
                xMainForm.timerControlStart = true;
                return;
            }
            xMainForm.timerControlStart = true;
            mResult = true;
            this.Close();
        }

        #endregion
    }
}
