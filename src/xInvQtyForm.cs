// xInvQtyForm: the program's own form, written from its callers.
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
    public partial class xInvQtyForm : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// The single list bound to mBS for the form's lifetime; LoadData replaces its contents,
        /// not the list itself, so the binding never has to be redone.
        /// </summary>
        private EntityList<InvStoreQuantity> mQuantities;

        #endregion

        #region Methods


        public xInvQtyForm(PersistenceManager pPersMgr, int pWidth, int pHeight, int pX, int pY)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            // Manual start position overrides the designer's CenterScreen setting, so the caller's
            // X and Y take effect.
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(pX, pY);
            // Each side is raised to at least 600 by 400: a request of 500 by 700 becomes 600 by
            // 700, and 800 by 300 becomes 800 by 400.
            Size = new System.Drawing.Size(Math.Max(pWidth, 600), Math.Max(pHeight, 400));
        }

        private void xInvQtyForm_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Inventory Quantities";
            // The list is bound while still empty and then filled by LoadData, so Refresh can
            // refill the same bound list.
            mQuantities = new EntityList<InvStoreQuantity>();
            mBS.DataSource = mQuantities;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery vQuery = new RdbQuery(typeof(InvStoreQuantity));
            // Only rows for the current user's company are fetched, sorted by description.
            vQuery.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(InvStoreQuantity.DescriptionEntityColumn);
            // Refresh reruns this same query and swaps the results into the list already bound to
            // the grid.
            mQuantities.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(vQuery));
        }

        private void mHistoryButton_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, and the as cast also yields null for any
            // other object, so in either case nothing opens.
            InvStoreQuantity vQty = mBS.Current as InvStoreQuantity;
            if (vQty != null)
            {
                xInvQtyAuditHistory.ShowForm(mPersMgr, vQty);
            }
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row does exactly what the history button does.
            mHistoryButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The main window may open other screens again once this one is gone.
            CompanySettings.Default.mInOtherForm = false;
            CompanySettings.Default.autoLogoffOtherFormStart = true;
            // The flags are reset before base.OnFormClosed raises FormClosed, so its subscribers
            // already see the new values.
            base.OnFormClosed(e);
        }

        #endregion
    }
}
