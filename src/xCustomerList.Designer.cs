namespace WindowsApplication2
{
    partial class xCustomerList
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
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelSearch = new DevExpress.XtraEditors.LabelControl();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(12, 44);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.Size = new System.Drawing.Size(750, 484);
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mCustomerGV});
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCustomerId,
                this.colLastName,
                this.colFirstName,
                this.colCompany,
                this.colPhone,
                this.colEmail,
                this.colCity,
                this.colOnAccountBalance,
                this.colLastSaleDate});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            this.mCustomerGV.OptionsBehavior.Editable = false;
            this.mCustomerGV.DoubleClick += new System.EventHandler(this.mEditButton_Click);
            // 
            // colCustomerId
            // 
            this.colCustomerId.Caption = "Customer Id";
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // colLastName
            // 
            this.colLastName.Caption = "Last Name";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 1;
            // 
            // colFirstName
            // 
            this.colFirstName.Caption = "First Name";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 2;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Company";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 3;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Phone";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "E-mail";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 5;
            // 
            // colCity
            // 
            this.colCity.Caption = "City";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 6;
            // 
            // colOnAccountBalance
            // 
            this.colOnAccountBalance.Caption = "Balance";
            this.colOnAccountBalance.FieldName = "OnAccountBalance";
            this.colOnAccountBalance.Name = "colOnAccountBalance";
            this.colOnAccountBalance.OptionsColumn.AllowEdit = false;
            this.colOnAccountBalance.Visible = true;
            this.colOnAccountBalance.VisibleIndex = 7;
            // 
            // colLastSaleDate
            // 
            this.colLastSaleDate.Caption = "Last Sale";
            this.colLastSaleDate.FieldName = "LastSaleDate";
            this.colLastSaleDate.Name = "colLastSaleDate";
            this.colLastSaleDate.OptionsColumn.AllowEdit = false;
            this.colLastSaleDate.Visible = true;
            this.colLastSaleDate.VisibleIndex = 8;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(780, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(780, 44);
            this.mEditButton.Size = new System.Drawing.Size(100, 26);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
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
            // labelSearch
            // 
            this.labelSearch.Location = new System.Drawing.Point(12, 16);
            this.labelSearch.Size = new System.Drawing.Size(60, 18);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Text = "Search";
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(76, 12);
            this.textSearch.Size = new System.Drawing.Size(300, 20);
            this.textSearch.Name = "textSearch";
            this.textSearch.TextChanged += new System.EventHandler(this.textSearch_TextChanged);
            // 
            // xCustomerList
            // 
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Controls.Add(this.mCustomerGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.textSearch);
            this.Name = "xCustomerList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customers";
            this.Load += new System.EventHandler(this.xCustomerList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mCustomerBS;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelSearch;
        private DevExpress.XtraEditors.TextEdit textSearch;
    }
}
