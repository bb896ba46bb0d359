/*
 * Lists the current company's receipts dated within a chosen range, newest first, with a count and
 * money totals, and reprints the receipt in the focused row. LoadData refills the bound list in
 * place and then recomputes the totals from that same list, so the totals always describe exactly
 * the rows in the grid. The date-range button changes mStart and mEnd and reruns LoadData.
 * ShowForm shows the form modally, disposes it and returns its dialog result.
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
    /// Receipts rung up at the stores in a date range, with totals and a receipt reprint.
    /// </summary>
    public partial class xSalesReviewForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Bound to the grid through mReceiptHeaderBS on load and only ever refilled.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// The default range runs from today's midnight to the moment the form was created,
        /// matching the "Today" label set on load.
        /// </summary>
        private DateTime mStart = DateTime.Today;
        private DateTime mEnd = DateTime.Now;

        public xSalesReviewForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Review Sales";
            mPersMgr = pPersMgr;
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            xSalesReviewForm aForm = new xSalesReviewForm(pPersMgr);
            DialogResult aResult = aForm.ShowDialog();
            aForm.Dispose();
            return aResult;
        }

        private void xSalesReviewForm_Load(object sender, EventArgs e)
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;
            labelDateRange.Text = "Today";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Both date bounds are inclusive.
            aQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, mStart);
            aQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LE, mEnd);
            aQuery.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(aQuery));

            // A null SubTotal or Tax counts as zero, while Total is added as it is. For example,
            // receipts with subtotals 10.00 and null give a Subtotal of 10.00.
            decimal aSubTotal = 0;
            decimal aTax = 0;
            decimal aTotal = 0;
            foreach (ReceiptHeader aHeader in mReceiptHeader)
            {
                aSubTotal += aHeader.SubTotal ?? 0;
                aTax += aHeader.Tax ?? 0;
                aTotal += aHeader.Total;
            }
            // "N2" prints two decimals with the culture's group separator, e.g. 1234.5 becomes
            // 1,234.50 under en-US. The count is zero and all sums 0.00 for an empty range.
            labelTotals.Text = "Receipts: " + mReceiptHeader.Count + Environment.NewLine
                + "Subtotal: " + aSubTotal.ToString("N2") + Environment.NewLine
                + "Tax: " + aTax.ToString("N2") + Environment.NewLine
                + "Total: " + aTotal.ToString("N2");
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // Nothing is reprinted when no header comes back. Double-clicking the grid runs this
            // handler too.
            ReceiptHeader aHeader = cSetupForms.Focused(mReceiptHeaderGV, mReceiptHeader);
            if (aHeader != null)
            {
                cReprint aPrint = new cReprint();
                aPrint.ReprintReceipt(mPersMgr, aHeader);
            }
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // PickDateRange sets both bounds through out parameters and returns the label text.
            // The reload and totals then use the new range.
            labelDateRange.Text = cSetupForms.PickDateRange(out mStart, out mEnd);
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
