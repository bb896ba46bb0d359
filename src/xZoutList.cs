/*
 * Lists the current user's company's Z-outs inside a date range, newest first, and lets the user
 * print the focused one or open its till adjustments. Load binds an empty entity list to the
 * grid's binding source once. LoadData then refills that same list in place, both on load and
 * after the filter button picks a new range, so the binding never has to be reset. Printing runs a
 * second query for the location's receipt charges inside the Z-out's own period and passes both to
 * the report.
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
    /// Z-outs (register closings) in a date range, with the Z-out printout and its till adjustments.
    /// </summary>
    public partial class xZoutList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Zout> mZout;
        /// <summary>
        /// The default range runs from midnight thirty days back to the moment the form is created,
        /// which is what the "Past 30 Days" label set on load describes.
        /// </summary>
        private DateTime mStart = DateTime.Today.AddDays(-30);
        private DateTime mEnd = DateTime.Now;

        public xZoutList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Z-Outs";
            mPersMgr = pPersMgr;
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            xZoutList aForm = new xZoutList(pPersMgr);
            DialogResult aResult = aForm.ShowDialog();
            // ShowDialog does not dispose a form when it closes, so it is disposed here before the
            // result is returned.
            aForm.Dispose();
            return aResult;
        }

        private void xZoutList_Load(object sender, EventArgs e)
        {
            mZout = new EntityList<Zout>();
            mZoutBS.DataSource = mZout;
            labelDateRange.Text = "Past 30 Days";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(Zout));
            aQuery.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.GE, mStart);
            // Both bounds are inclusive, so a Z-out stamped exactly at mStart or mEnd is listed.
            aQuery.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.LE, mEnd);
            aQuery.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // ReplaceRange swaps the contents of the bound list rather than replacing the list, so
            // mZoutBS keeps showing mZout.
            mZout.ReplaceRange(mPersMgr.GetEntities<Zout>(aQuery));
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            Zout aZout = cSetupForms.Focused(mZoutGV, mZout);
            if (aZout == null)
            {
                return;
            }
            // The card charges of the station during the Z-out's period are listed on the printout.
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptCharge));
            aQuery.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, aZout.LocationId);
            // A missing StartTime or TimeStamp leaves that side of the period open. A Z-out with
            // neither value lists every charge of its location.
            if (aZout.StartTime.HasValue)
            {
                aQuery.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GE, aZout.StartTime.Value);
            }
            if (aZout.TimeStamp.HasValue)
            {
                aQuery.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.LE, aZout.TimeStamp.Value);
            }
            EntityList<ReceiptCharge> aCharges = mPersMgr.GetEntities<ReceiptCharge>(aQuery);
            // Errors while building or previewing the report are shown as a message instead of
            // propagating. The charge query above runs outside this guard.
            try
            {
                Reports.xrZoutEps aReport = new Reports.xrZoutEps();
                aReport.SetDataSourceAndBindings(aZout, aCharges);
                aReport.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The Z-out could not be printed: " + ex.Message);
            }
        }

        private void mTillAdjustButton_Click(object sender, EventArgs e)
        {
            Zout aZout = cSetupForms.Focused(mZoutGV, mZout);
            if (aZout != null)
            {
                xZoutTillAdjustDetail.ShowForm(aZout);
            }
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // PickDateRange writes both bounds through out parameters and returns the label text.
            // LoadData then requeries with the new bounds.
            labelDateRange.Text = cSetupForms.PickDateRange(out mStart, out mEnd);
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
