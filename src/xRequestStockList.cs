/*
 * Lists pending stock requests and turns them into purchase orders or deletes them. LoadData reads
 * every request detail into mRequestDetail and builds the grid rows in mRequests from the live
 * ones. Create PO groups the rows with a positive order quantity by vendor and makes one order per
 * vendor with a line per request. Each ordered request is then deleted. Both Create PO and Delete
 * mark entities in the shared persistence manager, commit them through Save and then reload, so
 * the grid always shows what remains.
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
    /// Stock requests: the items requested from the stores, ordered from their vendors as one
    /// purchase order per vendor for the current store, or cleared.
    /// </summary>
    public partial class xRequestStockList : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        /// <summary>
        /// All loaded request entities, deleted ones included until they are saved; Create PO looks
        /// up each row's Inventory here.
        /// </summary>
        private EntityList<RequestStockDetail> mRequestDetail;
        /// <summary>
        /// Grid rows built from the live details in mRequestDetail; replaced by a new list on every
        /// LoadData.
        /// </summary>
        private List<cRequestVendorPref> mRequests;

        #endregion

        #region Constructors and Openers

        public xRequestStockList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Requested Stock";
            mRequestDetail = new EntityList<RequestStockDetail>();
            mRequests = new List<cRequestVendorPref>();
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xRequestStockList aForm = new xRequestStockList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #endregion

        #region Data

        /// <summary>
        /// The query has no clause, so every request detail is loaded. Rows already marked deleted,
        /// or with no ItemNum, get no grid row. The binding source is given the new list each time,
        /// because mRequests is replaced rather than cleared.
        /// </summary>
        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(RequestStockDetail));
            mRequestDetail.ReplaceRange(mPersMgr.GetEntities<RequestStockDetail>(aQuery));
            mRequests = new List<cRequestVendorPref>();
            foreach (RequestStockDetail aDetail in mRequestDetail)
            {
                if (aDetail.RowState != DataRowState.Deleted && aDetail.ItemNum != null)
                    mRequests.Add(new cRequestVendorPref(aDetail));
            }
            mRequestBS.DataSource = mRequests;
            mRequestGV.RefreshData();
        }

        #endregion

        #region Event Handlers

        private void xRequestStockList_Load(object sender, EventArgs e)
        {
            // The Close button only shows when the form is its own window; when it is hosted
            // inside another control, the host closes it.
            mCloseButton.Visible = this.TopLevel;
            LoadData();
        }

        /// <summary>
        /// One new purchase order per vendor, at the current store, with the order quantities, which
        /// go on order at the store. The requests ordered are then removed. POHeader.Create fills
        /// each order's company and full number, and its totals follow its lines (POHeader.SumLines).
        /// </summary>
        private void mCreatePOButton_Click(object sender, EventArgs e)
        {
            // Commits a quantity still being edited in the grid, so the loop sees the typed value.
            mRequestBS.EndEdit();
            Dictionary<string, POHeader> aOrders = new Dictionary<string, POHeader>();
            string aLocation = CompanySettings.Default.CurrentStoreNum;
            // GetNextPoNum is called while mNewPOLocation holds the current store, then the
            // previous value is put back so other PO screens keep their location.
            string aOldLocation = CompanySettings.Default.mNewPOLocation;
            CompanySettings.Default.mNewPOLocation = aLocation;
            long aNextNum = cPoHelper.GetNextPoNum(mPersMgr);
            CompanySettings.Default.mNewPOLocation = aOldLocation;

            foreach (cRequestVendorPref aRequest in mRequests)
            {
                // Rows with zero or negative quantity are skipped and stay as requests.
                if (aRequest.QtyOrder <= 0)
                    continue;
                // Requests with no vendor are keyed by the empty string, so they all share one
                // order.
                string aVendor = aRequest.VendorCode ?? "";
                POHeader aHeader;
                if (!aOrders.TryGetValue(aVendor, out aHeader))
                {
                    aHeader = POHeader.Create(mPersMgr, aLocation, aNextNum, CompanySettings.Default.CurrentStoreAddressId, CommonUser.CurrentUser.EmployeeId, aVendor);
                    aHeader.Status = cPoHelper.Status_Open;
                    aHeader.Paid = false;
                    aHeader.SOFromText = "Requested stock";
                    // Orders are numbered in the order vendors are first met: if GetNextPoNum gave
                    // 500, the first vendor gets 500 and the second 501.
                    aNextNum++;
                    aOrders.Add(aVendor, aHeader);
                    cPersistenceHelper.WritePoToJournal(mPersMgr, aHeader);
                }
                Inventory aItem = null;
                // Takes the Inventory of the first detail whose item number matches the row.
                foreach (RequestStockDetail aDetail in mRequestDetail)
                {
                    if (cConvert.ToInt64(aDetail.ItemNum) == aRequest.ItemNum)
                    {
                        aItem = aDetail.Inventory;
                        break;
                    }
                }
                // With no Inventory found, the line gets zero for both its costs and its average
                // cost; otherwise LastCost fills both cost arguments.
                decimal aCost = aItem == null ? 0 : cConvert.ToDecimal(aItem.LastCost);
                PODetail aLine = PODetail.Create(mPersMgr, aLocation, aHeader.PONum, aRequest.ItemNum, aRequest.Description, aCost, aCost,
                    aItem == null ? 0 : cConvert.ToDecimal(aItem.AvgCost), aRequest.QtyOrder, aHeader.Id);
                aLine.ItemNumber = aRequest.ItemNumber;
                long aGroupId = cConvert.ToInt64(aHeader.CompanyLocation.InvGroupId);
                aLine.InvGroupId = aGroupId;
                // The on-order count of the store's group rises by the ordered quantity, for
                // example 4 already on order plus 6 requested gives 10.
                InvStoreQuantity aQty = aItem == null ? null : aItem.GetStoreQtyRecord(mPersMgr, cCompany.CompanyCode, aGroupId);
                if (aQty != null)
                    aQty.OnOrderQty = cConvert.ToInt64(aQty.OnOrderQty) + cConvert.ToInt64(aRequest.QtyOrder);
                // Deletes every detail for this item, not only the one this row came from. The
                // loop still runs safely because it walks mRequests, not mRequestDetail.
                RemoveRequest(aRequest.ItemNum);
            }
            // Reaching here with no orders means no entity was changed, so there is nothing to
            // save or reload.
            if (aOrders.Count == 0)
            {
                XtraMessageBox.Show("Nothing to order.");
                return;
            }
            if (Save())
                XtraMessageBox.Show(aOrders.Count.ToString() + " purchase order(s) created.");
            // Reloads even when saving failed, so the grid is rebuilt from the entities as they
            // now stand.
            LoadData();
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            // Converts the focused grid handle to a position in mRequests. The result is negative
            // when no row is focused.
            int aIndex = mRequestGV.GetDataSourceRowIndex(mRequestGV.FocusedRowHandle);
            if (aIndex < 0 || aIndex >= mRequests.Count)
                return;
            if (XtraMessageBox.Show("Remove this request?", "Requested Stock", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            RemoveRequest(mRequests[aIndex].ItemNum);
            Save();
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

        #region Helpers

        private void RemoveRequest(long pItemNum)
        {
            // A copy: a deleted entity leaves the list.
            foreach (RequestStockDetail aDetail in new List<RequestStockDetail>(mRequestDetail))
            {
                // Rows already marked deleted are skipped, so an item's details are deleted at
                // most once.
                if (aDetail.RowState != DataRowState.Deleted && cConvert.ToInt64(aDetail.ItemNum) == pItemNum)
                    aDetail.Delete();
            }
        }

        /// <summary>
        /// True when changes were committed, or in the demo version, where nothing is written and
        /// changes stay pending. False after showing the error, and after logging it when the save
        /// throws.
        /// </summary>
        private bool Save()
        {
            if (CompanySettings.Default.isDemoVersion)
                return true;
            try
            {
                SaveResult aResult = mPersMgr.SaveChanges();
                if (!aResult.Ok)
                {
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + (aResult.Exception != null ? aResult.Exception.Message : ""));
                    return false;
                }
            }
            catch (PersistenceManagerSaveException ex)
            {
                cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.Message);
                return false;
            }
            return true;
        }

        #endregion
    }
}
