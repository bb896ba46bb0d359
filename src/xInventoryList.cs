// xInventoryList: the program's own form, written from its callers.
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
    public partial class xInventoryList : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Company handed to the item editor; when no company was passed in, LoadForm takes it from
        /// the signed-in user.
        /// </summary>
        private CompanyInfo mCompany;
        /// <summary>
        /// Created once, on the first LoadForm, and kept as the binding source's data source. Later
        /// loads replace its contents in place, so the grid stays bound to the same list object.
        /// </summary>
        private EntityList<Inventory> mInventory;
        /// <summary>
        /// Static, so a layout saved by one list instance is restored by every list opened later in
        /// the same process. It stays null until SaveCurrentLayout runs.
        /// </summary>
        private static byte[] mSavedLayout;

        #endregion

        #region Methods

        /// <summary>Used by the main window's inventory page, which hosts the list.</summary>
        public xInventoryList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Places the form at the given point and enforces a minimum size. For example, a request
        /// of 500 by 300 opens the form at 600 by 400.
        /// </summary>
        public xInventoryList(PersistenceManager pPersMgr, CompanyInfo pCompany, int pWidth, int pHeight, int pX, int pY)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mCompany = pCompany;
            // The list opens over the main window's open-form area.
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(pX, pY);
            Size = new System.Drawing.Size(Math.Max(pWidth, 600), Math.Max(pHeight, 400));
        }

        private void xInventoryList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Inventory";
            LoadForm();
        }

        /// <summary>Loads the company's items, filtered by the find text.</summary>
        public void LoadForm()
        {
            // First-call setup builds and binds the list, hooks Enter on the find box and restores
            // any saved layout. Later calls skip this, so the KeyDown handler is attached only
            // once.
            if (mInventory == null)
            {
                mInventory = new EntityList<Inventory>();
                mBS.DataSource = mInventory;
                mShowInactiveCE.Text = "Show inactive";
                mSearchTE.KeyDown += mSearchTE_KeyDown;
                if (mSavedLayout != null)
                {
                    using (System.IO.MemoryStream vStream = new System.IO.MemoryStream(mSavedLayout))
                    {
                        mGridView.RestoreLayoutFromStream(vStream);
                    }
                }
            }
            // mCompany is filled only when it is still null and a user is signed in. The query
            // itself always filters by the current user's company code.
            if (mCompany == null && CommonUser.CurrentUser != null)
            {
                mCompany = CommonUser.CurrentUser.CompanyInfo;
            }
            RdbQuery vQuery = new RdbQuery(typeof(Inventory));
            vQuery.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // When the box is unchecked, inactive items are left out. When it is checked, no
            // inactive clause is added, so active and inactive items both come back.
            if (!mShowInactiveCE.Checked)
            {
                vQuery.AddClause(Inventory.InactiveEntityColumn, EntityQueryOp.NE, true);
            }
            // Null or blank find text becomes an empty string, which adds no description filter.
            string vFind = (mSearchTE.Text ?? "").Trim();
            if (vFind != "")
            {
                RdbQuery vSkuQuery = new RdbQuery(typeof(Inventory));
                vQuery.AddClause(Inventory.DescriptionEntityColumn, EntityQueryOp.Contains, vFind);
            }
            vQuery.AddOrderBy(Inventory.DescriptionEntityColumn);
            Cursor = Cursors.WaitCursor;
            // ReplaceRange swaps the list's whole contents for the query result, so rows from the
            // previous search disappear.
            mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQuery));
            if (vFind != "")
            {
                // An exact sku match is added when the description did not find it.
                RdbQuery vSkuQuery = new RdbQuery(typeof(Inventory));
                vSkuQuery.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                vSkuQuery.AddClause(Inventory.SkuEntityColumn, EntityQueryOp.StartsWith, vFind);
                // Sku matches are appended after the rows sorted by description, so they appear at
                // the end and not in description order. The Contains check stops an item found by
                // both queries from being listed twice.
                foreach (Inventory vItem in mPersMgr.GetEntities<Inventory>(vSkuQuery))
                {
                    if (!mInventory.Contains(vItem))
                    {
                        mInventory.Add(vItem);
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>Keeps the grid layout (column order and widths) for the rest of the session.</summary>
        public void SaveCurrentLayout()
        {
            // The layout is stored as a byte array, which LoadForm reads back only when it first
            // builds the list in a new instance.
            using (System.IO.MemoryStream vStream = new System.IO.MemoryStream())
            {
                mGridView.SaveLayoutToStream(vStream);
                mSavedLayout = vStream.ToArray();
            }
        }

        /// <summary>Enables the buttons the signed-in user may use.</summary>
        public void CheckSecurity()
        {
            // Each button's Enabled state follows one flag on cEmployee.
            mNewButton.Enabled = cEmployee.Sec_AddItems;
            mEditButton.Enabled = cEmployee.Sec_ViewItemDetails;
        }

        private void mSearchTE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LoadForm();
            }
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // A null item makes the editor create a new one with a generated sku.
            xEditItem.InventoryEdit(mPersMgr, mCompany, null, true, true, "");
            // Reloads once InventoryEdit returns, so a new item appears in the list under the
            // current filters.
            LoadForm();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Current is the focused row's item; an empty list gives null, and nothing opens.
            Inventory vItem = mBS.Current as Inventory;
            if (vItem == null)
            {
                return;
            }
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            xEditItem.InventoryEdit(mPersMgr, mCompany, vItem, false, false, "");
            // Repaints the existing rows without querying again, so edits show but the row keeps
            // its place even if its description changed.
            mGridControl.RefreshDataSource();
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadForm();
        }

        /// <summary>
        /// Double-click runs the same path as the Edit button, including its null check.
        /// </summary>
        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            mEditButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // A top-level form closes itself. When the form is embedded, Close is not called;
            // instead two flags are raised for the main window to act on.
            if (TopLevel)
            {
                Close();
            }
            else
            {
                // Hosted on the main window's inventory page: selecting the page again returns to the options.
                WindowsApplication2.Settings.UserControlSettings.Default.ShowInventoryList = true;
                WindowsApplication2.Settings.UserControlSettings.Default.SettingChanged = true;
            }
        }

        #endregion
    }
}
