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
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mEstimateHeaderGC
            // 
            this.mEstimateHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mEstimateHeaderGC.DataSource = this.mEstimateHeaderBS;
            this.mEstimateHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mEstimateHeaderGC.MainView = this.mEstimateHeaderGV;
            this.mEstimateHeaderGC.Name = "mEstimateHeaderGC";
            this.mEstimateHeaderGC.Size = new System.Drawing.Size(610, 250);
            this.mEstimateHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mEstimateHeaderGV});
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
            // 
            // colEstimateNum_Full
            // 
            this.colEstimateNum_Full.Caption = "Estimate";
            this.colEstimateNum_Full.FieldName = "EstimateNum_Full";
            this.colEstimateNum_Full.Name = "colEstimateNum_Full";
            this.colEstimateNum_Full.OptionsColumn.AllowEdit = false;
            this.colEstimateNum_Full.Visible = true;
            this.colEstimateNum_Full.VisibleIndex = 0;
            // 
            // colCustomerLast_FirstName
            // 
            this.colCustomerLast_FirstName.Caption = "Customer";
            this.colCustomerLast_FirstName.FieldName = "CustomerLast_FirstName";
            this.colCustomerLast_FirstName.Name = "colCustomerLast_FirstName";
            this.colCustomerLast_FirstName.OptionsColumn.AllowEdit = false;
            this.colCustomerLast_FirstName.Visible = true;
            this.colCustomerLast_FirstName.VisibleIndex = 1;
            // 
            // colEmployeeUserName
            // 
            this.colEmployeeUserName.Caption = "Employee";
            this.colEmployeeUserName.FieldName = "EmployeeUserName";
            this.colEmployeeUserName.Name = "colEmployeeUserName";
            this.colEmployeeUserName.OptionsColumn.AllowEdit = false;
            this.colEmployeeUserName.Visible = true;
            this.colEmployeeUserName.VisibleIndex = 2;
            // 
            // mEstimateDetailGC
            // 
            this.mEstimateDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mEstimateDetailGC.DataSource = this.mEstimateDetailBS;
            this.mEstimateDetailGC.Location = new System.Drawing.Point(12, 270);
            this.mEstimateDetailGC.MainView = this.mEstimateDetailGV;
            this.mEstimateDetailGC.Name = "mEstimateDetailGC";
            this.mEstimateDetailGC.Size = new System.Drawing.Size(300, 218);
            this.mEstimateDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mEstimateDetailGV});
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
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Item";
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            // 
            // colItemDescription
            // 
            this.colItemDescription.Caption = "Description";
            this.colItemDescription.FieldName = "Inventory.Description";
            this.colItemDescription.Name = "colItemDescription";
            this.colItemDescription.OptionsColumn.AllowEdit = false;
            this.colItemDescription.Visible = true;
            this.colItemDescription.VisibleIndex = 1;
            // 
            // mEstimateWorkGC
            // 
            this.mEstimateWorkGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mEstimateWorkGC.DataSource = this.mEstimateWorkBS;
            this.mEstimateWorkGC.Location = new System.Drawing.Point(320, 270);
            this.mEstimateWorkGC.MainView = this.mEstimateWorkGV;
            this.mEstimateWorkGC.Name = "mEstimateWorkGC";
            this.mEstimateWorkGC.Size = new System.Drawing.Size(302, 218);
            this.mEstimateWorkGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mEstimateWorkGV});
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
            // 
            // colServiceNum
            // 
            this.colServiceNum.Caption = "Service";
            this.colServiceNum.FieldName = "ServiceItem.ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colServiceDescription
            // 
            this.colServiceDescription.Caption = "Description";
            this.colServiceDescription.FieldName = "ServiceItem.Description";
            this.colServiceDescription.Name = "colServiceDescription";
            this.colServiceDescription.OptionsColumn.AllowEdit = false;
            this.colServiceDescription.Visible = true;
            this.colServiceDescription.VisibleIndex = 1;
            // 
            // colPriceEstimate
            // 
            this.colPriceEstimate.Caption = "Price";
            this.colPriceEstimate.FieldName = "ServiceItem.PriceEstimate";
            this.colPriceEstimate.Name = "colPriceEstimate";
            this.colPriceEstimate.OptionsColumn.AllowEdit = false;
            this.colPriceEstimate.Visible = true;
            this.colPriceEstimate.VisibleIndex = 2;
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
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(640, 44);
            this.mRefreshButton.Size = new System.Drawing.Size(100, 26);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(640, 76);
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
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
