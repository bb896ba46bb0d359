/*
 * Lists the current company's service items in a read-only grid and lets the user add, edit or
 * delete them. Each change goes through a modal xServiceItemEdit or a confirmed delete. After
 * that, LoadData queries the items again into the same list, so the grid shows what the shared
 * persistence manager returns.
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
    /// The service items of the company; each is edited in xServiceItemEdit.
    /// </summary>
    public partial class xServiceItemList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created once in Load and bound to the binding source. Later loads refill it instead of
        /// replacing it, so the grid's binding stays attached.
        /// </summary>
        private EntityList<ServiceItem> mServiceItem;

        public xServiceItemList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Service Items";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xServiceItemList aForm = new xServiceItemList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xServiceItemList_Load(object sender, EventArgs e)
        {
            mServiceItem = new EntityList<ServiceItem>();
            mServiceItemBS.DataSource = mServiceItem;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ServiceItem));
            aQuery.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(ServiceItemDataRow.ServiceNumEntityColumn);
            // Only items whose company code matches the current user's are fetched, sorted by
            // service number; ReplaceRange swaps the list's whole contents.
            mServiceItem.ReplaceRange(mPersMgr.GetEntities<ServiceItem>(aQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // A null item makes the edit form create a new one.
            xServiceItemEdit.ShowForm(mPersMgr, null);
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // The grid's double-click also runs this handler. A null result means no row is
            // focused, and then nothing opens and nothing reloads.
            ServiceItem aItem = cSetupForms.Focused(mServiceItemGV, mServiceItem);
            if (aItem != null)
            {
                xServiceItemEdit.ShowForm(mPersMgr, aItem);
                LoadData();
            }
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            ServiceItem aItem = cSetupForms.Focused(mServiceItemGV, mServiceItem);
            // Stops when no row is focused or the user declines the confirmation, so nothing is
            // deleted, saved or reloaded.
            if (aItem == null || !cSetupForms.ConfirmDelete("service item " + aItem.ServiceNum))
            {
                return;
            }
            aItem.Delete();
            cSetupForms.SaveChanges(mPersMgr);
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
