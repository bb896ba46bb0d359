namespace WindowsApplication2
{
    public partial class xStockSalesPivot
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mStockSalesBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton mFieldListButton;
        private DevExpress.XtraEditors.SimpleButton mPrintPreviewButton;
        private DevExpress.XtraEditors.SimpleButton mExportExcelButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocDateTime;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyOnHand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtySold;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyReceived;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyOrdered;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyBackOrdered;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mStockSalesBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mFieldListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExportExcelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocDateTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyOnHand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySold = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyReceived = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyOrdered = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyBackOrdered = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldStoreName,
            this.fieldDescription,
            this.fieldItemNum,
            this.fieldSource,
            this.fieldWorkstationName,
            this.fieldDocNumber,
            this.fieldDocDateTime,
            this.fieldQtyOnHand,
            this.fieldQtySold,
            this.fieldQtyReceived,
            this.fieldQtyOrdered,
            this.fieldQtyBackOrdered,
            this.fieldExtPrice});
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.TabIndex = 0;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldItemNum
            // 
            this.fieldItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemNum.AreaIndex = 1;
            this.fieldItemNum.Caption = "Item #";
            this.fieldItemNum.FieldName = "ItemNum";
            this.fieldItemNum.Name = "fieldItemNum";
            this.fieldItemNum.Visible = false;
            // 
            // fieldSource
            // 
            this.fieldSource.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldSource.AreaIndex = 0;
            this.fieldSource.Caption = "Source";
            this.fieldSource.FieldName = "Source";
            this.fieldSource.Name = "fieldSource";
            this.fieldSource.Visible = false;
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldWorkstationName.AreaIndex = 1;
            this.fieldWorkstationName.Caption = "Workstation";
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Visible = false;
            // 
            // fieldDocNumber
            // 
            this.fieldDocNumber.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldDocNumber.AreaIndex = 2;
            this.fieldDocNumber.Caption = "Document #";
            this.fieldDocNumber.FieldName = "DocNumber";
            this.fieldDocNumber.Name = "fieldDocNumber";
            this.fieldDocNumber.Visible = false;
            // 
            // fieldDocDateTime
            // 
            this.fieldDocDateTime.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldDocDateTime.AreaIndex = 3;
            this.fieldDocDateTime.Caption = "Date";
            this.fieldDocDateTime.FieldName = "DocDateTime";
            this.fieldDocDateTime.Name = "fieldDocDateTime";
            this.fieldDocDateTime.Visible = false;
            // 
            // fieldQtyOnHand
            // 
            this.fieldQtyOnHand.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyOnHand.AreaIndex = 0;
            this.fieldQtyOnHand.Caption = "On Hand";
            this.fieldQtyOnHand.FieldName = "QtyOnHand";
            this.fieldQtyOnHand.Name = "fieldQtyOnHand";
            this.fieldQtyOnHand.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyOnHand.CellFormat.FormatString = "n0";
            // 
            // fieldQtySold
            // 
            this.fieldQtySold.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtySold.AreaIndex = 1;
            this.fieldQtySold.Caption = "Sold";
            this.fieldQtySold.FieldName = "QtySold";
            this.fieldQtySold.Name = "fieldQtySold";
            this.fieldQtySold.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySold.CellFormat.FormatString = "n0";
            // 
            // fieldQtyReceived
            // 
            this.fieldQtyReceived.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyReceived.AreaIndex = 2;
            this.fieldQtyReceived.Caption = "Received";
            this.fieldQtyReceived.FieldName = "QtyReceived";
            this.fieldQtyReceived.Name = "fieldQtyReceived";
            this.fieldQtyReceived.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyReceived.CellFormat.FormatString = "n0";
            // 
            // fieldQtyOrdered
            // 
            this.fieldQtyOrdered.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyOrdered.AreaIndex = 3;
            this.fieldQtyOrdered.Caption = "Ordered";
            this.fieldQtyOrdered.FieldName = "QtyOrdered";
            this.fieldQtyOrdered.Name = "fieldQtyOrdered";
            this.fieldQtyOrdered.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyOrdered.CellFormat.FormatString = "n0";
            // 
            // fieldQtyBackOrdered
            // 
            this.fieldQtyBackOrdered.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyBackOrdered.AreaIndex = 4;
            this.fieldQtyBackOrdered.Caption = "Back Ordered";
            this.fieldQtyBackOrdered.FieldName = "QtyBackOrdered";
            this.fieldQtyBackOrdered.Name = "fieldQtyBackOrdered";
            this.fieldQtyBackOrdered.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyBackOrdered.CellFormat.FormatString = "n0";
            this.fieldQtyBackOrdered.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 5;
            this.fieldExtPrice.Caption = "Ext Price";
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldExtPrice.CellFormat.FormatString = "c2";
            this.fieldExtPrice.Visible = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mFieldListButton);
            this.panelControl1.Controls.Add(this.mPrintPreviewButton);
            this.panelControl1.Controls.Add(this.mExportExcelButton);
            this.panelControl1.Controls.Add(this.mCloseButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 36);
            // 
            // mFieldListButton
            // 
            this.mFieldListButton.Location = new System.Drawing.Point(8, 6);
            this.mFieldListButton.Name = "mFieldListButton";
            this.mFieldListButton.Size = new System.Drawing.Size(100, 23);
            this.mFieldListButton.Text = "Field List";
            this.mFieldListButton.Click += new System.EventHandler(this.mFieldListButton_Click);
            // 
            // mPrintPreviewButton
            // 
            this.mPrintPreviewButton.Location = new System.Drawing.Point(114, 6);
            this.mPrintPreviewButton.Name = "mPrintPreviewButton";
            this.mPrintPreviewButton.Size = new System.Drawing.Size(100, 23);
            this.mPrintPreviewButton.Text = "Print Preview";
            this.mPrintPreviewButton.Click += new System.EventHandler(this.mPrintPreviewButton_Click);
            // 
            // mExportExcelButton
            // 
            this.mExportExcelButton.Location = new System.Drawing.Point(220, 6);
            this.mExportExcelButton.Name = "mExportExcelButton";
            this.mExportExcelButton.Size = new System.Drawing.Size(100, 23);
            this.mExportExcelButton.Text = "Export Excel";
            this.mExportExcelButton.Click += new System.EventHandler(this.mExportExcelButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(326, 6);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 23);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xStockSalesPivot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "xStockSalesPivot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock / Sales";
            this.Load += new System.EventHandler(this.xStockSalesPivot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
