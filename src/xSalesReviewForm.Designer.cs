namespace WindowsApplication2
{
    partial class xSalesReviewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashierUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.labelTotals = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // mReceiptHeaderGC
            // 
            this.mReceiptHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptHeaderGC.DataSource = this.mReceiptHeaderBS;
            this.mReceiptHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
            this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
            this.mReceiptHeaderGC.Size = new System.Drawing.Size(750, 496);
            this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mReceiptHeaderGV});
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colReceiptNumFull,
                this.colReceiptDateTime,
                this.colStoreName,
                this.colStationName,
                this.colCashierUserName,
                this.colSubTotal,
                this.colTax,
                this.colTotal});
            this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptHeaderGV.OptionsBehavior.Editable = false;
            this.mReceiptHeaderGV.DoubleClick += new System.EventHandler(this.mPrintButton_Click);
            // 
            // colReceiptNumFull
            // 
            this.colReceiptNumFull.Caption = "Receipt";
            this.colReceiptNumFull.FieldName = "ReceiptNumFull";
            this.colReceiptNumFull.Name = "colReceiptNumFull";
            this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
            this.colReceiptNumFull.Visible = true;
            this.colReceiptNumFull.VisibleIndex = 0;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 1;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "Station";
            this.colStationName.FieldName = "StationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.OptionsColumn.AllowEdit = false;
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 3;
            // 
            // colCashierUserName
            // 
            this.colCashierUserName.Caption = "Cashier";
            this.colCashierUserName.FieldName = "CashierUserName";
            this.colCashierUserName.Name = "colCashierUserName";
            this.colCashierUserName.OptionsColumn.AllowEdit = false;
            this.colCashierUserName.Visible = true;
            this.colCashierUserName.VisibleIndex = 4;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "Subtotal";
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowEdit = false;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 5;
            // 
            // colTax
            // 
            this.colTax.Caption = "Tax";
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 6;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(780, 12);
            this.mPrintButton.Size = new System.Drawing.Size(100, 26);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Text = "Reprint";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mFilterButton
            // 
            this.mFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFilterButton.Location = new System.Drawing.Point(780, 44);
            this.mFilterButton.Size = new System.Drawing.Size(100, 26);
            this.mFilterButton.Name = "mFilterButton";
            this.mFilterButton.Text = "Date Range";
            this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(780, 76);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateRange.Location = new System.Drawing.Point(780, 112);
            this.labelDateRange.Size = new System.Drawing.Size(110, 40);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Text = "";
            // 
            // labelTotals
            // 
            this.labelTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotals.Location = new System.Drawing.Point(780, 160);
            this.labelTotals.Size = new System.Drawing.Size(110, 60);
            this.labelTotals.Name = "labelTotals";
            this.labelTotals.Text = "";
            // 
            // xSalesReviewForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.mReceiptHeaderGC);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mFilterButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.labelTotals);
            this.Name = "xSalesReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Review Sales";
            this.Load += new System.EventHandler(this.xSalesReviewForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private DevExpress.XtraGrid.GridControl mReceiptHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colCashierUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private DevExpress.XtraEditors.LabelControl labelTotals;
    }
}
