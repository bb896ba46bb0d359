using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    partial class xSaleCouponWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wSaleCouponSelect = new DevExpress.XtraWizard.WizardPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mCouponNameTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mCouponCB = new DevExpress.XtraEditors.CheckEdit();
            this.mSaleCB = new DevExpress.XtraEditors.CheckEdit();
            this.wInvSelect = new DevExpress.XtraWizard.WizardPage();
            this.mSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.wDateRange = new DevExpress.XtraWizard.WizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wSettings1 = new DevExpress.XtraWizard.WizardPage();
            this.checkAllowPrice5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowPrice4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowPrice3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowPrice2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowPrice1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowPriceBase = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowFriday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowThursday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowWednesday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowTuesday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowMonday = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowSunday = new DevExpress.XtraEditors.CheckEdit();
            this.labelMinAmt = new DevExpress.XtraEditors.LabelControl();
            this.mMinAmt_TE = new DevExpress.XtraEditors.TextEdit();
            this.mIsWholeReceipt_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mValidationCode_Label = new DevExpress.XtraEditors.LabelControl();
            this.mValidationCode_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUseValidation_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mAlwaysValidCB = new DevExpress.XtraEditors.CheckEdit();
            this.mEndDateCB = new DevExpress.XtraEditors.DateEdit();
            this.mStartDateCB = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.mPromptCashier_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mMinQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelMinQty = new DevExpress.XtraEditors.LabelControl();
            this.mComboItem_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mComboFilter_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelComboChoice = new DevExpress.XtraEditors.LabelControl();
            this.labelComboDiscQty = new DevExpress.XtraEditors.LabelControl();
            this.mComboDiscQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.mComboApplyBase_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mIsMixMatch_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mApplyLowFirstCB = new DevExpress.XtraEditors.CheckEdit();
            this.labelItemLimit = new DevExpress.XtraEditors.LabelControl();
            this.mItemLimit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mItemNumCB = new DevExpress.XtraEditors.CheckEdit();
            this.mFilterCB = new DevExpress.XtraEditors.CheckEdit();
            this.mIsDollarCB = new DevExpress.XtraEditors.CheckEdit();
            this.mIsPercCB = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mAmountTE = new DevExpress.XtraEditors.TextEdit();
            this.wFiltersPage = new DevExpress.XtraWizard.WizardPage();
            this.mFilterRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mSaleFilterBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFilterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilterField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mSaleFilterTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryCateg = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCategBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryVendor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.wItemNumPage = new DevExpress.XtraWizard.WizardPage();
            this.mItemRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaleItemsGC = new DevExpress.XtraGrid.GridControl();
            this.mSaleItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wComboItemsPage = new DevExpress.XtraWizard.WizardPage();
            this.mComboItemRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mComboAddItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mComboItems_GC = new DevExpress.XtraGrid.GridControl();
            this.mComboItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wComboFiltersPage = new DevExpress.XtraWizard.WizardPage();
            this.mComboFilterRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mComboFilterAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mComboFilter_GC = new DevExpress.XtraGrid.GridControl();
            this.mComboFilterBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFilterDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilterField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wSaleCouponSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCouponNameTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCouponCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCB.Properties)).BeginInit();
            this.wInvSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            this.wDateRange.SuspendLayout();
            this.wSettings1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mMinAmt_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsWholeReceipt_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mValidationCode_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUseValidation_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAlwaysValidCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndDateCB.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndDateCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartDateCB.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartDateCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPromptCashier_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMinQty_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboItem_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboFilter_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDiscQty_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboApplyBase_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsMixMatch_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApplyLowFirstCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemNumCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDollarCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsPercCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTE.Properties)).BeginInit();
            this.wFiltersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleFilterBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleFilterTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCateg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
            this.wItemNumPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleItemsGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.wComboItemsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboItems_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.wComboFiltersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboFilter_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboFilterBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPrice5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPrice4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPrice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPrice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowPriceBase.Properties)).BeginInit();
            this.SuspendLayout();
            this.ControlBox = false;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wSaleCouponSelect);
            this.wizardControl1.Controls.Add(this.wInvSelect);
            this.wizardControl1.Controls.Add(this.wDateRange);
            this.wizardControl1.Controls.Add(this.wSettings1);
            this.wizardControl1.Controls.Add(this.wFiltersPage);
            this.wizardControl1.Controls.Add(this.wItemNumPage);
            this.wizardControl1.Controls.Add(this.wComboItemsPage);
            this.wizardControl1.Controls.Add(this.wComboFiltersPage);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wSaleCouponSelect,
            this.wInvSelect,
            this.wDateRange,
            this.wSettings1,
            this.wFiltersPage,
            this.wItemNumPage,
            this.wComboFiltersPage,
            this.wComboItemsPage,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(823, 601);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(606, 468);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(606, 468);
            // 
            // wSaleCouponSelect
            // 
            this.wSaleCouponSelect.Controls.Add(this.labelControl8);
            this.wSaleCouponSelect.Controls.Add(this.mCouponNameTE);
            this.wSaleCouponSelect.Controls.Add(this.labelControl6);
            this.wSaleCouponSelect.Controls.Add(this.mCouponCB);
            this.wSaleCouponSelect.Controls.Add(this.mSaleCB);
            this.wSaleCouponSelect.DescriptionText = "Are you creating a Sale to be automatically applied, or a Coupon to be applied man" +
                "ually.";
            this.wSaleCouponSelect.Name = "wSaleCouponSelect";
            this.wSaleCouponSelect.Size = new System.Drawing.Size(791, 456);
            this.wSaleCouponSelect.Text = "Sale or Coupon?";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(68, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(202, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "What is the name for this Sale or Coupon?";
            // 
            // mCouponNameTE
            // 
            this.mCouponNameTE.Location = new System.Drawing.Point(95, 64);
            this.mCouponNameTE.Name = "mCouponNameTE";
            this.mCouponNameTE.Size = new System.Drawing.Size(246, 20);
            this.mCouponNameTE.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(68, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(119, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Is this a Sale or Coupon?";
            // 
            // mCouponCB
            // 
            this.mCouponCB.Location = new System.Drawing.Point(93, 182);
            this.mCouponCB.Name = "mCouponCB";
            this.mCouponCB.Properties.Caption = "Coupon";
            this.mCouponCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mCouponCB.Properties.RadioGroupIndex = 1;
            this.mCouponCB.Size = new System.Drawing.Size(75, 19);
            this.mCouponCB.TabIndex = 1;
            this.mCouponCB.TabStop = false;
            this.mCouponCB.CheckedChanged += new System.EventHandler(this.mCouponCB_CheckedChanged);
            // 
            // mSaleCB
            // 
            this.mSaleCB.EditValue = true;
            this.mSaleCB.Location = new System.Drawing.Point(93, 157);
            this.mSaleCB.Name = "mSaleCB";
            this.mSaleCB.Properties.Caption = "Sale";
            this.mSaleCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mSaleCB.Properties.RadioGroupIndex = 1;
            this.mSaleCB.Size = new System.Drawing.Size(75, 19);
            this.mSaleCB.TabIndex = 0;
            this.mSaleCB.CheckedChanged += new System.EventHandler(this.mSaleCB_CheckedChanged);
            // 
            // wInvSelect
            // 
            this.wInvSelect.Controls.Add(this.mSelectNoneButton);
            this.wInvSelect.Controls.Add(this.mSelectAllButton);
            this.wInvSelect.Controls.Add(this.mInvGroupLB);
            this.wInvSelect.Controls.Add(this.labelControl7);
            this.wInvSelect.Controls.Add(this.lookUpEdit1);
            this.wInvSelect.DescriptionText = "Select the Store that this Sale/Coupon is for.";
            this.wInvSelect.Name = "wInvSelect";
            this.wInvSelect.Size = new System.Drawing.Size(791, 456);
            this.wInvSelect.Text = "Select Store";
            // 
            // mSelectNoneButton
            // 
            this.mSelectNoneButton.Location = new System.Drawing.Point(318, 112);
            this.mSelectNoneButton.Name = "mSelectNoneButton";
            this.mSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectNoneButton.TabIndex = 4;
            this.mSelectNoneButton.Text = "Select None";
            this.mSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneButton_Click);
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(318, 82);
            this.mSelectAllButton.Name = "mSelectAllButton";
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectAllButton.TabIndex = 3;
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(122, 82);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(189, 199);
            this.mInvGroupLB.TabIndex = 2;
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 63);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(190, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "What location are you creating this for?";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(122, 287);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Inventory Name", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center)});
            this.lookUpEdit1.Properties.DataSource = this.mInvGroupBS;
            this.lookUpEdit1.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit1.Properties.NullText = "Select Location.....";
            this.lookUpEdit1.Properties.ValueMember = "InvGroupId";
            this.lookUpEdit1.Size = new System.Drawing.Size(274, 20);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.Visible = false;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // wDateRange
            // 
            this.wDateRange.Controls.Add(this.labelControl2);
            this.wDateRange.Controls.Add(this.labelControl1);
            this.wDateRange.DescriptionText = "Here you can set the the time period that this sale/coupon is active.";
            this.wDateRange.Name = "wDateRange";
            this.wDateRange.Size = new System.Drawing.Size(791, 456);
            this.wDateRange.Text = "Active Time Frame";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(180, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "to";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "From";
            // 
            // wSettings1
            // 
            this.wSettings1.Controls.Add(this.checkAllowPrice5);
            this.wSettings1.Controls.Add(this.checkAllowPrice4);
            this.wSettings1.Controls.Add(this.checkAllowPrice3);
            this.wSettings1.Controls.Add(this.checkAllowPrice2);
            this.wSettings1.Controls.Add(this.checkAllowPrice1);
            this.wSettings1.Controls.Add(this.checkAllowPriceBase);
            this.wSettings1.Controls.Add(this.checkAllowSaturday);
            this.wSettings1.Controls.Add(this.checkAllowFriday);
            this.wSettings1.Controls.Add(this.checkAllowThursday);
            this.wSettings1.Controls.Add(this.checkAllowWednesday);
            this.wSettings1.Controls.Add(this.checkAllowTuesday);
            this.wSettings1.Controls.Add(this.checkAllowMonday);
            this.wSettings1.Controls.Add(this.checkAllowSunday);
            this.wSettings1.Controls.Add(this.labelMinAmt);
            this.wSettings1.Controls.Add(this.mMinAmt_TE);
            this.wSettings1.Controls.Add(this.mIsWholeReceipt_CE);
            this.wSettings1.Controls.Add(this.mValidationCode_Label);
            this.wSettings1.Controls.Add(this.mValidationCode_TE);
            this.wSettings1.Controls.Add(this.mUseValidation_CE);
            this.wSettings1.Controls.Add(this.mAlwaysValidCB);
            this.wSettings1.Controls.Add(this.mEndDateCB);
            this.wSettings1.Controls.Add(this.mStartDateCB);
            this.wSettings1.Controls.Add(this.labelControl14);
            this.wSettings1.Controls.Add(this.labelControl12);
            this.wSettings1.Controls.Add(this.labelControl13);
            this.wSettings1.Controls.Add(this.mPromptCashier_CE);
            this.wSettings1.Controls.Add(this.mMinQty_TE);
            this.wSettings1.Controls.Add(this.labelMinQty);
            this.wSettings1.Controls.Add(this.mComboItem_CE);
            this.wSettings1.Controls.Add(this.mComboFilter_CE);
            this.wSettings1.Controls.Add(this.labelComboChoice);
            this.wSettings1.Controls.Add(this.labelComboDiscQty);
            this.wSettings1.Controls.Add(this.mComboDiscQty_TE);
            this.wSettings1.Controls.Add(this.mComboApplyBase_CE);
            this.wSettings1.Controls.Add(this.mIsMixMatch_CE);
            this.wSettings1.Controls.Add(this.mApplyLowFirstCB);
            this.wSettings1.Controls.Add(this.labelItemLimit);
            this.wSettings1.Controls.Add(this.mItemLimit);
            this.wSettings1.Controls.Add(this.labelControl4);
            this.wSettings1.Controls.Add(this.mItemNumCB);
            this.wSettings1.Controls.Add(this.mFilterCB);
            this.wSettings1.Controls.Add(this.mIsDollarCB);
            this.wSettings1.Controls.Add(this.mIsPercCB);
            this.wSettings1.Controls.Add(this.labelControl3);
            this.wSettings1.Controls.Add(this.mAmountTE);
            this.wSettings1.DescriptionText = "These are settings that will determine how this sale/coupon is applied.";
            this.wSettings1.Name = "wSettings1";
            this.wSettings1.Size = new System.Drawing.Size(791, 456);
            this.wSettings1.Text = "Amount and how to apply";
            // 
            // checkAllowPrice5 
            // 
            this.checkAllowPrice5.Location = new System.Drawing.Point(650, 316);
            this.checkAllowPrice5.Name = "checkAllowPrice5";
            this.checkAllowPrice5.Properties.Caption = "Allow Price Level 5";
            this.checkAllowPrice5.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPrice5.TabIndex = 47;
            //
            // checkAllowPrice4 
            //
            this.checkAllowPrice4.Location = new System.Drawing.Point(650, 291);
            this.checkAllowPrice4.Name = "checkAllowPrice4";
            this.checkAllowPrice4.Properties.Caption = "Allow Price Level 4";
            this.checkAllowPrice4.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPrice4.TabIndex = 46;
            //
            // checkAllowPrice3 
            //
            this.checkAllowPrice3.Location = new System.Drawing.Point(650, 266);
            this.checkAllowPrice3.Name = "checkAllowPrice3";
            this.checkAllowPrice3.Properties.Caption = "Allow Price Level 3";
            this.checkAllowPrice3.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPrice3.TabIndex = 45;
            //
            // checkAllowPrice2 
            //
            this.checkAllowPrice2.Location = new System.Drawing.Point(650, 241);
            this.checkAllowPrice2.Name = "checkAllowPrice2";
            this.checkAllowPrice2.Properties.Caption = "Allow Price Level 2";
            this.checkAllowPrice2.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPrice2.TabIndex = 44;
            //
            // checkAllowPrice1 
            //
            this.checkAllowPrice1.Location = new System.Drawing.Point(650, 216);
            this.checkAllowPrice1.Name = "checkAllowPrice1";
            this.checkAllowPrice1.Properties.Caption = "Allow Price Level 1";
            this.checkAllowPrice1.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPrice1.TabIndex = 43;
            //
            // checkAllowPriceBase 
            //
            this.checkAllowPriceBase.Location = new System.Drawing.Point(650, 191);
            this.checkAllowPriceBase.Name = "checkAllowPriceBase";
            this.checkAllowPriceBase.Properties.Caption = "Allow Base Price";
            this.checkAllowPriceBase.Size = new System.Drawing.Size(117, 19);
            this.checkAllowPriceBase.TabIndex = 42;
            //
            // checkAllowSaturday 
            //
            this.checkAllowSaturday.Location = new System.Drawing.Point(650, 166);
            this.checkAllowSaturday.Name = "checkAllowSaturday";
            this.checkAllowSaturday.Properties.Caption = "Allow Saturday";
            this.checkAllowSaturday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowSaturday.TabIndex = 41;
            //
            // checkAllowFriday 
            //
            this.checkAllowFriday.Location = new System.Drawing.Point(651, 141);
            this.checkAllowFriday.Name = "checkAllowFriday";
            this.checkAllowFriday.Properties.Caption = "Allow Friday";
            this.checkAllowFriday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowFriday.TabIndex = 40;
            //
            // checkAllowThursday 
            //
            this.checkAllowThursday.Location = new System.Drawing.Point(651, 116);
            this.checkAllowThursday.Name = "checkAllowThursday";
            this.checkAllowThursday.Properties.Caption = "Allow Thursday";
            this.checkAllowThursday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowThursday.TabIndex = 39;
            //
            // checkAllowWednesday 
            //
            this.checkAllowWednesday.Location = new System.Drawing.Point(651, 91);
            this.checkAllowWednesday.Name = "checkAllowWednesday";
            this.checkAllowWednesday.Properties.Caption = "Allow Wednesday";
            this.checkAllowWednesday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowWednesday.TabIndex = 38;
            //
            // checkAllowTuesday 
            //
            this.checkAllowTuesday.Location = new System.Drawing.Point(651, 66);
            this.checkAllowTuesday.Name = "checkAllowTuesday";
            this.checkAllowTuesday.Properties.Caption = "Allow Tuesday";
            this.checkAllowTuesday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowTuesday.TabIndex = 37;
            //
            // checkAllowMonday 
            //
            this.checkAllowMonday.Location = new System.Drawing.Point(651, 41);
            this.checkAllowMonday.Name = "checkAllowMonday";
            this.checkAllowMonday.Properties.Caption = "Allow Monday";
            this.checkAllowMonday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowMonday.TabIndex = 36;
            //
            // checkAllowSunday 
            //
            this.checkAllowSunday.Location = new System.Drawing.Point(651, 16);
            this.checkAllowSunday.Name = "checkAllowSunday";
            this.checkAllowSunday.Properties.Caption = "Allow Sunday";
            this.checkAllowSunday.Size = new System.Drawing.Size(117, 19);
            this.checkAllowSunday.TabIndex = 35;
            // 
            // labelMinAmt
            // 
            this.labelMinAmt.Location = new System.Drawing.Point(92, 407);
            this.labelMinAmt.Name = "labelMinAmt";
            this.labelMinAmt.Size = new System.Drawing.Size(56, 13);
            this.labelMinAmt.TabIndex = 34;
            this.labelMinAmt.Text = "Min Amount";
            // 
            // mMinAmt_TE
            // 
            this.mMinAmt_TE.Enabled = false;
            this.mMinAmt_TE.Location = new System.Drawing.Point(154, 404);
            this.mMinAmt_TE.Name = "mMinAmt_TE";
            this.mMinAmt_TE.Size = new System.Drawing.Size(100, 20);
            this.mMinAmt_TE.TabIndex = 33;
            // 
            // mIsWholeReceipt_CE
            // 
            this.mIsWholeReceipt_CE.Location = new System.Drawing.Point(75, 341);
            this.mIsWholeReceipt_CE.Name = "mIsWholeReceipt_CE";
            this.mIsWholeReceipt_CE.Properties.Appearance.Options.UseTextOptions = true;
            this.mIsWholeReceipt_CE.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mIsWholeReceipt_CE.Properties.Caption = "on the Whole Receipt                                this SaleCoupon will take the" +
                " amount off of the total amount of the receipt (tax cannot be discounted)";
            this.mIsWholeReceipt_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mIsWholeReceipt_CE.Properties.RadioGroupIndex = 3;
            this.mIsWholeReceipt_CE.Size = new System.Drawing.Size(235, 57);
            this.mIsWholeReceipt_CE.TabIndex = 32;
            this.mIsWholeReceipt_CE.TabStop = false;
            this.mIsWholeReceipt_CE.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // mValidationCode_Label
            // 
            this.mValidationCode_Label.Location = new System.Drawing.Point(318, 360);
            this.mValidationCode_Label.Name = "mValidationCode_Label";
            this.mValidationCode_Label.Size = new System.Drawing.Size(74, 13);
            this.mValidationCode_Label.TabIndex = 31;
            this.mValidationCode_Label.Text = "Validation Code";
            // 
            // mValidationCode_TE
            // 
            this.mValidationCode_TE.Location = new System.Drawing.Point(335, 379);
            this.mValidationCode_TE.Name = "mValidationCode_TE";
            this.mValidationCode_TE.Size = new System.Drawing.Size(174, 20);
            this.mValidationCode_TE.TabIndex = 30;
            // 
            // mUseValidation_CE
            // 
            this.mUseValidation_CE.Location = new System.Drawing.Point(316, 335);
            this.mUseValidation_CE.Name = "mUseValidation_CE";
            this.mUseValidation_CE.Properties.Caption = "Requires Validation Code";
            this.mUseValidation_CE.Size = new System.Drawing.Size(148, 19);
            this.mUseValidation_CE.TabIndex = 29;
            // 
            // mAlwaysValidCB
            // 
            this.mAlwaysValidCB.Location = new System.Drawing.Point(48, 65);
            this.mAlwaysValidCB.Name = "mAlwaysValidCB";
            this.mAlwaysValidCB.Properties.Caption = "This Coupon does not expire.";
            this.mAlwaysValidCB.Size = new System.Drawing.Size(167, 19);
            this.mAlwaysValidCB.TabIndex = 28;
            this.mAlwaysValidCB.CheckedChanged += new System.EventHandler(this.mAlwaysValidCB_CheckedChanged_1);
            // 
            // mEndDateCB
            // 
            this.mEndDateCB.EditValue = null;
            this.mEndDateCB.Location = new System.Drawing.Point(185, 39);
            this.mEndDateCB.Name = "mEndDateCB";
            this.mEndDateCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mEndDateCB.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mEndDateCB.Size = new System.Drawing.Size(113, 20);
            this.mEndDateCB.TabIndex = 27;
            // 
            // mStartDateCB
            // 
            this.mStartDateCB.EditValue = null;
            this.mStartDateCB.Location = new System.Drawing.Point(50, 39);
            this.mStartDateCB.Name = "mStartDateCB";
            this.mStartDateCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mStartDateCB.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mStartDateCB.Size = new System.Drawing.Size(113, 20);
            this.mStartDateCB.TabIndex = 26;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 18);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(61, 13);
            this.labelControl14.TabIndex = 25;
            this.labelControl14.Text = "Date Range:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(169, 42);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(10, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "to";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 42);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 13);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "From";
            // 
            // mPromptCashier_CE
            // 
            this.mPromptCashier_CE.Location = new System.Drawing.Point(316, 310);
            this.mPromptCashier_CE.Name = "mPromptCashier_CE";
            this.mPromptCashier_CE.Properties.Caption = "Prompt Cashier";
            this.mPromptCashier_CE.Size = new System.Drawing.Size(98, 19);
            this.mPromptCashier_CE.TabIndex = 19;
            // 
            // mMinQty_TE
            // 
            this.mMinQty_TE.Location = new System.Drawing.Point(380, 108);
            this.mMinQty_TE.Name = "mMinQty_TE";
            this.mMinQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mMinQty_TE.TabIndex = 18;
            // 
            // labelMinQty
            // 
            this.labelMinQty.Location = new System.Drawing.Point(314, 76);
            this.labelMinQty.Name = "labelMinQty";
            this.labelMinQty.Size = new System.Drawing.Size(290, 26);
            this.labelMinQty.TabIndex = 17;
            this.labelMinQty.Text = "Min Items - How many items must they get to be eligible\r\n for this discount? Thes" +
                "e items are ineligible for the discount.";
            // 
            // mComboItem_CE
            // 
            this.mComboItem_CE.Location = new System.Drawing.Point(349, 273);
            this.mComboItem_CE.Name = "mComboItem_CE";
            this.mComboItem_CE.Properties.Appearance.Options.UseTextOptions = true;
            this.mComboItem_CE.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mComboItem_CE.Properties.Caption = "by Item Number                                           Best for sales on a small numb" +
                "er of items.";
            this.mComboItem_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mComboItem_CE.Properties.RadioGroupIndex = 4;
            this.mComboItem_CE.Size = new System.Drawing.Size(235, 31);
            this.mComboItem_CE.TabIndex = 16;
            this.mComboItem_CE.TabStop = false;
            this.mComboItem_CE.CheckedChanged += new System.EventHandler(this.mComboItem_CE_CheckedChanged);
            // 
            // mComboFilter_CE
            // 
            this.mComboFilter_CE.EditValue = true;
            this.mComboFilter_CE.Location = new System.Drawing.Point(349, 223);
            this.mComboFilter_CE.Name = "mComboFilter_CE";
            this.mComboFilter_CE.Properties.Appearance.Options.UseTextOptions = true;
            this.mComboFilter_CE.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mComboFilter_CE.Properties.Caption = "by Description, Category, Department, etc.  Best for large groups of items, such" +
                " as \'all men\'s shoes on sale.\'";
            this.mComboFilter_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mComboFilter_CE.Properties.RadioGroupIndex = 4;
            this.mComboFilter_CE.Size = new System.Drawing.Size(235, 44);
            this.mComboFilter_CE.TabIndex = 15;
            this.mComboFilter_CE.CheckedChanged += new System.EventHandler(this.mComboFilter_CE_CheckedChanged);
            // 
            // labelComboChoice
            // 
            this.labelComboChoice.Location = new System.Drawing.Point(335, 204);
            this.labelComboChoice.Name = "labelComboChoice";
            this.labelComboChoice.Size = new System.Drawing.Size(129, 13);
            this.labelComboChoice.TabIndex = 14;
            this.labelComboChoice.Text = "How will items be selected?";
            // 
            // labelComboDiscQty
            // 
            this.labelComboDiscQty.Location = new System.Drawing.Point(335, 159);
            this.labelComboDiscQty.Name = "labelComboDiscQty";
            this.labelComboDiscQty.Size = new System.Drawing.Size(161, 13);
            this.labelComboDiscQty.TabIndex = 13;
            this.labelComboDiscQty.Text = "# of Combo/Mix items to discount";
            // 
            // mComboDiscQty_TE
            // 
            this.mComboDiscQty_TE.Location = new System.Drawing.Point(335, 178);
            this.mComboDiscQty_TE.Name = "mComboDiscQty_TE";
            this.mComboDiscQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mComboDiscQty_TE.TabIndex = 12;
            // 
            // mComboApplyBase_CE
            // 
            this.mComboApplyBase_CE.Location = new System.Drawing.Point(32, 199);
            this.mComboApplyBase_CE.Name = "mComboApplyBase_CE";
            this.mComboApplyBase_CE.Properties.Caption = "Apply Disc to Required Items";
            this.mComboApplyBase_CE.Size = new System.Drawing.Size(166, 19);
            this.mComboApplyBase_CE.TabIndex = 11;
            this.mComboApplyBase_CE.CheckedChanged += new System.EventHandler(this.mComboApplyBase_CE_CheckedChanged);
            // 
            // mIsMixMatch_CE
            // 
            this.mIsMixMatch_CE.Location = new System.Drawing.Point(314, 134);
            this.mIsMixMatch_CE.Name = "mIsMixMatch_CE";
            this.mIsMixMatch_CE.Properties.Caption = "Is Combo/Mix n Match deal";
            this.mIsMixMatch_CE.Size = new System.Drawing.Size(155, 19);
            this.mIsMixMatch_CE.TabIndex = 10;
            this.mIsMixMatch_CE.CheckedChanged += new System.EventHandler(this.mIsMixMatch_CE_CheckedChanged);
            // 
            // mApplyLowFirstCB
            // 
            this.mApplyLowFirstCB.Location = new System.Drawing.Point(32, 174);
            this.mApplyLowFirstCB.Name = "mApplyLowFirstCB";
            this.mApplyLowFirstCB.Properties.Caption = "Apply to cheapest items first";
            this.mApplyLowFirstCB.Size = new System.Drawing.Size(168, 19);
            this.mApplyLowFirstCB.TabIndex = 9;
            this.mApplyLowFirstCB.CheckedChanged += new System.EventHandler(this.mApplyLowFirstCB_CheckedChanged);
            // 
            // labelItemLimit
            // 
            this.labelItemLimit.Location = new System.Drawing.Point(314, 18);
            this.labelItemLimit.Name = "labelItemLimit";
            this.labelItemLimit.Size = new System.Drawing.Size(279, 26);
            this.labelItemLimit.TabIndex = 8;
            this.labelItemLimit.Text = "Max Items - What is the maximum number of items this will \r\napply to? (a value o" +
                "f 0 is unlimited)";
            // 
            // mItemLimit
            // 
            this.mItemLimit.Location = new System.Drawing.Point(380, 50);
            this.mItemLimit.Name = "mItemLimit";
            this.mItemLimit.Size = new System.Drawing.Size(100, 20);
            this.mItemLimit.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(34, 236);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(129, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "How will items be selected?";
            // 
            // mItemNumCB
            // 
            this.mItemNumCB.Location = new System.Drawing.Point(75, 304);
            this.mItemNumCB.Name = "mItemNumCB";
            this.mItemNumCB.Properties.Appearance.Options.UseTextOptions = true;
            this.mItemNumCB.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemNumCB.Properties.Caption = "by Item Number                                           Best for sales on a small numb" +
                "er of items.";
            this.mItemNumCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mItemNumCB.Properties.RadioGroupIndex = 3;
            this.mItemNumCB.Size = new System.Drawing.Size(235, 31);
            this.mItemNumCB.TabIndex = 5;
            this.mItemNumCB.TabStop = false;
            this.mItemNumCB.CheckedChanged += new System.EventHandler(this.mItemNumCB_CheckedChanged);
            // 
            // mFilterCB
            // 
            this.mFilterCB.EditValue = true;
            this.mFilterCB.Location = new System.Drawing.Point(75, 254);
            this.mFilterCB.Name = "mFilterCB";
            this.mFilterCB.Properties.Appearance.Options.UseTextOptions = true;
            this.mFilterCB.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mFilterCB.Properties.Caption = "by Description, Category, Department, etc.  Best for large groups of items, such" +
                " as \'all men\'s shoes on sale.\'";
            this.mFilterCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mFilterCB.Properties.RadioGroupIndex = 3;
            this.mFilterCB.Size = new System.Drawing.Size(235, 44);
            this.mFilterCB.TabIndex = 4;
            this.mFilterCB.CheckedChanged += new System.EventHandler(this.mFilterCB_CheckedChanged);
            // 
            // mIsDollarCB
            // 
            this.mIsDollarCB.Location = new System.Drawing.Point(75, 148);
            this.mIsDollarCB.Name = "mIsDollarCB";
            this.mIsDollarCB.Properties.Caption = "value is a dollar amount";
            this.mIsDollarCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mIsDollarCB.Properties.RadioGroupIndex = 2;
            this.mIsDollarCB.Size = new System.Drawing.Size(145, 19);
            this.mIsDollarCB.TabIndex = 3;
            this.mIsDollarCB.TabStop = false;
            this.mIsDollarCB.CheckedChanged += new System.EventHandler(this.mIsDollarCB_CheckedChanged);
            // 
            // mIsPercCB
            // 
            this.mIsPercCB.EditValue = true;
            this.mIsPercCB.Location = new System.Drawing.Point(75, 124);
            this.mIsPercCB.Name = "mIsPercCB";
            this.mIsPercCB.Properties.Caption = "value is a percentage";
            this.mIsPercCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mIsPercCB.Properties.RadioGroupIndex = 2;
            this.mIsPercCB.Size = new System.Drawing.Size(145, 19);
            this.mIsPercCB.TabIndex = 2;
            this.mIsPercCB.CheckedChanged += new System.EventHandler(this.mIsPercCB_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(34, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Amount";
            // 
            // mAmountTE
            // 
            this.mAmountTE.Location = new System.Drawing.Point(77, 97);
            this.mAmountTE.Name = "mAmountTE";
            this.mAmountTE.Properties.Mask.EditMask = "n";
            this.mAmountTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mAmountTE.Size = new System.Drawing.Size(100, 20);
            this.mAmountTE.TabIndex = 0;
            // 
            // wFiltersPage
            // 
            this.wFiltersPage.Controls.Add(this.mFilterRemoveButton);
            this.wFiltersPage.Controls.Add(this.mFilterAddButton);
            this.wFiltersPage.Controls.Add(this.gridControl1);
            this.wFiltersPage.DescriptionText = "Here you can set the filters to determine which items are valid for this sale/cou" +
                "pon.";
            this.wFiltersPage.Name = "wFiltersPage";
            this.wFiltersPage.Size = new System.Drawing.Size(791, 456);
            this.wFiltersPage.Text = "Set Item Filters";
            // 
            // mFilterRemoveButton
            // 
            this.mFilterRemoveButton.Location = new System.Drawing.Point(476, 34);
            this.mFilterRemoveButton.Name = "mFilterRemoveButton";
            this.mFilterRemoveButton.Size = new System.Drawing.Size(80, 23);
            this.mFilterRemoveButton.TabIndex = 2;
            this.mFilterRemoveButton.Text = "Remove Filter";
            this.mFilterRemoveButton.Click += new System.EventHandler(this.mFilterRemoveButton_Click);
            // 
            // mFilterAddButton
            // 
            this.mFilterAddButton.Location = new System.Drawing.Point(476, 4);
            this.mFilterAddButton.Name = "mFilterAddButton";
            this.mFilterAddButton.Size = new System.Drawing.Size(80, 23);
            this.mFilterAddButton.TabIndex = 1;
            this.mFilterAddButton.Text = "Add Filter";
            this.mFilterAddButton.Click += new System.EventHandler(this.mFilterAddButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mSaleFilterBS;
            this.gridControl1.Location = new System.Drawing.Point(4, 4);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryDept,
            this.repositoryCateg,
            this.repositoryVendor});
            this.gridControl1.Size = new System.Drawing.Size(465, 385);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mSaleFilterBS
            // 
            this.mSaleFilterBS.DataSource = typeof(Model.SaleCouponFilter);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFilterDescription,
            this.colFilterField});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            // 
            // colFilterDescription
            // 
            this.colFilterDescription.Caption = "Filter Value";
            this.colFilterDescription.FieldName = "FilterDescription";
            this.colFilterDescription.Name = "colFilterDescription";
            this.colFilterDescription.Visible = true;
            this.colFilterDescription.VisibleIndex = 1;
            // 
            // colFilterField
            // 
            this.colFilterField.Caption = "Filter Field";
            this.colFilterField.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colFilterField.FieldName = "FilterField";
            this.colFilterField.Name = "colFilterField";
            this.colFilterField.Visible = true;
            this.colFilterField.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Field", 72, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center)});
            this.repositoryItemLookUpEdit1.DataSource = this.mSaleFilterTypeBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "Description";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "Description";
            // 
            // mSaleFilterTypeBS
            // 
            this.mSaleFilterTypeBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSaleFilterTypes);
            // 
            // repositoryDept
            // 
            this.repositoryDept.AutoHeight = false;
            this.repositoryDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDept.DataSource = this.mDeptBS;
            this.repositoryDept.DisplayMember = "Description";
            this.repositoryDept.Name = "repositoryDept";
            this.repositoryDept.NullText = "Select Department....";
            this.repositoryDept.ValueMember = "Description";
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSaleFilterTypes);
            // 
            // repositoryCateg
            // 
            this.repositoryCateg.AutoHeight = false;
            this.repositoryCateg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCateg.DataSource = this.mCategBS;
            this.repositoryCateg.DisplayMember = "Description";
            this.repositoryCateg.Name = "repositoryCateg";
            this.repositoryCateg.NullText = "Select Category....";
            this.repositoryCateg.ValueMember = "Description";
            // 
            // mCategBS
            // 
            this.mCategBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSaleFilterTypes);
            // 
            // repositoryVendor
            // 
            this.repositoryVendor.AutoHeight = false;
            this.repositoryVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryVendor.DataSource = this.mVendBS;
            this.repositoryVendor.DisplayMember = "Description";
            this.repositoryVendor.Name = "repositoryVendor";
            this.repositoryVendor.NullText = "Select Vendor....";
            this.repositoryVendor.ValueMember = "Description";
            // 
            // mVendBS
            // 
            this.mVendBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSaleFilterTypes);
            // 
            // wItemNumPage
            // 
            this.wItemNumPage.Controls.Add(this.mItemRemoveButton);
            this.wItemNumPage.Controls.Add(this.mItemAddButton);
            this.wItemNumPage.Controls.Add(this.mSaleItemsGC);
            this.wItemNumPage.DescriptionText = "Here you can select individual items to be included.";
            this.wItemNumPage.Name = "wItemNumPage";
            this.wItemNumPage.Size = new System.Drawing.Size(791, 456);
            this.wItemNumPage.Text = "Select Items";
            // 
            // mItemRemoveButton
            // 
            this.mItemRemoveButton.Location = new System.Drawing.Point(410, 34);
            this.mItemRemoveButton.Name = "mItemRemoveButton";
            this.mItemRemoveButton.Size = new System.Drawing.Size(85, 23);
            this.mItemRemoveButton.TabIndex = 2;
            this.mItemRemoveButton.Text = "Remove Item";
            this.mItemRemoveButton.Click += new System.EventHandler(this.mItemRemoveButton_Click);
            // 
            // mItemAddButton
            // 
            this.mItemAddButton.Location = new System.Drawing.Point(410, 4);
            this.mItemAddButton.Name = "mItemAddButton";
            this.mItemAddButton.Size = new System.Drawing.Size(85, 23);
            this.mItemAddButton.TabIndex = 1;
            this.mItemAddButton.Text = "Add Item";
            this.mItemAddButton.Click += new System.EventHandler(this.mItemAddButton_Click);
            // 
            // mSaleItemsGC
            // 
            this.mSaleItemsGC.DataSource = this.mSaleItemBS;
            this.mSaleItemsGC.Location = new System.Drawing.Point(3, 3);
            this.mSaleItemsGC.MainView = this.gridView2;
            this.mSaleItemsGC.Name = "mSaleItemsGC";
            this.mSaleItemsGC.Size = new System.Drawing.Size(400, 386);
            this.mSaleItemsGC.TabIndex = 0;
            this.mSaleItemsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            // 
            // mSaleItemBS
            // 
            this.mSaleItemBS.DataSource = typeof(Model.SaleCouponItems);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemSku,
            this.colItemDesc});
            this.gridView2.GridControl = this.mSaleItemsGC;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colItemSku
            // 
            this.colItemSku.Caption = "Item Number";
            this.colItemSku.FieldName = "ItemSku";
            this.colItemSku.Name = "colItemSku";
            this.colItemSku.Visible = true;
            this.colItemSku.VisibleIndex = 0;
            // 
            // colItemDesc
            // 
            this.colItemDesc.Caption = "Description";
            this.colItemDesc.FieldName = "ItemDesc";
            this.colItemDesc.Name = "colItemDesc";
            this.colItemDesc.Visible = true;
            this.colItemDesc.VisibleIndex = 1;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.mSaleItemsGC;
            this.gridView3.Name = "gridView3";
            // 
            // wComboItemsPage
            // 
            this.wComboItemsPage.Controls.Add(this.mComboItemRemoveButton);
            this.wComboItemsPage.Controls.Add(this.mComboAddItemButton);
            this.wComboItemsPage.Controls.Add(this.mComboItems_GC);
            this.wComboItemsPage.DescriptionText = "Here you can select individual items to be included.";
            this.wComboItemsPage.Name = "wComboItemsPage";
            this.wComboItemsPage.Size = new System.Drawing.Size(791, 456);
            this.wComboItemsPage.Text = "Select Combo/Mix Items";
            // 
            // mComboItemRemoveButton
            // 
            this.mComboItemRemoveButton.Location = new System.Drawing.Point(410, 34);
            this.mComboItemRemoveButton.Name = "mComboItemRemoveButton";
            this.mComboItemRemoveButton.Size = new System.Drawing.Size(85, 23);
            this.mComboItemRemoveButton.TabIndex = 5;
            this.mComboItemRemoveButton.Text = "Remove Item";
            this.mComboItemRemoveButton.Click += new System.EventHandler(this.mComboItemRemoveButton_Click);
            // 
            // mComboAddItemButton
            // 
            this.mComboAddItemButton.Location = new System.Drawing.Point(410, 4);
            this.mComboAddItemButton.Name = "mComboAddItemButton";
            this.mComboAddItemButton.Size = new System.Drawing.Size(85, 23);
            this.mComboAddItemButton.TabIndex = 4;
            this.mComboAddItemButton.Text = "Add Item";
            this.mComboAddItemButton.Click += new System.EventHandler(this.mComboAddItemButton_Click);
            // 
            // mComboItems_GC
            // 
            this.mComboItems_GC.DataSource = this.mComboItemBS;
            this.mComboItems_GC.Location = new System.Drawing.Point(3, 3);
            this.mComboItems_GC.MainView = this.gridView4;
            this.mComboItems_GC.Name = "mComboItems_GC";
            this.mComboItems_GC.Size = new System.Drawing.Size(400, 386);
            this.mComboItems_GC.TabIndex = 3;
            this.mComboItems_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView5});
            // 
            // mComboItemBS
            // 
            this.mComboItemBS.DataSource = typeof(Model.SaleCouponItems);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView4.GridControl = this.mComboItems_GC;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowDetailButtons = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Item Number";
            this.gridColumn1.FieldName = "ItemSku";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Description";
            this.gridColumn2.FieldName = "ItemDesc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.mComboItems_GC;
            this.gridView5.Name = "gridView5";
            // 
            // wComboFiltersPage
            // 
            this.wComboFiltersPage.Controls.Add(this.mComboFilterRemoveButton);
            this.wComboFiltersPage.Controls.Add(this.mComboFilterAddButton);
            this.wComboFiltersPage.Controls.Add(this.mComboFilter_GC);
            this.wComboFiltersPage.DescriptionText = "Here you can set the filters to determine which items are valid for this sale/cou" +
                "pon.";
            this.wComboFiltersPage.Name = "wComboFiltersPage";
            this.wComboFiltersPage.Size = new System.Drawing.Size(791, 456);
            this.wComboFiltersPage.Text = "Set Combo Item Filters";
            // 
            // mComboFilterRemoveButton
            // 
            this.mComboFilterRemoveButton.Location = new System.Drawing.Point(475, 34);
            this.mComboFilterRemoveButton.Name = "mComboFilterRemoveButton";
            this.mComboFilterRemoveButton.Size = new System.Drawing.Size(80, 23);
            this.mComboFilterRemoveButton.TabIndex = 5;
            this.mComboFilterRemoveButton.Text = "Remove Filter";
            this.mComboFilterRemoveButton.Click += new System.EventHandler(this.mComboFilterRemoveButton_Click);
            // 
            // mComboFilterAddButton
            // 
            this.mComboFilterAddButton.Location = new System.Drawing.Point(475, 4);
            this.mComboFilterAddButton.Name = "mComboFilterAddButton";
            this.mComboFilterAddButton.Size = new System.Drawing.Size(80, 23);
            this.mComboFilterAddButton.TabIndex = 4;
            this.mComboFilterAddButton.Text = "Add Filter";
            this.mComboFilterAddButton.Click += new System.EventHandler(this.mComboFilterAddButton_Click);
            // 
            // mComboFilter_GC
            // 
            this.mComboFilter_GC.DataSource = this.mComboFilterBS;
            this.mComboFilter_GC.Location = new System.Drawing.Point(3, 4);
            this.mComboFilter_GC.MainView = this.gridView6;
            this.mComboFilter_GC.Name = "mComboFilter_GC";
            this.mComboFilter_GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5});
            this.mComboFilter_GC.Size = new System.Drawing.Size(465, 385);
            this.mComboFilter_GC.TabIndex = 3;
            this.mComboFilter_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // mComboFilterBS
            // 
            this.mComboFilterBS.DataSource = typeof(Model.SaleCouponFilter);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFilterDescription1,
            this.colFilterField1});
            this.gridView6.GridControl = this.mComboFilter_GC;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsView.ShowDetailButtons = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView6_CustomRowCellEdit);
            // 
            // colFilterDescription1
            // 
            this.colFilterDescription1.Caption = "Filter Value";
            this.colFilterDescription1.FieldName = "FilterDescription";
            this.colFilterDescription1.Name = "colFilterDescription1";
            this.colFilterDescription1.Visible = true;
            this.colFilterDescription1.VisibleIndex = 1;
            // 
            // colFilterField1
            // 
            this.colFilterField1.Caption = "Filter Field";
            this.colFilterField1.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colFilterField1.FieldName = "FilterField";
            this.colFilterField1.Name = "colFilterField1";
            this.colFilterField1.Visible = true;
            this.colFilterField1.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Field", 72, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center)});
            this.repositoryItemLookUpEdit2.DataSource = this.mSaleFilterTypeBS;
            this.repositoryItemLookUpEdit2.DisplayMember = "Description";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "Description";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.DataSource = this.mDeptBS;
            this.repositoryItemLookUpEdit3.DisplayMember = "Description";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "Select Department....";
            this.repositoryItemLookUpEdit3.ValueMember = "Description";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.DataSource = this.mCategBS;
            this.repositoryItemLookUpEdit4.DisplayMember = "Description";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "Select Category....";
            this.repositoryItemLookUpEdit4.ValueMember = "Description";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.DataSource = this.mVendBS;
            this.repositoryItemLookUpEdit5.DisplayMember = "Description";
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "Select Vendor....";
            this.repositoryItemLookUpEdit5.ValueMember = "Description";
            // 
            // xSaleCouponWizard
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(823, 601);
            base.Controls.Add(this.wizardControl1);
            base.Name = "xSaleCouponWizard";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponWizard";
            base.Load += new EventHandler(this.xSaleCouponWizard_Load);
            ((ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wSaleCouponSelect.ResumeLayout(false);
            this.wSaleCouponSelect.PerformLayout();
            ((ISupportInitialize)(this.mCouponNameTE.Properties)).EndInit();
            ((ISupportInitialize)(this.mCouponCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mSaleCB.Properties)).EndInit();
            this.wInvSelect.ResumeLayout(false);
            this.wInvSelect.PerformLayout();
            ((ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            this.wDateRange.ResumeLayout(false);
            this.wDateRange.PerformLayout();
            this.wSettings1.ResumeLayout(false);
            this.wSettings1.PerformLayout();
            ((ISupportInitialize)(this.mMinAmt_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mIsWholeReceipt_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mValidationCode_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mUseValidation_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mAlwaysValidCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mEndDateCB.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.mEndDateCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mStartDateCB.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.mStartDateCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mPromptCashier_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mMinQty_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mComboItem_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mComboFilter_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mComboDiscQty_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mComboApplyBase_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mIsMixMatch_CE.Properties)).EndInit();
            ((ISupportInitialize)(this.mApplyLowFirstCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mItemLimit.Properties)).EndInit();
            ((ISupportInitialize)(this.mItemNumCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mFilterCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mIsDollarCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mIsPercCB.Properties)).EndInit();
            ((ISupportInitialize)(this.mAmountTE.Properties)).EndInit();
            this.wFiltersPage.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.mSaleFilterBS)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.mSaleFilterTypeBS)).EndInit();
            ((ISupportInitialize)(this.repositoryDept)).EndInit();
            ((ISupportInitialize)(this.mDeptBS)).EndInit();
            ((ISupportInitialize)(this.repositoryCateg)).EndInit();
            ((ISupportInitialize)(this.mCategBS)).EndInit();
            ((ISupportInitialize)(this.repositoryVendor)).EndInit();
            ((ISupportInitialize)(this.mVendBS)).EndInit();
            this.wItemNumPage.ResumeLayout(false);
            ((ISupportInitialize)(this.mSaleItemsGC)).EndInit();
            ((ISupportInitialize)(this.mSaleItemBS)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.gridView3)).EndInit();
            this.wComboItemsPage.ResumeLayout(false);
            ((ISupportInitialize)(this.mComboItems_GC)).EndInit();
            ((ISupportInitialize)(this.mComboItemBS)).EndInit();
            ((ISupportInitialize)(this.gridView4)).EndInit();
            ((ISupportInitialize)(this.gridView5)).EndInit();
            this.wComboFiltersPage.ResumeLayout(false);
            ((ISupportInitialize)(this.mComboFilter_GC)).EndInit();
            ((ISupportInitialize)(this.mComboFilterBS)).EndInit();
            ((ISupportInitialize)(this.gridView6)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            this.ResumeLayout(false);

            ((ISupportInitialize)(this.checkAllowSaturday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowFriday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowThursday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowWednesday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowTuesday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowMonday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowSunday.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPrice5.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPrice4.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPrice3.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPrice2.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPrice1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkAllowPriceBase.Properties)).EndInit();
        }

        #endregion

        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvMultiSelected;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponHeader> mSaleCouponHeader;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponItems> mSaleCouponItems;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponItems> mComboItem;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponFilter> mSaleCouponFilter;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponFilter> mComboFilter;
        private Model.InvGroup mInvSelected;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraWizard.WizardPage wSaleCouponSelect;
        private DevExpress.XtraEditors.CheckEdit mCouponCB;
        private DevExpress.XtraEditors.CheckEdit mSaleCB;
        private DevExpress.XtraWizard.WizardPage wInvSelect;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraWizard.WizardPage wDateRange;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.WizardPage wSettings1;
        private DevExpress.XtraEditors.CheckEdit mIsDollarCB;
        private DevExpress.XtraEditors.CheckEdit mIsPercCB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mAmountTE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit mItemNumCB;
        private DevExpress.XtraEditors.CheckEdit mFilterCB;
        private DevExpress.XtraWizard.WizardPage wFiltersPage;
        private DevExpress.XtraWizard.WizardPage wItemNumPage;
        private DevExpress.XtraEditors.LabelControl labelItemLimit;
        private DevExpress.XtraEditors.TextEdit mItemLimit;
        private DevExpress.XtraEditors.CheckEdit mApplyLowFirstCB;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton mFilterRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mFilterAddButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource mSaleFilterTypeBS;
        private System.Windows.Forms.BindingSource mSaleFilterBS;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource mSaleItemBS;
        private DevExpress.XtraEditors.SimpleButton mItemRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mItemAddButton;
        private DevExpress.XtraGrid.GridControl mSaleItemsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemSku;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDesc;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit mCouponNameTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDept;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCateg;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryVendor;
        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mCategBS;
        private System.Windows.Forms.BindingSource mVendBS;
        private DevExpress.XtraEditors.SimpleButton mSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.CheckEdit mIsMixMatch_CE;
        private DevExpress.XtraEditors.CheckEdit mComboApplyBase_CE;
        private DevExpress.XtraEditors.CheckEdit mComboItem_CE;
        private DevExpress.XtraEditors.CheckEdit mComboFilter_CE;
        private DevExpress.XtraEditors.LabelControl labelComboChoice;
        private DevExpress.XtraEditors.LabelControl labelComboDiscQty;
        private DevExpress.XtraEditors.TextEdit mComboDiscQty_TE;
        private DevExpress.XtraWizard.WizardPage wComboItemsPage;
        private DevExpress.XtraWizard.WizardPage wComboFiltersPage;
        private DevExpress.XtraEditors.SimpleButton mComboItemRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mComboAddItemButton;
        private DevExpress.XtraGrid.GridControl mComboItems_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.BindingSource mComboItemBS;
        private System.Windows.Forms.BindingSource mComboFilterBS;
        private DevExpress.XtraEditors.SimpleButton mComboFilterRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mComboFilterAddButton;
        private DevExpress.XtraGrid.GridControl mComboFilter_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.TextEdit mMinQty_TE;
        private DevExpress.XtraEditors.LabelControl labelMinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField1;
        private DevExpress.XtraEditors.CheckEdit mPromptCashier_CE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit mAlwaysValidCB;
        private DevExpress.XtraEditors.DateEdit mEndDateCB;
        private DevExpress.XtraEditors.DateEdit mStartDateCB;
        private DevExpress.XtraEditors.LabelControl mValidationCode_Label;
        private DevExpress.XtraEditors.TextEdit mValidationCode_TE;
        private DevExpress.XtraEditors.CheckEdit mUseValidation_CE;
        private DevExpress.XtraEditors.CheckEdit mIsWholeReceipt_CE;
        private DevExpress.XtraEditors.LabelControl labelMinAmt;
        private DevExpress.XtraEditors.TextEdit mMinAmt_TE;
        private DevExpress.XtraEditors.CheckEdit checkAllowSaturday;
        private DevExpress.XtraEditors.CheckEdit checkAllowFriday;
        private DevExpress.XtraEditors.CheckEdit checkAllowThursday;
        private DevExpress.XtraEditors.CheckEdit checkAllowWednesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowTuesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowMonday;
        private DevExpress.XtraEditors.CheckEdit checkAllowSunday;
        private DevExpress.XtraEditors.CheckEdit checkAllowPrice5;
        private DevExpress.XtraEditors.CheckEdit checkAllowPrice4;
        private DevExpress.XtraEditors.CheckEdit checkAllowPrice3;
        private DevExpress.XtraEditors.CheckEdit checkAllowPrice2;
        private DevExpress.XtraEditors.CheckEdit checkAllowPrice1;
        private DevExpress.XtraEditors.CheckEdit checkAllowPriceBase;
    }
}
