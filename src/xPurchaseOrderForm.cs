/*
 * Lists the current company's purchase orders and opens the edit, print and receive actions on the
 * focused one. LoadData builds a single query from the company code, the Show All check and the
 * store-created flag, newest order number first. Each action that can change data reloads the list
 * afterwards. The New and Edit buttons pass their choice to the edit form through CompanySettings
 * values, which must be set before the form opens.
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
    /// Purchase order list: shows the company's orders (open and planned, or all), and opens the
    /// order edit form to create, edit, print or void one.
    /// </summary>
    public partial class xPurchaseOrderForm : xPOHeaderListForm
    {
        #region Fields

        /// <summary>
        /// Read only by LoadData, so a change through the constructor or SetStoreCreated shows on
        /// the next load.
        /// </summary>
        private bool mStoreCreated;

        #endregion

        #region Constructors

        public xPurchaseOrderForm(PersistenceManager pPersMgr, int w, int h, int x, int y, bool pStoreCreated)
        {
            InitializeComponent();
            InitList(pPersMgr, w, h, x, y, "Purchase Orders");
            mStoreCreated = pStoreCreated;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only orders made from a sales order (store created) are listed when set.
        /// </summary>
        public void SetStoreCreated(bool pStoreCreated)
        {
            mStoreCreated = pStoreCreated;
        }

        /// <summary>
        /// Fetches the orders again and refills the grid.
        /// </summary>
        public override void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(POHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Unchecked, only open and planned orders are listed.
            if (!checkShowAll.Checked)
            {
                List<string> aOpen = new List<string>();
                aOpen.Add(cPoHelper.Status_Open);
                aOpen.Add(cPoHelper.Status_Planned);
                aQuery.AddClause("Status", EntityQueryOp.In, aOpen);
            }
            // Orders with no SOId are left out.
            if (mStoreCreated)
                aQuery.AddClause("SOId", EntityQueryOp.NE, null);
            aQuery.AddOrderBy(POHeaderDataRow.PONumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(aQuery));
            mPOHeaderGV.RefreshData();
        }

        #endregion

        #region Event Handlers

        private void mNewButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // A new order defaults to the current store when no location was chosen; an earlier
            // choice is kept.
            if (String.IsNullOrEmpty(CompanySettings.Default.mNewPOLocation))
            {
                CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
                CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
            }
            xPurchaseOrderEditForm.PODetailForm(mPersMgr, true);
            // Reloads whether or not the order was saved.
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            POHeader aHeader = GetFocusedHeader();
            if (aHeader != null)
            {
                CompanySettings.Default.mSelectedPOLocation = aHeader.LocationId;
                CompanySettings.Default.mSelectedPONum = aHeader.PONum;
                // Opens with this list's size and position.
                xPurchaseOrderEditForm.PODetailForm(mPersMgr, aHeader, mWidth, mHeight, mX, mY);
                LoadData();
            }
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            POHeader aHeader = GetFocusedHeader();
            if (aHeader != null)
            {
                cPOPrint aPrint = new cPOPrint();
                aPrint.Print(mPersMgr, aHeader);
                // Print marks the order printed; that flag is saved at once.
                EntityList<Entity> aSave = new EntityList<Entity>();
                aSave.Add(aHeader);
                SaveResult aResult = mPersMgr.SaveChanges(aSave);
                // A failed save with no exception shows no message.
                if (!aResult.Ok && aResult.Exception != null)
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + aResult.Exception.Message);
            }
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            POHeader aHeader = GetFocusedHeader();
            if (aHeader != null)
            {
                // Records the focused order in shared settings before opening receiving.
                CompanySettings.Default.mSelectedPOLocation = aHeader.LocationId;
                CompanySettings.Default.mSelectedPONum = aHeader.PONum;
                xReceivingEditForm.EditReceiving(mPersMgr, mWidth, mHeight, mX, mY);
                LoadData();
            }
        }

        private void checkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mPOHeaderGV_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row edits the focused order.
            mEditButton_Click(sender, e);
        }

        #endregion
    }
}
