namespace WindowsApplication2
{
    partial class xSalesOrderReviewForm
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
            this.mSOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSOHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mSOHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashierUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVoided = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowComplete = new DevExpress.XtraEditors.CheckEdit();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            Helper_Classes.cEditFormLayout.SetGrid(this.mSOHeaderGC, this.mSOHeaderGV, this.mSOHeaderBS, "mSOHeaderGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 12, 750, 496);
            // 
            // mSOHeaderGV
            // 
            this.mSOHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSoNumFull,
                this.colOrderDate,
                this.colInvGroupName,
                this.colCustomer,
                this.colCashierUsername,
                this.colTotal,
                this.colTotalDeposits,
                this.colOrderComplete,
                this.colIsVoided});
            this.mSOHeaderGV.GridControl = this.mSOHeaderGC;
            this.mSOHeaderGV.Name = "mSOHeaderGV";
            this.mSOHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mSOHeaderGV.OptionsBehavior.Editable = false;
            this.mSOHeaderGV.DoubleClick += new System.EventHandler(this.mPrintButton_Click);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colSoNumFull, "colSoNumFull", "SoNumFull", "Order", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colOrderDate, "colOrderDate", "OrderDate", "Date", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colInvGroupName, "colInvGroupName", "InvGroupName", "Store", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colCustomer, "colCustomer", "Customer.Last_FirstName", "Customer", 3);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colCashierUsername, "colCashierUsername", "CashierUsername", "Cashier", 4);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTotal, "colTotal", "Total", "Total", 5);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTotalDeposits, "colTotalDeposits", "TotalDeposits", "Deposits", 6);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colOrderComplete, "colOrderComplete", "OrderComplete", "Complete", 7);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colIsVoided, "colIsVoided", "IsVoided", "Voided", 8);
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
            // checkShowComplete
            // 
            this.checkShowComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowComplete.Location = new System.Drawing.Point(780, 112);
            this.checkShowComplete.Size = new System.Drawing.Size(110, 20);
            this.checkShowComplete.Name = "checkShowComplete";
            this.checkShowComplete.Text = "Show complete";
            this.checkShowComplete.Properties.Caption = "Show complete";
            this.checkShowComplete.CheckedChanged += new System.EventHandler(this.checkShowComplete_CheckedChanged);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateRange.Location = new System.Drawing.Point(780, 140);
            this.labelDateRange.Size = new System.Drawing.Size(110, 40);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Text = "";
            // 
            // xSalesOrderReviewForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.mSOHeaderGC);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mFilterButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.checkShowComplete);
            this.Controls.Add(this.labelDateRange);
            this.Name = "xSalesOrderReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sales Orders";
            this.Load += new System.EventHandler(this.xSalesOrderReviewForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mSOHeaderBS;
        private DevExpress.XtraGrid.GridControl mSOHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSOHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCashierUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVoided;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkShowComplete;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
    }
}
