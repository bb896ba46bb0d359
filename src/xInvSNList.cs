// xInvSNList: the program's own form, written from its callers.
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
    public partial class xInvSNList : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Supplied by the caller and shared with the history form, so queries and the history view
        /// both work through the same manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        private Inventory mItem;
        /// <summary>
        /// Bound to mBS in Load. The grid shows whatever this list holds.
        /// </summary>
        private EntityList<InvSN> mSerials;

        #endregion

        #region Methods

        /// <summary>Lists the serial numbers recorded for an item.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            // A null item shows nothing, because Load reads mItem.Description and mItem.ItemNum.
            if (pItem == null)
            {
                return;
            }
            using (xInvSNList vForm = new xInvSNList(pPersMgr, pItem))
            {
                vForm.ShowDialog();
            }
        }

        public xInvSNList(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xInvSNList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Serial Numbers";
            Text += " - " + mItem.Description;
            mSerials = new EntityList<InvSN>();
            // The binding is set before the list is filled. ReplaceRange then fills the list the
            // grid is already bound to.
            mBS.DataSource = mSerials;
            RdbQuery vQuery = new RdbQuery(typeof(InvSN));
            // Only serials whose ItemNum equals the item's are fetched, sorted by Sn.
            vQuery.AddClause(InvSN.ItemNumEntityColumn, EntityQueryOp.EQ, mItem.ItemNum);
            vQuery.AddOrderBy(InvSN.SnEntityColumn);
            mSerials.ReplaceRange(mPersMgr.GetEntities<InvSN>(vQuery));
        }

        private void mHistoryButton_Click(object sender, EventArgs e)
        {
            // Current is the row under the grid cursor. It is null when no serials exist, and then
            // nothing opens.
            InvSN vSerial = mBS.Current as InvSN;
            if (vSerial != null)
            {
                xInvSnHist.ShowForm(mPersMgr, vSerial);
            }
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the history button.
            mHistoryButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
