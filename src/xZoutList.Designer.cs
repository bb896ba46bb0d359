namespace WindowsApplication2
{
    partial class xZoutList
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
            this.mZoutBS = new System.Windows.Forms.BindingSource(this.components);
            this.mZoutGC = new DevExpress.XtraGrid.GridControl();
            this.mZoutGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptsTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashDiscrepency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTillAdjust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTillAdjustButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // mZoutGC
            // 
            this.mZoutGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mZoutGC.DataSource = this.mZoutBS;
            this.mZoutGC.Location = new System.Drawing.Point(12, 12);
            this.mZoutGC.MainView = this.mZoutGV;
            this.mZoutGC.Name = "mZoutGC";
            this.mZoutGC.Size = new System.Drawing.Size(750, 496);
            this.mZoutGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mZoutGV});
            // 
            // mZoutGV
            // 
            this.mZoutGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colTimeStamp,
                this.colStartTime,
                this.colLocationId,
                this.colEmployeeName,
                this.colReceiptCount,
                this.colReceiptsTotal,
                this.colCashTotal,
                this.colCreditCardTotal,
                this.colCashDiscrepency,
                this.colTillAdjust});
            this.mZoutGV.GridControl = this.mZoutGC;
            this.mZoutGV.Name = "mZoutGV";
            this.mZoutGV.OptionsView.ShowGroupPanel = false;
            this.mZoutGV.OptionsBehavior.Editable = false;
            this.mZoutGV.DoubleClick += new System.EventHandler(this.mPrintButton_Click);
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Closed";
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "Opened";
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.AllowEdit = false;
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 1;
            // 
            // colLocationId
            // 
            this.colLocationId.Caption = "Station";
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.OptionsColumn.AllowEdit = false;
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 2;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Employee";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.OptionsColumn.AllowEdit = false;
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 3;
            // 
            // colReceiptCount
            // 
            this.colReceiptCount.Caption = "Receipts";
            this.colReceiptCount.FieldName = "ReceiptCount";
            this.colReceiptCount.Name = "colReceiptCount";
            this.colReceiptCount.OptionsColumn.AllowEdit = false;
            this.colReceiptCount.Visible = true;
            this.colReceiptCount.VisibleIndex = 4;
            // 
            // colReceiptsTotal
            // 
            this.colReceiptsTotal.Caption = "Total";
            this.colReceiptsTotal.FieldName = "ReceiptsTotal";
            this.colReceiptsTotal.Name = "colReceiptsTotal";
            this.colReceiptsTotal.OptionsColumn.AllowEdit = false;
            this.colReceiptsTotal.Visible = true;
            this.colReceiptsTotal.VisibleIndex = 5;
            // 
            // colCashTotal
            // 
            this.colCashTotal.Caption = "Cash";
            this.colCashTotal.FieldName = "CashTotal";
            this.colCashTotal.Name = "colCashTotal";
            this.colCashTotal.OptionsColumn.AllowEdit = false;
            this.colCashTotal.Visible = true;
            this.colCashTotal.VisibleIndex = 6;
            // 
            // colCreditCardTotal
            // 
            this.colCreditCardTotal.Caption = "Cards";
            this.colCreditCardTotal.FieldName = "CreditCardTotal";
            this.colCreditCardTotal.Name = "colCreditCardTotal";
            this.colCreditCardTotal.OptionsColumn.AllowEdit = false;
            this.colCreditCardTotal.Visible = true;
            this.colCreditCardTotal.VisibleIndex = 7;
            // 
            // colCashDiscrepency
            // 
            this.colCashDiscrepency.Caption = "Over / Short";
            this.colCashDiscrepency.FieldName = "CashDiscrepency";
            this.colCashDiscrepency.Name = "colCashDiscrepency";
            this.colCashDiscrepency.OptionsColumn.AllowEdit = false;
            this.colCashDiscrepency.Visible = true;
            this.colCashDiscrepency.VisibleIndex = 8;
            // 
            // colTillAdjust
            // 
            this.colTillAdjust.Caption = "Till Adjust";
            this.colTillAdjust.FieldName = "TillAdjust";
            this.colTillAdjust.Name = "colTillAdjust";
            this.colTillAdjust.OptionsColumn.AllowEdit = false;
            this.colTillAdjust.Visible = true;
            this.colTillAdjust.VisibleIndex = 9;
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(780, 12);
            this.mPrintButton.Size = new System.Drawing.Size(100, 26);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mTillAdjustButton
            // 
            this.mTillAdjustButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTillAdjustButton.Location = new System.Drawing.Point(780, 44);
            this.mTillAdjustButton.Size = new System.Drawing.Size(100, 26);
            this.mTillAdjustButton.Name = "mTillAdjustButton";
            this.mTillAdjustButton.Text = "Till Adjust";
            this.mTillAdjustButton.Click += new System.EventHandler(this.mTillAdjustButton_Click);
            // 
            // mFilterButton
            // 
            this.mFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFilterButton.Location = new System.Drawing.Point(780, 76);
            this.mFilterButton.Size = new System.Drawing.Size(100, 26);
            this.mFilterButton.Name = "mFilterButton";
            this.mFilterButton.Text = "Date Range";
            this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(780, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateRange.Location = new System.Drawing.Point(780, 140);
            this.labelDateRange.Size = new System.Drawing.Size(110, 40);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Text = "";
            // 
            // xZoutList
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.mZoutGC);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mTillAdjustButton);
            this.Controls.Add(this.mFilterButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelDateRange);
            this.Name = "xZoutList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Z-Outs";
            this.Load += new System.EventHandler(this.xZoutList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mZoutBS;
        private DevExpress.XtraGrid.GridControl mZoutGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mZoutGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptCount;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptsTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCashDiscrepency;
        private DevExpress.XtraGrid.Columns.GridColumn colTillAdjust;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mTillAdjustButton;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
    }
}
