namespace WindowsApplication2
{
    partial class xCustomerAddressEdit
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
            this.mCustomerAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerAddressGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerAddressGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelTaxGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookupTaxGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // mCustomerAddressGC
            // 
            this.mCustomerAddressGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerAddressGC.DataSource = this.mCustomerAddressBS;
            this.mCustomerAddressGC.Location = new System.Drawing.Point(12, 12);
            this.mCustomerAddressGC.MainView = this.mCustomerAddressGV;
            this.mCustomerAddressGC.Name = "mCustomerAddressGC";
            this.mCustomerAddressGC.Size = new System.Drawing.Size(670, 376);
            this.mCustomerAddressGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mCustomerAddressGV});
            // 
            // mCustomerAddressGV
            // 
            this.mCustomerAddressGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colAddress1,
                this.colAddress2,
                this.colCity,
                this.colState,
                this.colZip,
                this.colTaxGroup});
            this.mCustomerAddressGV.GridControl = this.mCustomerAddressGC;
            this.mCustomerAddressGV.Name = "mCustomerAddressGV";
            this.mCustomerAddressGV.OptionsView.ShowGroupPanel = false;
            // 
            // colAddress1
            // 
            this.colAddress1.Caption = "Address";
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 0;
            // 
            // colAddress2
            // 
            this.colAddress2.Caption = "Address 2";
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 1;
            // 
            // colCity
            // 
            this.colCity.Caption = "City";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 2;
            // 
            // colState
            // 
            this.colState.Caption = "State";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 3;
            // 
            // colZip
            // 
            this.colZip.Caption = "Zip";
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 4;
            // 
            // colTaxGroup
            // 
            this.colTaxGroup.Caption = "Tax Group";
            this.colTaxGroup.FieldName = "TaxGroups.TaxGroup";
            this.colTaxGroup.Name = "colTaxGroup";
            this.colTaxGroup.OptionsColumn.AllowEdit = false;
            this.colTaxGroup.Visible = true;
            this.colTaxGroup.VisibleIndex = 5;
            // 
            // mAddButton
            // 
            this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddButton.Location = new System.Drawing.Point(700, 12);
            this.mAddButton.Size = new System.Drawing.Size(100, 26);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveButton.Location = new System.Drawing.Point(700, 44);
            this.mRemoveButton.Size = new System.Drawing.Size(100, 26);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Text = "Remove";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(700, 76);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(700, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelTaxGroup
            // 
            this.labelTaxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTaxGroup.Location = new System.Drawing.Point(700, 150);
            this.labelTaxGroup.Size = new System.Drawing.Size(110, 18);
            this.labelTaxGroup.Name = "labelTaxGroup";
            this.labelTaxGroup.Text = "Tax group of row";
            // 
            // lookupTaxGroup
            // 
            this.lookupTaxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTaxGroup.Location = new System.Drawing.Point(700, 170);
            this.lookupTaxGroup.Size = new System.Drawing.Size(110, 20);
            this.lookupTaxGroup.Name = "lookupTaxGroup";
            this.lookupTaxGroup.EditValueChanged += new System.EventHandler(this.lookupTaxGroup_EditValueChanged);
            // 
            // xCustomerAddressEdit
            // 
            this.ClientSize = new System.Drawing.Size(820, 400);
            this.Controls.Add(this.mCustomerAddressGC);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelTaxGroup);
            this.Controls.Add(this.lookupTaxGroup);
            this.Name = "xCustomerAddressEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Addresses";
            this.Load += new System.EventHandler(this.xCustomerAddressEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mCustomerAddressBS;
        private DevExpress.XtraGrid.GridControl mCustomerAddressGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerAddressGV;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxGroup;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelTaxGroup;
        private DevExpress.XtraEditors.LookUpEdit lookupTaxGroup;
    }
}
