/*
 * Shows the current company's transfer headers, newest first, in a grid bound through
 * mTransferHeaderBS to mTransferHeader. LoadData queries the headers, keeping only shipped ones
 * bound for this store's inventory group in incoming mode, then drops received or canceled headers
 * unless show-all is checked outside incoming mode. New and edit hand the work to xTransferEdit,
 * set mChanged when it reports a save, and reload the list. ShowForm reads mChanged after the
 * modal dialog closes and returns it to the caller.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Transfer list: the company's open transfers (or all), opened in the transfer edit form to
    /// change, ship, receive or cancel them. In review mode it lists only the shipped transfers
    /// coming to this store that are still to be received.
    /// </summary>
    public partial class xTransferList : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        /// <summary>
        /// The grid stays bound to this one instance from the constructor on; LoadData clears and
        /// refills it instead of replacing it, so the binding stays valid.
        /// </summary>
        private EntityList<TransferHeader> mTransferHeader;
        /// <summary>
        /// Fixed at construction; it narrows the query and hides the new button and the show-all
        /// check.
        /// </summary>
        private bool mIncomingOnly;
        /// <summary>
        /// Set only when xTransferEdit reports a save; ShowForm returns it after the dialog closes.
        /// </summary>
        private bool mChanged;

        #endregion

        #region Constructors and Openers

        public xTransferList(PersistenceManager pPersMgr) : this(pPersMgr, false)
        {
        }

        public xTransferList(PersistenceManager pPersMgr, bool pIncomingOnly)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mIncomingOnly = pIncomingOnly;
            this.Text = CompanySettings.Default.ProgramName + (pIncomingOnly ? " - Transfers to Receive" : " - Transfers");
            mTransferHeader = new EntityList<TransferHeader>();
            mTransferHeaderBS.DataSource = mTransferHeader;
        }

        /// <summary>
        /// Shows the list; true when any transfer was saved from it.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            return ShowForm(pPersMgr, false);
        }

        public static bool ShowForm(PersistenceManager pPersMgr, bool pIncomingOnly)
        {
            xTransferList aForm = new xTransferList(pPersMgr, pIncomingOnly);
            aForm.ShowDialog();
            // Read before Dispose, once ShowDialog has returned on close.
            bool aChanged = aForm.mChanged;
            aForm.Dispose();
            return aChanged;
        }

        #endregion

        #region Data

        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(TransferHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            if (mIncomingOnly)
            {
                aQuery.AddClause("InvGroupIdDest", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
                aQuery.AddClause("IsShipped", EntityQueryOp.EQ, true);
            }
            // aAll keeps this order and the filter loop below preserves it, so the grid lists the
            // newest transfer first.
            aQuery.AddOrderBy(TransferHeaderDataRow.TransferDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            EntityList<TransferHeader> aAll = new EntityList<TransferHeader>();
            aAll.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(aQuery));
            mTransferHeader.Clear();
            foreach (TransferHeader aHeader in aAll)
            {
                // A header counts as done only when IsReceived or IsCanceled is exactly true.
                bool aDone = aHeader.IsReceived == true || aHeader.IsCanceled == true;
                // For example, a canceled header is listed only while show-all is checked and the
                // form is not in incoming mode; in incoming mode done transfers never appear.
                if (!aDone || (checkShowAll.Checked && !mIncomingOnly))
                    mTransferHeader.Add(aHeader);
            }
            mTransferHeaderGV.RefreshData();
        }

        private TransferHeader GetFocusedHeader()
        {
            // The focused row handle is mapped to a data source index, because the grid's sorting
            // or filtering can differ from the list order; a negative or out-of-range index yields
            // null.
            int aIndex = mTransferHeaderGV.GetDataSourceRowIndex(mTransferHeaderGV.FocusedRowHandle);
            if (aIndex >= 0 && aIndex < mTransferHeader.Count)
                return mTransferHeader[aIndex];
            return null;
        }

        #endregion

        #region Event Handlers

        private void xTransferList_Load(object sender, EventArgs e)
        {
            // The close button is shown only when the form is its own window.
            mCloseButton.Visible = this.TopLevel;
            mNewButton.Visible = !mIncomingOnly;
            checkShowAll.Visible = !mIncomingOnly;
            LoadData();
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            if (xTransferEdit.CreateTransfer(mPersMgr))
                mChanged = true;
            // Reloads whether or not the transfer was saved.
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            TransferHeader aHeader = GetFocusedHeader();
            if (aHeader != null)
            {
                if (xTransferEdit.EditTransfer(mPersMgr, aHeader))
                    mChanged = true;
                LoadData();
            }
        }

        private void mTransferHeaderGV_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row behaves like the edit button.
            mEditButton_Click(sender, e);
        }

        private void checkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
