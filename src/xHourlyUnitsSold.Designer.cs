namespace WindowsApplication2
{
    partial class xHourlyUnitsSold
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xHourlyUnitsSold));
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDayOfWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonExportPDF = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimeStamp,
            this.fieldQuantity,
            this.fieldExtPrice,
            this.fieldDayOfWeek,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldExtCost});
            this.pivotGridControl1.Location = new System.Drawing.Point(13, 13);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(790, 542);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            // 
            // fieldTimeStamp
            // 
            this.fieldTimeStamp.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTimeStamp.AreaIndex = 0;
            this.fieldTimeStamp.CellFormat.FormatString = "t";
            this.fieldTimeStamp.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldTimeStamp.FieldName = "TimeStamp";
            this.fieldTimeStamp.GrandTotalCellFormat.FormatString = "t";
            this.fieldTimeStamp.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldTimeStamp.Name = "fieldTimeStamp";
            this.fieldTimeStamp.Options.AllowEdit = false;
            this.fieldTimeStamp.ValueFormat.FormatString = "t";
            this.fieldTimeStamp.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatString = "f";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 1;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;
            // 
            // fieldDayOfWeek
            // 
            this.fieldDayOfWeek.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDayOfWeek.AreaIndex = 0;
            this.fieldDayOfWeek.FieldName = "DayOfWeek";
            this.fieldDayOfWeek.Name = "fieldDayOfWeek";
            this.fieldDayOfWeek.Options.AllowEdit = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(809, 13);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMargin.AreaIndex = 1;
            this.fieldMargin.FieldName = "Margin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Options.AllowEdit = false;
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarginPerc.AreaIndex = 1;
            this.fieldMarginPerc.CellFormat.FormatString = "0.00%";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowEdit = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.ValueFormat.FormatString = "0.00%";
            this.fieldMarginPerc.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCost.AreaIndex = 1;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowEdit = false;
            this.fieldExtCost.Visible = false;
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(cHourlyUnitsData);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // buttonExportPDF
            // 
            this.buttonExportPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportPDF.Location = new System.Drawing.Point(808, 71);
            this.buttonExportPDF.Name = "buttonExportPDF";
            this.buttonExportPDF.Size = new System.Drawing.Size(75, 23);
            this.buttonExportPDF.TabIndex = 2;
            this.buttonExportPDF.Text = "Export PDF";
            this.buttonExportPDF.Click += new System.EventHandler(this.buttonExportPDF_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Location = new System.Drawing.Point(809, 42);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 23);
            this.buttonExportExcel.TabIndex = 3;
            this.buttonExportExcel.Text = "Export Excel";
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // xHourlyUnitsSold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 567);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExportExcel);
            this.Controls.Add(this.buttonExportPDF);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.pivotGridControl1);
            this.Name = "xHourlyUnitsSold";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xHourlyUnitsSold";
            this.Load += new System.EventHandler(this.xHourlyUnitsSold_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDayOfWeek;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraEditors.SimpleButton buttonExportPDF;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
    }
}
