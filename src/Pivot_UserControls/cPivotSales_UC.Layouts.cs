/*
 * Manages layouts, printing, export and top-N ranking for a sales pivot grid. RestoreLayout,
 * ClearLayout and LoadDefault change which fields are shown. After that, captions, the two ranking
 * combo boxes, format conditions and summary types are set up again. Factory layouts are byte
 * resources found by preset name, and user layouts are XML files. The ranking combo boxes are
 * rebuilt whenever a field changes area, and their picks set SortBySummaryInfo and TopValueCount
 * on the grid fields. Print, preview and every export rebuild the page header/footer from the
 * current layout name before calling CreateDocument, so output is labelled with the layout on
 * screen.
 */
#region Using directives

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPrinting;
using System.Collections;
using WindowsApplication2.Helper_Classes;
using System.IO;
using WindowsApplication2.Settings;
using Model;
using System.Drawing;
using DevExpress.XtraPrinting.Preview;
using System.Drawing.Printing;
using WindowsApplication2.Prompts;

#endregion


namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods

        #region Main Buttons
        /// <summary>
        /// Opens the load dialog with the subfolder and the factory layout list, restores the
        /// chosen layout, then sets up captions, combo boxes, format conditions and fixed summary
        /// types. The setup after the if block runs even when the dialog returns an empty FileName.
        /// </summary>
        public void RestoreLayout()
        {
            cPivotSaveResult loSaveResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);

            // An empty FileName means no layout was chosen, so the grid is left as it was.
            if (loSaveResult.FileName != "")
            {
                // Every field is hidden before the restore, so what shows afterwards depends on
                // what the restore step turns on.
                foreach (PivotGridField loField in pivotGridControl1.Fields)
                    loField.Visible = false;

                mLayoutName.Text = loSaveResult.FileName;

                // A name that starts with the preset tag character is a factory layout read from
                // resources. Any other name is an XML file read from FullPath.
                if (loSaveResult.FileName.StartsWith(PresetLayouts.Default.TagChar))
                {
                    // LoadFactoryReportStream returns null for a name it does not match.
                    MemoryStream loStream = LoadFactoryReportStream(loSaveResult.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(loStream);
                }
                else
                {
                    string FullPath = (string)loSaveResult.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(FullPath);
                }

                // After the restore, a visible field whose FieldName contains "Cost" stays visible
                // only if cEmployee.SeeItemCost is true. The restored layout can carry other
                // summary types, so fieldCost is set back to Custom here.
                foreach (PivotGridField loField in pivotGridControl1.Fields)
                {
                    if (loField.Visible)
                    {
                        if (loField.FieldName.Contains("Cost"))
                            loField.Visible = cEmployee.SeeItemCost;
                    }

                    if (loField == fieldCost)
                    {
                        loField.SummaryType = PivotSummaryType.Custom;
                    }
                }
            }

            // HandleFieldLabels runs before InitializeComboBoxes because the combo items copy each
            // field's Caption. In this order the notes fields are listed under the company's own
            // labels.
            HandleFieldLabels();
            InitializeComboBoxes();
            LoadFormatConditions();
            // These summary types are forced after every restore, whatever the layout file held.
            fieldMarginPerc.SummaryType = PivotSummaryType.Custom;
            fieldPrice.SummaryType = PivotSummaryType.Sum;

            // Handle OnHand
            fieldOnHandQty.SummaryType = PivotSummaryType.Custom;
            // The on-hand field is offered in the field list and prefilter only when both settings
            // are true. Otherwise it is hidden as well as removed from both.
            fieldOnHandQty.FieldName = "OnHandQty";
            if (TestSettings.Default.UseAltCodeInBi && TestSettings.Default.SalesBiIncludeOhQty)
            {
                fieldOnHandQty.Options.ShowInCustomizationForm = true;
                fieldOnHandQty.Options.ShowInPrefilter = true;
            }
            else
            {
                fieldOnHandQty.Options.ShowInCustomizationForm = false;
                fieldOnHandQty.Options.ShowInPrefilter = false;
                fieldOnHandQty.Visible = false;
            }

            // Maintained markup is always hidden and kept out of the field list and prefilter,
            // whatever the layout restored.
            fieldMaintainedMarkup.Visible = false;
            fieldMaintainedMarkup.Options.ShowInCustomizationForm = false;
            fieldMaintainedMarkup.Options.ShowInPrefilter = false;
        }
        /// <summary>
        /// Shows the name held in TempSettings.Default.PivotLayoutName.
        /// </summary>
        public void SetLayoutName(string pName)
        {
            mLayoutName.Text = TempSettings.Default.PivotLayoutName;
        }
        /// <summary>
        /// Hides every field, sets the Custom summary on fieldCost and names the layout "Untitled".
        /// </summary>
        public void ClearLayout()
        {
            foreach (PivotGridField loField in pivotGridControl1.Fields)
            {
                loField.Visible = false;

                if (loField == fieldCost)
                {
                    loField.SummaryType = PivotSummaryType.Custom;
                }
            }

            mLayoutName.Text = "Untitled";

            // With no field visible, InitializeComboBoxes finds nothing to list, so both combo
            // boxes end up empty with blank text.
            InitializeComboBoxes();
            LoadFormatConditions();
            HandleFieldLabels();
        }
        /// <summary>
        /// Restores the Sales_ByLocation factory layout straight from resources. Unlike
        /// RestoreLayout, it does not hide fields first or reset captions, combo boxes or summary
        /// types.
        /// </summary>
        public void LoadDefault()
        {
            MemoryStream loStream = LoadFactoryReportStream(PresetLayouts.Default.Sales_ByLocation);
            pivotGridControl1.RestoreLayoutFromStream(loStream);
        }
        #endregion

        #region Factory Layout Handling
        /// <summary>
        /// Builds the list of factory layout names passed to the load dialog. Each name added here
        /// needs a matching branch in LoadFactoryReportStream, or loading it yields a null stream.
        /// </summary>
        private void SetupFactoryLayoutList()
        {
            factoryLayouts = new ArrayList();

            factoryLayouts.Add(PresetLayouts.Default.Sales_TopSellers
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ItemSalesPerformance
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ProfitMargin
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByLocation
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByDepartment
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByCategory
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_BySubCategory
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByVendor
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByEmployeeSummary
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ByEmployeeDetail
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_TaxesCollected
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_MonthlyStoreSales
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_DiscountsMarkDownsPOS
                );

            factoryLayouts.Add(PresetLayouts.Default.Sales_ReceiptsJournal
                );
        }
        /// <summary>
        /// Compares the name with each preset in turn and wraps the matching resource bytes in a
        /// new MemoryStream. It returns null when no preset matches.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(string pReport)
        {
            MemoryStream loStream = null;

            if (pReport == PresetLayouts.Default.Sales_TopSellers)
                loStream = new MemoryStream(Properties.Resources.Sales_TopSellers);
            else if (pReport == PresetLayouts.Default.Sales_ItemSalesPerformance)
                loStream = new MemoryStream(Properties.Resources.Sales_ItemSalesPerformance);
            else if (pReport == PresetLayouts.Default.Sales_ProfitMargin)
                loStream = new MemoryStream(Properties.Resources.Sales_ProfitMargin);
            else if (pReport == PresetLayouts.Default.Sales_ByLocation)
                loStream = new MemoryStream(Properties.Resources.Sales_ByLocation);
            else if (pReport == PresetLayouts.Default.Sales_ByDepartment)
                loStream = new MemoryStream(Properties.Resources.Sales_ByDepartment);
            else if (pReport == PresetLayouts.Default.Sales_ByCategory)
                loStream = new MemoryStream(Properties.Resources.Sales_ByCategory);
            else if (pReport == PresetLayouts.Default.Sales_BySubCategory)
                loStream = new MemoryStream(Properties.Resources.Sales_BySubCategory);
            else if (pReport == PresetLayouts.Default.Sales_ByVendor)
                loStream = new MemoryStream(Properties.Resources.Sales_ByVendor);
            else if (pReport == PresetLayouts.Default.Sales_ByEmployeeSummary)
                loStream = new MemoryStream(Properties.Resources.Sales_ByEmployeeSummary);
            else if (pReport == PresetLayouts.Default.Sales_ByEmployeeDetail)
                loStream = new MemoryStream(Properties.Resources.Sales_ByEmployeeDetail);
            else if (pReport == PresetLayouts.Default.Sales_TaxesCollected)
                loStream = new MemoryStream(Properties.Resources.Sales_TaxesCollected);
            else if (pReport == PresetLayouts.Default.Sales_MonthlyStoreSales)
                loStream = new MemoryStream(Properties.Resources.Sales_MonthlyStoreSales);
            else if (pReport == PresetLayouts.Default.Sales_DiscountsMarkDownsPOS)
                loStream = new MemoryStream(Properties.Resources.Sales_DiscountsMarkDownsPOS);
            else if (pReport == PresetLayouts.Default.Sales_ReceiptsJournal)
                loStream = new MemoryStream(Properties.Resources.Sales_ReceiptsJournal);

            return loStream;
        }
        #endregion

        #region Misc Options
        /// <summary>
        /// Switches the row totals between Tree and Far. Any value other than Tree becomes Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }
        #endregion

        #region Main Screen Buttons
        /// <summary>
        /// Sets the captions of the five notes fields from the current user's company info, falling
        /// back to "Notes 1" through "Notes Long". The &amp; operator evaluates both tests.
        /// Comparing a null string with "" using != is still valid in C#, so a null label simply
        /// falls to the default.
        /// </summary>
        private void HandleFieldLabels()
        {
            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes1Label != null & ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes1Label != "")
                fieldNotes1.Caption = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes1Label;
            else
                fieldNotes1.Caption = "Notes 1";

            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes2Label != null & ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes2Label != "")
                fieldNotes2.Caption = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes2Label;
            else
                fieldNotes2.Caption = "Notes 2";

            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceitpNotes3Label != null & ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceitpNotes3Label != "")
                fieldNotes3.Caption = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceitpNotes3Label;
            else
                fieldNotes3.Caption = "Notes 3";

            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes4Label != null & ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes4Label != "")
                fieldNotes4.Caption = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotes4Label;
            else
                fieldNotes4.Caption = "Notes 4";

            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotesLongLabel != null & ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotesLongLabel != "")
                fieldNotesLong.Caption = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).ReceiptNotesLongLabel;
            else
                fieldNotesLong.Caption = "Notes Long";
        }
        /// <summary>
        /// Before the customization form opens, fields whose FieldName contains "Cost" are listed
        /// only for users with SeeItemCost. The form opens at fixed bounds: 100,100 with a size of
        /// 500 by 500.
        /// </summary>
        public void ShowFieldList()
        {
            foreach (PivotGridField loField in pivotGridControl1.Fields)
            {
                if (loField.FieldName.Contains("Cost"))
                    loField.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }

            pivotGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }
        /// <summary>
        /// Removes the discount amount from the prefilter and from filtering each time, then
        /// toggles whether the prefilter is shown.
        /// </summary>
        public void ShowFilterEditor()
        {
            fieldDiscountAmount.Options.ShowInPrefilter = false;
            fieldDiscountAmount.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }
        /// <summary>
        /// The header/footer is rebuilt with the current layout name, and CreateDocument runs
        /// before the preview so the preview reflects the grid as it stands now.
        /// </summary>
        public void PrintPreview()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;

            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(LookAndFeel);
        }
        /// <summary>
        /// Unlike PrintPreview, this does not set UsePrintAppearance, so the print uses whatever
        /// value was last set.
        /// </summary>
        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }
        /// <summary>
        /// Print appearance is switched on and merged row values are switched off before the file
        /// dialog opens. These settings stay on the grid even if the user cancels. Any exception in
        /// the block, including from the dialog, is shown only as "Unable to save."
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                ExportOptions opts = printableComponentLink1.PrintingSystem.ExportOptions;
                exportDialog.Filter = "XLS Files|*.xls";

                DialogResult lrResult = exportDialog.ShowDialog();

                if (lrResult == DialogResult.OK)
                {
                    string filePath = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

                    pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToXls(filePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }
        /// <summary>
        /// Exports to PDF with 50-unit margins on all four sides. The margins are set on the shared
        /// link, so later previews, prints and exports keep them.
        /// </summary>
        public void ExportPDF()
        {
            try
            {
                exportDialog.Filter = "PDF Files|*.pdf";

                DialogResult lrResult = exportDialog.ShowDialog();

                if (lrResult == DialogResult.OK)
                {
                    string filePath = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

                    printableComponentLink1.Margins.Bottom = 50;
                    printableComponentLink1.Margins.Left = 50;
                    printableComponentLink1.Margins.Right = 50;
                    printableComponentLink1.Margins.Top = 50;
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToPdf(filePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }
        /// <summary>
        /// Takes every export choice from the prompt, including appearance, merging, folder, name
        /// and type. For example, FolderPath "Reports", FileName "May" and FileType ".pdf" give
        /// "Reports\May.pdf".
        /// </summary>
        public void ExportRun()
        {
            try
            {
                cExportOptions loOptions = xExportPrompt.ShowForm(mLayoutName.Text);

                if (loOptions.isContinue)
                {

                    pivotGridControl1.OptionsPrint.UsePrintAppearance = loOptions.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = loOptions.MergeRowFieldValues;

                    string filePath = loOptions.FolderPath + "\\" + loOptions.FileName + loOptions.FileType;


                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)(printableComponentLink1.PageHeaderFooter), mLayoutName.Text);

                    printableComponentLink1.CreateDocument();

                    // Only ".xls" and ".pdf" write a file. Any other FileType still builds the
                    // document and changes the print options, but exports nothing.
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

        /// <summary>
        /// Copies the description, attribute and UDF captions from cCompany as they are, with no
        /// fallback text like HandleFieldLabels uses.
        /// </summary>
        public void SetDescriptionLabels()
        {
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;

            fieldUDF1.Caption = cCompany.UDF1Label;
            fieldUDF2.Caption = cCompany.UDF2Label;
            fieldUDF3.Caption = cCompany.UDF3Label;
            fieldUDF4.Caption = cCompany.UDF4Label;
            fieldUDF5.Caption = cCompany.UDF5Label;
        }

        #endregion

        #region ************** ceEnableTop Stuff ****************************

        /// <summary>
        /// A new count in the spin editor is applied at once to the selected row field.
        /// </summary>
        private void seTop_EditValueChanged(object sender, EventArgs e)
        {
            SetFieldTop();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the pass over every field, so the grid redraws once
        /// instead of once per change.
        /// </summary>
        private void icbField_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.pivotGridControl1.BeginUpdate();
            icbField_Process();
            pivotGridControl1.EndUpdate();

        }

        private void icbField2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.pivotGridControl1.BeginUpdate();
            icbField_Process();
            pivotGridControl1.EndUpdate();
        }

        /// <summary>
        /// When ranking is on, the row field chosen in icbField is sorted by the data field chosen
        /// in icbField2 and given the top count. Every other field has its sort field and count
        /// cleared. Exceptions are swallowed, so a failure part way leaves the fields changed
        /// before it as they are.
        /// </summary>
        private void icbField_Process()
        {
            if (ceEnableTop.Checked)
            {
                try
                {
                    foreach (PivotGridField field in pivotGridControl1.Fields)
                    {
                        if (field == (PivotGridField)icbField.EditValue)
                        {
                            field.SortBySummaryInfo.Field = (PivotGridField)icbField2.EditValue;
                            // The spin limit is the number of distinct values in the row field.
                            // For example, a field holding 12 distinct months allows a top count
                            // of at most 12.
                            seTop.Properties.MaxValue = field.GetUniqueValues().Length;
                            SetFieldTop();
                        }
                        else
                        {
                            field.SortBySummaryInfo.Field = null;
                            field.TopValueCount = 0;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                icbField_ProcessClear();
            }
        }
        /// <summary>
        /// Clears the summary sort and the top count on every field. A count of 0 puts no limit on
        /// the values shown.
        /// </summary>
        private void icbField_ProcessClear()
        {
            try
            {
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    field.SortBySummaryInfo.Field = null;
                    field.TopValueCount = 0;
                }
            }
            catch
            {
            }
        }

        private void ceTopValuesShowOthers_CheckedChanged(object sender, EventArgs e)
        {
            SetFieldTop();
        }
        /// <summary>
        /// With ranking on, copies the spin value and the "show others" choice to the selected row
        /// field. When no field is selected, the as-cast gives null and nothing changes. With
        /// ranking off, every field is cleared.
        /// </summary>
        private void SetFieldTop()
        {
            if (ceEnableTop.Checked)
            {
                PivotGridField field = icbField.EditValue as PivotGridField;
                if (field == null) return;

                field.TopValueCount = Convert.ToInt32(seTop.Value);
                // With this option set, the values outside the top count are kept and shown
                // together as one group instead of being dropped.
                field.TopValueShowOthers = ceTopValuesShowOthers.Checked;

            }
            else
            {
                icbField_ProcessClear();
            }
        }
        /// <summary>
        /// Lists every field in icbField, whatever its visibility or area, and selects the last
        /// one.
        /// </summary>
        private void InitComboBoxes()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
                icbField.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(field.Caption.ToString(), field, -1));
            icbField.SelectedIndex = icbField.Properties.Items.Count - 1;
        }
        /// <summary>
        /// Rebuilds both combo boxes from the visible fields: row-area fields go to icbField and
        /// data-area fields to icbField2. It then selects the earlier field again if it is still
        /// listed, otherwise the last item, otherwise it clears the text.
        /// </summary>
        private void InitializeComboBoxes()
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem selected1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem selected2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            try
            {
                // With no selection, EditValue is null, so reading Caption throws. The catch keeps
                // an empty item whose Value is null, and that value matches no listed field later.
                PivotGridField loField = (PivotGridField)icbField.EditValue;
                selected1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(loField.Caption.ToString(), loField, -1);
            }
            catch
            {
            }

            try
            {
                PivotGridField loField = (PivotGridField)icbField2.EditValue;
                selected2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(loField.Caption.ToString(), loField, -1);            
            }
            catch
            {
            }

            icbField.Properties.Items.Clear();
            icbField2.Properties.Items.Clear();

            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                if (field.Visible)
                {
                    if (field.Area == PivotArea.RowArea)
                    {
                        icbField.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(field.Caption.ToString(), field, -1));
                    }
                    if (field.Area == PivotArea.DataArea)
                    {
                        icbField2.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(field.Caption.ToString(), field, -1));
                    }
                }
            }

            int loIndex1 = -1;

            try
            {
                for (int i = 0; i < icbField.Properties.Items.Count; i++)
                {
                    PivotGridField loField = (PivotGridField)((DevExpress.XtraEditors.Controls.ImageComboBoxItem)icbField.Properties.Items[i]).Value;

                    // Value is typed as object, so == compares references. The same PivotGridField
                    // instance must still be listed for the old choice to come back. For example,
                    // if the chosen field has moved to the column area, the last row-area item is
                    // selected instead.
                    if (loField == selected1.Value)
                    {
                        loIndex1 = i;
                        break;
                    }
                }
            }
            catch
            {
            }

            if (loIndex1 > -1)
                icbField.SelectedIndex = loIndex1;
            else if (icbField.Properties.Items.Count > 0)
                icbField.SelectedIndex = icbField.Properties.Items.Count - 1;
            else
                icbField.Text = "";

            int loIndex2 = -1;

            try
            {
                for (int i = 0; i < icbField2.Properties.Items.Count; i++)
                {
                    PivotGridField loField = (PivotGridField)((DevExpress.XtraEditors.Controls.ImageComboBoxItem)icbField2.Properties.Items[i]).Value;

                    if (loField == selected2.Value)
                    {
                        loIndex2 = i;
                        break;
                    }
                }
            }
            catch
            {
            }

            if (loIndex2 > -1)
                icbField2.SelectedIndex = loIndex2;
            else if (icbField2.Properties.Items.Count > 0)
                icbField2.SelectedIndex = icbField2.Properties.Items.Count - 1;
            else
                icbField2.Text = "";
        }
        /// <summary>
        /// Moving a field between areas changes which combo box lists it, so both lists are
        /// rebuilt.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            InitializeComboBoxes();
        }
        /// <summary>
        /// Turning ranking on applies the current combo and spin choices. Turning it off clears the
        /// sort and count on every field.
        /// </summary>
        private void ceEnableTop_CheckedChanged(object sender, EventArgs e)
        {
            if (ceEnableTop.Checked)
            {
                icbField_Process();
            }
            else
            {
                icbField_ProcessClear();
            }
        }

        #endregion

        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }


    }

}
