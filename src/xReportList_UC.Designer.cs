namespace WindowsApplication2
{
    namespace User_Controls
    {
        partial class xReportList_UC
        {
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Component Designer generated code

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
            private DevExpress.XtraEditors.SimpleButton mItemSalesPerform_BE;
            private DevExpress.XtraEditors.SimpleButton mTillAdjust_BE;
            private DevExpress.XtraEditors.SimpleButton mBottomSellers_BE;
            private DevExpress.XtraEditors.SimpleButton mSalesMargin_BE;
            private DevExpress.XtraEditors.SimpleButton mTopSellers_BE;
            private DevExpress.XtraEditors.SimpleButton mNoSale_BE;
            private DevExpress.XtraEditors.SimpleButton mEPSTotals_BE;
            private DevExpress.XtraEditors.SimpleButton mWeekSalesReport_BE;
            private DevExpress.XtraEditors.SimpleButton mdailySales_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewReturn_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewSales_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewEstimate_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewSo_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewZout_BE;
            private DevExpress.XtraEditors.SimpleButton mReviewService_BE;
            private System.Windows.Forms.BindingSource mInvReportBS;
            private DevExpress.XtraTab.XtraTabPage tabPurchaseReports;
            private DevExpress.XtraEditors.SimpleButton mApPayment_BE;
            private DevExpress.XtraEditors.SimpleButton mBackOrder_BE;
            private DevExpress.XtraEditors.SimpleButton mReceiveDetail_BE;
            private DevExpress.XtraEditors.SimpleButton mReceiveSum_BE;
            private DevExpress.XtraEditors.SimpleButton mPoDetail_BE;
            private DevExpress.XtraEditors.SimpleButton mPoSummary_BE;
            private DevExpress.XtraTab.XtraTabPage tabEmployee;
            private DevExpress.XtraEditors.LabelControl labelControl1;
            private DevExpress.XtraEditors.SimpleButton mTimeClock_BE;
            private DevExpress.XtraEditors.SimpleButton mEmpSales_BE;
            private DevExpress.XtraEditors.SimpleButton mCommDetail_BE;
            private DevExpress.XtraEditors.SimpleButton mCommission_BE;
            private System.Windows.Forms.BindingSource mEmployeeBS;
            private DevExpress.XtraTab.XtraTabPage tabCustomer;
            private DevExpress.XtraEditors.SimpleButton mCustHistSummary_BE;
            private DevExpress.XtraEditors.SimpleButton mCustHistDetail_BE;
            private DevExpress.XtraTab.XtraTabPage tabReportDesigner;
            private DevExpress.XtraEditors.SimpleButton mReportDesigner_BE;
            private DevExpress.XtraEditors.SimpleButton mSalesByItem_BE;
            private DevExpress.XtraEditors.SimpleButton mStoreCredit;
            private DevExpress.XtraEditors.SimpleButton mVoidDetailReport;
            private DevExpress.XtraEditors.SimpleButton reportSalesByCatg;
            private DevExpress.XtraEditors.SimpleButton reportCashDrawerCount;
            private DevExpress.XtraEditors.SimpleButton buttonEpsLog;
            private DevExpress.XtraEditors.SimpleButton mCustByDeptCtgry_BE;
            private DevExpress.XtraEditors.SimpleButton mCustBySalesHistory_BE;
            private DevExpress.XtraEditors.SimpleButton buttonInvPastStock;
            private DevExpress.XtraEditors.SimpleButton buttonArReport;
            private DevExpress.XtraEditors.SimpleButton buttonSalesOnHand;
            private DevExpress.XtraEditors.SimpleButton buttonPriceChangeHistory;
            private DevExpress.XtraEditors.SimpleButton buttonRetailMetric;
            private DevExpress.XtraEditors.SimpleButton buttonInvSummaryReport;
            private DevExpress.XtraTab.XtraTabPage tabRetailMetric;
            private DevExpress.XtraEditors.SimpleButton buttonMarkdownSellThru;
            private DevExpress.XtraEditors.SimpleButton buttonRetailSales52Weeks;
            private DevExpress.XtraEditors.SimpleButton buttonSaleCouponReport;
            private DevExpress.XtraEditors.ProgressBarControl progressBarLoading;
            private DevExpress.XtraEditors.LabelControl labelLoading;
            private System.Windows.Forms.Timer timer1;
            private System.ComponentModel.BackgroundWorker backgroundWorker1;
            private DevExpress.XtraEditors.SimpleButton buttonYTDInv;
            private DevExpress.XtraEditors.SimpleButton buttonRetailVendor;
            private DevExpress.XtraEditors.SimpleButton buttonRetailDepartment;
            private DevExpress.XtraEditors.SimpleButton btnInvSummaryByStore;
            private DevExpress.XtraEditors.SimpleButton buttonOnOrderReport;
            private DevExpress.XtraEditors.SimpleButton buttonOnOrderSummaryReport;
            private DevExpress.XtraEditors.SimpleButton buttonBackOrderReport;
            private DevExpress.XtraEditors.SimpleButton btnBackOrderSummaryReport;
            private DevExpress.XtraEditors.SimpleButton btnCustomerByRef;
            private DevExpress.XtraEditors.SimpleButton buttonEpsHistory;
            private DevExpress.XtraEditors.SimpleButton btnCustomerRefPerformance;
            private DevExpress.XtraEditors.SimpleButton buttonMarkdownSellThruSummary;
            private DevExpress.XtraEditors.SimpleButton btnBestSellerMetricByStore;
            private DevExpress.XtraEditors.SimpleButton btnBestSellerMetric;
            private DevExpress.XtraEditors.SimpleButton btnOneWeekSales;
            private DevExpress.XtraEditors.SimpleButton btnOpenToBuy;
            private DevExpress.XtraEditors.SimpleButton btnSalesByStyle;
            private DevExpress.XtraEditors.SimpleButton btnSalesSummaryByStore;
            private DevExpress.XtraEditors.SimpleButton reportLossesDetail;
            private DevExpress.XtraEditors.SimpleButton buttonPiVariance;
            private DevExpress.XtraEditors.SimpleButton reportHourlyUnitsSold;
            private DevExpress.XtraEditors.SimpleButton reportLostSaleDetail;
            private DevExpress.XtraEditors.SimpleButton buttonStoreSalesMetric;
            private DevExpress.XtraEditors.SimpleButton reportSalesComparison;
            private DevExpress.XtraEditors.LabelControl progressStringLabel;
            private DevExpress.XtraEditors.LabelControl progressStringLabel2;
            private System.ComponentModel.BackgroundWorker bgwBestSellerMetric;
            private System.Windows.Forms.Timer timerBestSellerMetric;
            private System.ComponentModel.BackgroundWorker bgwDailySales;
            private System.Windows.Forms.Timer timerDailySales;
            private DevExpress.XtraEditors.PanelControl panelSalesProcessing;
            private DevExpress.XtraEditors.LabelControl labelSalesProgress2;
            private DevExpress.XtraEditors.LabelControl labelSalesProgress1;
            private DevExpress.XtraEditors.ProgressBarControl progressSales;
            private DevExpress.XtraEditors.LabelControl labelControl4;
            private System.ComponentModel.BackgroundWorker bgwSalesByReport;
            private System.Windows.Forms.Timer timerSalesByReport;
            private DevExpress.XtraEditors.SimpleButton buttonGiftCardHistory;
            private DevExpress.XtraEditors.SimpleButton buttonSuggestedOrder;
            private DevExpress.XtraEditors.SimpleButton buttonReceiveVendor;
            private DevExpress.XtraEditors.SimpleButton buttonReceiveDepartment;

            #endregion

            private IdeaBlade.Persistence.PersistenceManager mPersMgr;
            private IdeaBlade.Persistence.EntityList<Model.Inventory> mInvReport;
            private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvStock;
            private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mItemQty;
            private IdeaBlade.Persistence.EntityList<Model.ReceiptHeader> mReceiptHeader;
            private IdeaBlade.Persistence.EntityList<Model.ReceiptDetail> mReceiptDetail;
            private IdeaBlade.Persistence.EntityList<Model.ReceiptStaff> mReceiptStaff;
            private IdeaBlade.Persistence.EntityList<Model.Employee> mEmployee;
            private IdeaBlade.Persistence.EntityList<Model.PODetail> mPoDetail;

            private IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> mReceiveDetail;

            private System.Collections.ArrayList ReportData;
            private System.Collections.ArrayList mItemSales;
            private System.Collections.ArrayList mFilteredList;
            private System.Collections.ArrayList POReportData;
            private System.Collections.ArrayList ReceiveReportData;
            private System.Collections.ArrayList mCommData;
            private System.Collections.ArrayList mInvGroupIds;
            private System.Collections.ArrayList TimeClockReportData;
            private System.DateTime mStartTime;
            private System.DateTime mEndTime;
            private System.DateTime mDateFilter;
            private System.DateTime mDateFilter2;
            private System.Collections.Generic.List<Model.ItemSalesStats> mItemSalesList;
            private string mStoreName;


            cSalesReportRunning runningSalesReport;

            private System.ComponentModel.IContainer components;
        }
    }
}
