/*
 * Builds last year's per-location day, week and month sales totals for the dashboard, and loads
 * category sales on a background thread for the pivot grid. CalculateLastYearMonthToDate pulls one
 * batch of last year's sale and return receipts, rolls them into new total entities held in the LY
 * lists, and appends those to the main totals lists. The form-closing handler later removes the
 * same LY entities from the persistence manager. A category button click stores the period in
 * mTimePeriod, starts a cDashCatgSales worker thread and timer1, and disables the period buttons.
 * timer1_Tick polls the worker's static done flag, binds the results to the pivot grid, stops
 * itself and enables every button except the one for the loaded period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Deployment.Application;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraTab;
using PerceptiveMCAPI;
using WindowsApplication2.Helper_Classes;
using System.Data.SqlClient;
using System.IO;

namespace WindowsApplication2
{
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rolls last year's receipts into at most one daily, weekly and monthly total per
        /// location. The LY lists are replaced on each call, and each call appends its new entities
        /// to the main lists.
        /// </summary>
        private void CalculateLastYearMonthToDate()
        {
            // mReceiptHeader is created once and reused; ReplaceRange below swaps out its contents
            // on each call.
            if (mReceiptHeader == null)
                mReceiptHeader = new EntityList<ReceiptHeader>();
            mDailyTotalsLY = new EntityList<WkstDailyTotal>();
            mWeeklyTotalsLY = new EntityList<WkstWeeklyTotal>();
            mMonthlyTotalsLY = new EntityList<WkstMothlyTotal>();


            // DateTime.Today is at midnight, so lDay is midnight of the same date last year, and
            // receipts from that moment on count toward the daily total.
            DateTime lDay = DateTime.Today.AddYears(-1); //Last year today
            DateTime lWeek = DateTime.Today;
            //Fisrt figure out the beginning of the week
            switch (lDay.DayOfWeek)
            {
                // The offsets count back to Sunday: Sunday 0, Monday -1, through Saturday -6. The
                // offset is picked from last year's weekday, applied to today's date, and the
                // result is then moved back one year. For example, if lDay is a Wednesday, lWeek
                // becomes today minus 3 days, minus one year.
                case DayOfWeek.Friday:
                    lWeek = lWeek.AddDays(-5);
                    break;
                case DayOfWeek.Monday:
                    lWeek = lWeek.AddDays(-1);
                    break;
                case DayOfWeek.Saturday:
                    lWeek = lWeek.AddDays(-6);
                    break;
                case DayOfWeek.Sunday:
                    lWeek = lWeek.AddDays(0);
                    break;
                case DayOfWeek.Thursday:
                    lWeek = lWeek.AddDays(-4);
                    break;
                case DayOfWeek.Tuesday:
                    lWeek = lWeek.AddDays(-2);
                    break;
                case DayOfWeek.Wednesday:
                    lWeek = lWeek.AddDays(-3);
                    break;
            }
            //Subtract last year
            lWeek = lWeek.AddYears(-1);

            // The query starts at whichever of lWeek and cPersistenceHelper.StartOfMonthLastYear
            // is earlier, so receipts for both the week and the month windows are fetched.
            DateTime lReceiptStart = lWeek < cPersistenceHelper.StartOfMonthLastYear ? lWeek : cPersistenceHelper.StartOfMonthLastYear;
            // The upper bound keeps the current time of day, so the totals cover last year only up
            // to the same clock time as now.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, lReceiptStart, DateTime.Now.AddYears(-1), cPersistenceHelper.ReceiptTypeSaleReturn));

            // The month window starts at midnight on the first of lDay's month.
            DateTime lFirstMonth = new DateTime(lDay.Year, lDay.Month, 1);
            foreach (ReceiptHeader vHeader in mReceiptHeader)
            {   //go through recipt by recipt to allocate to total fields
                DateTime vDate = cConvert.ToDateTime(vHeader.ReceiptDateTime);
                decimal vCostTotal = 0;
                //calculate the cost total for receipt
                decimal vReceiptCost = new decimal(0);
                foreach (ReceiptDetail vDetail in vHeader.ReceiptDetails)
                {
                    decimal vDetailCostTotal = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
                    vReceiptCost = vReceiptCost + vDetailCostTotal;
                }
                // Despite its name, vCostTotal is the receipt total minus the summed cost times
                // quantity, and it is added to Profit below. For example, Total 50 with details of
                // cost 10 × quantity 2 and cost 5 × quantity 3 gives cost 35, so 15 is added.
                vCostTotal = vHeader.Total - vReceiptCost;

                // All three windows share one receipt query, which starts at the earlier of the
                // first of last year's month and last year's week start, and ends a year before
                // now, so each window only needs a lower bound.
                if (vDate >= lDay)
                {
                    // A total is only created when none exists for the location, so this list
                    // holds at most one entry and [0] is that location's total.
                    List<WkstDailyTotal> vDailyTotals = mDailyTotalsLY.FindAll(aWkstDailyTotal => aWkstDailyTotal.LocationId == vHeader.LocationId);
                    if (vDailyTotals.Count > 0)
                    {   //Need to add to the day's total
                        vDailyTotals[0].Total = vDailyTotals[0].Total + vHeader.Total;
                        vDailyTotals[0].ReceiptCount = vDailyTotals[0].ReceiptCount + 1;
                        vDailyTotals[0].QtyCount = vDailyTotals[0].QtyCount + vHeader.TotalItemCount;
                        vDailyTotals[0].Profit = vDailyTotals[0].Profit + vCostTotal;
                    }
                    else
                    {
                        // The new entity is created through mPersMgr with the location and its
                        // InvGroupId. Every daily entity in this run is stamped with the same
                        // DayStart, lDay.
                        WkstDailyTotal vDailyTotal = WkstDailyTotal.Create(mPersMgr, vHeader.LocationId, cConvert.ToInt64(vHeader.CompanyLocation.InvGroupId));
                        vDailyTotal.DayStart = lDay;
                        vDailyTotal.Total = vHeader.Total;
                        vDailyTotal.ReceiptCount = 1;
                        vDailyTotal.QtyCount = vHeader.TotalItemCount;
                        vDailyTotal.Profit = vCostTotal;
                        mDailyTotalsLY.Add(vDailyTotal);
                    }
                }

                // Same find-or-create pattern as the daily window, keyed by LocationId and stamped
                // with lWeek as WeekStart.
                if (vDate >= lWeek)
                {
                    List<WkstWeeklyTotal> vWklyTotals = mWeeklyTotalsLY.FindAll(aWkstDailyTotal => aWkstDailyTotal.LocationId == vHeader.LocationId);
                    if (vWklyTotals.Count > 0)
                    {   //Need to add to the week's total
                        vWklyTotals[0].Total = vWklyTotals[0].Total + vHeader.Total;
                        vWklyTotals[0].ReceiptCount = vWklyTotals[0].ReceiptCount + 1;
                        vWklyTotals[0].QtyCount = vWklyTotals[0].QtyCount + vHeader.TotalItemCount;
                        vWklyTotals[0].Profit = vWklyTotals[0].Profit + vCostTotal;
                    }
                    else
                    {
                        WkstWeeklyTotal vWklyTotal = WkstWeeklyTotal.Create(mPersMgr, vHeader.LocationId, cConvert.ToInt64(vHeader.CompanyLocation.InvGroupId));
                        vWklyTotal.WeekStart = lWeek;
                        vWklyTotal.Total = vHeader.Total;
                        vWklyTotal.ReceiptCount = 1;
                        vWklyTotal.QtyCount = vHeader.TotalItemCount;
                        vWklyTotal.Profit = vCostTotal;
                        mWeeklyTotalsLY.Add(vWklyTotal);
                    }
                }

                // Same pattern again, stamped with the first of last year's month as MonthStart.
                if (vDate >= lFirstMonth)
                {
                    List<WkstMothlyTotal> vMnthTotals = mMonthlyTotalsLY.FindAll(aWkstMthTotal => aWkstMthTotal.LocationId == vHeader.LocationId);
                    if (vMnthTotals.Count > 0)
                    {   //Need to add to the month's total
                        vMnthTotals[0].Total = vMnthTotals[0].Total + vHeader.Total;
                        vMnthTotals[0].ReceiptCount = vMnthTotals[0].ReceiptCount + 1;
                        vMnthTotals[0].QtyCount = vMnthTotals[0].QtyCount + vHeader.TotalItemCount;
                        vMnthTotals[0].Profit = vMnthTotals[0].Profit + vCostTotal;
                    }
                    else
                    {
                        WkstMothlyTotal vMnthTotal = WkstMothlyTotal.Create(mPersMgr, vHeader.LocationId, cConvert.ToInt64(vHeader.CompanyLocation.InvGroupId));
                        vMnthTotal.MonthStart = lFirstMonth; ;
                        vMnthTotal.Total = vHeader.Total;
                        vMnthTotal.ReceiptCount = 1;
                        vMnthTotal.QtyCount = vHeader.TotalItemCount;
                        vMnthTotal.Profit = vCostTotal;
                        mMonthlyTotalsLY.Add(vMnthTotal);
                    }
                }
            }
            //add to main totals
            mDailyTotals.AddRange(mDailyTotalsLY);
            mWeeklyTotals.AddRange(mWeeklyTotalsLY);
            mMonthlyTotals.AddRange(mMonthlyTotalsLY);
            // Both year lists receive last year's monthly entities; no separate yearly entities
            // are built here.
            mYearTotals.AddRange(mMonthlyTotalsLY);
            mYearTotalsLY.AddRange(mMonthlyTotalsLY);
        }



        /// <summary>
        /// Clears the dashboard flags, then detaches every last-year total entity from its list and
        /// from mPersMgr.
        /// </summary>
        private void xDashboardV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CompanySettings.Default.isDashboardOpen = false;
                CompanySettings.Default.autoLogoffOtherFormPause = false;
                // Taking item 0 until the list is empty avoids changing the list while enumerating
                // it.
                while (mDailyTotalsLY.Count > 0)
                {
                    Model.WkstDailyTotal vRow = mDailyTotalsLY[0];
                    mDailyTotalsLY.Remove(vRow);
                    vRow.RemoveFromManager();
                    vRow = null;
                }

                while (mWeeklyTotalsLY.Count > 0)
                {
                    Model.WkstWeeklyTotal vRow = mWeeklyTotalsLY[0];
                    mWeeklyTotalsLY.Remove(vRow);
                    vRow.RemoveFromManager();
                    vRow = null;
                }

                while (mMonthlyTotalsLY.Count > 0)
                {
                    Model.WkstMothlyTotal vRow = mMonthlyTotalsLY[0];
                    mMonthlyTotalsLY.Remove(vRow);
                    vRow.RemoveFromManager();
                    vRow = null;
                }
            }
            catch (Exception ex)
            {
                // Failures are only traced; e.Cancel is never set, so the form still closes.
                TraceFns.WriteLineIf(true, "Error: " + ex.Message + " ----StackTrace: " + ex.StackTrace);
            }
        }


        private void LoadCatgSales(int timeperiod)
        {
            // timer1_Tick reads mTimePeriod once the data arrives, to decide which button stays
            // disabled.
            mTimePeriod = timeperiod;
            LoadCatgSalesAlt(timeperiod);
        }

        /// <summary>
        /// Repaints the pivot grid after it finishes an asynchronous operation.
        /// </summary>
        private void pivotGridControl1_AsyncOperationCompleted(object sender, EventArgs e)
        {
            pivotGridControl1.Refresh();
        }
        
        /// <summary>
        /// ProcessData runs on tCatg. Its results come back only through cDashCatgSales's static
        /// fields, which timer1_Tick polls, so without timer1 running they are never bound.
        /// </summary>
        private void LoadCatgSalesAlt(int timeperiod)
        {
            try
            {
                // The wait form stays open until timer1_Tick or the catch below closes it.
                SplashScreen.xDataAccess.ShowWaitFormAlt();

                // A new worker and thread are made on each call; mCatgProcess and tCatg hold only
                // the latest.
                mCatgProcess = new cDashCatgSales(mPersMgr, timeperiod);
                ThreadStart threadStart = new ThreadStart(mCatgProcess.ProcessData);
                tCatg = new Thread(threadStart);
                tCatg.Start();
                timer1.Start();
            }
            catch (Exception ex)
            {
                // Any failure closes the wait form and enables the period buttons again once
                // the click handler has finished. A name-resolution failure also shows the
                // connection panel.
                TraceFns.WriteLineIf(true, "Error: " + ex.Message + " ----StackTrace: " + ex.StackTrace);
                SplashScreen.xDataAccess.CloseForm();
                this.Cursor = Cursors.Default;
                this.BeginInvoke(new MethodInvoker(() => mCatg_ChageButtonStates(-1)));
                if (ex.Message.Contains("remote name could not be resolved"))
                {
                    panelConnectionError.Visible = true;
                    panelConnectionError.Refresh();
                }
            }

        }

        /// <summary>
        /// Period codes are 1 for day, 2 for week to date, 3 for month to date and 4 for year to
        /// date, matching the cases in mCatg_ChageButtonStates.
        /// </summary>
        private void mCatgDaily_Button_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.Cursor = Cursors.WaitCursor;
            LoadCatgSales(1);
            // All four buttons stay disabled until timer1_Tick or the failure path sets them
            // again.
            mCatg_ChageButtonStates(0);
        }

        /// <summary>
        /// Same as the daily handler, with period 2.
        /// </summary>
        private void mCatgWTD_Button_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.Cursor = Cursors.WaitCursor;
            LoadCatgSales(2);
            mCatg_ChageButtonStates(0);
        }

        /// <summary>
        /// Same as the daily handler, with period 3.
        /// </summary>
        private void mCatgMTD_Button_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.Cursor = Cursors.WaitCursor;
            LoadCatgSales(3);
            mCatg_ChageButtonStates(0);
        }

        /// <summary>
        /// Same as the daily handler, with period 4.
        /// </summary>
        private void mCatgYTD_Button_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.Cursor = Cursors.WaitCursor;
            LoadCatgSales(4);
            mCatg_ChageButtonStates(0);
        }

        /// <summary>
        /// 0 disables all four buttons. 1 to 4 disable only the button for the period just loaded
        /// and enable the rest. Any other value, such as -1 from the failure path, enables all
        /// four.
        /// </summary>
        private void mCatg_ChageButtonStates(int timeperiod)
        {
            switch (timeperiod)
            {
                case 0:  //Disable buttons
                    this.mCatgDaily_Button.Enabled = false;
                    this.mCatgMTD_Button.Enabled = false;
                    this.mCatgWTD_Button.Enabled = false;
                    this.mCatgYTD_Button.Enabled = false;
                    break;
                case 1:  //Day Enable buttons
                    this.mCatgDaily_Button.Enabled = false;
                    this.mCatgMTD_Button.Enabled = true;
                    this.mCatgWTD_Button.Enabled = true;
                    this.mCatgYTD_Button.Enabled = true;
                    break;
                case 2: //Week
                    this.mCatgDaily_Button.Enabled = true;
                    this.mCatgMTD_Button.Enabled = true;
                    this.mCatgWTD_Button.Enabled = false;
                    this.mCatgYTD_Button.Enabled = true;
                    break;
                case 3: //Month
                    this.mCatgDaily_Button.Enabled = true;
                    this.mCatgMTD_Button.Enabled = false;
                    this.mCatgWTD_Button.Enabled = true;
                    this.mCatgYTD_Button.Enabled = true;
                    break;
                case 4: //Year
                    this.mCatgDaily_Button.Enabled = true;
                    this.mCatgMTD_Button.Enabled = true;
                    this.mCatgWTD_Button.Enabled = true;
                    this.mCatgYTD_Button.Enabled = false;
                    break;
                default:
                    this.mCatgDaily_Button.Enabled = true;
                    this.mCatgMTD_Button.Enabled = true;
                    this.mCatgWTD_Button.Enabled = true;
                    this.mCatgYTD_Button.Enabled = true;
                    break;

            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Any exception in this handler is swallowed without tracing.
            try
            {
                // mProcessingDone is a static flag set outside this form. Resetting it at once
                // means later ticks do nothing until the next load sets it again.
                if (cDashCatgSales.mProcessingDone)
                {
                    cDashCatgSales.mProcessingDone = false;
                    ArrayList returnedList = cDashCatgSales.mProcessedData;
                    processedReceipts = cDashCatgSales.mProcessedReceipts;
                    // mDashCatg is cleared and refilled, so the binding source holds only this
                    // load's items.
                    mDashCatg.Clear();
                    foreach (cDashCatgItems item in returnedList)
                    {
                        mDashCatg.Add(item);
                    }
                    mCatgSalesBS.DataSource = mDashCatg;
                    
                    pivotGridControl1.DataSource = mCatgSalesBS;
                    
                    // Polling stops once results are bound; the next load starts timer1 again.
                    timer1.Stop();
                    fieldCategoryName.CollapseAll();
                    fieldDepartmentName.CollapseAll();
                    mCatg_ChageButtonStates(mTimePeriod);
                    // The store field is collapsed only on the first load, so later loads keep its
                    // expansion state. Category and department are collapsed on every load.
                    if (catgFirstLoad)
                    {
                        catgFirstLoad = false;
                        fieldStoreNum.CollapseAll();

                    }
                    this.Cursor = Cursors.Default;
                    pivotGridControl1.RefreshData();
                    // The wait form opened in LoadCatgSalesAlt is closed only after the grid has
                    // been refreshed.
                    SplashScreen.xDataAccess.CloseForm();
                }
            }
            catch
            {
            }
        }





    }

}
