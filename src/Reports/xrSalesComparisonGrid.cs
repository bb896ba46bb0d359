/*
 * Shows a list of sales comparison rows in a read-only grid inside a modal form, and lets the user
 * export that grid to Excel or CSV. ShowForm builds the form, shows it as a dialog and disposes it
 * afterwards. The rows are passed to the constructor and bound to the grid only when the form
 * loads, through a BindingSource that sits between the list and the grid. The Excel export reuses
 * the print link wired to the grid in the designer and adds a page header and footer. The CSV
 * export builds a fresh link each time and writes no header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;

namespace WindowsApplication2.Reports
{
    public class xrSalesComparisonGrid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows passed in by the caller; they stay unbound until the Load handler hands them to
        /// mReportDataBS.
        /// </summary>
        private List<cSalesComparisonData> mReportData;

        /// <summary>
        /// The window title comes from the program settings and replaces the designer's default
        /// text.
        /// </summary>
        public xrSalesComparisonGrid(List<cSalesComparisonData> pReportData)
        {
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;

            mReportData = pReportData;
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes the form, so callers never hold a live
        /// instance.
        /// </summary>
        public static void ShowForm(List<cSalesComparisonData> pReportData)
        {
            var lForm = new xrSalesComparisonGrid(pReportData);
            lForm.ShowDialog();
            lForm.Dispose();
        }

        /// <summary>
        /// The designer binds the BindingSource to the row type so columns resolve at design time;
        /// swapping in the real list here fills the grid.
        /// </summary>
        private void xrSalesComparisonGrid_Load(object sender, EventArgs e)
        {
            mReportDataBS.DataSource = mReportData;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which returns control to ShowForm.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Nothing is written if the user cancels the file dialog; any export error is shown in a
        /// message box, and the dialog is disposed either way.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            var lSaveFileDialog1 = new SaveFileDialog();
            lSaveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            lSaveFileDialog1.CreatePrompt = true;
            lSaveFileDialog1.Title = "Export Excel File To";

            try
            {
                if (lSaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    var lFullName = lSaveFileDialog1.FileName;
                    // The header and footer are rebuilt from the link's current one on every
                    // click, before CreateDocument, so the exported pages carry them.
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "*Sales Summary By Style");
                    // CreateDocument must run before the export, because the export writes the
                    // document the link last built from the grid.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(lFullName);
                }
            }
            catch (Exception lExcep)
            {
                MessageBox.Show(lExcep.Message);
            }
            finally
            {
                lSaveFileDialog1.Dispose();
            }
        }

        private void btnExportCsv_Click(object sender, EventArgs e)
        {
            var lSaveFileDialog1 = new SaveFileDialog();
            lSaveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
            lSaveFileDialog1.CreatePrompt = true;
            lSaveFileDialog1.Title = "Export CSV File To";

            try
            {
                if (lSaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A new printing system per click keeps the CSV output free of the Excel
                    // link's header and footer.
                    var lPrintLink = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
                    lPrintLink.Component = mReportDataGC;
                    lPrintLink.CreateDocument();
                    // The separator is set on the export options before ExportToCsv, which is what
                    // reads it.
                    lPrintLink.PrintingSystem.ExportOptions.Csv.Separator = ", ";
                    lPrintLink.PrintingSystem.ExportToCsv(lSaveFileDialog1.FileName);
                }
            }
            catch (Exception lExcep)
            {
                MessageBox.Show(lExcep.Message);
            }
            finally
            {
                lSaveFileDialog1.Dispose();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the BindingSource, printing system and print link; the
        /// grid and buttons are released through the base form's control collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the first 28 columns (store name through YTD average transaction price
        /// LY, visible indexes 0 to 27) are shown, while the profit, receipt-count and quantity
        /// columns are defined but not set visible. Every column has editing turned off. Each
        /// percentage column uses the format {0:0.00%}, so a stored 0.1234 displays as 12.34%. The
        /// three buttons are anchored top-right and the grid to all four sides, so resizing the
        /// maximized form stretches the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrSalesComparisonGrid));
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReportDataGC = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdTotalLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdTotalDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdTotalLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdTotalDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdTotalLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdTotalDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdAvgUnitRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdAvgUnitRetailLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdAvgUnitRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdAvgUnitRetailLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdAvgUnitRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdAvgUnitRetailLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdUnitPerTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdUnitPerTransLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdUnitPerTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdUnitPerTransLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdUnitPerTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdUnitPerTransLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdAvgTransPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdAvgTransPriceLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdAvgTransPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdAvgTransPriceLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdAvgTransPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdAvgTransPriceLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdProfitLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdProfitDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdProfitLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdProfitDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdProfitLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdProfitDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdReceiptCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdReceiptCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdReceiptCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdReceiptCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdReceiptCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdReceiptCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdReceiptCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdReceiptCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdQtyCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdQtyCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWtdQtyCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdQtyCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdQtyCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdQtyCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdReceiptCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdQtyCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdQtyCountLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYtdQtyCountDiffPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExportCsv = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSalesComparisonData);
            // 
            // mReportDataGC
            // 
            this.mReportDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReportDataGC.DataSource = this.mReportDataBS;
            this.mReportDataGC.Location = new System.Drawing.Point(13, 41);
            this.mReportDataGC.MainView = this.gridView1;
            this.mReportDataGC.Name = "mReportDataGC";
            this.mReportDataGC.Size = new System.Drawing.Size(983, 520);
            this.mReportDataGC.TabIndex = 0;
            this.mReportDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWtdTotal,
            this.colWtdTotalLY,
            this.colWtdTotalDiffPerc,
            this.colMtdTotal,
            this.colMtdTotalLY,
            this.colMtdTotalDiffPerc,
            this.colYtdTotal,
            this.colYtdTotalLY,
            this.colYtdTotalDiffPerc,
            this.colWtdAvgUnitRetail,
            this.colWtdAvgUnitRetailLY,
            this.colMtdAvgUnitRetail,
            this.colMtdAvgUnitRetailLY,
            this.colYtdAvgUnitRetail,
            this.colYtdAvgUnitRetailLY,
            this.colWtdUnitPerTrans,
            this.colWtdUnitPerTransLY,
            this.colMtdUnitPerTrans,
            this.colMtdUnitPerTransLY,
            this.colYtdUnitPerTrans,
            this.colYtdUnitPerTransLY,
            this.colWtdAvgTransPrice,
            this.colWtdAvgTransPriceLY,
            this.colMtdAvgTransPrice,
            this.colMtdAvgTransPriceLY,
            this.colYtdAvgTransPrice,
            this.colYtdAvgTransPriceLY,
            this.colWtdProfit,
            this.colWtdProfitLY,
            this.colWtdProfitDiffPerc,
            this.colMtdProfit,
            this.colMtdProfitLY,
            this.colMtdProfitDiffPerc,
            this.colYtdProfit,
            this.colYtdProfitLY,
            this.colYtdProfitDiffPerc,
            this.colWtdReceiptCount,
            this.colWtdReceiptCountLY,
            this.colWtdReceiptCountDiffPerc,
            this.colMtdReceiptCountLY,
            this.colMtdReceiptCountDiffPerc,
            this.colYtdReceiptCount,
            this.colYtdReceiptCountLY,
            this.colYtdReceiptCountDiffPerc,
            this.colWtdQtyCount,
            this.colWtdQtyCountLY,
            this.colWtdQtyCountDiffPerc,
            this.colMtdQtyCount,
            this.colMtdQtyCountLY,
            this.colMtdQtyCountDiffPerc,
            this.colMtdReceiptCount,
            this.colYtdQtyCount,
            this.colYtdQtyCountLY,
            this.colYtdQtyCountDiffPerc});
            this.gridView1.GridControl = this.mReportDataGC;
            this.gridView1.Name = "gridView1";
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWtdTotal
            // 
            this.colWtdTotal.Caption = "WTD Total";
            this.colWtdTotal.FieldName = "WtdTotal";
            this.colWtdTotal.Name = "colWtdTotal";
            this.colWtdTotal.OptionsColumn.AllowEdit = false;
            this.colWtdTotal.Visible = true;
            this.colWtdTotal.VisibleIndex = 1;
            // 
            // colWtdTotalLY
            // 
            this.colWtdTotalLY.Caption = "WTD Total LY";
            this.colWtdTotalLY.FieldName = "WtdTotalLY";
            this.colWtdTotalLY.Name = "colWtdTotalLY";
            this.colWtdTotalLY.OptionsColumn.AllowEdit = false;
            this.colWtdTotalLY.Visible = true;
            this.colWtdTotalLY.VisibleIndex = 2;
            // 
            // colWtdTotalDiffPerc
            // 
            this.colWtdTotalDiffPerc.Caption = "WTD Total %";
            this.colWtdTotalDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colWtdTotalDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWtdTotalDiffPerc.FieldName = "WtdTotalDiffPerc";
            this.colWtdTotalDiffPerc.Name = "colWtdTotalDiffPerc";
            this.colWtdTotalDiffPerc.OptionsColumn.AllowEdit = false;
            this.colWtdTotalDiffPerc.Visible = true;
            this.colWtdTotalDiffPerc.VisibleIndex = 3;
            // 
            // colMtdTotal
            // 
            this.colMtdTotal.Caption = "MTD Total";
            this.colMtdTotal.FieldName = "MtdTotal";
            this.colMtdTotal.Name = "colMtdTotal";
            this.colMtdTotal.OptionsColumn.AllowEdit = false;
            this.colMtdTotal.Visible = true;
            this.colMtdTotal.VisibleIndex = 4;
            // 
            // colMtdTotalLY
            // 
            this.colMtdTotalLY.Caption = "MTD Total LY";
            this.colMtdTotalLY.FieldName = "MtdTotalLY";
            this.colMtdTotalLY.Name = "colMtdTotalLY";
            this.colMtdTotalLY.OptionsColumn.AllowEdit = false;
            this.colMtdTotalLY.Visible = true;
            this.colMtdTotalLY.VisibleIndex = 5;
            // 
            // colMtdTotalDiffPerc
            // 
            this.colMtdTotalDiffPerc.Caption = "MTD Total %";
            this.colMtdTotalDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colMtdTotalDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMtdTotalDiffPerc.FieldName = "MtdTotalDiffPerc";
            this.colMtdTotalDiffPerc.Name = "colMtdTotalDiffPerc";
            this.colMtdTotalDiffPerc.OptionsColumn.AllowEdit = false;
            this.colMtdTotalDiffPerc.Visible = true;
            this.colMtdTotalDiffPerc.VisibleIndex = 6;
            // 
            // colYtdTotal
            // 
            this.colYtdTotal.Caption = "YTD Total";
            this.colYtdTotal.FieldName = "YtdTotal";
            this.colYtdTotal.Name = "colYtdTotal";
            this.colYtdTotal.OptionsColumn.AllowEdit = false;
            this.colYtdTotal.Visible = true;
            this.colYtdTotal.VisibleIndex = 7;
            // 
            // colYtdTotalLY
            // 
            this.colYtdTotalLY.Caption = "YTD Total LY";
            this.colYtdTotalLY.FieldName = "YtdTotalLY";
            this.colYtdTotalLY.Name = "colYtdTotalLY";
            this.colYtdTotalLY.OptionsColumn.AllowEdit = false;
            this.colYtdTotalLY.Visible = true;
            this.colYtdTotalLY.VisibleIndex = 8;
            // 
            // colYtdTotalDiffPerc
            // 
            this.colYtdTotalDiffPerc.Caption = "YTD Total %";
            this.colYtdTotalDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colYtdTotalDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colYtdTotalDiffPerc.FieldName = "YtdTotalDiffPerc";
            this.colYtdTotalDiffPerc.Name = "colYtdTotalDiffPerc";
            this.colYtdTotalDiffPerc.OptionsColumn.AllowEdit = false;
            this.colYtdTotalDiffPerc.Visible = true;
            this.colYtdTotalDiffPerc.VisibleIndex = 9;
            // 
            // colWtdAvgUnitRetail
            // 
            this.colWtdAvgUnitRetail.Caption = "WTD AUR";
            this.colWtdAvgUnitRetail.FieldName = "WtdAvgUnitRetail";
            this.colWtdAvgUnitRetail.Name = "colWtdAvgUnitRetail";
            this.colWtdAvgUnitRetail.OptionsColumn.AllowEdit = false;
            this.colWtdAvgUnitRetail.Visible = true;
            this.colWtdAvgUnitRetail.VisibleIndex = 10;
            // 
            // colWtdAvgUnitRetailLY
            // 
            this.colWtdAvgUnitRetailLY.Caption = "WTD AUR LY";
            this.colWtdAvgUnitRetailLY.FieldName = "WtdAvgUnitRetailLY";
            this.colWtdAvgUnitRetailLY.Name = "colWtdAvgUnitRetailLY";
            this.colWtdAvgUnitRetailLY.OptionsColumn.AllowEdit = false;
            this.colWtdAvgUnitRetailLY.Visible = true;
            this.colWtdAvgUnitRetailLY.VisibleIndex = 11;
            // 
            // colMtdAvgUnitRetail
            // 
            this.colMtdAvgUnitRetail.Caption = "MTD AUR";
            this.colMtdAvgUnitRetail.FieldName = "MtdAvgUnitRetail";
            this.colMtdAvgUnitRetail.Name = "colMtdAvgUnitRetail";
            this.colMtdAvgUnitRetail.OptionsColumn.AllowEdit = false;
            this.colMtdAvgUnitRetail.Visible = true;
            this.colMtdAvgUnitRetail.VisibleIndex = 12;
            // 
            // colMtdAvgUnitRetailLY
            // 
            this.colMtdAvgUnitRetailLY.Caption = "MTD AUR LY";
            this.colMtdAvgUnitRetailLY.FieldName = "MtdAvgUnitRetailLY";
            this.colMtdAvgUnitRetailLY.Name = "colMtdAvgUnitRetailLY";
            this.colMtdAvgUnitRetailLY.OptionsColumn.AllowEdit = false;
            this.colMtdAvgUnitRetailLY.Visible = true;
            this.colMtdAvgUnitRetailLY.VisibleIndex = 13;
            // 
            // colYtdAvgUnitRetail
            // 
            this.colYtdAvgUnitRetail.Caption = "YTD AUR";
            this.colYtdAvgUnitRetail.FieldName = "YtdAvgUnitRetail";
            this.colYtdAvgUnitRetail.Name = "colYtdAvgUnitRetail";
            this.colYtdAvgUnitRetail.OptionsColumn.AllowEdit = false;
            this.colYtdAvgUnitRetail.Visible = true;
            this.colYtdAvgUnitRetail.VisibleIndex = 14;
            // 
            // colYtdAvgUnitRetailLY
            // 
            this.colYtdAvgUnitRetailLY.Caption = "YTD AUR LY";
            this.colYtdAvgUnitRetailLY.FieldName = "YtdAvgUnitRetailLY";
            this.colYtdAvgUnitRetailLY.Name = "colYtdAvgUnitRetailLY";
            this.colYtdAvgUnitRetailLY.OptionsColumn.AllowEdit = false;
            this.colYtdAvgUnitRetailLY.Visible = true;
            this.colYtdAvgUnitRetailLY.VisibleIndex = 15;
            // 
            // colWtdUnitPerTrans
            // 
            this.colWtdUnitPerTrans.Caption = "WTD UPT";
            this.colWtdUnitPerTrans.FieldName = "WtdUnitPerTrans";
            this.colWtdUnitPerTrans.Name = "colWtdUnitPerTrans";
            this.colWtdUnitPerTrans.OptionsColumn.AllowEdit = false;
            this.colWtdUnitPerTrans.Visible = true;
            this.colWtdUnitPerTrans.VisibleIndex = 16;
            // 
            // colWtdUnitPerTransLY
            // 
            this.colWtdUnitPerTransLY.Caption = "WTD UPT LY";
            this.colWtdUnitPerTransLY.FieldName = "WtdUnitPerTransLY";
            this.colWtdUnitPerTransLY.Name = "colWtdUnitPerTransLY";
            this.colWtdUnitPerTransLY.OptionsColumn.AllowEdit = false;
            this.colWtdUnitPerTransLY.Visible = true;
            this.colWtdUnitPerTransLY.VisibleIndex = 17;
            // 
            // colMtdUnitPerTrans
            // 
            this.colMtdUnitPerTrans.Caption = "MTD UPT";
            this.colMtdUnitPerTrans.FieldName = "MtdUnitPerTrans";
            this.colMtdUnitPerTrans.Name = "colMtdUnitPerTrans";
            this.colMtdUnitPerTrans.OptionsColumn.AllowEdit = false;
            this.colMtdUnitPerTrans.Visible = true;
            this.colMtdUnitPerTrans.VisibleIndex = 18;
            // 
            // colMtdUnitPerTransLY
            // 
            this.colMtdUnitPerTransLY.Caption = "MTD UPT LY";
            this.colMtdUnitPerTransLY.FieldName = "MtdUnitPerTransLY";
            this.colMtdUnitPerTransLY.Name = "colMtdUnitPerTransLY";
            this.colMtdUnitPerTransLY.OptionsColumn.AllowEdit = false;
            this.colMtdUnitPerTransLY.Visible = true;
            this.colMtdUnitPerTransLY.VisibleIndex = 19;
            // 
            // colYtdUnitPerTrans
            // 
            this.colYtdUnitPerTrans.Caption = "YTD UPT";
            this.colYtdUnitPerTrans.FieldName = "YtdUnitPerTrans";
            this.colYtdUnitPerTrans.Name = "colYtdUnitPerTrans";
            this.colYtdUnitPerTrans.OptionsColumn.AllowEdit = false;
            this.colYtdUnitPerTrans.Visible = true;
            this.colYtdUnitPerTrans.VisibleIndex = 20;
            // 
            // colYtdUnitPerTransLY
            // 
            this.colYtdUnitPerTransLY.Caption = "YTD UPT LY";
            this.colYtdUnitPerTransLY.FieldName = "YtdUnitPerTransLY";
            this.colYtdUnitPerTransLY.Name = "colYtdUnitPerTransLY";
            this.colYtdUnitPerTransLY.OptionsColumn.AllowEdit = false;
            this.colYtdUnitPerTransLY.Visible = true;
            this.colYtdUnitPerTransLY.VisibleIndex = 21;
            // 
            // colWtdAvgTransPrice
            // 
            this.colWtdAvgTransPrice.Caption = "WTD ATP";
            this.colWtdAvgTransPrice.FieldName = "WtdAvgTransPrice";
            this.colWtdAvgTransPrice.Name = "colWtdAvgTransPrice";
            this.colWtdAvgTransPrice.OptionsColumn.AllowEdit = false;
            this.colWtdAvgTransPrice.Visible = true;
            this.colWtdAvgTransPrice.VisibleIndex = 22;
            // 
            // colWtdAvgTransPriceLY
            // 
            this.colWtdAvgTransPriceLY.Caption = "WTD ATP LY";
            this.colWtdAvgTransPriceLY.FieldName = "WtdAvgTransPriceLY";
            this.colWtdAvgTransPriceLY.Name = "colWtdAvgTransPriceLY";
            this.colWtdAvgTransPriceLY.OptionsColumn.AllowEdit = false;
            this.colWtdAvgTransPriceLY.Visible = true;
            this.colWtdAvgTransPriceLY.VisibleIndex = 23;
            // 
            // colMtdAvgTransPrice
            // 
            this.colMtdAvgTransPrice.Caption = "MTD ATP";
            this.colMtdAvgTransPrice.FieldName = "MtdAvgTransPrice";
            this.colMtdAvgTransPrice.Name = "colMtdAvgTransPrice";
            this.colMtdAvgTransPrice.OptionsColumn.AllowEdit = false;
            this.colMtdAvgTransPrice.Visible = true;
            this.colMtdAvgTransPrice.VisibleIndex = 24;
            // 
            // colMtdAvgTransPriceLY
            // 
            this.colMtdAvgTransPriceLY.Caption = "MTD ATP LY";
            this.colMtdAvgTransPriceLY.FieldName = "MtdAvgTransPriceLY";
            this.colMtdAvgTransPriceLY.Name = "colMtdAvgTransPriceLY";
            this.colMtdAvgTransPriceLY.OptionsColumn.AllowEdit = false;
            this.colMtdAvgTransPriceLY.Visible = true;
            this.colMtdAvgTransPriceLY.VisibleIndex = 25;
            // 
            // colYtdAvgTransPrice
            // 
            this.colYtdAvgTransPrice.Caption = "YTD ATP";
            this.colYtdAvgTransPrice.FieldName = "YtdAvgTransPrice";
            this.colYtdAvgTransPrice.Name = "colYtdAvgTransPrice";
            this.colYtdAvgTransPrice.OptionsColumn.AllowEdit = false;
            this.colYtdAvgTransPrice.Visible = true;
            this.colYtdAvgTransPrice.VisibleIndex = 26;
            // 
            // colYtdAvgTransPriceLY
            // 
            this.colYtdAvgTransPriceLY.Caption = "YTD ATP LY";
            this.colYtdAvgTransPriceLY.FieldName = "YtdAvgTransPriceLY";
            this.colYtdAvgTransPriceLY.Name = "colYtdAvgTransPriceLY";
            this.colYtdAvgTransPriceLY.OptionsColumn.AllowEdit = false;
            this.colYtdAvgTransPriceLY.Visible = true;
            this.colYtdAvgTransPriceLY.VisibleIndex = 27;
            // 
            // colWtdProfit
            // 
            this.colWtdProfit.Caption = "WTD Profit";
            this.colWtdProfit.FieldName = "WtdProfit";
            this.colWtdProfit.Name = "colWtdProfit";
            this.colWtdProfit.OptionsColumn.AllowEdit = false;
            // 
            // colWtdProfitLY
            // 
            this.colWtdProfitLY.Caption = "WTD Profit LY";
            this.colWtdProfitLY.FieldName = "WtdProfitLY";
            this.colWtdProfitLY.Name = "colWtdProfitLY";
            this.colWtdProfitLY.OptionsColumn.AllowEdit = false;
            // 
            // colWtdProfitDiffPerc
            // 
            this.colWtdProfitDiffPerc.Caption = "WTD Profit %";
            this.colWtdProfitDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colWtdProfitDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWtdProfitDiffPerc.FieldName = "WtdProfitDiffPerc";
            this.colWtdProfitDiffPerc.Name = "colWtdProfitDiffPerc";
            this.colWtdProfitDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colMtdProfit
            // 
            this.colMtdProfit.Caption = "MTD Profit";
            this.colMtdProfit.FieldName = "MtdProfit";
            this.colMtdProfit.Name = "colMtdProfit";
            this.colMtdProfit.OptionsColumn.AllowEdit = false;
            // 
            // colMtdProfitLY
            // 
            this.colMtdProfitLY.Caption = "MTD Profit LY";
            this.colMtdProfitLY.FieldName = "MtdProfitLY";
            this.colMtdProfitLY.Name = "colMtdProfitLY";
            this.colMtdProfitLY.OptionsColumn.AllowEdit = false;
            // 
            // colMtdProfitDiffPerc
            // 
            this.colMtdProfitDiffPerc.Caption = "MTD Profit %";
            this.colMtdProfitDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colMtdProfitDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMtdProfitDiffPerc.FieldName = "MtdProfitDiffPerc";
            this.colMtdProfitDiffPerc.Name = "colMtdProfitDiffPerc";
            this.colMtdProfitDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colYtdProfit
            // 
            this.colYtdProfit.Caption = "YTD Profit";
            this.colYtdProfit.FieldName = "YtdProfit";
            this.colYtdProfit.Name = "colYtdProfit";
            this.colYtdProfit.OptionsColumn.AllowEdit = false;
            // 
            // colYtdProfitLY
            // 
            this.colYtdProfitLY.Caption = "YTD Profit LY";
            this.colYtdProfitLY.FieldName = "YtdProfitLY";
            this.colYtdProfitLY.Name = "colYtdProfitLY";
            this.colYtdProfitLY.OptionsColumn.AllowEdit = false;
            // 
            // colYtdProfitDiffPerc
            // 
            this.colYtdProfitDiffPerc.Caption = "YTD Profit %";
            this.colYtdProfitDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colYtdProfitDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colYtdProfitDiffPerc.FieldName = "YtdProfitDiffPerc";
            this.colYtdProfitDiffPerc.Name = "colYtdProfitDiffPerc";
            this.colYtdProfitDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colWtdReceiptCount
            // 
            this.colWtdReceiptCount.Caption = "WTD Rec #";
            this.colWtdReceiptCount.FieldName = "WtdReceiptCount";
            this.colWtdReceiptCount.Name = "colWtdReceiptCount";
            this.colWtdReceiptCount.OptionsColumn.AllowEdit = false;
            // 
            // colWtdReceiptCountLY
            // 
            this.colWtdReceiptCountLY.Caption = "WTD Rec # LY";
            this.colWtdReceiptCountLY.FieldName = "WtdReceiptCountLY";
            this.colWtdReceiptCountLY.Name = "colWtdReceiptCountLY";
            this.colWtdReceiptCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colWtdReceiptCountDiffPerc
            // 
            this.colWtdReceiptCountDiffPerc.Caption = "WTD Rec # %";
            this.colWtdReceiptCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colWtdReceiptCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWtdReceiptCountDiffPerc.FieldName = "WtdReceiptCountDiffPerc";
            this.colWtdReceiptCountDiffPerc.Name = "colWtdReceiptCountDiffPerc";
            this.colWtdReceiptCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colMtdReceiptCountLY
            // 
            this.colMtdReceiptCountLY.Caption = "MTD Rec # LY";
            this.colMtdReceiptCountLY.FieldName = "MtdReceiptCountLY";
            this.colMtdReceiptCountLY.Name = "colMtdReceiptCountLY";
            this.colMtdReceiptCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colMtdReceiptCountDiffPerc
            // 
            this.colMtdReceiptCountDiffPerc.Caption = "MTD Rec # %";
            this.colMtdReceiptCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colMtdReceiptCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMtdReceiptCountDiffPerc.FieldName = "MtdReceiptCountDiffPerc";
            this.colMtdReceiptCountDiffPerc.Name = "colMtdReceiptCountDiffPerc";
            this.colMtdReceiptCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colYtdReceiptCount
            // 
            this.colYtdReceiptCount.Caption = "YTD Rec #";
            this.colYtdReceiptCount.FieldName = "YtdReceiptCount";
            this.colYtdReceiptCount.Name = "colYtdReceiptCount";
            this.colYtdReceiptCount.OptionsColumn.AllowEdit = false;
            // 
            // colYtdReceiptCountLY
            // 
            this.colYtdReceiptCountLY.Caption = "YTD Rec # LY";
            this.colYtdReceiptCountLY.FieldName = "YtdReceiptCountLY";
            this.colYtdReceiptCountLY.Name = "colYtdReceiptCountLY";
            this.colYtdReceiptCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colYtdReceiptCountDiffPerc
            // 
            this.colYtdReceiptCountDiffPerc.Caption = "YTD Rec # %";
            this.colYtdReceiptCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colYtdReceiptCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colYtdReceiptCountDiffPerc.FieldName = "YtdReceiptCountDiffPerc";
            this.colYtdReceiptCountDiffPerc.Name = "colYtdReceiptCountDiffPerc";
            this.colYtdReceiptCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colWtdQtyCount
            // 
            this.colWtdQtyCount.Caption = "WTD Qty #";
            this.colWtdQtyCount.FieldName = "WtdQtyCount";
            this.colWtdQtyCount.Name = "colWtdQtyCount";
            this.colWtdQtyCount.OptionsColumn.AllowEdit = false;
            // 
            // colWtdQtyCountLY
            // 
            this.colWtdQtyCountLY.Caption = "WTD Qty # LY";
            this.colWtdQtyCountLY.FieldName = "WtdQtyCountLY";
            this.colWtdQtyCountLY.Name = "colWtdQtyCountLY";
            this.colWtdQtyCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colWtdQtyCountDiffPerc
            // 
            this.colWtdQtyCountDiffPerc.Caption = "WTD Qty # %";
            this.colWtdQtyCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colWtdQtyCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWtdQtyCountDiffPerc.FieldName = "WtdQtyCountDiffPerc";
            this.colWtdQtyCountDiffPerc.Name = "colWtdQtyCountDiffPerc";
            this.colWtdQtyCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colMtdQtyCount
            // 
            this.colMtdQtyCount.Caption = "MTD Qty #";
            this.colMtdQtyCount.FieldName = "MtdQtyCount";
            this.colMtdQtyCount.Name = "colMtdQtyCount";
            this.colMtdQtyCount.OptionsColumn.AllowEdit = false;
            // 
            // colMtdQtyCountLY
            // 
            this.colMtdQtyCountLY.Caption = "MTD Qty # LY";
            this.colMtdQtyCountLY.FieldName = "MtdQtyCountLY";
            this.colMtdQtyCountLY.Name = "colMtdQtyCountLY";
            this.colMtdQtyCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colMtdQtyCountDiffPerc
            // 
            this.colMtdQtyCountDiffPerc.Caption = "MTD Qty # %";
            this.colMtdQtyCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colMtdQtyCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMtdQtyCountDiffPerc.FieldName = "MtdQtyCountDiffPerc";
            this.colMtdQtyCountDiffPerc.Name = "colMtdQtyCountDiffPerc";
            this.colMtdQtyCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // colMtdReceiptCount
            // 
            this.colMtdReceiptCount.Caption = "MTD Rec #";
            this.colMtdReceiptCount.FieldName = "MtdReceiptCount";
            this.colMtdReceiptCount.Name = "colMtdReceiptCount";
            this.colMtdReceiptCount.OptionsColumn.AllowEdit = false;
            // 
            // colYtdQtyCount
            // 
            this.colYtdQtyCount.Caption = "YTD Qty #";
            this.colYtdQtyCount.FieldName = "YtdQtyCount";
            this.colYtdQtyCount.Name = "colYtdQtyCount";
            this.colYtdQtyCount.OptionsColumn.AllowEdit = false;
            // 
            // colYtdQtyCountLY
            // 
            this.colYtdQtyCountLY.Caption = "YTD Qty # LY";
            this.colYtdQtyCountLY.FieldName = "YtdQtyCountLY";
            this.colYtdQtyCountLY.Name = "colYtdQtyCountLY";
            this.colYtdQtyCountLY.OptionsColumn.AllowEdit = false;
            // 
            // colYtdQtyCountDiffPerc
            // 
            this.colYtdQtyCountDiffPerc.Caption = "YTD Qty # %";
            this.colYtdQtyCountDiffPerc.DisplayFormat.FormatString = "{0:0.00%}";
            this.colYtdQtyCountDiffPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colYtdQtyCountDiffPerc.FieldName = "YtdQtyCountDiffPerc";
            this.colYtdQtyCountDiffPerc.Name = "colYtdQtyCountDiffPerc";
            this.colYtdQtyCountDiffPerc.OptionsColumn.AllowEdit = false;
            // 
            // btnExportCsv
            // 
            this.btnExportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportCsv.Location = new System.Drawing.Point(732, 12);
            this.btnExportCsv.Name = "btnExportCsv";
            this.btnExportCsv.Size = new System.Drawing.Size(84, 23);
            this.btnExportCsv.TabIndex = 7;
            this.btnExportCsv.Text = "Export to CSV";
            this.btnExportCsv.Click += new System.EventHandler(this.btnExportCsv_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Location = new System.Drawing.Point(822, 12);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(84, 23);
            this.btnExportExcel.TabIndex = 6;
            this.btnExportExcel.Text = "Export to Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(912, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mReportDataGC;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // xrSalesComparisonGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 573);
            this.Controls.Add(this.btnExportCsv);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.mReportDataGC);
            this.Name = "xrSalesComparisonGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xrSalesComparisonGrid";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xrSalesComparisonGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls and components created in InitializeComponent; each column's FieldName must
        /// match a property of cSalesComparisonData for its cells to fill.
        /// </summary>
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraGrid.GridControl mReportDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdTotalLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdTotalDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdTotalLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdTotalDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdTotalLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdTotalDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdAvgUnitRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdAvgUnitRetailLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdAvgUnitRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdAvgUnitRetailLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdAvgUnitRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdAvgUnitRetailLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdUnitPerTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdUnitPerTransLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdUnitPerTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdUnitPerTransLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdUnitPerTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdUnitPerTransLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdAvgTransPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdAvgTransPriceLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdAvgTransPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdAvgTransPriceLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdAvgTransPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdAvgTransPriceLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdProfitLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdProfitDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdProfitLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdProfitDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdProfitLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdProfitDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdReceiptCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdReceiptCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdReceiptCountDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdReceiptCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdReceiptCountDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdReceiptCount;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdReceiptCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdReceiptCountDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdQtyCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdQtyCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colWtdQtyCountDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdQtyCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdQtyCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdQtyCountDiffPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdReceiptCount;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdQtyCount;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdQtyCountLY;
        private DevExpress.XtraGrid.Columns.GridColumn colYtdQtyCountDiffPerc;
        private DevExpress.XtraEditors.SimpleButton btnExportCsv;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Owns printableComponentLink1, which the Excel export uses to lay out the grid before
        /// writing the file.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
    }
}
