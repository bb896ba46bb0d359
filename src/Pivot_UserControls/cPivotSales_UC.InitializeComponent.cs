/*
 * Builds the sales pivot's controls: a top panel with layout name and top-value settings, and a
 * grid bound to mReportDataBS showing Store with Quantity, Ext Price, Tax, Total and Margin.
 */
namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// The designer part cPivotSales_UC.Designer.cs declares the controls but has no
    /// InitializeComponent; this builds them. The fields are bound to the cPivotDataSales
    /// properties; the visible ones make the sales-by-location view.
    /// </summary>
    public partial class cPivotSales_UC
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ceEnableTop = new DevExpress.XtraEditors.CheckEdit();
            this.icbField2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ceTopValuesShowOthers = new DevExpress.XtraEditors.CheckEdit();
            this.icbField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seTop = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCashierName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCashierUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDetailType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsComplete = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRecordNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubcategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalWithTax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerMobile = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerFax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerEmail = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSince = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerLastSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleCouponName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalWithTax1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalWithTax2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigExtPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigExtPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotesLong = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRecordNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAssociateName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAssociateUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsFlashItem = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReferalName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialMarkupExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialMarkupPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMaintainedMarkup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialPriceAdj = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialPriceExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialMarkupExt1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountPerc1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnHandQty = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mLayoutName);
            this.panelControl2.Controls.Add(this.ceEnableTop);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.seTop);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.icbField);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.icbField2);
            this.panelControl2.Controls.Add(this.ceTopValuesShowOthers);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(900, 30);
            this.panelControl2.TabIndex = 1;
            // 
            // mLayoutName
            // 
            this.mLayoutName.Location = new System.Drawing.Point(6, 8);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(150, 13);
            this.mLayoutName.Text = "Untitled";
            // 
            // ceEnableTop
            // 
            this.ceEnableTop.Location = new System.Drawing.Point(170, 5);
            this.ceEnableTop.Name = "ceEnableTop";
            this.ceEnableTop.Size = new System.Drawing.Size(80, 19);
            this.ceEnableTop.Text = "Show Top";
            this.ceEnableTop.CheckedChanged += new System.EventHandler(this.ceEnableTop_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(255, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Count:";
            // 
            // seTop
            // 
            this.seTop.Location = new System.Drawing.Point(295, 5);
            this.seTop.Name = "seTop";
            this.seTop.Size = new System.Drawing.Size(50, 20);
            this.seTop.EditValueChanged += new System.EventHandler(this.seTop_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(355, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Of:";
            // 
            // icbField
            // 
            this.icbField.Location = new System.Drawing.Point(380, 5);
            this.icbField.Name = "icbField";
            this.icbField.Size = new System.Drawing.Size(140, 20);
            this.icbField.SelectedIndexChanged += new System.EventHandler(this.icbField_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(528, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "By:";
            // 
            // icbField2
            // 
            this.icbField2.Location = new System.Drawing.Point(552, 5);
            this.icbField2.Name = "icbField2";
            this.icbField2.Size = new System.Drawing.Size(140, 20);
            this.icbField2.SelectedIndexChanged += new System.EventHandler(this.icbField2_SelectedIndexChanged);
            // 
            // ceTopValuesShowOthers
            // 
            this.ceTopValuesShowOthers.Location = new System.Drawing.Point(700, 5);
            this.ceTopValuesShowOthers.Name = "ceTopValuesShowOthers";
            this.ceTopValuesShowOthers.Size = new System.Drawing.Size(100, 19);
            this.ceTopValuesShowOthers.Text = "Show Others";
            this.ceTopValuesShowOthers.CheckedChanged += new System.EventHandler(this.ceTopValuesShowOthers_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldCashierName,
            this.fieldCashierUsername,
            this.fieldCategory,
            this.fieldCost,
            this.fieldCustomerCode,
            this.fieldCustomerName,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDetailType,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldIsComplete,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldPrice,
            this.fieldQuantity,
            this.fieldRecordNum,
            this.fieldSaleType,
            this.fieldSize,
            this.fieldSku,
            this.fieldStoreName,
            this.fieldSubcategory,
            this.fieldWkstName,
            this.fieldSaleDate21,
            this.fieldSaleDate1,
            this.fieldSaleDate2,
            this.fieldSaleDate3,
            this.fieldSaleDate4,
            this.fieldTax,
            this.fieldTotalWithTax,
            this.fieldVendor,
            this.fieldCustomerId,
            this.fieldCustomerFirstName,
            this.fieldCustomerLastName,
            this.fieldCustomerAddress1,
            this.fieldCustomerAddress2,
            this.fieldCustomerCity,
            this.fieldCustomerState,
            this.fieldCustomerZip,
            this.fieldCustomerPhone,
            this.fieldCustomerMobile,
            this.fieldCustomerFax,
            this.fieldCustomerEmail,
            this.fieldCustomerSince,
            this.fieldCustomerLastSaleDate,
            this.fieldDiscountAmount,
            this.fieldOrigExtPrice,
            this.fieldOrigPrice,
            this.fieldSaleCouponName,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldTotalWithTax1,
            this.fieldTotalWithTax2,
            this.fieldTax1,
            this.fieldTax2,
            this.fieldQuantity1,
            this.fieldQuantity2,
            this.fieldPrice1,
            this.fieldPrice2,
            this.fieldOrigPrice1,
            this.fieldOrigPrice2,
            this.fieldOrigExtPrice1,
            this.fieldOrigExtPrice2,
            this.fieldExtPrice1,
            this.fieldExtPrice2,
            this.fieldExtCost1,
            this.fieldExtCost2,
            this.fieldDiscountAmount1,
            this.fieldDiscountAmount2,
            this.fieldCost1,
            this.fieldCost2,
            this.fieldMargin1,
            this.fieldMargin2,
            this.fieldMarginPerc1,
            this.fieldMarginPerc2,
            this.fieldNotes1,
            this.fieldNotes2,
            this.fieldNotes3,
            this.fieldNotes4,
            this.fieldNotesLong,
            this.fieldUDF1,
            this.fieldUDF2,
            this.fieldRecordNumFull,
            this.fieldVendorAbvName,
            this.fieldVendorItemNum,
            this.fieldDeptCatSubCat,
            this.fieldAvgPrice,
            this.fieldAvgCost,
            this.fieldStyleDescription,
            this.fieldSkuDescription,
            this.fieldAssociateName,
            this.fieldAssociateUsername,
            this.fieldDiscountAmount3,
            this.fieldDiscountPerc,
            this.fieldIsFlashItem,
            this.fieldSaleWeek,
            this.fieldAttribute2,
            this.fieldUDF3,
            this.fieldUDF4,
            this.fieldUDF5,
            this.fieldRegionName,
            this.fieldReferalName,
            this.fieldInitialMarkupExt,
            this.fieldInitialMarkupPerc,
            this.fieldMaintainedMarkup,
            this.fieldInitialPriceAdj,
            this.fieldInitialPriceExt,
            this.fieldInitialMarkupExt1,
            this.fieldMarginPerc_Filter,
            this.fieldMargin_Filter,
            this.fieldCost_Filter,
            this.fieldExtCost_Filter,
            this.fieldExtPrice_Filter,
            this.fieldPrice_Filter,
            this.fieldQuantity_Filter,
            this.fieldDiscountPerc1,
            this.fieldTenderType,
            this.fieldOnHandQty});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 30);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(900, 470);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            this.pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
            this.pivotGridControl1.FieldFilterChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldFilterChanged);
            this.pivotGridControl1.CustomEditValue += new DevExpress.XtraPivotGrid.CustomEditValueEventHandler(this.pivotGridControl1_CustomEditValue);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_ShowMenu);
            this.pivotGridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseClick);

            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.Caption = "Attribute";
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Visible = false;
            // 
            // fieldCashierName
            // 
            this.fieldCashierName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCashierName.AreaIndex = 0;
            this.fieldCashierName.Caption = "Cashier Name";
            this.fieldCashierName.FieldName = "CashierName";
            this.fieldCashierName.Name = "fieldCashierName";
            this.fieldCashierName.Visible = false;
            // 
            // fieldCashierUsername
            // 
            this.fieldCashierUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCashierUsername.AreaIndex = 0;
            this.fieldCashierUsername.Caption = "Cashier Username";
            this.fieldCashierUsername.FieldName = "CashierUsername";
            this.fieldCashierUsername.Name = "fieldCashierUsername";
            this.fieldCashierUsername.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.Caption = "Category";
            this.fieldCategory.FieldName = "CategoryName";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.Caption = "Cost";
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCost.CellFormat.FormatString = "c2";
            this.fieldCost.Visible = false;
            // 
            // fieldCustomerCode
            // 
            this.fieldCustomerCode.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCode.AreaIndex = 0;
            this.fieldCustomerCode.Caption = "Customer Code";
            this.fieldCustomerCode.FieldName = "CustomerCode";
            this.fieldCustomerCode.Name = "fieldCustomerCode";
            this.fieldCustomerCode.Visible = false;
            // 
            // fieldCustomerName
            // 
            this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerName.AreaIndex = 0;
            this.fieldCustomerName.Caption = "Customer Name";
            this.fieldCustomerName.FieldName = "CustomerName";
            this.fieldCustomerName.Name = "fieldCustomerName";
            this.fieldCustomerName.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.Caption = "Department";
            this.fieldDepartment.FieldName = "DepartmentName";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Visible = false;
            // 
            // fieldDetailType
            // 
            this.fieldDetailType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDetailType.AreaIndex = 0;
            this.fieldDetailType.Caption = "Detail Type";
            this.fieldDetailType.FieldName = "Source";
            this.fieldDetailType.Name = "fieldDetailType";
            this.fieldDetailType.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.Caption = "Ext Cost";
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtCost.CellFormat.FormatString = "c2";
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 0;
            this.fieldExtPrice.Caption = "Ext Price";
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtPrice.CellFormat.FormatString = "c2";
            this.fieldExtPrice.Visible = false;
            // 
            // fieldIsComplete
            // 
            this.fieldIsComplete.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIsComplete.AreaIndex = 0;
            this.fieldIsComplete.Caption = "Is Complete";
            this.fieldIsComplete.FieldName = "IsComplete";
            this.fieldIsComplete.Name = "fieldIsComplete";
            this.fieldIsComplete.Visible = false;
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.Caption = "Margin";
            this.fieldMargin.FieldName = "Margin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMargin.CellFormat.FormatString = "c2";
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.Caption = "Margin %";
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.CellFormat.FormatString = "p";
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.Caption = "Price";
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPrice.CellFormat.FormatString = "c2";
            this.fieldPrice.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.Caption = "Quantity";
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.CellFormat.FormatString = "n0";
            this.fieldQuantity.Visible = false;
            // 
            // fieldRecordNum
            // 
            this.fieldRecordNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRecordNum.AreaIndex = 0;
            this.fieldRecordNum.Caption = "Receipt #";
            this.fieldRecordNum.FieldName = "ReceiptNum";
            this.fieldRecordNum.Name = "fieldRecordNum";
            this.fieldRecordNum.Visible = false;
            // 
            // fieldSaleType
            // 
            this.fieldSaleType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleType.AreaIndex = 0;
            this.fieldSaleType.Caption = "Sale Type";
            this.fieldSaleType.FieldName = "Source";
            this.fieldSaleType.Name = "fieldSaleType";
            this.fieldSaleType.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.Caption = "Size";
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.Caption = "Sku";
            this.fieldSku.FieldName = "Barcode";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldSubcategory
            // 
            this.fieldSubcategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSubcategory.AreaIndex = 0;
            this.fieldSubcategory.Caption = "Sub Category";
            this.fieldSubcategory.FieldName = "Subcategory";
            this.fieldSubcategory.Name = "fieldSubcategory";
            this.fieldSubcategory.Visible = false;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWkstName.AreaIndex = 0;
            this.fieldWkstName.Caption = "Workstation";
            this.fieldWkstName.FieldName = "WkstName";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Visible = false;
            // 
            // fieldSaleDate21
            // 
            this.fieldSaleDate21.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate21.AreaIndex = 0;
            this.fieldSaleDate21.Caption = "Sale Date";
            this.fieldSaleDate21.FieldName = "SaleDate";
            this.fieldSaleDate21.Name = "fieldSaleDate21";
            this.fieldSaleDate21.Visible = false;
            // 
            // fieldSaleDate1
            // 
            this.fieldSaleDate1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate1.AreaIndex = 0;
            this.fieldSaleDate1.Caption = "Sale Date";
            this.fieldSaleDate1.FieldName = "SaleDate";
            this.fieldSaleDate1.Name = "fieldSaleDate1";
            this.fieldSaleDate1.Visible = false;
            // 
            // fieldSaleDate2
            // 
            this.fieldSaleDate2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate2.AreaIndex = 0;
            this.fieldSaleDate2.Caption = "Sale Date";
            this.fieldSaleDate2.FieldName = "SaleDate";
            this.fieldSaleDate2.Name = "fieldSaleDate2";
            this.fieldSaleDate2.Visible = false;
            // 
            // fieldSaleDate3
            // 
            this.fieldSaleDate3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate3.AreaIndex = 0;
            this.fieldSaleDate3.Caption = "Sale Date";
            this.fieldSaleDate3.FieldName = "SaleDate";
            this.fieldSaleDate3.Name = "fieldSaleDate3";
            this.fieldSaleDate3.Visible = false;
            // 
            // fieldSaleDate4
            // 
            this.fieldSaleDate4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate4.AreaIndex = 0;
            this.fieldSaleDate4.Caption = "Sale Date";
            this.fieldSaleDate4.FieldName = "SaleDate";
            this.fieldSaleDate4.Name = "fieldSaleDate4";
            this.fieldSaleDate4.Visible = false;
            // 
            // fieldTax
            // 
            this.fieldTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax.AreaIndex = 0;
            this.fieldTax.Caption = "Tax";
            this.fieldTax.FieldName = "Tax";
            this.fieldTax.Name = "fieldTax";
            this.fieldTax.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTax.CellFormat.FormatString = "c2";
            this.fieldTax.Visible = false;
            // 
            // fieldTotalWithTax
            // 
            this.fieldTotalWithTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax.AreaIndex = 0;
            this.fieldTotalWithTax.Caption = "Total With Tax";
            this.fieldTotalWithTax.FieldName = "Total";
            this.fieldTotalWithTax.Name = "fieldTotalWithTax";
            this.fieldTotalWithTax.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalWithTax.CellFormat.FormatString = "c2";
            this.fieldTotalWithTax.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.Caption = "Vendor";
            this.fieldVendor.FieldName = "VendorName";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Visible = false;
            // 
            // fieldCustomerId
            // 
            this.fieldCustomerId.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerId.AreaIndex = 0;
            this.fieldCustomerId.Caption = "Customer Id";
            this.fieldCustomerId.FieldName = "CustomerId";
            this.fieldCustomerId.Name = "fieldCustomerId";
            this.fieldCustomerId.Visible = false;
            // 
            // fieldCustomerFirstName
            // 
            this.fieldCustomerFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerFirstName.AreaIndex = 0;
            this.fieldCustomerFirstName.Caption = "Customer First Name";
            this.fieldCustomerFirstName.FieldName = "CustomerFirstName";
            this.fieldCustomerFirstName.Name = "fieldCustomerFirstName";
            this.fieldCustomerFirstName.Visible = false;
            // 
            // fieldCustomerLastName
            // 
            this.fieldCustomerLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerLastName.AreaIndex = 0;
            this.fieldCustomerLastName.Caption = "Customer Last Name";
            this.fieldCustomerLastName.FieldName = "CustomerLastName";
            this.fieldCustomerLastName.Name = "fieldCustomerLastName";
            this.fieldCustomerLastName.Visible = false;
            // 
            // fieldCustomerAddress1
            // 
            this.fieldCustomerAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerAddress1.AreaIndex = 0;
            this.fieldCustomerAddress1.Caption = "Customer Address";
            this.fieldCustomerAddress1.FieldName = "CustomerAddress";
            this.fieldCustomerAddress1.Name = "fieldCustomerAddress1";
            this.fieldCustomerAddress1.Visible = false;
            // 
            // fieldCustomerAddress2
            // 
            this.fieldCustomerAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerAddress2.AreaIndex = 0;
            this.fieldCustomerAddress2.Caption = "Customer Address";
            this.fieldCustomerAddress2.FieldName = "CustomerAddress";
            this.fieldCustomerAddress2.Name = "fieldCustomerAddress2";
            this.fieldCustomerAddress2.Visible = false;
            // 
            // fieldCustomerCity
            // 
            this.fieldCustomerCity.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCity.AreaIndex = 0;
            this.fieldCustomerCity.Caption = "Customer City";
            this.fieldCustomerCity.FieldName = "CustomerCity";
            this.fieldCustomerCity.Name = "fieldCustomerCity";
            this.fieldCustomerCity.Visible = false;
            // 
            // fieldCustomerState
            // 
            this.fieldCustomerState.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerState.AreaIndex = 0;
            this.fieldCustomerState.Caption = "Customer State";
            this.fieldCustomerState.FieldName = "CustomerState";
            this.fieldCustomerState.Name = "fieldCustomerState";
            this.fieldCustomerState.Visible = false;
            // 
            // fieldCustomerZip
            // 
            this.fieldCustomerZip.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerZip.AreaIndex = 0;
            this.fieldCustomerZip.Caption = "Customer Zip";
            this.fieldCustomerZip.FieldName = "CustomerZip";
            this.fieldCustomerZip.Name = "fieldCustomerZip";
            this.fieldCustomerZip.Visible = false;
            // 
            // fieldCustomerPhone
            // 
            this.fieldCustomerPhone.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerPhone.AreaIndex = 0;
            this.fieldCustomerPhone.Caption = "Customer Phone";
            this.fieldCustomerPhone.FieldName = "CustomerPhone";
            this.fieldCustomerPhone.Name = "fieldCustomerPhone";
            this.fieldCustomerPhone.Visible = false;
            // 
            // fieldCustomerMobile
            // 
            this.fieldCustomerMobile.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerMobile.AreaIndex = 0;
            this.fieldCustomerMobile.Caption = "Customer Mobile";
            this.fieldCustomerMobile.FieldName = "CustomerMobile";
            this.fieldCustomerMobile.Name = "fieldCustomerMobile";
            this.fieldCustomerMobile.Visible = false;
            // 
            // fieldCustomerFax
            // 
            this.fieldCustomerFax.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerFax.AreaIndex = 0;
            this.fieldCustomerFax.Caption = "Customer Fax";
            this.fieldCustomerFax.FieldName = "CustomerFax";
            this.fieldCustomerFax.Name = "fieldCustomerFax";
            this.fieldCustomerFax.Visible = false;
            // 
            // fieldCustomerEmail
            // 
            this.fieldCustomerEmail.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerEmail.AreaIndex = 0;
            this.fieldCustomerEmail.Caption = "Customer Email";
            this.fieldCustomerEmail.FieldName = "CustomerEmail";
            this.fieldCustomerEmail.Name = "fieldCustomerEmail";
            this.fieldCustomerEmail.Visible = false;
            // 
            // fieldCustomerSince
            // 
            this.fieldCustomerSince.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerSince.AreaIndex = 0;
            this.fieldCustomerSince.Caption = "Customer Since";
            this.fieldCustomerSince.FieldName = "CustomerSince";
            this.fieldCustomerSince.Name = "fieldCustomerSince";
            this.fieldCustomerSince.Visible = false;
            // 
            // fieldCustomerLastSaleDate
            // 
            this.fieldCustomerLastSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerLastSaleDate.AreaIndex = 0;
            this.fieldCustomerLastSaleDate.Caption = "Customer Last Sale Date";
            this.fieldCustomerLastSaleDate.FieldName = "CustomerLastSaleDate";
            this.fieldCustomerLastSaleDate.Name = "fieldCustomerLastSaleDate";
            this.fieldCustomerLastSaleDate.Visible = false;
            // 
            // fieldDiscountAmount
            // 
            this.fieldDiscountAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount.AreaIndex = 0;
            this.fieldDiscountAmount.Caption = "Discount Amount";
            this.fieldDiscountAmount.FieldName = "DiscountAmount";
            this.fieldDiscountAmount.Name = "fieldDiscountAmount";
            this.fieldDiscountAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountAmount.CellFormat.FormatString = "c2";
            this.fieldDiscountAmount.Visible = false;
            // 
            // fieldOrigExtPrice
            // 
            this.fieldOrigExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice.AreaIndex = 0;
            this.fieldOrigExtPrice.Caption = "Orig Ext Price";
            this.fieldOrigExtPrice.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice.Name = "fieldOrigExtPrice";
            this.fieldOrigExtPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigExtPrice.CellFormat.FormatString = "c2";
            this.fieldOrigExtPrice.Visible = false;
            // 
            // fieldOrigPrice
            // 
            this.fieldOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice.AreaIndex = 0;
            this.fieldOrigPrice.Caption = "Orig Price";
            this.fieldOrigPrice.FieldName = "OrigPrice";
            this.fieldOrigPrice.Name = "fieldOrigPrice";
            this.fieldOrigPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigPrice.CellFormat.FormatString = "c2";
            this.fieldOrigPrice.Visible = false;
            // 
            // fieldSaleCouponName
            // 
            this.fieldSaleCouponName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleCouponName.AreaIndex = 0;
            this.fieldSaleCouponName.Caption = "Sale Coupon Name";
            this.fieldSaleCouponName.FieldName = "SaleCouponName";
            this.fieldSaleCouponName.Name = "fieldSaleCouponName";
            this.fieldSaleCouponName.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.Caption = "Description";
            this.fieldDescription2.FieldName = "Description";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.Caption = "Description";
            this.fieldDescription3.FieldName = "Description";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.Caption = "Description";
            this.fieldDescription4.FieldName = "Description";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Visible = false;
            // 
            // fieldTotalWithTax1
            // 
            this.fieldTotalWithTax1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax1.AreaIndex = 3;
            this.fieldTotalWithTax1.Caption = "Total With Tax";
            this.fieldTotalWithTax1.FieldName = "Total";
            this.fieldTotalWithTax1.Name = "fieldTotalWithTax1";
            this.fieldTotalWithTax1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalWithTax1.CellFormat.FormatString = "c2";
            // 
            // fieldTotalWithTax2
            // 
            this.fieldTotalWithTax2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax2.AreaIndex = 0;
            this.fieldTotalWithTax2.Caption = "Total With Tax";
            this.fieldTotalWithTax2.FieldName = "Total";
            this.fieldTotalWithTax2.Name = "fieldTotalWithTax2";
            this.fieldTotalWithTax2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalWithTax2.CellFormat.FormatString = "c2";
            this.fieldTotalWithTax2.Visible = false;
            // 
            // fieldTax1
            // 
            this.fieldTax1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax1.AreaIndex = 2;
            this.fieldTax1.Caption = "Tax";
            this.fieldTax1.FieldName = "Tax";
            this.fieldTax1.Name = "fieldTax1";
            this.fieldTax1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTax1.CellFormat.FormatString = "c2";
            // 
            // fieldTax2
            // 
            this.fieldTax2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax2.AreaIndex = 0;
            this.fieldTax2.Caption = "Tax";
            this.fieldTax2.FieldName = "Tax";
            this.fieldTax2.Name = "fieldTax2";
            this.fieldTax2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTax2.CellFormat.FormatString = "c2";
            this.fieldTax2.Visible = false;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.AreaIndex = 0;
            this.fieldQuantity1.Caption = "Quantity";
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity1.CellFormat.FormatString = "n0";
            // 
            // fieldQuantity2
            // 
            this.fieldQuantity2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity2.AreaIndex = 0;
            this.fieldQuantity2.Caption = "Quantity";
            this.fieldQuantity2.FieldName = "Quantity";
            this.fieldQuantity2.Name = "fieldQuantity2";
            this.fieldQuantity2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity2.CellFormat.FormatString = "n0";
            this.fieldQuantity2.Visible = false;
            // 
            // fieldPrice1
            // 
            this.fieldPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice1.AreaIndex = 0;
            this.fieldPrice1.Caption = "Price";
            this.fieldPrice1.FieldName = "Price";
            this.fieldPrice1.Name = "fieldPrice1";
            this.fieldPrice1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPrice1.CellFormat.FormatString = "c2";
            this.fieldPrice1.Visible = false;
            // 
            // fieldPrice2
            // 
            this.fieldPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice2.AreaIndex = 0;
            this.fieldPrice2.Caption = "Price";
            this.fieldPrice2.FieldName = "Price";
            this.fieldPrice2.Name = "fieldPrice2";
            this.fieldPrice2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPrice2.CellFormat.FormatString = "c2";
            this.fieldPrice2.Visible = false;
            // 
            // fieldOrigPrice1
            // 
            this.fieldOrigPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice1.AreaIndex = 0;
            this.fieldOrigPrice1.Caption = "Orig Price";
            this.fieldOrigPrice1.FieldName = "OrigPrice";
            this.fieldOrigPrice1.Name = "fieldOrigPrice1";
            this.fieldOrigPrice1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigPrice1.CellFormat.FormatString = "c2";
            this.fieldOrigPrice1.Visible = false;
            // 
            // fieldOrigPrice2
            // 
            this.fieldOrigPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice2.AreaIndex = 0;
            this.fieldOrigPrice2.Caption = "Orig Price";
            this.fieldOrigPrice2.FieldName = "OrigPrice";
            this.fieldOrigPrice2.Name = "fieldOrigPrice2";
            this.fieldOrigPrice2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigPrice2.CellFormat.FormatString = "c2";
            this.fieldOrigPrice2.Visible = false;
            // 
            // fieldOrigExtPrice1
            // 
            this.fieldOrigExtPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice1.AreaIndex = 0;
            this.fieldOrigExtPrice1.Caption = "Orig Ext Price";
            this.fieldOrigExtPrice1.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice1.Name = "fieldOrigExtPrice1";
            this.fieldOrigExtPrice1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigExtPrice1.CellFormat.FormatString = "c2";
            this.fieldOrigExtPrice1.Visible = false;
            // 
            // fieldOrigExtPrice2
            // 
            this.fieldOrigExtPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice2.AreaIndex = 0;
            this.fieldOrigExtPrice2.Caption = "Orig Ext Price";
            this.fieldOrigExtPrice2.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice2.Name = "fieldOrigExtPrice2";
            this.fieldOrigExtPrice2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOrigExtPrice2.CellFormat.FormatString = "c2";
            this.fieldOrigExtPrice2.Visible = false;
            // 
            // fieldExtPrice1
            // 
            this.fieldExtPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice1.AreaIndex = 1;
            this.fieldExtPrice1.Caption = "Ext Price";
            this.fieldExtPrice1.FieldName = "ExtPrice";
            this.fieldExtPrice1.Name = "fieldExtPrice1";
            this.fieldExtPrice1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtPrice1.CellFormat.FormatString = "c2";
            // 
            // fieldExtPrice2
            // 
            this.fieldExtPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice2.AreaIndex = 0;
            this.fieldExtPrice2.Caption = "Ext Price";
            this.fieldExtPrice2.FieldName = "ExtPrice";
            this.fieldExtPrice2.Name = "fieldExtPrice2";
            this.fieldExtPrice2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtPrice2.CellFormat.FormatString = "c2";
            this.fieldExtPrice2.Visible = false;
            // 
            // fieldExtCost1
            // 
            this.fieldExtCost1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost1.AreaIndex = 0;
            this.fieldExtCost1.Caption = "Ext Cost";
            this.fieldExtCost1.FieldName = "ExtCost";
            this.fieldExtCost1.Name = "fieldExtCost1";
            this.fieldExtCost1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtCost1.CellFormat.FormatString = "c2";
            this.fieldExtCost1.Visible = false;
            // 
            // fieldExtCost2
            // 
            this.fieldExtCost2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost2.AreaIndex = 0;
            this.fieldExtCost2.Caption = "Ext Cost";
            this.fieldExtCost2.FieldName = "ExtCost";
            this.fieldExtCost2.Name = "fieldExtCost2";
            this.fieldExtCost2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtCost2.CellFormat.FormatString = "c2";
            this.fieldExtCost2.Visible = false;
            // 
            // fieldDiscountAmount1
            // 
            this.fieldDiscountAmount1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount1.AreaIndex = 0;
            this.fieldDiscountAmount1.Caption = "Discount Amount";
            this.fieldDiscountAmount1.FieldName = "DiscountAmount";
            this.fieldDiscountAmount1.Name = "fieldDiscountAmount1";
            this.fieldDiscountAmount1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountAmount1.CellFormat.FormatString = "c2";
            this.fieldDiscountAmount1.Visible = false;
            // 
            // fieldDiscountAmount2
            // 
            this.fieldDiscountAmount2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount2.AreaIndex = 0;
            this.fieldDiscountAmount2.Caption = "Discount Amount";
            this.fieldDiscountAmount2.FieldName = "DiscountAmount";
            this.fieldDiscountAmount2.Name = "fieldDiscountAmount2";
            this.fieldDiscountAmount2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountAmount2.CellFormat.FormatString = "c2";
            this.fieldDiscountAmount2.Visible = false;
            // 
            // fieldCost1
            // 
            this.fieldCost1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost1.AreaIndex = 0;
            this.fieldCost1.Caption = "Cost";
            this.fieldCost1.FieldName = "Cost";
            this.fieldCost1.Name = "fieldCost1";
            this.fieldCost1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCost1.CellFormat.FormatString = "c2";
            this.fieldCost1.Visible = false;
            // 
            // fieldCost2
            // 
            this.fieldCost2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost2.AreaIndex = 0;
            this.fieldCost2.Caption = "Cost";
            this.fieldCost2.FieldName = "Cost";
            this.fieldCost2.Name = "fieldCost2";
            this.fieldCost2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCost2.CellFormat.FormatString = "c2";
            this.fieldCost2.Visible = false;
            // 
            // fieldMargin1
            // 
            this.fieldMargin1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin1.AreaIndex = 4;
            this.fieldMargin1.Caption = "Margin";
            this.fieldMargin1.FieldName = "Margin";
            this.fieldMargin1.Name = "fieldMargin1";
            this.fieldMargin1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMargin1.CellFormat.FormatString = "c2";
            // 
            // fieldMargin2
            // 
            this.fieldMargin2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin2.AreaIndex = 0;
            this.fieldMargin2.Caption = "Margin";
            this.fieldMargin2.FieldName = "Margin";
            this.fieldMargin2.Name = "fieldMargin2";
            this.fieldMargin2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMargin2.CellFormat.FormatString = "c2";
            this.fieldMargin2.Visible = false;
            // 
            // fieldMarginPerc1
            // 
            this.fieldMarginPerc1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc1.AreaIndex = 0;
            this.fieldMarginPerc1.Caption = "Margin %";
            this.fieldMarginPerc1.FieldName = "MarginPerc";
            this.fieldMarginPerc1.Name = "fieldMarginPerc1";
            this.fieldMarginPerc1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc1.CellFormat.FormatString = "p";
            this.fieldMarginPerc1.Visible = false;
            // 
            // fieldMarginPerc2
            // 
            this.fieldMarginPerc2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc2.AreaIndex = 0;
            this.fieldMarginPerc2.Caption = "Margin %";
            this.fieldMarginPerc2.FieldName = "MarginPerc";
            this.fieldMarginPerc2.Name = "fieldMarginPerc2";
            this.fieldMarginPerc2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc2.CellFormat.FormatString = "p";
            this.fieldMarginPerc2.Visible = false;
            // 
            // fieldNotes1
            // 
            this.fieldNotes1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes1.AreaIndex = 0;
            this.fieldNotes1.Caption = "Notes";
            this.fieldNotes1.FieldName = "Notes";
            this.fieldNotes1.Name = "fieldNotes1";
            this.fieldNotes1.Visible = false;
            // 
            // fieldNotes2
            // 
            this.fieldNotes2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes2.AreaIndex = 0;
            this.fieldNotes2.Caption = "Notes";
            this.fieldNotes2.FieldName = "Notes";
            this.fieldNotes2.Name = "fieldNotes2";
            this.fieldNotes2.Visible = false;
            // 
            // fieldNotes3
            // 
            this.fieldNotes3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes3.AreaIndex = 0;
            this.fieldNotes3.Caption = "Notes";
            this.fieldNotes3.FieldName = "Notes";
            this.fieldNotes3.Name = "fieldNotes3";
            this.fieldNotes3.Visible = false;
            // 
            // fieldNotes4
            // 
            this.fieldNotes4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes4.AreaIndex = 0;
            this.fieldNotes4.Caption = "Notes";
            this.fieldNotes4.FieldName = "Notes";
            this.fieldNotes4.Name = "fieldNotes4";
            this.fieldNotes4.Visible = false;
            // 
            // fieldNotesLong
            // 
            this.fieldNotesLong.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotesLong.AreaIndex = 0;
            this.fieldNotesLong.Caption = "Notes Long";
            this.fieldNotesLong.FieldName = "NotesLong";
            this.fieldNotesLong.Name = "fieldNotesLong";
            this.fieldNotesLong.Visible = false;
            // 
            // fieldUDF1
            // 
            this.fieldUDF1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF1.AreaIndex = 0;
            this.fieldUDF1.Caption = "UDF";
            this.fieldUDF1.FieldName = "UDF";
            this.fieldUDF1.Name = "fieldUDF1";
            this.fieldUDF1.Visible = false;
            // 
            // fieldUDF2
            // 
            this.fieldUDF2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF2.AreaIndex = 0;
            this.fieldUDF2.Caption = "UDF";
            this.fieldUDF2.FieldName = "UDF";
            this.fieldUDF2.Name = "fieldUDF2";
            this.fieldUDF2.Visible = false;
            // 
            // fieldRecordNumFull
            // 
            this.fieldRecordNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRecordNumFull.AreaIndex = 0;
            this.fieldRecordNumFull.Caption = "Receipt # Full";
            this.fieldRecordNumFull.FieldName = "ReceiptNum";
            this.fieldRecordNumFull.Name = "fieldRecordNumFull";
            this.fieldRecordNumFull.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.Caption = "Vendor Abv Name";
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldVendorItemNum
            // 
            this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorItemNum.AreaIndex = 0;
            this.fieldVendorItemNum.Caption = "Vendor Item Num";
            this.fieldVendorItemNum.FieldName = "VendorItemNum";
            this.fieldVendorItemNum.Name = "fieldVendorItemNum";
            this.fieldVendorItemNum.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.Caption = "Dept Cat Sub Cat";
            this.fieldDeptCatSubCat.FieldName = "DeptCatSubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Visible = false;
            // 
            // fieldAvgPrice
            // 
            this.fieldAvgPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAvgPrice.AreaIndex = 0;
            this.fieldAvgPrice.Caption = "Avg Price";
            this.fieldAvgPrice.FieldName = "AvgPrice";
            this.fieldAvgPrice.Name = "fieldAvgPrice";
            this.fieldAvgPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAvgPrice.CellFormat.FormatString = "c2";
            this.fieldAvgPrice.Visible = false;
            // 
            // fieldAvgCost
            // 
            this.fieldAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAvgCost.AreaIndex = 0;
            this.fieldAvgCost.Caption = "Avg Cost";
            this.fieldAvgCost.FieldName = "AvgCost";
            this.fieldAvgCost.Name = "fieldAvgCost";
            this.fieldAvgCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAvgCost.CellFormat.FormatString = "c2";
            this.fieldAvgCost.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.Caption = "Style Description";
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldSkuDescription
            // 
            this.fieldSkuDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuDescription.AreaIndex = 0;
            this.fieldSkuDescription.Caption = "Sku Description";
            this.fieldSkuDescription.FieldName = "SkuDescription";
            this.fieldSkuDescription.Name = "fieldSkuDescription";
            this.fieldSkuDescription.Visible = false;
            // 
            // fieldAssociateName
            // 
            this.fieldAssociateName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAssociateName.AreaIndex = 0;
            this.fieldAssociateName.Caption = "Associate Name";
            this.fieldAssociateName.FieldName = "AssociateName";
            this.fieldAssociateName.Name = "fieldAssociateName";
            this.fieldAssociateName.Visible = false;
            // 
            // fieldAssociateUsername
            // 
            this.fieldAssociateUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAssociateUsername.AreaIndex = 0;
            this.fieldAssociateUsername.Caption = "Associate Username";
            this.fieldAssociateUsername.FieldName = "AssociateUsername";
            this.fieldAssociateUsername.Name = "fieldAssociateUsername";
            this.fieldAssociateUsername.Visible = false;
            // 
            // fieldDiscountAmount3
            // 
            this.fieldDiscountAmount3.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount3.AreaIndex = 0;
            this.fieldDiscountAmount3.Caption = "Discount Amount";
            this.fieldDiscountAmount3.FieldName = "DiscountAmount";
            this.fieldDiscountAmount3.Name = "fieldDiscountAmount3";
            this.fieldDiscountAmount3.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountAmount3.CellFormat.FormatString = "c2";
            this.fieldDiscountAmount3.Visible = false;
            // 
            // fieldDiscountPerc
            // 
            this.fieldDiscountPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountPerc.AreaIndex = 0;
            this.fieldDiscountPerc.Caption = "Discount Perc";
            this.fieldDiscountPerc.FieldName = "DiscountPerc";
            this.fieldDiscountPerc.Name = "fieldDiscountPerc";
            this.fieldDiscountPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountPerc.CellFormat.FormatString = "p";
            this.fieldDiscountPerc.Visible = false;
            // 
            // fieldIsFlashItem
            // 
            this.fieldIsFlashItem.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIsFlashItem.AreaIndex = 0;
            this.fieldIsFlashItem.Caption = "Is Flash Item";
            this.fieldIsFlashItem.FieldName = "IsFlashItem";
            this.fieldIsFlashItem.Name = "fieldIsFlashItem";
            this.fieldIsFlashItem.Visible = false;
            // 
            // fieldSaleWeek
            // 
            this.fieldSaleWeek.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleWeek.AreaIndex = 0;
            this.fieldSaleWeek.Caption = "Sale Week";
            this.fieldSaleWeek.FieldName = "SaleWeek";
            this.fieldSaleWeek.Name = "fieldSaleWeek";
            this.fieldSaleWeek.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.Caption = "Attribute";
            this.fieldAttribute2.FieldName = "Attribute";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Visible = false;
            // 
            // fieldUDF3
            // 
            this.fieldUDF3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF3.AreaIndex = 0;
            this.fieldUDF3.Caption = "UDF";
            this.fieldUDF3.FieldName = "UDF";
            this.fieldUDF3.Name = "fieldUDF3";
            this.fieldUDF3.Visible = false;
            // 
            // fieldUDF4
            // 
            this.fieldUDF4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF4.AreaIndex = 0;
            this.fieldUDF4.Caption = "UDF";
            this.fieldUDF4.FieldName = "UDF";
            this.fieldUDF4.Name = "fieldUDF4";
            this.fieldUDF4.Visible = false;
            // 
            // fieldUDF5
            // 
            this.fieldUDF5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF5.AreaIndex = 0;
            this.fieldUDF5.Caption = "UDF";
            this.fieldUDF5.FieldName = "UDF";
            this.fieldUDF5.Name = "fieldUDF5";
            this.fieldUDF5.Visible = false;
            // 
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.Caption = "Region Name";
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Visible = false;
            // 
            // fieldReferalName
            // 
            this.fieldReferalName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldReferalName.AreaIndex = 0;
            this.fieldReferalName.Caption = "Referal Name";
            this.fieldReferalName.FieldName = "ReferalName";
            this.fieldReferalName.Name = "fieldReferalName";
            this.fieldReferalName.Visible = false;
            // 
            // fieldInitialMarkupExt
            // 
            this.fieldInitialMarkupExt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialMarkupExt.AreaIndex = 0;
            this.fieldInitialMarkupExt.Caption = "Initial Markup Ext";
            this.fieldInitialMarkupExt.FieldName = "InitialMarkupExt";
            this.fieldInitialMarkupExt.Name = "fieldInitialMarkupExt";
            this.fieldInitialMarkupExt.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInitialMarkupExt.CellFormat.FormatString = "c2";
            this.fieldInitialMarkupExt.Visible = false;
            // 
            // fieldInitialMarkupPerc
            // 
            this.fieldInitialMarkupPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialMarkupPerc.AreaIndex = 0;
            this.fieldInitialMarkupPerc.Caption = "Initial Markup Perc";
            this.fieldInitialMarkupPerc.FieldName = "InitialMarkupPerc";
            this.fieldInitialMarkupPerc.Name = "fieldInitialMarkupPerc";
            this.fieldInitialMarkupPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInitialMarkupPerc.CellFormat.FormatString = "p";
            this.fieldInitialMarkupPerc.Visible = false;
            // 
            // fieldMaintainedMarkup
            // 
            this.fieldMaintainedMarkup.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMaintainedMarkup.AreaIndex = 0;
            this.fieldMaintainedMarkup.Caption = "Maintained Markup";
            this.fieldMaintainedMarkup.FieldName = "MaintainedMarkup";
            this.fieldMaintainedMarkup.Name = "fieldMaintainedMarkup";
            this.fieldMaintainedMarkup.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMaintainedMarkup.CellFormat.FormatString = "c2";
            this.fieldMaintainedMarkup.Visible = false;
            // 
            // fieldInitialPriceAdj
            // 
            this.fieldInitialPriceAdj.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialPriceAdj.AreaIndex = 0;
            this.fieldInitialPriceAdj.Caption = "Initial Price Adj";
            this.fieldInitialPriceAdj.FieldName = "InitialPriceAdj";
            this.fieldInitialPriceAdj.Name = "fieldInitialPriceAdj";
            this.fieldInitialPriceAdj.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInitialPriceAdj.CellFormat.FormatString = "c2";
            this.fieldInitialPriceAdj.Visible = false;
            // 
            // fieldInitialPriceExt
            // 
            this.fieldInitialPriceExt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialPriceExt.AreaIndex = 0;
            this.fieldInitialPriceExt.Caption = "Initial Price Ext";
            this.fieldInitialPriceExt.FieldName = "InitialPriceExt";
            this.fieldInitialPriceExt.Name = "fieldInitialPriceExt";
            this.fieldInitialPriceExt.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInitialPriceExt.CellFormat.FormatString = "c2";
            this.fieldInitialPriceExt.Visible = false;
            // 
            // fieldInitialMarkupExt1
            // 
            this.fieldInitialMarkupExt1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialMarkupExt1.AreaIndex = 0;
            this.fieldInitialMarkupExt1.Caption = "Initial Markup Ext";
            this.fieldInitialMarkupExt1.FieldName = "InitialMarkupExt";
            this.fieldInitialMarkupExt1.Name = "fieldInitialMarkupExt1";
            this.fieldInitialMarkupExt1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInitialMarkupExt1.CellFormat.FormatString = "c2";
            this.fieldInitialMarkupExt1.Visible = false;
            // 
            // fieldMarginPerc_Filter
            // 
            this.fieldMarginPerc_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldMarginPerc_Filter.AreaIndex = 0;
            this.fieldMarginPerc_Filter.Caption = "Margin %";
            this.fieldMarginPerc_Filter.FieldName = "MarginPerc";
            this.fieldMarginPerc_Filter.Name = "fieldMarginPerc_Filter";
            this.fieldMarginPerc_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc_Filter.CellFormat.FormatString = "p";
            this.fieldMarginPerc_Filter.Visible = false;
            // 
            // fieldMargin_Filter
            // 
            this.fieldMargin_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldMargin_Filter.AreaIndex = 0;
            this.fieldMargin_Filter.Caption = "Margin";
            this.fieldMargin_Filter.FieldName = "Margin";
            this.fieldMargin_Filter.Name = "fieldMargin_Filter";
            this.fieldMargin_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMargin_Filter.CellFormat.FormatString = "c2";
            this.fieldMargin_Filter.Visible = false;
            // 
            // fieldCost_Filter
            // 
            this.fieldCost_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldCost_Filter.AreaIndex = 0;
            this.fieldCost_Filter.Caption = "Cost";
            this.fieldCost_Filter.FieldName = "Cost";
            this.fieldCost_Filter.Name = "fieldCost_Filter";
            this.fieldCost_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCost_Filter.CellFormat.FormatString = "c2";
            this.fieldCost_Filter.Visible = false;
            // 
            // fieldExtCost_Filter
            // 
            this.fieldExtCost_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldExtCost_Filter.AreaIndex = 0;
            this.fieldExtCost_Filter.Caption = "Ext Cost";
            this.fieldExtCost_Filter.FieldName = "ExtCost";
            this.fieldExtCost_Filter.Name = "fieldExtCost_Filter";
            this.fieldExtCost_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtCost_Filter.CellFormat.FormatString = "c2";
            this.fieldExtCost_Filter.Visible = false;
            // 
            // fieldExtPrice_Filter
            // 
            this.fieldExtPrice_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldExtPrice_Filter.AreaIndex = 0;
            this.fieldExtPrice_Filter.Caption = "Ext Price";
            this.fieldExtPrice_Filter.FieldName = "ExtPrice";
            this.fieldExtPrice_Filter.Name = "fieldExtPrice_Filter";
            this.fieldExtPrice_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtPrice_Filter.CellFormat.FormatString = "c2";
            this.fieldExtPrice_Filter.Visible = false;
            // 
            // fieldPrice_Filter
            // 
            this.fieldPrice_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldPrice_Filter.AreaIndex = 0;
            this.fieldPrice_Filter.Caption = "Price";
            this.fieldPrice_Filter.FieldName = "Price";
            this.fieldPrice_Filter.Name = "fieldPrice_Filter";
            this.fieldPrice_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPrice_Filter.CellFormat.FormatString = "c2";
            this.fieldPrice_Filter.Visible = false;
            // 
            // fieldQuantity_Filter
            // 
            this.fieldQuantity_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldQuantity_Filter.AreaIndex = 0;
            this.fieldQuantity_Filter.Caption = "Quantity";
            this.fieldQuantity_Filter.FieldName = "Quantity";
            this.fieldQuantity_Filter.Name = "fieldQuantity_Filter";
            this.fieldQuantity_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity_Filter.CellFormat.FormatString = "n0";
            this.fieldQuantity_Filter.Visible = false;
            // 
            // fieldDiscountPerc1
            // 
            this.fieldDiscountPerc1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountPerc1.AreaIndex = 0;
            this.fieldDiscountPerc1.Caption = "Discount Perc";
            this.fieldDiscountPerc1.FieldName = "DiscountPerc";
            this.fieldDiscountPerc1.Name = "fieldDiscountPerc1";
            this.fieldDiscountPerc1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscountPerc1.CellFormat.FormatString = "p";
            this.fieldDiscountPerc1.Visible = false;
            // 
            // fieldTenderType
            // 
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 0;
            this.fieldTenderType.Caption = "Tender Type";
            this.fieldTenderType.FieldName = "TenderType";
            this.fieldTenderType.Name = "fieldTenderType";
            this.fieldTenderType.Visible = false;
            // 
            // fieldOnHandQty
            // 
            this.fieldOnHandQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnHandQty.AreaIndex = 0;
            this.fieldOnHandQty.Caption = "On Hand Qty";
            this.fieldOnHandQty.FieldName = "OnHandQty";
            this.fieldOnHandQty.Name = "fieldOnHandQty";
            this.fieldOnHandQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOnHandQty.CellFormat.FormatString = "n0";
            this.fieldOnHandQty.Visible = false;
            // 
            // cPivotSales_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "cPivotSales_UC";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.cPivotSales_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
