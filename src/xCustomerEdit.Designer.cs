namespace WindowsApplication2
{
    partial class xCustomerEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSecAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mSecAddress_GC = new DevExpress.XtraGrid.GridControl();
            this.mSecAddress_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSalesWTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabAddress = new DevExpress.XtraTab.XtraTabPage();
            this.tabSales = new DevExpress.XtraTab.XtraTabPage();
            this.tabSalesOrders = new DevExpress.XtraTab.XtraTabPage();
            this.tabServiceOrder = new DevExpress.XtraTab.XtraTabPage();
            this.tabCustom = new DevExpress.XtraTab.XtraTabPage();
            this.labelMCustomerId_TE = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerId_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMFirstName_TE = new DevExpress.XtraEditors.LabelControl();
            this.mFirstName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMLastName_TE = new DevExpress.XtraEditors.LabelControl();
            this.mLastName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMCompany_TE = new DevExpress.XtraEditors.LabelControl();
            this.mCompany_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMPhone_TE = new DevExpress.XtraEditors.LabelControl();
            this.mPhone_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMMobile_TE = new DevExpress.XtraEditors.LabelControl();
            this.mMobile_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMFax_TE = new DevExpress.XtraEditors.LabelControl();
            this.mFax_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMEmail_TE = new DevExpress.XtraEditors.LabelControl();
            this.mEmail_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMExtId_TE = new DevExpress.XtraEditors.LabelControl();
            this.mExtId_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelLookupTaxGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookupTaxGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelLookupReferalType = new DevExpress.XtraEditors.LabelControl();
            this.lookupReferalType = new DevExpress.XtraEditors.LookUpEdit();
            this.mAllowOnAccount_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelMOnAccountLimit_TE = new DevExpress.XtraEditors.LabelControl();
            this.mOnAccountLimit_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMOnAccountBalance_TE = new DevExpress.XtraEditors.LabelControl();
            this.mOnAccountBalance_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMStoreCredit_TE = new DevExpress.XtraEditors.LabelControl();
            this.mStoreCredit_TE = new DevExpress.XtraEditors.TextEdit();
            this.mIsTaxExempt_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelMResellerId_TE = new DevExpress.XtraEditors.LabelControl();
            this.mResellerId_TE = new DevExpress.XtraEditors.TextEdit();
            this.mIsGlobalDiscCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelMGlobalDiscPerc_TE = new DevExpress.XtraEditors.LabelControl();
            this.mGlobalDiscPerc_TE = new DevExpress.XtraEditors.TextEdit();
            this.mIsCatgDiscCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mUsePriceLevel_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelMPriceLevel_CB = new DevExpress.XtraEditors.LabelControl();
            this.mPriceLevel_CB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mDisableCash_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDisableCreditCard_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDisableCheck_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDisableGiftCard_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDiscButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelNotes = new DevExpress.XtraEditors.LabelControl();
            this.mNotes_ME = new DevExpress.XtraEditors.MemoEdit();
            this.labelXAddress1TB = new DevExpress.XtraEditors.LabelControl();
            this.xAddress1TB = new DevExpress.XtraEditors.TextEdit();
            this.labelXAddress2TB = new DevExpress.XtraEditors.LabelControl();
            this.xAddress2TB = new DevExpress.XtraEditors.TextEdit();
            this.labelXCityTB = new DevExpress.XtraEditors.LabelControl();
            this.xCityTB = new DevExpress.XtraEditors.TextEdit();
            this.labelXStateTB = new DevExpress.XtraEditors.LabelControl();
            this.xStateTB = new DevExpress.XtraEditors.TextEdit();
            this.labelXZipTB = new DevExpress.XtraEditors.LabelControl();
            this.xZipTB = new DevExpress.XtraEditors.TextEdit();
            this.labelXAddress1TB_a = new DevExpress.XtraEditors.LabelControl();
            this.xAddress1TB_a = new DevExpress.XtraEditors.TextEdit();
            this.labelXAddress2TB_a = new DevExpress.XtraEditors.LabelControl();
            this.xAddress2TB_a = new DevExpress.XtraEditors.TextEdit();
            this.labelXCityTB_a = new DevExpress.XtraEditors.LabelControl();
            this.xCityTB_a = new DevExpress.XtraEditors.TextEdit();
            this.labelXStateTB_a = new DevExpress.XtraEditors.LabelControl();
            this.xStateTB_a = new DevExpress.XtraEditors.TextEdit();
            this.labelXZipTB_a = new DevExpress.XtraEditors.LabelControl();
            this.xZipTB_a = new DevExpress.XtraEditors.TextEdit();
            this.mCustAddrEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelTotalSales = new DevExpress.XtraEditors.LabelControl();
            this.mTotalSalesTE = new DevExpress.XtraEditors.TextEdit();
            this.mPrintReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelTotalSalesSO = new DevExpress.XtraEditors.LabelControl();
            this.mTotalSalesTE_SO = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkServiceViewCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonServiceDateFilter = new DevExpress.XtraEditors.SimpleButton();
            this.labelServiceFilter = new DevExpress.XtraEditors.LabelControl();
            this.buttonServiceViewDetails = new DevExpress.XtraEditors.SimpleButton();
            this.labelTrackDate1 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate2 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate3 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate3 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate4 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate4 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate5 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate5 = new DevExpress.XtraEditors.DateEdit();
            this.labelUDF1 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF1 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF2 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF2 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF3 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF3 = new DevExpress.XtraEditors.TextEdit();
            this.labelTextOccupation = new DevExpress.XtraEditors.LabelControl();
            this.textOccupation = new DevExpress.XtraEditors.TextEdit();
            this.labelTextSpouse = new DevExpress.XtraEditors.LabelControl();
            this.textSpouse = new DevExpress.XtraEditors.TextEdit();
            this.labelMemoChildren = new DevExpress.XtraEditors.LabelControl();
            this.memoChildren = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.tabAddress.Controls.Add(this.mSecAddress_GC);
            this.tabSales.Controls.Add(this.gridControl1);
            this.tabSalesOrders.Controls.Add(this.gridControl2);
            this.tabServiceOrder.Controls.Add(this.mServiceHeaderGC);
            this.tabGeneral.Controls.Add(this.labelMCustomerId_TE);
            this.tabGeneral.Controls.Add(this.mCustomerId_TE);
            this.tabGeneral.Controls.Add(this.labelMFirstName_TE);
            this.tabGeneral.Controls.Add(this.mFirstName_TE);
            this.tabGeneral.Controls.Add(this.labelMLastName_TE);
            this.tabGeneral.Controls.Add(this.mLastName_TE);
            this.tabGeneral.Controls.Add(this.labelMCompany_TE);
            this.tabGeneral.Controls.Add(this.mCompany_TE);
            this.tabGeneral.Controls.Add(this.labelMPhone_TE);
            this.tabGeneral.Controls.Add(this.mPhone_TE);
            this.tabGeneral.Controls.Add(this.labelMMobile_TE);
            this.tabGeneral.Controls.Add(this.mMobile_TE);
            this.tabGeneral.Controls.Add(this.labelMFax_TE);
            this.tabGeneral.Controls.Add(this.mFax_TE);
            this.tabGeneral.Controls.Add(this.labelMEmail_TE);
            this.tabGeneral.Controls.Add(this.mEmail_TE);
            this.tabGeneral.Controls.Add(this.labelMExtId_TE);
            this.tabGeneral.Controls.Add(this.mExtId_TE);
            this.tabGeneral.Controls.Add(this.labelLookupTaxGroup);
            this.tabGeneral.Controls.Add(this.lookupTaxGroup);
            this.tabGeneral.Controls.Add(this.labelLookupReferalType);
            this.tabGeneral.Controls.Add(this.lookupReferalType);
            this.tabGeneral.Controls.Add(this.mAllowOnAccount_CE);
            this.tabGeneral.Controls.Add(this.labelMOnAccountLimit_TE);
            this.tabGeneral.Controls.Add(this.mOnAccountLimit_TE);
            this.tabGeneral.Controls.Add(this.labelMOnAccountBalance_TE);
            this.tabGeneral.Controls.Add(this.mOnAccountBalance_TE);
            this.tabGeneral.Controls.Add(this.labelMStoreCredit_TE);
            this.tabGeneral.Controls.Add(this.mStoreCredit_TE);
            this.tabGeneral.Controls.Add(this.mIsTaxExempt_CE);
            this.tabGeneral.Controls.Add(this.labelMResellerId_TE);
            this.tabGeneral.Controls.Add(this.mResellerId_TE);
            this.tabGeneral.Controls.Add(this.mIsGlobalDiscCheckEdit);
            this.tabGeneral.Controls.Add(this.labelMGlobalDiscPerc_TE);
            this.tabGeneral.Controls.Add(this.mGlobalDiscPerc_TE);
            this.tabGeneral.Controls.Add(this.mIsCatgDiscCheckEdit);
            this.tabGeneral.Controls.Add(this.mUsePriceLevel_CE);
            this.tabGeneral.Controls.Add(this.labelMPriceLevel_CB);
            this.tabGeneral.Controls.Add(this.mPriceLevel_CB);
            this.tabGeneral.Controls.Add(this.mDisableCash_CE);
            this.tabGeneral.Controls.Add(this.mDisableCreditCard_CE);
            this.tabGeneral.Controls.Add(this.mDisableCheck_CE);
            this.tabGeneral.Controls.Add(this.mDisableGiftCard_CE);
            this.tabGeneral.Controls.Add(this.mDiscButton);
            this.tabGeneral.Controls.Add(this.labelNotes);
            this.tabGeneral.Controls.Add(this.mNotes_ME);
            this.tabAddress.Controls.Add(this.labelXAddress1TB);
            this.tabAddress.Controls.Add(this.xAddress1TB);
            this.tabAddress.Controls.Add(this.labelXAddress2TB);
            this.tabAddress.Controls.Add(this.xAddress2TB);
            this.tabAddress.Controls.Add(this.labelXCityTB);
            this.tabAddress.Controls.Add(this.xCityTB);
            this.tabAddress.Controls.Add(this.labelXStateTB);
            this.tabAddress.Controls.Add(this.xStateTB);
            this.tabAddress.Controls.Add(this.labelXZipTB);
            this.tabAddress.Controls.Add(this.xZipTB);
            this.tabAddress.Controls.Add(this.labelXAddress1TB_a);
            this.tabAddress.Controls.Add(this.xAddress1TB_a);
            this.tabAddress.Controls.Add(this.labelXAddress2TB_a);
            this.tabAddress.Controls.Add(this.xAddress2TB_a);
            this.tabAddress.Controls.Add(this.labelXCityTB_a);
            this.tabAddress.Controls.Add(this.xCityTB_a);
            this.tabAddress.Controls.Add(this.labelXStateTB_a);
            this.tabAddress.Controls.Add(this.xStateTB_a);
            this.tabAddress.Controls.Add(this.labelXZipTB_a);
            this.tabAddress.Controls.Add(this.xZipTB_a);
            this.tabAddress.Controls.Add(this.mCustAddrEditButton);
            this.tabSales.Controls.Add(this.labelTotalSales);
            this.tabSales.Controls.Add(this.mTotalSalesTE);
            this.tabSales.Controls.Add(this.mPrintReceiptButton);
            this.tabSalesOrders.Controls.Add(this.labelTotalSalesSO);
            this.tabSalesOrders.Controls.Add(this.mTotalSalesTE_SO);
            this.tabSalesOrders.Controls.Add(this.simpleButton1);
            this.tabServiceOrder.Controls.Add(this.checkServiceViewCompleted);
            this.tabServiceOrder.Controls.Add(this.buttonServiceDateFilter);
            this.tabServiceOrder.Controls.Add(this.labelServiceFilter);
            this.tabServiceOrder.Controls.Add(this.buttonServiceViewDetails);
            this.tabCustom.Controls.Add(this.labelTrackDate1);
            this.tabCustom.Controls.Add(this.editTrackDate1);
            this.tabCustom.Controls.Add(this.labelTrackDate2);
            this.tabCustom.Controls.Add(this.editTrackDate2);
            this.tabCustom.Controls.Add(this.labelTrackDate3);
            this.tabCustom.Controls.Add(this.editTrackDate3);
            this.tabCustom.Controls.Add(this.labelTrackDate4);
            this.tabCustom.Controls.Add(this.editTrackDate4);
            this.tabCustom.Controls.Add(this.labelTrackDate5);
            this.tabCustom.Controls.Add(this.editTrackDate5);
            this.tabCustom.Controls.Add(this.labelUDF1);
            this.tabCustom.Controls.Add(this.textUDF1);
            this.tabCustom.Controls.Add(this.labelUDF2);
            this.tabCustom.Controls.Add(this.textUDF2);
            this.tabCustom.Controls.Add(this.labelUDF3);
            this.tabCustom.Controls.Add(this.textUDF3);
            this.tabCustom.Controls.Add(this.labelTextOccupation);
            this.tabCustom.Controls.Add(this.textOccupation);
            this.tabCustom.Controls.Add(this.labelTextSpouse);
            this.tabCustom.Controls.Add(this.textSpouse);
            this.tabCustom.Controls.Add(this.labelMemoChildren);
            this.tabCustom.Controls.Add(this.memoChildren);
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            Helper_Classes.cEditFormLayout.SetGrid(this.mSecAddress_GC, this.mSecAddress_GV, this.mSecAddressBS, "mSecAddress_GC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 196, 730, 320);
            // 
            // mSecAddress_GV
            // 
            this.mSecAddress_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colAddress1,
                this.colAddress2,
                this.colCity,
                this.colState,
                this.colZip,
                this.colTaxGroupName});
            this.mSecAddress_GV.GridControl = this.mSecAddress_GC;
            this.mSecAddress_GV.Name = "mSecAddress_GV";
            this.mSecAddress_GV.OptionsView.ShowGroupPanel = false;
            this.mSecAddress_GV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.colTaxGroupName.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.mSecAddress_GV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mSecAddress_GV_CellValueChanging);
            this.mSecAddress_GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mSecAddress_GV_CellValueChanged);
            this.mSecAddress_GV.GotFocus += new System.EventHandler(this.mSecAddress_GV_GotFocus);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colAddress1, "colAddress1", "Address1", "Address", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colAddress2, "colAddress2", "Address2", "Address 2", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colCity, "colCity", "City", "City", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colState, "colState", "State", "State", 3);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colZip, "colZip", "Zip", "Zip", 4);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTaxGroupName, "colTaxGroupName", "TaxGroupId", "Tax Group", 5);
            Helper_Classes.cEditFormLayout.SetGrid(this.gridControl1, this.gridView1, this.mReceiptHeaderBS, "gridControl1", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 44, 730, 470);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colReceiptNumFull,
                this.colReceiptDateTime,
                this.colReceiptStoreName,
                this.colTotalSalesWTax});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.Enter += new System.EventHandler(this.gridControl1_Enter);
            this.gridControl1.Leave += new System.EventHandler(this.gridControl1_Leave);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colReceiptNumFull, "colReceiptNumFull", "ReceiptNumFull", "Receipt", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colReceiptDateTime, "colReceiptDateTime", "ReceiptDateTime", "Date", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colReceiptStoreName, "colReceiptStoreName", "StoreName", "Store", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTotalSalesWTax, "colTotalSalesWTax", "TotalSalesWTax", "Total", 3);
            Helper_Classes.cEditFormLayout.SetGrid(this.gridControl2, this.gridView2, this.mSoHeaderBS, "gridControl2", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 44, 730, 470);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSoNumFull,
                this.colOrderDate,
                this.colInvGroupName,
                this.colSoTotal,
                this.colTotalDeposits,
                this.colOrderComplete});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridControl2.Enter += new System.EventHandler(this.gridControl2_Enter);
            this.gridControl2.Leave += new System.EventHandler(this.gridControl2_Leave);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colSoNumFull, "colSoNumFull", "SoNumFull", "Order", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colOrderDate, "colOrderDate", "OrderDate", "Date", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colInvGroupName, "colInvGroupName", "InvGroupName", "Store", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colSoTotal, "colSoTotal", "Total", "Total", 3);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTotalDeposits, "colTotalDeposits", "TotalDeposits", "Deposits", 4);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colOrderComplete, "colOrderComplete", "OrderComplete", "Complete", 5);
            Helper_Classes.cEditFormLayout.SetGrid(this.mServiceHeaderGC, this.mServiceHeaderGV, this.mServiceHeaderBS, "mServiceHeaderGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 44, 730, 470);
            // 
            // mServiceHeaderGV
            // 
            this.mServiceHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServiceNum,
                this.colServiceStoreName,
                this.colStartDate,
                this.colCompleteDate,
                this.colIsComplete,
                this.colTotalActual});
            this.mServiceHeaderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceHeaderGV.Name = "mServiceHeaderGV";
            this.mServiceHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mServiceHeaderGV.OptionsBehavior.Editable = false;
            this.mServiceHeaderGV.DoubleClick += new System.EventHandler(this.buttonServiceViewDetails_Click);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceNum, "colServiceNum", "ServiceNum", "Service Num", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceStoreName, "colServiceStoreName", "StoreName", "Store", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colStartDate, "colStartDate", "StartDate", "Started", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colCompleteDate, "colCompleteDate", "CompleteDate", "Completed", 3);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colIsComplete, "colIsComplete", "IsComplete", "Complete", 4);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colTotalActual, "colTotalActual", "TotalActual", "Total", 5);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(780, 12);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Edit";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(780, 44);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Size = new System.Drawing.Size(760, 576);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tabGeneral,
                this.tabAddress,
                this.tabSales,
                this.tabSalesOrders,
                this.tabServiceOrder,
                this.tabCustom});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "Customer";
            // 
            // tabAddress
            // 
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Text = "Addresses";
            // 
            // tabSales
            // 
            this.tabSales.Name = "tabSales";
            this.tabSales.Text = "Sales";
            // 
            // tabSalesOrders
            // 
            this.tabSalesOrders.Name = "tabSalesOrders";
            this.tabSalesOrders.Text = "Sales Orders";
            // 
            // tabServiceOrder
            // 
            this.tabServiceOrder.Name = "tabServiceOrder";
            this.tabServiceOrder.Text = "Service Orders";
            // 
            // tabCustom
            // 
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.Text = "More";
            // 
            // labelMCustomerId_TE
            // 
            this.labelMCustomerId_TE.Location = new System.Drawing.Point(12, 15);
            this.labelMCustomerId_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMCustomerId_TE.Name = "labelMCustomerId_TE";
            this.labelMCustomerId_TE.Text = "Customer Id";
            // 
            // mCustomerId_TE
            // 
            this.mCustomerId_TE.Location = new System.Drawing.Point(130, 12);
            this.mCustomerId_TE.Size = new System.Drawing.Size(200, 20);
            this.mCustomerId_TE.Name = "mCustomerId_TE";
            // 
            // labelMFirstName_TE
            // 
            this.labelMFirstName_TE.Location = new System.Drawing.Point(12, 43);
            this.labelMFirstName_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMFirstName_TE.Name = "labelMFirstName_TE";
            this.labelMFirstName_TE.Text = "First Name";
            // 
            // mFirstName_TE
            // 
            this.mFirstName_TE.Location = new System.Drawing.Point(130, 40);
            this.mFirstName_TE.Size = new System.Drawing.Size(200, 20);
            this.mFirstName_TE.Name = "mFirstName_TE";
            // 
            // labelMLastName_TE
            // 
            this.labelMLastName_TE.Location = new System.Drawing.Point(12, 71);
            this.labelMLastName_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMLastName_TE.Name = "labelMLastName_TE";
            this.labelMLastName_TE.Text = "Last Name";
            // 
            // mLastName_TE
            // 
            this.mLastName_TE.Location = new System.Drawing.Point(130, 68);
            this.mLastName_TE.Size = new System.Drawing.Size(200, 20);
            this.mLastName_TE.Name = "mLastName_TE";
            // 
            // labelMCompany_TE
            // 
            this.labelMCompany_TE.Location = new System.Drawing.Point(12, 99);
            this.labelMCompany_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMCompany_TE.Name = "labelMCompany_TE";
            this.labelMCompany_TE.Text = "Company";
            // 
            // mCompany_TE
            // 
            this.mCompany_TE.Location = new System.Drawing.Point(130, 96);
            this.mCompany_TE.Size = new System.Drawing.Size(200, 20);
            this.mCompany_TE.Name = "mCompany_TE";
            // 
            // labelMPhone_TE
            // 
            this.labelMPhone_TE.Location = new System.Drawing.Point(12, 127);
            this.labelMPhone_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMPhone_TE.Name = "labelMPhone_TE";
            this.labelMPhone_TE.Text = "Phone";
            // 
            // mPhone_TE
            // 
            this.mPhone_TE.Location = new System.Drawing.Point(130, 124);
            this.mPhone_TE.Size = new System.Drawing.Size(200, 20);
            this.mPhone_TE.Name = "mPhone_TE";
            // 
            // labelMMobile_TE
            // 
            this.labelMMobile_TE.Location = new System.Drawing.Point(12, 155);
            this.labelMMobile_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMMobile_TE.Name = "labelMMobile_TE";
            this.labelMMobile_TE.Text = "Mobile";
            // 
            // mMobile_TE
            // 
            this.mMobile_TE.Location = new System.Drawing.Point(130, 152);
            this.mMobile_TE.Size = new System.Drawing.Size(200, 20);
            this.mMobile_TE.Name = "mMobile_TE";
            // 
            // labelMFax_TE
            // 
            this.labelMFax_TE.Location = new System.Drawing.Point(12, 183);
            this.labelMFax_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMFax_TE.Name = "labelMFax_TE";
            this.labelMFax_TE.Text = "Fax";
            // 
            // mFax_TE
            // 
            this.mFax_TE.Location = new System.Drawing.Point(130, 180);
            this.mFax_TE.Size = new System.Drawing.Size(200, 20);
            this.mFax_TE.Name = "mFax_TE";
            // 
            // labelMEmail_TE
            // 
            this.labelMEmail_TE.Location = new System.Drawing.Point(12, 211);
            this.labelMEmail_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMEmail_TE.Name = "labelMEmail_TE";
            this.labelMEmail_TE.Text = "E-mail";
            // 
            // mEmail_TE
            // 
            this.mEmail_TE.Location = new System.Drawing.Point(130, 208);
            this.mEmail_TE.Size = new System.Drawing.Size(200, 20);
            this.mEmail_TE.Name = "mEmail_TE";
            // 
            // labelMExtId_TE
            // 
            this.labelMExtId_TE.Location = new System.Drawing.Point(12, 239);
            this.labelMExtId_TE.Size = new System.Drawing.Size(112, 18);
            this.labelMExtId_TE.Name = "labelMExtId_TE";
            this.labelMExtId_TE.Text = "External Id";
            // 
            // mExtId_TE
            // 
            this.mExtId_TE.Location = new System.Drawing.Point(130, 236);
            this.mExtId_TE.Size = new System.Drawing.Size(200, 20);
            this.mExtId_TE.Name = "mExtId_TE";
            // 
            // labelLookupTaxGroup
            // 
            this.labelLookupTaxGroup.Location = new System.Drawing.Point(12, 267);
            this.labelLookupTaxGroup.Size = new System.Drawing.Size(112, 18);
            this.labelLookupTaxGroup.Name = "labelLookupTaxGroup";
            this.labelLookupTaxGroup.Text = "Tax Group";
            // 
            // lookupTaxGroup
            // 
            this.lookupTaxGroup.Location = new System.Drawing.Point(130, 264);
            this.lookupTaxGroup.Size = new System.Drawing.Size(200, 20);
            this.lookupTaxGroup.Name = "lookupTaxGroup";
            // 
            // labelLookupReferalType
            // 
            this.labelLookupReferalType.Location = new System.Drawing.Point(12, 295);
            this.labelLookupReferalType.Size = new System.Drawing.Size(112, 18);
            this.labelLookupReferalType.Name = "labelLookupReferalType";
            this.labelLookupReferalType.Text = "Referral";
            // 
            // lookupReferalType
            // 
            this.lookupReferalType.Location = new System.Drawing.Point(130, 292);
            this.lookupReferalType.Size = new System.Drawing.Size(200, 20);
            this.lookupReferalType.Name = "lookupReferalType";
            this.lookupReferalType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupReferalType_Properties_ButtonClick);
            // 
            // mAllowOnAccount_CE
            // 
            this.mAllowOnAccount_CE.Location = new System.Drawing.Point(480, 12);
            this.mAllowOnAccount_CE.Size = new System.Drawing.Size(200, 20);
            this.mAllowOnAccount_CE.Name = "mAllowOnAccount_CE";
            this.mAllowOnAccount_CE.Text = "Allow on account";
            this.mAllowOnAccount_CE.Properties.Caption = "Allow on account";
            // 
            // labelMOnAccountLimit_TE
            // 
            this.labelMOnAccountLimit_TE.Location = new System.Drawing.Point(360, 43);
            this.labelMOnAccountLimit_TE.Size = new System.Drawing.Size(114, 18);
            this.labelMOnAccountLimit_TE.Name = "labelMOnAccountLimit_TE";
            this.labelMOnAccountLimit_TE.Text = "Account limit";
            // 
            // mOnAccountLimit_TE
            // 
            this.mOnAccountLimit_TE.Location = new System.Drawing.Point(480, 40);
            this.mOnAccountLimit_TE.Size = new System.Drawing.Size(200, 20);
            this.mOnAccountLimit_TE.Name = "mOnAccountLimit_TE";
            // 
            // labelMOnAccountBalance_TE
            // 
            this.labelMOnAccountBalance_TE.Location = new System.Drawing.Point(360, 71);
            this.labelMOnAccountBalance_TE.Size = new System.Drawing.Size(114, 18);
            this.labelMOnAccountBalance_TE.Name = "labelMOnAccountBalance_TE";
            this.labelMOnAccountBalance_TE.Text = "Account balance";
            // 
            // mOnAccountBalance_TE
            // 
            this.mOnAccountBalance_TE.Location = new System.Drawing.Point(480, 68);
            this.mOnAccountBalance_TE.Size = new System.Drawing.Size(200, 20);
            this.mOnAccountBalance_TE.Name = "mOnAccountBalance_TE";
            this.mOnAccountBalance_TE.Enabled = false;
            // 
            // labelMStoreCredit_TE
            // 
            this.labelMStoreCredit_TE.Location = new System.Drawing.Point(360, 99);
            this.labelMStoreCredit_TE.Size = new System.Drawing.Size(114, 18);
            this.labelMStoreCredit_TE.Name = "labelMStoreCredit_TE";
            this.labelMStoreCredit_TE.Text = "Store credit";
            // 
            // mStoreCredit_TE
            // 
            this.mStoreCredit_TE.Location = new System.Drawing.Point(480, 96);
            this.mStoreCredit_TE.Size = new System.Drawing.Size(200, 20);
            this.mStoreCredit_TE.Name = "mStoreCredit_TE";
            // 
            // mIsTaxExempt_CE
            // 
            this.mIsTaxExempt_CE.Location = new System.Drawing.Point(480, 124);
            this.mIsTaxExempt_CE.Size = new System.Drawing.Size(200, 20);
            this.mIsTaxExempt_CE.Name = "mIsTaxExempt_CE";
            this.mIsTaxExempt_CE.Text = "Tax exempt";
            this.mIsTaxExempt_CE.Properties.Caption = "Tax exempt";
            this.mIsTaxExempt_CE.CheckedChanged += new System.EventHandler(this.mIsTaxExempt_CE_CheckedChanged);
            // 
            // labelMResellerId_TE
            // 
            this.labelMResellerId_TE.Location = new System.Drawing.Point(360, 155);
            this.labelMResellerId_TE.Size = new System.Drawing.Size(114, 18);
            this.labelMResellerId_TE.Name = "labelMResellerId_TE";
            this.labelMResellerId_TE.Text = "Reseller Id";
            // 
            // mResellerId_TE
            // 
            this.mResellerId_TE.Location = new System.Drawing.Point(480, 152);
            this.mResellerId_TE.Size = new System.Drawing.Size(200, 20);
            this.mResellerId_TE.Name = "mResellerId_TE";
            // 
            // mIsGlobalDiscCheckEdit
            // 
            this.mIsGlobalDiscCheckEdit.Location = new System.Drawing.Point(480, 180);
            this.mIsGlobalDiscCheckEdit.Size = new System.Drawing.Size(200, 20);
            this.mIsGlobalDiscCheckEdit.Name = "mIsGlobalDiscCheckEdit";
            this.mIsGlobalDiscCheckEdit.Text = "Global discount";
            this.mIsGlobalDiscCheckEdit.Properties.Caption = "Global discount";
            this.mIsGlobalDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsGlobalDiscCheckEdit_CheckedChanged);
            // 
            // labelMGlobalDiscPerc_TE
            // 
            this.labelMGlobalDiscPerc_TE.Location = new System.Drawing.Point(360, 211);
            this.labelMGlobalDiscPerc_TE.Size = new System.Drawing.Size(114, 18);
            this.labelMGlobalDiscPerc_TE.Name = "labelMGlobalDiscPerc_TE";
            this.labelMGlobalDiscPerc_TE.Text = "Discount %";
            // 
            // mGlobalDiscPerc_TE
            // 
            this.mGlobalDiscPerc_TE.Location = new System.Drawing.Point(480, 208);
            this.mGlobalDiscPerc_TE.Size = new System.Drawing.Size(200, 20);
            this.mGlobalDiscPerc_TE.Name = "mGlobalDiscPerc_TE";
            // 
            // mIsCatgDiscCheckEdit
            // 
            this.mIsCatgDiscCheckEdit.Location = new System.Drawing.Point(480, 236);
            this.mIsCatgDiscCheckEdit.Size = new System.Drawing.Size(200, 20);
            this.mIsCatgDiscCheckEdit.Name = "mIsCatgDiscCheckEdit";
            this.mIsCatgDiscCheckEdit.Text = "Category discounts";
            this.mIsCatgDiscCheckEdit.Properties.Caption = "Category discounts";
            this.mIsCatgDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsCatgDiscCheckEdit_CheckedChanged);
            // 
            // mUsePriceLevel_CE
            // 
            this.mUsePriceLevel_CE.Location = new System.Drawing.Point(480, 264);
            this.mUsePriceLevel_CE.Size = new System.Drawing.Size(200, 20);
            this.mUsePriceLevel_CE.Name = "mUsePriceLevel_CE";
            this.mUsePriceLevel_CE.Text = "Use price level";
            this.mUsePriceLevel_CE.Properties.Caption = "Use price level";
            // 
            // labelMPriceLevel_CB
            // 
            this.labelMPriceLevel_CB.Location = new System.Drawing.Point(360, 295);
            this.labelMPriceLevel_CB.Size = new System.Drawing.Size(114, 18);
            this.labelMPriceLevel_CB.Name = "labelMPriceLevel_CB";
            this.labelMPriceLevel_CB.Text = "Price level";
            // 
            // mPriceLevel_CB
            // 
            this.mPriceLevel_CB.Location = new System.Drawing.Point(480, 292);
            this.mPriceLevel_CB.Size = new System.Drawing.Size(200, 20);
            this.mPriceLevel_CB.Name = "mPriceLevel_CB";
            // 
            // mDisableCash_CE
            // 
            this.mDisableCash_CE.Location = new System.Drawing.Point(480, 320);
            this.mDisableCash_CE.Size = new System.Drawing.Size(200, 20);
            this.mDisableCash_CE.Name = "mDisableCash_CE";
            this.mDisableCash_CE.Text = "No cash";
            this.mDisableCash_CE.Properties.Caption = "No cash";
            // 
            // mDisableCreditCard_CE
            // 
            this.mDisableCreditCard_CE.Location = new System.Drawing.Point(480, 348);
            this.mDisableCreditCard_CE.Size = new System.Drawing.Size(200, 20);
            this.mDisableCreditCard_CE.Name = "mDisableCreditCard_CE";
            this.mDisableCreditCard_CE.Text = "No credit card";
            this.mDisableCreditCard_CE.Properties.Caption = "No credit card";
            // 
            // mDisableCheck_CE
            // 
            this.mDisableCheck_CE.Location = new System.Drawing.Point(480, 376);
            this.mDisableCheck_CE.Size = new System.Drawing.Size(200, 20);
            this.mDisableCheck_CE.Name = "mDisableCheck_CE";
            this.mDisableCheck_CE.Text = "No check";
            this.mDisableCheck_CE.Properties.Caption = "No check";
            // 
            // mDisableGiftCard_CE
            // 
            this.mDisableGiftCard_CE.Location = new System.Drawing.Point(480, 404);
            this.mDisableGiftCard_CE.Size = new System.Drawing.Size(200, 20);
            this.mDisableGiftCard_CE.Name = "mDisableGiftCard_CE";
            this.mDisableGiftCard_CE.Text = "No gift card";
            this.mDisableGiftCard_CE.Properties.Caption = "No gift card";
            // 
            // mDiscButton
            // 
            this.mDiscButton.Location = new System.Drawing.Point(690, 236);
            this.mDiscButton.Size = new System.Drawing.Size(60, 22);
            this.mDiscButton.Name = "mDiscButton";
            this.mDiscButton.Text = "Levels";
            this.mDiscButton.Click += new System.EventHandler(this.mDiscButton_Click);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 330);
            this.labelNotes.Size = new System.Drawing.Size(100, 18);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Text = "Notes";
            // 
            // mNotes_ME
            // 
            this.mNotes_ME.Location = new System.Drawing.Point(12, 350);
            this.mNotes_ME.Size = new System.Drawing.Size(330, 170);
            this.mNotes_ME.Name = "mNotes_ME";
            // 
            // labelXAddress1TB
            // 
            this.labelXAddress1TB.Location = new System.Drawing.Point(12, 15);
            this.labelXAddress1TB.Size = new System.Drawing.Size(112, 18);
            this.labelXAddress1TB.Name = "labelXAddress1TB";
            this.labelXAddress1TB.Text = "Address";
            // 
            // xAddress1TB
            // 
            this.xAddress1TB.Location = new System.Drawing.Point(130, 12);
            this.xAddress1TB.Size = new System.Drawing.Size(200, 20);
            this.xAddress1TB.Name = "xAddress1TB";
            // 
            // labelXAddress2TB
            // 
            this.labelXAddress2TB.Location = new System.Drawing.Point(12, 43);
            this.labelXAddress2TB.Size = new System.Drawing.Size(112, 18);
            this.labelXAddress2TB.Name = "labelXAddress2TB";
            this.labelXAddress2TB.Text = "Address 2";
            // 
            // xAddress2TB
            // 
            this.xAddress2TB.Location = new System.Drawing.Point(130, 40);
            this.xAddress2TB.Size = new System.Drawing.Size(200, 20);
            this.xAddress2TB.Name = "xAddress2TB";
            // 
            // labelXCityTB
            // 
            this.labelXCityTB.Location = new System.Drawing.Point(12, 71);
            this.labelXCityTB.Size = new System.Drawing.Size(112, 18);
            this.labelXCityTB.Name = "labelXCityTB";
            this.labelXCityTB.Text = "City";
            // 
            // xCityTB
            // 
            this.xCityTB.Location = new System.Drawing.Point(130, 68);
            this.xCityTB.Size = new System.Drawing.Size(200, 20);
            this.xCityTB.Name = "xCityTB";
            // 
            // labelXStateTB
            // 
            this.labelXStateTB.Location = new System.Drawing.Point(12, 99);
            this.labelXStateTB.Size = new System.Drawing.Size(112, 18);
            this.labelXStateTB.Name = "labelXStateTB";
            this.labelXStateTB.Text = "State";
            // 
            // xStateTB
            // 
            this.xStateTB.Location = new System.Drawing.Point(130, 96);
            this.xStateTB.Size = new System.Drawing.Size(200, 20);
            this.xStateTB.Name = "xStateTB";
            // 
            // labelXZipTB
            // 
            this.labelXZipTB.Location = new System.Drawing.Point(12, 127);
            this.labelXZipTB.Size = new System.Drawing.Size(112, 18);
            this.labelXZipTB.Name = "labelXZipTB";
            this.labelXZipTB.Text = "Zip";
            // 
            // xZipTB
            // 
            this.xZipTB.Location = new System.Drawing.Point(130, 124);
            this.xZipTB.Size = new System.Drawing.Size(200, 20);
            this.xZipTB.Name = "xZipTB";
            // 
            // labelXAddress1TB_a
            // 
            this.labelXAddress1TB_a.Location = new System.Drawing.Point(360, 15);
            this.labelXAddress1TB_a.Size = new System.Drawing.Size(114, 18);
            this.labelXAddress1TB_a.Name = "labelXAddress1TB_a";
            this.labelXAddress1TB_a.Text = "Mail address";
            // 
            // xAddress1TB_a
            // 
            this.xAddress1TB_a.Location = new System.Drawing.Point(480, 12);
            this.xAddress1TB_a.Size = new System.Drawing.Size(200, 20);
            this.xAddress1TB_a.Name = "xAddress1TB_a";
            // 
            // labelXAddress2TB_a
            // 
            this.labelXAddress2TB_a.Location = new System.Drawing.Point(360, 43);
            this.labelXAddress2TB_a.Size = new System.Drawing.Size(114, 18);
            this.labelXAddress2TB_a.Name = "labelXAddress2TB_a";
            this.labelXAddress2TB_a.Text = "Mail address 2";
            // 
            // xAddress2TB_a
            // 
            this.xAddress2TB_a.Location = new System.Drawing.Point(480, 40);
            this.xAddress2TB_a.Size = new System.Drawing.Size(200, 20);
            this.xAddress2TB_a.Name = "xAddress2TB_a";
            // 
            // labelXCityTB_a
            // 
            this.labelXCityTB_a.Location = new System.Drawing.Point(360, 71);
            this.labelXCityTB_a.Size = new System.Drawing.Size(114, 18);
            this.labelXCityTB_a.Name = "labelXCityTB_a";
            this.labelXCityTB_a.Text = "Mail city";
            // 
            // xCityTB_a
            // 
            this.xCityTB_a.Location = new System.Drawing.Point(480, 68);
            this.xCityTB_a.Size = new System.Drawing.Size(200, 20);
            this.xCityTB_a.Name = "xCityTB_a";
            // 
            // labelXStateTB_a
            // 
            this.labelXStateTB_a.Location = new System.Drawing.Point(360, 99);
            this.labelXStateTB_a.Size = new System.Drawing.Size(114, 18);
            this.labelXStateTB_a.Name = "labelXStateTB_a";
            this.labelXStateTB_a.Text = "Mail state";
            // 
            // xStateTB_a
            // 
            this.xStateTB_a.Location = new System.Drawing.Point(480, 96);
            this.xStateTB_a.Size = new System.Drawing.Size(200, 20);
            this.xStateTB_a.Name = "xStateTB_a";
            // 
            // labelXZipTB_a
            // 
            this.labelXZipTB_a.Location = new System.Drawing.Point(360, 127);
            this.labelXZipTB_a.Size = new System.Drawing.Size(114, 18);
            this.labelXZipTB_a.Name = "labelXZipTB_a";
            this.labelXZipTB_a.Text = "Mail zip";
            // 
            // xZipTB_a
            // 
            this.xZipTB_a.Location = new System.Drawing.Point(480, 124);
            this.xZipTB_a.Size = new System.Drawing.Size(200, 20);
            this.xZipTB_a.Name = "xZipTB_a";
            // 
            // mCustAddrEditButton
            // 
            this.mCustAddrEditButton.Location = new System.Drawing.Point(12, 160);
            this.mCustAddrEditButton.Size = new System.Drawing.Size(140, 26);
            this.mCustAddrEditButton.Name = "mCustAddrEditButton";
            this.mCustAddrEditButton.Text = "Edit Other Addresses";
            this.mCustAddrEditButton.Click += new System.EventHandler(this.mCustAddrEditButton_Click);
            // 
            // labelTotalSales
            // 
            this.labelTotalSales.Location = new System.Drawing.Point(12, 16);
            this.labelTotalSales.Size = new System.Drawing.Size(200, 18);
            this.labelTotalSales.Name = "labelTotalSales";
            this.labelTotalSales.Text = "Sales in the history period";
            // 
            // mTotalSalesTE
            // 
            this.mTotalSalesTE.Location = new System.Drawing.Point(220, 12);
            this.mTotalSalesTE.Size = new System.Drawing.Size(120, 20);
            this.mTotalSalesTE.Name = "mTotalSalesTE";
            this.mTotalSalesTE.Properties.ReadOnly = true;
            // 
            // mPrintReceiptButton
            // 
            this.mPrintReceiptButton.Location = new System.Drawing.Point(360, 10);
            this.mPrintReceiptButton.Size = new System.Drawing.Size(120, 26);
            this.mPrintReceiptButton.Name = "mPrintReceiptButton";
            this.mPrintReceiptButton.Text = "Reprint Receipt";
            this.mPrintReceiptButton.Click += new System.EventHandler(this.mPrintReceiptButton_Click);
            // 
            // labelTotalSalesSO
            // 
            this.labelTotalSalesSO.Location = new System.Drawing.Point(12, 16);
            this.labelTotalSalesSO.Size = new System.Drawing.Size(200, 18);
            this.labelTotalSalesSO.Name = "labelTotalSalesSO";
            this.labelTotalSalesSO.Text = "Orders in the history period";
            // 
            // mTotalSalesTE_SO
            // 
            this.mTotalSalesTE_SO.Location = new System.Drawing.Point(220, 12);
            this.mTotalSalesTE_SO.Size = new System.Drawing.Size(120, 20);
            this.mTotalSalesTE_SO.Name = "mTotalSalesTE_SO";
            this.mTotalSalesTE_SO.Properties.ReadOnly = true;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(360, 10);
            this.simpleButton1.Size = new System.Drawing.Size(120, 26);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Reprint Order";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkServiceViewCompleted
            // 
            this.checkServiceViewCompleted.Location = new System.Drawing.Point(12, 12);
            this.checkServiceViewCompleted.Size = new System.Drawing.Size(140, 20);
            this.checkServiceViewCompleted.Name = "checkServiceViewCompleted";
            this.checkServiceViewCompleted.Text = "Show completed";
            this.checkServiceViewCompleted.Properties.Caption = "Show completed";
            this.checkServiceViewCompleted.CheckedChanged += new System.EventHandler(this.checkServiceViewCompleted_CheckedChanged);
            // 
            // buttonServiceDateFilter
            // 
            this.buttonServiceDateFilter.Location = new System.Drawing.Point(160, 10);
            this.buttonServiceDateFilter.Size = new System.Drawing.Size(100, 26);
            this.buttonServiceDateFilter.Name = "buttonServiceDateFilter";
            this.buttonServiceDateFilter.Text = "Date Range";
            this.buttonServiceDateFilter.Click += new System.EventHandler(this.buttonServiceDateFilter_Click);
            // 
            // labelServiceFilter
            // 
            this.labelServiceFilter.Location = new System.Drawing.Point(270, 16);
            this.labelServiceFilter.Size = new System.Drawing.Size(180, 18);
            this.labelServiceFilter.Name = "labelServiceFilter";
            this.labelServiceFilter.Text = "All Time";
            // 
            // buttonServiceViewDetails
            // 
            this.buttonServiceViewDetails.Location = new System.Drawing.Point(460, 10);
            this.buttonServiceViewDetails.Size = new System.Drawing.Size(120, 26);
            this.buttonServiceViewDetails.Name = "buttonServiceViewDetails";
            this.buttonServiceViewDetails.Text = "View / Edit";
            this.buttonServiceViewDetails.Click += new System.EventHandler(this.buttonServiceViewDetails_Click);
            // 
            // labelTrackDate1
            // 
            this.labelTrackDate1.Location = new System.Drawing.Point(12, 15);
            this.labelTrackDate1.Size = new System.Drawing.Size(112, 18);
            this.labelTrackDate1.Name = "labelTrackDate1";
            this.labelTrackDate1.Text = "Date 1";
            // 
            // editTrackDate1
            // 
            this.editTrackDate1.Location = new System.Drawing.Point(130, 12);
            this.editTrackDate1.Size = new System.Drawing.Size(160, 20);
            this.editTrackDate1.Name = "editTrackDate1";
            this.editTrackDate1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate1_Properties_ButtonClick);
            // 
            // labelTrackDate2
            // 
            this.labelTrackDate2.Location = new System.Drawing.Point(12, 43);
            this.labelTrackDate2.Size = new System.Drawing.Size(112, 18);
            this.labelTrackDate2.Name = "labelTrackDate2";
            this.labelTrackDate2.Text = "Date 2";
            // 
            // editTrackDate2
            // 
            this.editTrackDate2.Location = new System.Drawing.Point(130, 40);
            this.editTrackDate2.Size = new System.Drawing.Size(160, 20);
            this.editTrackDate2.Name = "editTrackDate2";
            this.editTrackDate2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate2_Properties_ButtonClick);
            // 
            // labelTrackDate3
            // 
            this.labelTrackDate3.Location = new System.Drawing.Point(12, 71);
            this.labelTrackDate3.Size = new System.Drawing.Size(112, 18);
            this.labelTrackDate3.Name = "labelTrackDate3";
            this.labelTrackDate3.Text = "Date 3";
            // 
            // editTrackDate3
            // 
            this.editTrackDate3.Location = new System.Drawing.Point(130, 68);
            this.editTrackDate3.Size = new System.Drawing.Size(160, 20);
            this.editTrackDate3.Name = "editTrackDate3";
            this.editTrackDate3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate3_Properties_ButtonClick);
            // 
            // labelTrackDate4
            // 
            this.labelTrackDate4.Location = new System.Drawing.Point(12, 99);
            this.labelTrackDate4.Size = new System.Drawing.Size(112, 18);
            this.labelTrackDate4.Name = "labelTrackDate4";
            this.labelTrackDate4.Text = "Date 4";
            // 
            // editTrackDate4
            // 
            this.editTrackDate4.Location = new System.Drawing.Point(130, 96);
            this.editTrackDate4.Size = new System.Drawing.Size(160, 20);
            this.editTrackDate4.Name = "editTrackDate4";
            this.editTrackDate4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate4_Properties_ButtonClick);
            // 
            // labelTrackDate5
            // 
            this.labelTrackDate5.Location = new System.Drawing.Point(12, 127);
            this.labelTrackDate5.Size = new System.Drawing.Size(112, 18);
            this.labelTrackDate5.Name = "labelTrackDate5";
            this.labelTrackDate5.Text = "Date 5";
            // 
            // editTrackDate5
            // 
            this.editTrackDate5.Location = new System.Drawing.Point(130, 124);
            this.editTrackDate5.Size = new System.Drawing.Size(160, 20);
            this.editTrackDate5.Name = "editTrackDate5";
            this.editTrackDate5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate5_Properties_ButtonClick);
            // 
            // labelUDF1
            // 
            this.labelUDF1.Location = new System.Drawing.Point(360, 15);
            this.labelUDF1.Size = new System.Drawing.Size(114, 18);
            this.labelUDF1.Name = "labelUDF1";
            this.labelUDF1.Text = "Field 1";
            // 
            // textUDF1
            // 
            this.textUDF1.Location = new System.Drawing.Point(480, 12);
            this.textUDF1.Size = new System.Drawing.Size(200, 20);
            this.textUDF1.Name = "textUDF1";
            // 
            // labelUDF2
            // 
            this.labelUDF2.Location = new System.Drawing.Point(360, 43);
            this.labelUDF2.Size = new System.Drawing.Size(114, 18);
            this.labelUDF2.Name = "labelUDF2";
            this.labelUDF2.Text = "Field 2";
            // 
            // textUDF2
            // 
            this.textUDF2.Location = new System.Drawing.Point(480, 40);
            this.textUDF2.Size = new System.Drawing.Size(200, 20);
            this.textUDF2.Name = "textUDF2";
            // 
            // labelUDF3
            // 
            this.labelUDF3.Location = new System.Drawing.Point(360, 71);
            this.labelUDF3.Size = new System.Drawing.Size(114, 18);
            this.labelUDF3.Name = "labelUDF3";
            this.labelUDF3.Text = "Field 3";
            // 
            // textUDF3
            // 
            this.textUDF3.Location = new System.Drawing.Point(480, 68);
            this.textUDF3.Size = new System.Drawing.Size(200, 20);
            this.textUDF3.Name = "textUDF3";
            // 
            // labelTextOccupation
            // 
            this.labelTextOccupation.Location = new System.Drawing.Point(360, 99);
            this.labelTextOccupation.Size = new System.Drawing.Size(114, 18);
            this.labelTextOccupation.Name = "labelTextOccupation";
            this.labelTextOccupation.Text = "Occupation";
            // 
            // textOccupation
            // 
            this.textOccupation.Location = new System.Drawing.Point(480, 96);
            this.textOccupation.Size = new System.Drawing.Size(200, 20);
            this.textOccupation.Name = "textOccupation";
            // 
            // labelTextSpouse
            // 
            this.labelTextSpouse.Location = new System.Drawing.Point(360, 127);
            this.labelTextSpouse.Size = new System.Drawing.Size(114, 18);
            this.labelTextSpouse.Name = "labelTextSpouse";
            this.labelTextSpouse.Text = "Spouse";
            // 
            // textSpouse
            // 
            this.textSpouse.Location = new System.Drawing.Point(480, 124);
            this.textSpouse.Size = new System.Drawing.Size(200, 20);
            this.textSpouse.Name = "textSpouse";
            // 
            // labelMemoChildren
            // 
            this.labelMemoChildren.Location = new System.Drawing.Point(360, 155);
            this.labelMemoChildren.Size = new System.Drawing.Size(114, 18);
            this.labelMemoChildren.Name = "labelMemoChildren";
            this.labelMemoChildren.Text = "Children";
            // 
            // memoChildren
            // 
            this.memoChildren.Location = new System.Drawing.Point(480, 152);
            this.memoChildren.Size = new System.Drawing.Size(200, 80);
            this.memoChildren.Name = "memoChildren";
            // 
            // xCustomerEdit
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "xCustomerEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer";
            this.Load += new System.EventHandler(this.xCustomerEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private System.Windows.Forms.BindingSource mSoHeaderBS;
        private System.Windows.Forms.BindingSource mServiceHeaderBS;
        private System.Windows.Forms.BindingSource mSecAddressBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl mSecAddress_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSecAddress_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxGroupName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSalesWTax;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderComplete;
        private DevExpress.XtraGrid.GridControl mServiceHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalActual;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabAddress;
        private DevExpress.XtraTab.XtraTabPage tabSales;
        private DevExpress.XtraTab.XtraTabPage tabSalesOrders;
        private DevExpress.XtraTab.XtraTabPage tabServiceOrder;
        private DevExpress.XtraTab.XtraTabPage tabCustom;
        private DevExpress.XtraEditors.LabelControl labelMCustomerId_TE;
        private DevExpress.XtraEditors.TextEdit mCustomerId_TE;
        private DevExpress.XtraEditors.LabelControl labelMFirstName_TE;
        private DevExpress.XtraEditors.TextEdit mFirstName_TE;
        private DevExpress.XtraEditors.LabelControl labelMLastName_TE;
        private DevExpress.XtraEditors.TextEdit mLastName_TE;
        private DevExpress.XtraEditors.LabelControl labelMCompany_TE;
        private DevExpress.XtraEditors.TextEdit mCompany_TE;
        private DevExpress.XtraEditors.LabelControl labelMPhone_TE;
        private DevExpress.XtraEditors.TextEdit mPhone_TE;
        private DevExpress.XtraEditors.LabelControl labelMMobile_TE;
        private DevExpress.XtraEditors.TextEdit mMobile_TE;
        private DevExpress.XtraEditors.LabelControl labelMFax_TE;
        private DevExpress.XtraEditors.TextEdit mFax_TE;
        private DevExpress.XtraEditors.LabelControl labelMEmail_TE;
        private DevExpress.XtraEditors.TextEdit mEmail_TE;
        private DevExpress.XtraEditors.LabelControl labelMExtId_TE;
        private DevExpress.XtraEditors.TextEdit mExtId_TE;
        private DevExpress.XtraEditors.LabelControl labelLookupTaxGroup;
        private DevExpress.XtraEditors.LookUpEdit lookupTaxGroup;
        private DevExpress.XtraEditors.LabelControl labelLookupReferalType;
        private DevExpress.XtraEditors.LookUpEdit lookupReferalType;
        private DevExpress.XtraEditors.CheckEdit mAllowOnAccount_CE;
        private DevExpress.XtraEditors.LabelControl labelMOnAccountLimit_TE;
        private DevExpress.XtraEditors.TextEdit mOnAccountLimit_TE;
        private DevExpress.XtraEditors.LabelControl labelMOnAccountBalance_TE;
        private DevExpress.XtraEditors.TextEdit mOnAccountBalance_TE;
        private DevExpress.XtraEditors.LabelControl labelMStoreCredit_TE;
        private DevExpress.XtraEditors.TextEdit mStoreCredit_TE;
        private DevExpress.XtraEditors.CheckEdit mIsTaxExempt_CE;
        private DevExpress.XtraEditors.LabelControl labelMResellerId_TE;
        private DevExpress.XtraEditors.TextEdit mResellerId_TE;
        private DevExpress.XtraEditors.CheckEdit mIsGlobalDiscCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelMGlobalDiscPerc_TE;
        private DevExpress.XtraEditors.TextEdit mGlobalDiscPerc_TE;
        private DevExpress.XtraEditors.CheckEdit mIsCatgDiscCheckEdit;
        private DevExpress.XtraEditors.CheckEdit mUsePriceLevel_CE;
        private DevExpress.XtraEditors.LabelControl labelMPriceLevel_CB;
        private DevExpress.XtraEditors.ComboBoxEdit mPriceLevel_CB;
        private DevExpress.XtraEditors.CheckEdit mDisableCash_CE;
        private DevExpress.XtraEditors.CheckEdit mDisableCreditCard_CE;
        private DevExpress.XtraEditors.CheckEdit mDisableCheck_CE;
        private DevExpress.XtraEditors.CheckEdit mDisableGiftCard_CE;
        private DevExpress.XtraEditors.SimpleButton mDiscButton;
        private DevExpress.XtraEditors.LabelControl labelNotes;
        private DevExpress.XtraEditors.MemoEdit mNotes_ME;
        private DevExpress.XtraEditors.LabelControl labelXAddress1TB;
        private DevExpress.XtraEditors.TextEdit xAddress1TB;
        private DevExpress.XtraEditors.LabelControl labelXAddress2TB;
        private DevExpress.XtraEditors.TextEdit xAddress2TB;
        private DevExpress.XtraEditors.LabelControl labelXCityTB;
        private DevExpress.XtraEditors.TextEdit xCityTB;
        private DevExpress.XtraEditors.LabelControl labelXStateTB;
        private DevExpress.XtraEditors.TextEdit xStateTB;
        private DevExpress.XtraEditors.LabelControl labelXZipTB;
        private DevExpress.XtraEditors.TextEdit xZipTB;
        private DevExpress.XtraEditors.LabelControl labelXAddress1TB_a;
        private DevExpress.XtraEditors.TextEdit xAddress1TB_a;
        private DevExpress.XtraEditors.LabelControl labelXAddress2TB_a;
        private DevExpress.XtraEditors.TextEdit xAddress2TB_a;
        private DevExpress.XtraEditors.LabelControl labelXCityTB_a;
        private DevExpress.XtraEditors.TextEdit xCityTB_a;
        private DevExpress.XtraEditors.LabelControl labelXStateTB_a;
        private DevExpress.XtraEditors.TextEdit xStateTB_a;
        private DevExpress.XtraEditors.LabelControl labelXZipTB_a;
        private DevExpress.XtraEditors.TextEdit xZipTB_a;
        private DevExpress.XtraEditors.SimpleButton mCustAddrEditButton;
        private DevExpress.XtraEditors.LabelControl labelTotalSales;
        private DevExpress.XtraEditors.TextEdit mTotalSalesTE;
        private DevExpress.XtraEditors.SimpleButton mPrintReceiptButton;
        private DevExpress.XtraEditors.LabelControl labelTotalSalesSO;
        private DevExpress.XtraEditors.TextEdit mTotalSalesTE_SO;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkServiceViewCompleted;
        private DevExpress.XtraEditors.SimpleButton buttonServiceDateFilter;
        private DevExpress.XtraEditors.LabelControl labelServiceFilter;
        private DevExpress.XtraEditors.SimpleButton buttonServiceViewDetails;
        private DevExpress.XtraEditors.LabelControl labelTrackDate1;
        private DevExpress.XtraEditors.DateEdit editTrackDate1;
        private DevExpress.XtraEditors.LabelControl labelTrackDate2;
        private DevExpress.XtraEditors.DateEdit editTrackDate2;
        private DevExpress.XtraEditors.LabelControl labelTrackDate3;
        private DevExpress.XtraEditors.DateEdit editTrackDate3;
        private DevExpress.XtraEditors.LabelControl labelTrackDate4;
        private DevExpress.XtraEditors.DateEdit editTrackDate4;
        private DevExpress.XtraEditors.LabelControl labelTrackDate5;
        private DevExpress.XtraEditors.DateEdit editTrackDate5;
        private DevExpress.XtraEditors.LabelControl labelUDF1;
        private DevExpress.XtraEditors.TextEdit textUDF1;
        private DevExpress.XtraEditors.LabelControl labelUDF2;
        private DevExpress.XtraEditors.TextEdit textUDF2;
        private DevExpress.XtraEditors.LabelControl labelUDF3;
        private DevExpress.XtraEditors.TextEdit textUDF3;
        private DevExpress.XtraEditors.LabelControl labelTextOccupation;
        private DevExpress.XtraEditors.TextEdit textOccupation;
        private DevExpress.XtraEditors.LabelControl labelTextSpouse;
        private DevExpress.XtraEditors.TextEdit textSpouse;
        private DevExpress.XtraEditors.LabelControl labelMemoChildren;
        private DevExpress.XtraEditors.MemoEdit memoChildren;
    }
}
