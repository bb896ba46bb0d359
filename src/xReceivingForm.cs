/*
 * A list window shows the company's open and planned purchase orders and starts receiving, either
 * against the focused order or with no order at all. LoadData fills the inherited order list and
 * grid, and every receiving action calls it again once the editor returns so that changed statuses
 * show. The chosen order reaches the receiving editor through CompanySettings fields, not through
 * arguments. Each action also sets the auto-logoff reset flag first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Receiving module window: lists the open purchase orders and receives against the one
    /// picked (xReceivingEditForm), or receives without an order (xReceivingMisc).
    /// </summary>
    public partial class xReceivingForm : xPOHeaderListForm
    {
        #region Constructors

        public xReceivingForm(PersistenceManager pPersMgr, int w, int h, int x, int y)
        {
            InitializeComponent();
            // The controls must exist before InitList, because the base list setup works with the
            // grid built here.
            InitList(pPersMgr, w, h, x, y, "Receiving");
        }

        #endregion

        #region Data

        /// <summary>
        /// Open and planned orders of the company, newest first.
        /// </summary>
        public override void LoadData()
        {
            List<string> aOpen = new List<string>();
            aOpen.Add(cPoHelper.Status_Open);
            aOpen.Add(cPoHelper.Status_Planned);
            RdbQuery aQuery = new RdbQuery(typeof(POHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Only orders whose Status is one of the two values in aOpen are loaded. Orders with
            // any other status drop out of the list once a reload runs.
            aQuery.AddClause("Status", EntityQueryOp.In, aOpen);
            aQuery.AddOrderBy(POHeaderDataRow.PONumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // ReplaceRange swaps the whole list for the query result, and RefreshData then redraws
            // the grid from it.
            mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(aQuery));
            mPOHeaderGV.RefreshData();
        }

        #endregion

        #region Event Handlers

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            POHeader aHeader = GetFocusedHeader();
            // Nothing happens when no row is focused.
            if (aHeader == null)
                return;
            CompanySettings.Default.mSelectedPOLocation = aHeader.LocationId;
            CompanySettings.Default.mSelectedPONum = aHeader.PONum;
            // EditReceiving takes no order argument, so the order's location and number set just
            // above have to be in place before this call.
            xReceivingEditForm.EditReceiving(mPersMgr, mWidth, mHeight, mX, mY);
            LoadData();
        }

        private void mReceiveMiscButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // With no order, the new receiving uses the current store's location and address.
            CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
            CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
            xReceivingMisc.EditReceiving(mPersMgr);
            LoadData();
        }

        private void mReceiveListButton_Click(object sender, EventArgs e)
        {
            xReceiveList.ShowForm(mPersMgr);
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mPOHeaderGV_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like the Receive PO button.
            mReceiveButton_Click(sender, e);
        }

        #endregion
    }
}
