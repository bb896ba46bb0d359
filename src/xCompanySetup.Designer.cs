using System;
using System.Collections.Generic;

namespace WindowsApplication2 {
	partial class xCompanySetup {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			IdeaBlade.UI.DefaultConverter defaultConverter1 = new IdeaBlade.UI.DefaultConverter(IdeaBlade.UI.Editability.Create | IdeaBlade.UI.Editability.Edit);
			IdeaBlade.UI.ListConverter listConverter1 = new IdeaBlade.UI.ListConverter(typeof(System.String), IdeaBlade.UI.Editability.None);
			IdeaBlade.UI.ListConverter listConverter2 = new IdeaBlade.UI.ListConverter(typeof(System.String), IdeaBlade.UI.Editability.None);
			this.mCompanyNameLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCompanyNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mEmpRestrictStoreCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mD2LabelTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mD3LabelTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mD4LabelTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAllowStoreCreditCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mAllowCreditReturnCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mAllowCashReturnCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mEmpRestrictStoreLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mD2LabelLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mD3LabelLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mD4LabelLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAllowStoreCreditLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAllowCreditReturnLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAllowCashReturnLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAttr2LabelLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAttr2LabelTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mShowAttr2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mShowAttr2LabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mottoLabel = new System.Windows.Forms.Label();
			this.mMotto_ME = new DevExpress.XtraEditors.MemoEdit();
			this.mEstimateDisclaimer_ME = new DevExpress.XtraEditors.MemoEdit();
			this.mItemDescriptor1_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemDescriptor2_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemDescriptor3_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemDescriptor4_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemDescriptor5_TE = new DevExpress.XtraEditors.TextEdit();
			this.mServiceDescrip_GC = new DevExpress.XtraEditors.GroupControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.mEstimateDisclaimer_Label = new DevExpress.XtraEditors.LabelControl();
			this.mServiceDisclaimer_ME = new DevExpress.XtraEditors.MemoEdit();
			this.mServiceDisclaimer_Label = new DevExpress.XtraEditors.LabelControl();
			this.mCompanyInfoBS = new System.Windows.Forms.BindingSource(this.components);
			this.mCompanyInfoCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
			this.mReturnRequiresCustomer_CE = new DevExpress.XtraEditors.CheckEdit();
			this.mCommissionType_CE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.mStartDayOfWeek_CB = new DevExpress.XtraEditors.ComboBoxEdit();
			this.mSaleRequiresCustomer_CE = new DevExpress.XtraEditors.CheckEdit();
			this.mPoRemark_ME = new DevExpress.XtraEditors.MemoEdit();
			this.mUDF1_TE = new DevExpress.XtraEditors.TextEdit();
			this.mUDF2_TE = new DevExpress.XtraEditors.TextEdit();
			this.mAttrLabel_TE = new DevExpress.XtraEditors.TextEdit();
			this.mUDF3_TE = new DevExpress.XtraEditors.TextEdit();
			this.mUDF4_TE = new DevExpress.XtraEditors.TextEdit();
			this.mUDF5_TE = new DevExpress.XtraEditors.TextEdit();
			this.textCustTrackDate1 = new DevExpress.XtraEditors.TextEdit();
			this.textCustTrackDate2 = new DevExpress.XtraEditors.TextEdit();
			this.textCustTrackDate3 = new DevExpress.XtraEditors.TextEdit();
			this.textCustTrackDate4 = new DevExpress.XtraEditors.TextEdit();
			this.textCustTrackDate5 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new System.Windows.Forms.Label();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.spinInvPagedQueryCount = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.checkUsePagedQueries = new DevExpress.XtraEditors.CheckEdit();
			this.checkTestUseAltCodeInBi = new DevExpress.XtraEditors.CheckEdit();
			this.buttonCompanyLogoLoad = new DevExpress.XtraEditors.SimpleButton();
			this.checkTestAltInvFilter = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.checkCompanyLogoUse = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.checkEnableWebDashboard = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.tabSales = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.checkCompanyOnReceipt = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.checkBarcodeOnReceipt = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.mRecNotesLongLabel_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.mRecNotes4Label_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.mRecNotes3Label_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.mRecNotes2Label_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.mRecNotes1Label_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.tabEstimate = new DevExpress.XtraTab.XtraTabPage();
			this.tabTesting = new DevExpress.XtraTab.XtraTabPage();
			this.checkTransferReceiveForOtherStores = new DevExpress.XtraEditors.CheckEdit();
			this.spinInvQtyRowHeight = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
			this.buttonLayoutFolder = new DevExpress.XtraEditors.SimpleButton();
			this.textLayoutFolder = new DevExpress.XtraEditors.TextEdit();
			this.labelLayoutFolder = new DevExpress.XtraEditors.LabelControl();
			this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
			this.LabelSizeCBE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.LabelPrinterCBE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkTestSaveMainStyleFirst = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.checkConsolidatePO = new DevExpress.XtraEditors.CheckEdit();
			this.groupCustomer = new DevExpress.XtraEditors.GroupControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.textCustUdf1 = new DevExpress.XtraEditors.TextEdit();
			this.textCustUdf2 = new DevExpress.XtraEditors.TextEdit();
			this.textCustUdf3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.checkTestUsePoList_UC = new DevExpress.XtraEditors.CheckEdit();
			this.checkCopySaleCoupon = new DevExpress.XtraEditors.CheckEdit();
			this.checkTaxAfterDiscount = new DevExpress.XtraEditors.CheckEdit();
			this.checkUseCashDrawerCount = new DevExpress.XtraEditors.CheckEdit();
			this.checkDefectTransfer = new DevExpress.XtraEditors.CheckEdit();
			this.checkAltInvStockReport = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.tabBeta = new DevExpress.XtraTab.XtraTabPage();
			this.checkSalesBiIncludeOhQty = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
			this.checkInvUpdateForceDatabase = new DevExpress.XtraEditors.CheckEdit();
			this.spinHistoryCutoff = new DevExpress.XtraEditors.SpinEdit();
			this.checkAsyncStrategyTest = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditItemCheckDBOnNewSku = new DevExpress.XtraEditors.CheckEdit();
			this.checkTestHistoryCutoff = new DevExpress.XtraEditors.CheckEdit();
			this.checkReceiveMiscCreateNewItems = new DevExpress.XtraEditors.CheckEdit();
			this.checkTransferIgnoreAvailQty = new DevExpress.XtraEditors.CheckEdit();
			this.checkReceiveMiscCheckDetached = new DevExpress.XtraEditors.CheckEdit();
			this.checkReceiveMiscDiscCheck = new DevExpress.XtraEditors.CheckEdit();
			this.checkReceiveMiscForceRefetch = new DevExpress.XtraEditors.CheckEdit();
			this.checkInvQtyAltAutoFilter = new DevExpress.XtraEditors.CheckEdit();
			this.checkRecordInvQtyAsyncResults = new DevExpress.XtraEditors.CheckEdit();
			this.checkShowInventoryImport = new DevExpress.XtraEditors.CheckEdit();
			this.checkUseMultipleSavedCacheFiles = new DevExpress.XtraEditors.CheckEdit();
			this.checkInvPastStock = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
			this.checkCacheFileFilterLoading = new DevExpress.XtraEditors.CheckEdit();
			this.tabDebug = new DevExpress.XtraTab.XtraTabPage();
			this.checkDebugConnection = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugProgramUpdate = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugDbVersion = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugInitialLoad = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugMemUsage = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugEditItem = new DevExpress.XtraEditors.CheckEdit();
			this.checkDebugAsync = new DevExpress.XtraEditors.CheckEdit();
			this.labelDomainKey = new DevExpress.XtraEditors.LabelControl();
			this.mDomainKey_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemChangeWizardButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mEmpRestrictStoreCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mD2LabelTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mD3LabelTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mD4LabelTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowStoreCreditCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowCreditReturnCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowCashReturnCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAttr2LabelTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowAttr2CheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mMotto_ME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mEstimateDisclaimer_ME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor1_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor2_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor3_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor4_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor5_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mServiceDescrip_GC)).BeginInit();
			this.mServiceDescrip_GC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mServiceDisclaimer_ME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoCBM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReturnRequiresCustomer_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCommissionType_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mStartDayOfWeek_CB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSaleRequiresCustomer_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPoRemark_ME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF1_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF2_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAttrLabel_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF3_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF4_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF5_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinInvPagedQueryCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUsePagedQueries.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestUseAltCodeInBi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestAltInvFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCompanyLogoUse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEnableWebDashboard.Properties)).BeginInit();
			this.tabSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkCompanyOnReceipt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBarcodeOnReceipt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotesLongLabel_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes4Label_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes3Label_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes2Label_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes1Label_TE.Properties)).BeginInit();
			this.tabEstimate.SuspendLayout();
			this.tabTesting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkTransferReceiveForOtherStores.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinInvQtyRowHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLayoutFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelSizeCBE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPrinterCBE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestSaveMainStyleFirst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkConsolidatePO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).BeginInit();
			this.groupCustomer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestUsePoList_UC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCopySaleCoupon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTaxAfterDiscount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseCashDrawerCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDefectTransfer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAltInvStockReport.Properties)).BeginInit();
			this.tabBeta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkSalesBiIncludeOhQty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvUpdateForceDatabase.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinHistoryCutoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAsyncStrategyTest.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditItemCheckDBOnNewSku.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestHistoryCutoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCreateNewItems.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTransferIgnoreAvailQty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCheckDetached.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscDiscCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscForceRefetch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvQtyAltAutoFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRecordInvQtyAsyncResults.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInventoryImport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseMultipleSavedCacheFiles.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvPastStock.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCacheFileFilterLoading.Properties)).BeginInit();
			this.tabDebug.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugConnection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugProgramUpdate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugDbVersion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugInitialLoad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugMemUsage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugEditItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugAsync.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDomainKey_TE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mCompanyNameLabelControl
			// 
			this.mCompanyNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mCompanyNameLabelControl.Location = new System.Drawing.Point(3, 3);
			this.mCompanyNameLabelControl.Name = "mCompanyNameLabelControl";
			this.mCompanyNameLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mCompanyNameLabelControl.TabIndex = 0;
			this.mCompanyNameLabelControl.Text = "Company Name";
			// 
			// mCompanyNameTextEdit
			// 
			this.mCompanyNameTextEdit.Location = new System.Drawing.Point(111, 2);
			this.mCompanyNameTextEdit.Name = "mCompanyNameTextEdit";
			this.mCompanyNameTextEdit.Size = new System.Drawing.Size(231, 20);
			this.mCompanyNameTextEdit.TabIndex = 1;
			// 
			// mEmpRestrictStoreCheckEdit
			// 
			this.mEmpRestrictStoreCheckEdit.EditValue = null;
			this.mEmpRestrictStoreCheckEdit.Location = new System.Drawing.Point(109, 45);
			this.mEmpRestrictStoreCheckEdit.Name = "mEmpRestrictStoreCheckEdit";
			this.mEmpRestrictStoreCheckEdit.Properties.Caption = "";
			this.mEmpRestrictStoreCheckEdit.Size = new System.Drawing.Size(22, 19);
			this.mEmpRestrictStoreCheckEdit.TabIndex = 3;
			// 
			// mD2LabelTextEdit
			// 
			this.mD2LabelTextEdit.Location = new System.Drawing.Point(111, 88);
			this.mD2LabelTextEdit.Name = "mD2LabelTextEdit";
			this.mD2LabelTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mD2LabelTextEdit.TabIndex = 5;
			// 
			// mD3LabelTextEdit
			// 
			this.mD3LabelTextEdit.Location = new System.Drawing.Point(111, 112);
			this.mD3LabelTextEdit.Name = "mD3LabelTextEdit";
			this.mD3LabelTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mD3LabelTextEdit.TabIndex = 7;
			// 
			// mD4LabelTextEdit
			// 
			this.mD4LabelTextEdit.Location = new System.Drawing.Point(111, 136);
			this.mD4LabelTextEdit.Name = "mD4LabelTextEdit";
			this.mD4LabelTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mD4LabelTextEdit.TabIndex = 9;
			// 
			// mAllowStoreCreditCheckEdit
			// 
			this.mAllowStoreCreditCheckEdit.EditValue = null;
			this.mAllowStoreCreditCheckEdit.Location = new System.Drawing.Point(109, 91);
			this.mAllowStoreCreditCheckEdit.Name = "mAllowStoreCreditCheckEdit";
			this.mAllowStoreCreditCheckEdit.Properties.Caption = "";
			this.mAllowStoreCreditCheckEdit.Size = new System.Drawing.Size(20, 19);
			this.mAllowStoreCreditCheckEdit.TabIndex = 3;
			this.mAllowStoreCreditCheckEdit.CheckedChanged += new System.EventHandler(this.mAllowStoreCreditCheckEdit_CheckedChanged);
			// 
			// mAllowCreditReturnCheckEdit
			// 
			this.mAllowCreditReturnCheckEdit.EditValue = null;
			this.mAllowCreditReturnCheckEdit.Location = new System.Drawing.Point(109, 116);
			this.mAllowCreditReturnCheckEdit.Name = "mAllowCreditReturnCheckEdit";
			this.mAllowCreditReturnCheckEdit.Properties.Caption = "";
			this.mAllowCreditReturnCheckEdit.Size = new System.Drawing.Size(20, 19);
			this.mAllowCreditReturnCheckEdit.TabIndex = 5;
			// 
			// mAllowCashReturnCheckEdit
			// 
			this.mAllowCashReturnCheckEdit.EditValue = null;
			this.mAllowCashReturnCheckEdit.Location = new System.Drawing.Point(109, 140);
			this.mAllowCashReturnCheckEdit.Name = "mAllowCashReturnCheckEdit";
			this.mAllowCashReturnCheckEdit.Properties.Caption = "";
			this.mAllowCashReturnCheckEdit.Size = new System.Drawing.Size(20, 19);
			this.mAllowCashReturnCheckEdit.TabIndex = 7;
			// 
			// mEmpRestrictStoreLabelControl
			// 
			this.mEmpRestrictStoreLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mEmpRestrictStoreLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mEmpRestrictStoreLabelControl.Location = new System.Drawing.Point(3, 36);
			this.mEmpRestrictStoreLabelControl.Name = "mEmpRestrictStoreLabelControl";
			this.mEmpRestrictStoreLabelControl.Size = new System.Drawing.Size(100, 43);
			this.mEmpRestrictStoreLabelControl.TabIndex = 2;
			this.mEmpRestrictStoreLabelControl.Text = "Restict Employees to the store they clocked in at";
			// 
			// mSaveButton
			// 
			this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mSaveButton.Location = new System.Drawing.Point(602, 12);
			this.mSaveButton.Name = "mSaveButton";
			this.mSaveButton.Size = new System.Drawing.Size(75, 23);
			this.mSaveButton.TabIndex = 1;
			this.mSaveButton.Text = "Save";
			this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCancelButton.Location = new System.Drawing.Point(602, 42);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(75, 23);
			this.mCancelButton.TabIndex = 2;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mD2LabelLabelControl
			// 
			this.mD2LabelLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mD2LabelLabelControl.Location = new System.Drawing.Point(7, 88);
			this.mD2LabelLabelControl.Name = "mD2LabelLabelControl";
			this.mD2LabelLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mD2LabelLabelControl.TabIndex = 4;
			this.mD2LabelLabelControl.Text = "Description 2 Label";
			// 
			// mD3LabelLabelControl
			// 
			this.mD3LabelLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mD3LabelLabelControl.Location = new System.Drawing.Point(7, 112);
			this.mD3LabelLabelControl.Name = "mD3LabelLabelControl";
			this.mD3LabelLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mD3LabelLabelControl.TabIndex = 6;
			this.mD3LabelLabelControl.Text = "Description 3 Label";
			// 
			// mD4LabelLabelControl
			// 
			this.mD4LabelLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mD4LabelLabelControl.Location = new System.Drawing.Point(7, 136);
			this.mD4LabelLabelControl.Name = "mD4LabelLabelControl";
			this.mD4LabelLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mD4LabelLabelControl.TabIndex = 8;
			this.mD4LabelLabelControl.Text = "Description 4 Label";
			// 
			// mAllowStoreCreditLabelControl
			// 
			this.mAllowStoreCreditLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mAllowStoreCreditLabelControl.Location = new System.Drawing.Point(3, 91);
			this.mAllowStoreCreditLabelControl.Name = "mAllowStoreCreditLabelControl";
			this.mAllowStoreCreditLabelControl.Size = new System.Drawing.Size(100, 19);
			this.mAllowStoreCreditLabelControl.TabIndex = 2;
			this.mAllowStoreCreditLabelControl.Text = "Allow Store Credit";
			// 
			// mAllowCreditReturnLabelControl
			// 
			this.mAllowCreditReturnLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mAllowCreditReturnLabelControl.Location = new System.Drawing.Point(5, 116);
			this.mAllowCreditReturnLabelControl.Name = "mAllowCreditReturnLabelControl";
			this.mAllowCreditReturnLabelControl.Size = new System.Drawing.Size(100, 19);
			this.mAllowCreditReturnLabelControl.TabIndex = 4;
			this.mAllowCreditReturnLabelControl.Text = "Allow Credit Return";
			// 
			// mAllowCashReturnLabelControl
			// 
			this.mAllowCashReturnLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mAllowCashReturnLabelControl.Location = new System.Drawing.Point(5, 141);
			this.mAllowCashReturnLabelControl.Name = "mAllowCashReturnLabelControl";
			this.mAllowCashReturnLabelControl.Size = new System.Drawing.Size(100, 19);
			this.mAllowCashReturnLabelControl.TabIndex = 6;
			this.mAllowCashReturnLabelControl.Text = "Allow Cash Return";
			// 
			// mAttr2LabelLabelControl
			// 
			this.mAttr2LabelLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mAttr2LabelLabelControl.Location = new System.Drawing.Point(7, 188);
			this.mAttr2LabelLabelControl.Name = "mAttr2LabelLabelControl";
			this.mAttr2LabelLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mAttr2LabelLabelControl.TabIndex = 12;
			this.mAttr2LabelLabelControl.Text = "Attribute 2 Label";
			// 
			// mAttr2LabelTextEdit
			// 
			this.mAttr2LabelTextEdit.Location = new System.Drawing.Point(111, 188);
			this.mAttr2LabelTextEdit.Name = "mAttr2LabelTextEdit";
			this.mAttr2LabelTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mAttr2LabelTextEdit.TabIndex = 13;
			// 
			// mShowAttr2CheckEdit
			// 
			this.mShowAttr2CheckEdit.EditValue = null;
			this.mShowAttr2CheckEdit.Location = new System.Drawing.Point(128, 214);
			this.mShowAttr2CheckEdit.Name = "mShowAttr2CheckEdit";
			this.mShowAttr2CheckEdit.Properties.Caption = "";
			this.mShowAttr2CheckEdit.Size = new System.Drawing.Size(20, 19);
			this.mShowAttr2CheckEdit.TabIndex = 15;
			// 
			// mShowAttr2LabelControl
			// 
			this.mShowAttr2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mShowAttr2LabelControl.Location = new System.Drawing.Point(34, 214);
			this.mShowAttr2LabelControl.Name = "mShowAttr2LabelControl";
			this.mShowAttr2LabelControl.Size = new System.Drawing.Size(88, 19);
			this.mShowAttr2LabelControl.TabIndex = 14;
			this.mShowAttr2LabelControl.Text = "Show Attribute 2";
			// 
			// mottoLabel
			// 
			this.mottoLabel.Location = new System.Drawing.Point(3, 5);
			this.mottoLabel.Name = "mottoLabel";
			this.mottoLabel.Size = new System.Drawing.Size(100, 83);
			this.mottoLabel.TabIndex = 0;
			this.mottoLabel.Text = "Receipt Trailer";
			this.mottoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mMotto_ME
			// 
			this.mMotto_ME.Location = new System.Drawing.Point(109, 3);
			this.mMotto_ME.Name = "mMotto_ME";
			this.mMotto_ME.Size = new System.Drawing.Size(373, 85);
			this.mMotto_ME.TabIndex = 1;
			// 
			// mEstimateDisclaimer_ME
			// 
			this.mEstimateDisclaimer_ME.Location = new System.Drawing.Point(112, 3);
			this.mEstimateDisclaimer_ME.Name = "mEstimateDisclaimer_ME";
			this.mEstimateDisclaimer_ME.Size = new System.Drawing.Size(370, 137);
			this.mEstimateDisclaimer_ME.TabIndex = 1;
			// 
			// mItemDescriptor1_TE
			// 
			this.mItemDescriptor1_TE.Location = new System.Drawing.Point(98, 23);
			this.mItemDescriptor1_TE.Name = "mItemDescriptor1_TE";
			this.mItemDescriptor1_TE.Size = new System.Drawing.Size(193, 20);
			this.mItemDescriptor1_TE.TabIndex = 1;
			// 
			// mItemDescriptor2_TE
			// 
			this.mItemDescriptor2_TE.Location = new System.Drawing.Point(98, 47);
			this.mItemDescriptor2_TE.Name = "mItemDescriptor2_TE";
			this.mItemDescriptor2_TE.Size = new System.Drawing.Size(193, 20);
			this.mItemDescriptor2_TE.TabIndex = 3;
			// 
			// mItemDescriptor3_TE
			// 
			this.mItemDescriptor3_TE.Location = new System.Drawing.Point(98, 74);
			this.mItemDescriptor3_TE.Name = "mItemDescriptor3_TE";
			this.mItemDescriptor3_TE.Size = new System.Drawing.Size(193, 20);
			this.mItemDescriptor3_TE.TabIndex = 5;
			// 
			// mItemDescriptor4_TE
			// 
			this.mItemDescriptor4_TE.Location = new System.Drawing.Point(98, 100);
			this.mItemDescriptor4_TE.Name = "mItemDescriptor4_TE";
			this.mItemDescriptor4_TE.Size = new System.Drawing.Size(193, 20);
			this.mItemDescriptor4_TE.TabIndex = 7;
			// 
			// mItemDescriptor5_TE
			// 
			this.mItemDescriptor5_TE.Location = new System.Drawing.Point(98, 126);
			this.mItemDescriptor5_TE.Name = "mItemDescriptor5_TE";
			this.mItemDescriptor5_TE.Size = new System.Drawing.Size(193, 20);
			this.mItemDescriptor5_TE.TabIndex = 9;
			this.mItemDescriptor5_TE.Visible = false;
			// 
			// mServiceDescrip_GC
			// 
			this.mServiceDescrip_GC.Controls.Add(this.labelControl5);
			this.mServiceDescrip_GC.Controls.Add(this.labelControl4);
			this.mServiceDescrip_GC.Controls.Add(this.labelControl3);
			this.mServiceDescrip_GC.Controls.Add(this.labelControl2);
			this.mServiceDescrip_GC.Controls.Add(this.labelControl1);
			this.mServiceDescrip_GC.Controls.Add(this.mItemDescriptor1_TE);
			this.mServiceDescrip_GC.Controls.Add(this.mItemDescriptor5_TE);
			this.mServiceDescrip_GC.Controls.Add(this.mItemDescriptor2_TE);
			this.mServiceDescrip_GC.Controls.Add(this.mItemDescriptor4_TE);
			this.mServiceDescrip_GC.Controls.Add(this.mItemDescriptor3_TE);
			this.mServiceDescrip_GC.Location = new System.Drawing.Point(3, 310);
			this.mServiceDescrip_GC.Name = "mServiceDescrip_GC";
			this.mServiceDescrip_GC.Size = new System.Drawing.Size(302, 155);
			this.mServiceDescrip_GC.TabIndex = 4;
			this.mServiceDescrip_GC.Text = "Service Objects";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(6, 129);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(86, 13);
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Text = "Descripion 5 Label";
			this.labelControl5.Visible = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(6, 103);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(86, 13);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "Descripion 4 Label";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(6, 77);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(86, 13);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Descripion 3 Label";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(5, 50);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(86, 13);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Descripion 2 Label";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(6, 26);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(86, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Descripion 1 Label";
			// 
			// mEstimateDisclaimer_Label
			// 
			this.mEstimateDisclaimer_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mEstimateDisclaimer_Label.Location = new System.Drawing.Point(3, 5);
			this.mEstimateDisclaimer_Label.Name = "mEstimateDisclaimer_Label";
			this.mEstimateDisclaimer_Label.Size = new System.Drawing.Size(103, 32);
			this.mEstimateDisclaimer_Label.TabIndex = 0;
			this.mEstimateDisclaimer_Label.Text = "Estimate Disclaimer";
			// 
			// mServiceDisclaimer_ME
			// 
			this.mServiceDisclaimer_ME.Location = new System.Drawing.Point(112, 146);
			this.mServiceDisclaimer_ME.Name = "mServiceDisclaimer_ME";
			this.mServiceDisclaimer_ME.Size = new System.Drawing.Size(370, 137);
			this.mServiceDisclaimer_ME.TabIndex = 3;
			// 
			// mServiceDisclaimer_Label
			// 
			this.mServiceDisclaimer_Label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mServiceDisclaimer_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.mServiceDisclaimer_Label.Location = new System.Drawing.Point(3, 148);
			this.mServiceDisclaimer_Label.Name = "mServiceDisclaimer_Label";
			this.mServiceDisclaimer_Label.Size = new System.Drawing.Size(103, 32);
			this.mServiceDisclaimer_Label.TabIndex = 2;
			this.mServiceDisclaimer_Label.Text = "Service Order Disclaimer";
			// 
			// mCompanyInfoBS
			// 
			this.mCompanyInfoBS.DataSource = typeof(Model.CompanyInfo);
			// 
			// mCompanyInfoCBM
			// 
			this.mCompanyInfoCBM.BindingSource = this.mCompanyInfoBS;
			this.mCompanyInfoCBM.BoundType = typeof(Model.CompanyInfo);
			defaultConverter1.Editability = IdeaBlade.UI.Editability.Create | IdeaBlade.UI.Editability.Edit;
			listConverter1.ListSource = null;
			listConverter2.ListSource = null;
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCompanyNameTextEdit, typeof(Model.CompanyInfo), "CompanyName", defaultConverter1));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mEmpRestrictStoreCheckEdit, typeof(Model.CompanyInfo), "EmpRestrictStore"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mD2LabelTextEdit, typeof(Model.CompanyInfo), "D2Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mD3LabelTextEdit, typeof(Model.CompanyInfo), "D3Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mD4LabelTextEdit, typeof(Model.CompanyInfo), "D4Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAllowStoreCreditCheckEdit, typeof(Model.CompanyInfo), "AllowStoreCredit"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAllowCreditReturnCheckEdit, typeof(Model.CompanyInfo), "AllowCreditReturn"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAllowCashReturnCheckEdit, typeof(Model.CompanyInfo), "AllowCashReturn"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAttr2LabelTextEdit, typeof(Model.CompanyInfo), "Attr2Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mShowAttr2CheckEdit, typeof(Model.CompanyInfo), "ShowAttr2"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mReturnRequiresCustomer_CE, typeof(Model.CompanyInfo), "ReturnRequiresCustomer"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCommissionType_CE, typeof(Model.CompanyInfo), "CommissionType", listConverter1));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mStartDayOfWeek_CB, typeof(Model.CompanyInfo), "StartDayOfWeek", listConverter2));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mSaleRequiresCustomer_CE, typeof(Model.CompanyInfo), "SaleRequiresCustomer"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPoRemark_ME, typeof(Model.CompanyInfo), "PoRemark"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mUDF1_TE, typeof(Model.CompanyInfo), "InvUDF1Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mUDF2_TE, typeof(Model.CompanyInfo), "InvUDF2Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAttrLabel_TE, typeof(Model.CompanyInfo), "AttrLabel"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mUDF3_TE, typeof(Model.CompanyInfo), "InvUDF3Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mUDF4_TE, typeof(Model.CompanyInfo), "InvUDF4Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mUDF5_TE, typeof(Model.CompanyInfo), "InvUDF5Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.textCustTrackDate1, typeof(Model.CompanyInfo), "CustTrackDate1Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.textCustTrackDate2, typeof(Model.CompanyInfo), "CustTrackDate2Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.textCustTrackDate3, typeof(Model.CompanyInfo), "CustTrackDate3Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.textCustTrackDate4, typeof(Model.CompanyInfo), "CustTrackDate4Label"));
			this.mCompanyInfoCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.textCustTrackDate5, typeof(Model.CompanyInfo), "CustTrackDate5Label"));
			// 
			// mReturnRequiresCustomer_CE
			// 
			this.mReturnRequiresCustomer_CE.Location = new System.Drawing.Point(109, 170);
			this.mReturnRequiresCustomer_CE.Name = "mReturnRequiresCustomer_CE";
			this.mReturnRequiresCustomer_CE.Properties.Caption = "";
			this.mReturnRequiresCustomer_CE.Size = new System.Drawing.Size(20, 19);
			this.mReturnRequiresCustomer_CE.TabIndex = 9;
			// 
			// mCommissionType_CE
			// 
			this.mCommissionType_CE.Location = new System.Drawing.Point(108, 229);
			this.mCommissionType_CE.Name = "mCommissionType_CE";
			this.mCommissionType_CE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mCommissionType_CE.Properties.Items.AddRange(new object[] {
            "--Off",
            "Simple",
            "Advanced"});
			this.mCommissionType_CE.Size = new System.Drawing.Size(100, 20);
			this.mCommissionType_CE.TabIndex = 13;
			// 
			// mStartDayOfWeek_CB
			// 
			this.mStartDayOfWeek_CB.Location = new System.Drawing.Point(108, 256);
			this.mStartDayOfWeek_CB.Name = "mStartDayOfWeek_CB";
			this.mStartDayOfWeek_CB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mStartDayOfWeek_CB.Properties.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
			this.mStartDayOfWeek_CB.Size = new System.Drawing.Size(100, 20);
			this.mStartDayOfWeek_CB.TabIndex = 15;
			// 
			// mSaleRequiresCustomer_CE
			// 
			this.mSaleRequiresCustomer_CE.Location = new System.Drawing.Point(109, 199);
			this.mSaleRequiresCustomer_CE.Name = "mSaleRequiresCustomer_CE";
			this.mSaleRequiresCustomer_CE.Properties.Caption = "";
			this.mSaleRequiresCustomer_CE.Size = new System.Drawing.Size(20, 19);
			this.mSaleRequiresCustomer_CE.TabIndex = 11;
			// 
			// mPoRemark_ME
			// 
			this.mPoRemark_ME.Location = new System.Drawing.Point(111, 305);
			this.mPoRemark_ME.Name = "mPoRemark_ME";
			this.mPoRemark_ME.Size = new System.Drawing.Size(252, 85);
			this.mPoRemark_ME.TabIndex = 21;
			// 
			// mUDF1_TE
			// 
			this.mUDF1_TE.Location = new System.Drawing.Point(395, 88);
			this.mUDF1_TE.Name = "mUDF1_TE";
			this.mUDF1_TE.Size = new System.Drawing.Size(150, 20);
			this.mUDF1_TE.TabIndex = 17;
			// 
			// mUDF2_TE
			// 
			this.mUDF2_TE.Location = new System.Drawing.Point(395, 114);
			this.mUDF2_TE.Name = "mUDF2_TE";
			this.mUDF2_TE.Size = new System.Drawing.Size(150, 20);
			this.mUDF2_TE.TabIndex = 19;
			// 
			// mAttrLabel_TE
			// 
			this.mAttrLabel_TE.Location = new System.Drawing.Point(111, 162);
			this.mAttrLabel_TE.Name = "mAttrLabel_TE";
			this.mAttrLabel_TE.Size = new System.Drawing.Size(150, 20);
			this.mAttrLabel_TE.TabIndex = 11;
			// 
			// mUDF3_TE
			// 
			this.mUDF3_TE.Location = new System.Drawing.Point(395, 140);
			this.mUDF3_TE.Name = "mUDF3_TE";
			this.mUDF3_TE.Size = new System.Drawing.Size(150, 20);
			this.mUDF3_TE.TabIndex = 25;
			// 
			// mUDF4_TE
			// 
			this.mUDF4_TE.Location = new System.Drawing.Point(395, 166);
			this.mUDF4_TE.Name = "mUDF4_TE";
			this.mUDF4_TE.Size = new System.Drawing.Size(150, 20);
			this.mUDF4_TE.TabIndex = 27;
			// 
			// mUDF5_TE
			// 
			this.mUDF5_TE.Location = new System.Drawing.Point(395, 192);
			this.mUDF5_TE.Name = "mUDF5_TE";
			this.mUDF5_TE.Size = new System.Drawing.Size(150, 20);
			this.mUDF5_TE.TabIndex = 29;
			// 
			// textCustTrackDate1
			// 
			this.textCustTrackDate1.Location = new System.Drawing.Point(98, 23);
			this.textCustTrackDate1.Name = "textCustTrackDate1";
			this.textCustTrackDate1.Size = new System.Drawing.Size(193, 20);
			this.textCustTrackDate1.TabIndex = 1;
			// 
			// textCustTrackDate2
			// 
			this.textCustTrackDate2.Location = new System.Drawing.Point(98, 47);
			this.textCustTrackDate2.Name = "textCustTrackDate2";
			this.textCustTrackDate2.Size = new System.Drawing.Size(193, 20);
			this.textCustTrackDate2.TabIndex = 3;
			// 
			// textCustTrackDate3
			// 
			this.textCustTrackDate3.Location = new System.Drawing.Point(98, 74);
			this.textCustTrackDate3.Name = "textCustTrackDate3";
			this.textCustTrackDate3.Size = new System.Drawing.Size(193, 20);
			this.textCustTrackDate3.TabIndex = 5;
			// 
			// textCustTrackDate4
			// 
			this.textCustTrackDate4.Location = new System.Drawing.Point(98, 100);
			this.textCustTrackDate4.Name = "textCustTrackDate4";
			this.textCustTrackDate4.Size = new System.Drawing.Size(193, 20);
			this.textCustTrackDate4.TabIndex = 7;
			// 
			// textCustTrackDate5
			// 
			this.textCustTrackDate5.Location = new System.Drawing.Point(98, 126);
			this.textCustTrackDate5.Name = "textCustTrackDate5";
			this.textCustTrackDate5.Size = new System.Drawing.Size(193, 20);
			this.textCustTrackDate5.TabIndex = 9;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(24, 165);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(78, 26);
			this.labelControl6.TabIndex = 8;
			this.labelControl6.Text = "Return Requires \r\nCustomer";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(42, 232);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(60, 13);
			this.labelControl7.TabIndex = 12;
			this.labelControl7.Text = "Commissions";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(13, 259);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(89, 13);
			this.labelControl8.TabIndex = 14;
			this.labelControl8.Text = "Start Day of Week";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(37, 197);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(65, 26);
			this.labelControl9.TabIndex = 10;
			this.labelControl9.Text = "Sale Requires \r\nCustomer";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 307);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 83);
			this.label1.TabIndex = 20;
			this.label1.Text = "PO Remark";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
			this.xtraTabControl1.Size = new System.Drawing.Size(569, 508);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSales,
            this.tabEstimate,
            this.tabTesting,
            this.tabBeta,
            this.tabDebug});
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.labelControl36);
			this.tabGeneral.Controls.Add(this.spinInvPagedQueryCount);
			this.tabGeneral.Controls.Add(this.labelControl33);
			this.tabGeneral.Controls.Add(this.checkUsePagedQueries);
			this.tabGeneral.Controls.Add(this.checkTestUseAltCodeInBi);
			this.tabGeneral.Controls.Add(this.buttonCompanyLogoLoad);
			this.tabGeneral.Controls.Add(this.checkTestAltInvFilter);
			this.tabGeneral.Controls.Add(this.labelControl24);
			this.tabGeneral.Controls.Add(this.checkCompanyLogoUse);
			this.tabGeneral.Controls.Add(this.mUDF5_TE);
			this.tabGeneral.Controls.Add(this.labelControl22);
			this.tabGeneral.Controls.Add(this.labelControl23);
			this.tabGeneral.Controls.Add(this.mUDF4_TE);
			this.tabGeneral.Controls.Add(this.mUDF3_TE);
			this.tabGeneral.Controls.Add(this.labelControl20);
			this.tabGeneral.Controls.Add(this.mAttrLabel_TE);
			this.tabGeneral.Controls.Add(this.labelControl21);
			this.tabGeneral.Controls.Add(this.checkEnableWebDashboard);
			this.tabGeneral.Controls.Add(this.labelControl15);
			this.tabGeneral.Controls.Add(this.labelControl16);
			this.tabGeneral.Controls.Add(this.mUDF2_TE);
			this.tabGeneral.Controls.Add(this.mUDF1_TE);
			this.tabGeneral.Controls.Add(this.mCompanyNameTextEdit);
			this.tabGeneral.Controls.Add(this.label1);
			this.tabGeneral.Controls.Add(this.mCompanyNameLabelControl);
			this.tabGeneral.Controls.Add(this.mPoRemark_ME);
			this.tabGeneral.Controls.Add(this.mEmpRestrictStoreLabelControl);
			this.tabGeneral.Controls.Add(this.mEmpRestrictStoreCheckEdit);
			this.tabGeneral.Controls.Add(this.mD2LabelTextEdit);
			this.tabGeneral.Controls.Add(this.mD2LabelLabelControl);
			this.tabGeneral.Controls.Add(this.mD3LabelLabelControl);
			this.tabGeneral.Controls.Add(this.mD3LabelTextEdit);
			this.tabGeneral.Controls.Add(this.mD4LabelLabelControl);
			this.tabGeneral.Controls.Add(this.mD4LabelTextEdit);
			this.tabGeneral.Controls.Add(this.mAttr2LabelLabelControl);
			this.tabGeneral.Controls.Add(this.mAttr2LabelTextEdit);
			this.tabGeneral.Controls.Add(this.mShowAttr2LabelControl);
			this.tabGeneral.Controls.Add(this.mShowAttr2CheckEdit);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(563, 482);
			this.tabGeneral.Text = "General";
			// 
			// labelControl36
			// 
			this.labelControl36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl36.Location = new System.Drawing.Point(3, 434);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(100, 32);
			this.labelControl36.TabIndex = 39;
			this.labelControl36.Text = "Use Alt Filter in Inventory List";
			// 
			// spinInvPagedQueryCount
			// 
			this.spinInvPagedQueryCount.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinInvPagedQueryCount.Location = new System.Drawing.Point(423, 434);
			this.spinInvPagedQueryCount.Name = "spinInvPagedQueryCount";
			this.spinInvPagedQueryCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinInvPagedQueryCount.Properties.Mask.EditMask = "d";
			this.spinInvPagedQueryCount.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinInvPagedQueryCount.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinInvPagedQueryCount.Size = new System.Drawing.Size(100, 20);
			this.spinInvPagedQueryCount.TabIndex = 38;
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(423, 415);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(73, 13);
			this.labelControl33.TabIndex = 37;
			this.labelControl33.Text = "Items per Page";
			// 
			// checkUsePagedQueries
			// 
			this.checkUsePagedQueries.Location = new System.Drawing.Point(404, 390);
			this.checkUsePagedQueries.Name = "checkUsePagedQueries";
			this.checkUsePagedQueries.Properties.Caption = "Use Paged Queries";
			this.checkUsePagedQueries.Size = new System.Drawing.Size(156, 19);
			this.checkUsePagedQueries.TabIndex = 12;
			// 
			// checkTestUseAltCodeInBi
			// 
			this.checkTestUseAltCodeInBi.Location = new System.Drawing.Point(404, 460);
			this.checkTestUseAltCodeInBi.Name = "checkTestUseAltCodeInBi";
			this.checkTestUseAltCodeInBi.Properties.Caption = "Use Alt Code in BI";
			this.checkTestUseAltCodeInBi.Size = new System.Drawing.Size(156, 19);
			this.checkTestUseAltCodeInBi.TabIndex = 12;
			// 
			// buttonCompanyLogoLoad
			// 
			this.buttonCompanyLogoLoad.Location = new System.Drawing.Point(236, 28);
			this.buttonCompanyLogoLoad.Name = "buttonCompanyLogoLoad";
			this.buttonCompanyLogoLoad.Size = new System.Drawing.Size(155, 23);
			this.buttonCompanyLogoLoad.TabIndex = 36;
			this.buttonCompanyLogoLoad.Text = "Load Program Company Logo";
			this.buttonCompanyLogoLoad.Click += new System.EventHandler(this.buttonCompanyLogoLoad_Click);
			// 
			// checkTestAltInvFilter
			// 
			this.checkTestAltInvFilter.Location = new System.Drawing.Point(109, 434);
			this.checkTestAltInvFilter.Name = "checkTestAltInvFilter";
			this.checkTestAltInvFilter.Properties.Caption = "";
			this.checkTestAltInvFilter.Size = new System.Drawing.Size(22, 19);
			this.checkTestAltInvFilter.TabIndex = 12;
			// 
			// labelControl24
			// 
			this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl24.Location = new System.Drawing.Point(291, 190);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(100, 20);
			this.labelControl24.TabIndex = 28;
			this.labelControl24.Text = "UDF 5 Label";
			// 
			// checkCompanyLogoUse
			// 
			this.checkCompanyLogoUse.Location = new System.Drawing.Point(397, 32);
			this.checkCompanyLogoUse.Name = "checkCompanyLogoUse";
			this.checkCompanyLogoUse.Properties.Caption = "Use Program Company Logo";
			this.checkCompanyLogoUse.Size = new System.Drawing.Size(163, 19);
			this.checkCompanyLogoUse.TabIndex = 35;
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl22.Location = new System.Drawing.Point(291, 140);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(100, 20);
			this.labelControl22.TabIndex = 24;
			this.labelControl22.Text = "UDF 3 Label";
			// 
			// labelControl23
			// 
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl23.Location = new System.Drawing.Point(291, 166);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(100, 20);
			this.labelControl23.TabIndex = 26;
			this.labelControl23.Text = "UDF 4 Label";
			// 
			// labelControl20
			// 
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl20.Location = new System.Drawing.Point(7, 162);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(100, 20);
			this.labelControl20.TabIndex = 10;
			this.labelControl20.Text = "Attribute Label";
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl21.Location = new System.Drawing.Point(3, 393);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(100, 32);
			this.labelControl21.TabIndex = 22;
			this.labelControl21.Text = "Enable WebDashboard";
			// 
			// checkEnableWebDashboard
			// 
			this.checkEnableWebDashboard.Location = new System.Drawing.Point(109, 393);
			this.checkEnableWebDashboard.Name = "checkEnableWebDashboard";
			this.checkEnableWebDashboard.Properties.Caption = "";
			this.checkEnableWebDashboard.Size = new System.Drawing.Size(22, 19);
			this.checkEnableWebDashboard.TabIndex = 23;
			// 
			// labelControl15
			// 
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl15.Location = new System.Drawing.Point(291, 88);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(100, 20);
			this.labelControl15.TabIndex = 16;
			this.labelControl15.Text = "UDF 1 Label";
			// 
			// labelControl16
			// 
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl16.Location = new System.Drawing.Point(291, 114);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(100, 20);
			this.labelControl16.TabIndex = 18;
			this.labelControl16.Text = "UDF 2 Label";
			// 
			// tabSales
			// 
			this.tabSales.Controls.Add(this.labelControl18);
			this.tabSales.Controls.Add(this.checkCompanyOnReceipt);
			this.tabSales.Controls.Add(this.labelControl17);
			this.tabSales.Controls.Add(this.checkBarcodeOnReceipt);
			this.tabSales.Controls.Add(this.groupControl1);
			this.tabSales.Controls.Add(this.mMotto_ME);
			this.tabSales.Controls.Add(this.labelControl8);
			this.tabSales.Controls.Add(this.mottoLabel);
			this.tabSales.Controls.Add(this.mStartDayOfWeek_CB);
			this.tabSales.Controls.Add(this.mAllowStoreCreditLabelControl);
			this.tabSales.Controls.Add(this.mCommissionType_CE);
			this.tabSales.Controls.Add(this.labelControl7);
			this.tabSales.Controls.Add(this.mSaleRequiresCustomer_CE);
			this.tabSales.Controls.Add(this.mAllowStoreCreditCheckEdit);
			this.tabSales.Controls.Add(this.labelControl9);
			this.tabSales.Controls.Add(this.mAllowCreditReturnLabelControl);
			this.tabSales.Controls.Add(this.mAllowCreditReturnCheckEdit);
			this.tabSales.Controls.Add(this.labelControl6);
			this.tabSales.Controls.Add(this.mReturnRequiresCustomer_CE);
			this.tabSales.Controls.Add(this.mAllowCashReturnLabelControl);
			this.tabSales.Controls.Add(this.mAllowCashReturnCheckEdit);
			this.tabSales.Name = "tabSales";
			this.tabSales.Size = new System.Drawing.Size(563, 482);
			this.tabSales.Text = "Sales";
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl18.Location = new System.Drawing.Point(217, 132);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(100, 32);
			this.labelControl18.TabIndex = 19;
			this.labelControl18.Text = "Print Company Name on Receipt";
			// 
			// checkCompanyOnReceipt
			// 
			this.checkCompanyOnReceipt.Location = new System.Drawing.Point(323, 132);
			this.checkCompanyOnReceipt.Name = "checkCompanyOnReceipt";
			this.checkCompanyOnReceipt.Properties.Caption = "";
			this.checkCompanyOnReceipt.Size = new System.Drawing.Size(20, 19);
			this.checkCompanyOnReceipt.TabIndex = 20;
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl17.Location = new System.Drawing.Point(217, 94);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(100, 32);
			this.labelControl17.TabIndex = 17;
			this.labelControl17.Text = "Print Barcode on Receipt";
			// 
			// checkBarcodeOnReceipt
			// 
			this.checkBarcodeOnReceipt.Location = new System.Drawing.Point(323, 95);
			this.checkBarcodeOnReceipt.Name = "checkBarcodeOnReceipt";
			this.checkBarcodeOnReceipt.Properties.Caption = "";
			this.checkBarcodeOnReceipt.Size = new System.Drawing.Size(20, 19);
			this.checkBarcodeOnReceipt.TabIndex = 18;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.mRecNotesLongLabel_TE);
			this.groupControl1.Controls.Add(this.labelControl14);
			this.groupControl1.Controls.Add(this.mRecNotes4Label_TE);
			this.groupControl1.Controls.Add(this.labelControl13);
			this.groupControl1.Controls.Add(this.mRecNotes3Label_TE);
			this.groupControl1.Controls.Add(this.labelControl12);
			this.groupControl1.Controls.Add(this.mRecNotes2Label_TE);
			this.groupControl1.Controls.Add(this.labelControl11);
			this.groupControl1.Controls.Add(this.mRecNotes1Label_TE);
			this.groupControl1.Controls.Add(this.labelControl10);
			this.groupControl1.Location = new System.Drawing.Point(3, 282);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(295, 158);
			this.groupControl1.TabIndex = 16;
			this.groupControl1.Text = "Receipt Notes";
			// 
			// mRecNotesLongLabel_TE
			// 
			this.mRecNotesLongLabel_TE.Location = new System.Drawing.Point(96, 127);
			this.mRecNotesLongLabel_TE.Name = "mRecNotesLongLabel_TE";
			this.mRecNotesLongLabel_TE.Properties.MaxLength = 30;
			this.mRecNotesLongLabel_TE.Size = new System.Drawing.Size(190, 20);
			this.mRecNotesLongLabel_TE.TabIndex = 9;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(8, 130);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(82, 13);
			this.labelControl14.TabIndex = 8;
			this.labelControl14.Text = "Long Notes Label";
			// 
			// mRecNotes4Label_TE
			// 
			this.mRecNotes4Label_TE.Location = new System.Drawing.Point(96, 101);
			this.mRecNotes4Label_TE.Name = "mRecNotes4Label_TE";
			this.mRecNotes4Label_TE.Properties.MaxLength = 30;
			this.mRecNotes4Label_TE.Size = new System.Drawing.Size(190, 20);
			this.mRecNotes4Label_TE.TabIndex = 7;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(8, 104);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(65, 13);
			this.labelControl13.TabIndex = 6;
			this.labelControl13.Text = "Notes 4 Label";
			// 
			// mRecNotes3Label_TE
			// 
			this.mRecNotes3Label_TE.Location = new System.Drawing.Point(96, 75);
			this.mRecNotes3Label_TE.Name = "mRecNotes3Label_TE";
			this.mRecNotes3Label_TE.Properties.MaxLength = 30;
			this.mRecNotes3Label_TE.Size = new System.Drawing.Size(190, 20);
			this.mRecNotes3Label_TE.TabIndex = 5;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(8, 78);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(65, 13);
			this.labelControl12.TabIndex = 4;
			this.labelControl12.Text = "Notes 3 Label";
			// 
			// mRecNotes2Label_TE
			// 
			this.mRecNotes2Label_TE.Location = new System.Drawing.Point(96, 49);
			this.mRecNotes2Label_TE.Name = "mRecNotes2Label_TE";
			this.mRecNotes2Label_TE.Properties.MaxLength = 30;
			this.mRecNotes2Label_TE.Size = new System.Drawing.Size(190, 20);
			this.mRecNotes2Label_TE.TabIndex = 3;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(8, 52);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(65, 13);
			this.labelControl11.TabIndex = 2;
			this.labelControl11.Text = "Notes 2 Label";
			// 
			// mRecNotes1Label_TE
			// 
			this.mRecNotes1Label_TE.EditValue = "";
			this.mRecNotes1Label_TE.Location = new System.Drawing.Point(96, 23);
			this.mRecNotes1Label_TE.Name = "mRecNotes1Label_TE";
			this.mRecNotes1Label_TE.Properties.MaxLength = 30;
			this.mRecNotes1Label_TE.Size = new System.Drawing.Size(190, 20);
			this.mRecNotes1Label_TE.TabIndex = 1;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(8, 26);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(65, 13);
			this.labelControl10.TabIndex = 0;
			this.labelControl10.Text = "Notes 1 Label";
			// 
			// tabEstimate
			// 
			this.tabEstimate.Controls.Add(this.mServiceDescrip_GC);
			this.tabEstimate.Controls.Add(this.mEstimateDisclaimer_ME);
			this.tabEstimate.Controls.Add(this.mEstimateDisclaimer_Label);
			this.tabEstimate.Controls.Add(this.mServiceDisclaimer_ME);
			this.tabEstimate.Controls.Add(this.mServiceDisclaimer_Label);
			this.tabEstimate.Name = "tabEstimate";
			this.tabEstimate.Size = new System.Drawing.Size(563, 482);
			this.tabEstimate.Text = "Estimates/Service Orders";
			// 
			// tabTesting
			// 
			this.tabTesting.Controls.Add(this.checkTransferReceiveForOtherStores);
			this.tabTesting.Controls.Add(this.spinInvQtyRowHeight);
			this.tabTesting.Controls.Add(this.labelControl38);
			this.tabTesting.Controls.Add(this.buttonLayoutFolder);
			this.tabTesting.Controls.Add(this.textLayoutFolder);
			this.tabTesting.Controls.Add(this.labelLayoutFolder);
			this.tabTesting.Controls.Add(this.labelControl35);
			this.tabTesting.Controls.Add(this.LabelSizeCBE);
			this.tabTesting.Controls.Add(this.labelControl34);
			this.tabTesting.Controls.Add(this.LabelPrinterCBE);
			this.tabTesting.Controls.Add(this.checkTestSaveMainStyleFirst);
			this.tabTesting.Controls.Add(this.simpleButton1);
			this.tabTesting.Controls.Add(this.checkConsolidatePO);
			this.tabTesting.Controls.Add(this.groupCustomer);
			this.tabTesting.Controls.Add(this.checkTestUsePoList_UC);
			this.tabTesting.Controls.Add(this.checkCopySaleCoupon);
			this.tabTesting.Controls.Add(this.checkTaxAfterDiscount);
			this.tabTesting.Controls.Add(this.checkUseCashDrawerCount);
			this.tabTesting.Controls.Add(this.checkDefectTransfer);
			this.tabTesting.Controls.Add(this.checkAltInvStockReport);
			this.tabTesting.Controls.Add(this.labelControl19);
			this.tabTesting.Name = "tabTesting";
			this.tabTesting.Size = new System.Drawing.Size(563, 482);
			this.tabTesting.Text = "Test Settings";
			// 
			// checkTransferReceiveForOtherStores
			// 
			this.checkTransferReceiveForOtherStores.Location = new System.Drawing.Point(3, 213);
			this.checkTransferReceiveForOtherStores.Name = "checkTransferReceiveForOtherStores";
			this.checkTransferReceiveForOtherStores.Properties.Caption = "Receive Transfers For Other Stores";
			this.checkTransferReceiveForOtherStores.Size = new System.Drawing.Size(199, 19);
			this.checkTransferReceiveForOtherStores.TabIndex = 23;
			// 
			// spinInvQtyRowHeight
			// 
			this.spinInvQtyRowHeight.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.spinInvQtyRowHeight.Location = new System.Drawing.Point(385, 149);
			this.spinInvQtyRowHeight.Name = "spinInvQtyRowHeight";
			this.spinInvQtyRowHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinInvQtyRowHeight.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.spinInvQtyRowHeight.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.spinInvQtyRowHeight.Size = new System.Drawing.Size(100, 20);
			this.spinInvQtyRowHeight.TabIndex = 22;
			// 
			// labelControl38
			// 
			this.labelControl38.Location = new System.Drawing.Point(287, 152);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(92, 13);
			this.labelControl38.TabIndex = 21;
			this.labelControl38.Text = "InvQty Row Height";
			// 
			// buttonLayoutFolder
			// 
			this.buttonLayoutFolder.Location = new System.Drawing.Point(480, 295);
			this.buttonLayoutFolder.Name = "buttonLayoutFolder";
			this.buttonLayoutFolder.Size = new System.Drawing.Size(75, 23);
			this.buttonLayoutFolder.TabIndex = 20;
			this.buttonLayoutFolder.Text = "Select Folder";
			this.buttonLayoutFolder.Click += new System.EventHandler(this.buttonLayoutFolder_Click);
			// 
			// textLayoutFolder
			// 
			this.textLayoutFolder.Location = new System.Drawing.Point(83, 297);
			this.textLayoutFolder.Name = "textLayoutFolder";
			this.textLayoutFolder.Size = new System.Drawing.Size(391, 20);
			this.textLayoutFolder.TabIndex = 19;
			// 
			// labelLayoutFolder
			// 
			this.labelLayoutFolder.Location = new System.Drawing.Point(11, 300);
			this.labelLayoutFolder.Name = "labelLayoutFolder";
			this.labelLayoutFolder.Size = new System.Drawing.Size(66, 13);
			this.labelLayoutFolder.TabIndex = 18;
			this.labelLayoutFolder.Text = "Layout Folder";
			// 
			// labelControl35
			// 
			this.labelControl35.Location = new System.Drawing.Point(318, 259);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(61, 13);
			this.labelControl35.TabIndex = 17;
			this.labelControl35.Text = "Label Layout";
			this.labelControl35.Visible = false;
			// 
			// LabelSizeCBE
			// 
			this.LabelSizeCBE.Location = new System.Drawing.Point(385, 256);
			this.LabelSizeCBE.Name = "LabelSizeCBE";
			this.LabelSizeCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.LabelSizeCBE.Size = new System.Drawing.Size(170, 20);
			this.LabelSizeCBE.TabIndex = 16;
			this.LabelSizeCBE.Visible = false;
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(319, 233);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(60, 13);
			this.labelControl34.TabIndex = 15;
			this.labelControl34.Text = "Label Printer";
			this.labelControl34.Visible = false;
			// 
			// LabelPrinterCBE
			// 
			this.LabelPrinterCBE.Location = new System.Drawing.Point(385, 230);
			this.LabelPrinterCBE.Name = "LabelPrinterCBE";
			this.LabelPrinterCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.LabelPrinterCBE.Size = new System.Drawing.Size(170, 20);
			this.LabelPrinterCBE.TabIndex = 14;
			this.LabelPrinterCBE.Visible = false;
			// 
			// checkTestSaveMainStyleFirst
			// 
			this.checkTestSaveMainStyleFirst.Location = new System.Drawing.Point(3, 188);
			this.checkTestSaveMainStyleFirst.Name = "checkTestSaveMainStyleFirst";
			this.checkTestSaveMainStyleFirst.Properties.Caption = "Save Main Style Items First";
			this.checkTestSaveMainStyleFirst.Size = new System.Drawing.Size(199, 19);
			this.checkTestSaveMainStyleFirst.TabIndex = 11;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(385, 175);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.TabIndex = 10;
			this.simpleButton1.Text = "simpleButton1";
			this.simpleButton1.Visible = false;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// checkConsolidatePO
			// 
			this.checkConsolidatePO.Location = new System.Drawing.Point(3, 163);
			this.checkConsolidatePO.Name = "checkConsolidatePO";
			this.checkConsolidatePO.Properties.Caption = "Consolidate PO";
			this.checkConsolidatePO.Size = new System.Drawing.Size(199, 19);
			this.checkConsolidatePO.TabIndex = 9;
			// 
			// groupCustomer
			// 
			this.groupCustomer.Controls.Add(this.labelControl30);
			this.groupCustomer.Controls.Add(this.labelControl31);
			this.groupCustomer.Controls.Add(this.labelControl32);
			this.groupCustomer.Controls.Add(this.textCustUdf1);
			this.groupCustomer.Controls.Add(this.textCustUdf2);
			this.groupCustomer.Controls.Add(this.textCustUdf3);
			this.groupCustomer.Controls.Add(this.labelControl25);
			this.groupCustomer.Controls.Add(this.labelControl26);
			this.groupCustomer.Controls.Add(this.labelControl27);
			this.groupCustomer.Controls.Add(this.labelControl28);
			this.groupCustomer.Controls.Add(this.labelControl29);
			this.groupCustomer.Controls.Add(this.textCustTrackDate1);
			this.groupCustomer.Controls.Add(this.textCustTrackDate5);
			this.groupCustomer.Controls.Add(this.textCustTrackDate2);
			this.groupCustomer.Controls.Add(this.textCustTrackDate4);
			this.groupCustomer.Controls.Add(this.textCustTrackDate3);
			this.groupCustomer.Location = new System.Drawing.Point(5, 324);
			this.groupCustomer.Name = "groupCustomer";
			this.groupCustomer.Size = new System.Drawing.Size(555, 155);
			this.groupCustomer.TabIndex = 8;
			this.groupCustomer.Text = "Customer";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(297, 79);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(29, 13);
			this.labelControl30.TabIndex = 14;
			this.labelControl30.Text = "UDF 3";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(296, 52);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(29, 13);
			this.labelControl31.TabIndex = 12;
			this.labelControl31.Text = "UDF 2";
			// 
			// labelControl32
			// 
			this.labelControl32.Location = new System.Drawing.Point(297, 28);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(29, 13);
			this.labelControl32.TabIndex = 10;
			this.labelControl32.Text = "UDF 1";
			// 
			// textCustUdf1
			// 
			this.textCustUdf1.Location = new System.Drawing.Point(389, 25);
			this.textCustUdf1.Name = "textCustUdf1";
			this.textCustUdf1.Size = new System.Drawing.Size(161, 20);
			this.textCustUdf1.TabIndex = 11;
			// 
			// textCustUdf2
			// 
			this.textCustUdf2.Location = new System.Drawing.Point(389, 49);
			this.textCustUdf2.Name = "textCustUdf2";
			this.textCustUdf2.Size = new System.Drawing.Size(161, 20);
			this.textCustUdf2.TabIndex = 13;
			// 
			// textCustUdf3
			// 
			this.textCustUdf3.Location = new System.Drawing.Point(389, 76);
			this.textCustUdf3.Name = "textCustUdf3";
			this.textCustUdf3.Size = new System.Drawing.Size(161, 20);
			this.textCustUdf3.TabIndex = 15;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(6, 129);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(61, 13);
			this.labelControl25.TabIndex = 8;
			this.labelControl25.Text = "Track Date 5";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(6, 103);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(61, 13);
			this.labelControl26.TabIndex = 6;
			this.labelControl26.Text = "Track Date 4";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(6, 77);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(61, 13);
			this.labelControl27.TabIndex = 4;
			this.labelControl27.Text = "Track Date 3";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(5, 50);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(61, 13);
			this.labelControl28.TabIndex = 2;
			this.labelControl28.Text = "Track Date 2";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(6, 26);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(61, 13);
			this.labelControl29.TabIndex = 0;
			this.labelControl29.Text = "Track Date 1";
			// 
			// checkTestUsePoList_UC
			// 
			this.checkTestUsePoList_UC.Location = new System.Drawing.Point(225, 38);
			this.checkTestUsePoList_UC.Name = "checkTestUsePoList_UC";
			this.checkTestUsePoList_UC.Properties.Caption = "Use PO List User Control";
			this.checkTestUsePoList_UC.Size = new System.Drawing.Size(156, 19);
			this.checkTestUsePoList_UC.TabIndex = 7;
			// 
			// checkCopySaleCoupon
			// 
			this.checkCopySaleCoupon.Location = new System.Drawing.Point(3, 138);
			this.checkCopySaleCoupon.Name = "checkCopySaleCoupon";
			this.checkCopySaleCoupon.Properties.Caption = "Copy SaleCoupon";
			this.checkCopySaleCoupon.Size = new System.Drawing.Size(199, 19);
			this.checkCopySaleCoupon.TabIndex = 5;
			// 
			// checkTaxAfterDiscount
			// 
			this.checkTaxAfterDiscount.Location = new System.Drawing.Point(3, 63);
			this.checkTaxAfterDiscount.Name = "checkTaxAfterDiscount";
			this.checkTaxAfterDiscount.Properties.Caption = "Tax After Discount";
			this.checkTaxAfterDiscount.Size = new System.Drawing.Size(199, 19);
			this.checkTaxAfterDiscount.TabIndex = 2;
			// 
			// checkUseCashDrawerCount
			// 
			this.checkUseCashDrawerCount.Location = new System.Drawing.Point(3, 38);
			this.checkUseCashDrawerCount.Name = "checkUseCashDrawerCount";
			this.checkUseCashDrawerCount.Properties.Caption = "Use Cash Drawer Count";
			this.checkUseCashDrawerCount.Size = new System.Drawing.Size(199, 19);
			this.checkUseCashDrawerCount.TabIndex = 1;
			// 
			// checkDefectTransfer
			// 
			this.checkDefectTransfer.Location = new System.Drawing.Point(3, 113);
			this.checkDefectTransfer.Name = "checkDefectTransfer";
			this.checkDefectTransfer.Properties.Caption = "Enable Transfer Defective";
			this.checkDefectTransfer.Size = new System.Drawing.Size(199, 19);
			this.checkDefectTransfer.TabIndex = 4;
			this.checkDefectTransfer.Visible = false;
			// 
			// checkAltInvStockReport
			// 
			this.checkAltInvStockReport.Location = new System.Drawing.Point(3, 88);
			this.checkAltInvStockReport.Name = "checkAltInvStockReport";
			this.checkAltInvStockReport.Properties.Caption = "Use Alt Inv Stock Report";
			this.checkAltInvStockReport.Size = new System.Drawing.Size(199, 19);
			this.checkAltInvStockReport.TabIndex = 3;
			this.checkAltInvStockReport.Visible = false;
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl19.Location = new System.Drawing.Point(4, 6);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(481, 26);
			this.labelControl19.TabIndex = 0;
			this.labelControl19.Text = "These options are considered *BETA* and could cause unforseen errors to occur.  Use" +
				" \r\nthese features at your own risk.";
			// 
			// tabBeta
			// 
			this.tabBeta.Controls.Add(this.checkSalesBiIncludeOhQty);
			this.tabBeta.Controls.Add(this.labelControl39);
			this.tabBeta.Controls.Add(this.checkInvUpdateForceDatabase);
			this.tabBeta.Controls.Add(this.spinHistoryCutoff);
			this.tabBeta.Controls.Add(this.checkAsyncStrategyTest);
			this.tabBeta.Controls.Add(this.checkEditItemCheckDBOnNewSku);
			this.tabBeta.Controls.Add(this.checkTestHistoryCutoff);
			this.tabBeta.Controls.Add(this.checkReceiveMiscCreateNewItems);
			this.tabBeta.Controls.Add(this.checkTransferIgnoreAvailQty);
			this.tabBeta.Controls.Add(this.checkReceiveMiscCheckDetached);
			this.tabBeta.Controls.Add(this.checkReceiveMiscDiscCheck);
			this.tabBeta.Controls.Add(this.checkReceiveMiscForceRefetch);
			this.tabBeta.Controls.Add(this.checkInvQtyAltAutoFilter);
			this.tabBeta.Controls.Add(this.checkRecordInvQtyAsyncResults);
			this.tabBeta.Controls.Add(this.checkShowInventoryImport);
			this.tabBeta.Controls.Add(this.checkUseMultipleSavedCacheFiles);
			this.tabBeta.Controls.Add(this.checkInvPastStock);
			this.tabBeta.Controls.Add(this.labelControl37);
			this.tabBeta.Controls.Add(this.checkCacheFileFilterLoading);
			this.tabBeta.Name = "tabBeta";
			this.tabBeta.Size = new System.Drawing.Size(563, 482);
			this.tabBeta.Text = "Beta";
			// 
			// checkSalesBiIncludeOhQty
			// 
			this.checkSalesBiIncludeOhQty.Location = new System.Drawing.Point(3, 415);
			this.checkSalesBiIncludeOhQty.Name = "checkSalesBiIncludeOhQty";
			this.checkSalesBiIncludeOhQty.Properties.Caption = "Sales BI Alt Code Include OH Qty";
			this.checkSalesBiIncludeOhQty.Size = new System.Drawing.Size(199, 19);
			this.checkSalesBiIncludeOhQty.TabIndex = 24;
			// 
			// labelControl39
			// 
			this.labelControl39.Location = new System.Drawing.Point(190, 371);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(35, 13);
			this.labelControl39.TabIndex = 50;
			this.labelControl39.Text = "Months";
			// 
			// checkInvUpdateForceDatabase
			// 
			this.checkInvUpdateForceDatabase.Location = new System.Drawing.Point(3, 390);
			this.checkInvUpdateForceDatabase.Name = "checkInvUpdateForceDatabase";
			this.checkInvUpdateForceDatabase.Properties.Caption = "Inv Update Force DB Query";
			this.checkInvUpdateForceDatabase.Size = new System.Drawing.Size(180, 19);
			this.checkInvUpdateForceDatabase.TabIndex = 49;
			// 
			// spinHistoryCutoff
			// 
			this.spinHistoryCutoff.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.spinHistoryCutoff.Location = new System.Drawing.Point(123, 368);
			this.spinHistoryCutoff.Name = "spinHistoryCutoff";
			this.spinHistoryCutoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinHistoryCutoff.Properties.Mask.EditMask = "d";
			this.spinHistoryCutoff.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinHistoryCutoff.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinHistoryCutoff.Size = new System.Drawing.Size(60, 20);
			this.spinHistoryCutoff.TabIndex = 39;
			// 
			// checkAsyncStrategyTest
			// 
			this.checkAsyncStrategyTest.Location = new System.Drawing.Point(3, 293);
			this.checkAsyncStrategyTest.Name = "checkAsyncStrategyTest";
			this.checkAsyncStrategyTest.Properties.Caption = "AsyncStrategyTest";
			this.checkAsyncStrategyTest.Size = new System.Drawing.Size(180, 19);
			this.checkAsyncStrategyTest.TabIndex = 48;
			// 
			// checkEditItemCheckDBOnNewSku
			// 
			this.checkEditItemCheckDBOnNewSku.Location = new System.Drawing.Point(3, 268);
			this.checkEditItemCheckDBOnNewSku.Name = "checkEditItemCheckDBOnNewSku";
			this.checkEditItemCheckDBOnNewSku.Properties.Caption = "EditItem Check DB On New Sku";
			this.checkEditItemCheckDBOnNewSku.Size = new System.Drawing.Size(180, 19);
			this.checkEditItemCheckDBOnNewSku.TabIndex = 47;
			// 
			// checkTestHistoryCutoff
			// 
			this.checkTestHistoryCutoff.Location = new System.Drawing.Point(3, 368);
			this.checkTestHistoryCutoff.Name = "checkTestHistoryCutoff";
			this.checkTestHistoryCutoff.Properties.Caption = "Use History Cutoff";
			this.checkTestHistoryCutoff.Size = new System.Drawing.Size(114, 19);
			this.checkTestHistoryCutoff.TabIndex = 24;
			// 
			// checkReceiveMiscCreateNewItems
			// 
			this.checkReceiveMiscCreateNewItems.Location = new System.Drawing.Point(3, 218);
			this.checkReceiveMiscCreateNewItems.Name = "checkReceiveMiscCreateNewItems";
			this.checkReceiveMiscCreateNewItems.Properties.Caption = "ReceiveMisc Create New Items";
			this.checkReceiveMiscCreateNewItems.Size = new System.Drawing.Size(180, 19);
			this.checkReceiveMiscCreateNewItems.TabIndex = 46;
			// 
			// checkTransferIgnoreAvailQty
			// 
			this.checkTransferIgnoreAvailQty.Location = new System.Drawing.Point(3, 243);
			this.checkTransferIgnoreAvailQty.Name = "checkTransferIgnoreAvailQty";
			this.checkTransferIgnoreAvailQty.Properties.Caption = "Transfer Ignore Avail Qty";
			this.checkTransferIgnoreAvailQty.Size = new System.Drawing.Size(180, 19);
			this.checkTransferIgnoreAvailQty.TabIndex = 45;
			// 
			// checkReceiveMiscCheckDetached
			// 
			this.checkReceiveMiscCheckDetached.Location = new System.Drawing.Point(3, 193);
			this.checkReceiveMiscCheckDetached.Name = "checkReceiveMiscCheckDetached";
			this.checkReceiveMiscCheckDetached.Properties.Caption = "ReceiveMisc Check Detached";
			this.checkReceiveMiscCheckDetached.Size = new System.Drawing.Size(180, 19);
			this.checkReceiveMiscCheckDetached.TabIndex = 44;
			// 
			// checkReceiveMiscDiscCheck
			// 
			this.checkReceiveMiscDiscCheck.Location = new System.Drawing.Point(3, 168);
			this.checkReceiveMiscDiscCheck.Name = "checkReceiveMiscDiscCheck";
			this.checkReceiveMiscDiscCheck.Properties.Caption = "ReceiveMisc Discrepancy Check";
			this.checkReceiveMiscDiscCheck.Size = new System.Drawing.Size(180, 19);
			this.checkReceiveMiscDiscCheck.TabIndex = 43;
			// 
			// checkReceiveMiscForceRefetch
			// 
			this.checkReceiveMiscForceRefetch.Location = new System.Drawing.Point(3, 143);
			this.checkReceiveMiscForceRefetch.Name = "checkReceiveMiscForceRefetch";
			this.checkReceiveMiscForceRefetch.Properties.Caption = "ReceiveMisc Force Refetch";
			this.checkReceiveMiscForceRefetch.Size = new System.Drawing.Size(180, 19);
			this.checkReceiveMiscForceRefetch.TabIndex = 42;
			// 
			// checkInvQtyAltAutoFilter
			// 
			this.checkInvQtyAltAutoFilter.Location = new System.Drawing.Point(3, 118);
			this.checkInvQtyAltAutoFilter.Name = "checkInvQtyAltAutoFilter";
			this.checkInvQtyAltAutoFilter.Properties.Caption = "InvQty Alt Auto Filter";
			this.checkInvQtyAltAutoFilter.Size = new System.Drawing.Size(180, 19);
			this.checkInvQtyAltAutoFilter.TabIndex = 41;
			// 
			// checkRecordInvQtyAsyncResults
			// 
			this.checkRecordInvQtyAsyncResults.Location = new System.Drawing.Point(3, 93);
			this.checkRecordInvQtyAsyncResults.Name = "checkRecordInvQtyAsyncResults";
			this.checkRecordInvQtyAsyncResults.Properties.Caption = "Record InvQty Async Results";
			this.checkRecordInvQtyAsyncResults.Size = new System.Drawing.Size(180, 19);
			this.checkRecordInvQtyAsyncResults.TabIndex = 40;
			// 
			// checkShowInventoryImport
			// 
			this.checkShowInventoryImport.Location = new System.Drawing.Point(3, 318);
			this.checkShowInventoryImport.Name = "checkShowInventoryImport";
			this.checkShowInventoryImport.Properties.Caption = "Show Data Import";
			this.checkShowInventoryImport.Size = new System.Drawing.Size(180, 19);
			this.checkShowInventoryImport.TabIndex = 13;
			// 
			// checkUseMultipleSavedCacheFiles
			// 
			this.checkUseMultipleSavedCacheFiles.Location = new System.Drawing.Point(3, 68);
			this.checkUseMultipleSavedCacheFiles.Name = "checkUseMultipleSavedCacheFiles";
			this.checkUseMultipleSavedCacheFiles.Properties.Caption = "Use Multiple Saved Cache Files";
			this.checkUseMultipleSavedCacheFiles.Size = new System.Drawing.Size(180, 19);
			this.checkUseMultipleSavedCacheFiles.TabIndex = 22;
			// 
			// checkInvPastStock
			// 
			this.checkInvPastStock.Location = new System.Drawing.Point(3, 343);
			this.checkInvPastStock.Name = "checkInvPastStock";
			this.checkInvPastStock.Properties.Caption = "Inv Past Stock Levels";
			this.checkInvPastStock.Size = new System.Drawing.Size(180, 19);
			this.checkInvPastStock.TabIndex = 6;
			// 
			// labelControl37
			// 
			this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl37.Location = new System.Drawing.Point(3, 3);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(525, 36);
			this.labelControl37.TabIndex = 39;
			this.labelControl37.Text = "These settings are considered IN BETA and may produce unpredictable \r\nresults. Us" +
				"e caution when activating these settings.";
			// 
			// checkCacheFileFilterLoading
			// 
			this.checkCacheFileFilterLoading.Location = new System.Drawing.Point(3, 45);
			this.checkCacheFileFilterLoading.Name = "checkCacheFileFilterLoading";
			this.checkCacheFileFilterLoading.Properties.Caption = "Loading Filter with Cache File";
			this.checkCacheFileFilterLoading.Size = new System.Drawing.Size(180, 19);
			this.checkCacheFileFilterLoading.TabIndex = 21;
			// 
			// tabDebug
			// 
			this.tabDebug.Controls.Add(this.checkDebugConnection);
			this.tabDebug.Controls.Add(this.checkDebugProgramUpdate);
			this.tabDebug.Controls.Add(this.checkDebugDbVersion);
			this.tabDebug.Controls.Add(this.checkDebugInitialLoad);
			this.tabDebug.Controls.Add(this.checkDebugMemUsage);
			this.tabDebug.Controls.Add(this.checkDebugEditItem);
			this.tabDebug.Controls.Add(this.checkDebugAsync);
			this.tabDebug.Name = "tabDebug";
			this.tabDebug.Size = new System.Drawing.Size(563, 482);
			this.tabDebug.Text = "Debug";
			// 
			// checkDebugConnection
			// 
			this.checkDebugConnection.Location = new System.Drawing.Point(3, 153);
			this.checkDebugConnection.Name = "checkDebugConnection";
			this.checkDebugConnection.Properties.Caption = "Connection";
			this.checkDebugConnection.Size = new System.Drawing.Size(122, 19);
			this.checkDebugConnection.TabIndex = 50;
			// 
			// checkDebugProgramUpdate
			// 
			this.checkDebugProgramUpdate.Location = new System.Drawing.Point(3, 128);
			this.checkDebugProgramUpdate.Name = "checkDebugProgramUpdate";
			this.checkDebugProgramUpdate.Properties.Caption = "Program Update";
			this.checkDebugProgramUpdate.Size = new System.Drawing.Size(122, 19);
			this.checkDebugProgramUpdate.TabIndex = 49;
			// 
			// checkDebugDbVersion
			// 
			this.checkDebugDbVersion.Location = new System.Drawing.Point(3, 103);
			this.checkDebugDbVersion.Name = "checkDebugDbVersion";
			this.checkDebugDbVersion.Properties.Caption = "Database Version";
			this.checkDebugDbVersion.Size = new System.Drawing.Size(122, 19);
			this.checkDebugDbVersion.TabIndex = 48;
			// 
			// checkDebugInitialLoad
			// 
			this.checkDebugInitialLoad.Location = new System.Drawing.Point(3, 78);
			this.checkDebugInitialLoad.Name = "checkDebugInitialLoad";
			this.checkDebugInitialLoad.Properties.Caption = "Intial Data Load";
			this.checkDebugInitialLoad.Size = new System.Drawing.Size(122, 19);
			this.checkDebugInitialLoad.TabIndex = 47;
			// 
			// checkDebugMemUsage
			// 
			this.checkDebugMemUsage.Location = new System.Drawing.Point(3, 53);
			this.checkDebugMemUsage.Name = "checkDebugMemUsage";
			this.checkDebugMemUsage.Properties.Caption = "Memory Usage";
			this.checkDebugMemUsage.Size = new System.Drawing.Size(122, 19);
			this.checkDebugMemUsage.TabIndex = 46;
			// 
			// checkDebugEditItem
			// 
			this.checkDebugEditItem.Location = new System.Drawing.Point(3, 28);
			this.checkDebugEditItem.Name = "checkDebugEditItem";
			this.checkDebugEditItem.Properties.Caption = "EditItem";
			this.checkDebugEditItem.Size = new System.Drawing.Size(122, 19);
			this.checkDebugEditItem.TabIndex = 45;
			// 
			// checkDebugAsync
			// 
			this.checkDebugAsync.Location = new System.Drawing.Point(3, 3);
			this.checkDebugAsync.Name = "checkDebugAsync";
			this.checkDebugAsync.Properties.Caption = "Async";
			this.checkDebugAsync.Size = new System.Drawing.Size(122, 19);
			this.checkDebugAsync.TabIndex = 44;
			// 
			// labelDomainKey
			// 
			this.labelDomainKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelDomainKey.Location = new System.Drawing.Point(587, 150);
			this.labelDomainKey.Name = "labelDomainKey";
			this.labelDomainKey.Size = new System.Drawing.Size(56, 13);
			this.labelDomainKey.TabIndex = 4;
			this.labelDomainKey.Text = "Domain Key";
			// 
			// mDomainKey_TE
			// 
			this.mDomainKey_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mDomainKey_TE.Location = new System.Drawing.Point(587, 170);
			this.mDomainKey_TE.Name = "mDomainKey_TE";
			this.mDomainKey_TE.Properties.ReadOnly = true;
			this.mDomainKey_TE.Size = new System.Drawing.Size(91, 20);
			this.mDomainKey_TE.TabIndex = 5;
			// 
			// mItemChangeWizardButton
			// 
			this.mItemChangeWizardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mItemChangeWizardButton.Appearance.Options.UseTextOptions = true;
			this.mItemChangeWizardButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mItemChangeWizardButton.Location = new System.Drawing.Point(602, 71);
			this.mItemChangeWizardButton.Name = "mItemChangeWizardButton";
			this.mItemChangeWizardButton.Size = new System.Drawing.Size(75, 39);
			this.mItemChangeWizardButton.TabIndex = 3;
			this.mItemChangeWizardButton.Text = "Item Change Wizard";
			this.mItemChangeWizardButton.Click += new System.EventHandler(this.mItemChangeWizardButton_Click);
			// 
			// xCompanySetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(689, 532);
			this.ControlBox = false;
			this.Controls.Add(this.labelDomainKey);
			this.Controls.Add(this.mItemChangeWizardButton);
			this.Controls.Add(this.mDomainKey_TE);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mSaveButton);
			this.MinimumSize = new System.Drawing.Size(705, 570);
			this.Name = "xCompanySetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xCompanySetup";
			this.Load += new System.EventHandler(this.xCompanySetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.mCompanyNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mEmpRestrictStoreCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mD2LabelTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mD3LabelTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mD4LabelTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowStoreCreditCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowCreditReturnCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAllowCashReturnCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAttr2LabelTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowAttr2CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mMotto_ME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mEstimateDisclaimer_ME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor1_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor2_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor3_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor4_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor5_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mServiceDescrip_GC)).EndInit();
			this.mServiceDescrip_GC.ResumeLayout(false);
			this.mServiceDescrip_GC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mServiceDisclaimer_ME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoCBM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReturnRequiresCustomer_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCommissionType_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mStartDayOfWeek_CB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSaleRequiresCustomer_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPoRemark_ME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF1_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF2_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAttrLabel_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF3_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF4_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUDF5_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinInvPagedQueryCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUsePagedQueries.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestUseAltCodeInBi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestAltInvFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCompanyLogoUse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEnableWebDashboard.Properties)).EndInit();
			this.tabSales.ResumeLayout(false);
			this.tabSales.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkCompanyOnReceipt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBarcodeOnReceipt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotesLongLabel_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes4Label_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes3Label_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes2Label_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mRecNotes1Label_TE.Properties)).EndInit();
			this.tabEstimate.ResumeLayout(false);
			this.tabTesting.ResumeLayout(false);
			this.tabTesting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkTransferReceiveForOtherStores.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinInvQtyRowHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLayoutFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelSizeCBE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelPrinterCBE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestSaveMainStyleFirst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkConsolidatePO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).EndInit();
			this.groupCustomer.ResumeLayout(false);
			this.groupCustomer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCustUdf3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestUsePoList_UC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCopySaleCoupon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTaxAfterDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseCashDrawerCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDefectTransfer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAltInvStockReport.Properties)).EndInit();
			this.tabBeta.ResumeLayout(false);
			this.tabBeta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkSalesBiIncludeOhQty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvUpdateForceDatabase.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinHistoryCutoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAsyncStrategyTest.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditItemCheckDBOnNewSku.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTestHistoryCutoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCreateNewItems.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTransferIgnoreAvailQty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCheckDetached.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscDiscCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscForceRefetch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvQtyAltAutoFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRecordInvQtyAsyncResults.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInventoryImport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseMultipleSavedCacheFiles.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInvPastStock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCacheFileFilterLoading.Properties)).EndInit();
			this.tabDebug.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkDebugConnection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugProgramUpdate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugDbVersion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugInitialLoad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugMemUsage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugEditItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDebugAsync.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDomainKey_TE.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
