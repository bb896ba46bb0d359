/*
 * Drives pages of the main window through their named buttons, handlers and timers: the Store
 * Purchase Orders tab, the purchasing options buttons and the dashboard. Each test sets the
 * CompanySettings.Default and CommonUser values the pages read, and builds rows through a
 * PersistenceManager. It then clicks or calls by name and reads back grid rows, message texts or
 * pivot cells. These settings live on shared default instances, so each test sets every flag it
 * relies on before clicking.
 */
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.MainWindowTests;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Jobs of the main window's pages: the store purchase orders, the purchasing page's buttons
    /// and the dashboard's Today figures.
    /// </summary>
    public class PageTests : PurchasingTestBase
    {
        [Fact]
        public void StorePurchaseOrdersListsTheOrdersEachTimeThePageIsOpened()
        {
            // The Shop's stores and item are built on Start's manager, and the main window opens
            // at store A.
            Shop aShop = new Shop(Start());
            xMainForm aForm = MenuTests.OpenAt(aShop.StoreA);
            List<long> aListed = new List<long>();
            // aOpen repeats the user's path each time: Purchasing, Store Purchase Orders, then one
            // timer1 tick. The tick must switch to the store PO tab. aOpen returns the Ids of the
            // POHeader rows in that tab's grid.
            Func<List<long>> aOpen = () =>
            {
                Click(aForm, "PurchasingBarButton");
                PressNamed(Field<Control>(aForm, "mPoOptionTP"), "buttonStorePurchaseOrders");
                Dialogs.Run(() => Call(aForm, "timer1_Tick", null, EventArgs.Empty));
                Assert.Same(Field(aForm, "mPoFormStoreTP"), Field<DevExpress.XtraTab.XtraTabControl>(aForm, "xtraTabControl1").SelectedTabPage);
                return Rows(Field(Field(aForm, "mPoFormStoreTP"), "mForm"), "mPOHeaderGV").Cast<POHeader>().Select(p => p.Id).ToList();
            };
            PersistenceManager aPersMgr = TestDatabase.Connect();
            // aOrder saves a new SOHeader and returns its Id, which ties a PO to a store order.
            Func<long> aOrder = () => SetupTests.Add<SOHeader>(aPersMgr, SOHeaderDataRow.IdEntityColumn, h => h.CompanyCode = TestDatabase.CompanyCode).Id;
            POHeader aFirst = aShop.MakePO(aPersMgr, 2);
            aFirst.SOId = aOrder();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            Assert.Contains(aFirst.Id, aOpen());

            // The second order is made after the page was first opened, so it is listed only if
            // reopening the page reads the orders again.
            POHeader aSecond = new Shop(aPersMgr).MakePO(aPersMgr, 3);
            aSecond.SOId = aOrder();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Other rows in the grid are filtered out, and both Ids must be listed; the comparison
            // is in sorted order.
            Assert.Equal(new[] { aFirst.Id, aSecond.Id }.OrderBy(i => i), aOpen().Where(i => i == aFirst.Id || i == aSecond.Id).OrderBy(i => i));
        }

        [Fact]
        public void PurchasingPageButtonsKeepTheMenusOfflineRuleDemoLimitsAndMultiPoSetting()
        {
            PersistenceManager aPersMgr = Start();
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(aPersMgr);
            Form aMain = ShowPage(aPage);
            // Offline, both buttons must show a message instead of opening anything. Only the
            // first line of each message is compared.
            CompanySettings.Default.Connected = false;
            // The texts shown are collected; every window is turned down with false and message
            // boxes are answered with Cancel.
            List<string> aShown = Answer(() => Click(aPage, "buttonNewPO"), f => false, DialogResult.Cancel);
            aShown.AddRange(Answer(() => Click(aPage, "buttonReceiveMisc"), f => false, DialogResult.Cancel));
            Assert.Equal(new[] { "Cannot create purchase orders while in offline mode.", "Cannot create new receiving while in offline mode." }, aShown.Select(s => s.Split('\n')[0].Trim()));

            CompanySettings.Default.Connected = true;
            // Demo mode is on with both limits at 0, so even the first PO or receiving is over the
            // limit.
            CompanySettings.Default.isDemoVersion = true;
            CompanySettings.Default.DemoPOLimit = CompanySettings.Default.DemoReceiveLimit = 0;
            aShown = Answer(() => Click(aPage, "buttonNewPO"), f => false, DialogResult.Cancel);
            aShown.AddRange(Answer(() => Click(aPage, "buttonReceiveMisc"), f => false, DialogResult.Cancel));
            Assert.Equal(new[] { "Demo Purchase Order Limit reached.", "Demo Receiving Limit reached." }, aShown);

            CompanySettings.Default.isDemoVersion = false;
            ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).AllowMultiPO = true;
            // With demo mode off and AllowMultiPO on, New PO must open the PO wizard. The type
            // name of each window opened is recorded.
            List<string> aOpened = new List<string>();
            Answer(() => Click(aPage, "buttonNewPO"), f => { aOpened.Add(f.GetType().Name); return false; }, DialogResult.Cancel);
            aMain.Close();
            Assert.Equal(new[] { "xPOWizard" }, aOpened);
        }

        [Fact]
        public void DashboardTodayCountsOnlyTodaysSales()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            string aStore = aShop.StoreA.StoreName;
            // Receipt 1 is 100.00 from three days ago and receipt 2 is 80.00 today. Each has one
            // line of the shop's item at store A on workstation W1.
            for (int i = 1; i <= 2; i++)
            {
                DateTime aDate = i == 1 ? DateTime.Now.AddDays(-3) : DateTime.Now;
                decimal aAmount = i == 1 ? 100m : 80m;
                ReceiptHeader aHeader = aPersMgr.CreateEntity<ReceiptHeader>();
                aHeader.CompanyCode = TestDatabase.CompanyCode;
                aHeader.LocationId = aShop.StoreA.LocationId;
                aHeader.StoreName = aStore;
                aHeader.WkstName = "W1";
                aHeader.ReceiptNum = i;
                aHeader.ReceiptType = 0;
                aHeader.ReceiptDateTime = aHeader.ModifyDate = aDate;
                aHeader.SubTotal = aAmount;
                aHeader.Tax = 0;
                // AddToManager puts the header and, below, its line into the manager, so the
                // single SaveChanges after the loop writes both receipts.
                aHeader.AddToManager();
                ReceiptDetail aLine = aPersMgr.CreateEntity<ReceiptDetail>();
                aLine.CompanyCode = TestDatabase.CompanyCode;
                aLine.LocationId = aShop.StoreA.LocationId;
                aLine.StoreName = aStore;
                aLine.WkstName = "W1";
                aLine.ReceiptNum = i;
                aLine.SaleDate = aLine.TimeSold = aDate;
                aLine.ItemNum = aShop.Item.ItemNum;
                aLine.Description = aShop.Item.Description;
                aLine.Quantity = 1;
                aLine.Price = aLine.ExtPrice = aLine.PriceAdj = aLine.ExtPriceAdj = aAmount;
                aLine.Tax = 0;
                aLine.IsARPayment = false;
                aLine.AddToManager();
            }
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The main window is opened online. The test waits until it has set ReceiptsUpdated,
            // and the wait inside the click waits for that flag to clear again.
            CompanySettings.Default.Connected = true;
            xMainForm aForm = OpenMainWindow();
            DashboardTests.WaitFor(() => WindowsApplication2.Settings.AsyncSettings.Default.ReceiptsUpdated);

            string[] aHeaders = null;
            List<string[]> aRows = null;
            Click(aForm, "DashboardBarButton", f =>
            {
                // The category figures are computed on a thread (timer1 shows them); timer2 then adds the receipts the main window brought in.
                DashboardTests.WaitFor(() => !Field<System.Windows.Forms.Timer>(f, "timer1").Enabled && !WindowsApplication2.Settings.AsyncSettings.Default.ReceiptsUpdated);
                DevExpress.XtraPivotGrid.PivotGridControl aPivot = Field<DevExpress.XtraPivotGrid.PivotGridControl>(f, "pivotGridControl1");
                // RefreshData is called before reading, so the print headers and rows hold the
                // latest figures.
                aPivot.RefreshData();
                aHeaders = aPivot.GetPrintHeaders();
                aRows = aPivot.GetPrintRows().ToList();
                return false;
            });
            // Stops the main window's background queries before the asserts run.
            Call(aForm, "AsyncQueriesStopAll");
            // The store's sales column is the header that starts with its name and ends with
            // "Sales". The last pivot row's cell there must be 80.00 in currency format, which
            // leaves out the 100.00 sale from three days ago.
            int aColumn = Array.FindIndex(aHeaders, h => h.StartsWith(aStore) && h.EndsWith("Sales"));
            Assert.Equal(80m.ToString("c2"), aRows.Last()[aColumn]);
        }
    }
}
