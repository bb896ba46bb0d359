/*
 * Wires every button of the report list to its report. Most handlers show a filter form and, only
 * when it is accepted, run a report class with the shared mPersMgr; some first copy the filter's
 * date range into mStartTime and mEndTime through TakeFilterDates. Long sales and metric reports
 * instead record which report to run or how to group, disable their buttons and start a background
 * worker. Buttons that open another docked page set a UserControlSettings flag and then
 * SettingChanged, rather than building the page here.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The report list's constructor and button handlers: each button shows its filter and hands
    /// the work to the report helper, the same way the main window's report menu does.
    /// </summary>
    public partial class xReportList_UC : XtraUserControl
    {
        /// <summary>
        /// Which layout the best seller metric worker's result goes to; set before the worker
        /// starts and not changed while it runs.
        /// </summary>
        private bool bestSellerMetricGroupStore;

        #region constructor

        /// <summary>
        /// Called with the persistence manager that every report in this control uses. The report
        /// lists start empty rather than null, and runningSalesReport stays None until a sales
        /// report button picks one.
        /// </summary>
        public xReportList_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            ReportData = new ArrayList();
            POReportData = new ArrayList();
            ReceiveReportData = new ArrayList();
            TimeClockReportData = new ArrayList();
            // mPoDetail and mReceiveDetail start as empty entity lists; LoadReceiveDetails later
            // replaces the receiving one with a new list.
            mPoDetail = new EntityList<PODetail>();
            mReceiveDetail = new EntityList<ReceivingDetail>();
            runningSalesReport = cSalesReportRunning.None;
        }

        #endregion

        #region helpers

        /// <summary>
        /// Stock quantities of the stores and departments chosen in xFilterForm8. Mode 1 keeps
        /// every row, 2 the rows with nothing on hand, 3 the rows below their minimum.
        /// </summary>
        private EntityList<InvStoreQuantity> RetrieveStockRows(int pMode)
        {
            // The predicate keeps every row except in mode 2, where it keeps only rows whose
            // LocationOHQty is at most 0, with a null quantity counting as 0. So quantities of
            // null, 0 or -2 stay and 3 is dropped. Mode 3 fetches every row and narrows them
            // afterwards with FilterBelowMin.
            EntityList<InvStoreQuantity> tRows = cStockRows.Retrieve(mPersMgr, tQty => pMode != 2 || tQty.LocationOHQty.GetValueOrDefault() <= 0);
            if (pMode == 3) tRows = FilterBelowMin(tRows);
            return tRows;
        }

        /// <summary>
        /// When the filter just shown was accepted, takes its date range into mStartTime and
        /// mEndTime.
        /// </summary>
        private bool TakeFilterDates(bool pFilterAccepted)
        {
            // A declined filter leaves mStartTime and mEndTime as they were and returns false, so
            // callers skip building the report.
            if (!pFilterAccepted) return false;
            // Both ends come from the shared CompanySettings.Default, whichever filter form was
            // shown.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
            return true;
        }

        private void RunPOReport(Func<ArrayList> pCreate, string pTitle, bool pDetail)
        {
            // Cleared before the filter is shown, so a declined filter leaves an empty list
            // instead of the previous report's rows.
            POReportData = new ArrayList();
            // xFilterForm6 supplies the dates for both the purchase order reports and the
            // receiving reports.
            if (TakeFilterDates(xFilterForm6.ShowForm(mPersMgr)))
            {
                // pCreate runs only after the dates are taken, so mStartTime and mEndTime already
                // hold this filter's range when the builder runs.
                POReportData = pCreate();
                // pDetail alone separates the detail and summary layouts, since both of those
                // buttons build their data with CreatePOReport.
                GeneratePOReport(pTitle, pDetail);
            }
        }

        private void RunReceiveReport(string pTitle, bool pDetail)
        {
            // Same order as RunPOReport: clear, filter, take dates, then build and lay out.
            ReceiveReportData = new ArrayList();
            if (TakeFilterDates(xFilterForm6.ShowForm(mPersMgr)))
            {
                ReceiveReportData = new cReceiveReport().CreateReceiveReport(mPersMgr);
                GenerateReceiveReport(pTitle, pDetail);
            }
        }

        private void SuggestedOrderLink()
        {
            xJITViewer.ShowForm(mPersMgr);
        }

        /// <summary>
        /// The page flag is set first and SettingChanged second, so whatever reacts to
        /// SettingChanged finds the requested flag already true.
        /// </summary>
        private void RequestPage(Action<UserControlSettings> pSetFlag)
        {
            pSetFlag(UserControlSettings.Default);
            UserControlSettings.Default.SettingChanged = true;
        }

        private void StartSalesReport(cSalesReportRunning pReport)
        {
            // runningSalesReport is set before the worker starts, so the choice is in place when
            // StartSalesReportBackGroundWorker runs.
            runningSalesReport = pReport;
            StartSalesReportBackGroundWorker();
        }

        #endregion

        #region inventory reports

        private void mInvStockLevel_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                // Mode 1 keeps every row; this report uses the stock taking layout rather than the
                // inventory one.
                GenerateStockTakingReport(RetrieveStockRows(1), "Inventory Stock Level Report");
            }
        }

        private void mLowStock_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                // Mode 3 keeps only the rows that FilterBelowMin leaves.
                GenerateInventoryReport(RetrieveStockRows(3), "Stock Reorder Report");
                this.Cursor = Cursors.Default;
            }
        }

        private void mOutStock_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                GenerateInventoryReport(RetrieveStockRows(2), "Out of Stock Level Report");
                this.Cursor = Cursors.Default;
            }
        }

        private void mInvQtyAudit_BE_Click(object sender, EventArgs e)
        {
            new cInvQtyAuditReport().CreateInvQtyAuditReportAlt(mPersMgr);
        }

        private void mInvProfitMrg_BE_Click(object sender, EventArgs e)
        {
            ReportData = new ArrayList();
            // Here the stock filter xFilterForm8 also supplies the date range, through
            // TakeFilterDates.
            if (TakeFilterDates(xFilterForm8.ShowForm(mPersMgr)))
            {
                ReportData = new cInvProfitMargin().CreateInvProfitMarginReport(mPersMgr);
                GenerateInvProfitMargin("Inventory Profit Margin Report", true);
            }
        }

        private void mStockStyle_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm11.ShowForm(mPersMgr))
            {
                cInvStockStyle.CreateReport(mPersMgr);
            }
        }

        private void mStockSales_BE_Click(object sender, EventArgs e)
        {
            // The pivot reads the date range and store groups that xFilterForm9 sets.
            if (xFilterForm9.ShowForm(mPersMgr)) xStockSalesPivot.ShowForm(mPersMgr);
        }

        private void mTransferDetail_BE_Click(object sender, EventArgs e)
        {
            // The detail button passes true and the summary button passes false to the same
            // report.
            cTransferReport.CreateReport(mPersMgr, true);
        }

        private void mTransferSummary_BE_Click(object sender, EventArgs e)
        {
            cTransferReport.CreateReport(mPersMgr, false);
        }

        private void buttonPiVariance_Click(object sender, EventArgs e)
        {
            new cInvQtyAuditReport().CreatePIVarianceReport(mPersMgr);
        }

        private void buttonPriceChangeHistory_Click(object sender, EventArgs e)
        {
            // The history form lists the changes in the date range and departments, categories or
            // vendors that xFilterForm12 sets.
            if (xFilterForm12.ShowForm(mPersMgr)) xInvChangeHistoryMulti.ShowForm(mPersMgr, 1);
        }

        private void buttonInvPastStock_Click(object sender, EventArgs e)
        {
            xInvPastStockGrid.ShowForm(mPersMgr);
        }

        #endregion

        #region sales reports

        private void mdailySales_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                // The button stays disabled while bgwDailySales runs, because calling
                // RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException. The
                // panel and timer show that work is under way.
                mdailySales_BE.Enabled = false;
                panelSalesProcessing.Visible = true;
                timerDailySales.Start();
                bgwDailySales.RunWorkerAsync();
            }
        }

        private void reportSalesByCatg_Click(object sender, EventArgs e)
        {
            // Sales by category, hourly units sold and the other worker reports share the sales
            // worker, so each handler only names its report and starts it.
            if (xFilterForm6.ShowForm(mPersMgr)) StartSalesReport(cSalesReportRunning.SalesByCategory);
        }

        private void buttonSalesOnHand_Click(object sender, EventArgs e)
        {
            // With &&, SetDateFilter runs only after the filter is accepted, and a result of 0
            // stops the report.
            if (xFilterForm12b.ShowForm(mPersMgr) && SetDateFilter() != 0) StartSalesReport(cSalesReportRunning.SalesOnHand);
        }

        private void mTopSellers_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm12b.ShowForm(mPersMgr) && SetDateFilter() != 0) StartSalesReport(cSalesReportRunning.TopSellers);
        }

        private void mBottomSellers_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm10.ShowForm(mPersMgr))
            {
                CreateItemSalesReportAlt2("Bottom Sellers Report", 2);
                this.Cursor = Cursors.Default;
            }
        }

        private void reportHourlyUnitsSold_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) StartSalesReport(cSalesReportRunning.HourlyUnitsSold);
        }

        private void mItemSalesPerform_BE_Click(object sender, EventArgs e)
        {
            // The dates are taken before the worker starts, so mStartTime and mEndTime already
            // hold the new range when it runs.
            if (TakeFilterDates(xFilterForm9.ShowForm(mPersMgr)))
            {
                StartSalesReport(cSalesReportRunning.ItemSalesPerformance);
            }
        }

        private void mSalesMargin_BE_Click(object sender, EventArgs e)
        {
            ReportData = new ArrayList();
            if (TakeFilterDates(xFilterForm6.ShowForm(mPersMgr)))
            {
                // This builder gets the range as arguments, taken from the fields that
                // TakeFilterDates has just set.
                ReportData = new cSalesProfitMargin().CreateSalesProfitReport(mPersMgr, mStartTime, mEndTime);
                GenerateSalesProfitMargin("Sales Profit Margin Report", true);
            }
        }

        private void mSalesByItem_BE_Click(object sender, EventArgs e)
        {
            cSalesByItemReport.RunReport(mPersMgr);
        }

        private void mWeekSalesReport_BE_Click(object sender, EventArgs e)
        {
            new cWeeklySalesReport().RunReport(mPersMgr);
        }

        private void mEPSTotals_BE_Click(object sender, EventArgs e)
        {
            new cCreditTotalsReport().RunReport(mPersMgr);
        }

        private void mNoSale_BE_Click(object sender, EventArgs e)
        {
            new cCashDrawerReport().CreateReport(mPersMgr);
        }

        private void mTillAdjust_BE_Click(object sender, EventArgs e)
        {
            cTillAdjust.TillAdjustReport(mPersMgr);
        }

        private void mStoreCredit_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cStoreCreditReport.RunReport(mPersMgr);
        }

        private void mVoidDetailReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cVoidDetailReport.RunReport(mPersMgr);
        }

        private void reportLossesDetail_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cVoidDetailReport.RunDefectiveReport(mPersMgr);
        }

        private void reportLostSaleDetail_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cVoidDetailReport.RunLostSaleReport(mPersMgr);
        }

        private void reportSalesComparison_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cSalesComparisonCyLy.RunReport(mPersMgr);
        }

        private void reportGCHist_Click(object sender, EventArgs e)
        {
            cGCReports.RunReport(mPersMgr);
        }

        private void buttonSaleCouponReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr)) cSaleCouponReport.RunReport(mPersMgr);
        }

        private void reportCashDrawerCount_Click(object sender, EventArgs e)
        {
            xCashDrawerOpenList.ShowForm(mPersMgr);
        }

        private void buttonEpsHistory_Click(object sender, EventArgs e)
        {
            RequestPage(s => s.ShowEpsHistoryUC = true);
        }

        private void buttonEpsLog_Click(object sender, EventArgs e)
        {
            // The EPS history button and the EPS log button both ask for the same page.
            RequestPage(s => s.ShowEpsHistoryUC = true);
        }

        private void mReviewZout_BE_Click(object sender, EventArgs e)
        {
            xZoutList.ShowForm(mPersMgr);
        }

        private void mReviewService_BE_Click(object sender, EventArgs e)
        {
            xServiceOrderList.ShowForm(mPersMgr);
        }

        private void mReviewEstimate_BE_Click(object sender, EventArgs e)
        {
            xEstimateList.ShowForm(mPersMgr);
        }

        private void mReviewSo_BE_Click(object sender, EventArgs e)
        {
            xSalesOrderReviewForm.ShowForm(mPersMgr);
        }

        private void mReviewReturn_BE_Click(object sender, EventArgs e)
        {
            new cReturnReport().ReturnReport(mPersMgr);
        }

        private void mReviewSales_BE_Click(object sender, EventArgs e)
        {
            xSalesReviewForm.ShowForm(mPersMgr);
        }

        #endregion

        #region purchasing reports

        private void mApPayment_BE_Click(object sender, EventArgs e)
        {
            new cAPReports().APPaymentHistReport(mPersMgr);
        }

        private void mBackOrder_BE_Click(object sender, EventArgs e)
        {
            // Back orders have their own builder but share the detail layout and RunPOReport's
            // clearing, filter and date steps.
            RunPOReport(() => new cPOReport().CreateBackOrderReport(mPersMgr), "Back Order Report", true);
        }

        private void mPoDetail_BE_Click(object sender, EventArgs e)
        {
            RunPOReport(() => new cPOReport().CreatePOReport(mPersMgr), "Purchase Order Detail Report", true);
        }

        private void mPoSummary_BE_Click(object sender, EventArgs e)
        {
            RunPOReport(() => new cPOReport().CreatePOReport(mPersMgr), "Purchase Order Summary Report", false);
        }

        private void mReceiveDetail_BE_Click(object sender, EventArgs e)
        {
            RunReceiveReport("Receiving Detail Report", true);
        }

        private void mReceiveSum_BE_Click(object sender, EventArgs e)
        {
            RunReceiveReport("Receiving Summary Report", false);
        }

        /// <summary>
        /// The receiving lines dated in the filter's range at the chosen stores.
        /// </summary>
        private bool LoadReceiveDetails()
        {
            // A declined filter returns false and leaves mReceiveDetail as it was, so neither
            // print call runs.
            if (!TakeFilterDates(xFilterForm6.ShowForm(mPersMgr))) return false;
            RdbQuery tQry = new RdbQuery(typeof(ReceivingDetail));
            tQry.AddClause("ReceiveDateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            // A new list is made each time, so lines from an earlier run never carry over;
            // ReplaceRange fills it with the query's results.
            mReceiveDetail = new EntityList<ReceivingDetail>();
            mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(tQry));
            return true;
        }

        private void buttonReceiveDepartment_Click(object sender, EventArgs e)
        {
            // Both receiving buttons print the same loaded lines, grouped by department here and
            // by vendor in the next handler.
            if (LoadReceiveDetails()) Reports.xrReceiveDeptVend.PrintDepartmentReport(mReceiveDetail, "Receiving By Department", mStartTime, mEndTime, true);
        }

        private void buttonReceiveVendor_Click(object sender, EventArgs e)
        {
            if (LoadReceiveDetails()) Reports.xrReceiveDeptVend.PrintVendorReport(mReceiveDetail, "Receiving By Vendor", mStartTime, mEndTime, true);
        }

        #endregion

        #region employee reports

        private void mTimeClock_BE_Click(object sender, EventArgs e)
        {
            TimeClockReportData = new ArrayList();
            // The employee filter xFilterForm7 supplies the dates for the time clock report.
            if (TakeFilterDates(xFilterForm7.ShowForm(mPersMgr)))
            {
                TimeClockReportData = new cTimeClockReport().CreateReport(mPersMgr);
                GenerateTimeClockReport("Time Clock Report", true);
            }
        }

        private void mEmpSales_BE_Click(object sender, EventArgs e)
        {
            new cEmployeeSalesReport().RunReport(mPersMgr, true);
        }

        private void mCommDetail_BE_Click(object sender, EventArgs e)
        {
            // The commission reports also show xFilterForm7, but take no dates into mStartTime and
            // mEndTime here.
            if (xFilterForm7.ShowForm(mPersMgr)) CreateCommissionDetailReport();
        }

        private void mCommission_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm7.ShowForm(mPersMgr)) CreateCommissionsReport();
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region customer reports

        private void btnCustomerRefPerformance_Click(object sender, EventArgs e)
        {
            // The customer reference reports show xFilterForm6 with an extra true argument that
            // the date-only reports leave out.
            if (xFilterForm6.ShowForm(mPersMgr, true)) cCustomerRefPerformanceReport.RunReport(mPersMgr);
        }

        private void btnCustomerByRef_Click(object sender, EventArgs e)
        {
            if (xFilterForm6.ShowForm(mPersMgr, true)) cCustomerByReferenceReport.RunReport(mPersMgr);
        }

        private void buttonArReport_Click(object sender, EventArgs e)
        {
            cARReports.DateRangeReport(mPersMgr);
        }

        private void mCustByDeptCtgry_BE_Click(object sender, EventArgs e)
        {
            if (xFilterForm13b.ShowForm(mPersMgr)) new cCustomerReport().CreateVendorSummaryReport(mPersMgr);
        }

        private void mCustBySalesHistory_BE_Click(object sender, EventArgs e)
        {
            new cCustomerReport().CreateHistorySummaryReport(mPersMgr);
        }

        private void mCustHistSummary_BE_Click(object sender, EventArgs e)
        {
            // The summary button passes false and the detail button passes true to the same
            // customer history report.
            new cCustomerReport().CutomerHistoryReport(mPersMgr, false);
        }

        private void mCustHistDetail_BE_Click(object sender, EventArgs e)
        {
            new cCustomerReport().CutomerHistoryReport(mPersMgr, true);
        }

        #endregion

        #region retail metric reports

        private void buttonStoreSalesMetric_Click(object sender, EventArgs e)
        {
            new cStoreSalesMetricReport().CreateReport(mPersMgr);
        }

        private void btnSalesSummaryByStore_Click(object sender, EventArgs e)
        {
            if (xFilterForm12d.ShowForm(mPersMgr, true)) cSalesSummaryByStoreReport.RunReport(mPersMgr, false);
        }

        private void btnSalesByStyle_Click(object sender, EventArgs e)
        {
            if (!xFilterForm12d.ShowForm(mPersMgr, true)) return;
            // The style report groups by style description; the filter's GroupBy names the tab
            // that filtered the items.
            WindowsApplication2.Settings.FilterSettings.Default.GroupBy = "Style Description";
            cSalesSummaryByStyleReport.RunReport(mPersMgr, false);
        }

        private void btnOpenToBuy_Click(object sender, EventArgs e)
        {
            cOpenToBuy.RunReport(mPersMgr);
        }

        private void btnOneWeekSales_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cOneWeekSalesReport.RunReport(mPersMgr);
        }

        private void StartBestSellerMetric(bool pGroupByStore)
        {
            // When the filter is declined, this returns before touching GroupBy, the flag or the
            // buttons.
            if (!xFilterForm12d.ShowForm(mPersMgr, true)) return;
            // The metric groups by "none" (item) or "style"; the filter's GroupBy names the tab
            // that filtered the items.
            WindowsApplication2.Settings.FilterSettings.Default.GroupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Style" ? "style" : "none";
            bestSellerMetricGroupStore = pGroupByStore;
            // Both best seller buttons share bgwBestSellerMetric, so both are disabled, because
            // starting that worker again while it is busy throws InvalidOperationException.
            btnBestSellerMetric.Enabled = false;
            btnBestSellerMetricByStore.Enabled = false;
            labelLoading.Visible = true;
            timerBestSellerMetric.Start();
            bgwBestSellerMetric.RunWorkerAsync();
        }

        private void btnBestSellerMetricByStore_Click(object sender, EventArgs e)
        {
            StartBestSellerMetric(true);
        }

        private void btnBestSellerMetric_Click(object sender, EventArgs e)
        {
            StartBestSellerMetric(false);
        }

        private void buttonMarkdownSellThruSummary_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cReportMarkdownSellThru.RunReportSummary(mPersMgr);
        }

        private void buttonMarkdownSellThru_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cReportMarkdownSellThru.RunReport(mPersMgr);
        }

        private void btnBackOrderSummaryReport_Click(object sender, EventArgs e)
        {
            // The summary back order and on order buttons pass false to xFilterForm12d, and the
            // detail ones pass true.
            if (xFilterForm12d.ShowForm(mPersMgr, false)) cRetailBackOrderSummaryReport.RunReport(mPersMgr);
        }

        private void buttonBackOrderReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm12d.ShowForm(mPersMgr, true)) cRetailBackOrderReport.RunReport(mPersMgr);
        }

        private void buttonOnOrderSummaryReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm12d.ShowForm(mPersMgr, false)) cRetailOnOrderSummaryReport.RunReport(mPersMgr);
        }

        private void buttonOnOrderReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm12d.ShowForm(mPersMgr, true)) cRetailOnOrderReport.RunReport(mPersMgr);
        }

        private void btnInvSummaryByStore_Click(object sender, EventArgs e)
        {
            cRetailInvSummaryByStoreReport.RunReport(mPersMgr);
        }

        private void buttonRetailDepartment_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cRetailDepartmentReport.RunReport(mPersMgr);
        }

        private void buttonRetailVendor_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cRetailVendorReport.RunReport(mPersMgr);
        }

        private void buttonYTDInv_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cRetailYTDInventoryReport.RunReport(mPersMgr);
        }

        private void buttonRetailSales52Weeks_Click(object sender, EventArgs e)
        {
            // Without an accepted filter, nothing is disabled or started.
            if (!xFilterForm12b.ShowForm(mPersMgr)) return;
            // Disabled while backgroundWorker1 runs, for the same busy-worker reason; labelLoading
            // is shared with the best seller metric.
            buttonRetailSales52Weeks.Enabled = false;
            labelLoading.Visible = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void buttonInvSummaryReport_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cReportInvSummary.RunReport(mPersMgr);
        }

        private void buttonRetailMetric_Click(object sender, EventArgs e)
        {
            if (xFilterForm12c.ShowForm(mPersMgr)) cRetailMetricReport.RunReport(mPersMgr);
        }

        #endregion

        #region report designer

        private void mReportDesigner_BE_Click(object sender, EventArgs e)
        {
            xReportCustomList.ShowForm(mPersMgr);
        }

        #endregion
    }
}
