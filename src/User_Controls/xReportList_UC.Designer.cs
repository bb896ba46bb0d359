namespace WindowsApplication2.User_Controls
{
    partial class xReportList_UC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated layout; edit it through the designer. Each tab page and the progress
        /// panel suspends layout and begins initialization before its properties are set, and
        /// resumes only at the end. Moving a property assignment outside that bracket can trigger a
        /// relayout for every button. Each button has its Click handler wired here, so renaming a
        /// handler breaks the build until this file follows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvStockLevel_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mLowStock_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mOutStock_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvQtyAudit_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvProfitMrg_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mStockStyle_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mStockSales_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mTransferDetail_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mTransferSummary_BE = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInventoryReports = new DevExpress.XtraTab.XtraTabPage();
            this.buttonSuggestedOrder = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPiVariance = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceChangeHistory = new DevExpress.XtraEditors.SimpleButton();
            this.buttonInvPastStock = new DevExpress.XtraEditors.SimpleButton();
            this.tabSalesReports = new DevExpress.XtraTab.XtraTabPage();
            this.panelSalesProcessing = new DevExpress.XtraEditors.PanelControl();
            this.labelSalesProgress2 = new DevExpress.XtraEditors.LabelControl();
            this.labelSalesProgress1 = new DevExpress.XtraEditors.LabelControl();
            this.progressSales = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonGiftCardHistory = new DevExpress.XtraEditors.SimpleButton();
            this.reportSalesComparison = new DevExpress.XtraEditors.SimpleButton();
            this.reportLostSaleDetail = new DevExpress.XtraEditors.SimpleButton();
            this.reportHourlyUnitsSold = new DevExpress.XtraEditors.SimpleButton();
            this.reportLossesDetail = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEpsHistory = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaleCouponReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSalesOnHand = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEpsLog = new DevExpress.XtraEditors.SimpleButton();
            this.reportCashDrawerCount = new DevExpress.XtraEditors.SimpleButton();
            this.reportSalesByCatg = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidDetailReport = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreCredit = new DevExpress.XtraEditors.SimpleButton();
            this.mSalesByItem_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewZout_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewService_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewEstimate_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewSo_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewReturn_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewSales_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mItemSalesPerform_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mTillAdjust_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mBottomSellers_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mSalesMargin_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mTopSellers_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mNoSale_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mEPSTotals_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mWeekSalesReport_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mdailySales_BE = new DevExpress.XtraEditors.SimpleButton();
            this.tabPurchaseReports = new DevExpress.XtraTab.XtraTabPage();
            this.mApPayment_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mBackOrder_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveDetail_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveSum_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mPoDetail_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mPoSummary_BE = new DevExpress.XtraEditors.SimpleButton();
            this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.mTimeClock_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mEmpSales_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mCommDetail_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mCommission_BE = new DevExpress.XtraEditors.SimpleButton();
            this.tabCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.btnCustomerRefPerformance = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerByRef = new DevExpress.XtraEditors.SimpleButton();
            this.buttonArReport = new DevExpress.XtraEditors.SimpleButton();
            this.mCustByDeptCtgry_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mCustBySalesHistory_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mCustHistSummary_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mCustHistDetail_BE = new DevExpress.XtraEditors.SimpleButton();
            this.tabRetailMetric = new DevExpress.XtraTab.XtraTabPage();
            this.progressStringLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.progressStringLabel = new DevExpress.XtraEditors.LabelControl();
            this.buttonStoreSalesMetric = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesSummaryByStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesByStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenToBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnOneWeekSales = new DevExpress.XtraEditors.SimpleButton();
            this.btnBestSellerMetricByStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnBestSellerMetric = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarkdownSellThruSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackOrderSummaryReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBackOrderReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOnOrderSummaryReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOnOrderReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvSummaryByStore = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRetailDepartment = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRetailVendor = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYTDInv = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelLoading = new DevExpress.XtraEditors.LabelControl();
            this.buttonRetailSales52Weeks = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarkdownSellThru = new DevExpress.XtraEditors.SimpleButton();
            this.buttonInvSummaryReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRetailMetric = new DevExpress.XtraEditors.SimpleButton();
            this.tabReportDesigner = new DevExpress.XtraTab.XtraTabPage();
            this.mReportDesigner_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwBestSellerMetric = new System.ComponentModel.BackgroundWorker();
            this.timerBestSellerMetric = new System.Windows.Forms.Timer(this.components);
            this.bgwDailySales = new System.ComponentModel.BackgroundWorker();
            this.timerDailySales = new System.Windows.Forms.Timer(this.components);
            this.bgwSalesByReport = new System.ComponentModel.BackgroundWorker();
            this.timerSalesByReport = new System.Windows.Forms.Timer(this.components);
            this.buttonReceiveDepartment = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReceiveVendor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInventoryReports.SuspendLayout();
            this.tabSalesReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSalesProcessing)).BeginInit();
            this.panelSalesProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressSales.Properties)).BeginInit();
            this.tabPurchaseReports.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            this.tabRetailMetric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).BeginInit();
            this.tabReportDesigner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvStockLevel_BE
            // 
            this.mInvStockLevel_BE.Appearance.Options.UseTextOptions = true;
            this.mInvStockLevel_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mInvStockLevel_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mInvStockLevel_BE.Location = new System.Drawing.Point(3, 3);
            this.mInvStockLevel_BE.Name = "mInvStockLevel_BE";
            this.mInvStockLevel_BE.Size = new System.Drawing.Size(120, 37);
            this.mInvStockLevel_BE.TabIndex = 5;
            this.mInvStockLevel_BE.Text = "Inv Stock Level";
            this.mInvStockLevel_BE.Click += new System.EventHandler(this.mInvStockLevel_BE_Click);
            // 
            // mLowStock_BE
            // 
            this.mLowStock_BE.Appearance.Options.UseTextOptions = true;
            this.mLowStock_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mLowStock_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mLowStock_BE.Location = new System.Drawing.Point(3, 46);
            this.mLowStock_BE.Name = "mLowStock_BE";
            this.mLowStock_BE.Size = new System.Drawing.Size(120, 37);
            this.mLowStock_BE.TabIndex = 6;
            this.mLowStock_BE.Text = "Low Stock";
            this.mLowStock_BE.Click += new System.EventHandler(this.mLowStock_BE_Click);
            // 
            // mOutStock_BE
            // 
            this.mOutStock_BE.Appearance.Options.UseTextOptions = true;
            this.mOutStock_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mOutStock_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mOutStock_BE.Location = new System.Drawing.Point(3, 89);
            this.mOutStock_BE.Name = "mOutStock_BE";
            this.mOutStock_BE.Size = new System.Drawing.Size(120, 37);
            this.mOutStock_BE.TabIndex = 7;
            this.mOutStock_BE.Text = "Out of Stock";
            this.mOutStock_BE.Click += new System.EventHandler(this.mOutStock_BE_Click);
            // 
            // mInvQtyAudit_BE
            // 
            this.mInvQtyAudit_BE.Appearance.Options.UseTextOptions = true;
            this.mInvQtyAudit_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mInvQtyAudit_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mInvQtyAudit_BE.Location = new System.Drawing.Point(3, 175);
            this.mInvQtyAudit_BE.Name = "mInvQtyAudit_BE";
            this.mInvQtyAudit_BE.Size = new System.Drawing.Size(120, 37);
            this.mInvQtyAudit_BE.TabIndex = 9;
            this.mInvQtyAudit_BE.Text = "Inv Qty Audit";
            this.mInvQtyAudit_BE.Click += new System.EventHandler(this.mInvQtyAudit_BE_Click);
            // 
            // mInvProfitMrg_BE
            // 
            this.mInvProfitMrg_BE.Appearance.Options.UseTextOptions = true;
            this.mInvProfitMrg_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mInvProfitMrg_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mInvProfitMrg_BE.Location = new System.Drawing.Point(3, 132);
            this.mInvProfitMrg_BE.Name = "mInvProfitMrg_BE";
            this.mInvProfitMrg_BE.Size = new System.Drawing.Size(120, 37);
            this.mInvProfitMrg_BE.TabIndex = 8;
            this.mInvProfitMrg_BE.Text = "Inv Profit Margin";
            this.mInvProfitMrg_BE.Click += new System.EventHandler(this.mInvProfitMrg_BE_Click);
            // 
            // mStockStyle_BE
            // 
            this.mStockStyle_BE.Appearance.Options.UseTextOptions = true;
            this.mStockStyle_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mStockStyle_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mStockStyle_BE.Location = new System.Drawing.Point(3, 347);
            this.mStockStyle_BE.Name = "mStockStyle_BE";
            this.mStockStyle_BE.Size = new System.Drawing.Size(120, 37);
            this.mStockStyle_BE.TabIndex = 13;
            this.mStockStyle_BE.Text = "Stock by Style";
            this.mStockStyle_BE.Click += new System.EventHandler(this.mStockStyle_BE_Click);
            // 
            // mStockSales_BE
            // 
            this.mStockSales_BE.Appearance.Options.UseTextOptions = true;
            this.mStockSales_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mStockSales_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mStockSales_BE.Location = new System.Drawing.Point(3, 304);
            this.mStockSales_BE.Name = "mStockSales_BE";
            this.mStockSales_BE.Size = new System.Drawing.Size(120, 37);
            this.mStockSales_BE.TabIndex = 12;
            this.mStockSales_BE.Text = "Stock/Sales PivotGrid";
            this.mStockSales_BE.Click += new System.EventHandler(this.mStockSales_BE_Click);
            // 
            // mTransferDetail_BE
            // 
            this.mTransferDetail_BE.Appearance.Options.UseTextOptions = true;
            this.mTransferDetail_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTransferDetail_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mTransferDetail_BE.Location = new System.Drawing.Point(3, 261);
            this.mTransferDetail_BE.Name = "mTransferDetail_BE";
            this.mTransferDetail_BE.Size = new System.Drawing.Size(120, 37);
            this.mTransferDetail_BE.TabIndex = 11;
            this.mTransferDetail_BE.Text = "Transfer Detail";
            this.mTransferDetail_BE.Click += new System.EventHandler(this.mTransferDetail_BE_Click);
            // 
            // mTransferSummary_BE
            // 
            this.mTransferSummary_BE.Appearance.Options.UseTextOptions = true;
            this.mTransferSummary_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTransferSummary_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mTransferSummary_BE.Location = new System.Drawing.Point(3, 218);
            this.mTransferSummary_BE.Name = "mTransferSummary_BE";
            this.mTransferSummary_BE.Size = new System.Drawing.Size(120, 37);
            this.mTransferSummary_BE.TabIndex = 10;
            this.mTransferSummary_BE.Text = "Transfer Summary";
            this.mTransferSummary_BE.Click += new System.EventHandler(this.mTransferSummary_BE_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 29);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInventoryReports;
            this.xtraTabControl1.Size = new System.Drawing.Size(827, 565);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInventoryReports,
            this.tabSalesReports,
            this.tabPurchaseReports,
            this.tabEmployee,
            this.tabCustomer,
            this.tabRetailMetric,
            this.tabReportDesigner});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabInventoryReports
            // 
            this.tabInventoryReports.Controls.Add(this.buttonSuggestedOrder);
            this.tabInventoryReports.Controls.Add(this.buttonPiVariance);
            this.tabInventoryReports.Controls.Add(this.buttonPriceChangeHistory);
            this.tabInventoryReports.Controls.Add(this.buttonInvPastStock);
            this.tabInventoryReports.Controls.Add(this.mInvQtyAudit_BE);
            this.tabInventoryReports.Controls.Add(this.mStockStyle_BE);
            this.tabInventoryReports.Controls.Add(this.mInvProfitMrg_BE);
            this.tabInventoryReports.Controls.Add(this.mTransferSummary_BE);
            this.tabInventoryReports.Controls.Add(this.mOutStock_BE);
            this.tabInventoryReports.Controls.Add(this.mStockSales_BE);
            this.tabInventoryReports.Controls.Add(this.mLowStock_BE);
            this.tabInventoryReports.Controls.Add(this.mTransferDetail_BE);
            this.tabInventoryReports.Controls.Add(this.mInvStockLevel_BE);
            this.tabInventoryReports.Name = "tabInventoryReports";
            this.tabInventoryReports.Size = new System.Drawing.Size(821, 539);
            this.tabInventoryReports.Text = "Inventory";
            // 
            // buttonSuggestedOrder
            // 
            this.buttonSuggestedOrder.Appearance.Options.UseTextOptions = true;
            this.buttonSuggestedOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSuggestedOrder.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonSuggestedOrder.Location = new System.Drawing.Point(129, 3);
            this.buttonSuggestedOrder.Name = "buttonSuggestedOrder";
            this.buttonSuggestedOrder.Size = new System.Drawing.Size(120, 37);
            this.buttonSuggestedOrder.TabIndex = 17;
            this.buttonSuggestedOrder.Text = "Suggested Order";
            this.buttonSuggestedOrder.Click += new System.EventHandler(this.buttonSuggestedOrder_Click);
            // 
            // buttonPiVariance
            // 
            this.buttonPiVariance.Appearance.Options.UseTextOptions = true;
            this.buttonPiVariance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonPiVariance.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonPiVariance.Location = new System.Drawing.Point(3, 476);
            this.buttonPiVariance.Name = "buttonPiVariance";
            this.buttonPiVariance.Size = new System.Drawing.Size(120, 37);
            this.buttonPiVariance.TabIndex = 16;
            this.buttonPiVariance.Text = "PI Variance";
            this.buttonPiVariance.Click += new System.EventHandler(this.buttonPiVariance_Click);
            // 
            // buttonPriceChangeHistory
            // 
            this.buttonPriceChangeHistory.Appearance.Options.UseTextOptions = true;
            this.buttonPriceChangeHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonPriceChangeHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonPriceChangeHistory.Location = new System.Drawing.Point(3, 433);
            this.buttonPriceChangeHistory.Name = "buttonPriceChangeHistory";
            this.buttonPriceChangeHistory.Size = new System.Drawing.Size(120, 37);
            this.buttonPriceChangeHistory.TabIndex = 15;
            this.buttonPriceChangeHistory.Text = "Price Change History";
            this.buttonPriceChangeHistory.Click += new System.EventHandler(this.buttonPriceChangeHistory_Click);
            // 
            // buttonInvPastStock
            // 
            this.buttonInvPastStock.Appearance.Options.UseTextOptions = true;
            this.buttonInvPastStock.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonInvPastStock.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonInvPastStock.Location = new System.Drawing.Point(3, 390);
            this.buttonInvPastStock.Name = "buttonInvPastStock";
            this.buttonInvPastStock.Size = new System.Drawing.Size(120, 37);
            this.buttonInvPastStock.TabIndex = 14;
            this.buttonInvPastStock.Text = "Past Stock Levels";
            this.buttonInvPastStock.Click += new System.EventHandler(this.buttonInvPastStock_Click);
            // 
            // tabSalesReports
            // 
            this.tabSalesReports.Controls.Add(this.panelSalesProcessing);
            this.tabSalesReports.Controls.Add(this.buttonGiftCardHistory);
            this.tabSalesReports.Controls.Add(this.reportSalesComparison);
            this.tabSalesReports.Controls.Add(this.reportLostSaleDetail);
            this.tabSalesReports.Controls.Add(this.reportHourlyUnitsSold);
            this.tabSalesReports.Controls.Add(this.reportLossesDetail);
            this.tabSalesReports.Controls.Add(this.buttonEpsHistory);
            this.tabSalesReports.Controls.Add(this.buttonSaleCouponReport);
            this.tabSalesReports.Controls.Add(this.buttonSalesOnHand);
            this.tabSalesReports.Controls.Add(this.buttonEpsLog);
            this.tabSalesReports.Controls.Add(this.reportCashDrawerCount);
            this.tabSalesReports.Controls.Add(this.reportSalesByCatg);
            this.tabSalesReports.Controls.Add(this.mVoidDetailReport);
            this.tabSalesReports.Controls.Add(this.mStoreCredit);
            this.tabSalesReports.Controls.Add(this.mSalesByItem_BE);
            this.tabSalesReports.Controls.Add(this.mReviewZout_BE);
            this.tabSalesReports.Controls.Add(this.mReviewService_BE);
            this.tabSalesReports.Controls.Add(this.mReviewEstimate_BE);
            this.tabSalesReports.Controls.Add(this.mReviewSo_BE);
            this.tabSalesReports.Controls.Add(this.mReviewReturn_BE);
            this.tabSalesReports.Controls.Add(this.mReviewSales_BE);
            this.tabSalesReports.Controls.Add(this.mItemSalesPerform_BE);
            this.tabSalesReports.Controls.Add(this.mTillAdjust_BE);
            this.tabSalesReports.Controls.Add(this.mBottomSellers_BE);
            this.tabSalesReports.Controls.Add(this.mSalesMargin_BE);
            this.tabSalesReports.Controls.Add(this.mTopSellers_BE);
            this.tabSalesReports.Controls.Add(this.mNoSale_BE);
            this.tabSalesReports.Controls.Add(this.mEPSTotals_BE);
            this.tabSalesReports.Controls.Add(this.mWeekSalesReport_BE);
            this.tabSalesReports.Controls.Add(this.mdailySales_BE);
            this.tabSalesReports.Name = "tabSalesReports";
            this.tabSalesReports.Size = new System.Drawing.Size(821, 539);
            this.tabSalesReports.Text = "Sales";
            // 
            // panelSalesProcessing
            // 
            this.panelSalesProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelSalesProcessing.Controls.Add(this.labelSalesProgress2);
            this.panelSalesProcessing.Controls.Add(this.labelSalesProgress1);
            this.panelSalesProcessing.Controls.Add(this.progressSales);
            this.panelSalesProcessing.Controls.Add(this.labelControl4);
            this.panelSalesProcessing.Location = new System.Drawing.Point(243, 175);
            this.panelSalesProcessing.Name = "panelSalesProcessing";
            this.panelSalesProcessing.Size = new System.Drawing.Size(342, 144);
            this.panelSalesProcessing.TabIndex = 41;
            this.panelSalesProcessing.Visible = false;
            // 
            // labelSalesProgress2
            // 
            this.labelSalesProgress2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSalesProgress2.Location = new System.Drawing.Point(53, 118);
            this.labelSalesProgress2.Name = "labelSalesProgress2";
            this.labelSalesProgress2.Size = new System.Drawing.Size(63, 13);
            this.labelSalesProgress2.TabIndex = 62;
            this.labelSalesProgress2.Text = "Loading Data";
            this.labelSalesProgress2.Visible = false;
            // 
            // labelSalesProgress1
            // 
            this.labelSalesProgress1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSalesProgress1.Location = new System.Drawing.Point(53, 99);
            this.labelSalesProgress1.Name = "labelSalesProgress1";
            this.labelSalesProgress1.Size = new System.Drawing.Size(63, 13);
            this.labelSalesProgress1.TabIndex = 61;
            this.labelSalesProgress1.Text = "Loading Data";
            this.labelSalesProgress1.Visible = false;
            // 
            // progressSales
            // 
            this.progressSales.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressSales.Location = new System.Drawing.Point(4, 74);
            this.progressSales.Name = "progressSales";
            this.progressSales.Properties.LookAndFeel.SkinName = "Money Twins";
            this.progressSales.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressSales.Properties.Maximum = 600;
            this.progressSales.Size = new System.Drawing.Size(332, 18);
            this.progressSales.TabIndex = 60;
            this.progressSales.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(53, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(230, 44);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "Report is being processed.\r\nPlease Wait....";
            // 
            // buttonGiftCardHistory
            // 
            this.buttonGiftCardHistory.Appearance.Options.UseTextOptions = true;
            this.buttonGiftCardHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonGiftCardHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonGiftCardHistory.Location = new System.Drawing.Point(255, 175);
            this.buttonGiftCardHistory.Name = "buttonGiftCardHistory";
            this.buttonGiftCardHistory.Size = new System.Drawing.Size(120, 37);
            this.buttonGiftCardHistory.TabIndex = 42;
            this.buttonGiftCardHistory.Text = "Gift Card History";
            this.buttonGiftCardHistory.Click += new System.EventHandler(this.reportGCHist_Click);
            // 
            // reportSalesComparison
            // 
            this.reportSalesComparison.Appearance.Options.UseTextOptions = true;
            this.reportSalesComparison.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportSalesComparison.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportSalesComparison.Location = new System.Drawing.Point(255, 132);
            this.reportSalesComparison.Name = "reportSalesComparison";
            this.reportSalesComparison.Size = new System.Drawing.Size(120, 37);
            this.reportSalesComparison.TabIndex = 40;
            this.reportSalesComparison.Text = "Sales Comparison CY vs LY";
            this.reportSalesComparison.Click += new System.EventHandler(this.reportSalesComparison_Click);
            // 
            // reportLostSaleDetail
            // 
            this.reportLostSaleDetail.Appearance.Options.UseTextOptions = true;
            this.reportLostSaleDetail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportLostSaleDetail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportLostSaleDetail.Location = new System.Drawing.Point(255, 89);
            this.reportLostSaleDetail.Name = "reportLostSaleDetail";
            this.reportLostSaleDetail.Size = new System.Drawing.Size(120, 37);
            this.reportLostSaleDetail.TabIndex = 39;
            this.reportLostSaleDetail.Text = "Lost Sale Detail Report";
            this.reportLostSaleDetail.Click += new System.EventHandler(this.reportLostSaleDetail_Click);
            // 
            // reportHourlyUnitsSold
            // 
            this.reportHourlyUnitsSold.Appearance.Options.UseTextOptions = true;
            this.reportHourlyUnitsSold.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportHourlyUnitsSold.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportHourlyUnitsSold.Location = new System.Drawing.Point(255, 46);
            this.reportHourlyUnitsSold.Name = "reportHourlyUnitsSold";
            this.reportHourlyUnitsSold.Size = new System.Drawing.Size(120, 37);
            this.reportHourlyUnitsSold.TabIndex = 38;
            this.reportHourlyUnitsSold.Text = "Hourly Units Sold";
            this.reportHourlyUnitsSold.Click += new System.EventHandler(this.reportHourlyUnitsSold_Click);
            // 
            // reportLossesDetail
            // 
            this.reportLossesDetail.Appearance.Options.UseTextOptions = true;
            this.reportLossesDetail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportLossesDetail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportLossesDetail.Location = new System.Drawing.Point(255, 3);
            this.reportLossesDetail.Name = "reportLossesDetail";
            this.reportLossesDetail.Size = new System.Drawing.Size(120, 37);
            this.reportLossesDetail.TabIndex = 37;
            this.reportLossesDetail.Text = "Defective Detail Report";
            this.reportLossesDetail.Click += new System.EventHandler(this.reportLossesDetail_Click);
            // 
            // buttonEpsHistory
            // 
            this.buttonEpsHistory.Appearance.Options.UseTextOptions = true;
            this.buttonEpsHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEpsHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonEpsHistory.Location = new System.Drawing.Point(129, 476);
            this.buttonEpsHistory.Name = "buttonEpsHistory";
            this.buttonEpsHistory.Size = new System.Drawing.Size(120, 37);
            this.buttonEpsHistory.TabIndex = 16;
            this.buttonEpsHistory.Text = "EPS History";
            this.buttonEpsHistory.Click += new System.EventHandler(this.buttonEpsHistory_Click);
            // 
            // buttonSaleCouponReport
            // 
            this.buttonSaleCouponReport.Appearance.Options.UseTextOptions = true;
            this.buttonSaleCouponReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSaleCouponReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonSaleCouponReport.Location = new System.Drawing.Point(129, 433);
            this.buttonSaleCouponReport.Name = "buttonSaleCouponReport";
            this.buttonSaleCouponReport.Size = new System.Drawing.Size(120, 37);
            this.buttonSaleCouponReport.TabIndex = 36;
            this.buttonSaleCouponReport.Text = "SaleCoupon Report";
            this.buttonSaleCouponReport.Click += new System.EventHandler(this.buttonSaleCouponReport_Click);
            // 
            // buttonSalesOnHand
            // 
            this.buttonSalesOnHand.Appearance.Options.UseTextOptions = true;
            this.buttonSalesOnHand.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSalesOnHand.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonSalesOnHand.Location = new System.Drawing.Point(129, 390);
            this.buttonSalesOnHand.Name = "buttonSalesOnHand";
            this.buttonSalesOnHand.Size = new System.Drawing.Size(120, 37);
            this.buttonSalesOnHand.TabIndex = 35;
            this.buttonSalesOnHand.Text = "Sales / On Hand / On Order";
            this.buttonSalesOnHand.Click += new System.EventHandler(this.buttonSalesOnHand_Click);
            // 
            // buttonEpsLog
            // 
            this.buttonEpsLog.Appearance.Options.UseTextOptions = true;
            this.buttonEpsLog.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEpsLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonEpsLog.Location = new System.Drawing.Point(129, 347);
            this.buttonEpsLog.Name = "buttonEpsLog";
            this.buttonEpsLog.Size = new System.Drawing.Size(120, 37);
            this.buttonEpsLog.TabIndex = 34;
            this.buttonEpsLog.Text = "EPS Transaction Log";
            this.buttonEpsLog.Click += new System.EventHandler(this.buttonEpsLog_Click);
            // 
            // reportCashDrawerCount
            // 
            this.reportCashDrawerCount.Appearance.Options.UseTextOptions = true;
            this.reportCashDrawerCount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportCashDrawerCount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportCashDrawerCount.Location = new System.Drawing.Point(129, 304);
            this.reportCashDrawerCount.Name = "reportCashDrawerCount";
            this.reportCashDrawerCount.Size = new System.Drawing.Size(120, 37);
            this.reportCashDrawerCount.TabIndex = 33;
            this.reportCashDrawerCount.Text = "Cash Drawer Counts";
            this.reportCashDrawerCount.Click += new System.EventHandler(this.reportCashDrawerCount_Click);
            // 
            // reportSalesByCatg
            // 
            this.reportSalesByCatg.Appearance.Options.UseTextOptions = true;
            this.reportSalesByCatg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reportSalesByCatg.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.reportSalesByCatg.Location = new System.Drawing.Point(129, 261);
            this.reportSalesByCatg.Name = "reportSalesByCatg";
            this.reportSalesByCatg.Size = new System.Drawing.Size(120, 37);
            this.reportSalesByCatg.TabIndex = 32;
            this.reportSalesByCatg.Text = "Sales by Department/ Category";
            this.reportSalesByCatg.Click += new System.EventHandler(this.reportSalesByCatg_Click);
            // 
            // mVoidDetailReport
            // 
            this.mVoidDetailReport.Appearance.Options.UseTextOptions = true;
            this.mVoidDetailReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mVoidDetailReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mVoidDetailReport.Location = new System.Drawing.Point(129, 218);
            this.mVoidDetailReport.Name = "mVoidDetailReport";
            this.mVoidDetailReport.Size = new System.Drawing.Size(120, 37);
            this.mVoidDetailReport.TabIndex = 31;
            this.mVoidDetailReport.Text = "Void Detail Report";
            this.mVoidDetailReport.Click += new System.EventHandler(this.mVoidDetailReport_Click);
            // 
            // mStoreCredit
            // 
            this.mStoreCredit.Appearance.Options.UseTextOptions = true;
            this.mStoreCredit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mStoreCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mStoreCredit.Location = new System.Drawing.Point(129, 175);
            this.mStoreCredit.Name = "mStoreCredit";
            this.mStoreCredit.Size = new System.Drawing.Size(120, 37);
            this.mStoreCredit.TabIndex = 30;
            this.mStoreCredit.Text = "Store Credit";
            this.mStoreCredit.Click += new System.EventHandler(this.mStoreCredit_Click);
            // 
            // mSalesByItem_BE
            // 
            this.mSalesByItem_BE.Appearance.Options.UseTextOptions = true;
            this.mSalesByItem_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSalesByItem_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mSalesByItem_BE.Location = new System.Drawing.Point(129, 132);
            this.mSalesByItem_BE.Name = "mSalesByItem_BE";
            this.mSalesByItem_BE.Size = new System.Drawing.Size(120, 37);
            this.mSalesByItem_BE.TabIndex = 29;
            this.mSalesByItem_BE.Text = "Sales By Item";
            this.mSalesByItem_BE.Click += new System.EventHandler(this.mSalesByItem_BE_Click);
            // 
            // mReviewZout_BE
            // 
            this.mReviewZout_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewZout_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewZout_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewZout_BE.Location = new System.Drawing.Point(129, 89);
            this.mReviewZout_BE.Name = "mReviewZout_BE";
            this.mReviewZout_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewZout_BE.TabIndex = 28;
            this.mReviewZout_BE.Text = "Review Zouts";
            this.mReviewZout_BE.Click += new System.EventHandler(this.mReviewZout_BE_Click);
            // 
            // mReviewService_BE
            // 
            this.mReviewService_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewService_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewService_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewService_BE.Location = new System.Drawing.Point(129, 46);
            this.mReviewService_BE.Name = "mReviewService_BE";
            this.mReviewService_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewService_BE.TabIndex = 27;
            this.mReviewService_BE.Text = "Review Service Orders";
            this.mReviewService_BE.Click += new System.EventHandler(this.mReviewService_BE_Click);
            // 
            // mReviewEstimate_BE
            // 
            this.mReviewEstimate_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewEstimate_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewEstimate_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewEstimate_BE.Location = new System.Drawing.Point(129, 3);
            this.mReviewEstimate_BE.Name = "mReviewEstimate_BE";
            this.mReviewEstimate_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewEstimate_BE.TabIndex = 26;
            this.mReviewEstimate_BE.Text = "Review Estimates";
            this.mReviewEstimate_BE.Click += new System.EventHandler(this.mReviewEstimate_BE_Click);
            // 
            // mReviewSo_BE
            // 
            this.mReviewSo_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewSo_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewSo_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewSo_BE.Location = new System.Drawing.Point(3, 476);
            this.mReviewSo_BE.Name = "mReviewSo_BE";
            this.mReviewSo_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewSo_BE.TabIndex = 25;
            this.mReviewSo_BE.Text = "Review Sales Orders";
            this.mReviewSo_BE.Click += new System.EventHandler(this.mReviewSo_BE_Click);
            // 
            // mReviewReturn_BE
            // 
            this.mReviewReturn_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewReturn_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewReturn_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewReturn_BE.Location = new System.Drawing.Point(3, 433);
            this.mReviewReturn_BE.Name = "mReviewReturn_BE";
            this.mReviewReturn_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewReturn_BE.TabIndex = 24;
            this.mReviewReturn_BE.Text = "Review Returns";
            this.mReviewReturn_BE.Click += new System.EventHandler(this.mReviewReturn_BE_Click);
            // 
            // mReviewSales_BE
            // 
            this.mReviewSales_BE.Appearance.Options.UseTextOptions = true;
            this.mReviewSales_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReviewSales_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReviewSales_BE.Location = new System.Drawing.Point(3, 390);
            this.mReviewSales_BE.Name = "mReviewSales_BE";
            this.mReviewSales_BE.Size = new System.Drawing.Size(120, 37);
            this.mReviewSales_BE.TabIndex = 23;
            this.mReviewSales_BE.Text = "Review Sales";
            this.mReviewSales_BE.Click += new System.EventHandler(this.mReviewSales_BE_Click);
            // 
            // mItemSalesPerform_BE
            // 
            this.mItemSalesPerform_BE.Appearance.Options.UseTextOptions = true;
            this.mItemSalesPerform_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemSalesPerform_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mItemSalesPerform_BE.Location = new System.Drawing.Point(3, 175);
            this.mItemSalesPerform_BE.Name = "mItemSalesPerform_BE";
            this.mItemSalesPerform_BE.Size = new System.Drawing.Size(120, 37);
            this.mItemSalesPerform_BE.TabIndex = 18;
            this.mItemSalesPerform_BE.Text = "Item Sales Performance";
            this.mItemSalesPerform_BE.Click += new System.EventHandler(this.mItemSalesPerform_BE_Click);
            // 
            // mTillAdjust_BE
            // 
            this.mTillAdjust_BE.Appearance.Options.UseTextOptions = true;
            this.mTillAdjust_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTillAdjust_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mTillAdjust_BE.Location = new System.Drawing.Point(3, 347);
            this.mTillAdjust_BE.Name = "mTillAdjust_BE";
            this.mTillAdjust_BE.Size = new System.Drawing.Size(120, 37);
            this.mTillAdjust_BE.TabIndex = 22;
            this.mTillAdjust_BE.Text = "Till Adjust Report";
            this.mTillAdjust_BE.Click += new System.EventHandler(this.mTillAdjust_BE_Click);
            // 
            // mBottomSellers_BE
            // 
            this.mBottomSellers_BE.Appearance.Options.UseTextOptions = true;
            this.mBottomSellers_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mBottomSellers_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mBottomSellers_BE.Location = new System.Drawing.Point(3, 132);
            this.mBottomSellers_BE.Name = "mBottomSellers_BE";
            this.mBottomSellers_BE.Size = new System.Drawing.Size(120, 37);
            this.mBottomSellers_BE.TabIndex = 17;
            this.mBottomSellers_BE.Text = "Bottom Sellers";
            this.mBottomSellers_BE.Click += new System.EventHandler(this.mBottomSellers_BE_Click);
            // 
            // mSalesMargin_BE
            // 
            this.mSalesMargin_BE.Appearance.Options.UseTextOptions = true;
            this.mSalesMargin_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSalesMargin_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mSalesMargin_BE.Location = new System.Drawing.Point(3, 218);
            this.mSalesMargin_BE.Name = "mSalesMargin_BE";
            this.mSalesMargin_BE.Size = new System.Drawing.Size(120, 37);
            this.mSalesMargin_BE.TabIndex = 19;
            this.mSalesMargin_BE.Text = "Sales Profit Margin";
            this.mSalesMargin_BE.Click += new System.EventHandler(this.mSalesMargin_BE_Click);
            // 
            // mTopSellers_BE
            // 
            this.mTopSellers_BE.Appearance.Options.UseTextOptions = true;
            this.mTopSellers_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTopSellers_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mTopSellers_BE.Location = new System.Drawing.Point(3, 89);
            this.mTopSellers_BE.Name = "mTopSellers_BE";
            this.mTopSellers_BE.Size = new System.Drawing.Size(120, 37);
            this.mTopSellers_BE.TabIndex = 16;
            this.mTopSellers_BE.Text = "Top Sellers";
            this.mTopSellers_BE.Click += new System.EventHandler(this.mTopSellers_BE_Click);
            // 
            // mNoSale_BE
            // 
            this.mNoSale_BE.Appearance.Options.UseTextOptions = true;
            this.mNoSale_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mNoSale_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mNoSale_BE.Location = new System.Drawing.Point(3, 304);
            this.mNoSale_BE.Name = "mNoSale_BE";
            this.mNoSale_BE.Size = new System.Drawing.Size(120, 37);
            this.mNoSale_BE.TabIndex = 21;
            this.mNoSale_BE.Text = "No Sale Report";
            this.mNoSale_BE.Click += new System.EventHandler(this.mNoSale_BE_Click);
            // 
            // mEPSTotals_BE
            // 
            this.mEPSTotals_BE.Appearance.Options.UseTextOptions = true;
            this.mEPSTotals_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mEPSTotals_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mEPSTotals_BE.Location = new System.Drawing.Point(3, 46);
            this.mEPSTotals_BE.Name = "mEPSTotals_BE";
            this.mEPSTotals_BE.Size = new System.Drawing.Size(120, 37);
            this.mEPSTotals_BE.TabIndex = 15;
            this.mEPSTotals_BE.Text = "Credit Card Totals Report";
            this.mEPSTotals_BE.Click += new System.EventHandler(this.mEPSTotals_BE_Click);
            // 
            // mWeekSalesReport_BE
            // 
            this.mWeekSalesReport_BE.Appearance.Options.UseTextOptions = true;
            this.mWeekSalesReport_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mWeekSalesReport_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mWeekSalesReport_BE.Location = new System.Drawing.Point(3, 261);
            this.mWeekSalesReport_BE.Name = "mWeekSalesReport_BE";
            this.mWeekSalesReport_BE.Size = new System.Drawing.Size(120, 37);
            this.mWeekSalesReport_BE.TabIndex = 20;
            this.mWeekSalesReport_BE.Text = "Weekly Sales Report";
            this.mWeekSalesReport_BE.Click += new System.EventHandler(this.mWeekSalesReport_BE_Click);
            // 
            // mdailySales_BE
            // 
            this.mdailySales_BE.Appearance.Options.UseTextOptions = true;
            this.mdailySales_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mdailySales_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mdailySales_BE.Location = new System.Drawing.Point(3, 3);
            this.mdailySales_BE.Name = "mdailySales_BE";
            this.mdailySales_BE.Size = new System.Drawing.Size(120, 37);
            this.mdailySales_BE.TabIndex = 14;
            this.mdailySales_BE.Text = "Daily Sales";
            this.mdailySales_BE.Click += new System.EventHandler(this.mdailySales_BE_Click);
            // 
            // tabPurchaseReports
            // 
            this.tabPurchaseReports.Controls.Add(this.buttonReceiveVendor);
            this.tabPurchaseReports.Controls.Add(this.buttonReceiveDepartment);
            this.tabPurchaseReports.Controls.Add(this.mApPayment_BE);
            this.tabPurchaseReports.Controls.Add(this.mBackOrder_BE);
            this.tabPurchaseReports.Controls.Add(this.mReceiveDetail_BE);
            this.tabPurchaseReports.Controls.Add(this.mReceiveSum_BE);
            this.tabPurchaseReports.Controls.Add(this.mPoDetail_BE);
            this.tabPurchaseReports.Controls.Add(this.mPoSummary_BE);
            this.tabPurchaseReports.Name = "tabPurchaseReports";
            this.tabPurchaseReports.Size = new System.Drawing.Size(821, 539);
            this.tabPurchaseReports.Text = "Purchasing";
            // 
            // mApPayment_BE
            // 
            this.mApPayment_BE.Appearance.Options.UseTextOptions = true;
            this.mApPayment_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mApPayment_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mApPayment_BE.Location = new System.Drawing.Point(3, 218);
            this.mApPayment_BE.Name = "mApPayment_BE";
            this.mApPayment_BE.Size = new System.Drawing.Size(120, 37);
            this.mApPayment_BE.TabIndex = 32;
            this.mApPayment_BE.Text = "AP Payment History";
            this.mApPayment_BE.Click += new System.EventHandler(this.mApPayment_BE_Click);
            // 
            // mBackOrder_BE
            // 
            this.mBackOrder_BE.Appearance.Options.UseTextOptions = true;
            this.mBackOrder_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mBackOrder_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mBackOrder_BE.Location = new System.Drawing.Point(3, 175);
            this.mBackOrder_BE.Name = "mBackOrder_BE";
            this.mBackOrder_BE.Size = new System.Drawing.Size(120, 37);
            this.mBackOrder_BE.TabIndex = 31;
            this.mBackOrder_BE.Text = "Back Order Report";
            this.mBackOrder_BE.Click += new System.EventHandler(this.mBackOrder_BE_Click);
            // 
            // mReceiveDetail_BE
            // 
            this.mReceiveDetail_BE.Appearance.Options.UseTextOptions = true;
            this.mReceiveDetail_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReceiveDetail_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReceiveDetail_BE.Location = new System.Drawing.Point(3, 132);
            this.mReceiveDetail_BE.Name = "mReceiveDetail_BE";
            this.mReceiveDetail_BE.Size = new System.Drawing.Size(120, 37);
            this.mReceiveDetail_BE.TabIndex = 30;
            this.mReceiveDetail_BE.Text = "Receiving Detail";
            this.mReceiveDetail_BE.Click += new System.EventHandler(this.mReceiveDetail_BE_Click);
            // 
            // mReceiveSum_BE
            // 
            this.mReceiveSum_BE.Appearance.Options.UseTextOptions = true;
            this.mReceiveSum_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReceiveSum_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReceiveSum_BE.Location = new System.Drawing.Point(3, 89);
            this.mReceiveSum_BE.Name = "mReceiveSum_BE";
            this.mReceiveSum_BE.Size = new System.Drawing.Size(120, 37);
            this.mReceiveSum_BE.TabIndex = 29;
            this.mReceiveSum_BE.Text = "Receiving Summary";
            this.mReceiveSum_BE.Click += new System.EventHandler(this.mReceiveSum_BE_Click);
            // 
            // mPoDetail_BE
            // 
            this.mPoDetail_BE.Appearance.Options.UseTextOptions = true;
            this.mPoDetail_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPoDetail_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mPoDetail_BE.Location = new System.Drawing.Point(3, 46);
            this.mPoDetail_BE.Name = "mPoDetail_BE";
            this.mPoDetail_BE.Size = new System.Drawing.Size(120, 37);
            this.mPoDetail_BE.TabIndex = 28;
            this.mPoDetail_BE.Text = "PO Detail";
            this.mPoDetail_BE.Click += new System.EventHandler(this.mPoDetail_BE_Click);
            // 
            // mPoSummary_BE
            // 
            this.mPoSummary_BE.Appearance.Options.UseTextOptions = true;
            this.mPoSummary_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPoSummary_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mPoSummary_BE.Location = new System.Drawing.Point(3, 3);
            this.mPoSummary_BE.Name = "mPoSummary_BE";
            this.mPoSummary_BE.Size = new System.Drawing.Size(120, 37);
            this.mPoSummary_BE.TabIndex = 27;
            this.mPoSummary_BE.Text = "PO Summary";
            this.mPoSummary_BE.Click += new System.EventHandler(this.mPoSummary_BE_Click);
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.mTimeClock_BE);
            this.tabEmployee.Controls.Add(this.mEmpSales_BE);
            this.tabEmployee.Controls.Add(this.mCommDetail_BE);
            this.tabEmployee.Controls.Add(this.mCommission_BE);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(821, 539);
            this.tabEmployee.Text = "Employee";
            // 
            // mTimeClock_BE
            // 
            this.mTimeClock_BE.Appearance.Options.UseTextOptions = true;
            this.mTimeClock_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTimeClock_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mTimeClock_BE.Location = new System.Drawing.Point(3, 132);
            this.mTimeClock_BE.Name = "mTimeClock_BE";
            this.mTimeClock_BE.Size = new System.Drawing.Size(120, 37);
            this.mTimeClock_BE.TabIndex = 17;
            this.mTimeClock_BE.Text = "Time Clock";
            this.mTimeClock_BE.Click += new System.EventHandler(this.mTimeClock_BE_Click);
            // 
            // mEmpSales_BE
            // 
            this.mEmpSales_BE.Appearance.Options.UseTextOptions = true;
            this.mEmpSales_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mEmpSales_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mEmpSales_BE.Location = new System.Drawing.Point(3, 3);
            this.mEmpSales_BE.Name = "mEmpSales_BE";
            this.mEmpSales_BE.Size = new System.Drawing.Size(120, 37);
            this.mEmpSales_BE.TabIndex = 14;
            this.mEmpSales_BE.Text = "Employee Sales Report";
            this.mEmpSales_BE.Click += new System.EventHandler(this.mEmpSales_BE_Click);
            // 
            // mCommDetail_BE
            // 
            this.mCommDetail_BE.Appearance.Options.UseTextOptions = true;
            this.mCommDetail_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCommDetail_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCommDetail_BE.Location = new System.Drawing.Point(3, 89);
            this.mCommDetail_BE.Name = "mCommDetail_BE";
            this.mCommDetail_BE.Size = new System.Drawing.Size(120, 37);
            this.mCommDetail_BE.TabIndex = 16;
            this.mCommDetail_BE.Text = "Commission Detail";
            this.mCommDetail_BE.Click += new System.EventHandler(this.mCommDetail_BE_Click);
            // 
            // mCommission_BE
            // 
            this.mCommission_BE.Appearance.Options.UseTextOptions = true;
            this.mCommission_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCommission_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCommission_BE.Location = new System.Drawing.Point(3, 46);
            this.mCommission_BE.Name = "mCommission_BE";
            this.mCommission_BE.Size = new System.Drawing.Size(120, 37);
            this.mCommission_BE.TabIndex = 15;
            this.mCommission_BE.Text = "Commissions";
            this.mCommission_BE.Click += new System.EventHandler(this.mCommission_BE_Click);
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.btnCustomerRefPerformance);
            this.tabCustomer.Controls.Add(this.btnCustomerByRef);
            this.tabCustomer.Controls.Add(this.buttonArReport);
            this.tabCustomer.Controls.Add(this.mCustByDeptCtgry_BE);
            this.tabCustomer.Controls.Add(this.mCustBySalesHistory_BE);
            this.tabCustomer.Controls.Add(this.mCustHistSummary_BE);
            this.tabCustomer.Controls.Add(this.mCustHistDetail_BE);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(821, 539);
            this.tabCustomer.Text = "Customer";
            // 
            // btnCustomerRefPerformance
            // 
            this.btnCustomerRefPerformance.Appearance.Options.UseTextOptions = true;
            this.btnCustomerRefPerformance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCustomerRefPerformance.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCustomerRefPerformance.Location = new System.Drawing.Point(3, 261);
            this.btnCustomerRefPerformance.Name = "btnCustomerRefPerformance";
            this.btnCustomerRefPerformance.Size = new System.Drawing.Size(132, 37);
            this.btnCustomerRefPerformance.TabIndex = 22;
            this.btnCustomerRefPerformance.Text = "Customer Referral Performance";
            this.btnCustomerRefPerformance.Click += new System.EventHandler(this.btnCustomerRefPerformance_Click);
            // 
            // btnCustomerByRef
            // 
            this.btnCustomerByRef.Appearance.Options.UseTextOptions = true;
            this.btnCustomerByRef.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCustomerByRef.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCustomerByRef.Location = new System.Drawing.Point(3, 218);
            this.btnCustomerByRef.Name = "btnCustomerByRef";
            this.btnCustomerByRef.Size = new System.Drawing.Size(132, 37);
            this.btnCustomerByRef.TabIndex = 21;
            this.btnCustomerByRef.Text = "Customer By Referral Type";
            this.btnCustomerByRef.Click += new System.EventHandler(this.btnCustomerByRef_Click);
            // 
            // buttonArReport
            // 
            this.buttonArReport.Appearance.Options.UseTextOptions = true;
            this.buttonArReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonArReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonArReport.Location = new System.Drawing.Point(3, 89);
            this.buttonArReport.Name = "buttonArReport";
            this.buttonArReport.Size = new System.Drawing.Size(132, 37);
            this.buttonArReport.TabIndex = 20;
            this.buttonArReport.Text = "AR Report";
            this.buttonArReport.Click += new System.EventHandler(this.buttonArReport_Click);
            // 
            // mCustByDeptCtgry_BE
            // 
            this.mCustByDeptCtgry_BE.Appearance.Options.UseTextOptions = true;
            this.mCustByDeptCtgry_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustByDeptCtgry_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCustByDeptCtgry_BE.Location = new System.Drawing.Point(3, 175);
            this.mCustByDeptCtgry_BE.Name = "mCustByDeptCtgry_BE";
            this.mCustByDeptCtgry_BE.Size = new System.Drawing.Size(132, 37);
            this.mCustByDeptCtgry_BE.TabIndex = 19;
            this.mCustByDeptCtgry_BE.Text = "Marketing By Dept/Catg/Vend";
            this.mCustByDeptCtgry_BE.Click += new System.EventHandler(this.mCustByDeptCtgry_BE_Click);
            // 
            // mCustBySalesHistory_BE
            // 
            this.mCustBySalesHistory_BE.Appearance.Options.UseTextOptions = true;
            this.mCustBySalesHistory_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustBySalesHistory_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCustBySalesHistory_BE.Location = new System.Drawing.Point(3, 132);
            this.mCustBySalesHistory_BE.Name = "mCustBySalesHistory_BE";
            this.mCustBySalesHistory_BE.Size = new System.Drawing.Size(132, 37);
            this.mCustBySalesHistory_BE.TabIndex = 18;
            this.mCustBySalesHistory_BE.Text = "Marketing By Sales History";
            this.mCustBySalesHistory_BE.Click += new System.EventHandler(this.mCustBySalesHistory_BE_Click);
            // 
            // mCustHistSummary_BE
            // 
            this.mCustHistSummary_BE.Appearance.Options.UseTextOptions = true;
            this.mCustHistSummary_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustHistSummary_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCustHistSummary_BE.Location = new System.Drawing.Point(3, 3);
            this.mCustHistSummary_BE.Name = "mCustHistSummary_BE";
            this.mCustHistSummary_BE.Size = new System.Drawing.Size(132, 37);
            this.mCustHistSummary_BE.TabIndex = 16;
            this.mCustHistSummary_BE.Text = "Customer History Summary";
            this.mCustHistSummary_BE.Click += new System.EventHandler(this.mCustHistSummary_BE_Click);
            // 
            // mCustHistDetail_BE
            // 
            this.mCustHistDetail_BE.Appearance.Options.UseTextOptions = true;
            this.mCustHistDetail_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustHistDetail_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mCustHistDetail_BE.Location = new System.Drawing.Point(3, 46);
            this.mCustHistDetail_BE.Name = "mCustHistDetail_BE";
            this.mCustHistDetail_BE.Size = new System.Drawing.Size(132, 37);
            this.mCustHistDetail_BE.TabIndex = 17;
            this.mCustHistDetail_BE.Text = "Customer History Detail";
            this.mCustHistDetail_BE.Click += new System.EventHandler(this.mCustHistDetail_BE_Click);
            // 
            // tabRetailMetric
            // 
            this.tabRetailMetric.Controls.Add(this.progressStringLabel2);
            this.tabRetailMetric.Controls.Add(this.progressStringLabel);
            this.tabRetailMetric.Controls.Add(this.buttonStoreSalesMetric);
            this.tabRetailMetric.Controls.Add(this.btnSalesSummaryByStore);
            this.tabRetailMetric.Controls.Add(this.btnSalesByStyle);
            this.tabRetailMetric.Controls.Add(this.btnOpenToBuy);
            this.tabRetailMetric.Controls.Add(this.btnOneWeekSales);
            this.tabRetailMetric.Controls.Add(this.btnBestSellerMetricByStore);
            this.tabRetailMetric.Controls.Add(this.btnBestSellerMetric);
            this.tabRetailMetric.Controls.Add(this.buttonMarkdownSellThruSummary);
            this.tabRetailMetric.Controls.Add(this.btnBackOrderSummaryReport);
            this.tabRetailMetric.Controls.Add(this.buttonBackOrderReport);
            this.tabRetailMetric.Controls.Add(this.buttonOnOrderSummaryReport);
            this.tabRetailMetric.Controls.Add(this.buttonOnOrderReport);
            this.tabRetailMetric.Controls.Add(this.btnInvSummaryByStore);
            this.tabRetailMetric.Controls.Add(this.buttonRetailDepartment);
            this.tabRetailMetric.Controls.Add(this.buttonRetailVendor);
            this.tabRetailMetric.Controls.Add(this.buttonYTDInv);
            this.tabRetailMetric.Controls.Add(this.progressBarLoading);
            this.tabRetailMetric.Controls.Add(this.labelLoading);
            this.tabRetailMetric.Controls.Add(this.buttonRetailSales52Weeks);
            this.tabRetailMetric.Controls.Add(this.buttonMarkdownSellThru);
            this.tabRetailMetric.Controls.Add(this.buttonInvSummaryReport);
            this.tabRetailMetric.Controls.Add(this.buttonRetailMetric);
            this.tabRetailMetric.Name = "tabRetailMetric";
            this.tabRetailMetric.Size = new System.Drawing.Size(821, 539);
            this.tabRetailMetric.Text = "Retail Metric";
            // 
            // progressStringLabel2
            // 
            this.progressStringLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressStringLabel2.Location = new System.Drawing.Point(297, 294);
            this.progressStringLabel2.Name = "progressStringLabel2";
            this.progressStringLabel2.Size = new System.Drawing.Size(63, 13);
            this.progressStringLabel2.TabIndex = 58;
            this.progressStringLabel2.Text = "Loading Data";
            this.progressStringLabel2.Visible = false;
            // 
            // progressStringLabel
            // 
            this.progressStringLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressStringLabel.Location = new System.Drawing.Point(297, 275);
            this.progressStringLabel.Name = "progressStringLabel";
            this.progressStringLabel.Size = new System.Drawing.Size(63, 13);
            this.progressStringLabel.TabIndex = 57;
            this.progressStringLabel.Text = "Loading Data";
            this.progressStringLabel.Visible = false;
            // 
            // buttonStoreSalesMetric
            // 
            this.buttonStoreSalesMetric.Appearance.Options.UseTextOptions = true;
            this.buttonStoreSalesMetric.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonStoreSalesMetric.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonStoreSalesMetric.Location = new System.Drawing.Point(129, 261);
            this.buttonStoreSalesMetric.Name = "buttonStoreSalesMetric";
            this.buttonStoreSalesMetric.Size = new System.Drawing.Size(120, 37);
            this.buttonStoreSalesMetric.TabIndex = 56;
            this.buttonStoreSalesMetric.Text = "Store Sales Metric";
            this.buttonStoreSalesMetric.Click += new System.EventHandler(this.buttonStoreSalesMetric_Click);
            // 
            // btnSalesSummaryByStore
            // 
            this.btnSalesSummaryByStore.Appearance.Options.UseTextOptions = true;
            this.btnSalesSummaryByStore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalesSummaryByStore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSalesSummaryByStore.Location = new System.Drawing.Point(129, 218);
            this.btnSalesSummaryByStore.Name = "btnSalesSummaryByStore";
            this.btnSalesSummaryByStore.Size = new System.Drawing.Size(120, 37);
            this.btnSalesSummaryByStore.TabIndex = 55;
            this.btnSalesSummaryByStore.Text = "Sales Summary By Store";
            this.btnSalesSummaryByStore.Click += new System.EventHandler(this.btnSalesSummaryByStore_Click);
            // 
            // btnSalesByStyle
            // 
            this.btnSalesByStyle.Appearance.Options.UseTextOptions = true;
            this.btnSalesByStyle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalesByStyle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSalesByStyle.Location = new System.Drawing.Point(129, 175);
            this.btnSalesByStyle.Name = "btnSalesByStyle";
            this.btnSalesByStyle.Size = new System.Drawing.Size(120, 37);
            this.btnSalesByStyle.TabIndex = 54;
            this.btnSalesByStyle.Text = "Sales Summary By Style";
            this.btnSalesByStyle.Click += new System.EventHandler(this.btnSalesByStyle_Click);
            // 
            // btnOpenToBuy
            // 
            this.btnOpenToBuy.Appearance.Options.UseTextOptions = true;
            this.btnOpenToBuy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenToBuy.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnOpenToBuy.Location = new System.Drawing.Point(129, 304);
            this.btnOpenToBuy.Name = "btnOpenToBuy";
            this.btnOpenToBuy.Size = new System.Drawing.Size(120, 37);
            this.btnOpenToBuy.TabIndex = 53;
            this.btnOpenToBuy.Text = "What should I buy?";
            this.btnOpenToBuy.Visible = false;
            this.btnOpenToBuy.Click += new System.EventHandler(this.btnOpenToBuy_Click);
            // 
            // btnOneWeekSales
            // 
            this.btnOneWeekSales.Appearance.Options.UseTextOptions = true;
            this.btnOneWeekSales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOneWeekSales.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnOneWeekSales.Location = new System.Drawing.Point(129, 132);
            this.btnOneWeekSales.Name = "btnOneWeekSales";
            this.btnOneWeekSales.Size = new System.Drawing.Size(120, 37);
            this.btnOneWeekSales.TabIndex = 52;
            this.btnOneWeekSales.Text = "One Week Sales";
            this.btnOneWeekSales.Click += new System.EventHandler(this.btnOneWeekSales_Click);
            // 
            // btnBestSellerMetricByStore
            // 
            this.btnBestSellerMetricByStore.Appearance.Options.UseTextOptions = true;
            this.btnBestSellerMetricByStore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBestSellerMetricByStore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBestSellerMetricByStore.Location = new System.Drawing.Point(129, 89);
            this.btnBestSellerMetricByStore.Name = "btnBestSellerMetricByStore";
            this.btnBestSellerMetricByStore.Size = new System.Drawing.Size(120, 37);
            this.btnBestSellerMetricByStore.TabIndex = 51;
            this.btnBestSellerMetricByStore.Text = "Best Seller Metric By Store";
            this.btnBestSellerMetricByStore.Click += new System.EventHandler(this.btnBestSellerMetricByStore_Click);
            // 
            // btnBestSellerMetric
            // 
            this.btnBestSellerMetric.Appearance.Options.UseTextOptions = true;
            this.btnBestSellerMetric.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBestSellerMetric.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBestSellerMetric.Location = new System.Drawing.Point(129, 46);
            this.btnBestSellerMetric.Name = "btnBestSellerMetric";
            this.btnBestSellerMetric.Size = new System.Drawing.Size(120, 37);
            this.btnBestSellerMetric.TabIndex = 50;
            this.btnBestSellerMetric.Text = "Best Seller Metric";
            this.btnBestSellerMetric.Click += new System.EventHandler(this.btnBestSellerMetric_Click);
            // 
            // buttonMarkdownSellThruSummary
            // 
            this.buttonMarkdownSellThruSummary.Appearance.Options.UseTextOptions = true;
            this.buttonMarkdownSellThruSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonMarkdownSellThruSummary.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonMarkdownSellThruSummary.Location = new System.Drawing.Point(3, 132);
            this.buttonMarkdownSellThruSummary.Name = "buttonMarkdownSellThruSummary";
            this.buttonMarkdownSellThruSummary.Size = new System.Drawing.Size(120, 37);
            this.buttonMarkdownSellThruSummary.TabIndex = 49;
            this.buttonMarkdownSellThruSummary.Text = "Markdown / Sell Thru Summary";
            this.buttonMarkdownSellThruSummary.Click += new System.EventHandler(this.buttonMarkdownSellThruSummary_Click);
            // 
            // btnBackOrderSummaryReport
            // 
            this.btnBackOrderSummaryReport.Appearance.Options.UseTextOptions = true;
            this.btnBackOrderSummaryReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBackOrderSummaryReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBackOrderSummaryReport.Location = new System.Drawing.Point(129, 3);
            this.btnBackOrderSummaryReport.Name = "btnBackOrderSummaryReport";
            this.btnBackOrderSummaryReport.Size = new System.Drawing.Size(120, 37);
            this.btnBackOrderSummaryReport.TabIndex = 48;
            this.btnBackOrderSummaryReport.Text = "Back Order Summary";
            this.btnBackOrderSummaryReport.Click += new System.EventHandler(this.btnBackOrderSummaryReport_Click);
            // 
            // buttonBackOrderReport
            // 
            this.buttonBackOrderReport.Appearance.Options.UseTextOptions = true;
            this.buttonBackOrderReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonBackOrderReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonBackOrderReport.Location = new System.Drawing.Point(3, 476);
            this.buttonBackOrderReport.Name = "buttonBackOrderReport";
            this.buttonBackOrderReport.Size = new System.Drawing.Size(120, 37);
            this.buttonBackOrderReport.TabIndex = 47;
            this.buttonBackOrderReport.Text = "Back Order Detail";
            this.buttonBackOrderReport.Click += new System.EventHandler(this.buttonBackOrderReport_Click);
            // 
            // buttonOnOrderSummaryReport
            // 
            this.buttonOnOrderSummaryReport.Appearance.Options.UseTextOptions = true;
            this.buttonOnOrderSummaryReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonOnOrderSummaryReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonOnOrderSummaryReport.Location = new System.Drawing.Point(3, 433);
            this.buttonOnOrderSummaryReport.Name = "buttonOnOrderSummaryReport";
            this.buttonOnOrderSummaryReport.Size = new System.Drawing.Size(120, 37);
            this.buttonOnOrderSummaryReport.TabIndex = 46;
            this.buttonOnOrderSummaryReport.Text = "On Order Summary";
            this.buttonOnOrderSummaryReport.Click += new System.EventHandler(this.buttonOnOrderSummaryReport_Click);
            // 
            // buttonOnOrderReport
            // 
            this.buttonOnOrderReport.Appearance.Options.UseTextOptions = true;
            this.buttonOnOrderReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonOnOrderReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonOnOrderReport.Location = new System.Drawing.Point(3, 390);
            this.buttonOnOrderReport.Name = "buttonOnOrderReport";
            this.buttonOnOrderReport.Size = new System.Drawing.Size(120, 37);
            this.buttonOnOrderReport.TabIndex = 45;
            this.buttonOnOrderReport.Text = "On Order Detail";
            this.buttonOnOrderReport.Click += new System.EventHandler(this.buttonOnOrderReport_Click);
            // 
            // btnInvSummaryByStore
            // 
            this.btnInvSummaryByStore.Appearance.Options.UseTextOptions = true;
            this.btnInvSummaryByStore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnInvSummaryByStore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnInvSummaryByStore.Location = new System.Drawing.Point(3, 347);
            this.btnInvSummaryByStore.Name = "btnInvSummaryByStore";
            this.btnInvSummaryByStore.Size = new System.Drawing.Size(120, 37);
            this.btnInvSummaryByStore.TabIndex = 44;
            this.btnInvSummaryByStore.Text = "Inventory Summary By Store";
            this.btnInvSummaryByStore.Click += new System.EventHandler(this.btnInvSummaryByStore_Click);
            // 
            // buttonRetailDepartment
            // 
            this.buttonRetailDepartment.Appearance.Options.UseTextOptions = true;
            this.buttonRetailDepartment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRetailDepartment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonRetailDepartment.Location = new System.Drawing.Point(3, 304);
            this.buttonRetailDepartment.Name = "buttonRetailDepartment";
            this.buttonRetailDepartment.Size = new System.Drawing.Size(120, 37);
            this.buttonRetailDepartment.TabIndex = 43;
            this.buttonRetailDepartment.Text = "Retail Department Inventory";
            this.buttonRetailDepartment.Click += new System.EventHandler(this.buttonRetailDepartment_Click);
            // 
            // buttonRetailVendor
            // 
            this.buttonRetailVendor.Appearance.Options.UseTextOptions = true;
            this.buttonRetailVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRetailVendor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonRetailVendor.Location = new System.Drawing.Point(3, 261);
            this.buttonRetailVendor.Name = "buttonRetailVendor";
            this.buttonRetailVendor.Size = new System.Drawing.Size(120, 37);
            this.buttonRetailVendor.TabIndex = 42;
            this.buttonRetailVendor.Text = "Retail Vendor Inventory";
            this.buttonRetailVendor.Click += new System.EventHandler(this.buttonRetailVendor_Click);
            // 
            // buttonYTDInv
            // 
            this.buttonYTDInv.Appearance.Options.UseTextOptions = true;
            this.buttonYTDInv.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonYTDInv.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonYTDInv.Location = new System.Drawing.Point(3, 218);
            this.buttonYTDInv.Name = "buttonYTDInv";
            this.buttonYTDInv.Size = new System.Drawing.Size(120, 37);
            this.buttonYTDInv.TabIndex = 41;
            this.buttonYTDInv.Text = "Retail YTD Inventory";
            this.buttonYTDInv.Click += new System.EventHandler(this.buttonYTDInv_Click);
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBarLoading.Location = new System.Drawing.Point(248, 250);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Properties.LookAndFeel.SkinName = "Money Twins";
            this.progressBarLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarLoading.Properties.Maximum = 600;
            this.progressBarLoading.Size = new System.Drawing.Size(329, 18);
            this.progressBarLoading.TabIndex = 40;
            this.progressBarLoading.Visible = false;
            // 
            // labelLoading
            // 
            this.labelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLoading.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoading.Location = new System.Drawing.Point(297, 190);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(230, 44);
            this.labelLoading.TabIndex = 39;
            this.labelLoading.Text = "Report is being processed.\r\nPlease Wait....";
            this.labelLoading.Visible = false;
            // 
            // buttonRetailSales52Weeks
            // 
            this.buttonRetailSales52Weeks.Appearance.Options.UseTextOptions = true;
            this.buttonRetailSales52Weeks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRetailSales52Weeks.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonRetailSales52Weeks.Location = new System.Drawing.Point(3, 175);
            this.buttonRetailSales52Weeks.Name = "buttonRetailSales52Weeks";
            this.buttonRetailSales52Weeks.Size = new System.Drawing.Size(120, 37);
            this.buttonRetailSales52Weeks.TabIndex = 38;
            this.buttonRetailSales52Weeks.Text = "Retail Sales 52 Weeks";
            this.buttonRetailSales52Weeks.Click += new System.EventHandler(this.buttonRetailSales52Weeks_Click);
            // 
            // buttonMarkdownSellThru
            // 
            this.buttonMarkdownSellThru.Appearance.Options.UseTextOptions = true;
            this.buttonMarkdownSellThru.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonMarkdownSellThru.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonMarkdownSellThru.Location = new System.Drawing.Point(3, 89);
            this.buttonMarkdownSellThru.Name = "buttonMarkdownSellThru";
            this.buttonMarkdownSellThru.Size = new System.Drawing.Size(120, 37);
            this.buttonMarkdownSellThru.TabIndex = 37;
            this.buttonMarkdownSellThru.Text = "Markdown / Sell Thru";
            this.buttonMarkdownSellThru.Click += new System.EventHandler(this.buttonMarkdownSellThru_Click);
            // 
            // buttonInvSummaryReport
            // 
            this.buttonInvSummaryReport.Appearance.Options.UseTextOptions = true;
            this.buttonInvSummaryReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonInvSummaryReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonInvSummaryReport.Location = new System.Drawing.Point(3, 46);
            this.buttonInvSummaryReport.Name = "buttonInvSummaryReport";
            this.buttonInvSummaryReport.Size = new System.Drawing.Size(120, 37);
            this.buttonInvSummaryReport.TabIndex = 16;
            this.buttonInvSummaryReport.Text = "Inventory Summary";
            this.buttonInvSummaryReport.Click += new System.EventHandler(this.buttonInvSummaryReport_Click);
            // 
            // buttonRetailMetric
            // 
            this.buttonRetailMetric.Appearance.Options.UseTextOptions = true;
            this.buttonRetailMetric.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRetailMetric.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonRetailMetric.Location = new System.Drawing.Point(3, 3);
            this.buttonRetailMetric.Name = "buttonRetailMetric";
            this.buttonRetailMetric.Size = new System.Drawing.Size(120, 37);
            this.buttonRetailMetric.TabIndex = 36;
            this.buttonRetailMetric.Text = "Advanced Sales/Inventory History";
            this.buttonRetailMetric.Click += new System.EventHandler(this.buttonRetailMetric_Click);
            // 
            // tabReportDesigner
            // 
            this.tabReportDesigner.Controls.Add(this.mReportDesigner_BE);
            this.tabReportDesigner.Name = "tabReportDesigner";
            this.tabReportDesigner.Size = new System.Drawing.Size(821, 539);
            this.tabReportDesigner.Text = "Report Designer";
            // 
            // mReportDesigner_BE
            // 
            this.mReportDesigner_BE.Appearance.Options.UseTextOptions = true;
            this.mReportDesigner_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReportDesigner_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReportDesigner_BE.Location = new System.Drawing.Point(3, 3);
            this.mReportDesigner_BE.Name = "mReportDesigner_BE";
            this.mReportDesigner_BE.Size = new System.Drawing.Size(120, 37);
            this.mReportDesigner_BE.TabIndex = 18;
            this.mReportDesigner_BE.Text = "Open Report Designer";
            this.mReportDesigner_BE.Click += new System.EventHandler(this.mReportDesigner_BE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(9, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Reports:";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bgwBestSellerMetric
            // 
            this.bgwBestSellerMetric.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBestSellerMetric_DoWork);
            this.bgwBestSellerMetric.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBestSellerMetric_RunWorkerCompleted);
            // 
            // timerBestSellerMetric
            // 
            this.timerBestSellerMetric.Tick += new System.EventHandler(this.timerBestSellerMetric_Tick);
            // 
            // bgwDailySales
            // 
            this.bgwDailySales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDailySales_DoWork);
            this.bgwDailySales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDailySales_RunWorkerCompleted);
            // 
            // timerDailySales
            // 
            this.timerDailySales.Tick += new System.EventHandler(this.timerDailySales_Tick);
            // 
            // bgwSalesByReport
            // 
            this.bgwSalesByReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSalesByReport_DoWork);
            this.bgwSalesByReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSalesByReport_RunWorkerCompleted);
            // 
            // timerSalesByReport
            // 
            this.timerSalesByReport.Tick += new System.EventHandler(this.timerSalesByReport_Tick);
            // 
            // buttonReceiveDepartment
            // 
            this.buttonReceiveDepartment.Appearance.Options.UseTextOptions = true;
            this.buttonReceiveDepartment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonReceiveDepartment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonReceiveDepartment.Location = new System.Drawing.Point(129, 3);
            this.buttonReceiveDepartment.Name = "buttonReceiveDepartment";
            this.buttonReceiveDepartment.Size = new System.Drawing.Size(120, 37);
            this.buttonReceiveDepartment.TabIndex = 33;
            this.buttonReceiveDepartment.Text = "Receiving By Department";
            this.buttonReceiveDepartment.Click += new System.EventHandler(this.buttonReceiveDepartment_Click);
            // 
            // buttonReceiveVendor
            // 
            this.buttonReceiveVendor.Appearance.Options.UseTextOptions = true;
            this.buttonReceiveVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonReceiveVendor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonReceiveVendor.Location = new System.Drawing.Point(129, 46);
            this.buttonReceiveVendor.Name = "buttonReceiveVendor";
            this.buttonReceiveVendor.Size = new System.Drawing.Size(120, 37);
            this.buttonReceiveVendor.TabIndex = 34;
            this.buttonReceiveVendor.Text = "Receiving By Vendor";
            this.buttonReceiveVendor.Click += new System.EventHandler(this.buttonReceiveVendor_Click);
            // 
            // xReportList_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "xReportList_UC";
            this.Size = new System.Drawing.Size(830, 594);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInventoryReports.ResumeLayout(false);
            this.tabSalesReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSalesProcessing)).EndInit();
            this.panelSalesProcessing.ResumeLayout(false);
            this.panelSalesProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressSales.Properties)).EndInit();
            this.tabPurchaseReports.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.tabCustomer.ResumeLayout(false);
            this.tabRetailMetric.ResumeLayout(false);
            this.tabRetailMetric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).EndInit();
            this.tabReportDesigner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Report buttons are 120x37 and stacked in columns with a 43-pixel step: 3, 46, 89, 132
        /// and so on. A new button keeps the grid by taking the next free multiple, for example 3 +
        /// 43 * 11 = 476. The columns sit at x = 3, 129 and 255. Customer tab buttons are 132 wide
        /// instead.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton mInvStockLevel_BE;
        private DevExpress.XtraEditors.SimpleButton mLowStock_BE;
        private DevExpress.XtraEditors.SimpleButton mOutStock_BE;
        private DevExpress.XtraEditors.SimpleButton mInvQtyAudit_BE;
        private DevExpress.XtraEditors.SimpleButton mInvProfitMrg_BE;
        private DevExpress.XtraEditors.SimpleButton mStockStyle_BE;
        private DevExpress.XtraEditors.SimpleButton mStockSales_BE;
        private DevExpress.XtraEditors.SimpleButton mTransferDetail_BE;
        private DevExpress.XtraEditors.SimpleButton mTransferSummary_BE;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabInventoryReports;
        private DevExpress.XtraTab.XtraTabPage tabSalesReports;
        private DevExpress.XtraTab.XtraTabPage tabPurchaseReports;
        private DevExpress.XtraTab.XtraTabPage tabEmployee;
        private DevExpress.XtraTab.XtraTabPage tabRetailMetric;
        private DevExpress.XtraTab.XtraTabPage tabReportDesigner;
        private DevExpress.XtraEditors.SimpleButton mReportDesigner_BE;
        private DevExpress.XtraTab.XtraTabPage tabCustomer;
        private DevExpress.XtraEditors.SimpleButton mdailySales_BE;
        private DevExpress.XtraEditors.SimpleButton mPoSummary_BE;
        private DevExpress.XtraEditors.SimpleButton mPoDetail_BE;
        private DevExpress.XtraEditors.SimpleButton mReceiveDetail_BE;
        private DevExpress.XtraEditors.SimpleButton mReceiveSum_BE;
        private DevExpress.XtraEditors.SimpleButton mEPSTotals_BE;
        private DevExpress.XtraEditors.SimpleButton mStoreCredit;
        private DevExpress.XtraEditors.SimpleButton mSalesByItem_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewZout_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewService_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewEstimate_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewSo_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewReturn_BE;
        private DevExpress.XtraEditors.SimpleButton mReviewSales_BE;
        private DevExpress.XtraEditors.SimpleButton mItemSalesPerform_BE;
        private DevExpress.XtraEditors.SimpleButton mTillAdjust_BE;
        private DevExpress.XtraEditors.SimpleButton mBottomSellers_BE;
        private DevExpress.XtraEditors.SimpleButton mSalesMargin_BE;
        private DevExpress.XtraEditors.SimpleButton mTopSellers_BE;
        private DevExpress.XtraEditors.SimpleButton mNoSale_BE;
        private DevExpress.XtraEditors.SimpleButton mWeekSalesReport_BE;
        private DevExpress.XtraEditors.SimpleButton mApPayment_BE;
        private DevExpress.XtraEditors.SimpleButton mBackOrder_BE;
        private DevExpress.XtraEditors.SimpleButton mEmpSales_BE;
        private DevExpress.XtraEditors.SimpleButton mCommDetail_BE;
        private DevExpress.XtraEditors.SimpleButton mCommission_BE;
        private DevExpress.XtraEditors.SimpleButton mTimeClock_BE;
        private DevExpress.XtraEditors.SimpleButton mCustHistSummary_BE;
        private DevExpress.XtraEditors.SimpleButton mCustHistDetail_BE;
        private DevExpress.XtraEditors.SimpleButton mCustByDeptCtgry_BE;
        private DevExpress.XtraEditors.SimpleButton mCustBySalesHistory_BE;
        /// <summary>
        /// No DataSource is assigned in the designer, unlike mEmployeeBS.
        /// </summary>
        private System.Windows.Forms.BindingSource mInvReportBS;
        /// <summary>
        /// Starts hidden and sits over the Sales buttons at 243,175, covering Gift Card History. It
        /// is added to the tab before any button, so it is frontmost in z-order and hides them
        /// while shown. Adding it later would draw it behind them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelSalesProcessing;
        private DevExpress.XtraEditors.SimpleButton reportSalesByCatg;
        private DevExpress.XtraEditors.SimpleButton mVoidDetailReport;
        private DevExpress.XtraEditors.SimpleButton reportCashDrawerCount;
        private DevExpress.XtraEditors.SimpleButton buttonEpsLog;
        private DevExpress.XtraEditors.SimpleButton buttonSalesOnHand;
        private DevExpress.XtraEditors.SimpleButton buttonSaleCouponReport;
        private DevExpress.XtraEditors.SimpleButton buttonEpsHistory;
        private DevExpress.XtraEditors.SimpleButton reportLossesDetail;
        private DevExpress.XtraEditors.SimpleButton reportHourlyUnitsSold;
        private DevExpress.XtraEditors.SimpleButton reportLostSaleDetail;
        private DevExpress.XtraEditors.SimpleButton reportSalesComparison;
        private DevExpress.XtraEditors.SimpleButton buttonGiftCardHistory;
        /// <summary>
        /// Maximum is 600, not the default 100. Any code that steps this bar must scale to 600 or
        /// the bar never fills.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressSales;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelSalesProgress2;
        private DevExpress.XtraEditors.LabelControl labelSalesProgress1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Uses the same 600 maximum as progressSales. It and its labels start hidden and overlap
        /// the Retail Metric buttons near the center.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarLoading;
        private DevExpress.XtraEditors.LabelControl labelLoading;
        private DevExpress.XtraEditors.SimpleButton buttonRetailSales52Weeks;
        private DevExpress.XtraEditors.SimpleButton buttonMarkdownSellThru;
        private DevExpress.XtraEditors.SimpleButton buttonInvSummaryReport;
        private DevExpress.XtraEditors.SimpleButton buttonRetailMetric;
        private DevExpress.XtraEditors.SimpleButton buttonRetailVendor;
        private DevExpress.XtraEditors.SimpleButton buttonYTDInv;
        private DevExpress.XtraEditors.SimpleButton buttonRetailDepartment;
        /// <summary>
        /// Bound by type to Model.Employee, so it exposes that type's properties at design time.
        /// </summary>
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.SimpleButton btnInvSummaryByStore;
        private DevExpress.XtraEditors.SimpleButton buttonOnOrderReport;
        private DevExpress.XtraEditors.SimpleButton buttonOnOrderSummaryReport;
        private DevExpress.XtraEditors.SimpleButton btnBackOrderSummaryReport;
        private DevExpress.XtraEditors.SimpleButton buttonBackOrderReport;
        private DevExpress.XtraEditors.SimpleButton buttonMarkdownSellThruSummary;
        /// <summary>
        /// None of the four timers set an interval here, so each runs at the Windows Forms default
        /// of 100 ms. They are also not enabled, so they tick only after code starts them. They
        /// belong to the components container and are disposed with it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The background workers are not added to the components container. Their DoWork and
        /// RunWorkerCompleted handlers are the ones wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.SimpleButton btnBestSellerMetricByStore;
        private DevExpress.XtraEditors.SimpleButton btnBestSellerMetric;
        private System.ComponentModel.BackgroundWorker bgwBestSellerMetric;
        private System.Windows.Forms.Timer timerBestSellerMetric;
        private System.Windows.Forms.Timer timerDailySales;
        private System.ComponentModel.BackgroundWorker bgwDailySales;
        private System.Windows.Forms.Timer timerSalesByReport;
        private System.ComponentModel.BackgroundWorker bgwSalesByReport;
        /// <summary>
        /// Added to the Retail Metric tab before the buttons, so these labels stay in front of them
        /// when made visible.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl progressStringLabel2;
        private DevExpress.XtraEditors.LabelControl progressStringLabel;
        private DevExpress.XtraEditors.SimpleButton btnSalesByStyle;
        private DevExpress.XtraEditors.SimpleButton btnOpenToBuy;
        private DevExpress.XtraEditors.SimpleButton btnOneWeekSales;
        private DevExpress.XtraEditors.SimpleButton btnSalesSummaryByStore;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSalesMetric;
        private DevExpress.XtraEditors.SimpleButton btnCustomerByRef;
        private DevExpress.XtraEditors.SimpleButton buttonArReport;
        private DevExpress.XtraEditors.SimpleButton btnCustomerRefPerformance;
        private DevExpress.XtraEditors.SimpleButton buttonInvPastStock;
        private DevExpress.XtraEditors.SimpleButton buttonPriceChangeHistory;
        private DevExpress.XtraEditors.SimpleButton buttonPiVariance;
        private DevExpress.XtraEditors.SimpleButton buttonSuggestedOrder;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveVendor;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveDepartment;
    }
}
