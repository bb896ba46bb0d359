using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Just-in-time stock: the current store's items below their minimum, with what other stores
    /// can spare, and the transfer proposal (xJIT_TO) that fills them to minimum or maximum.
    /// </summary>
    public partial class xJITViewer : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        private EntityList<InvStoreQuantity> mJITValues;
        private List<InvStoreQuantity> mWorkingRows = new List<InvStoreQuantity>();

        #endregion

        #region Constructors and Openers

        public xJITViewer(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - JIT Viewer";
            mJITValues = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mJITValues;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xJITViewer aForm = new xJITViewer(pPersMgr);
            aForm.ShowDialog();
            aForm.DropWorkingValues();
            aForm.Dispose();
        }

        #endregion

        #region Data

        /// <summary>
        /// Works out every store's need and surplus from on hand, minimum and maximum, and lists
        /// the current store's items that need stock.
        /// </summary>
        public void LoadData()
        {
            EntityList<InvStoreQuantity> aAll = new EntityList<InvStoreQuantity>();
            aAll.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>());
            mJITValues.Clear();
            foreach (InvStoreQuantity aQty in aAll)
            {
                if (aQty.Inactive == true)
                    continue;
                if (aQty.RowState == DataRowState.Unchanged)
                    mWorkingRows.Add(aQty);
                long aOnHand = cConvert.ToInt64(aQty.LocationOHQty);
                long aMin = cConvert.ToInt64(aQty.Min);
                long aMax = Math.Max(cConvert.ToInt64(aQty.Max), aMin);
                aQty.JITValue = Math.Max(0, aMin - aOnHand);
                aQty.JITValueMax = Math.Max(0, aMax - aOnHand);
                aQty.SurplusMin = Math.Max(0, aOnHand - aMin);
                aQty.SurplusMax = Math.Max(0, aOnHand - aMax);
                aQty.Qty_TO = 0;
                if (aQty.InvGroupId == CompanySettings.Default.InvGroupId && aQty.JITValue > 0)
                    mJITValues.Add(aQty);
            }
            mInvStoreQtyGV.RefreshData();
        }

        /// <summary>
        /// The figures are working values only: they stay pending while the viewer is open (so a
        /// fetch does not overwrite them before the proposal reads them) and are dropped here,
        /// before anything is saved.
        /// </summary>
        private void DropWorkingValues()
        {
            foreach (InvStoreQuantity aQty in mWorkingRows)
            {
                if (aQty.RowState == DataRowState.Modified)
                    aQty.RejectChanges();
            }
            mWorkingRows.Clear();
        }

        /// <summary>
        /// Saves the transfers the proposal created.
        /// </summary>
        private void SaveTransfers()
        {
            DropWorkingValues();
            // In the demo version nothing is written, as in the program's other saves.
            if (CompanySettings.Default.isDemoVersion)
            {
                mPersMgr.BeginCheckpoint();
                return;
            }
            SaveResult aResult = mPersMgr.SaveChanges();
            if (aResult.EntitiesWithErrors != null && aResult.EntitiesWithErrors.Count > 0)
                cPersistenceHelper.SaveErrorCorrect(mPersMgr, aResult.EntitiesWithErrors);
        }

        #endregion

        #region Event Handlers

        private void xJITViewer_Load(object sender, EventArgs e)
        {
            checkWarehouseOnly.Checked = JITSettings.Default.StoreSelection != "All Stores";
            LoadData();
        }

        private void mFillMinButton_Click(object sender, EventArgs e)
        {
            Fill(cJITFillLevel.Min);
        }

        private void mFillMaxButton_Click(object sender, EventArgs e)
        {
            Fill(cJITFillLevel.Max);
        }

        private void Fill(cJITFillLevel pLevel)
        {
            if (mJITValues.Count == 0)
            {
                XtraMessageBox.Show("No items are below their minimum.");
                return;
            }
            JITSettings.Default.StoreSelection = checkWarehouseOnly.Checked ? "Warehouses" : "All Stores";
            if (xJIT_TO.ShowForm(mPersMgr, mJITValues, pLevel))
            {
                SaveTransfers();
                LoadData();
            }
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
