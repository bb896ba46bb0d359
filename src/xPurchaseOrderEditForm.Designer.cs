namespace WindowsApplication2
{
    public partial class xPurchaseOrderEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAddressesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mZipCodesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCompanyAddressStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mOrderDateTimeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDateTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mCancelDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCancelDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mTermsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTermsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mFOB_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mConfirmNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPlannedCB = new DevExpress.XtraEditors.CheckEdit();
            this.mInactiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mIsLockedLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsLockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mCommentLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCommentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xPoMessage_ME = new DevExpress.XtraEditors.MemoEdit();
            this.mShipAddress = new DevExpress.XtraEditors.GroupControl();
            this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xAddress1TB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xAddress2TB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xCityTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xStateTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xZipTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddSkuTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCreateNewItem = new DevExpress.XtraEditors.SimpleButton();
            this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBackOrderButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonConsolidatedTransfers = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelTotalCost = new DevExpress.XtraEditors.LabelControl();
            this.mItemCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelFreight = new DevExpress.XtraEditors.LabelControl();
            this.mFreightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.mTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mGrandTotalTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboPriceOnPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkShowRetailOnPo = new DevExpress.XtraEditors.CheckEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveAndPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.SavePaidButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyReceiveTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.mShipAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            this.mPODetailBS.DataSource = typeof(Model.PODetail);
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            this.mInventoryListBS.DataSource = typeof(Model.Inventory);
            this.mAddressesBS.DataSource = typeof(Model.Addresses);
            this.mZipCodesBS.DataSource = typeof(Model.ZipCodes);
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mPONumLabelControl
            // 
            this.mPONumLabelControl.Location = new System.Drawing.Point(12, 15);
            this.mPONumLabelControl.Name = "mPONumLabelControl";
            this.mPONumLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mPONumLabelControl.Text = "PO Number";
            // 
            // mPONumTextEdit
            // 
            this.mPONumTextEdit.Location = new System.Drawing.Point(110, 12);
            this.mPONumTextEdit.Name = "mPONumTextEdit";
            this.mPONumTextEdit.Size = new System.Drawing.Size(130, 20);
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(12, 41);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mCompanyAddressStoreNumLabelControl.Text = "Location";
            // 
            // mCompanyAddressStoreNumTextEdit
            // 
            this.mCompanyAddressStoreNumTextEdit.Location = new System.Drawing.Point(110, 38);
            this.mCompanyAddressStoreNumTextEdit.Name = "mCompanyAddressStoreNumTextEdit";
            this.mCompanyAddressStoreNumTextEdit.Size = new System.Drawing.Size(130, 20);
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.Location = new System.Drawing.Point(12, 67);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mVendorLabelControl.Text = "Vendor";
            // 
            // mVendorLookUpEdit
            // 
            this.mVendorLookUpEdit.Location = new System.Drawing.Point(110, 64);
            this.mVendorLookUpEdit.Name = "mVendorLookUpEdit";
            this.mVendorLookUpEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // mOrderDateTimeLabelControl
            // 
            this.mOrderDateTimeLabelControl.Location = new System.Drawing.Point(12, 93);
            this.mOrderDateTimeLabelControl.Name = "mOrderDateTimeLabelControl";
            this.mOrderDateTimeLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mOrderDateTimeLabelControl.Text = "Order Date";
            // 
            // mOrderDateTimeDateEdit
            // 
            this.mOrderDateTimeDateEdit.Location = new System.Drawing.Point(110, 90);
            this.mOrderDateTimeDateEdit.Name = "mOrderDateTimeDateEdit";
            this.mOrderDateTimeDateEdit.Size = new System.Drawing.Size(130, 20);
            // 
            // mCancelDateLabelControl
            // 
            this.mCancelDateLabelControl.Location = new System.Drawing.Point(12, 119);
            this.mCancelDateLabelControl.Name = "mCancelDateLabelControl";
            this.mCancelDateLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mCancelDateLabelControl.Text = "Cancel Date";
            // 
            // mCancelDateDateEdit
            // 
            this.mCancelDateDateEdit.Location = new System.Drawing.Point(110, 116);
            this.mCancelDateDateEdit.Name = "mCancelDateDateEdit";
            this.mCancelDateDateEdit.Size = new System.Drawing.Size(130, 20);
            // 
            // mTermsLabelControl
            // 
            this.mTermsLabelControl.Location = new System.Drawing.Point(330, 15);
            this.mTermsLabelControl.Name = "mTermsLabelControl";
            this.mTermsLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mTermsLabelControl.Text = "Terms";
            // 
            // mTermsTextEdit
            // 
            this.mTermsTextEdit.Location = new System.Drawing.Point(410, 12);
            this.mTermsTextEdit.Name = "mTermsTextEdit";
            this.mTermsTextEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // mSONumLabelControl
            // 
            this.mSONumLabelControl.Location = new System.Drawing.Point(330, 41);
            this.mSONumLabelControl.Name = "mSONumLabelControl";
            this.mSONumLabelControl.Size = new System.Drawing.Size(120, 20);
            this.mSONumLabelControl.Text = "SO Number";
            // 
            // mSONumTextEdit
            // 
            this.mSONumTextEdit.Location = new System.Drawing.Point(410, 38);
            this.mSONumTextEdit.Name = "mSONumTextEdit";
            this.mSONumTextEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(330, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.Text = "FOB";
            // 
            // mFOB_TE
            // 
            this.mFOB_TE.Location = new System.Drawing.Point(410, 64);
            this.mFOB_TE.Name = "mFOB_TE";
            this.mFOB_TE.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(330, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.Text = "Confirm #";
            // 
            // mConfirmNum_TE
            // 
            this.mConfirmNum_TE.Location = new System.Drawing.Point(410, 90);
            this.mConfirmNum_TE.Name = "mConfirmNum_TE";
            this.mConfirmNum_TE.Size = new System.Drawing.Size(120, 20);
            // 
            // mPlannedCB
            // 
            this.mPlannedCB.Location = new System.Drawing.Point(330, 116);
            this.mPlannedCB.Name = "mPlannedCB";
            this.mPlannedCB.Size = new System.Drawing.Size(100, 20);
            this.mPlannedCB.Properties.Caption = "Planned";
            // 
            // mInactiveCheckEdit
            // 
            this.mInactiveCheckEdit.Location = new System.Drawing.Point(430, 116);
            this.mInactiveCheckEdit.Name = "mInactiveCheckEdit";
            this.mInactiveCheckEdit.Size = new System.Drawing.Size(80, 20);
            this.mInactiveCheckEdit.Properties.Caption = "Inactive";
            // 
            // mIsLockedLabelControl
            // 
            this.mIsLockedLabelControl.Location = new System.Drawing.Point(520, 119);
            this.mIsLockedLabelControl.Name = "mIsLockedLabelControl";
            this.mIsLockedLabelControl.Size = new System.Drawing.Size(40, 20);
            this.mIsLockedLabelControl.Text = "Locked";
            // 
            // mIsLockedCheckEdit
            // 
            this.mIsLockedCheckEdit.Location = new System.Drawing.Point(560, 116);
            this.mIsLockedCheckEdit.Name = "mIsLockedCheckEdit";
            this.mIsLockedCheckEdit.Size = new System.Drawing.Size(30, 20);
            this.mIsLockedCheckEdit.Properties.Caption = "";
            // 
            // mCommentLabelControl
            // 
            this.mCommentLabelControl.Location = new System.Drawing.Point(560, 15);
            this.mCommentLabelControl.Name = "mCommentLabelControl";
            this.mCommentLabelControl.Size = new System.Drawing.Size(60, 20);
            this.mCommentLabelControl.Text = "Comment";
            // 
            // mCommentMemoEdit
            // 
            this.mCommentMemoEdit.Location = new System.Drawing.Point(620, 12);
            this.mCommentMemoEdit.Name = "mCommentMemoEdit";
            this.mCommentMemoEdit.Size = new System.Drawing.Size(180, 46);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(560, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.Text = "PO Message";
            // 
            // xPoMessage_ME
            // 
            this.xPoMessage_ME.Location = new System.Drawing.Point(620, 64);
            this.xPoMessage_ME.Name = "xPoMessage_ME";
            this.xPoMessage_ME.Size = new System.Drawing.Size(180, 46);
            // 
            // mShipAddress
            // 
            this.mShipAddress.Location = new System.Drawing.Point(810, 8);
            this.mShipAddress.Name = "mShipAddress";
            this.mShipAddress.Size = new System.Drawing.Size(250, 134);
            this.mShipAddress.Text = "Ship To";
            // 
            // mAddressesAddress1LabelControl
            // 
            this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(8, 24);
            this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
            this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(60, 20);
            this.mAddressesAddress1LabelControl.Text = "Address 1";
            this.mShipAddress.Controls.Add(this.mAddressesAddress1LabelControl);
            // 
            // xAddress1TB
            // 
            this.xAddress1TB.Location = new System.Drawing.Point(75, 22);
            this.xAddress1TB.Name = "xAddress1TB";
            this.xAddress1TB.Size = new System.Drawing.Size(165, 20);
            this.mShipAddress.Controls.Add(this.xAddress1TB);
            // 
            // mAddressesAddress2LabelControl
            // 
            this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(8, 48);
            this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
            this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(60, 20);
            this.mAddressesAddress2LabelControl.Text = "Address 2";
            this.mShipAddress.Controls.Add(this.mAddressesAddress2LabelControl);
            // 
            // xAddress2TB
            // 
            this.xAddress2TB.Location = new System.Drawing.Point(75, 46);
            this.xAddress2TB.Name = "xAddress2TB";
            this.xAddress2TB.Size = new System.Drawing.Size(165, 20);
            this.mShipAddress.Controls.Add(this.xAddress2TB);
            // 
            // mAddressesZipCodesCityLabelControl
            // 
            this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(8, 72);
            this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
            this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(60, 20);
            this.mAddressesZipCodesCityLabelControl.Text = "City";
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesCityLabelControl);
            // 
            // xCityTB
            // 
            this.xCityTB.Location = new System.Drawing.Point(75, 70);
            this.xCityTB.Name = "xCityTB";
            this.xCityTB.Size = new System.Drawing.Size(165, 20);
            this.mShipAddress.Controls.Add(this.xCityTB);
            // 
            // mAddressesZipCodesStateLabelControl
            // 
            this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(8, 96);
            this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
            this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(60, 20);
            this.mAddressesZipCodesStateLabelControl.Text = "State";
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesStateLabelControl);
            // 
            // xStateTB
            // 
            this.xStateTB.Location = new System.Drawing.Point(75, 94);
            this.xStateTB.Name = "xStateTB";
            this.xStateTB.Size = new System.Drawing.Size(50, 20);
            this.mShipAddress.Controls.Add(this.xStateTB);
            // 
            // mAddressesZipCodesZipLabelControl
            // 
            this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(135, 96);
            this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
            this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(30, 20);
            this.mAddressesZipCodesZipLabelControl.Text = "Zip";
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesZipLabelControl);
            // 
            // xZipTB
            // 
            this.xZipTB.Location = new System.Drawing.Point(165, 94);
            this.xZipTB.Name = "xZipTB";
            this.xZipTB.Size = new System.Drawing.Size(75, 20);
            this.mShipAddress.Controls.Add(this.xZipTB);
            // 
            // mAddSkuTB
            // 
            this.mAddSkuTB.Location = new System.Drawing.Point(12, 150);
            this.mAddSkuTB.Name = "mAddSkuTB";
            this.mAddSkuTB.Size = new System.Drawing.Size(160, 20);
            // 
            // mAddItemButton
            // 
            this.mAddItemButton.Location = new System.Drawing.Point(180, 148);
            this.mAddItemButton.Name = "mAddItemButton";
            this.mAddItemButton.Size = new System.Drawing.Size(90, 24);
            this.mAddItemButton.Text = "Add Item";
            this.mAddItemButton.Click += new System.EventHandler(this.mAddItemButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Location = new System.Drawing.Point(276, 148);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(90, 24);
            this.mRemoveItemButton.Text = "Remove Item";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(372, 148);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 24);
            this.simpleButton1.Text = "Item List";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Location = new System.Drawing.Point(468, 148);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(90, 24);
            this.mItemListButton.Text = "Items";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // buttonCreateNewItem
            // 
            this.buttonCreateNewItem.Location = new System.Drawing.Point(468, 148);
            this.buttonCreateNewItem.Name = "buttonCreateNewItem";
            this.buttonCreateNewItem.Size = new System.Drawing.Size(90, 24);
            this.buttonCreateNewItem.Text = "New Item";
            this.buttonCreateNewItem.Click += new System.EventHandler(this.buttonCreateNewItem_Click);
            // 
            // mImportCountsButton
            // 
            this.mImportCountsButton.Location = new System.Drawing.Point(564, 148);
            this.mImportCountsButton.Name = "mImportCountsButton";
            this.mImportCountsButton.Size = new System.Drawing.Size(100, 24);
            this.mImportCountsButton.Text = "Import Counts";
            this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
            // 
            // mBackOrderButton
            // 
            this.mBackOrderButton.Location = new System.Drawing.Point(670, 148);
            this.mBackOrderButton.Name = "mBackOrderButton";
            this.mBackOrderButton.Size = new System.Drawing.Size(100, 24);
            this.mBackOrderButton.Text = "Back Orders";
            this.mBackOrderButton.Click += new System.EventHandler(this.mBackOrderButton_Click);
            // 
            // buttonConsolidatedTransfers
            // 
            this.buttonConsolidatedTransfers.Location = new System.Drawing.Point(776, 148);
            this.buttonConsolidatedTransfers.Name = "buttonConsolidatedTransfers";
            this.buttonConsolidatedTransfers.Size = new System.Drawing.Size(130, 24);
            this.buttonConsolidatedTransfers.Text = "Combined Transfers";
            this.buttonConsolidatedTransfers.Click += new System.EventHandler(this.buttonConsolidatedTransfers_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(912, 148);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(110, 24);
            this.simpleButton2.Text = "Change Address";
            this.simpleButton2.Click += new System.EventHandler(this.mChangeAddressButton_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 523);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 20);
            this.labelControl5.Text = "Total Items";
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // textTotalItemCount
            // 
            this.textTotalItemCount.Location = new System.Drawing.Point(85, 520);
            this.textTotalItemCount.Name = "textTotalItemCount";
            this.textTotalItemCount.Size = new System.Drawing.Size(70, 20);
            this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(165, 523);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 20);
            this.labelControl6.Text = "Line Items";
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // textTotalLineItems
            // 
            this.textTotalLineItems.Location = new System.Drawing.Point(235, 520);
            this.textTotalLineItems.Name = "textTotalLineItems";
            this.textTotalLineItems.Size = new System.Drawing.Size(70, 20);
            this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelTotalCost
            // 
            this.labelTotalCost.Location = new System.Drawing.Point(320, 523);
            this.labelTotalCost.Name = "labelTotalCost";
            this.labelTotalCost.Size = new System.Drawing.Size(60, 20);
            this.labelTotalCost.Text = "Item Cost";
            this.labelTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mItemCostTextEdit
            // 
            this.mItemCostTextEdit.Location = new System.Drawing.Point(380, 520);
            this.mItemCostTextEdit.Name = "mItemCostTextEdit";
            this.mItemCostTextEdit.Size = new System.Drawing.Size(90, 20);
            this.mItemCostTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelFreight
            // 
            this.labelFreight.Location = new System.Drawing.Point(480, 523);
            this.labelFreight.Name = "labelFreight";
            this.labelFreight.Size = new System.Drawing.Size(50, 20);
            this.labelFreight.Text = "Freight";
            this.labelFreight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mFreightTextEdit
            // 
            this.mFreightTextEdit.Location = new System.Drawing.Point(530, 520);
            this.mFreightTextEdit.Name = "mFreightTextEdit";
            this.mFreightTextEdit.Size = new System.Drawing.Size(80, 20);
            this.mFreightTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelSubTotal
            // 
            this.labelSubTotal.Location = new System.Drawing.Point(620, 523);
            this.labelSubTotal.Name = "labelSubTotal";
            this.labelSubTotal.Size = new System.Drawing.Size(40, 20);
            this.labelSubTotal.Text = "Total";
            this.labelSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mTotalTextEdit
            // 
            this.mTotalTextEdit.Location = new System.Drawing.Point(660, 520);
            this.mTotalTextEdit.Name = "mTotalTextEdit";
            this.mTotalTextEdit.Size = new System.Drawing.Size(90, 20);
            this.mTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mGrandTotalTB
            // 
            this.mGrandTotalTB.Location = new System.Drawing.Point(760, 520);
            this.mGrandTotalTB.Name = "mGrandTotalTB";
            this.mGrandTotalTB.Size = new System.Drawing.Size(90, 20);
            this.mGrandTotalTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 553);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 20);
            this.labelControl4.Text = "Price on PO";
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // comboPriceOnPo
            // 
            this.comboPriceOnPo.Location = new System.Drawing.Point(85, 550);
            this.comboPriceOnPo.Name = "comboPriceOnPo";
            this.comboPriceOnPo.Size = new System.Drawing.Size(120, 20);
            this.comboPriceOnPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // checkShowRetailOnPo
            // 
            this.checkShowRetailOnPo.Location = new System.Drawing.Point(215, 550);
            this.checkShowRetailOnPo.Name = "checkShowRetailOnPo";
            this.checkShowRetailOnPo.Size = new System.Drawing.Size(140, 20);
            this.checkShowRetailOnPo.Properties.Caption = "Show Retail on PO";
            this.checkShowRetailOnPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(560, 580);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(90, 28);
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // SaveAndPrintButton
            // 
            this.SaveAndPrintButton.Location = new System.Drawing.Point(656, 580);
            this.SaveAndPrintButton.Name = "SaveAndPrintButton";
            this.SaveAndPrintButton.Size = new System.Drawing.Size(90, 28);
            this.SaveAndPrintButton.Text = "Save && Print";
            this.SaveAndPrintButton.Click += new System.EventHandler(this.SaveAndPrintButton_Click);
            this.SaveAndPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // SavePaidButton
            // 
            this.SavePaidButton.Location = new System.Drawing.Point(752, 580);
            this.SavePaidButton.Name = "SavePaidButton";
            this.SavePaidButton.Size = new System.Drawing.Size(90, 28);
            this.SavePaidButton.Text = "Close PO";
            this.SavePaidButton.Click += new System.EventHandler(this.SavePaidButton_Click);
            this.SavePaidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mVoidButton
            // 
            this.mVoidButton.Location = new System.Drawing.Point(848, 580);
            this.mVoidButton.Name = "mVoidButton";
            this.mVoidButton.Size = new System.Drawing.Size(90, 28);
            this.mVoidButton.Text = "Void PO";
            this.mVoidButton.Click += new System.EventHandler(this.mVoidButton_Click);
            this.mVoidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(944, 580);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(90, 28);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mItemListButton.Visible = false;
            this.mPONumTextEdit.Properties.ReadOnly = true;
            this.mCompanyAddressStoreNumTextEdit.Properties.ReadOnly = true;
            this.mGrandTotalTB.Properties.ReadOnly = true;
            this.mTotalTextEdit.Properties.ReadOnly = true;
            this.mItemCostTextEdit.Properties.ReadOnly = true;
            this.textTotalItemCount.Properties.ReadOnly = true;
            this.textTotalLineItems.Properties.ReadOnly = true;
            this.xAddress1TB.Properties.ReadOnly = true;
            this.xAddress2TB.Properties.ReadOnly = true;
            this.xCityTB.Properties.ReadOnly = true;
            this.xStateTB.Properties.ReadOnly = true;
            this.xZipTB.Properties.ReadOnly = true;
            this.comboPriceOnPo.Properties.Items.AddRange(new object[] {
            "Don't Show",
            "Retail Price",
            "Store Price"});
            this.mAddSkuTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAddSkuTB_KeyPress);
            this.mAddSkuTB.Enter += new System.EventHandler(this.mAddSkuTB_Enter);
            this.mPlannedCB.CheckedChanged += new System.EventHandler(this.mPlannedCB_CheckedChanged);
            this.mFreightTextEdit.Leave += new System.EventHandler(this.mFreightTextEdit_Leave);
            this.mFreightTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mFreightTextEdit_KeyPress);
            this.mVendorLookUpEdit.EditValueChanged += new System.EventHandler(this.mVendorLookUpEdit_EditValueChanged);
            this.mCommentMemoEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mCommentMemoEdit_EditValueChanging);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mPODetailBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 178);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1048, 334);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colDescription,
            this.colDescription2,
            this.colCost,
            this.colLastCost,
            this.colQuantity,
            this.colExtCost,
            this.colQtyDue,
            this.colQtyFullfiled,
            this.colQtyReceiveTemp,
            this.colNotes,
            this.colVendorItemNumber,
            this.colItemSize,
            this.colItemAttribute,
            this.colAttr2,
            this.colCategory,
            this.colDepartment});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Sku";
            this.colItemNum.FieldName = "ItemNumber";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description 2";
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = false;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            // 
            // colLastCost
            // 
            this.colLastCost.Caption = "Avg Cost";
            this.colLastCost.FieldName = "AvgCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.Visible = false;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colExtCost
            // 
            this.colExtCost.Caption = "Ext Cost";
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 4;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "Qty Due";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 5;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.Caption = "Qty Received";
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 6;
            // 
            // colQtyReceiveTemp
            // 
            this.colQtyReceiveTemp.Caption = "Receive";
            this.colQtyReceiveTemp.FieldName = "QtyReceiveTemp";
            this.colQtyReceiveTemp.Name = "colQtyReceiveTemp";
            this.colQtyReceiveTemp.Visible = false;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Notes";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            // 
            // colVendorItemNumber
            // 
            this.colVendorItemNumber.Caption = "Vendor Item #";
            this.colVendorItemNumber.FieldName = "VendorItemNumber";
            this.colVendorItemNumber.Name = "colVendorItemNumber";
            this.colVendorItemNumber.Visible = false;
            // 
            // colItemSize
            // 
            this.colItemSize.Caption = "Size";
            this.colItemSize.FieldName = "ItemSize";
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.Visible = false;
            // 
            // colItemAttribute
            // 
            this.colItemAttribute.Caption = "Attribute";
            this.colItemAttribute.FieldName = "ItemAttribute";
            this.colItemAttribute.Name = "colItemAttribute";
            this.colItemAttribute.Visible = false;
            // 
            // colAttr2
            // 
            this.colAttr2.Caption = "Attribute 2";
            this.colAttr2.FieldName = "Attr2";
            this.colAttr2.Name = "colAttr2";
            this.colAttr2.Visible = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = false;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = false;
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colNotes.ColumnEdit = this.repositoryNotesME;
            // 
            // xPurchaseOrderEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 620);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mVoidButton);
            this.Controls.Add(this.SavePaidButton);
            this.Controls.Add(this.SaveAndPrintButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.checkShowRetailOnPo);
            this.Controls.Add(this.comboPriceOnPo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mGrandTotalTB);
            this.Controls.Add(this.mTotalTextEdit);
            this.Controls.Add(this.labelSubTotal);
            this.Controls.Add(this.mFreightTextEdit);
            this.Controls.Add(this.labelFreight);
            this.Controls.Add(this.mItemCostTextEdit);
            this.Controls.Add(this.labelTotalCost);
            this.Controls.Add(this.textTotalLineItems);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textTotalItemCount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.buttonConsolidatedTransfers);
            this.Controls.Add(this.mBackOrderButton);
            this.Controls.Add(this.mImportCountsButton);
            this.Controls.Add(this.buttonCreateNewItem);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mAddItemButton);
            this.Controls.Add(this.mAddSkuTB);
            this.Controls.Add(this.mShipAddress);
            this.Controls.Add(this.xPoMessage_ME);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCommentMemoEdit);
            this.Controls.Add(this.mCommentLabelControl);
            this.Controls.Add(this.mIsLockedCheckEdit);
            this.Controls.Add(this.mIsLockedLabelControl);
            this.Controls.Add(this.mInactiveCheckEdit);
            this.Controls.Add(this.mPlannedCB);
            this.Controls.Add(this.mConfirmNum_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mFOB_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mSONumTextEdit);
            this.Controls.Add(this.mSONumLabelControl);
            this.Controls.Add(this.mTermsTextEdit);
            this.Controls.Add(this.mTermsLabelControl);
            this.Controls.Add(this.mCancelDateDateEdit);
            this.Controls.Add(this.mCancelDateLabelControl);
            this.Controls.Add(this.mOrderDateTimeDateEdit);
            this.Controls.Add(this.mOrderDateTimeLabelControl);
            this.Controls.Add(this.mVendorLookUpEdit);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.mCompanyAddressStoreNumTextEdit);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.Controls.Add(this.mPONumTextEdit);
            this.Controls.Add(this.mPONumLabelControl);
            this.Controls.Add(this.gridControl1);
            this.Name = "xPurchaseOrderEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order";
            this.Load += new System.EventHandler(this.xPurchaseOrderEditForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xPurchaseOrderEditForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.mShipAddress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
