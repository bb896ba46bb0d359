/*
 * Builds and previews the reports of this reports control, and runs the slow ones off the UI
 * thread. Each Generate method checks that a prepared list held in a field (or passed in) has
 * rows. It binds that list, a title and a date range to a DevExpress report and opens a modal
 * preview; an empty list shows a message instead. Background reports follow one pattern: a DoWork
 * handler calls a static runner with mPersMgr, a timer polls that runner's static progress
 * properties to drive a shared progress bar and labels, and a RunWorkerCompleted handler hides the
 * progress UI, re-enables buttons and shows the result. The sales reports share one worker, and
 * the runningSalesReport field tells its three handlers which report is in flight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.Utils;
using System.Data.SqlClient;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;


namespace WindowsApplication2.User_Controls
{
    public partial class xReportList_UC : DevExpress.XtraEditors.XtraUserControl
    {
        #region methods
        /// <summary>
        /// Previews the inventory list passed in, sorted by item number. The cursor is set to the
        /// default arrow while the modal preview is open and back to the wait cursor after it
        /// closes, so a caller that shows a wait cursor keeps it on return. The empty branch does
        /// the same around its message box.
        /// </summary>
        private void GenerateInventoryReport(EntityList<InvStoreQuantity> mEntityList, string ReportTitle)
        {
            XtraInvReport1 rep = new XtraInvReport1();

            if (mEntityList.Count > 0)
            {
                // Sorting before binding makes the report rows appear in ascending ItemNum order.
                mEntityList.ApplySort("ItemNum", ListSortDirection.Ascending, false);
                rep.SetDataSourceAndBindings(mEntityList, ReportTitle);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Inventory Report";
                this.Cursor = Cursors.Default;
                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Reads its rows from the ReportData field and its range from the mStartTime and mEndTime
        /// fields, so those must be filled before the call. ShowQty is not passed to this report.
        /// </summary>
        private void GenerateInvProfitMargin(string ReportTitle, bool ShowQty)
        {
            XtraInvProfitMargin rep = new XtraInvProfitMargin();

            if (ReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Inventory Profit Margin Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// The emptiness test reads mItemSales, but the rows bound come from mFilteredList, so both
        /// must be populated before the call. The range printed on the report is the one stored in
        /// CompanySettings.Default by SetDateFilter, not the two date parameters.
        /// </summary>
        private void GenerateItemSalesReport(string ReportTitle, DateTime mStartTime, DateTime mEndTime)
        {
            XtraItemSaleReport rep = new XtraItemSaleReport();
            this.Cursor = Cursors.Default;

            if (mItemSales.Count > 0)
            {
                rep.SetDataSourceAndBindings(mFilteredList, ReportTitle, CompanySettings.Default.mDateFilter1start,
                    CompanySettings.Default.mDateFilter1end);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Item Sales Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }
        /// <summary>
        /// Same as GenerateItemSalesReport except that the emptiness test reads mItemSalesList; the
        /// bound rows and the date range come from the same places.
        /// </summary>
        private void GenerateItemSalesReportAlt(string ReportTitle, DateTime mStartTime, DateTime mEndTime)
        {
            XtraItemSaleReport rep = new XtraItemSaleReport();
            this.Cursor = Cursors.Default;

            if (mItemSalesList.Count > 0)
            {
                rep.SetDataSourceAndBindings(mFilteredList, ReportTitle, CompanySettings.Default.mDateFilter1start,
                    CompanySettings.Default.mDateFilter1end);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Item Sales Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// Unlike the profit margin reports, passes ShowQty through to the report.
        /// bgwSalesByReport_RunWorkerCompleted stores the worker result in ReportData and then
        /// calls this with ShowQty true.
        /// </summary>
        private void GenerateItemPerformance(string ReportTitle, bool ShowQty)
        {
            XtraItemPerformance rep = new XtraItemPerformance();

            if (ReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime, ShowQty);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Item Performance Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// Same flow as GenerateInvProfitMargin but with the sales profit margin layout. It reads
        /// the same ReportData field, so whichever list was stored there last is what gets printed.
        /// </summary>
        private void GenerateSalesProfitMargin(string ReportTitle, bool ShowQty)
        {
            XtraSalesProfitMargin rep = new XtraSalesProfitMargin();

            if (ReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Sales Profit Margin Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// Binds POReportData with the field date range; Detail is handed to the report to choose
        /// between summary and detail output.
        /// </summary>
        private void GeneratePOReport(string ReportTitle, bool Detail)
        {
            XtraPOReport rep = new XtraPOReport();

            if (POReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(POReportData, ReportTitle, mStartTime, mEndTime, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Purchase Order Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }
        /// <summary>
        /// Same flow as GeneratePOReport, but with the xrPODetailReport layout fed from mPoDetail.
        /// </summary>
        private void GeneratePOReportAlt(string ReportTitle, bool Detail)
        {
            xrPODetailReport rep = new xrPODetailReport();

            if (mPoDetail.Count > 0)
            {
                rep.SetDataSourceAndBindings(mPoDetail, ReportTitle, mStartTime, mEndTime, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Purchase Order Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// Binds ReceiveReportData with the field date range; Detail is passed on to the report.
        /// </summary>
        private void GenerateReceiveReport(string ReportTitle, bool Detail)
        {
            XtraReceiveReport rep = new XtraReceiveReport();

            if (ReceiveReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(ReceiveReportData, ReportTitle, mStartTime, mEndTime, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Receiving Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }
        /// <summary>
        /// Same flow as GenerateReceiveReport, but with the xrReceiveDetailReport layout fed from
        /// mReceiveDetail.
        /// </summary>
        private void GenerateReceiveReportAlt(string ReportTitle, bool Detail)
        {
            xrReceiveDetailReport rep = new xrReceiveDetailReport();

            if (mReceiveDetail.Count > 0)
            {
                rep.SetDataSourceAndBindings(mReceiveDetail, ReportTitle, mStartTime, mEndTime, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Receiving Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        /// <summary>
        /// Copies into a new list only the commission entries with nonzero TotalSales, so employees
        /// with no sales are left off the summary. For example, entries with totals 500, 0 and -20
        /// give a two-row report; a negative total is kept because the test is inequality, not
        /// greater-than.
        /// </summary>
        private void GenerateCommReport(string ReportTitle)
        {
            ArrayList List = new ArrayList();
            foreach (cEmpCommission item in mCommData)
            {
                if (item.TotalSales != 0)
                    List.Add(item);
            }

            XtraCommissionReport rep = new XtraCommissionReport();
            this.Cursor = Cursors.Default;
            // The emptiness test runs on the filtered list, so data in which every employee's
            // total is zero also produces the commission-setup message rather than a blank report.
            if (List.Count > 0)
            {
                rep.SetDataSourceAndBindings(List, ReportTitle, mStartTime, mEndTime);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Commission Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                string msg = "There is no data for this report.";
                msg += Environment.NewLine + "This could be because commissions are not active for this company.";
                msg += Environment.NewLine + "You can correct this in HeadOffice under Company Setup";
                msg += Environment.NewLine + "through the option Commission Type.";
                XtraMessageBox.Show(msg);
            }
        }
        /// <summary>
        /// Unlike GenerateCommReport, binds mCommData unfiltered, so employees with zero sales
        /// still appear in the detail report.
        /// </summary>
        private void GenerateCommDetailReport(string ReportTitle)
        {
            XtraCommissionDetailReport rep = new XtraCommissionDetailReport();

            if (mCommData.Count > 0)
            {
                rep.SetDataSourceAndBindings(mCommData, ReportTitle, mStartTime, mEndTime);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Commission Detail Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                string msg = "There is no data for this report.";
                msg += Environment.NewLine + "This could be because commissions are not active for this company.";
                msg += Environment.NewLine + "You can correct this in HeadOffice under Company Setup";
                msg += Environment.NewLine + "through the option Commission Type.";
                XtraMessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Binds TimeClockReportData with the field date range; Detail is passed to the report.
        /// </summary>
        private void GenerateTimeClockReport(string ReportTitle, bool Detail)
        {
            XtraTimeClockReport rep = new XtraTimeClockReport();

            if (TimeClockReportData.Count > 0)
            {
                rep.SetDataSourceAndBindings(TimeClockReportData, ReportTitle, mStartTime, mEndTime, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Time Clock Report";

                //Invoke the Print Preview form.
                rep.ShowPreviewDialog();
            }
            else
            {
                MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }
        #endregion

        /// <summary>
        /// Visibility is recomputed each time a tab is selected, so a changed setting takes effect
        /// on the next visit to that tab without rebuilding the control. The customer tab's two
        /// buttons are simply forced visible.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tabSalesReports)
            {
                reportCashDrawerCount.Visible = WindowsApplication2.Settings.TestSettings.Default.UseCashDrawerCount;
            }
            if (xtraTabControl1.SelectedTabPage == tabCustomer)
            {
                mCustBySalesHistory_BE.Visible = true;
                mCustByDeptCtgry_BE.Visible = true;
            }
            if (xtraTabControl1.SelectedTabPage == tabInventoryReports)
            {
                buttonInvPastStock.Visible = WindowsApplication2.Settings.TestSettings.Default.InvPastStock;
            }
        }

        /// <summary>
        /// Asks the user for a date range through the filter form, stores it in mDateFilter and
        /// mDateFilter2, and writes it to CompanySettings.Default. Returns the form's selection so
        /// callers can see which choice was made, including 0.
        /// </summary>
        private int SetDateFilter()
        {
            int selected = WindowsApplication2.Filter_Forms.xFilterForm4a.ShowForm();
            // End of range is one millisecond before tomorrow's midnight, that is 23:59:59.999
            // today, so records from all of today are inside an inclusive comparison.
            DateTime tm = DateTime.Today.AddDays(1);
            tm = tm.AddMilliseconds(-1);

            switch (selected)
            {
                // Selection 0 changes nothing here, but the current field values are still written
                // back to the settings below.
                case 0:
                    break;
                case 1:
                    // Start is midnight 30 days ago. For example, if today is day D, the range
                    // runs from D-30 at 00:00 to D at 23:59:59.999; cases 2 to 4 differ only in
                    // the 60, 90 and 120 day offsets.
                    mDateFilter = DateTime.Today.AddDays(-30);
                    mDateFilter2 = tm;
                    break;
                case 2:
                    mDateFilter = DateTime.Today.AddDays(-60);
                    mDateFilter2 = tm;
                    break;
                case 3:
                    mDateFilter = DateTime.Today.AddDays(-90);
                    mDateFilter2 = tm;
                    break;
                case 4:
                    mDateFilter = DateTime.Today.AddDays(-120);
                    mDateFilter2 = tm;
                    break;
                case 5:
                    // Selection 5 reloads the range already stored in the settings, so the
                    // write-back below leaves it as it was.
                    mDateFilter = CompanySettings.Default.mDateFilter1start;
                    mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                    break;
                default:
                    // Any other selection uses a fixed start date with today's end.
                    mDateFilter = new DateTime(2011, 1, 1);
                    mDateFilter2 = tm;
                    break;
            }
            // The report generators and bgwDailySales_RunWorkerCompleted read the range from these
            // settings, so this write-back is how the chosen range reaches them.
            CompanySettings.Default.mDateFilter1start = mDateFilter;
            CompanySettings.Default.mDateFilter1end = mDateFilter2;
            return selected;
        }

        /// <summary>
        /// Runs on the worker thread; the list the runner returns becomes e.Result for
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = cRetailSales52WeeksReport.RunReport(mPersMgr);
        }

       /// <summary>
       /// Runs on the UI thread after the 52-week run ends. It stops timer1 and hides and resets
       /// the progress UI before looking at the result, so the display is cleared whether or not
       /// there is data. The button is re-enabled so the report can be run again.
       /// </summary>
       private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            labelLoading.Visible = false;
            timer1.Stop();
            progressBarLoading.Position = 0;
            progressBarLoading.Visible = false;
            progressStringLabel.Visible = false;
            progressStringLabel2.Visible = false;
            buttonRetailSales52Weeks.Enabled = true;
            List<cRetailSalesByWeek> r = (List<cRetailSalesByWeek>)e.Result;
            // A null result and an empty list are handled alike, with the no-data message.
            if ((r != null) && (r.Count > 0))
            {
                XtraMessageBox.Show("The Report is ready to view.");
                xrRetailSales52Weeks.PrintReport(r);
            }
            else
            {
                XtraMessageBox.Show("No Data for Report.");
            }

        }

        /// <summary>
        /// This progress bar counts ticks, not work done: each tick adds one toward a maximum of
        /// 600, and the completion handler resets it to 0. The two labels show the runner's static
        /// progress text; if either getter throws, both labels are hidden for that tick and shown
        /// again on the next.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBarLoading.Visible = true;
            progressBarLoading.Position += 1;
            progressBarLoading.Properties.Maximum = 600;
            progressBarLoading.Invalidate();
            try
            {
                progressStringLabel.Visible = true;
                progressStringLabel2.Visible = true;
                progressStringLabel.Text = cRetailSales52WeeksReport.GetProgressString;
                progressStringLabel2.Text = cRetailSales52WeeksReport.GetProgressCount;
            }
            catch
            {
                progressStringLabel.Visible = false;
                progressStringLabel2.Visible = false;
            }
        }

        /// <summary>
        /// bestSellerMetricGroupStore is read here on the worker thread and again in the completion
        /// handler to pick the matching layout, so it must not change while the worker runs.
        /// </summary>
        private void bgwBestSellerMetric_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = cBestSellerMetricReport.RunReportBackground(mPersMgr, bestSellerMetricGroupStore);
        }

        private void bgwBestSellerMetric_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            labelLoading.Visible = false;
            timerBestSellerMetric.Stop();
            progressBarLoading.Position = 0;
            progressBarLoading.Visible = false;
            progressStringLabel.Visible = false;
            progressStringLabel2.Visible = false;
            btnBestSellerMetric.Enabled = true;
            btnBestSellerMetricByStore.Enabled = true;
            // A failed run has no result: its error is shown instead of a report. A finished run
            // always returns its own list, so Count is read without a null test.
            if (e.Error != null)
            {
                XtraMessageBox.Show("The report could not be run: " + e.Error.Message);
                return;
            }
            List<cBestSellerMetricData> results = (List<cBestSellerMetricData>)e.Result;

            // The store-grouped and ungrouped results need different report layouts; both branches
            // show the same message when the list is empty.
            if (bestSellerMetricGroupStore == true)
            {
                //print the report
                if (results.Count > 0)
                {
                    xrBestSellerMetricByStoreReport.PrintReport(results);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }
            else
            {
                if (results.Count > 0)
                {
                    xrBestSellerMetricReport.PrintReport(results);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }


        }

        /// <summary>
        /// Unlike timer1_Tick, the bar shows the runner's own progress unit on a 0 to 100 scale.
        /// Only the first label is filled; a throwing getter hides both.
        /// </summary>
        private void timerBestSellerMetric_Tick(object sender, EventArgs e)
        {
            progressBarLoading.Visible = true;
            progressBarLoading.Position =cBestSellerMetricReport.GetProgressUnit;
            progressBarLoading.Properties.Maximum = 100;
            progressBarLoading.Invalidate();
            try
            {
                progressStringLabel.Visible = true;
                progressStringLabel.Text = cBestSellerMetricReport.GetProgressString;
            }
            catch
            {
                progressStringLabel.Visible = false;
                progressStringLabel2.Visible = false;
            }
        }

        /// <summary>
        /// Runs the daily sales query on the worker thread; the ArrayList it returns is read by
        /// bgwDailySales_RunWorkerCompleted.
        /// </summary>
        private void bgwDailySales_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = cXReport.RunReportAsync(mPersMgr);
        }

        /// <summary>
        /// Copies the stored settings range into the mStartTime and mEndTime fields before binding.
        /// Generate methods that read those fields later therefore also see this range.
        /// </summary>
        private void bgwDailySales_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panelSalesProcessing.Visible = false;
            timerDailySales.Stop();
            progressSales.Position = 0;
            mdailySales_BE.Enabled = true;
            ArrayList al = (ArrayList)e.Result;
            XtraXReport rep = new XtraXReport();
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
            if (al.Count > 0)
            {
                rep.SetDataSourceAndBindings(al, "Daily Sales Report", mStartTime, mEndTime);
                rep.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
            // The daily sales tick handler sets the wait cursor on every tick, so the arrow is
            // restored here once the preview or the message has closed.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the wait cursor on each tick rather than once at start; the completion handler puts
        /// it back.
        /// </summary>
        private void timerDailySales_Tick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            progressSales.Visible = true;
            progressSales.Position = cXReport.GetProgressUnit;
            progressSales.Properties.Maximum = 100;
            progressSales.Invalidate();
            try
            {
                // Only the second label is filled here; the catch hides both labels if the
                // progress getter throws.
                labelSalesProgress2.Visible = true;
                labelSalesProgress2.Text = cXReport.GetProgressString;
            }
            catch
            {
                labelSalesProgress1.Visible = false;
                labelSalesProgress2.Visible = false;
            }
        }

        /// <summary>
        /// Callers must set runningSalesReport first, since the DoWork, tick and completion
        /// handlers all branch on it. The five sales buttons are disabled so no second run can
        /// start while the worker is busy; RunWorkerAsync throws if the worker is still running.
        /// </summary>
        private void StartSalesReportBackGroundWorker()
        {
            timerSalesByReport.Start();
            panelSalesProcessing.Visible = true;
            labelLoading.Visible = true;
            reportSalesByCatg.Enabled =false;
            buttonSalesOnHand.Enabled =false;
            mTopSellers_BE.Enabled =false;
            reportHourlyUnitsSold.Enabled = false;
            mItemSalesPerform_BE.Enabled = false;
            bgwSalesByReport.RunWorkerAsync();
            timerSalesByReport.Start();
        }

        /// <summary>
        /// Picks the runner for the report in runningSalesReport and stores its return value for
        /// the completion handler. If the field holds a value none of these branches handle, such
        /// as None, e.Result stays null.
        /// </summary>
        private void bgwSalesByReport_DoWork(object sender, DoWorkEventArgs e)
        {
            if (runningSalesReport == cSalesReportRunning.SalesByCategory)
                e.Result = cSalesByReport.CreateCategoryReportAsync(mPersMgr);
            else if (runningSalesReport == cSalesReportRunning.SalesOnHand)
                e.Result = cSalesByItemReport.RunReportCompareOnHandAsync(mPersMgr);
            else if (runningSalesReport == cSalesReportRunning.TopSellers)
                e.Result = cSalesByItemReport.RunReportTopSellersAsync(mPersMgr);
            else if (runningSalesReport == cSalesReportRunning.HourlyUnitsSold)
                e.Result = cHourlyUnitsSoldReport.RunReportAsync(mPersMgr);
            else if (runningSalesReport == cSalesReportRunning.ItemSalesPerformance)
                e.Result = cItemPerformanceReport.RunReportAsync(mPersMgr,true);
        }

        /// <summary>
        /// Re-enables the same five buttons that StartSalesReportBackGroundWorker disabled, then
        /// unpacks e.Result in the shape the matching runner returned.
        /// </summary>
        private void bgwSalesByReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panelSalesProcessing.Visible = false;
            timerSalesByReport.Stop();
            progressSales.Position = 0;
            reportSalesByCatg.Enabled = true;
            buttonSalesOnHand.Enabled = true;
            mTopSellers_BE.Enabled = true;
            reportHourlyUnitsSold.Enabled = true;
            mItemSalesPerform_BE.Enabled = true;
            if (runningSalesReport == cSalesReportRunning.SalesByCategory)
            {
                // The category runner returns an ArrayList whose item 0 is the summary list and
                // item 1 the detail list; the summary count decides whether there is a report.
                ArrayList al = (ArrayList)e.Result;
                List<cSalesByItem> SalesByCategory = (List<cSalesByItem>)al[0];
                List<cSalesByItem> SalesCategoryDetail = (List<cSalesByItem>)al[1];
                if (SalesByCategory.Count > 0)
                {
                    Reports.xrSaleCategoryLetter rep = new Reports.xrSaleCategoryLetter();
                    rep.SetupSaleByCategory(SalesByCategory, SalesCategoryDetail);
                    rep.ShowPreviewDialog();
                }
                else
                {
                    XtraMessageBox.Show("No Data For Report");
                }
            }
            else if (runningSalesReport == cSalesReportRunning.SalesOnHand)
            {
                ArrayList al = (ArrayList)e.Result;
                List<cSalesByItem> SalesByCategory = (List<cSalesByItem>)al[0];
                List<cSalesByItem> SalesCategoryDetail = (List<cSalesByItem>)al[1];
                // The on-hand and top-seller results carry two more items: the grouping parameters
                // at index 2 and a row count at index 3. That count, not the list sizes, decides
                // whether to print.
                cReportGroupBy parms = (cReportGroupBy)al[2];
                int count = (int)al[3];
                if (count > 0)
                    xrSaleOnHand.PrintReport(SalesByCategory, SalesCategoryDetail, "Sales By Item", parms);
                else
                    XtraMessageBox.Show("No Data for Report");
            }
            else if (runningSalesReport == cSalesReportRunning.TopSellers)
            {
                ArrayList al = (ArrayList)e.Result;
                List<cSalesByItem> SalesByCategory = (List<cSalesByItem>)al[0];
                List<cSalesByItem> SalesCategoryDetail = (List<cSalesByItem>)al[1];
                cReportGroupBy parms = (cReportGroupBy)al[2];
                int count = (int)al[3];
                if (count > 0)
                    xrSalesByItem2.PrintReportTopSellers(SalesByCategory, SalesCategoryDetail, "Top " + SalesByCategory.Count.ToString() + " Sellers", parms);
                else
                    XtraMessageBox.Show("No Data for Report");
            }
            else if (runningSalesReport == cSalesReportRunning.HourlyUnitsSold)
            {
                List<cHourlyUnitsData> results = (List<cHourlyUnitsData>)e.Result;
                // The hourly result is handed to its form without a count check, so that form gets
                // the list even when it is empty.
                xHourlyUnitsSold.ShowForm(results);
            }
            else if (runningSalesReport == cSalesReportRunning.ItemSalesPerformance)
            {
                labelSalesProgress1.Visible = false;
                // GenerateItemPerformance reads ReportData, so the result is stored there before
                // the call; that replaces whatever ReportData held before.
                ReportData = (ArrayList)e.Result;
                GenerateItemPerformance("Item Performance Report", true);
            }
            // Resetting to None means the next run has to set the report type again before
            // starting the worker.
            runningSalesReport = cSalesReportRunning.None;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Drives the shared sales progress bar from the static progress properties of whichever
        /// runner runningSalesReport names. When it is None no branch matches and only the cursor
        /// is set.
        /// </summary>
        private void timerSalesByReport_Tick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (runningSalesReport == cSalesReportRunning.SalesByCategory)
            {
                progressSales.Visible = true;
                progressSales.Position = cSalesByReport.GetProgressUnit;
                progressSales.Properties.Maximum = 100;
                progressSales.Invalidate();
                try
                {
                    labelSalesProgress2.Visible = true;
                    labelSalesProgress2.Text = cSalesByReport.GetProgressString;
                }
                catch
                {
                    labelSalesProgress1.Visible = false;
                    labelSalesProgress2.Visible = false;
                }
            }
            else if (runningSalesReport == cSalesReportRunning.SalesOnHand | runningSalesReport == cSalesReportRunning.TopSellers)
            {
                progressSales.Visible = true;
                progressSales.Position = cSalesByItemReport.GetProgressUnit;
                progressSales.Properties.Maximum = 100;
                progressSales.Invalidate();
                try
                {
                    labelSalesProgress2.Visible = true;
                    labelSalesProgress2.Text = cSalesByItemReport.GetProgressString;
                }
                catch
                {
                    labelSalesProgress1.Visible = false;
                    labelSalesProgress2.Visible = false;
                }
            }
            else if (runningSalesReport == cSalesReportRunning.HourlyUnitsSold)
            {
                progressSales.Visible = true;
                progressSales.Position = cHourlyUnitsSoldReport.GetProgressUnit;
                progressSales.Properties.Maximum = 100;
                progressSales.Invalidate();
                try
                {
                    labelSalesProgress2.Visible = true;
                    labelSalesProgress2.Text = cHourlyUnitsSoldReport.GetProgressString;
                }
                catch
                {
                    labelSalesProgress1.Visible = false;
                    labelSalesProgress2.Visible = false;

                }
            }
            else if (runningSalesReport == cSalesReportRunning.ItemSalesPerformance)
            {
                // Item performance fills both labels, the store on the first and the step text on
                // the second. Each label has its own try, so a getter that throws hides only its
                // own label.
                progressSales.Visible = true;
                progressSales.Position = cItemPerformanceReport.GetProgressUnit;
                progressSales.Properties.Maximum = 100;
                progressSales.Invalidate();
                try
                {
                    labelSalesProgress1.Visible = true;
                    labelSalesProgress1.Text = cItemPerformanceReport.GetProgressStore;
                }
                catch
                {
                    labelSalesProgress1.Visible = false;

                }
                try
                {
                    labelSalesProgress2.Visible = true;
                    labelSalesProgress2.Text = cItemPerformanceReport.GetProgressString;
                }
                catch
                {
                    labelSalesProgress2.Visible = false;

                }
            }
        }

        /// <summary>
        /// Delegates to SuggestedOrderLink, which opens the suggested order flow.
        /// </summary>
        private void buttonSuggestedOrder_Click(object sender, EventArgs e)
        {
            SuggestedOrderLink();
        }


    }
}
