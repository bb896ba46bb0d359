using System.Collections;
using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraPrinting.Preview;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The report list's first half: each button's filter form is answered with today's date and
    /// every store, and the figures are read from the preview window the report opens.
    /// </summary>
    public class ReportTests
    {
        #region data and helpers

        /// <summary>
        /// One store of its own with one item (cost 4, price 10, 2 on hand, minimum 5) and one
        /// cash sale of 3 of it today; the names carry a tag no other run uses. pAnother makes one
        /// more such store on the first store's persistence manager.
        /// </summary>
        private class Store
        {
            public PersistenceManager PersMgr;
            public string Tag;
            public string StoreName;
            public string LocationId;
            public Inventory Item;
            public long GroupId;
        }

        private static Store sStore;

        private static Store MakeStore(bool pAnother = false)
        {
            if (sStore != null && !pAnother)
            {
                return sStore;
            }
            PersistenceManager aPersMgr = pAnother ? sStore.PersMgr : TestDatabase.Login();
            Store aStore = new Store { PersMgr = aPersMgr, Tag = "R" + DateTime.Now.Ticks % 100000000 };
            aStore.StoreName = "Store " + aStore.Tag;
            // Store ids are ten characters, blank padded, as the program's reports compare them.
            aStore.LocationId = aStore.Tag.PadRight(10);

            InvGroup aGroup = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            aGroup.DisplayName = aStore.StoreName;
            CompanyLocation aLocation = CompanyLocation.Create(aPersMgr, TestDatabase.CompanyCode, aStore.StoreName, 0, false);
            aLocation.LocationId = aStore.LocationId;
            aLocation.StoreNum = aStore.Tag;
            aPersMgr.SaveChanges();
            aLocation.InvGroupId = aGroup.InvGroupId;
            aStore.GroupId = aGroup.InvGroupId;

            Departments aDept = Departments.Create(aPersMgr, "Dept " + aStore.Tag, TestDatabase.CompanyCode);
            aPersMgr.SaveChanges();
            Inventory aItem = Inventory.Create(aPersMgr, "Widget " + aStore.Tag, "SKU" + aStore.Tag, TestDatabase.CompanyCode, 5, false, 0);
            aItem.DepartmentCode = aDept.DepartmentCode;
            aItem.DeptName = aDept.Description;
            aItem.CategoryName = "Cat " + aStore.Tag;
            aItem.StyleDescription = "Style " + aStore.Tag;
            aItem.Price = 10m;
            aItem.Cost = 4m;
            aItem.AvgCost = 4m;
            aPersMgr.SaveChanges();
            aStore.Item = aItem;

            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aStore.LocationId, aGroup.InvGroupId, aItem.ItemNum, 2, TestDatabase.CompanyCode, 5, 10, true);
            aQty.StoreName = aStore.StoreName;
            aQty.Description = aItem.Description;
            aQty.Cost = 4m;
            aQty.StorePrice = 10m;
            aQty.Price = 10m;

            ReceiptHeader aHeader = ReceiptHeader.Create(aPersMgr, aStore.LocationId, 1001);
            aHeader.CompanyCode = TestDatabase.CompanyCode;
            aHeader.ReceiptNumFull = aStore.Tag + "-1001";
            aHeader.StoreName = aStore.StoreName;
            aHeader.SubTotal = 30m;
            aHeader.Tax = 0m;
            aHeader.Total = 30m;
            aHeader.TotalSalesWTax = 30m;
            aHeader.TotalItemCount = 3m;
            ReceiptDetail aDetail = ReceiptDetail.Create(aPersMgr, aHeader, aItem, aGroup.InvGroupId, 3);
            aDetail.StoreName = aStore.StoreName;
            aDetail.CategoryName = aItem.CategoryName;
            aDetail.DepartmentName = aItem.DeptName;
            aDetail.TimeSold = aHeader.ReceiptDateTime;
            aDetail.PriceAdj = 10m;
            aDetail.ExtPriceAdj = 30m;
            ReceiptTender aTender = ReceiptTender.Create(aPersMgr, aStore.LocationId, 1001, 1, "Cash", 30m, 0m, 0);
            aTender.CompanyCode = TestDatabase.CompanyCode;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // The main window lists every store id of the company at start (mGetLocationIds).
            ArrayList aIds = new ArrayList();
            IdeaBlade.Persistence.Rdb.RdbQuery aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CompanyLocation));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, TestDatabase.CompanyCode);
            foreach (CompanyLocation aEach in aPersMgr.GetEntities<CompanyLocation>(aQuery))
            {
                if (!aIds.Contains(aEach.LocationId)) aIds.Add(aEach.LocationId);
            }
            CompanySettings.Default.mCompanyStoreNums = aIds;
            if (!pAnother) sStore = aStore;
            return aStore;
        }

        /// <summary>
        /// One more item per quantity at the store (cost 4, price 10), named "Sold" and the
        /// quantity, sold today on one more receipt.
        /// </summary>
        private static void Sell(Store pStore, params int[] pQuantities)
        {
            PersistenceManager aPersMgr = pStore.PersMgr;
            ReceiptHeader aHeader = ReceiptHeader.Create(aPersMgr, pStore.LocationId, 1002);
            foreach (int aQuantity in pQuantities)
            {
                Inventory aItem = Inventory.Create(aPersMgr, "Sold" + aQuantity + " " + pStore.Tag, "SKU" + aQuantity + pStore.Tag, TestDatabase.CompanyCode, 5, false, 0);
                aItem.Price = 10m;
                aItem.Cost = 4m;
                aPersMgr.SaveChanges();
                InvStoreQuantity.Create(aPersMgr, pStore.LocationId, pStore.GroupId, aItem.ItemNum, 2, TestDatabase.CompanyCode, 5, 10, true);
                ReceiptDetail.Create(aPersMgr, aHeader, aItem, pStore.GroupId, aQuantity);
            }
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
        }

        private static Control Find(Control pParent, string pName)
        {
            if (pParent.Name == pName) return pParent;
            foreach (Control aChild in pParent.Controls)
            {
                Control aFound = Find(aChild, pName);
                if (aFound != null) return aFound;
            }
            return null;
        }

        private static void SetValue(Control pParent, string pName, object pValue)
        {
            Control aControl = Find(pParent, pName);
            if (aControl != null) aControl.GetType().GetProperty("EditValue").SetValue(aControl, pValue);
        }

        /// <summary>
        /// Answers a filter form as a user would: today as the range, every store (or what pPick
        /// chooses), a top count that keeps every item, then Use Filters.
        /// </summary>
        private static bool AnswerFilter(Form pForm, DateTime pStart, DateTime pEnd, Action<Form> pPick = null)
        {
            if (!pForm.GetType().Name.StartsWith("xFilterForm")) return false;
            if (pPick != null) pPick(pForm);
            SetValue(pForm, "mDateFilter1start", pStart);
            SetValue(pForm, "mDateFilter1end", pEnd);
            SetValue(pForm, "mTopCount", 100000m);
            ((Button)Find(pForm, "mUseFiltersButton")).PerformClick();
            return true;
        }

        /// <summary>
        /// Clicks a button of the report list and answers its windows; returns the preview's text
        /// (null when none opened) and the messages shown.
        /// </summary>
        private static string RunButton(string pButton, out List<string> pShown, Action<Form> pPick = null)
        {
            Store aStore = MakeStore();
            xReportList_UC aList = new xReportList_UC(aStore.PersMgr);
            Form aHost = new Form();
            aList.Dock = DockStyle.Fill;
            aHost.Controls.Add(aList);
            aHost.Show();
            string aPreview = null;
            try
            {
                Control aButton = (Control)typeof(xReportList_UC).GetField(pButton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aList);
                List<BackgroundWorker> aWorkers = typeof(xReportList_UC).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(aList)).Where(w => w != null).ToList();
                pShown = Dialogs.Run(() =>
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aButton, new object[] { EventArgs.Empty });
                    // The sales reports run on workers and open their preview when they complete.
                    DateTime aUntil = DateTime.Now.AddSeconds(60);
                    while (DateTime.Now < aUntil && (aWorkers.Any(w => w.IsBusy) || !aButton.Enabled))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                }, DialogResult.Cancel, Answer(p => aPreview = p, pPick));
            }
            finally
            {
                aHost.Close();
                aHost.Dispose();
            }
            return aPreview;
        }

        /// <summary>Answers the filter form (AnswerFilter) and hands the preview's text to pPreview.</summary>
        private static Func<Form, bool> Answer(Action<string> pPreview, Action<Form> pPick)
        {
            return aForm =>
            {
                PrintPreviewFormEx aPreviewForm = aForm as PrintPreviewFormEx;
                if (aPreviewForm != null)
                {
                    pPreview(aPreviewForm.PreviewText);
                    return false;
                }
                return AnswerFilter(aForm, DateTime.Today, DateTime.Today.AddDays(1).AddMilliseconds(-1), pPick);
            };
        }

        /// <summary>A Top / Bottom Sellers button of the main window, answered as RunButton does; returns the preview's text.</summary>
        private static string MainPreview(xMainForm pMain, string pButton, Action<Form> pPick = null)
        {
            string aPreview = null;
            List<string> aShown = MainWindowTests.Click(pMain, pButton, Answer(p => aPreview = p, pPick));
            Assert.True(aPreview != null, pButton + " showed no preview: " + string.Join(" | ", aShown));
            return aPreview;
        }

        private static string Preview(string pButton, Action<Form> pPick = null)
        {
            List<string> aShown;
            string aPreview = RunButton(pButton, out aShown, pPick);
            Assert.True(aPreview != null, pButton + " showed no preview: " + string.Join(" | ", aShown));
            return aPreview;
        }

        /// <summary>The preview line that names the text, with its runs of blanks made single.</summary>
        private static string Line(string pPreview, string pText)
        {
            return ReportTests2.PlainLine(new List<string> { pPreview }, pText);
        }

        #endregion

        #region inventory reports

        [Fact]
        public void StockLevelReportShowsTheStoresOnHandQuantity()
        {
            Store aStore = MakeStore();
            Assert.Equal(aStore.Item.ItemNum + " Widget " + aStore.Tag + " 2", Line(Preview("mInvStockLevel_BE"), "Widget " + aStore.Tag));
        }

        [Fact]
        public void ReorderReportListsAnItemAtItsMinimumAndOutOfStockDoesNot()
        {
            Store aStore = MakeStore();
            Assert.Contains(" 2 4.00 10.00", Line(Preview("mLowStock_BE"), "Widget " + aStore.Tag));
            List<string> aShown;
            string aOut = RunButton("mOutStock_BE", out aShown);
            Assert.True(aOut == null || !aOut.Contains("Widget " + aStore.Tag));
        }

        [Fact]
        public void StockByStyleReportShowsOnHandAtCost()
        {
            Store aStore = MakeStore();
            string aPreview = Preview("mStockStyle_BE");
            Assert.Equal(aStore.StoreName + " SKU" + aStore.Tag + " 2 8.00", Line(aPreview, "SKU" + aStore.Tag));
        }

        [Fact]
        public void InventoryProfitMarginReportShowsTheItemsMargin()
        {
            Store aStore = MakeStore();
            // Margin $ is the price less the average cost times what is on hand.
            Assert.Equal("SKU" + aStore.Tag + " Widget " + aStore.Tag + " 2 4.00 0.00 10.00 12.00 60.00", Line(Preview("mInvProfitMrg_BE"), "Widget " + aStore.Tag));
        }

        #endregion

        #region sales reports

        [Fact]
        public void SalesByCategoryCountsEachSaleOnce()
        {
            Store aStore = MakeStore();
            Assert.Equal("Cat " + aStore.Tag + " 3 30.00 12.00 18.00 60.00%", Line(Preview("reportSalesByCatg"), "Cat " + aStore.Tag));
        }

        [Fact]
        public void BottomSellersReportShowsQuantitySalesAndCost()
        {
            Store aStore = MakeStore();
            Store aOther = MakeStore(true);
            List<string> aShown;
            // Sales by Item first, for the other store and its department: its filter settings must not
            // reach Bottom Sellers.
            RunButton("mSalesByItem_BE", out aShown, f =>
            {
                ListBox aStores = (ListBox)Find(f, "mInvGroupLB");
                aStores.SetSelected(aStores.FindStringExact(aOther.StoreName), true);
                ListBox aDepts = (ListBox)Find(f, "mGroupLB");
                aDepts.SetSelected(aDepts.FindStringExact("Dept " + aOther.Tag), true);
            });
            string aPreview = Preview("mBottomSellers_BE", f =>
            {
                ListBox aStores = (ListBox)Find(f, "mInvGroupLB");
                aStores.SetSelected(aStores.FindStringExact(aStore.StoreName), true);
            });
            Assert.EndsWith("Widget " + aStore.Tag + " 3 30.00 12.00", Line(aPreview, "Widget " + aStore.Tag));
            Assert.DoesNotContain("Widget " + aOther.Tag, aPreview);
            // No store picked: every store's items.
            aPreview = Preview("mBottomSellers_BE");
            Assert.EndsWith("Widget " + aStore.Tag + " 3 30.00 12.00", Line(aPreview, "Widget " + aStore.Tag));
            Assert.EndsWith("Widget " + aOther.Tag + " 3 30.00 12.00", Line(aPreview, "Widget " + aOther.Tag));

            // The main window's entries: three items sold at one store, two at another.
            Store aThree = MakeStore(true);
            Sell(aThree, 5, 1);
            Sell(aOther, 2);
            xMainForm aMain = MainWindowTests.OpenMainWindow();
            // The main window's reports read the items and sales its async queries bring in.
            PersistenceManager aMainPersMgr = Dialogs.Field<PersistenceManager>(aMain, "mPersMgr");
            Func<string, int> aCached = t => aMainPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Count(d => d.LocationId == t.PadRight(10))
                + aMainPersMgr.GetEntities<Inventory>(QueryStrategy.CacheOnly).Count(i => (i.Description + "").EndsWith(" " + t));
            DashboardTests.WaitFor(() => aCached(aThree.Tag) == 6 && aCached(aOther.Tag) == 4);
            Action<Form> aPickThree = f =>
            {
                ListBox aStores = (ListBox)Find(f, "mInvGroupLB");
                aStores.SetSelected(aStores.FindStringExact(aThree.StoreName), true);
            };
            Func<string, int> aAt = t => aPreview.IndexOf(t + " " + aThree.Tag);
            aPreview = MainPreview(aMain, "TopSellersReportButton", aPickThree);
            Assert.EndsWith("Sold5 " + aThree.Tag + " 5 50.00 20.00", Line(aPreview, "Sold5 " + aThree.Tag));
            Assert.EndsWith("Sold1 " + aThree.Tag + " 1 10.00 4.00", Line(aPreview, "Sold1 " + aThree.Tag));
            Assert.True(aAt("Sold5") < aAt("Widget") && aAt("Widget") < aAt("Sold1"), aPreview);
            Assert.DoesNotContain(aOther.Tag, aPreview);
            aPreview = MainPreview(aMain, "BottomSellersReportButton", aPickThree);
            Assert.True(aAt("Sold1") < aAt("Widget") && aAt("Widget") < aAt("Sold5"), aPreview);
            // No store picked: both stores' items.
            aPreview = MainPreview(aMain, "TopSellersReportButton");
            Assert.EndsWith("Sold5 " + aThree.Tag + " 5 50.00 20.00", Line(aPreview, "Sold5 " + aThree.Tag));
            Assert.EndsWith("Sold2 " + aOther.Tag + " 2 20.00 8.00", Line(aPreview, "Sold2 " + aOther.Tag));
            MainWindowTests.Call(aMain, "AsyncQueriesStopAll");
        }

        [Fact]
        public void SalesProfitMarginReportShowsTheSale()
        {
            Store aStore = MakeStore();
            // The helper adds up the lines' cost times quantity and extended price, then averages them over the quantity.
            Assert.Equal("SKU" + aStore.Tag + " Widget " + aStore.Tag + " 3 12.00 30.00 4.00 10.00 18.00 60.00", Line(Preview("mSalesMargin_BE"), "Widget " + aStore.Tag));
        }

        [Fact]
        public void ItemPerformanceReportShowsTheItemsSales()
        {
            Store aStore = MakeStore();
            // The week's total at the end of the item's line.
            Assert.EndsWith(" 3.00", Line(Preview("mItemSalesPerform_BE"), "Widget " + aStore.Tag));
            // The main window's entry, over the company's store ids (mGetLocationIds; this store's is enough here).
            CompanySettings.Default.mCompanyStoreNums = new ArrayList { aStore.LocationId };
            xMainForm aMain = MainWindowTests.OpenMainWindow();
            // It reads the receipts the main window's async queries bring in.
            PersistenceManager aMainPersMgr = Dialogs.Field<PersistenceManager>(aMain, "mPersMgr");
            DashboardTests.WaitFor(() => aMainPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Any(d => d.LocationId == aStore.LocationId));
            Assert.EndsWith(" 3.00", Line(MainPreview(aMain, "xItemPerformanceButton"), "Widget " + aStore.Tag));
            MainWindowTests.Call(aMain, "AsyncQueriesStopAll");
        }

        [Fact]
        public void SalesByItemReportShowsTheItemInItsDepartment()
        {
            Store aStore = MakeStore();
            string aPreview = Preview("mSalesByItem_BE");
            Assert.Contains("Dept " + aStore.Tag, aPreview);
            Assert.EndsWith("SKU" + aStore.Tag + " Widget " + aStore.Tag + " 3 10.00 30.00 4.00", Line(aPreview, "Widget " + aStore.Tag));
        }

        [Fact]
        public void CreditTotalsReportCountsTheStoresCashTender()
        {
            Store aStore = MakeStore();
            string aPreview = Preview("mEPSTotals_BE");
            string aSection = aPreview.Substring(aPreview.IndexOf(aStore.StoreName));
            Assert.Equal("Cash 1 30.00", Line(aSection, "Cash"));
        }

        [Fact]
        public void WeeklySalesReportShowsTodaysCashAndTotal()
        {
            Store aStore = MakeStore();
            string aPreview = Preview("mWeekSalesReport_BE");
            string aSection = aPreview.Substring(aPreview.IndexOf(aStore.StoreName));
            Assert.StartsWith(DateTime.Today.ToString("MM/dd/yyyy") + " 30.00 0.00", Line(aSection, DateTime.Today.ToString("MM/dd/yyyy")));

            // A paid out today comes off the day's cash.
            ReceiptTender.Create(aStore.PersMgr, aStore.LocationId, 1001, 2, "Paid Out", -5m, 0m, 0).CompanyCode = TestDatabase.CompanyCode;
            Assert.Null(aStore.PersMgr.SaveChanges().EntitiesWithErrors);
            aPreview = Preview("mWeekSalesReport_BE");
            aSection = aPreview.Substring(aPreview.IndexOf(aStore.StoreName));
            Assert.StartsWith(DateTime.Today.ToString("MM/dd/yyyy") + " 25.00 0.00", Line(aSection, DateTime.Today.ToString("MM/dd/yyyy")));
        }

        [Fact]
        public void AReversedDateRangeGetsTheFiltersMessageAndNoReport()
        {
            Store aStore = MakeStore();
            bool aRun = true;
            List<string> aShown = Dialogs.Run(() => aRun = xFilterForm6.ShowForm(aStore.PersMgr), DialogResult.OK, aForm =>
            {
                if (!(aForm is xFilterForm6)) return false;
                aForm.BeginInvoke((Action)delegate
                {
                    AnswerFilter(aForm, DateTime.Today, DateTime.Today.AddDays(-2));
                    // The form stays open after the message; the user then closes it.
                    aForm.DialogResult = DialogResult.Cancel;
                });
                return true;
            });
            Assert.Contains("End Date cannot be before start date", aShown);
            Assert.False(aRun);

            // A cleared end date gets a message too, and the form stays open.
            bool aOpen = false;
            aShown = Dialogs.Run(() => aRun = xFilterForm10.ShowForm(aStore.PersMgr), DialogResult.OK, aForm =>
            {
                if (!(aForm is xFilterForm10)) return false;
                aForm.BeginInvoke((Action)delegate
                {
                    try
                    {
                        SetValue(aForm, "mDateFilter1end", null);
                        ((Button)Find(aForm, "mUseFiltersButton")).PerformClick();
                        aOpen = aForm.DialogResult == DialogResult.None;
                    }
                    finally
                    {
                        aForm.DialogResult = DialogResult.Cancel;
                    }
                });
                return true;
            });
            Assert.Contains("Please enter a start date and an end date", aShown);
            Assert.True(aOpen);
            Assert.False(aRun);
        }

        #endregion
    }
}
