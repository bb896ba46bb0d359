/*
 * Shows the estimate headers of the current user's company, newest Id first, with the focused
 * header's items and work in two lower grids. Load binds three lists to the binding sources once;
 * LoadData and LoadDetails then only replace their contents, so the bindings stay valid. Moving
 * the focus in the header grid reloads the lower grids, and Refresh reruns the header query. The
 * Customer button and a double-click on a header open its customer, and Print previews a report
 * for that one header.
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
    /// The estimates made at the stores, with the items and the work each one quotes.
    /// </summary>
    public partial class xEstimateList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller; runs the header query and is handed on to the customer editor.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<EstimateHeader> mEstimateHeader;
        private EntityList<EstimateDetail> mEstimateDetail;
        private EntityList<EstimateWork> mEstimateWork;

        public xEstimateList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this title replaces the "Estimates" text the
            // designer sets.
            this.Text = CompanySettings.Default.ProgramName + " - Estimates";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xEstimateList aForm = new xEstimateList(pPersMgr);
            aForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            aForm.Dispose();
        }

        private void xEstimateList_Load(object sender, EventArgs e)
        {
            // Created once per load; later loads use ReplaceRange or Clear on these same lists
            // rather than assigning new ones.
            mEstimateHeader = new EntityList<EstimateHeader>();
            mEstimateHeaderBS.DataSource = mEstimateHeader;
            mEstimateDetail = new EntityList<EstimateDetail>();
            mEstimateDetailBS.DataSource = mEstimateDetail;
            mEstimateWork = new EntityList<EstimateWork>();
            mEstimateWorkBS.DataSource = mEstimateWork;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(EstimateHeader));
            aQuery.AddClause(EstimateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Sorting by Id descending puts the highest Id, taken as the newest estimate, in the
            // first row.
            aQuery.AddOrderBy(EstimateHeaderDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mEstimateHeader.ReplaceRange(mPersMgr.GetEntities<EstimateHeader>(aQuery));
            // The lower grids are reloaded explicitly for whichever header is focused after the
            // replace.
            LoadDetails();
        }

        private void LoadDetails()
        {
            EstimateHeader aHeader = cSetupForms.Focused(mEstimateHeaderGV, mEstimateHeader);
            // Null when no header is focused, for example when the query returns no rows; both
            // lower grids are then emptied so they keep no rows of the previous header.
            if (aHeader == null)
            {
                mEstimateDetail.Clear();
                mEstimateWork.Clear();
                return;
            }
            // The rows come from the header's own EstimateDetails and EstimateWorks, not from a
            // separate query.
            mEstimateDetail.ReplaceRange(aHeader.EstimateDetails);
            mEstimateWork.ReplaceRange(aHeader.EstimateWorks);
        }

        private void mEstimateHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadDetails();
        }

        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            EstimateHeader aHeader = cSetupForms.Focused(mEstimateHeaderGV, mEstimateHeader);
            // Also wired to a double-click on the header grid; nothing opens when no header is
            // focused or the estimate has no customer code.
            if (aHeader != null && aHeader.CustomerCode.HasValue)
            {
                xCustomerEdit.ShowForm(mPersMgr, aHeader.Customer);
            }
        }

        /// <summary>Prints the focused estimate with its items and work.</summary>
        private void mPrintButton_Click(object sender, EventArgs e)
        {
            EstimateHeader aHeader = cSetupForms.Focused(mEstimateHeaderGV, mEstimateHeader);
            if (aHeader != null)
            {
                // A one-element list, so the report covers only the focused estimate.
                EntityList<EstimateHeader> aHeaders = new EntityList<EstimateHeader>();
                aHeaders.Add(aHeader);
                Reports.XtraEstimateReport aReport = new Reports.XtraEstimateReport();
                aReport.ConfigureDataBindings(aHeaders);
                aReport.ShowPreview();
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
