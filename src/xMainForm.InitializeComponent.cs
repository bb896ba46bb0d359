/*
 * Builds the main window, an MDI container with a top menu bar whose drop-down buttons open popup
 * command menus, plus typed binding sources, timers, and hidden loading, exit and update panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C = System.Configuration;
using System.Net.Mail;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using IdeaBlade.UI;
using IdeaBlade.Util;

using Model;




namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// All components are created first, then initialization and layout are suspended so their
        /// settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xMainForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.InventoryBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popInventoryMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popInvMng = new DevExpress.XtraBars.BarButtonItem();
            this.popDept = new DevExpress.XtraBars.BarButtonItem();
            this.popCatg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.popVend = new DevExpress.XtraBars.BarButtonItem();
            this.popInvQty = new DevExpress.XtraBars.BarButtonItem();
            this.popTransCreate = new DevExpress.XtraBars.BarButtonItem();
            this.popTransView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.popInTransQty = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.popReviewPI = new DevExpress.XtraBars.BarButtonItem();
            this.popJITViewer = new DevExpress.XtraBars.BarButtonItem();
            this.PurchasingBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EmployeeBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mCustomerBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DashboardBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barReports = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBetaReports = new DevExpress.XtraBars.BarLargeButtonItem();
            this.SetupBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.HelpBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mTimeLabel = new DevExpress.XtraBars.BarStaticItem();
            this.LogoutBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ExitBarButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mLED_Green = new DevExpress.XtraBars.BarStaticItem();
            this.mLED_Red = new DevExpress.XtraBars.BarStaticItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.mLoginMenuButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editEmployeesToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editSecurityGroupsToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editInventoryToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editDepartmentsToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editCategoriesToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editVendorsToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.purchaseOrdersToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.viewPOListToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.createNewPOToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.receivingToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.receiveAgainstPOToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.receiveMiscToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.companySetupToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.storeSetupToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.warehouseSetupToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.taxGroupSetupToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editSecurityGroupsToolStripMenuItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.inventoryToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.testToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.holdToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.receiptsToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.mDailySalesReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.TopSellersReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.BottomSellersReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.xItemPerformanceButton = new DevExpress.XtraBars.BarButtonItem();
            this.SalesProfitReport = new DevExpress.XtraBars.BarButtonItem();
            this.purchaseOrdersToolStripMenuItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ReceiveSumReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.ReceiveDetailReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.employeesToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.CommReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.TimeClockReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.popEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.popCommTemp = new DevExpress.XtraBars.BarButtonItem();
            this.popTimeClock = new DevExpress.XtraBars.BarButtonItem();
            this.popPONew = new DevExpress.XtraBars.BarButtonItem();
            this.popPOView = new DevExpress.XtraBars.BarButtonItem();
            this.mPOAuto = new DevExpress.XtraBars.BarButtonItem();
            this.popReceivePO = new DevExpress.XtraBars.BarButtonItem();
            this.popReceiveMisc = new DevExpress.XtraBars.BarButtonItem();
            this.popCompanySetup = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.popStationSetup = new DevExpress.XtraBars.BarButtonItem();
            this.popWarehouseSetup = new DevExpress.XtraBars.BarButtonItem();
            this.popTaxSetup = new DevExpress.XtraBars.BarButtonItem();
            this.popSecuritySetup = new DevExpress.XtraBars.BarButtonItem();
            this.popInvStock = new DevExpress.XtraBars.BarButtonItem();
            this.popLowStock = new DevExpress.XtraBars.BarButtonItem();
            this.popOutStock = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.popInvMargin = new DevExpress.XtraBars.BarButtonItem();
            this.popInvAudit = new DevExpress.XtraBars.BarButtonItem();
            this.popTransSum = new DevExpress.XtraBars.BarButtonItem();
            this.popTransDetail = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.popDailySales = new DevExpress.XtraBars.BarButtonItem();
            this.popTopSellers = new DevExpress.XtraBars.BarButtonItem();
            this.popBottomSellers = new DevExpress.XtraBars.BarButtonItem();
            this.popItemSales = new DevExpress.XtraBars.BarButtonItem();
            this.popSalesMargin = new DevExpress.XtraBars.BarButtonItem();
            this.popSalesLocation = new DevExpress.XtraBars.BarButtonItem();
            this.popReviewSales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.popPOSum = new DevExpress.XtraBars.BarButtonItem();
            this.popPODetail = new DevExpress.XtraBars.BarButtonItem();
            this.popReceiveSum = new DevExpress.XtraBars.BarButtonItem();
            this.popReceiveDetail = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.popCommReport = new DevExpress.XtraBars.BarButtonItem();
            this.popTCReport = new DevExpress.XtraBars.BarButtonItem();
            this.popAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.popReviewZouts = new DevExpress.XtraBars.BarButtonItem();
            this.popReceiveReview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.popCustEdit = new DevExpress.XtraBars.BarButtonItem();
            this.popCustDiscLvlEdit = new DevExpress.XtraBars.BarButtonItem();
            this.popStorePO = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.popCommDetail = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.popSalesDepartment = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.popSalesCategory = new DevExpress.XtraBars.BarButtonItem();
            this.popSalesSubCategory = new DevExpress.XtraBars.BarButtonItem();
            this.popContactSupport = new DevExpress.XtraBars.BarButtonItem();
            this.popEstimateList = new DevExpress.XtraBars.BarButtonItem();
            this.popServiceOrderList = new DevExpress.XtraBars.BarButtonItem();
            this.barEmployeeSalesReport = new DevExpress.XtraBars.BarButtonItem();
            this.popSalesByVendor = new DevExpress.XtraBars.BarButtonItem();
            this.popReturnReport = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barReleaseNotes = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNewMultiPo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barReportDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.popCreditTotalsReport = new DevExpress.XtraBars.BarButtonItem();
            this.barWeeklySalesReport = new DevExpress.XtraBars.BarButtonItem();
            this.barNoSaleReport = new DevExpress.XtraBars.BarButtonItem();
            this.popWkstSettings = new DevExpress.XtraBars.BarButtonItem();
            this.popGoToAssist = new DevExpress.XtraBars.BarButtonItem();
            this.barReviewSO = new DevExpress.XtraBars.BarButtonItem();
            this.barTillAdjustReport = new DevExpress.XtraBars.BarButtonItem();
            this.barRequestStock = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popHelpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupCustomerMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popSetupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popEmployeeMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popPurchasingMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popReportMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSecurityRightsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTop10BS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.InitLabel = new DevExpress.XtraEditors.LabelControl();
            this.ExitingLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mQueryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mConnectionPanel = new DevExpress.XtraEditors.PanelControl();
            this.mConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelLoading = new DevExpress.XtraEditors.PanelControl();
            this.progressLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelExit = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageBlank = new DevExpress.XtraTab.XtraTabPage();
            this.tabUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.updateProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.updateProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.timerLoading = new System.Windows.Forms.Timer(this.components);
            this.timerMemory = new System.Windows.Forms.Timer(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popInventoryMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHelpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCustomerMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSetupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popEmployeeMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPurchasingMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReportMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecurityRightsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConnectionPanel)).BeginInit();
            this.mConnectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoading)).BeginInit();
            this.panelLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExit)).BeginInit();
            this.panelExit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mLoginMenuButton,
            this.exitToolStripMenuItem,
            this.editEmployeesToolStripMenuItem,
            this.editSecurityGroupsToolStripMenuItem,
            this.editInventoryToolStripMenuItem,
            this.editDepartmentsToolStripMenuItem,
            this.editCategoriesToolStripMenuItem,
            this.editVendorsToolStripMenuItem,
            this.purchaseOrdersToolStripMenuItem,
            this.receivingToolStripMenuItem,
            this.viewPOListToolStripMenuItem,
            this.createNewPOToolStripMenuItem,
            this.receiveAgainstPOToolStripMenuItem,
            this.receiveMiscToolStripMenuItem,
            this.companySetupToolStripMenuItem,
            this.storeSetupToolStripMenuItem,
            this.warehouseSetupToolStripMenuItem,
            this.taxGroupSetupToolStripMenuItem,
            this.editSecurityGroupsToolStripMenuItem1,
            this.inventoryToolStripMenuItem,
            this.receiptsToolStripMenuItem,
            this.purchaseOrdersToolStripMenuItem1,
            this.employeesToolStripMenuItem,
            this.holdToolStripMenuItem,
            this.testToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.barButtonItem1,
            this.mDailySalesReportButton,
            this.TopSellersReportButton,
            this.BottomSellersReportButton,
            this.CommReportButton,
            this.barButtonItem2,
            this.barButtonItem3,
            this.ReceiveSumReportButton,
            this.ReceiveDetailReportButton,
            this.TimeClockReportButton,
            this.xItemPerformanceButton,
            this.barButtonItem4,
            this.SalesProfitReport,
            this.PurchasingBarButton,
            this.InventoryBarButton,
            this.EmployeeBarButton,
            this.LogoutBarButton,
            this.DashboardBarButton,
            this.SetupBarButton,
            this.barReports,
            this.HelpBarButton,
            this.ExitBarButton,
            this.mCustomerBI,
            this.popEmployee,
            this.popCommTemp,
            this.popTimeClock,
            this.popInvMng,
            this.popDept,
            this.popCatg,
            this.popVend,
            this.popInvQty,
            this.popTransCreate,
            this.popTransView,
            this.popPONew,
            this.popPOView,
            this.mPOAuto,
            this.popReceivePO,
            this.popReceiveMisc,
            this.popCompanySetup,
            this.barCheckItem1,
            this.popStationSetup,
            this.popWarehouseSetup,
            this.popTaxSetup,
            this.popSecuritySetup,
            this.popInvStock,
            this.popLowStock,
            this.popOutStock,
            this.barStaticItem1,
            this.popInvMargin,
            this.popInvAudit,
            this.popTransSum,
            this.popTransDetail,
            this.barStaticItem2,
            this.popDailySales,
            this.popTopSellers,
            this.popBottomSellers,
            this.popItemSales,
            this.popSalesMargin,
            this.popSalesLocation,
            this.popReviewSales,
            this.barButtonItem5,
            this.barStaticItem3,
            this.popPOSum,
            this.popPODetail,
            this.popReceiveSum,
            this.popReceiveDetail,
            this.barStaticItem4,
            this.popCommReport,
            this.popTCReport,
            this.popAbout,
            this.barLargeButtonItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barStaticItem5,
            this.barStaticItem6,
            this.barStaticItem7,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barStaticItem8,
            this.barButtonItem11,
            this.popReviewPI,
            this.popReviewZouts,
            this.popReceiveReview,
            this.barButtonItem12,
            this.popCustEdit,
            this.popCustDiscLvlEdit,
            this.popInTransQty,
            this.barButtonItem13,
            this.popStorePO,
            this.barButtonItem15,
            this.popCommDetail,
            this.barButtonItem16,
            this.barButtonItem17,
            this.popSalesDepartment,
            this.barCheckItem2,
            this.popSalesCategory,
            this.popSalesSubCategory,
            this.mTimeLabel,
            this.popContactSupport,
            this.mLED_Green,
            this.mLED_Red,
            this.popJITViewer,
            this.popEstimateList,
            this.popServiceOrderList,
            this.barEmployeeSalesReport,
            this.popSalesByVendor,
            this.popReturnReport,
            this.barLinkContainerItem1,
            this.barBetaReports,
            this.barReleaseNotes,
            this.barNewMultiPo,
            this.barReportDesigner,
            this.popCreditTotalsReport,
            this.barWeeklySalesReport,
            this.barNoSaleReport,
            this.popWkstSettings,
            this.popGoToAssist,
            this.barReviewSO,
            this.barTillAdjustReport,
            this.barRequestStock});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 174;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.Appearance.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(67, 137);
            this.bar2.FloatSize = new System.Drawing.Size(494, 54);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.InventoryBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.PurchasingBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.EmployeeBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mCustomerBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.DashboardBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBetaReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.SetupBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.HelpBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mTimeLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.LogoutBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExitBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mLED_Green),
            new DevExpress.XtraBars.LinkPersistInfo(this.mLED_Red)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // InventoryBarButton
            // 
            this.InventoryBarButton.ActAsDropDown = true;
            this.InventoryBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.InventoryBarButton.Caption = "Inventory";
            this.InventoryBarButton.DropDownControl = this.popInventoryMenu;
            this.InventoryBarButton.Id = 56;
            this.InventoryBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("InventoryBarButton.LargeGlyph")));
            this.InventoryBarButton.Name = "InventoryBarButton";
            this.InventoryBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InventoryBarButton_ItemClick_2);
            // 
            // popInventoryMenu
            // 
            this.popInventoryMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popInvMng, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popDept),
            new DevExpress.XtraBars.LinkPersistInfo(this.popCatg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.popVend),
            new DevExpress.XtraBars.LinkPersistInfo(this.popInvQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.popTransCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.popTransView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.popInTransQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReviewPI),
            new DevExpress.XtraBars.LinkPersistInfo(this.popJITViewer)});
            this.popInventoryMenu.Manager = this.barManager1;
            this.popInventoryMenu.Name = "popInventoryMenu";
            // 
            // popInvMng
            // 
            this.popInvMng.Caption = "Inventory Management";
            this.popInvMng.Glyph = ((System.Drawing.Image)(resources.GetObject("popInvMng.Glyph")));
            this.popInvMng.Id = 70;
            this.popInvMng.Name = "popInvMng";
            this.popInvMng.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInvMng_ItemClick);
            // 
            // popDept
            // 
            this.popDept.Caption = "Departments";
            this.popDept.Glyph = ((System.Drawing.Image)(resources.GetObject("popDept.Glyph")));
            this.popDept.Id = 71;
            this.popDept.Name = "popDept";
            this.popDept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popDept_ItemClick);
            // 
            // popCatg
            // 
            this.popCatg.Caption = "Categories";
            this.popCatg.Glyph = ((System.Drawing.Image)(resources.GetObject("popCatg.Glyph")));
            this.popCatg.Id = 72;
            this.popCatg.Name = "popCatg";
            this.popCatg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCatg_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "SubCategories";
            this.barButtonItem17.Id = 140;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // popVend
            // 
            this.popVend.Caption = "Vendors";
            this.popVend.Glyph = ((System.Drawing.Image)(resources.GetObject("popVend.Glyph")));
            this.popVend.Id = 73;
            this.popVend.Name = "popVend";
            this.popVend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popVend_ItemClick);
            // 
            // popInvQty
            // 
            this.popInvQty.Caption = "Inventory Quantities";
            this.popInvQty.Id = 74;
            this.popInvQty.Name = "popInvQty";
            this.popInvQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInvQty_ItemClick);
            // 
            // popTransCreate
            // 
            this.popTransCreate.Caption = "Create Transfer";
            this.popTransCreate.Glyph = ((System.Drawing.Image)(resources.GetObject("popTransCreate.Glyph")));
            this.popTransCreate.Id = 75;
            this.popTransCreate.Name = "popTransCreate";
            this.popTransCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTransCreate_ItemClick);
            // 
            // popTransView
            // 
            this.popTransView.Caption = "View Transfer";
            this.popTransView.Glyph = ((System.Drawing.Image)(resources.GetObject("popTransView.Glyph")));
            this.popTransView.Id = 76;
            this.popTransView.Name = "popTransView";
            this.popTransView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTransView_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Review Transfers";
            this.barButtonItem13.Id = 133;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // popInTransQty
            // 
            this.popInTransQty.Caption = "View In Transit Quantities";
            this.popInTransQty.Id = 132;
            this.popInTransQty.Name = "popInTransQty";
            this.popInTransQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInTransQty_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "-Depreciated Manage Sales/Coupons";
            this.barButtonItem9.Id = 121;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // popReviewPI
            // 
            this.popReviewPI.Caption = "Review PI";
            this.popReviewPI.Glyph = ((System.Drawing.Image)(resources.GetObject("popReviewPI.Glyph")));
            this.popReviewPI.Id = 125;
            this.popReviewPI.Name = "popReviewPI";
            this.popReviewPI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReviewPI_ItemClick);
            // 
            // popJITViewer
            // 
            this.popJITViewer.Caption = "Just In Time Viewer";
            this.popJITViewer.Id = 152;
            this.popJITViewer.Name = "popJITViewer";
            this.popJITViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popJITViewer_ItemClick);
            // 
            // PurchasingBarButton
            // 
            this.PurchasingBarButton.ActAsDropDown = true;
            this.PurchasingBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.PurchasingBarButton.Caption = "Purchasing";
            this.PurchasingBarButton.Id = 55;
            this.PurchasingBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("PurchasingBarButton.LargeGlyph")));
            this.PurchasingBarButton.Name = "PurchasingBarButton";
            this.PurchasingBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InventoryBarButton_ItemClick_1);
            // 
            // EmployeeBarButton
            // 
            this.EmployeeBarButton.ActAsDropDown = true;
            this.EmployeeBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.EmployeeBarButton.Caption = "Employees";
            this.EmployeeBarButton.Id = 57;
            this.EmployeeBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeBarButton.LargeGlyph")));
            this.EmployeeBarButton.Name = "EmployeeBarButton";
            this.EmployeeBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EmployeeBarButton_ItemClick_1);
            // 
            // mCustomerBI
            // 
            this.mCustomerBI.ActAsDropDown = true;
            this.mCustomerBI.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mCustomerBI.Caption = "Customers";
            this.mCustomerBI.Id = 66;
            this.mCustomerBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mCustomerBI.LargeGlyph")));
            this.mCustomerBI.Name = "mCustomerBI";
            this.mCustomerBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // DashboardBarButton
            // 
            this.DashboardBarButton.Caption = "Dashboard";
            this.DashboardBarButton.Id = 60;
            this.DashboardBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DashboardBarButton.LargeGlyph")));
            this.DashboardBarButton.Name = "DashboardBarButton";
            this.DashboardBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DashboardBarButton_ItemClick);
            // 
            // barReports
            // 
            this.barReports.ActAsDropDown = true;
            this.barReports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barReports.Caption = "Reports";
            this.barReports.Id = 62;
            this.barReports.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barReports.LargeGlyph")));
            this.barReports.Name = "barReports";
            this.barReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReports_ItemClick);
            // 
            // barBetaReports
            // 
            this.barBetaReports.Caption = "BI";
            this.barBetaReports.Id = 161;
            this.barBetaReports.LargeGlyph = global::WindowsApplication2.Properties.Resources.cube_molecule_48;
            this.barBetaReports.Name = "barBetaReports";
            this.barBetaReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBetaReports_ItemClick);
            // 
            // SetupBarButton
            // 
            this.SetupBarButton.ActAsDropDown = true;
            this.SetupBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.SetupBarButton.Caption = "Setup";
            this.SetupBarButton.Id = 61;
            this.SetupBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SetupBarButton.LargeGlyph")));
            this.SetupBarButton.Name = "SetupBarButton";
            this.SetupBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetupBarButton_ItemClick_1);
            // 
            // HelpBarButton
            // 
            this.HelpBarButton.ActAsDropDown = true;
            this.HelpBarButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.HelpBarButton.Caption = "Help";
            this.HelpBarButton.Id = 63;
            this.HelpBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("HelpBarButton.LargeGlyph")));
            this.HelpBarButton.Name = "HelpBarButton";
            this.HelpBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HelpBarButton_ItemClick_1);
            // 
            // mTimeLabel
            // 
            this.mTimeLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mTimeLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mTimeLabel.Caption = "mTimeLabel";
            this.mTimeLabel.Id = 145;
            this.mTimeLabel.Name = "mTimeLabel";
            this.mTimeLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.mTimeLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // LogoutBarButton
            // 
            this.LogoutBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.LogoutBarButton.Caption = "Logout";
            this.LogoutBarButton.Id = 58;
            this.LogoutBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("LogoutBarButton.LargeGlyph")));
            this.LogoutBarButton.Name = "LogoutBarButton";
            this.LogoutBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MainBarButton_ItemClick);
            // 
            // ExitBarButton
            // 
            this.ExitBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ExitBarButton.Caption = "Exit";
            this.ExitBarButton.Id = 64;
            this.ExitBarButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ExitBarButton.LargeGlyph")));
            this.ExitBarButton.Name = "ExitBarButton";
            this.ExitBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitBarButton_ItemClick);
            // 
            // mLED_Green
            // 
            this.mLED_Green.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mLED_Green.Caption = "Connected";
            this.mLED_Green.Glyph = ((System.Drawing.Image)(resources.GetObject("mLED_Green.Glyph")));
            this.mLED_Green.Id = 150;
            this.mLED_Green.Name = "mLED_Green";
            this.mLED_Green.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mLED_Green.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mLED_Green.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mLED_Red
            // 
            this.mLED_Red.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mLED_Red.Caption = "Disconnected";
            this.mLED_Red.Glyph = ((System.Drawing.Image)(resources.GetObject("mLED_Red.Glyph")));
            this.mLED_Red.Id = 151;
            this.mLED_Red.Name = "mLED_Red";
            this.mLED_Red.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mLED_Red.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mLED_Red.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "Money Twins";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 73);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 730);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 73);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 657);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 73);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 657);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // mLoginMenuButton
            // 
            this.mLoginMenuButton.Caption = "-Depreciated Login";
            this.mLoginMenuButton.Id = 5;
            this.mLoginMenuButton.Name = "mLoginMenuButton";
            this.mLoginMenuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mLoginMenuButton_ItemClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Caption = "-Depreciated Exit";
            this.exitToolStripMenuItem.Id = 6;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitToolStripMenuItem_ItemClick);
            // 
            // editEmployeesToolStripMenuItem
            // 
            this.editEmployeesToolStripMenuItem.Caption = "-Depreciated Edit Employees";
            this.editEmployeesToolStripMenuItem.Id = 7;
            this.editEmployeesToolStripMenuItem.Name = "editEmployeesToolStripMenuItem";
            this.editEmployeesToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editEmployeesToolStripMenuItem_ItemClick);
            // 
            // editSecurityGroupsToolStripMenuItem
            // 
            this.editSecurityGroupsToolStripMenuItem.Caption = "-Depreciated Edit Security Groups";
            this.editSecurityGroupsToolStripMenuItem.Id = 9;
            this.editSecurityGroupsToolStripMenuItem.Name = "editSecurityGroupsToolStripMenuItem";
            // 
            // editInventoryToolStripMenuItem
            // 
            this.editInventoryToolStripMenuItem.Caption = "-Depreciated Edit Inventory";
            this.editInventoryToolStripMenuItem.Id = 11;
            this.editInventoryToolStripMenuItem.Name = "editInventoryToolStripMenuItem";
            this.editInventoryToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editInventoryToolStripMenuItem_ItemClick);
            // 
            // editDepartmentsToolStripMenuItem
            // 
            this.editDepartmentsToolStripMenuItem.Caption = "-Depreciated Edit Departments";
            this.editDepartmentsToolStripMenuItem.Id = 12;
            this.editDepartmentsToolStripMenuItem.Name = "editDepartmentsToolStripMenuItem";
            this.editDepartmentsToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editDepartmentsToolStripMenuItem_ItemClick);
            // 
            // editCategoriesToolStripMenuItem
            // 
            this.editCategoriesToolStripMenuItem.Caption = "-Depreciated Edit Categories";
            this.editCategoriesToolStripMenuItem.Id = 13;
            this.editCategoriesToolStripMenuItem.Name = "editCategoriesToolStripMenuItem";
            this.editCategoriesToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editCategoriesToolStripMenuItem_ItemClick);
            // 
            // editVendorsToolStripMenuItem
            // 
            this.editVendorsToolStripMenuItem.Caption = "-Depreciated Edit Vendors";
            this.editVendorsToolStripMenuItem.Id = 14;
            this.editVendorsToolStripMenuItem.Name = "editVendorsToolStripMenuItem";
            this.editVendorsToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editVendorsToolStripMenuItem_ItemClick);
            // 
            // purchaseOrdersToolStripMenuItem
            // 
            this.purchaseOrdersToolStripMenuItem.Caption = "-Depreciated Purchase Orders";
            this.purchaseOrdersToolStripMenuItem.Id = 16;
            this.purchaseOrdersToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.viewPOListToolStripMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.createNewPOToolStripMenuItem)});
            this.purchaseOrdersToolStripMenuItem.Name = "purchaseOrdersToolStripMenuItem";
            // 
            // viewPOListToolStripMenuItem
            // 
            this.viewPOListToolStripMenuItem.Caption = "-Depreciated View PO List";
            this.viewPOListToolStripMenuItem.Id = 19;
            this.viewPOListToolStripMenuItem.Name = "viewPOListToolStripMenuItem";
            this.viewPOListToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewPOListToolStripMenuItem_ItemClick);
            // 
            // createNewPOToolStripMenuItem
            // 
            this.createNewPOToolStripMenuItem.Caption = "-Depreciated Create New PO";
            this.createNewPOToolStripMenuItem.Id = 20;
            this.createNewPOToolStripMenuItem.Name = "createNewPOToolStripMenuItem";
            this.createNewPOToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createNewPOToolStripMenuItem_ItemClick);
            // 
            // receivingToolStripMenuItem
            // 
            this.receivingToolStripMenuItem.Caption = "-Depreciated Receiving";
            this.receivingToolStripMenuItem.Id = 17;
            this.receivingToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.receiveAgainstPOToolStripMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.receiveMiscToolStripMenuItem)});
            this.receivingToolStripMenuItem.Name = "receivingToolStripMenuItem";
            // 
            // receiveAgainstPOToolStripMenuItem
            // 
            this.receiveAgainstPOToolStripMenuItem.Caption = "-Depreciated Receive Against PO";
            this.receiveAgainstPOToolStripMenuItem.Id = 21;
            this.receiveAgainstPOToolStripMenuItem.Name = "receiveAgainstPOToolStripMenuItem";
            this.receiveAgainstPOToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.receiveAgainstPOToolStripMenuItem_ItemClick);
            // 
            // receiveMiscToolStripMenuItem
            // 
            this.receiveMiscToolStripMenuItem.Caption = "-Depreciated Receive Misc";
            this.receiveMiscToolStripMenuItem.Id = 22;
            this.receiveMiscToolStripMenuItem.Name = "receiveMiscToolStripMenuItem";
            this.receiveMiscToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.receiveMiscToolStripMenuItem_ItemClick);
            // 
            // companySetupToolStripMenuItem
            // 
            this.companySetupToolStripMenuItem.Caption = "Company Setup";
            this.companySetupToolStripMenuItem.Enabled = false;
            this.companySetupToolStripMenuItem.Id = 24;
            this.companySetupToolStripMenuItem.Name = "companySetupToolStripMenuItem";
            // 
            // storeSetupToolStripMenuItem
            // 
            this.storeSetupToolStripMenuItem.Caption = "-Depreciated Store Setup";
            this.storeSetupToolStripMenuItem.Id = 25;
            this.storeSetupToolStripMenuItem.Name = "storeSetupToolStripMenuItem";
            this.storeSetupToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.storeSetupToolStripMenuItem_ItemClick);
            // 
            // warehouseSetupToolStripMenuItem
            // 
            this.warehouseSetupToolStripMenuItem.Caption = "Warehouse Setup";
            this.warehouseSetupToolStripMenuItem.Id = 26;
            this.warehouseSetupToolStripMenuItem.Name = "warehouseSetupToolStripMenuItem";
            this.warehouseSetupToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.warehouseSetupToolStripMenuItem_ItemClick);
            // 
            // taxGroupSetupToolStripMenuItem
            // 
            this.taxGroupSetupToolStripMenuItem.Caption = "Tax Group Setup";
            this.taxGroupSetupToolStripMenuItem.Id = 27;
            this.taxGroupSetupToolStripMenuItem.Name = "taxGroupSetupToolStripMenuItem";
            this.taxGroupSetupToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.taxGroupSetupToolStripMenuItem_ItemClick);
            // 
            // editSecurityGroupsToolStripMenuItem1
            // 
            this.editSecurityGroupsToolStripMenuItem1.Caption = "Edit Security Groups";
            this.editSecurityGroupsToolStripMenuItem1.Id = 28;
            this.editSecurityGroupsToolStripMenuItem1.Name = "editSecurityGroupsToolStripMenuItem1";
            this.editSecurityGroupsToolStripMenuItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSecurityGroupsToolStripMenuItem1_ItemClick);
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.Caption = "Inventory";
            this.inventoryToolStripMenuItem.Id = 31;
            this.inventoryToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.testToolStripMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.holdToolStripMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.inventoryToolStripMenuItem.Name = "inventoryToolStripMenuItem";
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Caption = "Inventory Stock Levels";
            this.testToolStripMenuItem.Id = 36;
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.testToolStripMenuItem_ItemClick);
            // 
            // holdToolStripMenuItem
            // 
            this.holdToolStripMenuItem.Caption = "Out of Stock Level";
            this.holdToolStripMenuItem.Id = 35;
            this.holdToolStripMenuItem.Name = "holdToolStripMenuItem";
            this.holdToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.holdToolStripMenuItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Low Stock Report";
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Inv Profit Margin";
            this.barButtonItem4.Id = 50;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // receiptsToolStripMenuItem
            // 
            this.receiptsToolStripMenuItem.Caption = "Receipts";
            this.receiptsToolStripMenuItem.Id = 32;
            this.receiptsToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mDailySalesReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.TopSellersReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.BottomSellersReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.xItemPerformanceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.SalesProfitReport)});
            this.receiptsToolStripMenuItem.Name = "receiptsToolStripMenuItem";
            // 
            // mDailySalesReportButton
            // 
            this.mDailySalesReportButton.Caption = "Daily Sales Report";
            this.mDailySalesReportButton.Id = 40;
            this.mDailySalesReportButton.Name = "mDailySalesReportButton";
            this.mDailySalesReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mDailySalesReportButton_ItemClick);
            // 
            // TopSellersReportButton
            // 
            this.TopSellersReportButton.Caption = "Top Sellers";
            this.TopSellersReportButton.Id = 41;
            this.TopSellersReportButton.Name = "TopSellersReportButton";
            this.TopSellersReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TopSellersReportButton_ItemClick);
            // 
            // BottomSellersReportButton
            // 
            this.BottomSellersReportButton.Caption = "Bottom Sellers";
            this.BottomSellersReportButton.Id = 42;
            this.BottomSellersReportButton.Name = "BottomSellersReportButton";
            this.BottomSellersReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BottomSellersReportButton_ItemClick);
            // 
            // xItemPerformanceButton
            // 
            this.xItemPerformanceButton.Caption = "Item Sales Performance";
            this.xItemPerformanceButton.Id = 49;
            this.xItemPerformanceButton.Name = "xItemPerformanceButton";
            this.xItemPerformanceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.xItemPerformanceButton_ItemClick);
            // 
            // SalesProfitReport
            // 
            this.SalesProfitReport.Caption = "Sales Profit Margin Report";
            this.SalesProfitReport.Id = 51;
            this.SalesProfitReport.Name = "SalesProfitReport";
            this.SalesProfitReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SalesProfitReport_ItemClick);
            // 
            // purchaseOrdersToolStripMenuItem1
            // 
            this.purchaseOrdersToolStripMenuItem1.Caption = "Purchase Orders";
            this.purchaseOrdersToolStripMenuItem1.Id = 33;
            this.purchaseOrdersToolStripMenuItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.ReceiveSumReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ReceiveDetailReportButton)});
            this.purchaseOrdersToolStripMenuItem1.Name = "purchaseOrdersToolStripMenuItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "PO Summary";
            this.barButtonItem2.Id = 44;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "PO Detail";
            this.barButtonItem3.Id = 45;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // ReceiveSumReportButton
            // 
            this.ReceiveSumReportButton.Caption = "Receiving Summary";
            this.ReceiveSumReportButton.Id = 46;
            this.ReceiveSumReportButton.Name = "ReceiveSumReportButton";
            this.ReceiveSumReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReceiveSumReportButton_ItemClick);
            // 
            // ReceiveDetailReportButton
            // 
            this.ReceiveDetailReportButton.Caption = "Receiving Detail";
            this.ReceiveDetailReportButton.Id = 47;
            this.ReceiveDetailReportButton.Name = "ReceiveDetailReportButton";
            this.ReceiveDetailReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReceiveDetailReportButton_ItemClick);
            // 
            // employeesToolStripMenuItem
            // 
            this.employeesToolStripMenuItem.Caption = "Employees";
            this.employeesToolStripMenuItem.Id = 34;
            this.employeesToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CommReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.TimeClockReportButton)});
            this.employeesToolStripMenuItem.Name = "employeesToolStripMenuItem";
            // 
            // CommReportButton
            // 
            this.CommReportButton.Caption = "CommissionReport";
            this.CommReportButton.Id = 43;
            this.CommReportButton.Name = "CommReportButton";
            this.CommReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CommReportButton_ItemClick);
            // 
            // TimeClockReportButton
            // 
            this.TimeClockReportButton.Caption = "Time Clock Report";
            this.TimeClockReportButton.Id = 48;
            this.TimeClockReportButton.Name = "TimeClockReportButton";
            this.TimeClockReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TimeClockReportButton_ItemClick);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Caption = "About";
            this.aboutToolStripMenuItem.Id = 38;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutToolStripMenuItem_ItemClick);
            // 
            // popEmployee
            // 
            this.popEmployee.Caption = "Employees";
            this.popEmployee.Glyph = ((System.Drawing.Image)(resources.GetObject("popEmployee.Glyph")));
            this.popEmployee.Id = 67;
            this.popEmployee.Name = "popEmployee";
            this.popEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popEmployee_ItemClick);
            // 
            // popCommTemp
            // 
            this.popCommTemp.Caption = "Commission Templates";
            this.popCommTemp.Glyph = ((System.Drawing.Image)(resources.GetObject("popCommTemp.Glyph")));
            this.popCommTemp.Id = 68;
            this.popCommTemp.Name = "popCommTemp";
            this.popCommTemp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCommTemp_ItemClick);
            // 
            // popTimeClock
            // 
            this.popTimeClock.Caption = "Time Clock";
            this.popTimeClock.Glyph = ((System.Drawing.Image)(resources.GetObject("popTimeClock.Glyph")));
            this.popTimeClock.Id = 69;
            this.popTimeClock.Name = "popTimeClock";
            this.popTimeClock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTimeClock_ItemClick);
            // 
            // popPONew
            // 
            this.popPONew.Caption = "New PO";
            this.popPONew.Glyph = ((System.Drawing.Image)(resources.GetObject("popPONew.Glyph")));
            this.popPONew.Id = 77;
            this.popPONew.Name = "popPONew";
            this.popPONew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popPONew_ItemClick);
            // 
            // popPOView
            // 
            this.popPOView.Caption = "View PO";
            this.popPOView.Glyph = ((System.Drawing.Image)(resources.GetObject("popPOView.Glyph")));
            this.popPOView.Id = 78;
            this.popPOView.Name = "popPOView";
            this.popPOView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popPOView_ItemClick);
            // 
            // mPOAuto
            // 
            this.mPOAuto.Caption = "Auto PO";
            this.mPOAuto.Glyph = ((System.Drawing.Image)(resources.GetObject("mPOAuto.Glyph")));
            this.mPOAuto.Id = 79;
            this.mPOAuto.Name = "mPOAuto";
            this.mPOAuto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mPOAuto_ItemClick);
            // 
            // popReceivePO
            // 
            this.popReceivePO.Caption = "Receive w/PO";
            this.popReceivePO.Glyph = ((System.Drawing.Image)(resources.GetObject("popReceivePO.Glyph")));
            this.popReceivePO.Id = 80;
            this.popReceivePO.Name = "popReceivePO";
            this.popReceivePO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReceivePO_ItemClick);
            // 
            // popReceiveMisc
            // 
            this.popReceiveMisc.Caption = "Receive Misc";
            this.popReceiveMisc.Glyph = ((System.Drawing.Image)(resources.GetObject("popReceiveMisc.Glyph")));
            this.popReceiveMisc.Id = 81;
            this.popReceiveMisc.Name = "popReceiveMisc";
            this.popReceiveMisc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReceiveMisc_ItemClick);
            // 
            // popCompanySetup
            // 
            this.popCompanySetup.Caption = "-Depreciated Company Setup";
            this.popCompanySetup.Glyph = ((System.Drawing.Image)(resources.GetObject("popCompanySetup.Glyph")));
            this.popCompanySetup.Id = 82;
            this.popCompanySetup.Name = "popCompanySetup";
            this.popCompanySetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCompanySetup_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 83;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // popStationSetup
            // 
            this.popStationSetup.Caption = "-Depreciated Store Setup";
            this.popStationSetup.Glyph = ((System.Drawing.Image)(resources.GetObject("popStationSetup.Glyph")));
            this.popStationSetup.Id = 84;
            this.popStationSetup.Name = "popStationSetup";
            this.popStationSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popStationSetup_ItemClick);
            // 
            // popWarehouseSetup
            // 
            this.popWarehouseSetup.Caption = "-Depreciated Warehouse Setup";
            this.popWarehouseSetup.Glyph = ((System.Drawing.Image)(resources.GetObject("popWarehouseSetup.Glyph")));
            this.popWarehouseSetup.Id = 85;
            this.popWarehouseSetup.Name = "popWarehouseSetup";
            this.popWarehouseSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popWarehouseSetup_ItemClick);
            // 
            // popTaxSetup
            // 
            this.popTaxSetup.Caption = "-Depreciated Tax Group Setup";
            this.popTaxSetup.Glyph = ((System.Drawing.Image)(resources.GetObject("popTaxSetup.Glyph")));
            this.popTaxSetup.Id = 86;
            this.popTaxSetup.Name = "popTaxSetup";
            this.popTaxSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTaxSetup_ItemClick);
            // 
            // popSecuritySetup
            // 
            this.popSecuritySetup.Caption = "-Depreciated Edit Security Group";
            this.popSecuritySetup.Glyph = ((System.Drawing.Image)(resources.GetObject("popSecuritySetup.Glyph")));
            this.popSecuritySetup.Id = 87;
            this.popSecuritySetup.Name = "popSecuritySetup";
            this.popSecuritySetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSecuritySetup_ItemClick);
            // 
            // popInvStock
            // 
            this.popInvStock.Caption = "Inv Stock Level";
            this.popInvStock.Id = 88;
            this.popInvStock.Name = "popInvStock";
            this.popInvStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInvStock_ItemClick);
            // 
            // popLowStock
            // 
            this.popLowStock.Caption = "Low Stock";
            this.popLowStock.Id = 89;
            this.popLowStock.Name = "popLowStock";
            this.popLowStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popLowStock_ItemClick);
            // 
            // popOutStock
            // 
            this.popOutStock.Caption = "Out of Stock";
            this.popOutStock.Id = 90;
            this.popOutStock.Name = "popOutStock";
            this.popOutStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popOutStock_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem1.Appearance.Options.UseFont = true;
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItem1.Caption = "Inventory Reports";
            this.barStaticItem1.Id = 91;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // popInvMargin
            // 
            this.popInvMargin.Caption = "Inv Profit Margin";
            this.popInvMargin.Id = 92;
            this.popInvMargin.Name = "popInvMargin";
            this.popInvMargin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInvMargin_ItemClick);
            // 
            // popInvAudit
            // 
            this.popInvAudit.Caption = "Inv Qty Audit";
            this.popInvAudit.Id = 93;
            this.popInvAudit.Name = "popInvAudit";
            this.popInvAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popInvAudit_ItemClick);
            // 
            // popTransSum
            // 
            this.popTransSum.Caption = "Transfer Summary";
            this.popTransSum.Id = 94;
            this.popTransSum.Name = "popTransSum";
            this.popTransSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTransSum_ItemClick);
            // 
            // popTransDetail
            // 
            this.popTransDetail.Caption = "Transfer Detail";
            this.popTransDetail.Id = 95;
            this.popTransDetail.Name = "popTransDetail";
            this.popTransDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTransDetail_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem2.Appearance.Options.UseFont = true;
            this.barStaticItem2.Caption = "Receipt Reports";
            this.barStaticItem2.Id = 96;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // popDailySales
            // 
            this.popDailySales.Caption = "Daily Sales";
            this.popDailySales.Id = 97;
            this.popDailySales.Name = "popDailySales";
            this.popDailySales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popDailySales_ItemClick);
            // 
            // popTopSellers
            // 
            this.popTopSellers.Caption = "Top Sellers";
            this.popTopSellers.Id = 98;
            this.popTopSellers.Name = "popTopSellers";
            this.popTopSellers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTopSellers_ItemClick);
            // 
            // popBottomSellers
            // 
            this.popBottomSellers.Caption = "Bottom Sellers";
            this.popBottomSellers.Id = 99;
            this.popBottomSellers.Name = "popBottomSellers";
            this.popBottomSellers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popBottomSellers_ItemClick);
            // 
            // popItemSales
            // 
            this.popItemSales.Caption = "Item Sales Performance";
            this.popItemSales.Id = 100;
            this.popItemSales.Name = "popItemSales";
            this.popItemSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popItemSales_ItemClick);
            // 
            // popSalesMargin
            // 
            this.popSalesMargin.Caption = "Sales Profit Margin";
            this.popSalesMargin.Id = 101;
            this.popSalesMargin.Name = "popSalesMargin";
            this.popSalesMargin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesMargin_ItemClick);
            // 
            // popSalesLocation
            // 
            this.popSalesLocation.Caption = "Sales By Location Monthly";
            this.popSalesLocation.Id = 102;
            this.popSalesLocation.Name = "popSalesLocation";
            this.popSalesLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesLocation_ItemClick);
            // 
            // popReviewSales
            // 
            this.popReviewSales.Caption = "Review Sales";
            this.popReviewSales.Id = 103;
            this.popReviewSales.Name = "popReviewSales";
            this.popReviewSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReviewSales_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 104;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem3.Appearance.Options.UseFont = true;
            this.barStaticItem3.Caption = "Purchasing Reports";
            this.barStaticItem3.Id = 105;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // popPOSum
            // 
            this.popPOSum.Caption = "PO Summary";
            this.popPOSum.Id = 106;
            this.popPOSum.Name = "popPOSum";
            this.popPOSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popPOSum_ItemClick);
            // 
            // popPODetail
            // 
            this.popPODetail.Caption = "PO Detail";
            this.popPODetail.Id = 107;
            this.popPODetail.Name = "popPODetail";
            this.popPODetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popPODetail_ItemClick);
            // 
            // popReceiveSum
            // 
            this.popReceiveSum.Caption = "Receiving Summary";
            this.popReceiveSum.Id = 108;
            this.popReceiveSum.Name = "popReceiveSum";
            this.popReceiveSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReceiveSum_ItemClick);
            // 
            // popReceiveDetail
            // 
            this.popReceiveDetail.Caption = "Receiving Detail";
            this.popReceiveDetail.Id = 109;
            this.popReceiveDetail.Name = "popReceiveDetail";
            this.popReceiveDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReceiveDetail_ItemClick);
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem4.Appearance.Options.UseFont = true;
            this.barStaticItem4.Caption = "Employee Reports";
            this.barStaticItem4.Id = 110;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // popCommReport
            // 
            this.popCommReport.Caption = "Commissions";
            this.popCommReport.Id = 111;
            this.popCommReport.Name = "popCommReport";
            this.popCommReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCommReport_ItemClick);
            // 
            // popTCReport
            // 
            this.popTCReport.Caption = "Time Clock";
            this.popTCReport.Id = 112;
            this.popTCReport.Name = "popTCReport";
            this.popTCReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popTCReport_ItemClick);
            // 
            // popAbout
            // 
            this.popAbout.Caption = "About";
            this.popAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("popAbout.Glyph")));
            this.popAbout.Id = 113;
            this.popAbout.Name = "popAbout";
            this.popAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popAbout_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Report Designer";
            this.barLargeButtonItem2.Id = 114;
            this.barLargeButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.LargeGlyph")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Stock/Sales PivotGrid";
            this.barButtonItem6.Id = 115;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Stock by Style";
            this.barButtonItem7.Id = 116;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Back Order Report";
            this.barButtonItem8.Id = 117;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem5.Appearance.Options.UseFont = true;
            this.barStaticItem5.Caption = "Inventory Reports";
            this.barStaticItem5.Id = 118;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem6.Appearance.Options.UseFont = true;
            this.barStaticItem6.Caption = "Sales Reports";
            this.barStaticItem6.Id = 119;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem7.Appearance.Options.UseFont = true;
            this.barStaticItem7.Caption = "Purchasing Reports";
            this.barStaticItem7.Id = 120;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Customer History Summary";
            this.barButtonItem10.Id = 122;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CustHistSumReport_ItemClick);
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.World);
            this.barStaticItem8.Appearance.Options.UseFont = true;
            this.barStaticItem8.Caption = "Customer Reports";
            this.barStaticItem8.Id = 123;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Customer History Detail";
            this.barButtonItem11.Id = 124;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CustHistDetailReport_ItemClick);
            // 
            // popReviewZouts
            // 
            this.popReviewZouts.Caption = "Review Zouts";
            this.popReviewZouts.Id = 127;
            this.popReviewZouts.Name = "popReviewZouts";
            this.popReviewZouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReviewZouts_ItemClick);
            // 
            // popReceiveReview
            // 
            this.popReceiveReview.Caption = "Review Receiving";
            this.popReceiveReview.Glyph = ((System.Drawing.Image)(resources.GetObject("popReceiveReview.Glyph")));
            this.popReceiveReview.Id = 128;
            this.popReceiveReview.Name = "popReceiveReview";
            this.popReceiveReview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReceiveReview_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "AP Payment History";
            this.barButtonItem12.Id = 129;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick_1);
            // 
            // popCustEdit
            // 
            this.popCustEdit.Caption = "Edit Customers";
            this.popCustEdit.Id = 130;
            this.popCustEdit.Name = "popCustEdit";
            this.popCustEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCustEdit_ItemClick);
            // 
            // popCustDiscLvlEdit
            // 
            this.popCustDiscLvlEdit.Caption = "Edit Customer Discount Levels";
            this.popCustDiscLvlEdit.Id = 131;
            this.popCustDiscLvlEdit.Name = "popCustDiscLvlEdit";
            this.popCustDiscLvlEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCustDiscLvlEdit_ItemClick);
            // 
            // popStorePO
            // 
            this.popStorePO.Caption = "View Store Created POs";
            this.popStorePO.Id = 134;
            this.popStorePO.Name = "popStorePO";
            this.popStorePO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popStorePO_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Sales Profit Margin";
            this.barButtonItem15.Id = 136;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesMargin_ItemClick);
            // 
            // popCommDetail
            // 
            this.popCommDetail.Caption = "Commission Detail";
            this.popCommDetail.Id = 137;
            this.popCommDetail.Name = "popCommDetail";
            this.popCommDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCommDetail_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 138;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // popSalesDepartment
            // 
            this.popSalesDepartment.Caption = "Sales By Department";
            this.popSalesDepartment.Id = 141;
            this.popSalesDepartment.Name = "popSalesDepartment";
            this.popSalesDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesDepartment_ItemClick);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.Id = 142;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // popSalesCategory
            // 
            this.popSalesCategory.Caption = "Sales By Category";
            this.popSalesCategory.Id = 143;
            this.popSalesCategory.Name = "popSalesCategory";
            this.popSalesCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesCategory_ItemClick);
            // 
            // popSalesSubCategory
            // 
            this.popSalesSubCategory.Caption = "Sales By SubCategory";
            this.popSalesSubCategory.Id = 144;
            this.popSalesSubCategory.Name = "popSalesSubCategory";
            this.popSalesSubCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesSubCategory_ItemClick);
            // 
            // popContactSupport
            // 
            this.popContactSupport.Caption = "Email Support";
            this.popContactSupport.Id = 146;
            this.popContactSupport.Name = "popContactSupport";
            this.popContactSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popContactSupport_ItemClick);
            // 
            // popEstimateList
            // 
            this.popEstimateList.Caption = "Review Estimates";
            this.popEstimateList.Id = 153;
            this.popEstimateList.Name = "popEstimateList";
            this.popEstimateList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popEstimateList_ItemClick);
            // 
            // popServiceOrderList
            // 
            this.popServiceOrderList.Caption = "Review Service Orders";
            this.popServiceOrderList.Id = 154;
            this.popServiceOrderList.Name = "popServiceOrderList";
            this.popServiceOrderList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popServiceOrderList_ItemClick);
            // 
            // barEmployeeSalesReport
            // 
            this.barEmployeeSalesReport.Caption = "Employee Sales Report";
            this.barEmployeeSalesReport.Id = 157;
            this.barEmployeeSalesReport.Name = "barEmployeeSalesReport";
            this.barEmployeeSalesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEmployeeSalesReport_ItemClick);
            // 
            // popSalesByVendor
            // 
            this.popSalesByVendor.Caption = "Sales By Vendor";
            this.popSalesByVendor.Id = 158;
            this.popSalesByVendor.Name = "popSalesByVendor";
            this.popSalesByVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSalesByVendor_ItemClick);
            // 
            // popReturnReport
            // 
            this.popReturnReport.Caption = "Review Returns";
            this.popReturnReport.Id = 159;
            this.popReturnReport.Name = "popReturnReport";
            this.popReturnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popReturnReport_ItemClick);
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 160;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barReleaseNotes
            // 
            this.barReleaseNotes.Caption = "Release Notes";
            this.barReleaseNotes.Id = 162;
            this.barReleaseNotes.Name = "barReleaseNotes";
            this.barReleaseNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReleaseNotes_ItemClick);
            // 
            // barNewMultiPo
            // 
            this.barNewMultiPo.Caption = "New Multi PO";
            this.barNewMultiPo.Id = 163;
            this.barNewMultiPo.Name = "barNewMultiPo";
            this.barNewMultiPo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewMultiPo_ItemClick);
            // 
            // barReportDesigner
            // 
            this.barReportDesigner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barReportDesigner.Appearance.Options.UseFont = true;
            this.barReportDesigner.Caption = "Report Designer";
            this.barReportDesigner.Id = 164;
            this.barReportDesigner.Name = "barReportDesigner";
            this.barReportDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReportDesigner_ItemClick);
            // 
            // popCreditTotalsReport
            // 
            this.popCreditTotalsReport.Caption = "Credit Card Totals Report";
            this.popCreditTotalsReport.Id = 165;
            this.popCreditTotalsReport.Name = "popCreditTotalsReport";
            this.popCreditTotalsReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popCreditTotalsReport_ItemClick);
            // 
            // barWeeklySalesReport
            // 
            this.barWeeklySalesReport.Caption = "Weekly Sales Report";
            this.barWeeklySalesReport.Id = 166;
            this.barWeeklySalesReport.Name = "barWeeklySalesReport";
            this.barWeeklySalesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWeeklySalesReport_ItemClick);
            // 
            // barNoSaleReport
            // 
            this.barNoSaleReport.Caption = "No Sale Report";
            this.barNoSaleReport.Id = 167;
            this.barNoSaleReport.Name = "barNoSaleReport";
            this.barNoSaleReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNoSaleReport_ItemClick);
            // 
            // popWkstSettings
            // 
            this.popWkstSettings.Caption = "Workstation Settings";
            this.popWkstSettings.Id = 168;
            this.popWkstSettings.Name = "popWkstSettings";
            this.popWkstSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popWkstSettings_ItemClick);
            // 
            // popGoToAssist
            // 
            this.popGoToAssist.Caption = "On-Demand Tech Support";
            this.popGoToAssist.Id = 169;
            this.popGoToAssist.Name = "popGoToAssist";
            this.popGoToAssist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popGoToAssist_ItemClick);
            // 
            // barReviewSO
            // 
            this.barReviewSO.Caption = "Review Sales Orders";
            this.barReviewSO.Id = 170;
            this.barReviewSO.Name = "barReviewSO";
            this.barReviewSO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReviewSO_ItemClick);
            // 
            // barTillAdjustReport
            // 
            this.barTillAdjustReport.Caption = "Till Adjust Report";
            this.barTillAdjustReport.Id = 171;
            this.barTillAdjustReport.Name = "barTillAdjustReport";
            this.barTillAdjustReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTillAdjustReport_ItemClick);
            // 
            // barRequestStock
            // 
            this.barRequestStock.Caption = "Review Request Stock";
            this.barRequestStock.Id = 172;
            this.barRequestStock.Name = "barRequestStock";
            this.barRequestStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRequestStock_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // popHelpMenu
            // 
            this.popHelpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.popContactSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReleaseNotes),
            new DevExpress.XtraBars.LinkPersistInfo(this.popGoToAssist)});
            this.popHelpMenu.Manager = this.barManager1;
            this.popHelpMenu.Name = "popHelpMenu";
            // 
            // popupCustomerMenu
            // 
            this.popupCustomerMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popCustEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.popCustDiscLvlEdit)});
            this.popupCustomerMenu.Manager = this.barManager1;
            this.popupCustomerMenu.Name = "popupCustomerMenu";
            // 
            // popSetupMenu
            // 
            this.popSetupMenu.Manager = this.barManager1;
            this.popSetupMenu.Name = "popSetupMenu";
            // 
            // popEmployeeMenu
            // 
            this.popEmployeeMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popEmployee),
            new DevExpress.XtraBars.LinkPersistInfo(this.popCommTemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.popTimeClock)});
            this.popEmployeeMenu.Manager = this.barManager1;
            this.popEmployeeMenu.Name = "popEmployeeMenu";
            // 
            // popPurchasingMenu
            // 
            this.popPurchasingMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popPONew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNewMultiPo),
            new DevExpress.XtraBars.LinkPersistInfo(this.popPOView),
            new DevExpress.XtraBars.LinkPersistInfo(this.popStorePO),
            new DevExpress.XtraBars.LinkPersistInfo(this.mPOAuto),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReceivePO),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReceiveMisc),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReceiveReview),
            new DevExpress.XtraBars.LinkPersistInfo(this.popVend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRequestStock)});
            this.popPurchasingMenu.Manager = this.barManager1;
            this.popPurchasingMenu.Name = "popPurchasingMenu";
            // 
            // popReportMenu
            // 
            this.popReportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.popInvStock, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.popLowStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.popOutStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.popInvMargin),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popInvAudit, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.popTransSum),
            new DevExpress.XtraBars.LinkPersistInfo(this.popTransDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem6, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popDailySales, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.popCreditTotalsReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popTopSellers, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.popBottomSellers),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popItemSales, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWeeklySalesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNoSaleReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTillAdjustReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popReviewSales, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReturnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReviewSO),
            new DevExpress.XtraBars.LinkPersistInfo(this.popEstimateList),
            new DevExpress.XtraBars.LinkPersistInfo(this.popServiceOrderList),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popReviewZouts, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem7, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popPOSum, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popPODetail, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReceiveSum),
            new DevExpress.XtraBars.LinkPersistInfo(this.popReceiveDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEmployeeSalesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.popCommReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popCommDetail, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popTCReport, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReportDesigner)});
            this.popReportMenu.Manager = this.barManager1;
            this.popReportMenu.Name = "popReportMenu";
            // 
            // mRoleBS
            // 
            this.mRoleBS.DataSource = typeof(Model.Role);
            // 
            // mSecurityRightsBS
            // 
            this.mSecurityRightsBS.DataSource = typeof(Model.SecurityRights);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvReportBS
            // 
            this.mInvReportBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvStoreBS
            // 
            this.mInvStoreBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mTop10BS
            // 
            this.mTop10BS.DataSource = typeof(Model.ReceiptDetail);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // InitLabel
            // 
            this.InitLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.InitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitLabel.Location = new System.Drawing.Point(53, 40);
            this.InitLabel.Name = "InitLabel";
            this.InitLabel.Size = new System.Drawing.Size(237, 46);
            this.InitLabel.TabIndex = 13;
            this.InitLabel.Text = "Please Wait....\r\nConnecting to DATACENTER";
            // 
            // ExitingLabel
            // 
            this.ExitingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ExitingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitingLabel.Location = new System.Drawing.Point(16, 33);
            this.ExitingLabel.Name = "ExitingLabel";
            this.ExitingLabel.Size = new System.Drawing.Size(236, 92);
            this.ExitingLabel.TabIndex = 14;
            this.ExitingLabel.Text = "Please Wait....\r\nExiting Program\r\nDo not shutdown or turn off \r\nthe computer.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(533, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.Visible = false;
            // 
            // mQueryLabel
            // 
            this.mQueryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mQueryLabel.Location = new System.Drawing.Point(12, 632);
            this.mQueryLabel.Name = "mQueryLabel";
            this.mQueryLabel.Size = new System.Drawing.Size(63, 13);
            this.mQueryLabel.TabIndex = 8;
            this.mQueryLabel.Text = "labelControl1";
            // 
            // mConnectionPanel
            // 
            this.mConnectionPanel.Appearance.BackColor = System.Drawing.Color.Red;
            this.mConnectionPanel.Appearance.Options.UseBackColor = true;
            this.mConnectionPanel.Controls.Add(this.mConnectionStatus);
            this.mConnectionPanel.Location = new System.Drawing.Point(12, 614);
            this.mConnectionPanel.Name = "mConnectionPanel";
            this.mConnectionPanel.Size = new System.Drawing.Size(96, 37);
            this.mConnectionPanel.TabIndex = 9;
            this.mConnectionPanel.Visible = false;
            // 
            // mConnectionStatus
            // 
            this.mConnectionStatus.Location = new System.Drawing.Point(22, 6);
            this.mConnectionStatus.Name = "mConnectionStatus";
            this.mConnectionStatus.Size = new System.Drawing.Size(52, 13);
            this.mConnectionStatus.TabIndex = 10;
            this.mConnectionStatus.Text = "Connected";
            this.mConnectionStatus.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "***User does not belong to any Security Groups";
            this.label1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.ContentImage = global::WindowsApplication2.Properties.Resources.ProgramLogo784;
            this.panelControl2.Controls.Add(this.panelLoading);
            this.panelControl2.Controls.Add(this.panelExit);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.mConnectionPanel);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Controls.Add(this.mQueryLabel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 73);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1008, 657);
            this.panelControl2.TabIndex = 14;
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.xMainForm_Paint);
            // 
            // panelLoading
            // 
            this.panelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLoading.Controls.Add(this.progressLoading);
            this.panelLoading.Controls.Add(this.InitLabel);
            this.panelLoading.Location = new System.Drawing.Point(338, 226);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(341, 131);
            this.panelLoading.TabIndex = 16;
            this.panelLoading.Visible = false;
            // 
            // progressLoading
            // 
            this.progressLoading.Location = new System.Drawing.Point(5, 92);
            this.progressLoading.MenuManager = this.barManager1;
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Size = new System.Drawing.Size(331, 18);
            this.progressLoading.TabIndex = 14;
            // 
            // panelExit
            // 
            this.panelExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelExit.Controls.Add(this.ExitingLabel);
            this.panelExit.Location = new System.Drawing.Point(375, 208);
            this.panelExit.Name = "panelExit";
            this.panelExit.Size = new System.Drawing.Size(268, 166);
            this.panelExit.TabIndex = 17;
            this.panelExit.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageBlank;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1004, 653);
            this.xtraTabControl1.TabIndex = 15;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageBlank,
            this.tabUpdate});
            this.xtraTabControl1.Visible = false;
            // 
            // tabpageBlank
            // 
            this.tabpageBlank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabpageBlank.Margin = new System.Windows.Forms.Padding(0);
            this.tabpageBlank.Name = "tabpageBlank";
            this.tabpageBlank.Size = new System.Drawing.Size(998, 647);
            this.tabpageBlank.Text = "xtraTabPage1";
            // 
            // tabUpdate
            // 
            this.tabUpdate.Controls.Add(this.panelControl1);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Size = new System.Drawing.Size(998, 647);
            this.tabUpdate.Text = "Update";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.updateProgress);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.updateProgressBar);
            this.panelControl1.Location = new System.Drawing.Point(256, 292);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(464, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // updateProgress
            // 
            this.updateProgress.Location = new System.Drawing.Point(6, 57);
            this.updateProgress.Name = "updateProgress";
            this.updateProgress.Size = new System.Drawing.Size(76, 13);
            this.updateProgress.TabIndex = 2;
            this.updateProgress.Text = "updateProgress";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 38);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Updating Program\r\nThe program will restart once done. Please Wait....";
            // 
            // updateProgressBar
            // 
            this.updateProgressBar.Location = new System.Drawing.Point(6, 77);
            this.updateProgressBar.MenuManager = this.barManager1;
            this.updateProgressBar.Name = "updateProgressBar";
            this.updateProgressBar.Size = new System.Drawing.Size(453, 18);
            this.updateProgressBar.TabIndex = 0;
            // 
            // updateTimer
            // 
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // timerLoading
            // 
            this.timerLoading.Tick += new System.EventHandler(this.timerLoading_Tick);
            // 
            // timerMemory
            // 
            this.timerMemory.Interval = 2000;
            this.timerMemory.Tick += new System.EventHandler(this.timerMemory_Tick);
            // 
            // timerClock
            // 
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // xMainForm
            // 
            this.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "Money Twins";
            this.MinimumSize = new System.Drawing.Size(1016, 757);
            this.Name = "xMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaldaRix HeadOffice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xMainForm_Load);
            this.ResizeEnd += new System.EventHandler(this.xMainForm_ResizeEnd);
            this.Click += new System.EventHandler(this.xMainForm_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.xMainForm_Paint);
            this.Enter += new System.EventHandler(this.xMainForm_Enter);
            this.Resize += new System.EventHandler(this.xMainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popInventoryMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHelpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCustomerMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSetupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popEmployeeMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPurchasingMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReportMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecurityRightsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConnectionPanel)).EndInit();
            this.mConnectionPanel.ResumeLayout(false);
            this.mConnectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoading)).EndInit();
            this.panelLoading.ResumeLayout(false);
            this.panelLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExit)).EndInit();
            this.panelExit.ResumeLayout(false);
            this.panelExit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
