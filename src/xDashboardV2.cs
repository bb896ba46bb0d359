/*
 * Declares the state of a DevExpress dashboard form and implements its Dispose override. The
 * fields cover four kinds of holder: WinForms binding sources and timers; tab pages carrying pivot
 * grids and their pivot fields; buttons, text edits and labels; and an IdeaBlade
 * PersistenceManager with typed EntityList collections. Each of the daily, weekly, monthly and
 * year groups has a binding source, a pivot grid and a set of three entity lists. Alongside these
 * sit per-group first-load flags, a worker thread field and decimal running totals. The only
 * behavior in this part of the class is Dispose, which releases the component container and then
 * defers to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors.Repository;
using AppHelper;
using Model;

namespace WindowsApplication2
{
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        #region BIND VARIABLES

        /// <summary>
        /// Each of the six BindingSource fields is a separate binding layer, so rebinding one pivot
        /// grid's source leaves the others unchanged.
        /// </summary>
        private BindingSource mCatgSalesBS;
        /// <summary>
        /// Timer here resolves to System.Windows.Forms.Timer because System.Windows.Forms is
        /// imported and System.Threading is not. Its Tick events therefore run on the UI thread and
        /// can touch these controls directly.
        /// </summary>
        private Timer mRefreshTimer;
        private Timer timer1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage tabDailyTotals;
        private DevExpress.XtraEditors.SimpleButton mCatgDaily_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgYTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgMTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgWTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategoryName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartmentName;
        private BindingSource mDailyTotalsBS;
        private BindingSource mWeeklyTotalsBS;
        private BindingSource mMonthlyTotalsBS;
        private DevExpress.XtraTab.XtraTabPage tabWeekTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotWeeklyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWeekStart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit;
        private BindingSource mInvGroupBS;
        private BindingSource mWorkstationsBS;
        /// <summary>
        /// Both lookup editors are repository items, which a grid or pivot cell borrows for editing
        /// or display rather than owning as a standalone control.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryStore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage tabMonthTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotMonthlyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart;
        private BindingSource mYearTotalsBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotDailyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDayStart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_daily;
        private DevExpress.XtraTab.XtraTabPage tabYearTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotYearlyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart_yearmonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_year;
        private DevExpress.XtraEditors.SimpleButton mGraphButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_year;
        /// <summary>
        /// This is the same WinForms timer type as mRefreshTimer and timer1, written with its full
        /// name, so there are three independent UI-thread timers in total.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.TextEdit mTotalDay_TE;
        private DevExpress.XtraEditors.TextEdit mTotalWeek_TE;
        private DevExpress.XtraEditors.TextEdit mTotalYear_TE;
        private DevExpress.XtraEditors.TextEdit mTotalMonth_TE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mExportExcel_Button;
        /// <summary>
        /// The printing system and the component link pair up for DevExpress printing and export.
        /// The link needs a component assigned and must be tied to this printing system before a
        /// document can be created from it.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWTax;
        private DevExpress.XtraEditors.SimpleButton buttonForceRefresh;
        private DevExpress.XtraEditors.PanelControl panelConnectionError;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// The persistence manager is the single IdeaBlade data access point held by the form, and
        /// every EntityList field below is a collection of its entity types.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Each reporting period has three lists of the same entity type: an unsuffixed one, one
        /// suffixed CY and one suffixed LY. Code that fills them must keep the element types
        /// matching the period.
        /// </summary>
        private EntityList<CompanyLocation> mWorkstations;
        private EntityList<WkstDailyTotal> mDailyTotals;
        private EntityList<WkstDailyTotal> mDailyTotalsCY;
        private EntityList<WkstDailyTotal> mDailyTotalsLY;
        private EntityList<WkstWeeklyTotal> mWeeklyTotals;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsCY;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;
        /// <summary>
        /// The year lists reuse the WkstMothlyTotal type, the same type as the monthly lists, so a
        /// year group holds rows of that monthly-total entity.
        /// </summary>
        private EntityList<WkstMothlyTotal> mMonthlyTotals;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsCY;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsLY;
        private EntityList<WkstMothlyTotal> mYearTotals;
        private EntityList<WkstMothlyTotal> mYearTotalsCY;
        private EntityList<WkstMothlyTotal> mYearTotalsLY;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// The explicit false initializers match the C# default for bool, so each group starts as
        /// not yet loaded whether or not the initializer is present.
        /// </summary>
        private bool dailyFirstLoad = false;
        private bool weekFirstLoad  = false;
        private bool monthFirstLoad = false;
        private bool yearFirstLoad = false;

        // TOTAL SALES

        cDashCatgSales mCatgProcess;
        /// <summary>
        /// Written fully qualified because System.Threading is not imported. A thread held here
        /// runs apart from the UI thread, so it must not update form controls directly without
        /// marshalling through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Thread tCatg;
        /// <summary>
        /// Starts false like the other first-load flags, but it sits with the thread and
        /// sales-process fields rather than the four period flags.
        /// </summary>
        private bool catgFirstLoad = false;

        /// <summary>
        /// The int and the four decimal totals hold 0 until assigned. For example, mTotalWeek reads
        /// 0m before any weekly value is stored.
        /// </summary>
        private int mTimePeriod;
        private decimal mTotalDay;
        private decimal mTotalWeek;
        private decimal mTotalMonth;
        private decimal mTotalYear;
        #endregion
        /// <summary>
        /// This designer-style container collects components that are added to it, so disposing it
        /// disposes each of them in one call.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing check limits this to an explicit Dispose call rather than the
            // finalizer path, where managed objects may already be gone. The null check covers a
            // form whose container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Calling the base last lets the XtraForm release its window handle and child controls
            // after the container's components are gone. Skipping it would leave that cleanup
            // undone.
            base.Dispose(disposing);
        }
    }
}
