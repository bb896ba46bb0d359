/*
 * Gathers rows for the main window's menu reports and shows each one in a modal DevExpress
 * preview. Each generator follows the same path: fetch its rows or read rows already held in form
 * fields, stop with a message through HasReportRows when there are none, bind the rows to a
 * report, then open it through ShowReportPreview. The stock reports query fresh rows on every
 * call. The item-sales steps share mItemQty, mItemSales, mReceiptHeader and the dates mStartTime
 * and mEndTime. The commission, time clock, profit and purchasing reports only read lists and
 * dates already in fields, so those must be loaded first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// The main window's report members: gathering the rows for the menu reports and showing
    /// them in their previews.
    /// </summary>
    public partial class xMainForm : XtraForm
    {
        #region report preview

        /// <summary>
        /// True when pRows has rows; otherwise tells the user there is nothing to report.
        /// </summary>
        private static bool HasReportRows(ICollection pRows)
        {
            // Any non-empty collection passes; an empty one shows the message once and returns
            // false, so the caller stops before building a report.
            if (pRows.Count > 0) return true;
            MessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            return false;
        }

        private static void ShowReportPreview(DevExpress.XtraReports.UI.XtraReport pReport, string pFileName)
        {
            // The default file name is set before the dialog opens so exports started from the
            // preview offer it; ShowPreviewDialog is modal, so the caller resumes only after the
            // preview closes.
            pReport.ExportOptions.PrintPreview.DefaultFileName = pFileName;
            pReport.ShowPreviewDialog();
        }

        #endregion

        #region inventory stock reports

        /// <summary>
        /// Stock quantities of the stores and departments chosen in xFilterForm8. Mode 1 keeps
        /// every row, 2 the rows with nothing on hand, 3 the rows below their minimum.
        /// </summary>
        private EntityList<InvStoreQuantity> RetrieveStockRows(int pMode)
        {
            // The lambda answers true for a row that fits pMode; any mode other than 2 or 3
            // answers true for every row.
            return cStockRows.Retrieve(mPersMgr, tQty =>
            {
                // A null on-hand quantity counts as 0, so mode 2 keeps such a row.
                long tOnHand = tQty.LocationOHQty.GetValueOrDefault();
                // Mode 2 keeps zero and negative on-hand rows: on hand 0 or -3 passes, while 1 is
                // dropped.
                if (pMode == 2 && tOnHand > 0) return false;
                // Mode 3 needs a nonzero minimum and on hand at or below it: Min 5 with 5 on hand
                // passes, Min 5 with 6 fails, and a null or 0 Min always fails whatever is on
                // hand.
                if (pMode == 3 && !(tQty.Min.GetValueOrDefault() != 0 && tOnHand <= tQty.Min.GetValueOrDefault())) return false;
                return true;
            });
        }

        /// <summary>
        /// RetrieveStockRows under the wait cursor, sorted by item number.
        /// </summary>
        private EntityList<InvStoreQuantity> RetrieveSortedStockRows(int pMode)
        {
            // The wait cursor covers only the retrieval; the sort below runs after the default
            // cursor is back.
            this.Cursor = Cursors.WaitCursor;
            EntityList<InvStoreQuantity> tRows = RetrieveStockRows(pMode);
            this.Cursor = Cursors.Default;
            // Sorting in place by ItemNum ascending gives both stock reports the same row order.
            tRows.ApplySort("ItemNum", ListSortDirection.Ascending, false);
            return tRows;
        }

        /// <summary>
        /// Both stock reports share the retrieval and the empty check; only the report class and
        /// the export file name differ between this and StartStockTackingReport.
        /// </summary>
        private void StartInvStockReport(string ReportTitle, int pMode)
        {
            EntityList<InvStoreQuantity> tRows = RetrieveSortedStockRows(pMode);
            if (!HasReportRows(tRows)) return;

            XtraInvReport1 rep = new XtraInvReport1();
            rep.SetDataSourceAndBindings(tRows, ReportTitle);
            ShowReportPreview(rep, "Inventory Report");
        }

        private void StartStockTackingReport(string ReportTitle, int pMode)
        {
            EntityList<InvStoreQuantity> tRows = RetrieveSortedStockRows(pMode);
            if (!HasReportRows(tRows)) return;

            XtraInvReport2 rep = new XtraInvReport2();
            rep.SetDataSourceAndBindings(tRows, ReportTitle);
            ShowReportPreview(rep, "Stock Report");
        }

        #endregion

        #region item sales (top / bottom sellers)

        /// <summary>
        /// Resets the item-sales working state: mItemQty gets the store quantities of the company's
        /// store numbers, and mItemSales starts empty so counts from an earlier run never carry
        /// over.
        /// </summary>
        private void RetrieveStoreItems()
        {
            mItemQty = new EntityList<InvStoreQuantity>();
            mItemQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Wkst(mPersMgr, CompanySettings.Default.mCompanyStoreNums));
            // CountItemSales only adds to entries already in mItemSales, so entries must be added
            // to this list before the receipt lines are counted.
            mItemSales = new ArrayList();
        }

        private void RetrieveReceiptHeaders()
        {
            // A new list is bound to mReceiptHeaderBS before it is filled, so anything bound there
            // sees this run's headers and none from an earlier run.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            // These dates stay in mStartTime and mEndTime, which the commission, time clock,
            // profit and purchasing reports later pass as their date range.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptHeader));
            // A header is kept only when it comes from one of the company's stores and its date
            // falls in the date filter range.
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mCompanyStoreNums);
            tQry.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(tQry));
        }

        /// <summary>
        /// Adds each receipt line to the entry of its item in mItemSales; lines of items without
        /// an entry are left out.
        /// </summary>
        private void CountItemSales()
        {
            // Every receipt line is checked against every entry, so the work grows with the number
            // of lines times the number of entries.
            for (int count = 0; count < mReceiptDetail.Count; count++)
            {
                ReceiptDetail tDetail = mReceiptDetail[count];
                for (int count2 = 0; count2 < mItemSales.Count; count2++)
                {
                    ItemSalesStats aStat = (ItemSalesStats)mItemSales[count2];
                    // Only the first entry with a matching ItemNum is updated; the break skips any
                    // later entry with the same ItemNum.
                    if (aStat.ItemNum == tDetail.ItemNum)
                    {
                        // Example: a line with Quantity 2, Cost 3.50 and ExtPrice 10 adds 2 to
                        // Quantity, 10 to SaleDollars and 7 to ExtCost.
                        decimal tQty = cConvert.ToDecimal(tDetail.Quantity);
                        aStat.Quantity = cConvert.ToDecimal(aStat.Quantity) + tQty;
                        aStat.SaleDollars = cConvert.ToDecimal(aStat.SaleDollars) + cConvert.ToDecimal(tDetail.ExtPrice);
                        // Cost is taken per unit and multiplied by the line quantity, while
                        // ExtPrice is added as it stands.
                        aStat.ExtCost = cConvert.ToDecimal(aStat.ExtCost) + cConvert.ToDecimal(tDetail.Cost) * tQty;
                        break;
                    }
                }
            }
        }

        private void RetrieveItemDescriptions()
        {
            EntityList<Inventory> tInventory = new EntityList<Inventory>();
            // The full inventory is bound to mInvReportBS so that Find below can search it by
            // ItemNum.
            mInvReportBS.DataSource = tInventory;
            tInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            for (int count = 0; count < mItemSales.Count; count++)
            {
                ItemSalesStats aStat = (ItemSalesStats)mItemSales[count];
                // Find gives the index of the first matching row or -1; entries with no inventory
                // row keep their Description and Sku unchanged.
                int intLocation = mInvReportBS.Find("ItemNum", aStat.ItemNum);
                if (intLocation >= 0)
                {
                    aStat.Description = ((Inventory)mInvReportBS[intLocation]).Description;
                    aStat.Sku = ((Inventory)mInvReportBS[intLocation]).Sku;
                }
            }
        }

        private void GenerateItemSalesReport(string ReportTitle, DateTime pStartTime, DateTime pEndTime)
        {
            // The default cursor is restored before the empty check, so both the message box and
            // the preview appear with a normal cursor.
            this.Cursor = Cursors.Default;
            if (!HasReportRows(mFilteredList)) return;

            XtraItemSaleReport rep = new XtraItemSaleReport();
            // The printed range comes from the company date filter settings, the same ones
            // RetrieveReceiptHeaders queried with.
            rep.SetDataSourceAndBindings(mFilteredList, ReportTitle, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            ShowReportPreview(rep, "Item Sales Report");
        }

        #endregion

        #region employee reports

        private void LoadEmployeeFilter()
        {
            RdbQuery tQry = new RdbQuery(typeof(Employee));
            // Only employees of the current company whose EmployeeId is in the employee filter
            // setting are loaded.
            tQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause("EmployeeId", EntityQueryOp.In, CompanySettings.Default.mEmployeeFilter);
            // mEmployee stays the same list object across loads, so the check below assigns the
            // data source only on the first load and leaves the binding alone afterwards.
            mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(tQry));
            // LoadReceiptStaff* find an employee's row through mEmployeeBS.
            if (mEmployeeBS.DataSource != mEmployee) mEmployeeBS.DataSource = mEmployee;
        }

        /// <summary>
        /// The employee's commission rate in percent for the sales total: the rate of the
        /// commission level the total falls in, or the flat rate; 0 otherwise.
        /// </summary>
        private decimal ComputeEmployeeCommissionsRate(cEmpCommission vEmpComm, Employee vEmployee)
        {
            // Commission levels are tried first, so an employee with both flags set gets the level
            // rate, not the flat rate.
            if (vEmployee.UsesCommissionLevels == true)
            {
                // The absolute value lets a negative total fall into the same level as the
                // matching positive total: -1200 is looked up as 1200.
                decimal tSales = Math.Abs(vEmpComm.TotalSales);
                foreach (CommissionLevels cl in vEmployee.CommissionLevelses)
                {
                    // Both ends are inclusive and levels are tried in collection order, so a total
                    // equal to one level's end and another's start takes whichever comes first; a
                    // total in a gap between levels matches none and yields 0.
                    if (tSales >= cl.StartAmount && tSales <= cl.EndAmount)
                    {
                        // A matching level with no percentage gives 0.
                        return cl.Percentage.GetValueOrDefault();
                    }
                }
            }
            else if (vEmployee.IsFlatCommission == true)
            {
                return vEmployee.FlatCommission.GetValueOrDefault();
            }
            return 0;
        }

        private void GenerateCommReport(string ReportTitle)
        {
            // Employees with zero total sales are left out of the summary; negative totals stay
            // in.
            ArrayList tList = new ArrayList();
            foreach (cEmpCommission item in mCommData)
            {
                if (item.TotalSales != 0) tList.Add(item);
            }

            // The cursor is reset before either the preview or the message appears.
            this.Cursor = Cursors.Default;
            if (tList.Count > 0)
            {
                XtraCommissionReport rep = new XtraCommissionReport();
                rep.SetDataSourceAndBindings(tList, ReportTitle, mStartTime, mEndTime);
                ShowReportPreview(rep, "Commission Report");
            }
            else
            {
                XtraMessageBox.Show(NoCommissionDataMessage());
            }
        }

        private void GenerateCommDetailReport(string ReportTitle)
        {
            // The detail report takes every entry of mCommData, including employees with zero
            // sales, and only an empty list shows the message.
            if (mCommData.Count > 0)
            {
                XtraCommissionDetailReport rep = new XtraCommissionDetailReport();
                rep.SetDataSourceAndBindings(mCommData, ReportTitle, mStartTime, mEndTime);
                ShowReportPreview(rep, "Commission Detail Report");
            }
            else
            {
                XtraMessageBox.Show(NoCommissionDataMessage());
            }
        }

        private static string NoCommissionDataMessage()
        {
            // The lines joined with Environment.NewLine show as one multi-line message in both
            // commission reports.
            string msg = "There is no data for this report.";
            msg += Environment.NewLine + "This could be because commissions are not active for this company.";
            msg += Environment.NewLine + "You can correct this in HeadOffice under Company Setup";
            msg += Environment.NewLine + "through the option Commission Type.";
            return msg;
        }

        /// <summary>
        /// Static and read-only, so every call of GenerateEmpSalesReport hands
        /// cReports.ShowListReport the same column set, in this order.
        /// </summary>
        private static readonly cReportColumn[] mEmpSalesColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "SaleDate", 80, cReportLayout.cDate, false),
            new cReportColumn("Store", "StoreName", 110),
            new cReportColumn("Receipt", "ReceiptNum", 60),
            new cReportColumn("Sku", "Sku", 90),
            new cReportColumn("Description", "Description", 170),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Amount", "ExtPrice", 80, cReportLayout.cMoney, true),
        };

        private void GenerateEmpSalesReport(string ReportTitle)
        {
            // "FullName" is passed where GenerateDailySalesReport passes null; mEmpSalesData,
            // mStartTime and mEndTime must already be loaded.
            cReports.ShowListReport(ReportTitle, mEmpSalesColumns, new string[] { "FullName" }, mEmpSalesData, mStartTime, mEndTime);
        }

        private void GenerateTimeClockReport(string ReportTitle, bool Detail)
        {
            // TimeClockReportData must be filled before this call; Detail goes straight to the
            // report.
            if (!HasReportRows(TimeClockReportData)) return;

            XtraTimeClockReport rep = new XtraTimeClockReport();
            rep.SetDataSourceAndBindings(TimeClockReportData, ReportTitle, mStartTime, mEndTime, Detail);
            ShowReportPreview(rep, "Time Clock Report");
        }

        #endregion

        #region sales reports

        /// <summary>
        /// Shared by every daily sales report this window shows; the columns reach
        /// cReports.ShowListReport in this order.
        /// </summary>
        private static readonly cReportColumn[] mDailySalesColumns = new cReportColumn[]
        {
            new cReportColumn("Store", "StoreNum", 110),
            new cReportColumn("Sales", "ReceiptCount", 45, cReportLayout.cNumber, true),
            new cReportColumn("Net", "Net", 75, cReportLayout.cMoney, true),
            new cReportColumn("Refunds", "RefundSum", 70, cReportLayout.cMoney, true),
            new cReportColumn("Tax", "TaxSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Total", "SalesTotal", 75, cReportLayout.cMoney, true),
            new cReportColumn("Cash", "CashSum", 70, cReportLayout.cMoney, true),
            new cReportColumn("Charge", "ChargeSum", 70, cReportLayout.cMoney, true),
            new cReportColumn("Check", "CheckSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Gift Card", "GiftCardSum", 60, cReportLayout.cMoney, true),
            new cReportColumn("Tenders", "TenderTotal", 75, cReportLayout.cMoney, true),
        };

        /// <summary>
        /// One row per store (or inventory group) that had sales and tenders, from mDailyStatsList.
        /// </summary>
        private void GenerateDailySalesReport(int pStoreCount, string ReportTitle, DateTime pStart, DateTime pEnd)
        {
            // No row count check runs here, unlike the XtraReport previews; mDailyStatsList goes
            // to cReports.ShowListReport as it stands, with pStart and pEnd as its dates.
            cReports.ShowListReport(ReportTitle, mDailySalesColumns, null, mDailyStatsList, pStart, pEnd);
        }

        private void GenerateItemPerformance(string ReportTitle, bool ShowQty)
        {
            // ShowQty goes to this report; the two profit margin reports below read the same
            // ReportData without it.
            if (!HasReportRows(ReportData)) return;

            XtraItemPerformance rep = new XtraItemPerformance();
            rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime, ShowQty);
            ShowReportPreview(rep, "Item Performance Report");
        }

        private void GenerateSalesProfitMargin(string ReportTitle, bool ShowQty)
        {
            // ReportData is the same field GenerateItemPerformance reads, so each of these reports
            // shows whichever rows were loaded last.
            if (!HasReportRows(ReportData)) return;

            XtraSalesProfitMargin rep = new XtraSalesProfitMargin();
            rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime);
            ShowReportPreview(rep, "Sales Profit Margin Report");
        }

        private void GenerateInvProfitMargin(string ReportTitle, bool ShowQty)
        {
            if (!HasReportRows(ReportData)) return;

            XtraInvProfitMargin rep = new XtraInvProfitMargin();
            rep.SetDataSourceAndBindings(ReportData, ReportTitle, mStartTime, mEndTime);
            ShowReportPreview(rep, "Inventory Profit Margin Report");
        }

        #endregion

        #region purchasing reports

        private void GeneratePOReport(string ReportTitle, bool Detail)
        {
            // POReportData and ReceiveReportData are separate lists, but both reports print
            // mStartTime and mEndTime as their range.
            if (!HasReportRows(POReportData)) return;

            XtraPOReport rep = new XtraPOReport();
            rep.SetDataSourceAndBindings(POReportData, ReportTitle, mStartTime, mEndTime, Detail);
            ShowReportPreview(rep, "Purchase Order Report");
        }

        private void GenerateReceiveReport(string ReportTitle, bool Detail)
        {
            if (!HasReportRows(ReceiveReportData)) return;

            XtraReceiveReport rep = new XtraReceiveReport();
            rep.SetDataSourceAndBindings(ReceiveReportData, ReportTitle, mStartTime, mEndTime, Detail);
            ShowReportPreview(rep, "Receiving Report");
        }

        #endregion
    }
}
