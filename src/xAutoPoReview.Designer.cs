namespace WindowsApplication2
{
    partial class xAutoPoReview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.mPoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDetailSalesInfo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.detailSalesInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHeaderSalesInfo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.headerSalesInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mReportPrinterCB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popRemovePO = new System.Windows.Forms.ToolStripMenuItem();
            this.popRemoveDetail = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDetailSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSalesInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHeaderSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerSalesInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportPrinterCB.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mPoDetailGV
            // 
            this.mPoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colItemSize,
            this.colItemAttribute,
            this.colMtdQty});
            this.mPoDetailGV.GridControl = this.mPoHeaderGC;
            this.mPoDetailGV.Name = "mPoDetailGV";
            this.mPoDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanged);
            this.mPoDetailGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanging);
            this.mPoDetailGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPoDetailGV_KeyPress);
            this.mPoDetailGV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mPoDetailGV_ValidatingEditor);
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Item Num";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Desc";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Order Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 6;
            // 
            // colItemSize
            // 
            this.colItemSize.Caption = "Size";
            this.colItemSize.FieldName = "ItemSize";
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.OptionsColumn.AllowEdit = false;
            this.colItemSize.Visible = true;
            this.colItemSize.VisibleIndex = 2;
            // 
            // colItemAttribute
            // 
            this.colItemAttribute.Caption = "Attribute";
            this.colItemAttribute.FieldName = "ItemAttribute";
            this.colItemAttribute.Name = "colItemAttribute";
            this.colItemAttribute.OptionsColumn.AllowEdit = false;
            this.colItemAttribute.Visible = true;
            this.colItemAttribute.VisibleIndex = 3;
            // 
            // colMtdQty
            // 
            this.colMtdQty.Caption = "MTD Sold";
            this.colMtdQty.ColumnEdit = this.repDetailSalesInfo;
            this.colMtdQty.FieldName = "Id";
            this.colMtdQty.Name = "colMtdQty";
            this.colMtdQty.OptionsColumn.AllowEdit = false;
            // 
            // repDetailSalesInfo
            // 
            this.repDetailSalesInfo.AutoHeight = false;
            this.repDetailSalesInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDetailSalesInfo.DataSource = this.detailSalesInfoBS;
            this.repDetailSalesInfo.DisplayMember = "MtdQty";
            this.repDetailSalesInfo.Name = "repDetailSalesInfo";
            this.repDetailSalesInfo.ValueMember = "DetailId";
            // 
            // detailSalesInfoBS
            // 
            this.detailSalesInfoBS.DataSource = typeof(cPoDetailSalesInfo);
            // 
            // mPoHeaderGC
            // 
            this.mPoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoHeaderGC.DataSource = this.mPoHeaderBS;
            gridLevelNode1.LevelTemplate = this.mPoDetailGV;
            gridLevelNode1.RelationName = "PODetails";
            this.mPoHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mPoHeaderGC.Location = new System.Drawing.Point(12, 41);
            this.mPoHeaderGC.MainView = this.mPoHeaderGV;
            this.mPoHeaderGC.Name = "mPoHeaderGC";
            this.mPoHeaderGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDetailSalesInfo,
            this.repHeaderSalesInfo});
            this.mPoHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mPoHeaderGC.Size = new System.Drawing.Size(853, 490);
            this.mPoHeaderGC.TabIndex = 0;
            this.mPoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoHeaderGV,
            this.mPoDetailGV});
            // 
            // mPoHeaderBS
            // 
            this.mPoHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPoHeaderGV
            // 
            this.mPoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colPoNumFull,
            this.colOrderDateTime,
            this.colQtyTotal,
            this.colVendorName,
            this.colTotal,
            this.colOrderDateTime1,
            this.colPrintPo,
            this.colMtdHeader});
            this.mPoHeaderGV.GridControl = this.mPoHeaderGC;
            this.mPoHeaderGV.Name = "mPoHeaderGV";
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 110;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.Caption = "PO Num";
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 1;
            this.colPoNumFull.Width = 110;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Date";
            this.colOrderDateTime.DisplayFormat.FormatString = "d";
            this.colOrderDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 2;
            this.colOrderDateTime.Width = 110;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.Caption = "Order Qty";
            this.colQtyTotal.FieldName = "QtyTotal";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            this.colQtyTotal.Visible = true;
            this.colQtyTotal.VisibleIndex = 4;
            this.colQtyTotal.Width = 110;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 3;
            this.colVendorName.Width = 110;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            this.colTotal.Width = 110;
            // 
            // colOrderDateTime1
            // 
            this.colOrderDateTime1.Caption = "Time";
            this.colOrderDateTime1.DisplayFormat.FormatString = "t";
            this.colOrderDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDateTime1.FieldName = "OrderDateTime";
            this.colOrderDateTime1.Name = "colOrderDateTime1";
            this.colOrderDateTime1.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime1.Width = 121;
            // 
            // colPrintPo
            // 
            this.colPrintPo.FieldName = "PrintPo";
            this.colPrintPo.MaxWidth = 54;
            this.colPrintPo.MinWidth = 54;
            this.colPrintPo.Name = "colPrintPo";
            this.colPrintPo.Visible = true;
            this.colPrintPo.VisibleIndex = 6;
            this.colPrintPo.Width = 54;
            // 
            // colMtdHeader
            // 
            this.colMtdHeader.Caption = "MTD Sold";
            this.colMtdHeader.ColumnEdit = this.repHeaderSalesInfo;
            this.colMtdHeader.FieldName = "Id";
            this.colMtdHeader.Name = "colMtdHeader";
            this.colMtdHeader.OptionsColumn.AllowEdit = false;
            // 
            // repHeaderSalesInfo
            // 
            this.repHeaderSalesInfo.AutoHeight = false;
            this.repHeaderSalesInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repHeaderSalesInfo.DataSource = this.headerSalesInfoBS;
            this.repHeaderSalesInfo.DisplayMember = "MtdQty";
            this.repHeaderSalesInfo.Name = "repHeaderSalesInfo";
            this.repHeaderSalesInfo.ValueMember = "HeaderId";
            // 
            // headerSalesInfoBS
            // 
            this.headerSalesInfoBS.DataSource = typeof(cPoDetailSalesInfo);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(871, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Print Selected";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(21, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Report Printer";
            // 
            // mReportPrinterCB
            // 
            this.mReportPrinterCB.Location = new System.Drawing.Point(121, 15);
            this.mReportPrinterCB.Name = "mReportPrinterCB";
            this.mReportPrinterCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mReportPrinterCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mReportPrinterCB.Size = new System.Drawing.Size(744, 20);
            this.mReportPrinterCB.TabIndex = 18;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Location = new System.Drawing.Point(871, 70);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 20;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone.Location = new System.Drawing.Point(871, 99);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone.TabIndex = 21;
            this.buttonSelectNone.Text = "Select None";
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(871, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Cancel POs";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popRemovePO,
            this.popRemoveDetail});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 48);
            // 
            // popRemovePO
            // 
            this.popRemovePO.Name = "popRemovePO";
            this.popRemovePO.Size = new System.Drawing.Size(150, 22);
            this.popRemovePO.Text = "Remove PO";
            this.popRemovePO.Click += new System.EventHandler(this.popRemovePO_Click);
            // 
            // popRemoveDetail
            // 
            this.popRemoveDetail.Name = "popRemoveDetail";
            this.popRemoveDetail.Size = new System.Drawing.Size(150, 22);
            this.popRemoveDetail.Text = "Remove Detail";
            this.popRemoveDetail.Click += new System.EventHandler(this.popRemoveDetail_Click);
            // 
            // xAutoPoReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 543);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSelectNone);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mReportPrinterCB);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mPoHeaderGC);
            this.Name = "xAutoPoReview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAutoPoReview";
            this.Load += new System.EventHandler(this.xAutoPoReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDetailSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSalesInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHeaderSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerSalesInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportPrinterCB.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl mPoHeaderGC;
        private System.Windows.Forms.BindingSource mPoHeaderBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintPo;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit mReportPrinterCB;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDetailSalesInfo;
        private System.Windows.Forms.BindingSource detailSalesInfoBS;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdQty;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource headerSalesInfoBS;
        private DevExpress.XtraGrid.Columns.GridColumn colMtdHeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repHeaderSalesInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem popRemovePO;
        private System.Windows.Forms.ToolStripMenuItem popRemoveDetail;
    }
}
