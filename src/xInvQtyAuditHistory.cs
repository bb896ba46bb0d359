// xInvQtyAuditHistory: the program's own form, written from its callers.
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
    public partial class xInvQtyAuditHistory : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Set once in the constructor and read by Load for both the title and the query filter.
        /// </summary>
        private InvStoreQuantity mQty;
        /// <summary>
        /// Filled in Load from the query result.
        /// </summary>
        private EntityList<InvQtyAudit> mAudits;

        #endregion

        #region Methods

        /// <summary>Shows the quantity changes recorded for one store quantity.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            // A null quantity returns before any form is created, because Load reads the
            // quantity's StoreName, Description and Id without a check.
            if (pQty == null)
            {
                return;
            }
            using (xInvQtyAuditHistory vForm = new xInvQtyAuditHistory(pPersMgr, pQty))
            {
                vForm.ShowDialog();
            }
        }

        public xInvQtyAuditHistory(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mQty = pQty;
        }

        private void xInvQtyAuditHistory_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Quantity History";
            Text += " - " + mQty.StoreName + " " + mQty.Description;
            RdbQuery vQuery = new RdbQuery(typeof(InvQtyAudit));
            // Only audit rows whose InvQtyId equals this quantity's Id are fetched.
            vQuery.AddClause(InvQtyAudit.InvQtyIdEntityColumn, EntityQueryOp.EQ, mQty.Id);
            // Newest changes come first, ordered by TimeStamp descending.
            vQuery.AddOrderBy(InvQtyAudit.TimeStampEntityColumn, ListSortDirection.Descending);
            // The query runs in Load rather than in the constructor, so it runs once, as the
            // dialog is first shown, after mPersMgr and mQty are already set.
            mAudits = LoadList<InvQtyAudit>(mPersMgr, vQuery);
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
