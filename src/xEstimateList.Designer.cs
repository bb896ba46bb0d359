namespace WindowsApplication2
{
    partial class xEstimateList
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
            this.mEstimateHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEstimateDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEstimateWorkBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEstimateHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mEstimateHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstimateNum_Full = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLast_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mEstimateDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mEstimateDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mEstimateWorkGC = new DevExpress.XtraGrid.GridControl();
            this.mEstimateWorkGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            Helper_Classes.cEditFormLayout.SetGrid(this.mEstimateHeaderGC, this.mEstimateHeaderGV, this.mEstimateHeaderBS, "mEstimateHeaderGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 12, 610, 250);
            // 
            // mEstimateHeaderGV
            // 
            this.mEstimateHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colEstimateNum_Full,
                this.colCustomerLast_FirstName,
                this.colEmployeeUserName});
            this.mEstimateHeaderGV.GridControl = this.mEstimateHeaderGC;
            this.mEstimateHeaderGV.Name = "mEstimateHeaderGV";
            this.mEstimateHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mEstimateHeaderGV.OptionsBehavior.Editable = false;
            this.mEstimateHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mEstimateHeaderGV_FocusedRowChanged);
            this.mEstimateHeaderGV.DoubleClick += new System.EventHandler(this.mCustomerButton_Click);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colEstimateNum_Full, "colEstimateNum_Full", "EstimateNum_Full", "Estimate", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colCustomerLast_FirstName, "colCustomerLast_FirstName", "CustomerLast_FirstName", "Customer", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colEmployeeUserName, "colEmployeeUserName", "EmployeeUserName", "Employee", 2);
            Helper_Classes.cEditFormLayout.SetGrid(this.mEstimateDetailGC, this.mEstimateDetailGV, this.mEstimateDetailBS, "mEstimateDetailGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))), 12, 270, 300, 218);
            // 
            // mEstimateDetailGV
            // 
            this.mEstimateDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colItemNum,
                this.colItemDescription});
            this.mEstimateDetailGV.GridControl = this.mEstimateDetailGC;
            this.mEstimateDetailGV.Name = "mEstimateDetailGV";
            this.mEstimateDetailGV.OptionsView.ShowGroupPanel = false;
            this.mEstimateDetailGV.OptionsBehavior.Editable = false;
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colItemNum, "colItemNum", "ItemNum", "Item", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colItemDescription, "colItemDescription", "Inventory.Description", "Description", 1);
            Helper_Classes.cEditFormLayout.SetGrid(this.mEstimateWorkGC, this.mEstimateWorkGV, this.mEstimateWorkBS, "mEstimateWorkGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 320, 270, 302, 218);
            // 
            // mEstimateWorkGV
            // 
            this.mEstimateWorkGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServiceNum,
                this.colServiceDescription,
                this.colPriceEstimate});
            this.mEstimateWorkGV.GridControl = this.mEstimateWorkGC;
            this.mEstimateWorkGV.Name = "mEstimateWorkGV";
            this.mEstimateWorkGV.OptionsView.ShowGroupPanel = false;
            this.mEstimateWorkGV.OptionsBehavior.Editable = false;
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceNum, "colServiceNum", "ServiceItem.ServiceNum", "Service", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceDescription, "colServiceDescription", "ServiceItem.Description", "Description", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colPriceEstimate, "colPriceEstimate", "ServiceItem.PriceEstimate", "Price", 2);
            // 
            // mCustomerButton
            // 
            this.mCustomerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerButton.Location = new System.Drawing.Point(640, 12);
            this.mCustomerButton.Size = new System.Drawing.Size(100, 26);
            this.mCustomerButton.Name = "mCustomerButton";
            this.mCustomerButton.Text = "Customer";
            this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(640, 44);
            this.mPrintButton.Size = new System.Drawing.Size(100, 26);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(640, 76);
            this.mRefreshButton.Size = new System.Drawing.Size(100, 26);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(640, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xEstimateList
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.mEstimateHeaderGC);
            this.Controls.Add(this.mEstimateDetailGC);
            this.Controls.Add(this.mEstimateWorkGC);
            this.Controls.Add(this.mCustomerButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xEstimateList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Estimates";
            this.Load += new System.EventHandler(this.xEstimateList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mEstimateHeaderBS;
        private System.Windows.Forms.BindingSource mEstimateDetailBS;
        private System.Windows.Forms.BindingSource mEstimateWorkBS;
        private DevExpress.XtraGrid.GridControl mEstimateHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEstimateHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimateNum_Full;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLast_FirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeUserName;
        private DevExpress.XtraGrid.GridControl mEstimateDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEstimateDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescription;
        private DevExpress.XtraGrid.GridControl mEstimateWorkGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEstimateWorkGV;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceEstimate;
        private DevExpress.XtraEditors.SimpleButton mCustomerButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
