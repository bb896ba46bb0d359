// xInvChangeHistory: the program's own form, written from its callers.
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
    public partial class xInvChangeHistory : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// The item whose history is shown. Its ItemNum filters the query, and its number and
        /// description go into the title.
        /// </summary>
        private Inventory mItem;
        private EntityList<InvChangeHistory> mChanges;

        #endregion

        #region Methods

        /// <summary>Shows the recorded changes of one item (prices, costs, descriptions).</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem, int pMode)
        {
            // A null item shows nothing, because the load handler reads mItem's fields.
            if (pItem == null)
            {
                return;
            }
            // The using block disposes the form once the modal dialog is closed.
            using (xInvChangeHistory vForm = new xInvChangeHistory(pPersMgr, pItem))
            {
                vForm.ShowDialog();
            }
        }

        public xInvChangeHistory(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xInvChangeHistory_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Item Change History";
            Text += " - " + mItem.ItemNum.ToString() + " " + mItem.Description;
            RdbQuery vQuery = new RdbQuery(typeof(InvChangeHistory));
            // Only rows whose ItemNum equals the item's are loaded, sorted by TimeStamp descending
            // so the newest change comes first.
            vQuery.AddClause(InvChangeHistory.ItemNumEntityColumn, EntityQueryOp.EQ, mItem.ItemNum);
            vQuery.AddOrderBy(InvChangeHistory.TimeStampEntityColumn, ListSortDirection.Descending);
            // LoadList from the base form runs the query, and the result is kept in mChanges.
            mChanges = LoadList<InvChangeHistory>(mPersMgr, vQuery);
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Close ends ShowDialog, after which the using block in ShowForm disposes the form.
            Close();
        }

        #endregion
    }
}
