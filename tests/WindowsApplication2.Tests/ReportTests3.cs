/*
 * Checks the remaining report-list buttons end to end by comparing the text each report shows.
 * Every test first calls ReportTests2.Start, which gives it its own store and the report list. A
 * test may then add or change rows and save them, press a button with ReportTests2.Press, and find
 * its line with ReportTests2.Line or a text search. A handler passed to Press answers the filter
 * forms as they open. Tests that change a shared company setting put the old value back in a
 * finally block. StockSales differs from the others: it reads the rows bound to the Stock/Sales
 * pivot grid and does not read preview text.
 */
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The report list's remaining buttons: each runs from its button through its filter forms and
    /// helper on a store of its own (ReportTests2.Store) and the kind of rows the helper reads.
    /// </summary>
    public class ReportTests3
    {
        #region helpers

        /// <summary>Answers the date-range prompt (xFilterForm4a) with its past-30-days choice.</summary>
        private static bool Past30Days(Form pForm)
        {
            // Press passes every form it shows to this handler, so any form other than the
            // date-range prompt gets false and is left alone.
            if (pForm.GetType().Name != "xFilterForm4a") return false;
            ((DevExpress.XtraEditors.CheckEdit)Field(pForm, "Past30DaysCB")).Checked = true;
            return Click(pForm, "mAcceptButton");
        }

        #endregion

        #region sales

        [Fact]
        public void RetailSales52WeeksShowsAPastSaleInItsWeek()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // The report reaches up to midnight today, so the sale is moved to yesterday.
            Backdate(tStore.Group.PersistenceManager, tStore, 1);
            // This must be the same day Backdate moved the sale to, because the week number and
            // year below are worked out from it.
            DateTime tDay = DateTime.Today.AddDays(-1);
            // Weeks start on Sunday, and week 1 is the first week with at least four days in the
            // new year. The report's week rows are found by this number.
            int tWeek = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(tDay, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);
            string tText = Text(ReportTests2.Press(tList, "buttonRetailSales52Weeks"));
            // The text is cut from this store's department heading onward, so the week line found
            // next belongs to this department and not to one listed earlier.
            string tSection = tText.Substring(tText.IndexOf("DEPT " + tStore.Tag));
            // Searching for a newline plus the week number plus a space matches only a line that
            // begins with that week. For week 5 this finds "\n5 " and not "\n15 ".
            string tLine = ReportTests2.Line(new List<string> { tSection.Substring(tSection.IndexOf("\n" + tWeek + " ")) }, tWeek + " ");
            // Sales, last year's sales and profit (sales less cost) of the week.
            Assert.Equal(tDay.Year == DateTime.Today.Year ? tWeek + " ¤15.00 ¤0.00 ¤9.00" : tWeek + " ¤0.00 ¤15.00 ¤0.00", tLine);
            // A second stock row in the department and a count of the first from 8 to 10 today:
            // the department's week begins with 8 on hand and ends with 10, that count's alone.
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // The item is created in memory first. The next line puts it into the store's
            // department before the save.
            Inventory tOther = Inventory.Create(tPersMgr, "Other " + tStore.Tag, "T" + tStore.Tag, CompanyCode, 0, false, 0);
            tOther.DepartmentCode = tStore.Dept.DepartmentCode;
            // This gives the second item 4 on hand in the store's group at the store's location.
            InvStoreQuantity.Create(tPersMgr, tStore.Location.LocationId, tStore.Group.InvGroupId, tOther.ItemNum, 4, CompanyCode, 0, 0, true);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // Single needs exactly one cached stock row for the first item. The audit row is made
            // on that stock row.
            InvQtyAudit.Create(tPersMgr, tPersMgr.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Single(q => q.ItemNum == tStore.Item.ItemNum).Id, 8, 2, CompanyCode);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The report helper is called directly here, not through its button. Only rows of this
            // department with a nonzero BeginOH are kept, and exactly one must remain.
            Assert.Equal(new[] { "8 10" }, Helper_Classes.cRetailSales52WeeksReport.RunReport(tPersMgr)
                .Where(r => r.DepartmentCode == tStore.Dept.DepartmentCode && r.BeginOH != 0).Select(r => r.BeginOH + " " + r.QtyEOW));
        }

        [Fact]
        public void TopSellersAndSalesOnHandAskTheRangeThenListTheItem()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // Both buttons open the date-range prompt first. Past30Days picks the past 30 days on
            // it and accepts, and only then does the report run.
            Assert.Contains("Item " + tStore.Tag + " 3 5.00 15.00 5.00 15.00 0.00 0.00 9.00", ReportTests2.Line(ReportTests2.Press(tList, "mTopSellers_BE", Past30Days), "Item " + tStore.Tag));
            Assert.EndsWith("Item " + tStore.Tag + " 10 3 10 3 ¤15.00 ¤6.00 ¤9.00 60.00%", ReportTests2.Line(ReportTests2.Press(tList, "buttonSalesOnHand", Past30Days), "Item " + tStore.Tag));
            // Cancelling the range prompt runs no report.
            Assert.DoesNotContain(ReportTests2.Press(tList, "mTopSellers_BE", f => f.GetType().Name == "xFilterForm4a" && Click(f, "mCancelButton")), t => t.Contains("Item " + tStore.Tag));
        }

        [Fact]
        public void TopSellersListsTheBestSellerFirstAndATopCountKeepsTheBest()
        {
            xReportList_UC tList;
            ReportTests2.Store tThree = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tThree.Item.PersistenceManager;
            // Both extra stores share the first store's manager. Each one brings its own single
            // sale line at its own location.
            ReportTests2.Store tOne = new ReportTests2.Store(tPersMgr), tFour = new ReportTests2.Store(tPersMgr);
            // Single requires exactly one cached sale line at the new store. Its quantity is set
            // to 1, below the first store's 3.
            tPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Single(d => d.LocationId == tOne.Location.LocationId).Quantity = 1;
            // A quantity of 4 makes this store the best seller of the three.
            tPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Single(d => d.LocationId == tFour.Location.LocationId).Quantity = 4;
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The stores are listed by quantity sold, 4, 3 then 1, which is the order Top Sellers
            // must show them in.
            ReportTests2.Store[] tStores = { tFour, tThree, tOne };
            // The three stores only, the past 30 days; the item names in the order the report lists them.
            Func<List<string>> tRun = () => ReportTests2.Press(tList, "mTopSellers_BE", f => f is Filter_Forms.xFilterForm12b ? Later(f, () =>
            {
                // Only the groups of the three stores are selected in this grid, so sales from
                // other tests' stores stay out of the report.
                DevExpress.XtraGrid.Views.Grid.GridView tView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "mInvGroup_GV");
                for (int i = 0; i < tView.RowCount; i++)
                    if (tStores.Any(s => s.Group.InvGroupId == ((InvGroup)tView.GetRow(i)).InvGroupId)) tView.SelectRow(i);
                Click(f, "mUseFiltersButton");
            }) : Past30Days(f)).SelectMany(t => t.Split('\n')).SelectMany(t => tStores.Where(s => t.Contains("Item " + s.Tag)).Select(s => "Item " + s.Tag)).ToList();
            // Each run gives the store items in the order their lines appear in the preview. Lines
            // that name none of the three stores add nothing.
            Assert.Equal(tStores.Select(s => "Item " + s.Tag), tRun());
            // The setting is shared by the whole company. Its old value is saved here and put back
            // in the finally block.
            int tCount = CompanySettings.Default.mFilterTopCountItems;
            CompanySettings.Default.mFilterTopCountItems = 2;
            try
            {
                // With a top count of 2, the 1-unit store drops out and the two best sellers stay
                // in order.
                Assert.Equal(tStores.Take(2).Select(s => "Item " + s.Tag), tRun());
            }
            finally
            {
                CompanySettings.Default.mFilterTopCountItems = tCount;
            }
        }

        [Fact]
        public void BestSellerMetricByStoreListsTheItemUnderItsStore()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // The whole preview is joined into one text so that the store's section can be cut out
            // of it.
            string tText = Text(ReportTests2.Press(tList, "btnBestSellerMetricByStore"));
            // The search starts at the newline before the store heading, so the item line is
            // looked for only under this store.
            string tSection = tText.Substring(tText.IndexOf("\nStore " + tStore.Tag));
            Assert.EndsWith("S" + tStore.Tag + " Item " + tStore.Tag + " 3 13 10 2.00 5.00 6.00 15.00 60.00% 0.00 23.08", ReportTests2.Line(new List<string> { tSection }, "Item " + tStore.Tag));
        }

        /// <summary>
        /// Runs Stock/Sales for pStores alone over the day pDay, with no error shown, and gives each store's
        /// rows the pivot grid is bound to (source, on hand, sold, ordered, back-ordered, received), sorted.
        /// </summary>
        private static string[] StockSales(xReportList_UC pList, DateTime pDay, params ReportTests2.Store[] pStores)
        {
            // Rows bound to the pivot grid are collected here by the handler. The report's preview
            // text is not used.
            List<Helper_Classes.cStockSalesData> tRows = new List<Helper_Classes.cStockSalesData>();
            List<string> tShown = ReportTests2.Press(pList, "mStockSales_BE", f =>
            {
                // The filter form is set up here and false is returned. The form's own buttons are
                // not clicked.
                if (f is xFilterForm9)
                {
                    BindingSource tGroups = Field<BindingSource>(f, "mInvGroupBS");
                    // Each group in the list is set to selected when it belongs to one of pStores
                    // and cleared otherwise, so groups selected earlier do not stay selected.
                    for (int i = 0; i < tGroups.Count; i++) Field<ListBox>(f, "mInvGroupLB").SetSelected(i, pStores.Any(s => s.Group.InvGroupId == ((InvGroup)tGroups[i]).InvGroupId));
                    Field<DevExpress.XtraEditors.DateEdit>(f, "mDateFilter1start").EditValue = pDay;
                    // The range ends one millisecond before the next midnight. For today at 00:00
                    // it runs to 23:59:59.999 of the same day.
                    Field<DevExpress.XtraEditors.DateEdit>(f, "mDateFilter1end").EditValue = pDay.AddDays(1).AddMilliseconds(-1);
                    return false;
                }
                if (!(f is xStockSalesPivot)) return false;
                BindingSource tSource = (BindingSource)((DevExpress.XtraPivotGrid.PivotGridControl)Field(f, "pivotGridControl1")).DataSource;
                // A pivot with no binding source adds no rows.
                if (tSource != null) tRows.AddRange(((System.Collections.IEnumerable)tSource.DataSource).Cast<Helper_Classes.cStockSalesData>());
                return false;
            });
            // No shown text may start with "Unable".
            Assert.DoesNotContain(tShown, t => t.StartsWith("Unable"));
            // Each store gets one string: its rows joined by "|" and sorted, so the order the rows
            // came in does not matter. An empty Source or empty quantity leaves a gap. A row with
            // no source and only 10 on hand reads " 10    ".
            return pStores.Select(s => string.Join("|", tRows.Where(r => r.StoreName == "Store " + s.Tag)
                .Select(r => r.Source + " " + r.QtyOnHand + " " + r.QtySold + " " + r.QtyOrdered + " " + r.QtyBackOrdered + " " + r.QtyReceived).OrderBy(r => r))).ToArray();
        }

        [Fact]
        public void StockSalesPivotHoldsTheStoresStockSaleOrderAndReceipt()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // The store's own day has four rows: on hand, its order (4 ordered, 3 back-ordered),
            // its sale (3 sold) and its receiving (1 received).
            Assert.Equal(new[] { " 10    |Purchasing   4 3 |Receipt  3   |Receiving     1" }, StockSales(tList, DateTime.Today, tStore));

            // Sales at North and South today, North's order; South's order and both receivings two days ago.
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            // North and South each get their own sale, order and receiving on the same manager.
            ReportTests2.Store tNorth = new ReportTests2.Store(tPersMgr), tSouth = new ReportTests2.Store(tPersMgr);
            // Only South's order is moved out of today. North's order stays in the day's range.
            tPersMgr.GetEntities<POHeader>(QueryStrategy.CacheOnly).Single(h => h.LocationId == tSouth.Location.LocationId).OrderDateTime = DateTime.Now.AddDays(-2);
            Func<ReportTests2.Store, ReceivingHeader> tReceiving = s => tPersMgr.GetEntities<ReceivingHeader>(QueryStrategy.CacheOnly).Single(h => h.LocationId == s.Location.LocationId);
            // The same two-days-ago time is given to both stores' receivings.
            tReceiving(tNorth).ReceiveDateTime = tReceiving(tSouth).ReceiveDateTime = DateTime.Now.AddDays(-2);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The pivot runs on a manager of its own holding just the stores the filter form lists, so it shows what its preload brings in.
            PersistenceManager tOwn = TestDatabase.Login();
            // The inventory groups are loaded first so that the new report list's filter form can
            // list North's and South's groups.
            tOwn.GetEntities<InvGroup>();
            xReportList_UC tOwnList = new xReportList_UC(tOwn);
            // North still shows its order and its sale. South shows only its sale, because its
            // order and both receivings are now outside today.
            Assert.Equal(new[] { " 10    |Purchasing   4 3 |Receipt  3   ", " 10    |Receipt  3   " }, StockSales(tOwnList, DateTime.Today, tNorth, tSouth));
            // The only receiving of the day at South, which has no order in it.
            tReceiving(tSouth).ReceiveDateTime = DateTime.Now;
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // South's receiving is back in today's range, so South gains the Receiving row with 1
            // received.
            Assert.Equal(new[] { " 10    |Purchasing   4 3 |Receipt  3   ", " 10    |Receipt  3   |Receiving     1" }, StockSales(tOwnList, DateTime.Today, tNorth, tSouth));
            // A period with no documents: on hand only.
            Assert.Equal(new[] { " 10    ", " 10    " }, StockSales(tOwnList, DateTime.Today.AddDays(-10), tNorth, tSouth));
        }

        #endregion

        #region inventory

        [Fact]
        public void YearToDateInventoryShowsThisYearsAndThisMonthsSales()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // The department line is found by the store's tag. It begins with 10 on hand and the
            // 15.00 sale.
            Assert.StartsWith("Dept " + tStore.Tag + " 10 50.00 15.00 0.00 15.00 0 15.00 0.00 15.00", ReportTests2.Line(ReportTests2.Press(tList, "buttonYTDInv"), "Dept " + tStore.Tag));
        }

        #endregion

        #region receipts by type

        /// <summary>Turns the store's sale into a receipt of type pType (3 void, 4 losses, 6 lost sale).</summary>
        private static void SetReceiptType(ReportTests2.Store pStore, long pType)
        {
            PersistenceManager tPersMgr = pStore.Group.PersistenceManager;
            // Every sale line at the store's location is changed, together with its receipt
            // header, so line and header keep the same type.
            foreach (ReceiptDetail tLine in tPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Where(d => d.LocationId == pStore.Location.LocationId))
            {
                tLine.ReceiptType = pType;
                ((ReceiptHeader)tLine.ReceiptHeader).ReceiptType = pType;
            }
            // The report runs on saved rows, so the new type is saved before any button is
            // pressed.
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
        }

        [Fact]
        public void VoidLossesAndLostSaleReportsEachListOnlyTheirReceiptType()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // With type 3, the sale should show up as a void.
            SetReceiptType(tStore, 3);
            string tVoid = Text(ReportTests2.Press(tList, "mVoidDetailReport"));
            // This runs while the type is still 3, so the lost-sale report must leave the item
            // out.
            string tLost = Text(ReportTests2.Press(tList, "reportLostSaleDetail"));
            // With type 4, the sale should now show up as a loss.
            SetReceiptType(tStore, 4);
            string tLosses = Text(ReportTests2.Press(tList, "reportLossesDetail"));
            Assert.EndsWith("S" + tStore.Tag + " Item " + tStore.Tag + " 3 ¤5.00 ¤15.00", ReportTests2.Line(new List<string> { tVoid }, "Item " + tStore.Tag));
            // A type-3 receipt does not appear in the lost-sale report.
            Assert.DoesNotContain("Item " + tStore.Tag, tLost);
            Assert.EndsWith("S" + tStore.Tag + " Item " + tStore.Tag + " 3 ¤5.00 ¤15.00", ReportTests2.Line(new List<string> { tLosses }, "Item " + tStore.Tag));
        }

        #endregion

        #region employees

        [Fact]
        public void TimeClockReportShowsTheShiftsHours()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // The filter lists the active employees of the company.
            ((Employee)CommonUser.CurrentUser).Inactive = false;
            // This shift gets a pay rate of 10.
            TimeClock tClock = TimeClock.Create(tPersMgr, CommonUser.CurrentUser.EmployeeId, tStore.Location.LocationId, 10m);
            // Checking in one minute after midnight keeps the 2.5-hour shift inside today.
            // Check-out is at 02:31.
            tClock.CheckIn = DateTime.Today.AddMinutes(1);
            tClock.CheckOut = tClock.CheckIn.Value.AddHours(2.5);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The check-out time, formatted as HH:mm:ss, is used below as the key that finds the
            // shift's line.
            string tText = Text(ReportTests2.Press(tList, "mTimeClock_BE"));
            // 2.5 hours at the pay rate of 10.
            Assert.EndsWith(tClock.CheckOut.Value.ToString("HH:mm:ss") + " 2.5 25.00", ReportTests2.Line(new List<string> { tText }, tClock.CheckOut.Value.ToString("HH:mm:ss")));
        }

        [Fact]
        public void EmployeeSalesAndCommissionReportsShowTheSaleTheEmployeeServed()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            ((Employee)CommonUser.CurrentUser).Inactive = false;
            // This staff row links the current employee to receipt 1 of the store's sale.
            ReceiptStaff tStaff = tPersMgr.CreateEntity<ReceiptStaff>();
            tStaff.Id = ReportTests2.Store.Temp();
            tStaff.CompanyCode = TestDatabase.CompanyCode;
            tStaff.LocationId = tStore.Location.LocationId;
            tStaff.ReceiptNum = 1;
            tStaff.EmployeeId = CommonUser.CurrentUser.EmployeeId;
            // This 1.50 is the amount expected in both commission reports.
            tStaff.CommissionEarned = 1.5m;
            tStaff.AddToManager();
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The receipt is found by its full number, tag-1. It shows the 3 items and the 15.00
            // sale.
            Assert.EndsWith(tStore.Tag + "-1 Store " + tStore.Tag + " 3 ¤15.00 ¤0.00 ¤15.00", ReportTests2.Line(ReportTests2.Press(tList, "mEmpSales_BE"), tStore.Tag + "-1"));
            // The commission the staff row earned, in the summary and in the detail.
            Assert.Equal(CommonUser.CurrentUser.UserName + " Store " + tStore.Tag + " ¤15.00 0.00 ¤0.00 ¤1.50", ReportTests2.Line(ReportTests2.Press(tList, "mCommission_BE"), "Store " + tStore.Tag));
            // The detail line also shows 10.00 between the sale and the commission.
            Assert.EndsWith(" ¤15.00 10.00 ¤0.00 ¤1.50", ReportTests2.Line(ReportTests2.Press(tList, "mCommDetail_BE"), "Store " + tStore.Tag));
        }

        #endregion
    }
}
