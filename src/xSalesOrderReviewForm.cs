/*
 * Shows the current company's sales orders dated within a chosen range, newest first, and reprints
 * the order in the focused grid row. Load creates the bound list and runs LoadData. The date-range
 * button and the "Show complete" check box both rerun LoadData, which refills that same list in
 * place so the grid's binding stays intact. Completed orders are always fetched and are dropped in
 * memory unless the check box is ticked.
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
    /// Sales orders taken at the stores in a date range (open ones unless "Show complete"), with a
    /// reprint of the order.
    /// </summary>
    public partial class xSalesOrderReviewForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Bound to the grid through mSOHeaderBS on load and never replaced, only refilled.
        /// </summary>
        private EntityList<SOHeader> mSOHeader;
        /// <summary>
        /// The default window starts at midnight thirty days back, matching the "Past 30 Days"
        /// label set on load. mEnd is fixed when the form is created, so later orders appear only
        /// after a new range is picked.
        /// </summary>
        private DateTime mStart = DateTime.Today.AddDays(-30);
        private DateTime mEnd = DateTime.Now;

        public xSalesOrderReviewForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Sales Orders";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xSalesOrderReviewForm aForm = new xSalesOrderReviewForm(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xSalesOrderReviewForm_Load(object sender, EventArgs e)
        {
            mSOHeader = new EntityList<SOHeader>();
            mSOHeaderBS.DataSource = mSOHeader;
            labelDateRange.Text = "Past 30 Days";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(SOHeader));
            aQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Both date bounds are inclusive.
            aQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.GE, mStart);
            aQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.LE, mEnd);
            aQuery.AddOrderBy(SOHeaderDataRow.OrderDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // The span brings each order's customer in the same fetch as the headers.
            aQuery.AddSpan(EntityRelations.Customer_SOHeader);
            EntityList<SOHeader> aAll = mPersMgr.GetEntities<SOHeader>(aQuery);
            // An OrderComplete of null counts as not complete. The cast gives both branches of the
            // conditional one type.
            mSOHeader.ReplaceRange(checkShowComplete.Checked ? (System.Collections.Generic.IEnumerable<SOHeader>)aAll : aAll.FindAll(h => h.OrderComplete != true));
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // Nothing is printed when no header comes back.
            SOHeader aHeader = cSetupForms.Focused(mSOHeaderGV, mSOHeader);
            if (aHeader != null)
            {
                cSOPrint aPrint = new cSOPrint();
                aPrint.Print(mPersMgr, aHeader);
            }
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // PickDateRange sets both bounds through out parameters and returns the text for the
            // label. The reload then uses the new range.
            labelDateRange.Text = cSetupForms.PickDateRange(out mStart, out mEnd);
            LoadData();
        }

        private void checkShowComplete_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
