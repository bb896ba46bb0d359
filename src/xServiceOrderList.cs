/*
 * Lists the current company's service orders, newest start date first, in a grid bound to one
 * entity list that is created when the form loads. LoadData runs the query again and swaps the
 * list's contents, which keeps the binding intact. It runs on load, on Refresh and after each
 * edit. The "Show completed" box is applied in memory to the fetched rows, not in the query.
 * ShowForm opens the form modally and disposes it on return.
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
    /// Service orders of the company (open ones, or all with "Show completed"); each opens in
    /// xServiceOrderEdit.
    /// </summary>
    public partial class xServiceOrderList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created once in the Load handler and bound there, so LoadData must not run before Load
        /// or it would call ReplaceRange on null.
        /// </summary>
        private EntityList<ServiceHeader> mServiceHeader;

        public xServiceOrderList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Service Orders";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xServiceOrderList aForm = new xServiceOrderList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xServiceOrderList_Load(object sender, EventArgs e)
        {
            mServiceHeader = new EntityList<ServiceHeader>();
            // The list is bound before it is filled, so the grid shows every later ReplaceRange
            // without rebinding.
            mServiceHeaderBS.DataSource = mServiceHeader;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(ServiceHeaderDataRow.StartDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // Brings each order's Customer in with the same query.
            aQuery.AddSpan(EntityRelations.Customer_ServiceHeader);
            // Completed orders are always fetched, so changing the checkbox only needs another
            // LoadData, not a different query.
            EntityList<ServiceHeader> aAll = mPersMgr.GetEntities<ServiceHeader>(aQuery);
            // Open orders only, unless completed ones are asked for; an unset flag counts as open.
            mServiceHeader.ReplaceRange(checkViewCompleted.Checked ? (System.Collections.Generic.IEnumerable<ServiceHeader>)aAll : aAll.FindAll(h => h.IsComplete != true));
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            ServiceHeader aHeader = cSetupForms.Focused(mServiceHeaderGV, mServiceHeader);
            if (aHeader != null)
            {
                xServiceOrderEdit.ShowForm(mPersMgr, aHeader);
                // Reloads so that changes made in the editor, including a change to the completed
                // flag, show in the grid.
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
    }
}
