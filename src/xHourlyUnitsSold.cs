/*
 * Shows hourly sales rows in a modal DevExpress pivot grid, with time stamps as rows, day of week
 * as columns, and quantity and extended price as data fields. A caller passes a list of
 * cHourlyUnitsData to ShowForm, which builds the form, shows it as a dialog and disposes it. The
 * list is bound to the grid's binding source on Load. A custom summary handler computes the hidden
 * margin percentage field from each cell's drill-down rows. Two export methods share one save
 * dialog and one printable link, rendering the grid to an XLS or PDF file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using System.Collections.Generic;
using WindowsApplication2.Pivot_UserControls;

namespace WindowsApplication2
{
    public partial class xHourlyUnitsSold : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the caller's list until Load binds it; the constructor only stores the reference.
        /// </summary>
        private List<cHourlyUnitsData> mReportData;

        public xHourlyUnitsSold(List<cHourlyUnitsData> pReportData)
        {


            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Hourly Sales";

            mReportData = pReportData;
        }

        public static void ShowForm(List<cHourlyUnitsData> pReportData)
        {
            xHourlyUnitsSold c = new xHourlyUnitsSold(pReportData);
            // ShowDialog blocks until the form closes, and a form shown modally is not disposed on
            // close, so Dispose follows it here.
            c.ShowDialog();
            c.Dispose();
        }


        private void xHourlyUnitsSold_Load(object sender, EventArgs e)
        {
            // Binding happens on Load, after InitializeComponent has set the binding source's type
            // to cHourlyUnitsData.
            mReportDataBS.DataSource = mReportData;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only fieldMarginPerc, whose summary type is Custom, gets a value here. The percentage is
        /// summed margin over summed price across the cell's rows, not an average of per-row
        /// ratios. For example, rows with price 100 and margin 20 plus price 50 and margin 5 give
        /// 25 / 150 = 0.1667, shown as 16.67% by the "0.00%" format.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string FieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == PivotSummaryType.Custom)
            {
                if (e.DataField == fieldMarginPerc)
                {
                    string PriceFieldName = fieldExtPrice.FieldName;
                    string MarginFieldName = fieldMargin.FieldName;

                    decimal fieldPriceSum = 0;
                    decimal fieldMarginSum = 0;
                    decimal DataRowCount = 0;
                    decimal PercentValue = 0;
                    IList dataSource = e.CreateDrillDownDataSource();

                    for (int i = 0; i < dataSource.Count; i++)
                    {
                        PivotDrillDownDataRow row = dataSource[i] as PivotDrillDownDataRow;
                        object rowValue = row[FieldName];

                        object rowPrice = row[PriceFieldName];
                        object rowMargin = row[MarginFieldName];

                        decimal fieldPriceData = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(rowPrice);
                        decimal fieldMarginData = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(rowMargin);
                        
                        fieldPriceSum = fieldPriceSum + fieldPriceData;
                        fieldMarginSum = fieldMarginSum + fieldMarginData;

                        DataRowCount++;
                    }
                    // A cell with no rows keeps 0. A zero price total makes the decimal division
                    // throw DivideByZeroException, which is caught, so that cell also shows 0.
                    if (DataRowCount != 0)
                    {
                        try
                        {
                            PercentValue = fieldMarginSum / fieldPriceSum;
                        }
                        catch { }
                    }

                    e.CustomValue = PercentValue;
                }
            }

        }

        #region Exporting
        //Viewing/Exporting====================================
        public void ExportExcel()
        {
            try
            {
                // Print options are set before rendering so the exported sheet uses the print
                // appearance and repeats row field values instead of merging them.
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult dlgResult = exportDialog.ShowDialog();

                if (dlgResult == DialogResult.OK)
                {
                    string ExportPath = exportDialog.FileName;

                    // The header and footer are rebuilt with the report title on every export.
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Hourly Sales");
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = true;

                    // Renders the grid's current layout and filter state into the printing system,
                    // which the export call then writes to the chosen path.
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToXls(ExportPath);
                }
            }
            catch
            {
                // Any failure in the dialog, rendering or file write ends in this message; nothing
                // is rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportPDF()
        {
            try
            {
                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult dlgResult = exportDialog.ShowDialog();

                if (dlgResult == DialogResult.OK)
                {
                    string ExportPath = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Hourly Sales");
                    // Only the PDF export sets all four page margins to 50; the Excel export
                    // leaves them unchanged.
                    printableComponentLink1.Margins.Bottom = 50;
                    printableComponentLink1.Margins.Left = 50;
                    printableComponentLink1.Margins.Right = 50;
                    printableComponentLink1.Margins.Top = 50;
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToPdf(ExportPath);
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save.");
            }

        }
        #endregion



        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            // The settings flag is set to true both before and after the export, so it is still
            // true once the dialog and file write finish.
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            ExportExcel();

            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void buttonExportPDF_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            ExportPDF();

            CompanySettings.Default.autoLogoffOtherFormReset = true;

        }

    }
}
