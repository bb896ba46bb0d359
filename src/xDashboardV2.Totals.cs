/*
 * Shows workstation sales totals for the current day, week, month and year, plus a category sales
 * tab, each in its own pivot grid. On load it creates entity lists and binds some of them to
 * binding sources, fills them through the shared persistence manager, then sums each
 * current-period ("CY") list into a total text box. The CY lists also feed the graph window, while
 * mYearTotals combines current-year rows with last-year rows for the yearly grid. Button handlers
 * print, export or graph whichever tab is selected. Clicks, key presses and tab changes set a
 * shared flag that resets the auto logoff timing elsewhere, and each grid's margin percentage is a
 * custom summary of summed profit over summed total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;

using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        List<cDashCatgItems> mDashCatg = new List<cDashCatgItems>();

        System.Collections.ArrayList processedReceipts = new System.Collections.ArrayList();

        /// <summary>
        /// Keeps the persistence manager for every later query in this form and marks the dashboard
        /// as open in the shared settings before the form is shown.
        /// </summary>
        public xDashboardV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - User Dashboard *****BETA*****";

            // Save a reference to the instance of the PersistenceManager
            mPersMgr = pPersMgr;

            CompanySettings.Default.isDashboardOpen = true;
        }

        /// <summary>
        /// Shows the dashboard modally and blocks until it closes. Dispose is needed because a form
        /// shown with ShowDialog is not disposed when it closes, and this instance is not reused.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xDashboardV2 frm = new xDashboardV2(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Order matters here. ConfigureBindingSources must run before LoadData, because the loads
        /// call ReplaceRange on the lists it creates and would fail on null fields otherwise.
        /// CacheOnly reads only what the persistence manager already holds in its cache, without a
        /// database round trip.
        /// </summary>
        private void xDashboardV2_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData(QueryStrategy.CacheOnly);

            // Collapse the yearly grid to the top level
            fieldMonthStart_year.CollapseAll();

            // These flags let the tab-change handler collapse each grid only on its first visit,
            // so expansion the user does later is kept when switching tabs.
            dailyFirstLoad = true;
            weekFirstLoad = true;
            monthFirstLoad = true;
            yearFirstLoad = true;
            catgFirstLoad = true;

            // The graph button starts disabled and is enabled only when a daily, weekly, monthly
            // or yearly tab is selected.
            mGraphButton.Enabled = false;

            LoadCatgSales(1);
            mCatg_ChageButtonStates(0);

            // Start the timer for auto logoff
            timer2.Start();

            // The open flag is set again here alongside the pause flag that the auto logoff logic
            // on other forms reads while this form is active.
            CompanySettings.Default.isDashboardOpen = true;
            CompanySettings.Default.autoLogoffOtherFormPause = true;
        }

        #region "Load Data Members"

        /// <summary>
        /// Each grid list is assigned to its binding source once. Later loads change the list
        /// contents in place with ReplaceRange, so the bindings stay attached. The CY and LY lists
        /// are not bound to any grid and are used only for the summed totals and the graph.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Workstations
            mWorkstations = new EntityList<CompanyLocation>();
            mWorkstationsBS.DataSource = mWorkstations;

            // InvGroups
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            // Daily Totals
            mDailyTotals = new EntityList<WkstDailyTotal>();
            mDailyTotalsBS.DataSource = mDailyTotals;

            // Weekly Totals
            mWeeklyTotals = new EntityList<WkstWeeklyTotal>();
            mWeeklyTotalsBS.DataSource = mWeeklyTotals;

            // Monthly Totals
            mMonthlyTotals = new EntityList<WkstMothlyTotal>();
            mMonthlyTotalsBS.DataSource = mMonthlyTotals;

            // Monthly Totals CY
            mMonthlyTotalsCY = new EntityList<WkstMothlyTotal>();

            // Yearly Totals
            mYearTotals = new EntityList<WkstMothlyTotal>();
            // The yearly grid is bound to mYearTotals, which LoadData fills with current-year rows
            // followed by last-year rows.
            mYearTotalsBS.DataSource = mYearTotals;

            // Yearly Totals CY
            mYearTotalsCY = new EntityList<WkstMothlyTotal>();

            // Yearly Totals LY
            mYearTotalsLY = new EntityList<WkstMothlyTotal>();

            // Daily Totals CY
            mDailyTotalsCY = new EntityList<WkstDailyTotal>();

            // Weekly Totals CY
            mWeeklyTotalsCY = new EntityList<WkstWeeklyTotal>();
        }

        /// <summary>
        /// LoadYearTotals must run before LoadLastYearTotals. The first replaces mYearTotals with
        /// current-year rows and the second appends last-year rows, so reversing them would drop
        /// the last-year rows from the yearly grid. The SetTotal calls come last because they sum
        /// the CY lists filled above.
        /// </summary>
        private void LoadData(QueryStrategy pStrategy)
        {
            LoadDailyTotals(pStrategy);
            LoadWeeklyTotals(pStrategy);
            LoadMonthlyTotals(pStrategy);
            LoadYearTotals(pStrategy);
            LoadLastYearTotals(pStrategy);

            LoadInvGroups();
            LoadWorkstations();

            CalculateLastYearMonthToDate();

            SetTotalDay();
            SetTotalWeek();
            SetTotalMonth();
            SetTotalYear();
        }

        /// <summary>
        /// The same query is run twice so the bound list and the CY list each receive their own
        /// result set. The only date bound is a lower one at midnight today, so rows dated later
        /// than today would also match.
        /// </summary>
        private void LoadDailyTotals(QueryStrategy pStrategy)
        {
            RdbQuery vQry = new RdbQuery(typeof(WkstDailyTotal));

            vQry.AddClause(cPersistenceHelper.CompanyCodeClause);

            // Today's daily totals only
            vQry.AddClause(WkstDailyTotalDataRow.DayStartPropertyName, EntityQueryOp.GE, DateTime.Today);

            mDailyTotals.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(vQry, pStrategy));
            mDailyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(vQry, pStrategy));
        }

        /// <summary>
        /// Same pattern as the daily load, with a lower bound at the week start supplied by
        /// cPersistenceHelper and no upper bound.
        /// </summary>
        private void LoadWeeklyTotals(QueryStrategy pStrategy)
        {
            RdbQuery vQry = new RdbQuery(typeof(WkstWeeklyTotal));

            vQry.AddClause(cPersistenceHelper.CompanyCodeClause);

            // For current week only
            vQry.AddClause(WkstWeeklyTotalDataRow.WeekStartPropertyName, EntityQueryOp.GE, cPersistenceHelper.StartOfWeek);

            mWeeklyTotals.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(vQry, pStrategy));
            mWeeklyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(vQry, pStrategy));
        }
        
        /// <summary>
        /// Both month lists receive the same rows. The CY copy is filled from mMonthlyTotals after
        /// that list is loaded, so it reflects this call's query.
        /// </summary>
        private void LoadMonthlyTotals(QueryStrategy pStrategy)
        {
            // For CY
            mMonthlyTotals.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfMonth, cPersistenceHelper.EndOfMonth, pStrategy));
            mMonthlyTotalsCY.ReplaceRange(mMonthlyTotals);
        }

        /// <summary>
        /// Here the CY list is queried first and copied into mYearTotals. The copy only holds
        /// current-year rows until LoadLastYearTotals appends to it.
        /// </summary>
        private void LoadYearTotals(QueryStrategy pStrategy)
        {
            // CY
            mYearTotalsCY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfYear, cPersistenceHelper.EndOfYear, pStrategy));
            mYearTotals.ReplaceRange(mYearTotalsCY);
        }

        /// <summary>
        /// The upper bound is one millisecond before StartOfMonthLastYear, so that instant itself
        /// is excluded. For example, a bound of midnight on a date ends the range at 23:59:59.999
        /// on the previous day.
        /// </summary>
        private void LoadLastYearTotals(QueryStrategy pStrategy)
        {
            // LY
            mYearTotalsLY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfLastYear, cPersistenceHelper.StartOfMonthLastYear.AddMilliseconds(-1), pStrategy));
            // AddRange appends rather than replaces, so the yearly grid shows both years, while
            // SetTotalYear still sums only mYearTotalsCY.
            mYearTotals.AddRange(mYearTotalsLY);
        }

        private void LoadInvGroups()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        private void LoadWorkstations()
        {
            mWorkstations.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
        }

        /// <summary>
        /// The total is reset first so repeated calls do not accumulate. For example, rows with
        /// totals 10.50, 20.00 and 5.25 give 35.75, which is written to the text box using the
        /// current culture's decimal format.
        /// </summary>
        private void SetTotalDay()
        {
            mTotalDay = 0;

            foreach (WkstDailyTotal item in mDailyTotalsCY)
            {
                mTotalDay += cConvert.ToDecimal(item.Total);
            }

            mTotalDay_TE.Text = mTotalDay.ToString();
        }

        /// <summary>
        /// Same summing as the daily total, over the current-week rows.
        /// </summary>
        private void SetTotalWeek()
        {
            mTotalWeek = 0;

            foreach (WkstWeeklyTotal item in mWeeklyTotalsCY)
            {
                mTotalWeek += cConvert.ToDecimal(item.Total);
            }

            mTotalWeek_TE.Text = mTotalWeek.ToString();
         }

        /// <summary>
        /// Sums the current-month rows copied from the monthly grid's list.
        /// </summary>
        private void SetTotalMonth()
        {
            mTotalMonth = 0;

            foreach (WkstMothlyTotal item in mMonthlyTotalsCY)
            {
                mTotalMonth += cConvert.ToDecimal(item.Total);
            }

            mTotalMonth_TE.Text = mTotalMonth.ToString();
        }

        /// <summary>
        /// Sums only the current-year rows, so the last-year rows appended to the yearly grid's
        /// list do not inflate this total.
        /// </summary>
        private void SetTotalYear()
        {
            mTotalYear = 0;

            foreach (WkstMothlyTotal item in mYearTotalsCY)
            {
                mTotalYear += cConvert.ToDecimal(item.Total);
            }

            mTotalYear_TE.Text = mTotalYear.ToString();
        }
        #endregion

        #region "Event Handlers"
        /// <summary>
        /// Closes the splash screen's data access form before closing this dashboard.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            SplashScreen.xDataAccess.CloseForm();
            this.Close();
        }

        /// <summary>
        /// Resets the idle flag, then opens the graph for the selected tab with that period's CY
        /// and LY lists. Daily and weekly use the overload without a caption, while monthly and
        /// yearly pass one. Any other tab falls through and does nothing.
        /// </summary>
        private void mGraphButton_Click(object sender, EventArgs e)
        {
            // Tell the auto logoff of other form that thi sform is active
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
            {
                // Daily
                xWkstTotalGraph.ShowForm(mPersMgr, mDailyTotalsCY, mDailyTotalsLY);
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
            {
                // Weekly
                xWkstTotalGraph.ShowForm(mPersMgr, mWeeklyTotalsCY, mWeeklyTotalsLY);
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
            {
                // Monthly
                xWkstTotalGraph.ShowForm(mPersMgr, mMonthlyTotalsCY, mMonthlyTotalsLY, "Monthly");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabYearTotals)
            {
                // Yearly
                xWkstTotalGraph.ShowForm(mPersMgr, mYearTotalsCY, mYearTotalsLY, "Yearly");
                return;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Tell the auto logoff of other form that thi sform is active
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            // One printable link is shared by all tabs, so margins are set on every call rather
            // than once.
            printableComponentLink1.Margins.Top = 50;
            printableComponentLink1.Margins.Bottom = 50;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;

            // Each branch points the link at the selected tab's pivot grid and sets orientation
            // before CreateDocument, so the preview reflects the current grid. Category sales
            // prints portrait and the four totals grids print landscape.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                // Category Sales
                printableComponentLink1.Component = pivotGridControl1;
                printableComponentLink1.Landscape = false;
                printableComponentLink1.CreateDocument();
                GridPrintPreview("Dashboard Category Sales Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
            {
                // Daily Totals
                printableComponentLink1.Component = pivotDailyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                GridPrintPreview("Dashboard Daily Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
            {
                // Weekly Totals
                printableComponentLink1.Component = pivotWeeklyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                GridPrintPreview("Dashboard Weekly Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
            {
                // Montly Totals
                printableComponentLink1.Component = pivotMonthlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                GridPrintPreview("Dashboard Monthly Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabYearTotals)
            {
                // Yearly Totals
                printableComponentLink1.Component = pivotYearlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                GridPrintPreview("Dashboard Yearly Totals");
                return;
            }
        }

        /// <summary>
        /// Prepares the shared printable link exactly as printing does, then exports the generated
        /// document instead of previewing it.
        /// </summary>
        private void mExportExcel_Button_Click(object sender, EventArgs e)
        {
            // Tell the auto logoff of other form that thi sform is active
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            printableComponentLink1.Margins.Top = 50;
            printableComponentLink1.Margins.Bottom = 50;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;

            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                // Category Sales
                printableComponentLink1.Component = pivotGridControl1;
                printableComponentLink1.Landscape = false;
                printableComponentLink1.CreateDocument();
                ExportToExcel("Dashboard Category Sales Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
            {
                // Daily Totals
                printableComponentLink1.Component = pivotDailyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                ExportToExcel("Dashboard Daily Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
            {
                // Weekly Totals
                printableComponentLink1.Component = pivotWeeklyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                ExportToExcel("Dashboard Weekly Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
            {
                // Montly Totals
                printableComponentLink1.Component = pivotMonthlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                ExportToExcel("Dashboard Monthly Totals");
                return;
            }
            if (xtraTabControl1.SelectedTabPage == tabYearTotals)
            {
                // Yearly Totals
                printableComponentLink1.Component = pivotYearlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();
                ExportToExcel("Dashboard Yearly Totals");
                return;
            }
        }

        /// <summary>
        /// Any click on a grid counts as activity and resets the auto logoff countdown. The other
        /// click handlers below do the same for their grids.
        /// </summary>
        private void pivotGridControl1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotDailyTotals_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotWeeklyTotals_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotMonthlyTotals_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotYearlyTotals_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// Key presses in each grid count as activity in the same way as clicks.
        /// </summary>
        private void pivotGridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotDailyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotWeeklyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotMonthlyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        private void pivotYearlyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// Switching tabs counts as activity. On the first visit to a totals tab its store field is
        /// collapsed so the grid opens at the top level. The yearly tab also collapses its month
        /// field, which the load handler already collapsed once. The category tab and any other
        /// page land in the else branch and disable the graph button.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            if (e.Page == tabDailyTotals)
            {
                if (dailyFirstLoad == true)
                {
                    dailyFirstLoad = false;
                    fieldStoreName_daily.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabWeekTotals)
            {
                if (weekFirstLoad == true)
                {
                    weekFirstLoad = false;
                    fieldStoreName_weekly.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabMonthTotals)
            {
                if (monthFirstLoad == true)
                {
                    monthFirstLoad = false;
                    fieldStoreName_month.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabYearTotals)
            {
                if (yearFirstLoad == true)
                {
                    yearFirstLoad = false;
                    fieldMonthStart_year.CollapseAll();
                    fieldStoreName_year.CollapseAll();
                }
                mGraphButton.Enabled = true;                
            }
            else
            {
                mGraphButton.Enabled = false;
            }
        }

        /// <summary>
        /// Computes the yearly margin as a weighted ratio, the sum of profit over the sum of total
        /// across the cell's drill-down rows, rather than the mean of the rows' own percentages.
        /// For example, rows with profit 10 on total 100 and profit 90 on total 300 give 100/400 =
        /// 0.25, where averaging 0.10 and 0.30 would give 0.20. A zero total yields 0 instead of
        /// throwing DivideByZeroException. Other custom-summary fields are left with no value set.
        /// </summary>
        private void pivotGridControl4_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField.Caption == fieldMarginPerc_year.Caption)
                {
                    // The drill-down source holds the underlying records that make up this cell,
                    // so every level of the grid, including grand totals, is recomputed from the
                    // raw rows.
                    System.Collections.IList drillDownRows = e.CreateDrillDownDataSource();
                    decimal _profitSum = 0;
                    decimal _totalSum = 0;

                    for (int i = 0; i < drillDownRows.Count; i++)
                    {
                        PivotDrillDownDataRow item = drillDownRows[i] as PivotDrillDownDataRow;

                        object value_profit = item["Profit"];
                        object value_total = item["Total"];

                        _profitSum = _profitSum + cConvert.ToDecimal(value_profit);
                        _totalSum = _totalSum + cConvert.ToDecimal(value_total);
                    }

                    if (_totalSum != 0)
                        e.CustomValue = _profitSum / _totalSum;
                    else
                        e.CustomValue = 0m;
                }
            }
        }

        /// <summary>
        /// Same weighted margin for the monthly grid, matched by the monthly margin field's
        /// caption.
        /// </summary>
        private void pivotGridControl3_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField.Caption == fieldMarginPerc_month.Caption)
                {
                    System.Collections.IList drillDownRows = e.CreateDrillDownDataSource();
                    decimal _profitSum = 0;
                    decimal _totalSum = 0;

                    for (int i = 0; i < drillDownRows.Count; i++)
                    {
                        PivotDrillDownDataRow item = drillDownRows[i] as PivotDrillDownDataRow;

                        object value_profit = item["Profit"];
                        object value_total = item["Total"];

                        _profitSum = _profitSum + cConvert.ToDecimal(value_profit);
                        _totalSum = _totalSum + cConvert.ToDecimal(value_total);
                    }
                    if (_totalSum != 0)
                        e.CustomValue = _profitSum / _totalSum;
                    else
                        e.CustomValue = 0m;
                }
            }
        }

        /// <summary>
        /// Same weighted margin for the weekly grid, matched by the weekly margin field's caption.
        /// </summary>
        private void pivotGridControl2_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField.Caption == fieldMarginPerc_weekly.Caption)
                {
                    System.Collections.IList drillDownRows = e.CreateDrillDownDataSource();
                    decimal _profitSum = 0;
                    decimal _totalSum = 0;

                    for (int i = 0; i < drillDownRows.Count; i++)
                    {
                        PivotDrillDownDataRow item = drillDownRows[i] as PivotDrillDownDataRow;

                        object value_profit = item["Profit"];
                        object value_total = item["Total"];

                        _profitSum = _profitSum + cConvert.ToDecimal(value_profit);
                        _totalSum = _totalSum + cConvert.ToDecimal(value_total);
                    }
                    if (_totalSum != 0)
                        e.CustomValue = _profitSum / _totalSum;
                    else
                        e.CustomValue = 0m;
                }
            }
        }

        /// <summary>
        /// Same weighted margin for the daily grid. The result is a fraction such as 0.25, and any
        /// percentage display depends on the field's own format.
        /// </summary>
        private void pivotDailyTotals_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField.Caption == fieldMarginPerc_daily.Caption)
                {
                    System.Collections.IList drillDownRows = e.CreateDrillDownDataSource();
                    decimal _profitSum = 0;
                    decimal _totalSum = 0;

                    for (int i = 0; i < drillDownRows.Count; i++)
                    {
                        PivotDrillDownDataRow item = drillDownRows[i] as PivotDrillDownDataRow;

                        object value_profit = item["Profit"];
                        object value_total = item["Total"];

                        _profitSum = _profitSum + cConvert.ToDecimal(value_profit);
                        _totalSum = _totalSum + cConvert.ToDecimal(value_total);
                    }
                    if (_totalSum != 0)
                        e.CustomValue = _profitSum / _totalSum;
                    else
                        e.CustomValue = 0m;
                }
            }
        }
        #endregion
    }        
}
