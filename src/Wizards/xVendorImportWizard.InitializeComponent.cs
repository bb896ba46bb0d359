/*
 * Builds a four-tab wizard form (map up to 25 file columns, preview, confirm, results), with each
 * grid bound to its own BindingSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IdeaBlade.Util;
using IdeaBlade.Persistence;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Wizard for importing vendors into the head office application
    /// </summary>
    public partial class xVendorImportWizard : XtraForm
    {
        #region InitializeComponent
        /// <summary>
        /// Preview rows turn pink when their VendorCode is zero or more.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xVendorImportWizard));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mColNamesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDataImportBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConvertDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConfirmDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mImportedBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tab01MapColumns = new DevExpress.XtraTab.XtraTabPage();
            this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
            this.progressConvert = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.mHeaderRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCol25Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol25 = new DevExpress.XtraEditors.LabelControl();
            this.mCol24Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol24 = new DevExpress.XtraEditors.LabelControl();
            this.mCol23Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol23 = new DevExpress.XtraEditors.LabelControl();
            this.mCol22Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol22 = new DevExpress.XtraEditors.LabelControl();
            this.mCol21Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol21 = new DevExpress.XtraEditors.LabelControl();
            this.mCol20Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol20 = new DevExpress.XtraEditors.LabelControl();
            this.mCol19Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol19 = new DevExpress.XtraEditors.LabelControl();
            this.mCol18Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol18 = new DevExpress.XtraEditors.LabelControl();
            this.mCol17Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol17 = new DevExpress.XtraEditors.LabelControl();
            this.mCol16Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol16 = new DevExpress.XtraEditors.LabelControl();
            this.mCol15Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol15 = new DevExpress.XtraEditors.LabelControl();
            this.mCol14Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol14 = new DevExpress.XtraEditors.LabelControl();
            this.mCol13Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol13 = new DevExpress.XtraEditors.LabelControl();
            this.mCol12Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol12 = new DevExpress.XtraEditors.LabelControl();
            this.mCol11Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol11 = new DevExpress.XtraEditors.LabelControl();
            this.mCol10Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol10 = new DevExpress.XtraEditors.LabelControl();
            this.mCol09Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol09 = new DevExpress.XtraEditors.LabelControl();
            this.mCol08Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol08 = new DevExpress.XtraEditors.LabelControl();
            this.mCol07Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol07 = new DevExpress.XtraEditors.LabelControl();
            this.mCol06Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol06 = new DevExpress.XtraEditors.LabelControl();
            this.mCol05Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol05 = new DevExpress.XtraEditors.LabelControl();
            this.mCol04Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol04 = new DevExpress.XtraEditors.LabelControl();
            this.mCol03Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol03 = new DevExpress.XtraEditors.LabelControl();
            this.mCol02Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol02 = new DevExpress.XtraEditors.LabelControl();
            this.mCol01Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol01 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab02PreviewItems = new DevExpress.XtraTab.XtraTabPage();
            this.mConvertDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConvertDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateSuccessful = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textCustomerFound = new DevExpress.XtraEditors.TextEdit();
            this.textCustomerCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSelectNone_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectAll_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.tab03ConfirmItems = new DevExpress.XtraTab.XtraTabPage();
            this.panelProcessing_Confirm = new DevExpress.XtraEditors.PanelControl();
            this.progressConfirm = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelStatus_Confirm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.mConfirmDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConfirmDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingTerms1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbvName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmCreate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateSuccessful1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab04Results = new DevExpress.XtraTab.XtraTabPage();
            this.buttonExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.mImportedGC = new DevExpress.XtraGrid.GridControl();
            this.mImportedGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingTerms2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbvName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmCreate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateSuccessful2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCanel_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Results = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tab01MapColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
            this.panelProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tab02PreviewItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerCreate.Properties)).BeginInit();
            this.tab03ConfirmItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing_Confirm)).BeginInit();
            this.panelProcessing_Confirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGV)).BeginInit();
            this.tab04Results.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGV)).BeginInit();
            this.SuspendLayout();
            // 
            // colVendorCode
            // 
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.OptionsColumn.AllowEdit = false;
            this.colVendorCode.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // mConvertDataBS
            // 
            this.mConvertDataBS.DataSource = typeof(cDataImportVendor);
            // 
            // mConfirmDataBS
            // 
            this.mConfirmDataBS.DataSource = typeof(cDataImportVendor);
            // 
            // mImportedBS
            // 
            this.mImportedBS.DataSource = typeof(cDataImportVendor);
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Vendor);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab01MapColumns;
            this.xtraTabControl1.Size = new System.Drawing.Size(984, 662);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab01MapColumns,
            this.tab02PreviewItems,
            this.tab03ConfirmItems,
            this.tab04Results});
            this.xtraTabControl1.TabStop = false;
            // 
            // tab01MapColumns
            // 
            this.tab01MapColumns.Controls.Add(this.panelProcessing);
            this.tab01MapColumns.Controls.Add(this.mHeaderRow);
            this.tab01MapColumns.Controls.Add(this.labelControl1);
            this.tab01MapColumns.Controls.Add(this.mCol25Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol25);
            this.tab01MapColumns.Controls.Add(this.mCol24Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol24);
            this.tab01MapColumns.Controls.Add(this.mCol23Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol23);
            this.tab01MapColumns.Controls.Add(this.mCol22Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol22);
            this.tab01MapColumns.Controls.Add(this.mCol21Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol21);
            this.tab01MapColumns.Controls.Add(this.mCol20Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol20);
            this.tab01MapColumns.Controls.Add(this.mCol19Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol19);
            this.tab01MapColumns.Controls.Add(this.mCol18Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol18);
            this.tab01MapColumns.Controls.Add(this.mCol17Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol17);
            this.tab01MapColumns.Controls.Add(this.mCol16Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol16);
            this.tab01MapColumns.Controls.Add(this.mCol15Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol15);
            this.tab01MapColumns.Controls.Add(this.mCol14Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol14);
            this.tab01MapColumns.Controls.Add(this.mCol13Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol13);
            this.tab01MapColumns.Controls.Add(this.mCol12Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol12);
            this.tab01MapColumns.Controls.Add(this.mCol11Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol11);
            this.tab01MapColumns.Controls.Add(this.mCol10Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol10);
            this.tab01MapColumns.Controls.Add(this.mCol09Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol09);
            this.tab01MapColumns.Controls.Add(this.mCol08Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol08);
            this.tab01MapColumns.Controls.Add(this.mCol07Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol07);
            this.tab01MapColumns.Controls.Add(this.mCol06Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol06);
            this.tab01MapColumns.Controls.Add(this.mCol05Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol05);
            this.tab01MapColumns.Controls.Add(this.mCol04Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol04);
            this.tab01MapColumns.Controls.Add(this.mCol03Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol03);
            this.tab01MapColumns.Controls.Add(this.mCol02Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol02);
            this.tab01MapColumns.Controls.Add(this.mCol01Edit);
            this.tab01MapColumns.Controls.Add(this.labelCol01);
            this.tab01MapColumns.Controls.Add(this.buttonCancel);
            this.tab01MapColumns.Controls.Add(this.buttonNext);
            this.tab01MapColumns.Controls.Add(this.buttonPrevious);
            this.tab01MapColumns.Controls.Add(this.gridControl1);
            this.tab01MapColumns.Name = "tab01MapColumns";
            this.tab01MapColumns.Size = new System.Drawing.Size(978, 636);
            this.tab01MapColumns.Text = "Set Import Columns";
            // 
            // panelProcessing
            // 
            this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing.Controls.Add(this.progressConvert);
            this.panelProcessing.Controls.Add(this.labelProgress);
            this.panelProcessing.Controls.Add(this.labelControl27);
            this.panelProcessing.Location = new System.Drawing.Point(389, 271);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing.TabIndex = 165;
            this.panelProcessing.Visible = false;
            // 
            // progressConvert
            // 
            this.progressConvert.Location = new System.Drawing.Point(5, 64);
            this.progressConvert.Name = "progressConvert";
            this.progressConvert.Size = new System.Drawing.Size(190, 18);
            this.progressConvert.TabIndex = 3;
            // 
            // labelProgress
            // 
            this.labelProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.Location = new System.Drawing.Point(23, 40);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(84, 18);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "labelProgress";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Location = new System.Drawing.Point(23, 16);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(118, 18);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Processing File.....";
            // 
            // mHeaderRow
            // 
            this.mHeaderRow.Location = new System.Drawing.Point(11, 179);
            this.mHeaderRow.Name = "mHeaderRow";
            this.mHeaderRow.Properties.Caption = "First row is header row.";
            this.mHeaderRow.Size = new System.Drawing.Size(147, 19);
            this.mHeaderRow.TabIndex = 164;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(648, 26);
            this.labelControl1.TabIndex = 163;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // mCol25Edit
            // 
            this.mCol25Edit.Location = new System.Drawing.Point(787, 153);
            this.mCol25Edit.Name = "mCol25Edit";
            this.mCol25Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol25Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol25Edit.Properties.DisplayMember = "ColName";
            this.mCol25Edit.Properties.NullText = "Select Column";
            this.mCol25Edit.Properties.ValueMember = "ColName";
            this.mCol25Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol25Edit.TabIndex = 162;
            // 
            // labelCol25
            // 
            this.labelCol25.Location = new System.Drawing.Point(754, 156);
            this.labelCol25.Name = "labelCol25";
            this.labelCol25.Size = new System.Drawing.Size(27, 13);
            this.labelCol25.TabIndex = 161;
            this.labelCol25.Text = "Col25";
            // 
            // mCol24Edit
            // 
            this.mCol24Edit.Location = new System.Drawing.Point(787, 127);
            this.mCol24Edit.Name = "mCol24Edit";
            this.mCol24Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol24Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol24Edit.Properties.DisplayMember = "ColName";
            this.mCol24Edit.Properties.NullText = "Select Column";
            this.mCol24Edit.Properties.ValueMember = "ColName";
            this.mCol24Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol24Edit.TabIndex = 160;
            // 
            // labelCol24
            // 
            this.labelCol24.Location = new System.Drawing.Point(754, 130);
            this.labelCol24.Name = "labelCol24";
            this.labelCol24.Size = new System.Drawing.Size(27, 13);
            this.labelCol24.TabIndex = 159;
            this.labelCol24.Text = "Col24";
            // 
            // mCol23Edit
            // 
            this.mCol23Edit.Location = new System.Drawing.Point(787, 101);
            this.mCol23Edit.Name = "mCol23Edit";
            this.mCol23Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol23Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol23Edit.Properties.DisplayMember = "ColName";
            this.mCol23Edit.Properties.NullText = "Select Column";
            this.mCol23Edit.Properties.ValueMember = "ColName";
            this.mCol23Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol23Edit.TabIndex = 158;
            // 
            // labelCol23
            // 
            this.labelCol23.Location = new System.Drawing.Point(754, 104);
            this.labelCol23.Name = "labelCol23";
            this.labelCol23.Size = new System.Drawing.Size(27, 13);
            this.labelCol23.TabIndex = 157;
            this.labelCol23.Text = "Col23";
            // 
            // mCol22Edit
            // 
            this.mCol22Edit.Location = new System.Drawing.Point(787, 75);
            this.mCol22Edit.Name = "mCol22Edit";
            this.mCol22Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol22Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol22Edit.Properties.DisplayMember = "ColName";
            this.mCol22Edit.Properties.NullText = "Select Column";
            this.mCol22Edit.Properties.ValueMember = "ColName";
            this.mCol22Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol22Edit.TabIndex = 156;
            // 
            // labelCol22
            // 
            this.labelCol22.Location = new System.Drawing.Point(754, 78);
            this.labelCol22.Name = "labelCol22";
            this.labelCol22.Size = new System.Drawing.Size(27, 13);
            this.labelCol22.TabIndex = 155;
            this.labelCol22.Text = "Col22";
            // 
            // mCol21Edit
            // 
            this.mCol21Edit.Location = new System.Drawing.Point(787, 49);
            this.mCol21Edit.Name = "mCol21Edit";
            this.mCol21Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol21Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol21Edit.Properties.DisplayMember = "ColName";
            this.mCol21Edit.Properties.NullText = "Select Column";
            this.mCol21Edit.Properties.ValueMember = "ColName";
            this.mCol21Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol21Edit.TabIndex = 154;
            // 
            // labelCol21
            // 
            this.labelCol21.Location = new System.Drawing.Point(754, 52);
            this.labelCol21.Name = "labelCol21";
            this.labelCol21.Size = new System.Drawing.Size(27, 13);
            this.labelCol21.TabIndex = 153;
            this.labelCol21.Text = "Col21";
            // 
            // mCol20Edit
            // 
            this.mCol20Edit.Location = new System.Drawing.Point(606, 153);
            this.mCol20Edit.Name = "mCol20Edit";
            this.mCol20Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol20Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol20Edit.Properties.DisplayMember = "ColName";
            this.mCol20Edit.Properties.NullText = "Select Column";
            this.mCol20Edit.Properties.ValueMember = "ColName";
            this.mCol20Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol20Edit.TabIndex = 152;
            // 
            // labelCol20
            // 
            this.labelCol20.Location = new System.Drawing.Point(573, 156);
            this.labelCol20.Name = "labelCol20";
            this.labelCol20.Size = new System.Drawing.Size(27, 13);
            this.labelCol20.TabIndex = 151;
            this.labelCol20.Text = "Col20";
            // 
            // mCol19Edit
            // 
            this.mCol19Edit.Location = new System.Drawing.Point(606, 127);
            this.mCol19Edit.Name = "mCol19Edit";
            this.mCol19Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol19Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol19Edit.Properties.DisplayMember = "ColName";
            this.mCol19Edit.Properties.NullText = "Select Column";
            this.mCol19Edit.Properties.ValueMember = "ColName";
            this.mCol19Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol19Edit.TabIndex = 150;
            // 
            // labelCol19
            // 
            this.labelCol19.Location = new System.Drawing.Point(573, 130);
            this.labelCol19.Name = "labelCol19";
            this.labelCol19.Size = new System.Drawing.Size(27, 13);
            this.labelCol19.TabIndex = 149;
            this.labelCol19.Text = "Col19";
            // 
            // mCol18Edit
            // 
            this.mCol18Edit.Location = new System.Drawing.Point(606, 101);
            this.mCol18Edit.Name = "mCol18Edit";
            this.mCol18Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol18Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol18Edit.Properties.DisplayMember = "ColName";
            this.mCol18Edit.Properties.NullText = "Select Column";
            this.mCol18Edit.Properties.ValueMember = "ColName";
            this.mCol18Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol18Edit.TabIndex = 148;
            // 
            // labelCol18
            // 
            this.labelCol18.Location = new System.Drawing.Point(573, 104);
            this.labelCol18.Name = "labelCol18";
            this.labelCol18.Size = new System.Drawing.Size(27, 13);
            this.labelCol18.TabIndex = 147;
            this.labelCol18.Text = "Col18";
            // 
            // mCol17Edit
            // 
            this.mCol17Edit.Location = new System.Drawing.Point(606, 75);
            this.mCol17Edit.Name = "mCol17Edit";
            this.mCol17Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol17Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol17Edit.Properties.DisplayMember = "ColName";
            this.mCol17Edit.Properties.NullText = "Select Column";
            this.mCol17Edit.Properties.ValueMember = "ColName";
            this.mCol17Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol17Edit.TabIndex = 146;
            // 
            // labelCol17
            // 
            this.labelCol17.Location = new System.Drawing.Point(573, 78);
            this.labelCol17.Name = "labelCol17";
            this.labelCol17.Size = new System.Drawing.Size(27, 13);
            this.labelCol17.TabIndex = 145;
            this.labelCol17.Text = "Col17";
            // 
            // mCol16Edit
            // 
            this.mCol16Edit.Location = new System.Drawing.Point(606, 49);
            this.mCol16Edit.Name = "mCol16Edit";
            this.mCol16Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol16Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol16Edit.Properties.DisplayMember = "ColName";
            this.mCol16Edit.Properties.NullText = "Select Column";
            this.mCol16Edit.Properties.ValueMember = "ColName";
            this.mCol16Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol16Edit.TabIndex = 144;
            // 
            // labelCol16
            // 
            this.labelCol16.Location = new System.Drawing.Point(573, 52);
            this.labelCol16.Name = "labelCol16";
            this.labelCol16.Size = new System.Drawing.Size(27, 13);
            this.labelCol16.TabIndex = 143;
            this.labelCol16.Text = "Col16";
            // 
            // mCol15Edit
            // 
            this.mCol15Edit.Location = new System.Drawing.Point(420, 153);
            this.mCol15Edit.Name = "mCol15Edit";
            this.mCol15Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol15Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol15Edit.Properties.DisplayMember = "ColName";
            this.mCol15Edit.Properties.NullText = "Select Column";
            this.mCol15Edit.Properties.ValueMember = "ColName";
            this.mCol15Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol15Edit.TabIndex = 142;
            // 
            // labelCol15
            // 
            this.labelCol15.Location = new System.Drawing.Point(387, 156);
            this.labelCol15.Name = "labelCol15";
            this.labelCol15.Size = new System.Drawing.Size(27, 13);
            this.labelCol15.TabIndex = 141;
            this.labelCol15.Text = "Col15";
            // 
            // mCol14Edit
            // 
            this.mCol14Edit.Location = new System.Drawing.Point(420, 127);
            this.mCol14Edit.Name = "mCol14Edit";
            this.mCol14Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol14Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol14Edit.Properties.DisplayMember = "ColName";
            this.mCol14Edit.Properties.NullText = "Select Column";
            this.mCol14Edit.Properties.ValueMember = "ColName";
            this.mCol14Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol14Edit.TabIndex = 140;
            // 
            // labelCol14
            // 
            this.labelCol14.Location = new System.Drawing.Point(387, 130);
            this.labelCol14.Name = "labelCol14";
            this.labelCol14.Size = new System.Drawing.Size(27, 13);
            this.labelCol14.TabIndex = 139;
            this.labelCol14.Text = "Col14";
            // 
            // mCol13Edit
            // 
            this.mCol13Edit.Location = new System.Drawing.Point(420, 101);
            this.mCol13Edit.Name = "mCol13Edit";
            this.mCol13Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol13Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol13Edit.Properties.DisplayMember = "ColName";
            this.mCol13Edit.Properties.NullText = "Select Column";
            this.mCol13Edit.Properties.ValueMember = "ColName";
            this.mCol13Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol13Edit.TabIndex = 138;
            // 
            // labelCol13
            // 
            this.labelCol13.Location = new System.Drawing.Point(387, 104);
            this.labelCol13.Name = "labelCol13";
            this.labelCol13.Size = new System.Drawing.Size(27, 13);
            this.labelCol13.TabIndex = 137;
            this.labelCol13.Text = "Col13";
            // 
            // mCol12Edit
            // 
            this.mCol12Edit.Location = new System.Drawing.Point(420, 75);
            this.mCol12Edit.Name = "mCol12Edit";
            this.mCol12Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol12Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol12Edit.Properties.DisplayMember = "ColName";
            this.mCol12Edit.Properties.NullText = "Select Column";
            this.mCol12Edit.Properties.ValueMember = "ColName";
            this.mCol12Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol12Edit.TabIndex = 136;
            // 
            // labelCol12
            // 
            this.labelCol12.Location = new System.Drawing.Point(387, 78);
            this.labelCol12.Name = "labelCol12";
            this.labelCol12.Size = new System.Drawing.Size(27, 13);
            this.labelCol12.TabIndex = 135;
            this.labelCol12.Text = "Col12";
            // 
            // mCol11Edit
            // 
            this.mCol11Edit.Location = new System.Drawing.Point(420, 49);
            this.mCol11Edit.Name = "mCol11Edit";
            this.mCol11Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol11Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol11Edit.Properties.DisplayMember = "ColName";
            this.mCol11Edit.Properties.NullText = "Select Column";
            this.mCol11Edit.Properties.ValueMember = "ColName";
            this.mCol11Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol11Edit.TabIndex = 134;
            // 
            // labelCol11
            // 
            this.labelCol11.Location = new System.Drawing.Point(387, 52);
            this.labelCol11.Name = "labelCol11";
            this.labelCol11.Size = new System.Drawing.Size(27, 13);
            this.labelCol11.TabIndex = 133;
            this.labelCol11.Text = "Col11";
            // 
            // mCol10Edit
            // 
            this.mCol10Edit.Location = new System.Drawing.Point(230, 153);
            this.mCol10Edit.Name = "mCol10Edit";
            this.mCol10Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol10Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol10Edit.Properties.DisplayMember = "ColName";
            this.mCol10Edit.Properties.NullText = "Select Column";
            this.mCol10Edit.Properties.ValueMember = "ColName";
            this.mCol10Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol10Edit.TabIndex = 132;
            // 
            // labelCol10
            // 
            this.labelCol10.Location = new System.Drawing.Point(197, 156);
            this.labelCol10.Name = "labelCol10";
            this.labelCol10.Size = new System.Drawing.Size(27, 13);
            this.labelCol10.TabIndex = 131;
            this.labelCol10.Text = "Col10";
            // 
            // mCol09Edit
            // 
            this.mCol09Edit.Location = new System.Drawing.Point(230, 127);
            this.mCol09Edit.Name = "mCol09Edit";
            this.mCol09Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol09Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol09Edit.Properties.DisplayMember = "ColName";
            this.mCol09Edit.Properties.NullText = "Select Column";
            this.mCol09Edit.Properties.ValueMember = "ColName";
            this.mCol09Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol09Edit.TabIndex = 130;
            // 
            // labelCol09
            // 
            this.labelCol09.Location = new System.Drawing.Point(197, 130);
            this.labelCol09.Name = "labelCol09";
            this.labelCol09.Size = new System.Drawing.Size(27, 13);
            this.labelCol09.TabIndex = 129;
            this.labelCol09.Text = "Col09";
            // 
            // mCol08Edit
            // 
            this.mCol08Edit.Location = new System.Drawing.Point(230, 101);
            this.mCol08Edit.Name = "mCol08Edit";
            this.mCol08Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol08Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol08Edit.Properties.DisplayMember = "ColName";
            this.mCol08Edit.Properties.NullText = "Select Column";
            this.mCol08Edit.Properties.ValueMember = "ColName";
            this.mCol08Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol08Edit.TabIndex = 128;
            // 
            // labelCol08
            // 
            this.labelCol08.Location = new System.Drawing.Point(197, 104);
            this.labelCol08.Name = "labelCol08";
            this.labelCol08.Size = new System.Drawing.Size(27, 13);
            this.labelCol08.TabIndex = 127;
            this.labelCol08.Text = "Col08";
            // 
            // mCol07Edit
            // 
            this.mCol07Edit.Location = new System.Drawing.Point(230, 75);
            this.mCol07Edit.Name = "mCol07Edit";
            this.mCol07Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol07Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol07Edit.Properties.DisplayMember = "ColName";
            this.mCol07Edit.Properties.NullText = "Select Column";
            this.mCol07Edit.Properties.ValueMember = "ColName";
            this.mCol07Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol07Edit.TabIndex = 126;
            // 
            // labelCol07
            // 
            this.labelCol07.Location = new System.Drawing.Point(197, 78);
            this.labelCol07.Name = "labelCol07";
            this.labelCol07.Size = new System.Drawing.Size(27, 13);
            this.labelCol07.TabIndex = 125;
            this.labelCol07.Text = "Col07";
            // 
            // mCol06Edit
            // 
            this.mCol06Edit.Location = new System.Drawing.Point(230, 49);
            this.mCol06Edit.Name = "mCol06Edit";
            this.mCol06Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol06Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol06Edit.Properties.DisplayMember = "ColName";
            this.mCol06Edit.Properties.NullText = "Select Column";
            this.mCol06Edit.Properties.ValueMember = "ColName";
            this.mCol06Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol06Edit.TabIndex = 124;
            // 
            // labelCol06
            // 
            this.labelCol06.Location = new System.Drawing.Point(197, 52);
            this.labelCol06.Name = "labelCol06";
            this.labelCol06.Size = new System.Drawing.Size(27, 13);
            this.labelCol06.TabIndex = 123;
            this.labelCol06.Text = "Col06";
            // 
            // mCol05Edit
            // 
            this.mCol05Edit.Location = new System.Drawing.Point(44, 153);
            this.mCol05Edit.Name = "mCol05Edit";
            this.mCol05Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol05Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol05Edit.Properties.DisplayMember = "ColName";
            this.mCol05Edit.Properties.NullText = "Select Column";
            this.mCol05Edit.Properties.ValueMember = "ColName";
            this.mCol05Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol05Edit.TabIndex = 122;
            // 
            // labelCol05
            // 
            this.labelCol05.Location = new System.Drawing.Point(11, 156);
            this.labelCol05.Name = "labelCol05";
            this.labelCol05.Size = new System.Drawing.Size(27, 13);
            this.labelCol05.TabIndex = 121;
            this.labelCol05.Text = "Col05";
            // 
            // mCol04Edit
            // 
            this.mCol04Edit.Location = new System.Drawing.Point(44, 127);
            this.mCol04Edit.Name = "mCol04Edit";
            this.mCol04Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol04Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol04Edit.Properties.DisplayMember = "ColName";
            this.mCol04Edit.Properties.NullText = "Select Column";
            this.mCol04Edit.Properties.ValueMember = "ColName";
            this.mCol04Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol04Edit.TabIndex = 120;
            // 
            // labelCol04
            // 
            this.labelCol04.Location = new System.Drawing.Point(11, 130);
            this.labelCol04.Name = "labelCol04";
            this.labelCol04.Size = new System.Drawing.Size(27, 13);
            this.labelCol04.TabIndex = 119;
            this.labelCol04.Text = "Col04";
            // 
            // mCol03Edit
            // 
            this.mCol03Edit.Location = new System.Drawing.Point(44, 101);
            this.mCol03Edit.Name = "mCol03Edit";
            this.mCol03Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol03Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol03Edit.Properties.DisplayMember = "ColName";
            this.mCol03Edit.Properties.NullText = "Select Column";
            this.mCol03Edit.Properties.ValueMember = "ColName";
            this.mCol03Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol03Edit.TabIndex = 118;
            // 
            // labelCol03
            // 
            this.labelCol03.Location = new System.Drawing.Point(11, 104);
            this.labelCol03.Name = "labelCol03";
            this.labelCol03.Size = new System.Drawing.Size(27, 13);
            this.labelCol03.TabIndex = 117;
            this.labelCol03.Text = "Col03";
            // 
            // mCol02Edit
            // 
            this.mCol02Edit.Location = new System.Drawing.Point(44, 75);
            this.mCol02Edit.Name = "mCol02Edit";
            this.mCol02Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol02Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol02Edit.Properties.DisplayMember = "ColName";
            this.mCol02Edit.Properties.NullText = "Select Column";
            this.mCol02Edit.Properties.ValueMember = "ColName";
            this.mCol02Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol02Edit.TabIndex = 116;
            // 
            // labelCol02
            // 
            this.labelCol02.Location = new System.Drawing.Point(11, 78);
            this.labelCol02.Name = "labelCol02";
            this.labelCol02.Size = new System.Drawing.Size(27, 13);
            this.labelCol02.TabIndex = 115;
            this.labelCol02.Text = "Col02";
            // 
            // mCol01Edit
            // 
            this.mCol01Edit.Location = new System.Drawing.Point(44, 49);
            this.mCol01Edit.Name = "mCol01Edit";
            this.mCol01Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol01Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol01Edit.Properties.DisplayMember = "ColName";
            this.mCol01Edit.Properties.NullText = "Select Column";
            this.mCol01Edit.Properties.ValueMember = "ColName";
            this.mCol01Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol01Edit.TabIndex = 114;
            // 
            // labelCol01
            // 
            this.labelCol01.Location = new System.Drawing.Point(11, 52);
            this.labelCol01.Name = "labelCol01";
            this.labelCol01.Size = new System.Drawing.Size(27, 13);
            this.labelCol01.TabIndex = 113;
            this.labelCol01.Text = "Col01";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 112;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(819, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 111;
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious.TabIndex = 110;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mDataImportBS;
            this.gridControl1.Location = new System.Drawing.Point(11, 210);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(960, 419);
            this.gridControl1.TabIndex = 46;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol10,
            this.colCol02,
            this.colCol03,
            this.colCol01,
            this.colCol06,
            this.colCol07,
            this.colCol04,
            this.colCol05,
            this.colCol08,
            this.colCol09,
            this.colCol11,
            this.colCol12,
            this.colCol13,
            this.colCol14,
            this.colCol15,
            this.colCol16,
            this.colCol17,
            this.colCol18,
            this.colCol19,
            this.colCol20,
            this.colCol21,
            this.colCol22,
            this.colCol23,
            this.colCol24,
            this.colCol25});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colCol10
            // 
            this.colCol10.Caption = "Col10";
            this.colCol10.FieldName = "Col10";
            this.colCol10.Name = "colCol10";
            this.colCol10.OptionsColumn.AllowEdit = false;
            this.colCol10.Visible = true;
            this.colCol10.VisibleIndex = 9;
            // 
            // colCol02
            // 
            this.colCol02.Caption = "Col02";
            this.colCol02.FieldName = "Col02";
            this.colCol02.Name = "colCol02";
            this.colCol02.OptionsColumn.AllowEdit = false;
            this.colCol02.Visible = true;
            this.colCol02.VisibleIndex = 1;
            // 
            // colCol03
            // 
            this.colCol03.Caption = "Col03";
            this.colCol03.FieldName = "Col03";
            this.colCol03.Name = "colCol03";
            this.colCol03.OptionsColumn.AllowEdit = false;
            this.colCol03.Visible = true;
            this.colCol03.VisibleIndex = 2;
            // 
            // colCol01
            // 
            this.colCol01.Caption = "Col01";
            this.colCol01.FieldName = "Col01";
            this.colCol01.Name = "colCol01";
            this.colCol01.OptionsColumn.AllowEdit = false;
            this.colCol01.Visible = true;
            this.colCol01.VisibleIndex = 0;
            // 
            // colCol06
            // 
            this.colCol06.Caption = "Col06";
            this.colCol06.FieldName = "Col06";
            this.colCol06.Name = "colCol06";
            this.colCol06.OptionsColumn.AllowEdit = false;
            this.colCol06.Visible = true;
            this.colCol06.VisibleIndex = 5;
            // 
            // colCol07
            // 
            this.colCol07.Caption = "Col07";
            this.colCol07.FieldName = "Col07";
            this.colCol07.Name = "colCol07";
            this.colCol07.OptionsColumn.AllowEdit = false;
            this.colCol07.Visible = true;
            this.colCol07.VisibleIndex = 6;
            // 
            // colCol04
            // 
            this.colCol04.Caption = "Col04";
            this.colCol04.FieldName = "Col04";
            this.colCol04.Name = "colCol04";
            this.colCol04.OptionsColumn.AllowEdit = false;
            this.colCol04.Visible = true;
            this.colCol04.VisibleIndex = 3;
            // 
            // colCol05
            // 
            this.colCol05.Caption = "Col05";
            this.colCol05.FieldName = "Col05";
            this.colCol05.Name = "colCol05";
            this.colCol05.OptionsColumn.AllowEdit = false;
            this.colCol05.Visible = true;
            this.colCol05.VisibleIndex = 4;
            // 
            // colCol08
            // 
            this.colCol08.Caption = "Col08";
            this.colCol08.FieldName = "Col08";
            this.colCol08.Name = "colCol08";
            this.colCol08.OptionsColumn.AllowEdit = false;
            this.colCol08.Visible = true;
            this.colCol08.VisibleIndex = 7;
            // 
            // colCol09
            // 
            this.colCol09.Caption = "Col09";
            this.colCol09.FieldName = "Col09";
            this.colCol09.Name = "colCol09";
            this.colCol09.OptionsColumn.AllowEdit = false;
            this.colCol09.Visible = true;
            this.colCol09.VisibleIndex = 8;
            // 
            // colCol11
            // 
            this.colCol11.Caption = "Col11";
            this.colCol11.FieldName = "Col11";
            this.colCol11.Name = "colCol11";
            this.colCol11.OptionsColumn.AllowEdit = false;
            this.colCol11.Visible = true;
            this.colCol11.VisibleIndex = 10;
            // 
            // colCol12
            // 
            this.colCol12.Caption = "Col12";
            this.colCol12.FieldName = "Col12";
            this.colCol12.Name = "colCol12";
            this.colCol12.OptionsColumn.AllowEdit = false;
            this.colCol12.Visible = true;
            this.colCol12.VisibleIndex = 11;
            // 
            // colCol13
            // 
            this.colCol13.Caption = "Col13";
            this.colCol13.FieldName = "Col13";
            this.colCol13.Name = "colCol13";
            this.colCol13.OptionsColumn.AllowEdit = false;
            this.colCol13.Visible = true;
            this.colCol13.VisibleIndex = 12;
            // 
            // colCol14
            // 
            this.colCol14.Caption = "Col14";
            this.colCol14.FieldName = "Col14";
            this.colCol14.Name = "colCol14";
            this.colCol14.OptionsColumn.AllowEdit = false;
            this.colCol14.Visible = true;
            this.colCol14.VisibleIndex = 13;
            // 
            // colCol15
            // 
            this.colCol15.Caption = "Col15";
            this.colCol15.FieldName = "Col15";
            this.colCol15.Name = "colCol15";
            this.colCol15.OptionsColumn.AllowEdit = false;
            this.colCol15.Visible = true;
            this.colCol15.VisibleIndex = 14;
            // 
            // colCol16
            // 
            this.colCol16.Caption = "Col16";
            this.colCol16.FieldName = "Col16";
            this.colCol16.Name = "colCol16";
            this.colCol16.OptionsColumn.AllowEdit = false;
            this.colCol16.Visible = true;
            this.colCol16.VisibleIndex = 15;
            // 
            // colCol17
            // 
            this.colCol17.Caption = "Col17";
            this.colCol17.FieldName = "Col17";
            this.colCol17.Name = "colCol17";
            this.colCol17.OptionsColumn.AllowEdit = false;
            this.colCol17.Visible = true;
            this.colCol17.VisibleIndex = 16;
            // 
            // colCol18
            // 
            this.colCol18.Caption = "Col18";
            this.colCol18.FieldName = "Col18";
            this.colCol18.Name = "colCol18";
            this.colCol18.OptionsColumn.AllowEdit = false;
            this.colCol18.Visible = true;
            this.colCol18.VisibleIndex = 17;
            // 
            // colCol19
            // 
            this.colCol19.Caption = "Col19";
            this.colCol19.FieldName = "Col19";
            this.colCol19.Name = "colCol19";
            this.colCol19.OptionsColumn.AllowEdit = false;
            this.colCol19.Visible = true;
            this.colCol19.VisibleIndex = 18;
            // 
            // colCol20
            // 
            this.colCol20.Caption = "Col20";
            this.colCol20.FieldName = "Col20";
            this.colCol20.Name = "colCol20";
            this.colCol20.OptionsColumn.AllowEdit = false;
            this.colCol20.Visible = true;
            this.colCol20.VisibleIndex = 19;
            // 
            // colCol21
            // 
            this.colCol21.FieldName = "Col21";
            this.colCol21.Name = "colCol21";
            this.colCol21.Visible = true;
            this.colCol21.VisibleIndex = 20;
            // 
            // colCol22
            // 
            this.colCol22.FieldName = "Col22";
            this.colCol22.Name = "colCol22";
            this.colCol22.Visible = true;
            this.colCol22.VisibleIndex = 21;
            // 
            // colCol23
            // 
            this.colCol23.FieldName = "Col23";
            this.colCol23.Name = "colCol23";
            this.colCol23.Visible = true;
            this.colCol23.VisibleIndex = 22;
            // 
            // colCol24
            // 
            this.colCol24.FieldName = "Col24";
            this.colCol24.Name = "colCol24";
            this.colCol24.Visible = true;
            this.colCol24.VisibleIndex = 23;
            // 
            // colCol25
            // 
            this.colCol25.FieldName = "Col25";
            this.colCol25.Name = "colCol25";
            this.colCol25.Visible = true;
            this.colCol25.VisibleIndex = 24;
            // 
            // tab02PreviewItems
            // 
            this.tab02PreviewItems.Controls.Add(this.mConvertDataGC);
            this.tab02PreviewItems.Controls.Add(this.textCustomerFound);
            this.tab02PreviewItems.Controls.Add(this.textCustomerCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl5);
            this.tab02PreviewItems.Controls.Add(this.labelControl4);
            this.tab02PreviewItems.Controls.Add(this.labelControl3);
            this.tab02PreviewItems.Controls.Add(this.buttonSelectNone_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonSelectAll_Preview);
            this.tab02PreviewItems.Controls.Add(this.labelControl9);
            this.tab02PreviewItems.Controls.Add(this.buttonCancel_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonNext_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonPrevious_Preview);
            this.tab02PreviewItems.Name = "tab02PreviewItems";
            this.tab02PreviewItems.Size = new System.Drawing.Size(978, 636);
            this.tab02PreviewItems.Text = "Preview Imported Customers";
            // 
            // mConvertDataGC
            // 
            this.mConvertDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mConvertDataGC.DataSource = this.mConvertDataBS;
            this.mConvertDataGC.Location = new System.Drawing.Point(3, 122);
            this.mConvertDataGC.MainView = this.mConvertDataGV;
            this.mConvertDataGC.Name = "mConvertDataGC";
            this.mConvertDataGC.Size = new System.Drawing.Size(968, 507);
            this.mConvertDataGC.TabIndex = 37;
            this.mConvertDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConvertDataGV});
            // 
            // mConvertDataGV
            // 
            this.mConvertDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colPhone,
            this.colContact,
            this.colFax,
            this.colCell,
            this.colEmail,
            this.colBillingTerms,
            this.colAbvName,
            this.colFirstName,
            this.colLastName,
            this.colConfirmCreate,
            this.colCreateSuccessful,
            this.colVendorCode,
            this.colUdf12,
            this.colUdf22,
            this.colUdf32});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colVendorCode;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.GreaterOrEqual;
            styleFormatCondition1.Value1 = ((long)(0));
            this.mConvertDataGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mConvertDataGV.GridControl = this.mConvertDataGC;
            this.mConvertDataGV.Name = "mConvertDataGV";
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Vendor Name";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 2;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 3;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 4;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 5;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 6;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 7;
            // 
            // colContact
            // 
            this.colContact.FieldName = "Contact";
            this.colContact.Name = "colContact";
            this.colContact.OptionsColumn.AllowEdit = false;
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 8;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 11;
            // 
            // colCell
            // 
            this.colCell.FieldName = "Cell";
            this.colCell.Name = "colCell";
            this.colCell.OptionsColumn.AllowEdit = false;
            this.colCell.Visible = true;
            this.colCell.VisibleIndex = 12;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 13;
            // 
            // colBillingTerms
            // 
            this.colBillingTerms.FieldName = "BillingTerms";
            this.colBillingTerms.Name = "colBillingTerms";
            this.colBillingTerms.OptionsColumn.AllowEdit = false;
            this.colBillingTerms.Visible = true;
            this.colBillingTerms.VisibleIndex = 14;
            // 
            // colAbvName
            // 
            this.colAbvName.FieldName = "AbvName";
            this.colAbvName.Name = "colAbvName";
            this.colAbvName.OptionsColumn.AllowEdit = false;
            this.colAbvName.Visible = true;
            this.colAbvName.VisibleIndex = 15;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 9;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 10;
            // 
            // colConfirmCreate
            // 
            this.colConfirmCreate.FieldName = "ConfirmCreate";
            this.colConfirmCreate.Name = "colConfirmCreate";
            this.colConfirmCreate.Visible = true;
            this.colConfirmCreate.VisibleIndex = 0;
            // 
            // colCreateSuccessful
            // 
            this.colCreateSuccessful.FieldName = "CreateSuccessful";
            this.colCreateSuccessful.Name = "colCreateSuccessful";
            this.colCreateSuccessful.OptionsColumn.AllowEdit = false;
            // 
            // colUdf12
            // 
            this.colUdf12.FieldName = "Udf1";
            this.colUdf12.Name = "colUdf12";
            this.colUdf12.OptionsColumn.AllowEdit = false;
            this.colUdf12.Visible = true;
            this.colUdf12.VisibleIndex = 16;
            // 
            // colUdf22
            // 
            this.colUdf22.FieldName = "Udf2";
            this.colUdf22.Name = "colUdf22";
            this.colUdf22.OptionsColumn.AllowEdit = false;
            this.colUdf22.Visible = true;
            this.colUdf22.VisibleIndex = 17;
            // 
            // colUdf32
            // 
            this.colUdf32.FieldName = "Udf3";
            this.colUdf32.Name = "colUdf32";
            this.colUdf32.OptionsColumn.AllowEdit = false;
            this.colUdf32.Visible = true;
            this.colUdf32.VisibleIndex = 18;
            // 
            // textCustomerFound
            // 
            this.textCustomerFound.EditValue = "100000";
            this.textCustomerFound.Enabled = false;
            this.textCustomerFound.Location = new System.Drawing.Point(144, 29);
            this.textCustomerFound.Name = "textCustomerFound";
            this.textCustomerFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomerFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomerFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomerFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomerFound.Size = new System.Drawing.Size(56, 20);
            this.textCustomerFound.TabIndex = 36;
            // 
            // textCustomerCreate
            // 
            this.textCustomerCreate.EditValue = "100000";
            this.textCustomerCreate.Enabled = false;
            this.textCustomerCreate.Location = new System.Drawing.Point(80, 29);
            this.textCustomerCreate.Name = "textCustomerCreate";
            this.textCustomerCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomerCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomerCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomerCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomerCreate.Size = new System.Drawing.Size(56, 20);
            this.textCustomerCreate.TabIndex = 35;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Text = "Customer";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(144, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "Matched";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(80, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "To Create";
            // 
            // buttonSelectNone_Preview
            // 
            this.buttonSelectNone_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone_Preview.Location = new System.Drawing.Point(896, 93);
            this.buttonSelectNone_Preview.Name = "buttonSelectNone_Preview";
            this.buttonSelectNone_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone_Preview.TabIndex = 31;
            this.buttonSelectNone_Preview.Text = "Select None";
            this.buttonSelectNone_Preview.Click += new System.EventHandler(this.buttonSelectNone_Preview_Click);
            // 
            // buttonSelectAll_Preview
            // 
            this.buttonSelectAll_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll_Preview.Location = new System.Drawing.Point(815, 93);
            this.buttonSelectAll_Preview.Name = "buttonSelectAll_Preview";
            this.buttonSelectAll_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll_Preview.TabIndex = 30;
            this.buttonSelectAll_Preview.Text = "Select All";
            this.buttonSelectAll_Preview.Click += new System.EventHandler(this.buttonSelectAll_Preview_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(239, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(466, 65);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");
            // 
            // buttonCancel_Preview
            // 
            this.buttonCancel_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Preview.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel_Preview.Name = "buttonCancel_Preview";
            this.buttonCancel_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Preview.TabIndex = 28;
            this.buttonCancel_Preview.Text = "Cancel";
            this.buttonCancel_Preview.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Preview
            // 
            this.buttonNext_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Preview.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Preview.Name = "buttonNext_Preview";
            this.buttonNext_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Preview.TabIndex = 27;
            this.buttonNext_Preview.Text = "Next";
            this.buttonNext_Preview.Click += new System.EventHandler(this.buttonNext_Preview_Click);
            // 
            // buttonPrevious_Preview
            // 
            this.buttonPrevious_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Preview.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Preview.Name = "buttonPrevious_Preview";
            this.buttonPrevious_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Preview.TabIndex = 26;
            this.buttonPrevious_Preview.Text = "Previous";
            this.buttonPrevious_Preview.Click += new System.EventHandler(this.buttonPrevious_Preview_Click);
            // 
            // tab03ConfirmItems
            // 
            this.tab03ConfirmItems.Controls.Add(this.panelProcessing_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.labelControl10);
            this.tab03ConfirmItems.Controls.Add(this.buttonCancel_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonNext_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonPrevious_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.mConfirmDataGC);
            this.tab03ConfirmItems.Name = "tab03ConfirmItems";
            this.tab03ConfirmItems.Size = new System.Drawing.Size(978, 636);
            this.tab03ConfirmItems.Text = "Confirm Import Items";
            // 
            // panelProcessing_Confirm
            // 
            this.panelProcessing_Confirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing_Confirm.Controls.Add(this.progressConfirm);
            this.panelProcessing_Confirm.Controls.Add(this.labelStatus_Confirm);
            this.panelProcessing_Confirm.Controls.Add(this.labelControl12);
            this.panelProcessing_Confirm.Location = new System.Drawing.Point(389, 271);
            this.panelProcessing_Confirm.Name = "panelProcessing_Confirm";
            this.panelProcessing_Confirm.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing_Confirm.TabIndex = 115;
            this.panelProcessing_Confirm.Visible = false;
            // 
            // progressConfirm
            // 
            this.progressConfirm.Location = new System.Drawing.Point(5, 64);
            this.progressConfirm.Name = "progressConfirm";
            this.progressConfirm.Size = new System.Drawing.Size(190, 18);
            this.progressConfirm.TabIndex = 3;
            // 
            // labelStatus_Confirm
            // 
            this.labelStatus_Confirm.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus_Confirm.Location = new System.Drawing.Point(23, 40);
            this.labelStatus_Confirm.Name = "labelStatus_Confirm";
            this.labelStatus_Confirm.Size = new System.Drawing.Size(84, 18);
            this.labelStatus_Confirm.TabIndex = 2;
            this.labelStatus_Confirm.Text = "labelProgress";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(23, 16);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(118, 18);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Processing File.....";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(116, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(564, 26);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "The below items will be imported into the system. Any related items (departments, vendors, etc.) will also be created.\r\nDo note that this process is NOT reversable once started. ";
            // 
            // buttonCancel_Confirm
            // 
            this.buttonCancel_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Confirm.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel_Confirm.Name = "buttonCancel_Confirm";
            this.buttonCancel_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Confirm.TabIndex = 13;
            this.buttonCancel_Confirm.Text = "Cancel";
            this.buttonCancel_Confirm.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Confirm
            // 
            this.buttonNext_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Confirm.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Confirm.Name = "buttonNext_Confirm";
            this.buttonNext_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Confirm.TabIndex = 12;
            this.buttonNext_Confirm.Text = "Next";
            this.buttonNext_Confirm.Click += new System.EventHandler(this.buttonNext_Confirm_Click);
            // 
            // buttonPrevious_Confirm
            // 
            this.buttonPrevious_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Confirm.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Confirm.Name = "buttonPrevious_Confirm";
            this.buttonPrevious_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Confirm.TabIndex = 11;
            this.buttonPrevious_Confirm.Text = "Previous";
            this.buttonPrevious_Confirm.Click += new System.EventHandler(this.buttonPrevious_Confirm_Click);
            // 
            // mConfirmDataGC
            // 
            this.mConfirmDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mConfirmDataGC.DataSource = this.mConfirmDataBS;
            this.mConfirmDataGC.Location = new System.Drawing.Point(7, 58);
            this.mConfirmDataGC.MainView = this.mConfirmDataGV;
            this.mConfirmDataGC.Name = "mConfirmDataGC";
            this.mConfirmDataGC.Size = new System.Drawing.Size(964, 573);
            this.mConfirmDataGC.TabIndex = 10;
            this.mConfirmDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConfirmDataGV});
            // 
            // mConfirmDataGV
            // 
            this.mConfirmDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1,
            this.colAddress11,
            this.colAddress21,
            this.colCity1,
            this.colState1,
            this.colZip1,
            this.colPhone1,
            this.colContact1,
            this.colFax1,
            this.colCell1,
            this.colEmail1,
            this.colBillingTerms1,
            this.colAbvName1,
            this.colFirstName1,
            this.colLastName1,
            this.colConfirmCreate1,
            this.colCreateSuccessful1,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3});
            this.mConfirmDataGV.GridControl = this.mConfirmDataGC;
            this.mConfirmDataGV.Name = "mConfirmDataGV";
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Vendor Name";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // colAddress11
            // 
            this.colAddress11.FieldName = "Address1";
            this.colAddress11.Name = "colAddress11";
            this.colAddress11.OptionsColumn.AllowEdit = false;
            this.colAddress11.Visible = true;
            this.colAddress11.VisibleIndex = 1;
            // 
            // colAddress21
            // 
            this.colAddress21.FieldName = "Address2";
            this.colAddress21.Name = "colAddress21";
            this.colAddress21.OptionsColumn.AllowEdit = false;
            this.colAddress21.Visible = true;
            this.colAddress21.VisibleIndex = 2;
            // 
            // colCity1
            // 
            this.colCity1.FieldName = "City";
            this.colCity1.Name = "colCity1";
            this.colCity1.OptionsColumn.AllowEdit = false;
            this.colCity1.Visible = true;
            this.colCity1.VisibleIndex = 3;
            // 
            // colState1
            // 
            this.colState1.FieldName = "State";
            this.colState1.Name = "colState1";
            this.colState1.OptionsColumn.AllowEdit = false;
            this.colState1.Visible = true;
            this.colState1.VisibleIndex = 4;
            // 
            // colZip1
            // 
            this.colZip1.FieldName = "Zip";
            this.colZip1.Name = "colZip1";
            this.colZip1.OptionsColumn.AllowEdit = false;
            this.colZip1.Visible = true;
            this.colZip1.VisibleIndex = 5;
            // 
            // colPhone1
            // 
            this.colPhone1.FieldName = "Phone";
            this.colPhone1.Name = "colPhone1";
            this.colPhone1.OptionsColumn.AllowEdit = false;
            this.colPhone1.Visible = true;
            this.colPhone1.VisibleIndex = 6;
            // 
            // colContact1
            // 
            this.colContact1.FieldName = "Contact";
            this.colContact1.Name = "colContact1";
            this.colContact1.OptionsColumn.AllowEdit = false;
            this.colContact1.Visible = true;
            this.colContact1.VisibleIndex = 7;
            // 
            // colFax1
            // 
            this.colFax1.FieldName = "Fax";
            this.colFax1.Name = "colFax1";
            this.colFax1.OptionsColumn.AllowEdit = false;
            this.colFax1.Visible = true;
            this.colFax1.VisibleIndex = 10;
            // 
            // colCell1
            // 
            this.colCell1.FieldName = "Cell";
            this.colCell1.Name = "colCell1";
            this.colCell1.OptionsColumn.AllowEdit = false;
            this.colCell1.Visible = true;
            this.colCell1.VisibleIndex = 11;
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.OptionsColumn.AllowEdit = false;
            this.colEmail1.Visible = true;
            this.colEmail1.VisibleIndex = 12;
            // 
            // colBillingTerms1
            // 
            this.colBillingTerms1.FieldName = "BillingTerms";
            this.colBillingTerms1.Name = "colBillingTerms1";
            this.colBillingTerms1.OptionsColumn.AllowEdit = false;
            this.colBillingTerms1.Visible = true;
            this.colBillingTerms1.VisibleIndex = 13;
            // 
            // colAbvName1
            // 
            this.colAbvName1.FieldName = "AbvName";
            this.colAbvName1.Name = "colAbvName1";
            this.colAbvName1.OptionsColumn.AllowEdit = false;
            this.colAbvName1.Visible = true;
            this.colAbvName1.VisibleIndex = 14;
            // 
            // colFirstName1
            // 
            this.colFirstName1.FieldName = "FirstName";
            this.colFirstName1.Name = "colFirstName1";
            this.colFirstName1.OptionsColumn.AllowEdit = false;
            this.colFirstName1.Visible = true;
            this.colFirstName1.VisibleIndex = 8;
            // 
            // colLastName1
            // 
            this.colLastName1.FieldName = "LastName";
            this.colLastName1.Name = "colLastName1";
            this.colLastName1.OptionsColumn.AllowEdit = false;
            this.colLastName1.Visible = true;
            this.colLastName1.VisibleIndex = 9;
            // 
            // colConfirmCreate1
            // 
            this.colConfirmCreate1.FieldName = "ConfirmCreate";
            this.colConfirmCreate1.Name = "colConfirmCreate1";
            this.colConfirmCreate1.OptionsColumn.AllowEdit = false;
            // 
            // colCreateSuccessful1
            // 
            this.colCreateSuccessful1.FieldName = "CreateSuccessful";
            this.colCreateSuccessful1.Name = "colCreateSuccessful1";
            this.colCreateSuccessful1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf1
            // 
            this.colUdf1.FieldName = "Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            this.colUdf1.Visible = true;
            this.colUdf1.VisibleIndex = 15;
            // 
            // colUdf2
            // 
            this.colUdf2.FieldName = "Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            this.colUdf2.Visible = true;
            this.colUdf2.VisibleIndex = 16;
            // 
            // colUdf3
            // 
            this.colUdf3.FieldName = "Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            this.colUdf3.Visible = true;
            this.colUdf3.VisibleIndex = 17;
            // 
            // tab04Results
            // 
            this.tab04Results.Controls.Add(this.buttonExportCSV);
            this.tab04Results.Controls.Add(this.buttonExportExcel);
            this.tab04Results.Controls.Add(this.labelControl11);
            this.tab04Results.Controls.Add(this.mImportedGC);
            this.tab04Results.Controls.Add(this.buttonCanel_Results);
            this.tab04Results.Controls.Add(this.buttonNext_Results);
            this.tab04Results.Controls.Add(this.buttonPrevious_Results);
            this.tab04Results.Name = "tab04Results";
            this.tab04Results.Size = new System.Drawing.Size(978, 636);
            this.tab04Results.Text = "Results";
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportCSV.Location = new System.Drawing.Point(896, 50);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(75, 23);
            this.buttonExportCSV.TabIndex = 22;
            this.buttonExportCSV.Text = "Export CSV";
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Location = new System.Drawing.Point(815, 50);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 23);
            this.buttonExportExcel.TabIndex = 21;
            this.buttonExportExcel.Text = "Export Excel";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(130, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(351, 26);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Below is a list of all items confirmed for import that could not be imported.\r\nYou may export this list to Excel or CSV.";
            // 
            // mImportedGC
            // 
            this.mImportedGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mImportedGC.DataSource = this.mImportedBS;
            this.mImportedGC.Location = new System.Drawing.Point(11, 79);
            this.mImportedGC.MainView = this.mImportedGV;
            this.mImportedGC.Name = "mImportedGC";
            this.mImportedGC.Size = new System.Drawing.Size(960, 550);
            this.mImportedGC.TabIndex = 19;
            this.mImportedGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mImportedGV});
            // 
            // mImportedGV
            // 
            this.mImportedGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription2,
            this.colAddress12,
            this.colAddress22,
            this.colCity2,
            this.colState2,
            this.colZip2,
            this.colPhone2,
            this.colContact2,
            this.colFax2,
            this.colCell2,
            this.colEmail2,
            this.colBillingTerms2,
            this.colAbvName2,
            this.colFirstName2,
            this.colLastName2,
            this.colConfirmCreate2,
            this.colCreateSuccessful2,
            this.colUdf11,
            this.colUdf21,
            this.colUdf31});
            this.mImportedGV.GridControl = this.mImportedGC;
            this.mImportedGV.Name = "mImportedGV";
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Vendor Name";
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 0;
            // 
            // colAddress12
            // 
            this.colAddress12.FieldName = "Address1";
            this.colAddress12.Name = "colAddress12";
            this.colAddress12.OptionsColumn.AllowEdit = false;
            this.colAddress12.Visible = true;
            this.colAddress12.VisibleIndex = 1;
            // 
            // colAddress22
            // 
            this.colAddress22.FieldName = "Address2";
            this.colAddress22.Name = "colAddress22";
            this.colAddress22.OptionsColumn.AllowEdit = false;
            this.colAddress22.Visible = true;
            this.colAddress22.VisibleIndex = 2;
            // 
            // colCity2
            // 
            this.colCity2.FieldName = "City";
            this.colCity2.Name = "colCity2";
            this.colCity2.OptionsColumn.AllowEdit = false;
            this.colCity2.Visible = true;
            this.colCity2.VisibleIndex = 3;
            // 
            // colState2
            // 
            this.colState2.FieldName = "State";
            this.colState2.Name = "colState2";
            this.colState2.OptionsColumn.AllowEdit = false;
            this.colState2.Visible = true;
            this.colState2.VisibleIndex = 4;
            // 
            // colZip2
            // 
            this.colZip2.FieldName = "Zip";
            this.colZip2.Name = "colZip2";
            this.colZip2.OptionsColumn.AllowEdit = false;
            this.colZip2.Visible = true;
            this.colZip2.VisibleIndex = 5;
            // 
            // colPhone2
            // 
            this.colPhone2.FieldName = "Phone";
            this.colPhone2.Name = "colPhone2";
            this.colPhone2.OptionsColumn.AllowEdit = false;
            this.colPhone2.Visible = true;
            this.colPhone2.VisibleIndex = 6;
            // 
            // colContact2
            // 
            this.colContact2.FieldName = "Contact";
            this.colContact2.Name = "colContact2";
            this.colContact2.OptionsColumn.AllowEdit = false;
            this.colContact2.Visible = true;
            this.colContact2.VisibleIndex = 8;
            // 
            // colFax2
            // 
            this.colFax2.FieldName = "Fax";
            this.colFax2.Name = "colFax2";
            this.colFax2.OptionsColumn.AllowEdit = false;
            this.colFax2.Visible = true;
            this.colFax2.VisibleIndex = 10;
            // 
            // colCell2
            // 
            this.colCell2.FieldName = "Cell";
            this.colCell2.Name = "colCell2";
            this.colCell2.OptionsColumn.AllowEdit = false;
            this.colCell2.Visible = true;
            this.colCell2.VisibleIndex = 11;
            // 
            // colEmail2
            // 
            this.colEmail2.FieldName = "Email";
            this.colEmail2.Name = "colEmail2";
            this.colEmail2.OptionsColumn.AllowEdit = false;
            this.colEmail2.Visible = true;
            this.colEmail2.VisibleIndex = 12;
            // 
            // colBillingTerms2
            // 
            this.colBillingTerms2.FieldName = "BillingTerms";
            this.colBillingTerms2.Name = "colBillingTerms2";
            this.colBillingTerms2.OptionsColumn.AllowEdit = false;
            this.colBillingTerms2.Visible = true;
            this.colBillingTerms2.VisibleIndex = 13;
            // 
            // colAbvName2
            // 
            this.colAbvName2.FieldName = "AbvName";
            this.colAbvName2.Name = "colAbvName2";
            this.colAbvName2.OptionsColumn.AllowEdit = false;
            this.colAbvName2.Visible = true;
            this.colAbvName2.VisibleIndex = 14;
            // 
            // colFirstName2
            // 
            this.colFirstName2.FieldName = "FirstName";
            this.colFirstName2.Name = "colFirstName2";
            this.colFirstName2.OptionsColumn.AllowEdit = false;
            this.colFirstName2.Visible = true;
            this.colFirstName2.VisibleIndex = 7;
            // 
            // colLastName2
            // 
            this.colLastName2.FieldName = "LastName";
            this.colLastName2.Name = "colLastName2";
            this.colLastName2.OptionsColumn.AllowEdit = false;
            this.colLastName2.Visible = true;
            this.colLastName2.VisibleIndex = 9;
            // 
            // colConfirmCreate2
            // 
            this.colConfirmCreate2.FieldName = "ConfirmCreate";
            this.colConfirmCreate2.Name = "colConfirmCreate2";
            this.colConfirmCreate2.OptionsColumn.AllowEdit = false;
            // 
            // colCreateSuccessful2
            // 
            this.colCreateSuccessful2.FieldName = "CreateSuccessful";
            this.colCreateSuccessful2.Name = "colCreateSuccessful2";
            this.colCreateSuccessful2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf11
            // 
            this.colUdf11.FieldName = "Udf1";
            this.colUdf11.Name = "colUdf11";
            this.colUdf11.OptionsColumn.AllowEdit = false;
            this.colUdf11.Visible = true;
            this.colUdf11.VisibleIndex = 15;
            // 
            // colUdf21
            // 
            this.colUdf21.FieldName = "Udf2";
            this.colUdf21.Name = "colUdf21";
            this.colUdf21.OptionsColumn.AllowEdit = false;
            this.colUdf21.Visible = true;
            this.colUdf21.VisibleIndex = 16;
            // 
            // colUdf31
            // 
            this.colUdf31.FieldName = "Udf3";
            this.colUdf31.Name = "colUdf31";
            this.colUdf31.OptionsColumn.AllowEdit = false;
            this.colUdf31.Visible = true;
            this.colUdf31.VisibleIndex = 17;
            // 
            // buttonCanel_Results
            // 
            this.buttonCanel_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCanel_Results.Location = new System.Drawing.Point(900, 3);
            this.buttonCanel_Results.Name = "buttonCanel_Results";
            this.buttonCanel_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonCanel_Results.TabIndex = 18;
            this.buttonCanel_Results.Text = "Cancel";
            this.buttonCanel_Results.Visible = false;
            this.buttonCanel_Results.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Results
            // 
            this.buttonNext_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Results.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Results.Name = "buttonNext_Results";
            this.buttonNext_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Results.TabIndex = 17;
            this.buttonNext_Results.Text = "Finish";
            this.buttonNext_Results.Click += new System.EventHandler(this.buttonNext_Results_Click);
            // 
            // buttonPrevious_Results
            // 
            this.buttonPrevious_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Results.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Results.Name = "buttonPrevious_Results";
            this.buttonPrevious_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Results.TabIndex = 16;
            this.buttonPrevious_Results.Text = "Previous";
            this.buttonPrevious_Results.Visible = false;
            this.buttonPrevious_Results.Click += new System.EventHandler(this.buttonPrevious_Results_Click);
            // 
            // xVendorImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "xVendorImportWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xVendorImportWizard";
            this.Load += new System.EventHandler(this.xVendorImportWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tab01MapColumns.ResumeLayout(false);
            this.tab01MapColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
            this.panelProcessing.ResumeLayout(false);
            this.panelProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tab02PreviewItems.ResumeLayout(false);
            this.tab02PreviewItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerCreate.Properties)).EndInit();
            this.tab03ConfirmItems.ResumeLayout(false);
            this.tab03ConfirmItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing_Confirm)).EndInit();
            this.panelProcessing_Confirm.ResumeLayout(false);
            this.panelProcessing_Confirm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGV)).EndInit();
            this.tab04Results.ResumeLayout(false);
            this.tab04Results.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGV)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
