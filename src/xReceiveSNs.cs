/*
 * A modal dialog collects serial numbers for received units and returns them as new InvSN
 * entities. One of the ShowForm entry points builds the form, and the private Show runs it modally
 * and hands back mResult once the dialog closes. AddSerial is the only path into the list: it
 * blocks blanks, stops at mQty unless mNoLimit is set, and rejects serials already in the list or
 * already stored for the item. OK turns every listed serial into an InvSN and adds it to the
 * persistence manager, while Cancel empties mResult so the caller gets an empty list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Serial number entry for received items: one serial per unit, up to the quantity received
    /// (or any number without the limit). Returns the new InvSN entities.
    /// </summary>
    public partial class xReceiveSNs : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        private long? mInvGroupId;
        private long? mInvQtyId;
        private long? mDetailId;
        private long? mItemNum;
        private int mQty;
        private bool mNoLimit;
        /// <summary>
        /// Filled only by the OK handler; it stays empty when the dialog is cancelled or closed
        /// another way, so callers always get a list and never null.
        /// </summary>
        private ArrayList mResult = new ArrayList();

        #endregion

        #region Constructors and Openers

        public xReceiveSNs(PersistenceManager pPersMgr, long? pInvGroupId, long? pInvQtyId, long? pDetailId, int pQty, long? pItemNum, bool pNoLimit)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mInvGroupId = pInvGroupId;
            mInvQtyId = pInvQtyId;
            mDetailId = pDetailId;
            mQty = pQty;
            mItemNum = pItemNum;
            mNoLimit = pNoLimit;
            this.Text = CompanySettings.Default.ProgramName + " - Serial Numbers";
            // Shows the starting count straight away, e.g. "0 of 5 entered".
            UpdateCount();
        }

        public static ArrayList ShowForm(PersistenceManager pPersMgr, InvStoreQuantity pInvQty, long? pDetailId, int pQty)
        {
            // The store quantity record supplies the group, quantity id and item number, so the
            // serials come back already tied to that record.
            return Show(new xReceiveSNs(pPersMgr, pInvQty.InvGroupId, pInvQty.Id, pDetailId, pQty, pInvQty.ItemNum, false));
        }

        public static ArrayList ShowForm(PersistenceManager pPersMgr, long? pInvGroupId, long? pDetailId, int pQty, long? pItemNum)
        {
            // InvQtyId is left null here; the receiving code fills it later from the matching
            // store quantity record.
            return Show(new xReceiveSNs(pPersMgr, pInvGroupId, null, pDetailId, pQty, pItemNum, false));
        }

        public static ArrayList ShowFormNoLimit(PersistenceManager pPersMgr, long? pInvGroupId, long? pDetailId, int pQty, long? pItemNum)
        {
            return Show(new xReceiveSNs(pPersMgr, pInvGroupId, null, pDetailId, pQty, pItemNum, true));
        }

        private static ArrayList Show(xReceiveSNs pForm)
        {
            pForm.ShowDialog();
            // The list is read before Dispose, and Dispose leaves it alone, so the caller's
            // reference still holds the entered serials.
            ArrayList aResult = pForm.mResult;
            pForm.Dispose();
            return aResult;
        }

        #endregion

        #region Event Handlers

        private void mSerialTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                AddSerial();
                // Marks the Return key as consumed so the text box does not process it any
                // further.
                e.Handled = true;
            }
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            AddSerial();
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the button then only refreshes the
            // count.
            if (mSerialList.SelectedIndex >= 0)
                mSerialList.Items.RemoveAt(mSerialList.SelectedIndex);
            UpdateCount();
        }

        /// <summary>
        /// Creates one InvSN per serial listed and closes.
        /// </summary>
        private void mOkButton_Click(object sender, EventArgs e)
        {
            foreach (object aItem in mSerialList.Items)
            {
                // Each serial becomes a new entity with a temporary id from cTempIds. It is added
                // to the manager but not saved here, so the caller's save writes it.
                InvSN aSN = cTempIds.NewEntity<InvSN>(mPersMgr);
                aSN.InvSNId = cTempIds.Next();
                aSN.Sn = aItem.ToString();
                aSN.ItemNum = mItemNum;
                aSN.InvGroupId = mInvGroupId;
                // Null when the dialog was opened without an InvStoreQuantity.
                aSN.InvQtyId = mInvQtyId;
                aSN.ReceiveDetailId = mDetailId;
                aSN.CompanyCode = CommonUser.CurrentUser.CompanyCode;
                aSN.ReceiveDate = DateTime.Now;
                aSN.ModifyDate = DateTime.Now;
                aSN.IsSold = false;
                aSN.InTransit = false;
                aSN.StoreName = CompanySettings.Default.CurrentStoreNum;
                aSN.AddToManager();
                mResult.Add(aSN);
            }
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult.Clear();
            this.Close();
        }

        #endregion

        #region Helpers

        private void AddSerial()
        {
            // The box is cleared before any check, so a rejected serial has to be typed again.
            string aSerial = mSerialTE.Text.Trim();
            mSerialTE.Text = "";
            if (aSerial.Length == 0)
                return;
            // Example: with mQty 3 and three serials listed, a fourth is refused. ShowFormNoLimit
            // skips this check.
            if (!mNoLimit && mSerialList.Items.Count >= mQty)
            {
                XtraMessageBox.Show("All " + mQty.ToString() + " serial numbers are entered.");
                return;
            }
            // Items.Contains compares the strings exactly, so serials that differ only in letter
            // case count as different.
            if (mSerialList.Items.Contains(aSerial) || SerialExists(aSerial))
            {
                XtraMessageBox.Show("Serial number " + aSerial + " is already on file for this item.");
                return;
            }
            mSerialList.Items.Add(aSerial);
            UpdateCount();
        }

        private bool SerialExists(string pSerial)
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvSN));
            aQuery.AddClause("Sn", EntityQueryOp.EQ, pSerial);
            // With no item number, the query matches the serial on any item.
            if (mItemNum != null)
                aQuery.AddClause("ItemNum", EntityQueryOp.EQ, mItemNum.Value);
            EntityList<InvSN> aFound = new EntityList<InvSN>();
            aFound.ReplaceRange(mPersMgr.GetEntities<InvSN>(aQuery));
            return aFound.Count > 0;
        }

        private void UpdateCount()
        {
            // Example: 2 serials against a quantity of 5 gives "2 of 5 entered", and in no-limit
            // mode "2 entered".
            mCountLabel.Text = mNoLimit
                ? mSerialList.Items.Count.ToString() + " entered"
                : mSerialList.Items.Count.ToString() + " of " + mQty.ToString() + " entered";
        }

        #endregion
    }
}
