/*
 * Hosts a DevExpress pivot grid over an ArrayList of flat row objects and gives the derived report
 * pages a shared toolkit. A page's constructor copies entity types from the caller's
 * PersistenceManager into its own manager with ImportTypes. It then declares its fields with
 * AddField or AddDataField, which also record the default layout, and calls LoadDefault. Its
 * LoadData then queries the private cache, and its ProcessData refills mReportData, advancing
 * aCount toward aCountTotal for the progress text, and ends with ShowReportData. Layout, print and
 * export all act on pivotGridControl1 through printableComponentLink1, and the layout name label
 * is passed to the header and footer builder.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;

#endregion

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// What the BI pivot pages share with cPivotSales_UC: a pivot grid over a list of flat rows, a
    /// layout name label, the layout, print and export buttons' work, and a private persistence
    /// manager filled from the caller's cache. Each page adds its fields and its LoadData and
    /// ProcessData.
    /// </summary>
    public partial class cPivotBase_UC : XtraUserControl
    {
        #region Variables

        /// <summary>
        /// Set by each page's constructor before any layout prompt can open; SaveLayout and
        /// RestoreLayout hand it to their prompts.
        /// </summary>
        protected string subFolderName = "";
        /// <summary>
        /// Private to this control, and queried only with CacheOnly, so it holds nothing but what
        /// ImportTypes copied into it.
        /// </summary>
        protected PersistenceManager mPersMgr;
        /// <summary>
        /// The same ArrayList stays bound through mReportDataBS, and pages clear and refill it in
        /// place. An ArrayList raises no change events, so ShowReportData must run after a refill
        /// for the grid to see the new rows.
        /// </summary>
        protected ArrayList mReportData;
        protected DateTime mStart;
        protected DateTime mEnd;
        /// <summary>
        /// Rows attempted in the current ProcessData pass, raised before each row is built so
        /// failed rows still count; GetProcessedCountString compares it with aCountTotal.
        /// </summary>
        protected long aCount;
        protected long aCountTotal;

        // The layout each field has when the page opens, put back by LoadDefault.
        private List<PivotGridField> mDefaultFields = new List<PivotGridField>();
        /// <summary>
        /// Parallel to mDefaultFields: entry i of each list describes the same field, which holds
        /// because AddField appends to all four together.
        /// </summary>
        private List<PivotArea> mDefaultAreas = new List<PivotArea>();
        private List<int> mDefaultIndexes = new List<int>();
        private List<bool> mDefaultVisible = new List<bool>();

        #endregion

        public cPivotBase_UC()
        {
            // Must run first, because the lines below use mReportDataBS, mLayoutName and
            // exportDialog, which it creates.
            InitializeComponent();
            mPersMgr = new PersistenceManager(false);
            mReportData = new ArrayList();
            mReportDataBS.DataSource = mReportData;
            // Default period runs from midnight one month back to 23:59:59 today, since Today is
            // midnight and adding a day then subtracting a second lands on today's last second.
            // Pages that take a period overwrite both values.
            mStart = DateTime.Today.AddMonths(-1);
            mEnd = DateTime.Today.AddDays(1).AddSeconds(-1);
            mLayoutName.Text = "Untitled";
            exportDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        #region Fields

        /// <summary>
        /// Adds a field bound to a property of the row class; the area, index and visibility given
        /// here are the page's default layout.
        /// </summary>
        protected PivotGridField AddField(string pFieldName, string pCaption, PivotArea pArea, int pAreaIndex, bool pVisible)
        {
            PivotGridField loField = new PivotGridField(pFieldName, pArea);
            // The name is "field" plus the property name, so two fields on one property, such as
            // CustomerId on the customer page, get the same name unless the caller renames one.
            loField.Name = "field" + pFieldName;
            loField.Caption = pCaption;
            loField.AreaIndex = pAreaIndex;
            loField.Visible = pVisible;
            pivotGridControl1.Fields.Add(loField);

            // Recording the given area, index and visibility is what lets LoadDefault put this
            // field back, whatever the user or a restored layout has done to it since.
            mDefaultFields.Add(loField);
            mDefaultAreas.Add(pArea);
            mDefaultIndexes.Add(pAreaIndex);
            mDefaultVisible.Add(pVisible);
            return loField;
        }

        /// <summary>
        /// Adds a money or quantity field summed in the data area, formatted with pFormat ("c2",
        /// "n0"...).
        /// </summary>
        protected PivotGridField AddDataField(string pFieldName, string pCaption, string pFormat, int pAreaIndex, bool pVisible)
        {
            // Always placed in the data area and summed. With pFormat "c2", 1234.5 shows as
            // currency with two decimals; with "n0" it shows as 1,235 where commas group digits.
            PivotGridField loField = AddField(pFieldName, pCaption, PivotArea.DataArea, pAreaIndex, pVisible);
            loField.SummaryType = PivotSummaryType.Sum;
            loField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            loField.CellFormat.FormatString = pFormat;
            return loField;
        }

        /// <summary>
        /// Hands the finished rows to the grid, the way cPivotSales_UC.ProcessData does.
        /// </summary>
        protected void ShowReportData()
        {
            mReportDataBS.DataSource = mReportData;
            // Reassigning the source and refreshing makes the grid reread mReportData, which was
            // changed without notifying the binding.
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();
        }

        #endregion

        #region Main Buttons

        public virtual void LoadDefault()
        {
            // The updates are batched so the grid recalculates once, not once per field. Only
            // fields added through AddField are reset.
            pivotGridControl1.BeginUpdate();
            for (int i = 0; i < mDefaultFields.Count; i++)
            {
                mDefaultFields[i].Area = mDefaultAreas[i];
                mDefaultFields[i].AreaIndex = mDefaultIndexes[i];
                mDefaultFields[i].Visible = mDefaultVisible[i];
            }
            pivotGridControl1.EndUpdate();
            mLayoutName.Text = "Default";
        }

        public void SaveLayout()
        {
            cPivotSaveResult a = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            // An empty FullPath means no file was chosen, so nothing is saved.
            if (a.FullPath != "")
            {
                mLayoutName.Text = a.FileName;
                pivotGridControl1.SaveLayoutToXml(a.FullPath);
            }
        }

        public void RestoreLayout()
        {
            cPivotSaveResult loSaveResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, null);

            // Both the name and the path must be non-empty; otherwise the grid and the label are
            // left untouched.
            if (loSaveResult.FileName != "" && loSaveResult.FullPath != "")
            {
                // Every field is hidden before the file is applied, so the view is built from the
                // file rather than mixed with the current layout.
                foreach (PivotGridField loField in pivotGridControl1.Fields)
                    loField.Visible = false;

                mLayoutName.Text = loSaveResult.FileName;
                pivotGridControl1.RestoreLayoutFromXml(loSaveResult.FullPath);

                // A restored layout can show cost fields to a user who may not see cost.
                foreach (PivotGridField loField in pivotGridControl1.Fields)
                {
                    // Only fields left visible by the restore are checked, and the match is
                    // case-sensitive. On the inventory page, ExtCost and AvgCostExt are hidden
                    // when SeeItemCost is false and stay shown when it is true.
                    if (loField.Visible && loField.FieldName.Contains("Cost"))
                        loField.Visible = cEmployee.SeeItemCost;
                }
            }
        }

        public void ClearLayout()
        {
            foreach (PivotGridField loField in pivotGridControl1.Fields)
                loField.Visible = false;

            mLayoutName.Text = "Untitled";
        }

        public void ShowFieldList()
        {
            // This runs on every opening, so a change in SeeItemCost takes effect the next time
            // the list opens.
            foreach (PivotGridField loField in pivotGridControl1.Fields)
            {
                if (loField.FieldName.Contains("Cost"))
                    loField.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }

            // The field list is opened at 100,100 with a size of 500 by 500.
            pivotGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        public void ToggleRowTreeLocation()
        {
            // Tree becomes Far; any other setting becomes Tree.
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        #endregion

        #region Print and Export

        public void PrintPreview()
        {
            // Every print and export path rebuilds the header and footer from the current layout
            // name, so a newly saved or loaded name appears on the next output.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;

            // Rebuilds the pages from the grid as it stands now.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreviewDialog();
        }

        public void Print()
        {
            // OptionsPrint is not set here, so the printout uses the UsePrintAppearance and
            // MergeRowFieldValues left by the last preview or export.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        public void ExportExcel()
        {
            try
            {
                // These options are set before the dialog opens, so they stay changed even if the
                // user cancels, and they carry over to later prints.
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                exportDialog.Filter = "XLS Files|*.xls";

                if (exportDialog.ShowDialog() == DialogResult.OK)
                {
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(exportDialog.FileName);
                }
            }
            catch
            {
                // Any failure in the dialog, document build or export ends here with one generic
                // message; the exception itself is dropped.
                XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportPDF()
        {
            try
            {
                exportDialog.Filter = "PDF Files|*.pdf";

                if (exportDialog.ShowDialog() == DialogResult.OK)
                {
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

                    // Set on the shared link and never reset, so later previews and prints keep
                    // these margins.
                    printableComponentLink1.Margins.Bottom = 50;
                    printableComponentLink1.Margins.Left = 50;
                    printableComponentLink1.Margins.Right = 50;
                    printableComponentLink1.Margins.Top = 50;
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToPdf(exportDialog.FileName);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportRun()
        {
            try
            {
                cExportOptions loOptions = xExportPrompt.ShowForm(mLayoutName.Text);

                // Nothing happens unless the prompt returns isContinue; its print options then
                // replace the grid's settings.
                if (loOptions.isContinue)
                {
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = loOptions.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = loOptions.MergeRowFieldValues;

                    // FileType is appended to FileName, so it carries its own dot: folder Reports,
                    // name Sales and type .xls give Reports\Sales.xls.
                    string filePath = System.IO.Path.Combine(loOptions.FolderPath, loOptions.FileName + loOptions.FileType);

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);
                    printableComponentLink1.CreateDocument();

                    // Only .xls and .pdf are written; any other type builds the document and
                    // writes no file, without a message.
                    if (loOptions.FileType == ".xls")
                        printableComponentLink1.PrintingSystem.ExportToXls(filePath);
                    else if (loOptions.FileType == ".pdf")
                        printableComponentLink1.PrintingSystem.ExportToPdf(filePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        #endregion

        #region Pivot Counter

        public string GetProcessedCountString()
        {
            // For example, aCount 40 and aCountTotal 100 give "Processed 40 of 100 records."
            string myvar = "Processed " + aCount.ToString() + " of " + aCountTotal.ToString() + " records.";
            // Also true when both counts are zero, so an empty run shows the all-processed text at
            // once.
            if (aCount >= aCountTotal)
                myvar = "Processed all records. Loading grid, please wait.";
            return myvar;
        }

        public long pCount()
        {
            return aCount;
        }

        public long pTotal()
        {
            return aCountTotal;
        }

        #endregion

        /// <summary>
        /// Copies every cached entity of the given types from pPersMgr into the private manager,
        /// so the CacheOnly queries of the page see them.
        /// </summary>
        protected void ImportTypes(PersistenceManager pPersMgr, params Type[] pTypes)
        {
            foreach (Type loType in pTypes)
            {
                // CacheOnly takes only what the caller already holds and fetches nothing, and
                // OverwriteChanges replaces copies already in the private manager. A page's
                // CacheOnly queries see only the types imported here, so this must run before
                // LoadData.
                mPersMgr.ImportEntities(pPersMgr.GetEntities(loType, QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            }
        }
    }
}
