/*
 * Seeds stores, receipts, items and stock through a persistence manager, opens the main window,
 * and checks the figures that its dashboard, daily-totals graph and BI pivot pages show.
 * AddStoreWithReceipts saves a new location with one receipt header and one matching detail line
 * per amount, and returns the store name that grid headers and rows start with. WaitFor pumps the
 * WinForms message loop, so the main window's async queries and timers can finish on the test
 * thread. Results are read as text through the pivot grids' print headers and rows, whose last row
 * is the grand total, and are compared with amounts formatted as "c2" in the current culture.
 * Tests that set CompanySettings.Default.Connected stop the main window's async queries before
 * clearing the flag again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using static WindowsApplication2.Tests.MainWindowTests;

namespace WindowsApplication2.Tests
{
    /// <summary>The dashboard and the BI pivot pages show figures computed from receipts.</summary>
    public class DashboardTests
    {
        /// <summary>
        /// A store of its own with one receipt of today per amount (one line each); returns the
        /// store's name.
        /// </summary>
        private static string AddStoreWithReceipts(params decimal[] pAmounts)
        {
            // The new store joins the company's default stock group.
            return AddStoreWithReceipts(CompanySettings.Default.InvGroupId, pAmounts);
        }

        private static string AddStoreWithReceipts(long? pInvGroupId, params decimal[] pAmounts)
        {
            PersistenceManager aPersMgr = TestDatabase.Connect();
            // The tag keeps the last eight digits of the clock ticks, so "S" plus at most eight
            // digits gives a name of up to nine characters.
            string aStore = "S" + DateTime.Now.Ticks % 100000000;

            CompanyLocation aLocation = aPersMgr.CreateEntity<CompanyLocation>();
            aLocation.LocationId = aStore.PadRight(10);
            aLocation.StoreName = "Store " + aStore;
            aLocation.CompanyCode = TestDatabase.CompanyCode;
            aLocation.InvGroupId = pInvGroupId;
            aLocation.Inactive = false;
            aLocation.AddToManager();

            for (int i = 0; i < pAmounts.Length; i++)
            {
                ReceiptHeader aHeader = aPersMgr.CreateEntity<ReceiptHeader>();
                aHeader.CompanyCode = TestDatabase.CompanyCode;
                aHeader.LocationId = aLocation.LocationId;
                aHeader.StoreName = aLocation.StoreName;
                aHeader.WkstName = "W" + aStore;
                // Header and detail share the receipt number, numbered from 1, so each line
                // belongs to its receipt.
                aHeader.ReceiptNum = i + 1;
                aHeader.ReceiptType = 0;
                aHeader.ReceiptDateTime = DateTime.Now;
                aHeader.ModifyDate = DateTime.Now;
                // With tax at zero the store's sales equal the sum of the amounts; for 12.50 and
                // 7.25 that is the 19.75 the tests expect.
                aHeader.SubTotal = pAmounts[i];
                aHeader.Tax = 0;
                aHeader.AddToManager();

                ReceiptDetail aDetail = aPersMgr.CreateEntity<ReceiptDetail>();
                aDetail.CompanyCode = TestDatabase.CompanyCode;
                aDetail.LocationId = aLocation.LocationId;
                aDetail.StoreName = aLocation.StoreName;
                aDetail.WkstName = "W" + aStore;
                aDetail.ReceiptNum = i + 1;
                aDetail.SaleDate = DateTime.Now;
                aDetail.Barcode = "B" + aStore;
                aDetail.Description = "Item " + aStore;
                // A quantity of 1 makes the price, the extended price and both adjusted prices all
                // equal the amount.
                aDetail.Quantity = 1;
                aDetail.Price = pAmounts[i];
                aDetail.ExtPrice = pAmounts[i];
                aDetail.PriceAdj = pAmounts[i];
                aDetail.ExtPriceAdj = pAmounts[i];
                aDetail.Tax = 0;
                aDetail.IsARPayment = false;
                aDetail.AddToManager();
            }
            // The location and all receipts are saved in one call; a null EntitiesWithErrors means
            // every entity was saved.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            return aLocation.StoreName;
        }

        /// <summary>Pumps the message queue until the condition holds (fails after 30 s).</summary>
        internal static void WaitFor(Func<bool> pCondition)
        {
            // The deadline is fixed once, 30 seconds after the first check. A condition that
            // already holds returns at once, without pumping.
            DateTime aEnd = DateTime.Now.AddSeconds(30);
            while (!pCondition())
            {
                Assert.True(DateTime.Now < aEnd, "timed out");
                // DoEvents lets timers, async query callbacks and repaints run on this thread
                // between checks; the 20 ms sleep keeps the loop from spinning.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheDashboardSumsTodaysSalesOfAStoreByCategoryAndPrintsThemUnderTheCompanyName()
        {
            // A store without a stock group; its receipt lines sell an item with a department and
            // no category (the item editor asks for the department alone), in stock under the
            // default stock group: the dashboard reads every item's category and department.
            string aStore = AddStoreWithReceipts(null, 12.50m, 7.25m);
            PersistenceManager aPersMgr = TestDatabase.Connect();
            // An item with a department but no category; the item is what the receipt lines below
            // are changed to sell.
            Inventory aItem = Inventory.Create(aPersMgr, TestDatabase.Unique("Item"), TestDatabase.Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            aItem.DepartmentCode = Departments.Create(aPersMgr, TestDatabase.Unique("Dept"), TestDatabase.CompanyCode).DepartmentCode;
            // The store's two receipt lines, one per amount, are moved to the new item and saved
            // together with its stock record.
            List<ReceiptDetail> aSold = aPersMgr.GetEntities<ReceiptDetail>().Where(d => d.StoreName == aStore).ToList();
            aSold.ForEach(d => d.ItemNum = aItem.ItemNum);
            InvStoreQuantity.Create(aPersMgr, aSold[0].LocationId, CompanySettings.Default.InvGroupId, aItem.ItemNum, 5, TestDatabase.CompanyCode, 0, 0, false);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // A service order of today at a store without receipts sells the item for 5.00.
            string aServiceStore = AddStoreWithReceipts(null, new decimal[0]);
            // Substring(6) drops "Store " from the store name, and padding to ten characters
            // yields the helper's location id again.
            ServiceHeader aService = SetupTests.Add<ServiceHeader>(aPersMgr, ServiceHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = TestDatabase.CompanyCode; h.LocationId = aServiceStore.Substring(6).PadRight(10); h.StoreName = aServiceStore; h.StartDate = DateTime.Now; });
            SetupTests.Add<ServiceDetail>(aPersMgr, ServiceDetailDataRow.IdEntityColumn, d => { d.CompanyCode = TestDatabase.CompanyCode; d.ServiceHeaderId = aService.Id; d.ItemNum = aItem.ItemNum; d.Description = aItem.Description; d.Quantity = 1; d.Price = d.ExtPrice = 5m; });
            // Set by the main window's start (its Load), which the tests pass by.
            CompanySettings.Default.Connected = true;
            xMainForm aForm = OpenMainWindow();
            // The dashboard reads the receipts the main window's async queries bring in.
            PersistenceManager aMainPersMgr = Dialogs.Field<PersistenceManager>(aForm, "mPersMgr");
            // CacheOnly looks only at what the main window has already fetched, so the wait ends
            // once its async queries have brought in both receipt lines.
            WaitFor(() => aMainPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Count(d => d.StoreName == aStore) == 2);
            // Service orders come in with the company's data when service orders are on.
            aMainPersMgr.GetEntities<ServiceHeader>();
            aMainPersMgr.GetEntities<ServiceDetail>();

            // The callback fills these; they stay null if the matching form never opens, and the
            // assertions below then fail.
            string[] aHeaders = null, aYearHeaders = null;
            List<string[]> aRows = null, aYearRows = null, aAgainRows = null;
            string aPreview = null;
            // The callback receives each form that opens after the button press; the returned
            // names are checked below for the dashboard's title.
            List<string> aShown = Click(aForm, "DashboardBarButton", f =>
            {
                if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreviewForm)
                {
                    // The preview text is kept for the check on the heading line at the end.
                    aPreview = aPreviewForm.PreviewText;
                    return false;
                }
                // The category figures are computed on a thread; the form's timer shows them.
                WaitFor(() => !Dialogs.Field<System.Windows.Forms.Timer>(f, "timer1").Enabled);
                PivotGridControl aPivot = Dialogs.Field<PivotGridControl>(f, "pivotGridControl1");
                // The headers name the columns, each starting with the store name; the rows come
                // in display order, with the grand total last.
                aHeaders = aPivot.GetPrintHeaders();
                aRows = aPivot.GetPrintRows().ToList();
                // Year to date starts the background computation again, so the wait on the timer
                // is repeated before the grid is read.
                Dialogs.Press(f, "mCatgYTD_Button");
                WaitFor(() => !Dialogs.Field<System.Windows.Forms.Timer>(f, "timer1").Enabled);
                aYearHeaders = aPivot.GetPrintHeaders();
                aYearRows = aPivot.GetPrintRows().ToList();
                // The same figures worked out a second time (the form's own worker, run again).
                Call(Dialogs.Field<object>(f, "mCatgProcess"), "ProcessData");
                // Restarting the timer lets it pick up the second pass's results; the wait ends
                // when the timer has stopped itself again.
                Dialogs.Field<System.Windows.Forms.Timer>(f, "timer1").Start();
                WaitFor(() => !Dialogs.Field<System.Windows.Forms.Timer>(f, "timer1").Enabled);
                aAgainRows = aPivot.GetPrintRows().ToList();
                Dialogs.Press(f, "simpleButton1");
                return false;
            });
            // The top-employee figures of today credit the staff member of a receipt.
            ReceiptStaff.Create(aPersMgr, aSold[0].LocationId, 1, (long)CommonUser.CurrentUser.EmployeeId, TestDatabase.CompanyCode);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Fetching through the main window's manager brings the new staff record into the
            // cache that the top-employee figures read.
            aMainPersMgr.GetEntities<ReceiptStaff>();
            // The class is created through reflection, with non-public constructors allowed by the
            // true argument.
            object aTop = Activator.CreateInstance(typeof(xMainForm).Assembly.GetType("WindowsApplication2.cDashTopEmployees"), true);
            EntityList<ReceiptStaff> aCredited = (EntityList<ReceiptStaff>)Call(aTop, "ShowTopEmployees", aMainPersMgr, 1);
            // The async queries stop before the flag is cleared, so none keeps running after the
            // test.
            Call(aForm, "AsyncQueriesStopAll");
            CompanySettings.Default.Connected = false;

            Assert.Contains(aCredited, s => s.LocationId == aSold[0].LocationId && s.EmployeeId == CommonUser.CurrentUser.EmployeeId);
            Assert.Contains(aShown, s => s.Contains("User Dashboard"));
            // The store's column of sales, in the grand-total row.
            Predicate<string> aStoreSales = h => h.StartsWith(aStore) && h.EndsWith("Sales");
            // FindIndex returns -1 when no header matches; the next assert fails in that case,
            // before any row is indexed.
            int aColumn = Array.FindIndex(aHeaders, aStoreSales);
            Assert.True(aColumn >= 0);
            // The grand-total row holds 12.50 + 7.25 = 19.75 for the store, formatted as currency
            // with two decimals.
            Assert.Equal(19.75m.ToString("c2"), aRows.Last()[aColumn]);
            // The receipt-free store shows only the service order's 5.00.
            Assert.Equal(5m.ToString("c2"), aRows.Last()[Array.FindIndex(aHeaders, h => h.StartsWith(aServiceStore) && h.EndsWith("Sales"))]);
            // Year to Date lists them too (beside the other stores' sales of the year).
            Assert.Equal(19.75m.ToString("c2"), aYearRows.Last()[Array.FindIndex(aYearHeaders, aStoreSales)]);
            // The second pass must give the same 19.75 and not 39.50, so running the worker again
            // does not add to the earlier totals.
            Assert.Equal(19.75m.ToString("c2"), aAgainRows.Last()[Array.FindIndex(aYearHeaders, aStoreSales)]);
            // The print names the company the user logged in to.
            Assert.Equal(CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim() + " Dashboard Category Sales Totals",
                ReportTests2.Line(new List<string> { aPreview ?? "" }, "Dashboard Category Sales Totals"));
        }

        [Fact]
        public void TheDashboardTotalsAndTheirGraphShowEachStoresName()
        {
            // Today's sales at two stores, as their workstations' daily totals.
            PersistenceManager aPersMgr = TestDatabase.Connect();
            string aTag = "T" + DateTime.Now.Ticks % 100000000;
            string[] aStores = { "North " + aTag, "South " + aTag };
            for (int i = 0; i < aStores.Length; i++)
            {
                // Each store is a stock group of its own; its display name is the text the totals
                // tab and the graph are expected to show.
                InvGroup aGroup = aPersMgr.CreateEntity<InvGroup>();
                aGroup.InvGroupId = ReportTests2.Store.Temp();
                aGroup.DisplayName = aStores[i];
                aGroup.CompanyCode = TestDatabase.CompanyCode;
                aGroup.AddToManager();
                // The group is saved before the daily total that refers to its id is created.
                Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
                WkstDailyTotal aTotal = WkstDailyTotal.Create(aPersMgr, "L" + aTag + i, aGroup.InvGroupId);
                aTotal.CompanyCode = TestDatabase.CompanyCode;
                aTotal.DayStart = DateTime.Today;
                // The totals are 10 for North and 20 for South, the bar values checked at the end.
                aTotal.Total = 10m * (i + 1);
            }
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            CompanySettings.Default.Connected = true;
            xMainForm aForm = OpenMainWindow();
            PersistenceManager aMainPersMgr = Dialogs.Field<PersistenceManager>(aForm, "mPersMgr");
            WaitFor(() => aMainPersMgr.GetEntities<WkstDailyTotal>(QueryStrategy.CacheOnly).Count(t => t.LocationId.StartsWith("L" + aTag)) == 2);

            // The Daily Totals tab, then its graph.
            string[] aHeaders = null;
            List<KeyValuePair<string, double>> aBars = null;
            Click(aForm, "DashboardBarButton", f =>
            {
                if (f is xWkstTotalGraph)
                {
                    // The series' points are read through reflection as pairs of a store name and
                    // a value.
                    aBars = (List<KeyValuePair<string, double>>)Call(Dialogs.Field<DevExpress.XtraCharts.ChartControl>(f, "chartControl1").Series["Current Year"], "Points");
                    return false;
                }
                // The Daily Totals tab is selected before its headers are read and before the
                // graph is opened from it.
                Dialogs.Field<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = Dialogs.Field<XtraTabPage>(f, "tabDailyTotals");
                aHeaders = Dialogs.Field<PivotGridControl>(f, "pivotDailyTotals").GetPrintHeaders();
                Dialogs.Press(f, "mGraphButton");
                return false;
            });
            Call(aForm, "AsyncQueriesStopAll");
            CompanySettings.Default.Connected = false;

            Assert.Contains(aHeaders, h => h.StartsWith(aStores[0]));
            Assert.Contains(aHeaders, h => h.StartsWith(aStores[1]));
            // Single fails if a store's name appears in no bar or in more than one.
            Assert.Equal(10d, aBars.Single(b => b.Key == aStores[0]).Value);
            Assert.Equal(20d, aBars.Single(b => b.Key == aStores[1]).Value);
        }

        [Fact]
        public void TheSalesPivotSumsTheReceiptsOfAStoreAndPrintsThemUnderTheCompanyNameAndPurchasingLoadsAgainWhileOnShow()
        {
            // 12.50 and 7.25 make a store total of 19.75.
            string aStore = AddStoreWithReceipts(12.50m, 7.25m);
            xMainForm aForm = OpenMainWindow();
            // Shown as the program shows it, without its Load (the licence check, which the tests pass by).
            aForm.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), aForm, "xMainForm_Load");
            aForm.Show();

            Click(aForm, "barBetaReports");
            xReportPivot_UC aBi = (xReportPivot_UC)Dialogs.Field<XtraTabPage>(aForm, "mBetaReports").Controls[0];
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = "Sales";
            // An empty list means the load opened no dialog or message.
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));

            object aPivotUC = Dialogs.Field<object>(Dialogs.Field<object>(aBi, "mSalesTP"), "mPivotUC");
            PivotGridControl aPivot = Dialogs.Field<PivotGridControl>(aPivotUC, "pivotGridControl1");
            // The page opens on an empty layout; the user drags the store and the sales amount in.
            Dialogs.Field<PivotGridField>(aPivotUC, "fieldStoreName").Visible = true;
            Dialogs.Field<PivotGridField>(aPivotUC, "fieldExtPrice").Visible = true;

            // The sales column is found by the field's caption among the print headers.
            int aColumn = Array.IndexOf(aPivot.GetPrintHeaders(), Dialogs.Field<PivotGridField>(aPivotUC, "fieldExtPrice").Caption);
            // Single requires exactly one row whose first cell is this store's name.
            string[] aRow = aPivot.GetPrintRows().Single(r => r[0] == aStore);
            Assert.Equal(19.75m.ToString("c2"), aRow[aColumn]);

            // Print Preview heads the page with the company the user logged in to and the layout's name,
            // in one preview window.
            string aPreview = null;
            int aPreviews = 0;
            Dialogs.Run(() => Call(aBi, "mPrintPreviewButton_Click", null, EventArgs.Empty), DialogResult.Cancel, f =>
            {
                // Only the first preview's text is kept; the counter below checks that no second
                // preview opened.
                aPreview = aPreview ?? (f as DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)?.PreviewText;
                aPreviews += f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx ? 1 : 0;
                return false;
            });
            Assert.Equal(1, aPreviews);
            string aLayout = Dialogs.Field<Control>(aPivotUC, "mLayoutName").Text;
            Assert.Contains(aStore, aPreview);
            // The expected heading is trimmed, so an empty layout name still compares equal to the
            // company name alone.
            Assert.Equal((CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim() + " " + aLayout).Trim(), ReportTests2.Line(new List<string> { aPreview }, aLayout));

            // Purchasing for last year, then loaded again to today while its page is on show.
            ReportTests2.Store aOrdered = new ReportTests2.Store(TestDatabase.Connect());
            XtraTabControl aTabs = Dialogs.Field<XtraTabControl>(aBi, "mTabs");
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = "Purchasing";
            // Start and end are both set to the same day one year ago; the end is then moved to
            // today and the page is loaded again while it is on show.
            Dialogs.Field<DateEdit>(aBi, "mStart_DE").EditValue = DateTime.Today.AddYears(-1);
            Dialogs.Field<DateEdit>(aBi, "mEnd_DE").EditValue = DateTime.Today.AddYears(-1);
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));
            Dialogs.Field<DateEdit>(aBi, "mEnd_DE").EditValue = DateTime.Today;
            // Mono answers an exception that reaches the message loop (a paint, a click) with Application.Exit,
            // which closes every window: caught here to be seen.
            List<Exception> aUnhandled = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler aCatch = (s, e) => aUnhandled.Add(e.Exception);
            System.Windows.Forms.Application.ThreadException += aCatch;
            List<string> aShown = Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty));
            // Repainting the tabs while the handler is attached catches any exception raised
            // during painting.
            aTabs.Refresh();
            // The handler is detached before the asserts, so it does not outlive this test.
            System.Windows.Forms.Application.ThreadException -= aCatch;
            Assert.Empty(aShown);
            Assert.Empty(aUnhandled);
            Assert.True(aForm.Visible);
            // Loading Purchasing twice still leaves one tab for it beside Sales.
            Assert.Equal(new[] { "Sales", "Purchasing" }, aTabs.TabPages.Cast<XtraTabPage>().Select(p => p.Text));
            Assert.Same(Dialogs.Field<XtraTabPage>(aBi, "mPurchasingTP"), aTabs.SelectedTabPage);
            PivotGridControl aOrders = Dialogs.Field<PivotGridControl>(Dialogs.Field<object>(aTabs.SelectedTabPage, "mPivotUC"), "pivotGridControl1");
            string[] aOrderRow = aOrders.GetPrintRows().Single(r => r[0] == aOrdered.Vendor.VendorName);
            // The print header joins the column's levels with " | "; the vendor's grand total must
            // read 4.
            Assert.Equal("4", aOrderRow[Array.IndexOf(aOrders.GetPrintHeaders(), "Grand Total | Qty Ordered")]);
            aPreview = null;
            Dialogs.Run(() => Call(aBi, "mPrintPreviewButton_Click", null, EventArgs.Empty), DialogResult.Cancel, f =>
            {
                aPreview = aPreview ?? (f as DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)?.PreviewText;
                return false;
            });
            Assert.Contains(aOrdered.Vendor.VendorName, aPreview);
            // Sales loads afterwards.
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = "Sales";
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));
            // Loading Sales again brings its tab back to the front.
            Assert.Same(Dialogs.Field<XtraTabPage>(aBi, "mSalesTP"), aTabs.SelectedTabPage);
        }

        [Fact]
        public void TheInventoryPageListsAStockedItemUnderItsCategorySizeAndAttributeAndUnderTheCategoryGivenInTheItemEditor()
        {
            // An item of a department and category, size XL and attribute Red, in stock at a store.
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = InventoryTests.NewItem(aPersMgr);
            aItem.Size = "XL";
            aItem.Attribute = "Red";
            // A demo stock group and a location in it hold the item's stock of 5.
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, 5, TestDatabase.CompanyCode, 0, 0, false);
            // A second category in the item's department, to which the item editor moves the item
            // later.
            Categories aNewCategory = Categories.Create(aPersMgr, TestDatabase.Unique("Catg"), 0, aItem.DepartmentCode.Value, TestDatabase.CompanyCode);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            xMainForm aForm = OpenMainWindow();
            Click(aForm, "barBetaReports");
            xReportPivot_UC aBi = (xReportPivot_UC)Dialogs.Field<XtraTabPage>(aForm, "mBetaReports").Controls[0];
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = "Inventory";
            // Loads the page and reads the item's row among the rows the pivot grid is bound to.
            Func<string> aListed = () =>
            {
                Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));
                object aPivotUC = Dialogs.Field<object>(Dialogs.Field<object>(aBi, "mInventoryTP"), "mPivotUC");
                BindingSource aSource = (BindingSource)Dialogs.Field<PivotGridControl>(aPivotUC, "pivotGridControl1").DataSource;
                // The rows bound to the grid are read directly; Single requires exactly one row
                // with the item's SKU.
                return ((System.Collections.IEnumerable)aSource.DataSource).Cast<Helper_Classes.cPivotDataInventory>()
                    .Where(r => r.Sku == aItem.Sku).Select(r => r.Category + " " + r.Size + " " + r.Attribute).Single();
            };
            // The expected text joins the category, size and attribute with spaces, such as
            // "Shirts XL Red".
            Assert.Equal(aItem.Categories.Description + " XL Red", aListed());

            // The item's category changed in the item editor: listed under the new one.
            InventoryTests.EditItem(aPersMgr, aItem, f => Dialogs.Find<LookUpEdit>(f, "mCategoriesLookUpEdit").EditValue = aNewCategory.CategoryCode);
            Assert.Equal(aNewCategory.Description + " XL Red", aListed());
        }

        [Theory]
        [InlineData("Inventory")]
        [InlineData("Employees")]
        [InlineData("Purchasing")]
        [InlineData("Transfers")]
        [InlineData("Customers")]
        [InlineData("Scorecards")]
        [InlineData("Scorecard - Department")]
        [InlineData("Scorecard - Category")]
        [InlineData("Scorecard - Vendor")]
        public void EachBiPageOpensFromTheListWithoutError(string pPage)
        {
            // One receipt gives every page some sales data to load.
            AddStoreWithReceipts(3.00m);
            xMainForm aForm = OpenMainWindow();
            Click(aForm, "barBetaReports");
            xReportPivot_UC aBi = (xReportPivot_UC)Dialogs.Field<XtraTabPage>(aForm, "mBetaReports").Controls[0];
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = pPage;
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));
            // The selected tab's text must equal the name picked from the list.
            Assert.Equal(pPage, Dialogs.Field<XtraTabControl>(aBi, "mTabs").SelectedTabPage.Text);
        }

        [Fact]
        public void TheDepartmentScorecardCountsEachSaleOfTheItemInItsMonth()
        {
            // An item of a department, in stock at the default stock group, sold on the 1st of last month
            // and on the 2nd of the oldest month the scorecard shows.
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = InventoryTests.NewItem(aPersMgr);
            string aStore = AddStoreWithReceipts(4.00m, 4.00m);
            // The first of last month; on 17 March, AddDays(-16) gives 1 March and AddMonths(-1)
            // gives 1 February.
            DateTime aLastMonth = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            // Going back KpiSelectedMonths more months; with 12, 1 February becomes 1 February of
            // the year before, and AddDays(1) below makes it the 2nd.
            DateTime aOldestMonth = aLastMonth.AddMonths(-CompanySettings.Default.KpiSelectedMonths);
            List<ReceiptDetail> aSold = aPersMgr.GetEntities<ReceiptDetail>().Where(d => d.StoreName == aStore).ToList();
            for (int i = 0; i < 2; i++)
            {
                aSold[i].ItemNum = aItem.ItemNum;
                aSold[i].SaleDate = i == 0 ? aLastMonth : aOldestMonth.AddDays(1);
                aSold[i].ReceiptType = 0;
                // Each sale is a regular receipt of the default stock group, the group that holds
                // the item's stock.
                aSold[i].InvGroupId = CompanySettings.Default.InvGroupId;
            }
            InvStoreQuantity.Create(aPersMgr, aSold[0].LocationId, CompanySettings.Default.InvGroupId, aItem.ItemNum, 5, TestDatabase.CompanyCode, 0, 0, false);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            xMainForm aForm = OpenMainWindow();
            // The scorecards read the main window's cache, which its start fills.
            PersistenceManager aMainPersMgr = Dialogs.Field<PersistenceManager>(aForm, "mPersMgr");
            // These reads fill the main window's cache with the data the scorecard works from.
            aMainPersMgr.GetEntities<Departments>();
            aMainPersMgr.GetEntities<Categories>();
            aMainPersMgr.GetEntities<Inventory>();
            aMainPersMgr.GetEntities<InvGroup>();
            aMainPersMgr.GetEntities<InvStoreQuantity>();
            aMainPersMgr.GetEntities<ReceiptDetail>();
            Click(aForm, "barBetaReports");
            xReportPivot_UC aBi = (xReportPivot_UC)Dialogs.Field<XtraTabPage>(aForm, "mBetaReports").Controls[0];
            Dialogs.Field<ListBoxControl>(aBi, "mReports_LBC").SelectedItem = "Scorecard - Department";
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mLoadButton_Click", null, EventArgs.Empty)));
            // The item's department chosen and Select pressed; the scorecard opens on the next tick.
            object aChoice = Dialogs.Field<object>(Dialogs.Field<object>(aBi, "mKpiDeptTP"), "mPivotUC");
            DevExpress.XtraGrid.Views.Grid.GridView aView = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(aChoice, "gridView1");
            // The grid's rows are Departments entities; Single requires exactly one row for the
            // item's department.
            aView.FocusedRowHandle = Enumerable.Range(0, aView.RowCount).Single(i => ((Departments)aView.GetRow(i)).DepartmentCode == aItem.DepartmentCode);
            Assert.Empty(Dialogs.Run(() => Call(aChoice, "mSelectButton_Click", null, EventArgs.Empty)));
            // The timer's tick is called directly, so the test does not wait for the timer to
            // fire.
            Assert.Empty(Dialogs.Run(() => Call(aBi, "mTimer_Tick", null, EventArgs.Empty)));

            object aPivotUC = Dialogs.Field<object>(Dialogs.Field<object>(aBi, "mKpiTP"), "mPivotUC");
            BindingSource aSource = (BindingSource)Dialogs.Field<PivotGridControl>(aPivotUC, "pivotGridControl1").DataSource;
            // The scorecard rows carry the SKU trimmed, so the item's SKU is trimmed before
            // comparing; Single requires one row per SKU and month.
            Func<DateTime, long> aSoldIn = m => ((System.Collections.IEnumerable)aSource.DataSource).Cast<Helper_Classes.cKpiData>()
                .Single(r => r.Sku == aItem.Sku.Trim() && r.Date.Year == m.Year && r.Date.Month == m.Month).SoldQty;
            // Each month holds exactly one sale of quantity 1.
            Assert.Equal(1L, aSoldIn(aLastMonth));
            Assert.Equal(1L, aSoldIn(aOldestMonth));
        }
    }
}
