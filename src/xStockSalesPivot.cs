/*
 * Shows stock and sales figures in a pivot grid that is filled once, when the form loads. The load
 * handler asks cStockSales for the rows, keeps them in mStockSales and binds them to the pivot
 * through the binding source. Print preview and Excel export both rebuild the page header and
 * footer with cPivotPrintHelper and then regenerate the document from the pivot, so the output
 * follows whatever layout the user set in the field list. ShowForm opens the form modally and
 * disposes of it once it closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;

namespace WindowsApplication2
{
    /// <summary>
    /// Stock and sales by item and store: the rows cStockSales builds (on hand, sold, received,
    /// ordered, back-ordered) in a pivot, with print and Excel export.
    /// </summary>
    public partial class xStockSalesPivot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and used only when the form loads, to build the rows.
        /// </summary>
        private PersistenceManager mPersMgr;
        private ArrayList mStockSales;

        public xStockSalesPivot(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Stock / Sales";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xStockSalesPivot f = new xStockSalesPivot(pPersMgr);
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the dialog returns.
            f.Dispose();
        }

        private void xStockSalesPivot_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Any failure while building or binding the rows is reported in a message and the form
            // stays open; the finally block restores the cursor on both paths.
            try
            {
                mStockSales = new cStockSales().CreatePivotGrid(mPersMgr);
                mStockSalesBS.DataSource = mStockSales;
                pivotGridControl1.DataSource = mStockSalesBS;
                // Makes the pivot re-read the rows after the new binding.
                pivotGridControl1.RefreshData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to load the stock and sales figures: " + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mFieldListButton_Click(object sender, EventArgs e)
        {
            pivotGridControl1.FieldsCustomization();
        }

        private void mPrintPreviewButton_Click(object sender, EventArgs e)
        {
            // The header and footer are rebuilt on every click, and CreateDocument must run before
            // the preview so that it shows the pivot's current layout.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Stock / Sales");
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreviewDialog();
        }

        private void mExportExcelButton_Click(object sender, EventArgs e)
        {
            try
            {
                exportDialog.Filter = "XLS Files|*.xls";
                if (exportDialog.ShowDialog() == DialogResult.OK)
                {
                    // Follows the same steps as the preview and then writes the generated document
                    // to the chosen file; cancelling the dialog writes nothing.
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Stock / Sales");
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(exportDialog.FileName);
                }
            }
            catch
            {
                // Any failure while generating or writing the file ends here, with no detail shown
                // to the user.
                XtraMessageBox.Show("Unable to save.");
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
