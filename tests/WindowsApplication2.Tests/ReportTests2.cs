/*
 * Tests that each report button on the report list produces a preview whose figures match data
 * made just for that test. Store creates one store with an item and writes one sale, one purchase
 * order and one receipt for it, then saves it all at once. Start logs in and builds that store
 * alongside a fresh report list. Press calls the button's private click handler by reflection,
 * accepts each filter form, waits until the list's workers and timers go idle, and gathers the
 * message and preview texts. Line finds the store's line in that text; several tests then change
 * one field, save, and press again.
 */
using System.Reflection;
using DevExpress.XtraPrinting.Preview;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The report list's second half of buttons: each report runs from its button through its
    /// filter form and helper, and its preview shows the figures of the data the test put in.
    /// </summary>
    public class ReportTests2
    {
        #region Data made for each test

        /// <summary>
        /// A store of its own (group, location), a department, a vendor and an item with 10 on hand,
        /// sold today (3 at 5.00, cost 2.00), ordered (4, 1 received) and received today (1 at 2.00).
        /// </summary>
        internal sealed class Store
        {
            /// <summary>
            /// Counter behind Temp, shared by every Store in the process, so temporary ids stay
            /// distinct across stores and tests.
            /// </summary>
            private static long sNext;
            public readonly string Tag;
            public InvGroup Group;
            public CompanyLocation Location;
            public Departments Dept;
            public Vendor Vendor;
            public Inventory Item;

            /// <summary>
            /// The build order matters: the group comes before the location that copies its id, and
            /// the item and stock row come before Sell, Order and Receive, which copy the item's,
            /// department's and vendor's fields. Nothing is written until the single SaveChanges at
            /// the end, which must report no entity errors.
            /// </summary>
            public Store(PersistenceManager pPersMgr)
            {
                // Eight digits always, so the store id "L" + Tag fills the ten characters the reports compare.
                Tag = "R" + (DateTime.Now.Ticks % 100000000).ToString("D8");
                // The group gets a temporary negative id from Temp; the location, stock row and
                // detail lines copy Group.InvGroupId before the save.
                Group = pPersMgr.CreateEntity<InvGroup>();
                Group.InvGroupId = Temp();
                Group.DisplayName = "Store " + Tag;
                Group.CompanyCode = TestDatabase.CompanyCode;
                Group.AddToManager();
                Location = CompanyLocation.Create(pPersMgr, TestDatabase.CompanyCode, "Store " + Tag, 0, false);
                // The location id and store number both come from Tag, so each report line for
                // this store can be found by its tag.
                Location.LocationId = "L" + Tag;
                Location.StoreNum = Tag;
                Location.InvGroupId = Group.InvGroupId;

                Dept = Departments.Create(pPersMgr, "Dept " + Tag, TestDatabase.CompanyCode);
                Dept.Inactive = false;
                Vendor = pPersMgr.CreateEntity<Vendor>();
                Vendor.VendorCode = "V" + Tag;
                Vendor.VendorName = "Vendor " + Tag;
                Vendor.VendorAbvName = "V" + Tag;
                Vendor.CompanyCode = TestDatabase.CompanyCode;
                Vendor.Inactive = false;
                Vendor.AddToManager();

                // The item's SKU is "S" + Tag and its name "Item " + Tag; tests search the
                // previews for these texts.
                Item = Inventory.Create(pPersMgr, "Item " + Tag, "S" + Tag, TestDatabase.CompanyCode, 0, false, 0);
                Item.VendorCode = Vendor.VendorCode;
                Item.VendorName = Vendor.VendorName;
                Item.DepartmentCode = Dept.DepartmentCode;
                Item.DeptName = Dept.DepartmentName;
                Item.Cost = 2m;
                Item.AvgCost = 2m;
                Item.LastCost = 2m;
                Item.Price = 5m;
                Item.StyleDescription = "Style " + Tag;
                // The stock row sets 10 on hand at cost 2.00 and price 5.00, giving 20.00 at cost
                // and 50.00 at retail in the stock reports.
                InvStoreQuantity tQty = InvStoreQuantity.Create(pPersMgr, Location.LocationId, Group.InvGroupId, Item.ItemNum, 10, TestDatabase.CompanyCode, 0, 0, true);
                // The on-order count is set on the stock row directly, apart from the purchase
                // order line; it matches that line's 3 due (4 ordered, 1 received).
                tQty.OnOrderQty = 3;
                tQty.Cost = 2m;
                tQty.StorePrice = 5m;
                // Three sold at 5.00 makes 15.00 in sales at a cost of 6.00, which is the 60.00%
                // margin that several tests expect: (15 − 6) / 15.
                Sell(pPersMgr, 3);
                Order(pPersMgr, 4, 1);
                Receive(pPersMgr, 1);
                Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            }

            /// <summary>
            /// Returns -100001, -100002 and so on; Interlocked keeps the sequence unique when tests
            /// run on parallel threads.
            /// </summary>
            public static long Temp()
            {
                return -100000 - System.Threading.Interlocked.Increment(ref sNext);
            }

            /// <summary>
            /// Writes one receipt header and one line for pQty units at 5.00 with cost 2.00, dated
            /// now, so each report run for today picks it up.
            /// </summary>
            private void Sell(PersistenceManager pPersMgr, int pQty)
            {
                ReceiptHeader tHeader = pPersMgr.CreateEntity<ReceiptHeader>();
                tHeader.Id = Temp();
                tHeader.CompanyCode = TestDatabase.CompanyCode;
                tHeader.LocationId = Location.LocationId;
                tHeader.StoreName = Location.StoreName;
                tHeader.ReceiptNum = 1;
                // The receipt's full number is Tag + "-1", the same text as the purchase order's
                // full number.
                tHeader.ReceiptNumFull = Tag + "-1";
                tHeader.ReceiptType = 0;
                tHeader.ReceiptDateTime = DateTime.Now;
                tHeader.CreateDate = DateTime.Now;
                // Header totals are 5.00 × pQty with no tax, so with 3 units the subtotal,
                // adjusted subtotal and total are all 15.00.
                tHeader.SubTotal = 5m * pQty;
                tHeader.SubTotalAdj = 5m * pQty;
                tHeader.Total = 5m * pQty;
                tHeader.TotalItemCount = pQty;
                tHeader.Tax = 0m;
                tHeader.AddToManager();
                ReceiptDetail tLine = pPersMgr.CreateEntity<ReceiptDetail>();
                tLine.Id = Temp();
                tLine.CompanyCode = TestDatabase.CompanyCode;
                tLine.LocationId = Location.LocationId;
                tLine.StoreName = Location.StoreName;
                tLine.InvGroupId = Group.InvGroupId;
                tLine.ReceiptNum = 1;
                tLine.ReceiptNumFull = tHeader.ReceiptNumFull;
                tLine.ReceiptType = 0;
                tLine.ItemNum = Item.ItemNum;
                tLine.ItemSku = Item.Sku;
                tLine.Description = Item.Description;
                tLine.DepartmentName = Dept.DepartmentName;
                tLine.VendorName = Vendor.VendorName;
                tLine.Quantity = pQty;
                tLine.Price = 5m;
                tLine.PriceAdj = 5m;
                tLine.OrigPrice = 5m;
                tLine.ExtPrice = 5m * pQty;
                tLine.ExtPriceAdj = 5m * pQty;
                tLine.Cost = 2m;
                tLine.Tax = 0m;
                tLine.SaleDate = DateTime.Now;
                tLine.TimeSold = DateTime.Now;
                tLine.CreateDate = DateTime.Now;
                tLine.AddToManager();
            }

            /// <summary>
            /// Writes an open purchase order for pQty units at 2.00 of which pReceived are filled;
            /// the tests use 4 and 1.
            /// </summary>
            private void Order(PersistenceManager pPersMgr, int pQty, int pReceived)
            {
                POHeader tHeader = pPersMgr.CreateEntity<POHeader>();
                tHeader.Id = Temp();
                tHeader.CompanyCode = TestDatabase.CompanyCode;
                tHeader.LocationId = Location.LocationId;
                tHeader.StoreName = Location.StoreName;
                tHeader.PONum = 1;
                tHeader.PoNumFull = Tag + "-1";
                tHeader.VendorCode = Vendor.VendorCode;
                tHeader.VendorName = Vendor.VendorName;
                tHeader.VendorAbvName = Vendor.VendorAbvName;
                tHeader.OrderDateTime = DateTime.Now;
                tHeader.CreateDate = DateTime.Now;
                tHeader.Status = "Open";
                tHeader.QtyTotal = pQty;
                // Due is ordered minus received: 4 − 1 = 3, the count the back-order reports show;
                // the header total is 2.00 × 4 = 8.00.
                tHeader.QtyDue = pQty - pReceived;
                tHeader.Total = 2m * pQty;
                tHeader.Inactive = false;
                tHeader.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                tHeader.AddToManager();
                PODetail tLine = pPersMgr.CreateEntity<PODetail>();
                tLine.Id = Temp();
                // The line points to its header by the header's temporary id, which has already
                // been set a few lines above.
                tLine.POId = tHeader.Id;
                tLine.PONum = 1;
                tLine.LocationId = Location.LocationId;
                tLine.InvGroupId = Group.InvGroupId;
                tLine.ItemNum = Item.ItemNum;
                tLine.Description = Item.Description;
                tLine.Quantity = pQty;
                tLine.QtyDue = pQty - pReceived;
                tLine.QtyFullfiled = pReceived;
                tLine.Cost = 2m;
                tLine.ExtCost = 2m * pQty;
                tLine.RetailPrice = 5m;
                tLine.CreateDate = DateTime.Now;
                tLine.AddToManager();
            }

            /// <summary>
            /// Writes one receiving header and line for pQty units at 2.00, dated now; with 1 unit
            /// the receiving reports show 1 and 2.00.
            /// </summary>
            private void Receive(PersistenceManager pPersMgr, int pQty)
            {
                ReceivingHeader tHeader = pPersMgr.CreateEntity<ReceivingHeader>();
                tHeader.Id = Temp();
                tHeader.CompanyCode = TestDatabase.CompanyCode;
                tHeader.LocationId = Location.LocationId;
                tHeader.StoreName = Location.StoreName;
                tHeader.ReceivingNum = 1;
                tHeader.PONum = 1;
                tHeader.VendorCode = Vendor.VendorCode;
                tHeader.VendorName = Vendor.VendorName;
                tHeader.VendorAbvName = Vendor.VendorAbvName;
                tHeader.ReceiveDateTime = DateTime.Now;
                tHeader.CreateDate = DateTime.Now;
                tHeader.TotalCost = 2m * pQty;
                tHeader.TotalItemCount = pQty;
                tHeader.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                tHeader.AddToManager();
                ReceivingDetail tLine = pPersMgr.CreateEntity<ReceivingDetail>();
                tLine.Id = Temp();
                tLine.LocationId = Location.LocationId;
                tLine.InvGroupId = Group.InvGroupId;
                tLine.ReceivingNum = 1;
                tLine.ItemNum = Item.ItemNum;
                tLine.Description = Item.Description;
                tLine.Quantity = pQty;
                tLine.Cost = 2m;
                tLine.ExtCost = 2m * pQty;
                tLine.ReceiveDateTime = DateTime.Now;
                tLine.IsReversed = false;
                tLine.AddToManager();
            }
        }

        #endregion

        #region Running a report from its button

        /// <summary>Logs in, loads the company and puts in a store of its own with its figures.</summary>
        internal static Store Start(out xReportList_UC pList)
        {
            // Each call gets its own persistence manager, and Store saves through it; later
            // changes in a test are saved through the same manager, via
            // tStore.Item.PersistenceManager.
            PersistenceManager tPersMgr = TestDatabase.Login();
            // Loads the company records into the manager before the report list is built on it.
            tPersMgr.GetEntities<CompanyInfo>();
            Store tStore = new Store(tPersMgr);
            pList = new xReportList_UC(tPersMgr);
            return tStore;
        }

        /// <summary>
        /// Answers the purchase reports' filter form by grouping by style (its fourth choice).
        /// </summary>
        private static readonly Func<Form, bool> ByStyle = f =>
        {
            // Only the purchase filter form is touched: its group combo is set to index 3.
            if (f is Filter_Forms.xFilterForm12d) ((DevExpress.XtraEditors.ComboBoxEdit)Dialogs.Field(f, "mGroup_CBE")).SelectedIndex = 3;
            // Returns false so that Press goes on to click the form's accept button after the
            // grouping is set.
            return false;
        };

        /// <summary>
        /// Presses the report list's button pButton (its wired handler), accepts the filter form as
        /// it opens (today, every store), waits for a background report to finish and returns the
        /// texts shown: message boxes and each preview's rendered text. Leaves no window open.
        /// </summary>
        internal static List<string> Press(xReportList_UC pList, string pButton, Func<Form, bool> pFilter = null)
        {
            // Preview texts are collected apart from the dialog texts and appended last, so in the
            // result message boxes always come before previews.
            List<string> tPreviews = new List<string>();
            List<string> tShown = Dialogs.Run(() =>
            {
                // The handler is private, so it is found by name as pButton + "_Click" and called
                // with the list itself as the sender.
                typeof(xReportList_UC).GetMethod(pButton + "_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pList, new object[] { pList, EventArgs.Empty });
                // A report may run on a background worker or a timer, so the loop polls for up to
                // 60 seconds and stops early once Busy reports idle.
                DateTime tEnd = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < tEnd && Busy(pList))
                {
                    // DoEvents pumps the message queue so that worker completion events and timer
                    // ticks, which run on this thread, can fire while the test waits.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }, DialogResult.OK, f =>
            {
                // A preview form opened during the run is read but not answered; returning false
                // leaves it to the end of Press, where it is closed.
                PrintPreviewFormEx tPreview = f as PrintPreviewFormEx;
                if (tPreview != null)
                {
                    tPreviews.Add(tPreview.PreviewText);
                    return false;
                }
                // A custom filter that returns true takes over the form; one that returns false
                // has only adjusted fields, and the accept click below still happens.
                if (pFilter != null && pFilter(f)) return true;
                // Filter forms name their accept button mUseFiltersButton or mAcceptButton; a form
                // with neither field is left to the default handling and the callback returns
                // false.
                FieldInfo tUse = f.GetType().GetField("mUseFiltersButton", BindingFlags.NonPublic | BindingFlags.Instance)
                    ?? f.GetType().GetField("mAcceptButton", BindingFlags.NonPublic | BindingFlags.Instance);
                if (tUse == null) return false;
                Button tButton = (Button)tUse.GetValue(f);
                // The click is queued with BeginInvoke so that it runs once the form is up and
                // processing messages, rather than before it has finished showing.
                f.BeginInvoke((Action)(() => tButton.PerformClick()));
                return true;
            });
            // Reads and closes every preview still open after the run, so that no window is left
            // for the next Press or test; the list is copied first because closing a form changes
            // OpenForms.
            foreach (Form tForm in Application.OpenForms.Cast<Form>().ToList())
            {
                PrintPreviewFormEx tPreview = tForm as PrintPreviewFormEx;
                if (tPreview != null)
                {
                    tPreviews.Add(tPreview.PreviewText);
                    tForm.Close();
                }
            }
            tShown.AddRange(tPreviews);
            return tShown;
        }

        /// <summary>
        /// True while any of the list's four report workers is busy or any of its four report
        /// timers is enabled; the fields are read by reflection because they are private.
        /// </summary>
        private static bool Busy(xReportList_UC pList)
        {
            foreach (string tName in new[] { "bgwDailySales", "bgwBestSellerMetric", "backgroundWorker1", "bgwSalesByReport" })
            {
                System.ComponentModel.BackgroundWorker tWorker = (System.ComponentModel.BackgroundWorker)typeof(xReportList_UC)
                    .GetField(tName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pList);
                if (tWorker.IsBusy) return true;
            }
            // A timer still enabled means a report start is pending even though no worker is busy
            // yet, so it counts as busy as well.
            foreach (string tName in new[] { "timerDailySales", "timerBestSellerMetric", "timer1", "timerSalesByReport" })
            {
                Timer tTimer = (Timer)typeof(xReportList_UC).GetField(tName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pList);
                if (tTimer.Enabled) return true;
            }
            return false;
        }

        /// <summary>The preview line of the report that names pKey (a store, department, item ...).</summary>
        internal static string Line(List<string> pShown, string pKey)
        {
            // Every text is split into lines and the first line containing pKey wins; on a miss
            // the assertion message prints all the shown text.
            string tLine = pShown.SelectMany(t => t.Split('\n')).FirstOrDefault(t => t.Contains(pKey));
            Assert.True(tLine != null, "no line with " + pKey + " in:\n" + string.Join("\n", pShown));
            // Runs of spaces, tabs and line-end characters collapse to single spaces, so the
            // expected strings can list the columns with one space between them.
            return System.Text.RegularExpressions.Regex.Replace(tLine.Trim(), @"\s+", " ");
        }

        /// <summary>The report line naming pKey, without the currency sign.</summary>
        internal static string PlainLine(List<string> pShown, string pKey)
        {
            // Strips both the generic currency sign "¤" and "$" so that the figures compare the
            // same under either currency symbol.
            return Line(pShown, pKey).Replace("\u00a4", "").Replace("$", "");
        }

        #endregion

        #region Sales

        [Fact]
        public void DailySalesShowsTheStoresSalesOfTheDay()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The texts are joined into one string so that the search below can start at this
            // store's line.
            string tText = string.Join("\n", Press(tList, "mdailySales_BE"));
            // The day line is looked up only after this store's own line, so a date line belonging
            // to another store is not matched.
            int tAt = tText.IndexOf("Store " + tStore.Tag);
            Assert.True(tAt >= 0, tText);
            // The store's day line follows its store line.
            Assert.EndsWith("15.00 ¤15.00", Line(new List<string> { tText.Substring(tAt) }, DateTime.Today.ToShortDateString() + " ¤"));
        }

        [Fact]
        public void StoreSalesMetricTotalsQuantityCostSalesAndMarginOfTheStore()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 3 units, 6.00 cost (3 × 2.00), 15.00 sales (3 × 5.00) and a 60.00% margin, (15 − 6)
            // / 15.
            Assert.Equal("Store " + tStore.Tag + " 3 6.00 15.00 1 60.00% 3 5 15", Line(Press(tList, "buttonStoreSalesMetric"), "Store " + tStore.Tag));
        }

        [Fact]
        public void BestSellerMetricListsTheItemWithItsSalesAndStock()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 13 is the 3 sold plus the 10 on hand, and 23.08 matches 3 / 13 as a percentage; 6.00
            // and 15.00 are cost and sales.
            Assert.EndsWith("S" + tStore.Tag + " Item " + tStore.Tag + " 3 13 10 2.00 5.00 6.00 15.00 60.00% 0 23.08", Line(Press(tList, "btnBestSellerMetric"), "Item " + tStore.Tag));
            // A sale line rung up with no item stops the run: its failure is shown, not the last run's report.
            ReceiptDetail tLine = tStore.Item.PersistenceManager.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Single(d => d.LocationId == tStore.Location.LocationId);
            // Clearing the item number leaves a sale line that points to no item; the save must
            // still succeed for the report to meet it.
            tLine.ItemNum = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // The finally block puts the item number back whatever the assertion does, since runs
            // for every store would otherwise keep meeting this broken line.
            try
            {
                List<string> tShown = Press(tList, "btnBestSellerMetric");
                Assert.True(tShown.Any(t => t.StartsWith("The report could not be run")) && !tShown.Any(t => t.Contains("Item " + tStore.Tag)), string.Join("\n", tShown));
            }
            finally
            {
                tLine.ItemNum = tStore.Item.ItemNum;
                Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            }
        }

        #endregion

        #region Purchasing and receiving

        [Fact]
        public void ReceivingByDepartmentAndByVendorTotalTheReceivedLines()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The receiving reports show one unit received at 2.00, once by department and once by
            // vendor with the vendor code in front.
            Assert.Equal("Dept " + tStore.Tag + " 1 2.00", Line(Press(tList, "buttonReceiveDepartment"), "Dept " + tStore.Tag));
            Assert.Equal("V" + tStore.Tag + " Vendor " + tStore.Tag + " 1 2.00", Line(Press(tList, "buttonReceiveVendor"), "Vendor " + tStore.Tag));
        }

        [Fact]
        public void BackOrderAndOnOrderSummariesCountTheDueAndOrderedUnits()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 3 due (4 ordered less 1 received) valued at 6.00 cost and 15.00 retail; the on-order
            // line shows all 4 at 8.00 and 20.00.
            Assert.EndsWith("Dept " + tStore.Tag + " 1 1 3 ¤6.00 ¤15.00", Line(Press(tList, "btnBackOrderSummaryReport"), "Dept " + tStore.Tag));
            Assert.EndsWith("Dept " + tStore.Tag + " 1 1 4 ¤8.00 ¤20.00", Line(Press(tList, "buttonOnOrderSummaryReport"), "Dept " + tStore.Tag));
            // A due or ordered line whose item has no price still adds its cost (3 and 4 at 2.00).
            tStore.Item.Price = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // With the price cleared, the cost column keeps 6.00 and 8.00 and only the retail
            // column falls to 0.00.
            Assert.EndsWith("Dept " + tStore.Tag + " 1 1 3 ¤6.00 ¤0.00", Line(Press(tList, "btnBackOrderSummaryReport"), "Dept " + tStore.Tag));
            Assert.EndsWith("Dept " + tStore.Tag + " 1 1 4 ¤8.00 ¤0.00", Line(Press(tList, "buttonOnOrderSummaryReport"), "Dept " + tStore.Tag));
            // Grouped by style (the filter's fourth choice), the item being its style's main item.
            tStore.Item.IsStyleMainItem = true;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // ByStyle switches the grouping, so the line is now keyed by the style description
            // instead of the department name.
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 3 ¤6.00 ¤0.00", Line(Press(tList, "btnBackOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 4 ¤8.00 ¤0.00", Line(Press(tList, "buttonOnOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
            // A style description typed with a trailing space still gets its totals.
            tStore.Item.StyleDescription = "Style " + tStore.Tag + " ";
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // The search key has no trailing space, so it matches whether or not the stored
            // description keeps the space.
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 3 ¤6.00 ¤0.00", Line(Press(tList, "btnBackOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 4 ¤8.00 ¤0.00", Line(Press(tList, "buttonOnOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
            // Another style item on order with no style description (the item editor sets none) gets a nameless line of its own.
            Store tBare = new Store(tStore.Item.PersistenceManager);
            tBare.Item.IsStyleMainItem = true;
            tBare.Item.StyleDescription = null;
            // The first store's style totals must stay as they were, with the second store's due
            // and ordered units not merged into them.
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 3 ¤6.00 ¤0.00", Line(Press(tList, "btnBackOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
            Assert.EndsWith("Style " + tStore.Tag + " 1 1 4 ¤8.00 ¤0.00", Line(Press(tList, "buttonOnOrderSummaryReport", ByStyle), "Style " + tStore.Tag));
        }

        [Fact]
        public void PurchaseOrderDetailAndBackOrderReportsListTheOrderLineOfTheStore()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 4 ordered, 3 due, 2.00 unit cost and 8.00 extended cost; the back-order report lists
            // the same line.
            Assert.Equal("Item " + tStore.Tag + " 4 3 ¤2.00 ¤8.00", Line(Press(tList, "mPoDetail_BE"), "Item " + tStore.Tag));
            Assert.Equal("Item " + tStore.Tag + " 4 3 ¤2.00 ¤8.00", Line(Press(tList, "mBackOrder_BE"), "Item " + tStore.Tag));
        }

        [Fact]
        public void ReceivingDetailListsTheReceivedLineWithItsUser()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The received line ends with the name of the user who logged in, whose employee id
            // went on the receiving header.
            Assert.Equal("Item " + tStore.Tag + " 1 " + CommonUser.CurrentUser.UserName, Line(Press(tList, "mReceiveDetail_BE"), "Item " + tStore.Tag));
        }

        [Fact]
        public void RetailBackOrderAndOnOrderReportsShowTheDueAndOrderedUnitsAtCostAndRetail()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The key is the order's full number followed by a space, so a longer number such as
            // Tag + "-10" does not match.
            Assert.EndsWith("Item " + tStore.Tag + " 3 ¤2.00 ¤6.00 ¤15.00", Line(Press(tList, "buttonBackOrderReport"), tStore.Tag + "-1 "));
            Assert.EndsWith("Item " + tStore.Tag + " 4 ¤2.00 ¤8.00 ¤20.00", Line(Press(tList, "buttonOnOrderReport"), tStore.Tag + "-1 "));
            // An item with no style description still gets its line.
            tStore.Item.StyleDescription = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            Assert.EndsWith("Item " + tStore.Tag + " 3 ¤2.00 ¤6.00 ¤15.00", Line(Press(tList, "buttonBackOrderReport"), tStore.Tag + "-1 "));
            Assert.EndsWith("Item " + tStore.Tag + " 4 ¤2.00 ¤8.00 ¤20.00", Line(Press(tList, "buttonOnOrderReport"), tStore.Tag + "-1 "));
            // Grouped by style (the filter's fourth choice), beside another style on order: the item as its
            // style's main item, its style description typed with a trailing space, and then with none.
            Store tOther = new Store(tStore.Item.PersistenceManager);
            tOther.Item.IsStyleMainItem = true;
            tStore.Item.IsStyleMainItem = true;
            tStore.Item.StyleDescription = "Style " + tStore.Tag + " ";
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            Assert.EndsWith("Item " + tStore.Tag + " 3 ¤2.00 ¤6.00 ¤15.00", Line(Press(tList, "buttonBackOrderReport", ByStyle), tStore.Tag + "-1 "));
            Assert.EndsWith("Item " + tStore.Tag + " 4 ¤2.00 ¤8.00 ¤20.00", Line(Press(tList, "buttonOnOrderReport", ByStyle), tStore.Tag + "-1 "));
            // The same style-grouped reports run again after the description is cleared entirely.
            tStore.Item.StyleDescription = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            Assert.EndsWith("Item " + tStore.Tag + " 3 ¤2.00 ¤6.00 ¤15.00", Line(Press(tList, "buttonBackOrderReport", ByStyle), tStore.Tag + "-1 "));
            Assert.EndsWith("Item " + tStore.Tag + " 4 ¤2.00 ¤8.00 ¤20.00", Line(Press(tList, "buttonOnOrderReport", ByStyle), tStore.Tag + "-1 "));
        }

        #endregion

        #region Retail metrics

        [Fact]
        public void SalesByStyleGroupsTheSalesAndStockOfTheStyle()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The style line shows 3 sold, 15 in sales, 10 on hand and 13 (on hand plus sold),
            // followed by the unit cost and price.
            Assert.StartsWith("Style " + tStore.Tag + " S" + tStore.Tag + " 3 15 10 13 2 5 5 3 3", Line(Press(tList, "btnSalesByStyle"), "Style " + tStore.Tag));
        }

        [Fact]
        public void RetailMetricShowsTheItemsSalesStockAndMargin()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // The line starts with 6.00 cost and 15.00 sales for the 3 units, and reaches the same
            // 60.00% margin as the other sales reports.
            Assert.StartsWith("S" + tStore.Tag + " Item " + tStore.Tag + " 6 15 15 3 0 3 1 0 0 0 3 60.00% 0.00%", Line(Press(tList, "buttonRetailMetric"), "Item " + tStore.Tag));
            // A department chosen in the filter that sold nothing reports nothing.
            Departments tOther = Departments.Create(tStore.Item.PersistenceManager, "Other " + tStore.Tag, TestDatabase.CompanyCode);
            tOther.Inactive = false;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // This department has no items and no sales, so once it is selected in the filter the
            // list shows its no-data message rather than a preview.
            Assert.Contains("No Data for Report.", Press(tList, "buttonRetailMetric", f =>
            {
                // The filter form is matched by its type name; every other form goes through
                // Press's default accept.
                if (f.GetType().Name != "xFilterForm12c") return false;
                DevExpress.XtraGrid.Views.Grid.GridView tView = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "mDept_GV");
                // Every grid row whose department code matches the new one is selected; returning
                // false afterwards lets Press press the accept button.
                for (int i = 0; i < tView.RowCount; i++)
                    if (((Departments)tView.GetRow(i)).DepartmentCode == tOther.DepartmentCode) tView.SelectRow(i);
                return false;
            }));
        }

        [Fact]
        public void InventorySummaryByStoreValuesTheStockAtCostAndRetail()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 10 on hand at 2.00 cost is 20.00, and at 5.00 retail is 50.00; 0.60 is (50 − 20) /
            // 50.
            Assert.Equal("Store " + tStore.Tag + " ¤20.00 ¤50.00 0.60", Line(Press(tList, "btnInvSummaryByStore"), "Store " + tStore.Tag));
            // An item with no cost still counts its stock at its price (10 at 5.00).
            tStore.Item.Cost = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // With no cost the cost value is 0.00 and the last column becomes (50 − 0) / 50 =
            // 1.00.
            Assert.Equal("Store " + tStore.Tag + " ¤0.00 ¤50.00 1.00", Line(Press(tList, "btnInvSummaryByStore"), "Store " + tStore.Tag));
        }

        [Fact]
        public void DepartmentReportSharesOutTheStockOfTheDepartment()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // Only the department name and its 10 units on hand are checked here; the columns
            // after them are left open.
            Assert.StartsWith("Dept " + tStore.Tag + " 10 ", Line(Press(tList, "buttonRetailDepartment"), "Dept " + tStore.Tag));
            // An item with no cost still counts its stock at its price (10 at 5.00).
            tStore.Item.Cost = null;
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // Each \S+ skips one column that is not checked, and the cost and retail stock values
            // are pinned at 0.00 and 50.00.
            Assert.Matches("^Dept " + tStore.Tag + @" 10 \S+ ¤0\.00 \S+ ¤50\.00 ", Line(Press(tList, "buttonRetailDepartment"), "Dept " + tStore.Tag));
        }

        [Fact]
        public void InventorySummaryShowsOnHandSoldReceivedAndOnOrder()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // 10 on hand, 3 sold, 1 received and 3 on order, then repeated at 2.00 cost (20, 6, 2,
            // 6, 6); the last two, 50 and 15, are the on-hand and sold units at 5.00.
            Assert.Equal("S" + tStore.Tag + " 10 3 1 3 3 20 6 2 6 6 50 15", Line(Press(tList, "buttonInvSummaryReport"), "S" + tStore.Tag + " "));
        }

        [Fact]
        public void MarkdownSellThruShowsSoldReceivedAndMarginOfTheItem()
        {
            xReportList_UC tList;
            Store tStore = Start(out tList);
            // Only the leading columns are checked: 10 on hand, 3 sold, 1 received, a further
            // count of 9, and the 60.00% margin.
            Assert.StartsWith("S" + tStore.Tag + " 10 3 1 9 60.00%", Line(Press(tList, "buttonMarkdownSellThru"), "S" + tStore.Tag + " "));
        }

        #endregion
    }
}
