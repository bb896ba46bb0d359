namespace WindowsApplication2.Prompts
{
  partial class xJournalImportDetails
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
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.journalReceiptListBS = new System.Windows.Forms.BindingSource(this.components);
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbReceiptTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbReceiptType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDbTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colConfirmImport = new DevExpress.XtraGrid.Columns.GridColumn();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.buttonImport = new DevExpress.XtraEditors.SimpleButton();
      this.panelWait = new DevExpress.XtraEditors.PanelControl();
      this.progressWait = new DevExpress.XtraEditors.ProgressBarControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelWaitStatus = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.journalReceiptListBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelWait)).BeginInit();
      this.panelWait.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressWait.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gridView2
      // 
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDbBarcode,
            this.colDescription,
            this.colDbDescription,
            this.colItemNum,
            this.colDbItemNum,
            this.colPrice,
            this.colDbPrice,
            this.colQuantity,
            this.colDbQuantity,
            this.colExtPrice,
            this.colDbExtPrice});
      this.gridView2.GridControl = this.gridControl1;
      this.gridView2.Name = "gridView2";
      // 
      // colBarcode
      // 
      this.colBarcode.FieldName = "Barcode";
      this.colBarcode.Name = "colBarcode";
      this.colBarcode.OptionsColumn.AllowEdit = false;
      this.colBarcode.Visible = true;
      this.colBarcode.VisibleIndex = 0;
      // 
      // colDbBarcode
      // 
      this.colDbBarcode.FieldName = "DbBarcode";
      this.colDbBarcode.Name = "colDbBarcode";
      this.colDbBarcode.OptionsColumn.AllowEdit = false;
      this.colDbBarcode.Visible = true;
      this.colDbBarcode.VisibleIndex = 1;
      // 
      // colDescription
      // 
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.OptionsColumn.AllowEdit = false;
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 2;
      // 
      // colDbDescription
      // 
      this.colDbDescription.FieldName = "DbDescription";
      this.colDbDescription.Name = "colDbDescription";
      this.colDbDescription.OptionsColumn.AllowEdit = false;
      this.colDbDescription.Visible = true;
      this.colDbDescription.VisibleIndex = 3;
      // 
      // colItemNum
      // 
      this.colItemNum.FieldName = "ItemNum";
      this.colItemNum.Name = "colItemNum";
      this.colItemNum.OptionsColumn.AllowEdit = false;
      this.colItemNum.Visible = true;
      this.colItemNum.VisibleIndex = 4;
      // 
      // colDbItemNum
      // 
      this.colDbItemNum.FieldName = "DbItemNum";
      this.colDbItemNum.Name = "colDbItemNum";
      this.colDbItemNum.OptionsColumn.AllowEdit = false;
      this.colDbItemNum.Visible = true;
      this.colDbItemNum.VisibleIndex = 5;
      // 
      // colPrice
      // 
      this.colPrice.FieldName = "Price";
      this.colPrice.Name = "colPrice";
      this.colPrice.OptionsColumn.AllowEdit = false;
      this.colPrice.Visible = true;
      this.colPrice.VisibleIndex = 6;
      // 
      // colDbPrice
      // 
      this.colDbPrice.FieldName = "DbPrice";
      this.colDbPrice.Name = "colDbPrice";
      this.colDbPrice.OptionsColumn.AllowEdit = false;
      this.colDbPrice.Visible = true;
      this.colDbPrice.VisibleIndex = 7;
      // 
      // colQuantity
      // 
      this.colQuantity.FieldName = "Quantity";
      this.colQuantity.Name = "colQuantity";
      this.colQuantity.OptionsColumn.AllowEdit = false;
      this.colQuantity.Visible = true;
      this.colQuantity.VisibleIndex = 8;
      // 
      // colDbQuantity
      // 
      this.colDbQuantity.FieldName = "DbQuantity";
      this.colDbQuantity.Name = "colDbQuantity";
      this.colDbQuantity.OptionsColumn.AllowEdit = false;
      this.colDbQuantity.Visible = true;
      this.colDbQuantity.VisibleIndex = 9;
      // 
      // colExtPrice
      // 
      this.colExtPrice.FieldName = "ExtPrice";
      this.colExtPrice.Name = "colExtPrice";
      this.colExtPrice.OptionsColumn.AllowEdit = false;
      this.colExtPrice.Visible = true;
      this.colExtPrice.VisibleIndex = 10;
      // 
      // colDbExtPrice
      // 
      this.colDbExtPrice.FieldName = "DbExtPrice";
      this.colDbExtPrice.Name = "colDbExtPrice";
      this.colDbExtPrice.OptionsColumn.AllowEdit = false;
      this.colDbExtPrice.Visible = true;
      this.colDbExtPrice.VisibleIndex = 11;
      // 
      // gridControl1
      // 
      this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.gridControl1.DataSource = this.journalReceiptListBS;
      gridLevelNode1.LevelTemplate = this.gridView2;
      gridLevelNode1.RelationName = "DbDetails";
      this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gridControl1.Location = new System.Drawing.Point(12, 41);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(787, 509);
      this.gridControl1.TabIndex = 1;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
      // 
      // journalReceiptListBS
      // 
      this.journalReceiptListBS.DataSource = typeof(WindowsApplication2.Helper_Classes.JournalReceipt);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colDbStoreName,
            this.colReceiptNumFull,
            this.colDbReceiptNumFull,
            this.colReceiptTime,
            this.colDbReceiptTime,
            this.colReceiptType,
            this.colDbReceiptType,
            this.colTotal,
            this.colDbTotal,
            this.colConfirmImport});
      this.gridView1.GridControl = this.gridControl1;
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
      // colDbStoreName
      // 
      this.colDbStoreName.FieldName = "DbStoreName";
      this.colDbStoreName.Name = "colDbStoreName";
      this.colDbStoreName.OptionsColumn.AllowEdit = false;
      this.colDbStoreName.Visible = true;
      this.colDbStoreName.VisibleIndex = 1;
      // 
      // colReceiptNumFull
      // 
      this.colReceiptNumFull.FieldName = "ReceiptNumFull";
      this.colReceiptNumFull.Name = "colReceiptNumFull";
      this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
      this.colReceiptNumFull.Visible = true;
      this.colReceiptNumFull.VisibleIndex = 2;
      // 
      // colDbReceiptNumFull
      // 
      this.colDbReceiptNumFull.FieldName = "DbReceiptNumFull";
      this.colDbReceiptNumFull.Name = "colDbReceiptNumFull";
      this.colDbReceiptNumFull.OptionsColumn.AllowEdit = false;
      this.colDbReceiptNumFull.Visible = true;
      this.colDbReceiptNumFull.VisibleIndex = 3;
      // 
      // colReceiptTime
      // 
      this.colReceiptTime.FieldName = "ReceiptTime";
      this.colReceiptTime.Name = "colReceiptTime";
      this.colReceiptTime.OptionsColumn.AllowEdit = false;
      this.colReceiptTime.Visible = true;
      this.colReceiptTime.VisibleIndex = 4;
      // 
      // colDbReceiptTime
      // 
      this.colDbReceiptTime.FieldName = "DbReceiptTime";
      this.colDbReceiptTime.Name = "colDbReceiptTime";
      this.colDbReceiptTime.OptionsColumn.AllowEdit = false;
      this.colDbReceiptTime.Visible = true;
      this.colDbReceiptTime.VisibleIndex = 5;
      // 
      // colReceiptType
      // 
      this.colReceiptType.FieldName = "ReceiptType";
      this.colReceiptType.Name = "colReceiptType";
      this.colReceiptType.OptionsColumn.AllowEdit = false;
      this.colReceiptType.Visible = true;
      this.colReceiptType.VisibleIndex = 6;
      // 
      // colDbReceiptType
      // 
      this.colDbReceiptType.FieldName = "DbReceiptType";
      this.colDbReceiptType.Name = "colDbReceiptType";
      this.colDbReceiptType.OptionsColumn.AllowEdit = false;
      this.colDbReceiptType.Visible = true;
      this.colDbReceiptType.VisibleIndex = 7;
      // 
      // colTotal
      // 
      this.colTotal.FieldName = "Total";
      this.colTotal.Name = "colTotal";
      this.colTotal.OptionsColumn.AllowEdit = false;
      this.colTotal.Visible = true;
      this.colTotal.VisibleIndex = 8;
      // 
      // colDbTotal
      // 
      this.colDbTotal.FieldName = "DbTotal";
      this.colDbTotal.Name = "colDbTotal";
      this.colDbTotal.OptionsColumn.AllowEdit = false;
      this.colDbTotal.Visible = true;
      this.colDbTotal.VisibleIndex = 9;
      // 
      // colConfirmImport
      // 
      this.colConfirmImport.FieldName = "ConfirmImport";
      this.colConfirmImport.Name = "colConfirmImport";
      this.colConfirmImport.Visible = true;
      this.colConfirmImport.VisibleIndex = 10;
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonClose.Location = new System.Drawing.Point(724, 12);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 0;
      this.buttonClose.Text = "Close";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonImport
      // 
      this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonImport.Location = new System.Drawing.Point(643, 12);
      this.buttonImport.Name = "buttonImport";
      this.buttonImport.Size = new System.Drawing.Size(75, 23);
      this.buttonImport.TabIndex = 2;
      this.buttonImport.Text = "Import";
      this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
      // 
      // panelWait
      // 
      this.panelWait.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panelWait.Controls.Add(this.labelWaitStatus);
      this.panelWait.Controls.Add(this.labelControl1);
      this.panelWait.Controls.Add(this.progressWait);
      this.panelWait.Location = new System.Drawing.Point(292, 236);
      this.panelWait.Name = "panelWait";
      this.panelWait.Size = new System.Drawing.Size(200, 100);
      this.panelWait.TabIndex = 3;
      this.panelWait.Visible = false;
      // 
      // progressWait
      // 
      this.progressWait.Location = new System.Drawing.Point(5, 41);
      this.progressWait.Name = "progressWait";
      this.progressWait.Size = new System.Drawing.Size(190, 18);
      this.progressWait.TabIndex = 0;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(5, 21);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(83, 13);
      this.labelControl1.TabIndex = 1;
      this.labelControl1.Text = "Processing........";
      // 
      // labelWaitStatus
      // 
      this.labelWaitStatus.Location = new System.Drawing.Point(5, 66);
      this.labelWaitStatus.Name = "labelWaitStatus";
      this.labelWaitStatus.Size = new System.Drawing.Size(65, 13);
      this.labelWaitStatus.TabIndex = 2;
      this.labelWaitStatus.Text = "Record x of x";
      // 
      // xJournalImportDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(811, 562);
      this.Controls.Add(this.panelWait);
      this.Controls.Add(this.buttonImport);
      this.Controls.Add(this.gridControl1);
      this.Controls.Add(this.buttonClose);
      this.Name = "xJournalImportDetails";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xJournalImportDetails";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.xJournalImportDetails_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.journalReceiptListBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelWait)).EndInit();
      this.panelWait.ResumeLayout(false);
      this.panelWait.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressWait.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private System.Windows.Forms.BindingSource journalReceiptListBS;
    private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
    private DevExpress.XtraGrid.Columns.GridColumn colDbStoreName;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
    private DevExpress.XtraGrid.Columns.GridColumn colDbReceiptNumFull;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptTime;
    private DevExpress.XtraGrid.Columns.GridColumn colDbReceiptTime;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptType;
    private DevExpress.XtraGrid.Columns.GridColumn colDbReceiptType;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colDbTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colConfirmImport;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
    private DevExpress.XtraGrid.Columns.GridColumn colDbBarcode;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colDbDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
    private DevExpress.XtraGrid.Columns.GridColumn colDbItemNum;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colDbPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colDbQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colDbExtPrice;
    private DevExpress.XtraEditors.SimpleButton buttonImport;
    private DevExpress.XtraEditors.PanelControl panelWait;
    private DevExpress.XtraEditors.LabelControl labelWaitStatus;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.ProgressBarControl progressWait;
  }
}
