/*
 * Manages the current company's speed menus: lists them by display name, creates, edits and
 * deletes them. Every path shares the one PersistenceManager passed to ShowForm. EditMenu decides
 * whether pending changes are saved or rejected from the editor's dialog result. Each action ends
 * with LoadData, which swaps the contents of the bound list so the grid follows.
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
    /// The speed menus of the company; each is edited in xSpeedMenuEdit.
    /// </summary>
    public partial class xSpeedMenuList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<SpeedMenu> mSpeedMenu;

        public xSpeedMenuList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Speed Menus";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xSpeedMenuList aForm = new xSpeedMenuList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xSpeedMenuList_Load(object sender, EventArgs e)
        {
            // Bound before the first LoadData, which assumes the list exists.
            mSpeedMenu = new EntityList<SpeedMenu>();
            mSpeedMenuBS.DataSource = mSpeedMenu;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(SpeedMenu));
            aQuery.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(SpeedMenuDataRow.DisplayNameEntityColumn);
            mSpeedMenu.ReplaceRange(mPersMgr.GetEntities<SpeedMenu>(aQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // The new menu gets the company code, a placeholder name and a date, and is saved
            // before the editor opens. The editor runs only if that save reports success, and the
            // list reloads either way.
            SpeedMenu aMenu = cSetupForms.NewEntity<SpeedMenu>(mPersMgr, SpeedMenuDataRow.SpeedMenuIdEntityColumn);
            aMenu.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            aMenu.DisplayName = "New Speed Menu";
            aMenu.ModifyDate = DateTime.Now;
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                EditMenu(aMenu);
            }
            LoadData();
        }

        /// <summary>
        /// The menu editor and its page and button editors save nothing themselves: their changes
        /// are saved when the menu editor returns OK and dropped otherwise.
        /// </summary>
        private void EditMenu(SpeedMenu pMenu)
        {
            if (xSpeedMenuEdit.ShowForm(mPersMgr, pMenu) == DialogResult.OK)
            {
                // The modify date is stamped only when the editor returns OK, so a cancelled edit
                // leaves it unchanged.
                pMenu.ModifyDate = DateTime.Now;
                cSetupForms.SaveChanges(mPersMgr);
            }
            else
            {
                // The rejected changes are the pending ones in the shared manager. A menu made by
                // New has already been saved, so cancelling its first edit keeps it under the
                // placeholder name.
                mPersMgr.RejectChanges();
            }
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            SpeedMenu aMenu = cSetupForms.Focused(mSpeedMenuGV, mSpeedMenu);
            if (aMenu != null)
            {
                EditMenu(aMenu);
                LoadData();
            }
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            SpeedMenu aMenu = cSetupForms.Focused(mSpeedMenuGV, mSpeedMenu);
            // Nothing happens when no row is focused or the user declines the confirmation.
            if (aMenu == null || !cSetupForms.ConfirmDelete("speed menu " + aMenu.DisplayName))
            {
                return;
            }
            // The menu's pages and their buttons go with it.
            RdbQuery aPageQuery = new RdbQuery(typeof(SpeedPage));
            // Children are marked for deletion before their parents: each page's buttons, then the
            // page, then the menu. The single SaveChanges call below then sends all of these
            // deletions at once.
            aPageQuery.AddClause(SpeedPageDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, aMenu.SpeedMenuId);
            foreach (SpeedPage aPage in mPersMgr.GetEntities<SpeedPage>(aPageQuery))
            {
                RdbQuery aItemQuery = new RdbQuery(typeof(SpeedPageItem));
                aItemQuery.AddClause(SpeedPageItemDataRow.PageIdEntityColumn, EntityQueryOp.EQ, aPage.PageId);
                foreach (SpeedPageItem aItem in mPersMgr.GetEntities<SpeedPageItem>(aItemQuery))
                {
                    aItem.Delete();
                }
                aPage.Delete();
            }
            aMenu.Delete();
            cSetupForms.SaveChanges(mPersMgr);
            // Reloads so the deleted menu leaves the grid.
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
