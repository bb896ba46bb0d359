/*
 * Checks that the entity model fills the display values its windows and reports read. Each test
 * builds rows through a logged-in PersistenceManager and saves them. It then opens the real form
 * or report and reads grid cells, window titles or preview text from it. Sell is the shared helper
 * that records a one-line sale at a ReportTests2.Store. The Dialogs helpers collect the titles or
 * text of every window a click opens, and the asserts search that text.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Values the entity model fills for its readers: a store quantity's store and item names, a
    /// card charge's amount on the Z-out, the item performance rows' order and the inventory list's
    /// department, category and vendor names.
    /// </summary>
    public class ModelColumnTests
    {
        #region Helpers

        /// <summary>
        /// Shorthand for TestDatabase.CompanyCode, stamped on every row these tests create.
        /// </summary>
        private const long Co = TestDatabase.CompanyCode;

        /// <summary>A sale today of pQty of pItem at the store of pStore, 5.00 each.</summary>
        private static void Sell(PersistenceManager pPersMgr, ReportTests2.Store pStore, Inventory pItem, int pReceiptNum, int pQty)
        {
            // The header is added first because the detail copies its LocationId, StoreName and
            // ReceiptNumFull. Totals are 5.00 times pQty, so a sale of 3 gives SubTotal and Total
            // of 15.00 and a TotalItemCount of 3.
            ReceiptHeader aHeader = SetupTests.Add<ReceiptHeader>(pPersMgr, ReceiptHeaderDataRow.IdEntityColumn, h =>
            {
                h.CompanyCode = Co; h.LocationId = pStore.Location.LocationId; h.StoreName = pStore.Location.StoreName;
                // ReceiptNumFull joins the store's tag, a dash and the number; tag "T1" with
                // receipt 12 gives "T1-12".
                h.ReceiptNum = pReceiptNum; h.ReceiptNumFull = pStore.Tag + "-" + pReceiptNum; h.ReceiptType = 0;
                h.ReceiptDateTime = DateTime.Now; h.SubTotal = 5m * pQty; h.Total = 5m * pQty; h.Tax = 0m; h.TotalItemCount = pQty;
            });
            SetupTests.Add<ReceiptDetail>(pPersMgr, ReceiptDetailDataRow.IdEntityColumn, d =>
            {
                // The line carries the store's InvGroupId and the item's number, SKU and
                // description.
                d.CompanyCode = Co; d.LocationId = aHeader.LocationId; d.StoreName = aHeader.StoreName; d.InvGroupId = pStore.Group.InvGroupId;
                d.ReceiptNum = pReceiptNum; d.ReceiptNumFull = aHeader.ReceiptNumFull; d.ReceiptType = 0; d.ItemNum = pItem.ItemNum;
                d.ItemSku = pItem.Sku; d.Description = pItem.Description; d.Quantity = pQty; d.Price = 5m; d.PriceAdj = 5m;
                // Price and adjusted price are both 5.00, so for pQty 3 both extended prices are
                // 15.00; cost is 2.00 each.
                d.ExtPrice = 5m * pQty; d.ExtPriceAdj = 5m * pQty; d.Cost = 2m; d.Tax = 0m; d.SaleDate = DateTime.Now; d.TimeSold = DateTime.Now;
            });
        }

        #endregion

        [Fact]
        public void StoreQuantityShowsItsStoreAndItemInTheQuantitiesWindowAndItsHistoryTitle()
        {
            // The item is saved before the store quantity is created, so the quantity row receives
            // the item's saved ItemNum.
            PersistenceManager aPersMgr = TestDatabase.Login();
            CompanyLocation aLocation = SetupTests.AddStation(aPersMgr, null);
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), Co, 0, false, 0);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aLocation.InvGroupId.Value, aItem.ItemNum, 3, Co, 0, 0, false);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The expected store name is the inventory group's DisplayName, which the window's
            // StoreName column must show.
            string aStoreName = aLocation.InvGroup.DisplayName;

            // Inventory > Quantities, then Quantity History on the item's row.
            xInvQtyForm aForm = new xInvQtyForm(TestDatabase.Connect(), 800, 600, 0, 0);
            aForm.Show();
            // Focus selects this quantity's grid row by Id, so the FocusedRowHandle reads below
            // are that row's cells.
            SetupTests.Focus<InvStoreQuantity>(aForm, "mGridView", q => q.Id == aQty.Id);
            GridView aView = Field<GridView>(aForm, "mGridView");
            Assert.Equal(aStoreName, aView.GetRowCellValue(aView.FocusedRowHandle, "StoreName"));
            Assert.Equal(aItem.Description, aView.GetRowCellValue(aView.FocusedRowHandle, "Description"));
            // The titles of the windows the history button opens are collected. The expected title
            // joins the program name, "Quantity History", the store name and the item description.
            List<string> aTitles = Dialogs.Run(() => ClickNamed(aForm, "mHistoryButton"));
            ClickNamed(aForm, "mCloseButton");
            Assert.Contains(CompanySettings.Default.ProgramName + " - Quantity History - " + aStoreName + " " + aItem.Description, aTitles);
        }

        [Fact]
        public void ZoutPrintShowsTheAmountOfEachImportedCardChargeAndTheCardTypeTotals()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            CompanyLocation aStation = SetupTests.AddStation(aPersMgr, null);
            string aCashier = AddEmployee(aPersMgr, "pw");
            // A tender type named Visa, matching the TenderType that the journal's tenders name.
            SetupTests.Add<TenderType>(aPersMgr, TenderTypeDataRow.IdEntityColumn, t => { t.CompanyCode = Co; t.TenderId = 3; t.TenderType = "Visa"; });
            // The station's earlier receipt, which the journal import looks for.
            SetupTests.Add<ReceiptHeader>(aPersMgr, ReceiptHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.LocationId = aStation.LocationId; h.ReceiptNum = 1; h.ReceiptType = 0; h.ReceiptDateTime = DateTime.Now.AddHours(-2); });
            // The Z-out's period runs from eight hours ago to a minute ago, so receipts stamped an
            // hour ago fall inside it. FillTotals supplies the remaining totals.
            Zout aZout = SetupTests.Add<Zout>(aPersMgr, ZoutDataRow.IdEntityColumn, z => { z.CompanyCode = Co; z.LocationId = aStation.LocationId; z.StartTime = DateTime.Now.AddHours(-8); z.TimeStamp = DateTime.Now.AddMinutes(-1); z.EmployeeName = aCashier; SetupTests.FillTotals(z); });
            // The journal is written to a uniquely named XML file in the temp folder.
            string aJournal = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("journal") + ".xml");
            // One Receipt element is written per amount: 12.5 becomes receipt 2 and 7.25 receipt
            // 3. Each is an hour-old sale at the station's store and workstation, paid wholly by
            // one Visa tender of that amount.
            System.IO.File.WriteAllText(aJournal, string.Concat(new[] { 12.5m, 7.25m }.Select((a, i) =>
                "<Receipt StoreName=\"" + aStation.InvGroup.DisplayName + "\" WkstName=\"" + aStation.StoreNum + "\" ReceiptNum=\"" + (2 + i) + "\"><ReceiptType>Sale</ReceiptType>" +
                "<ReceiptTime>" + DateTime.Now.AddHours(-1).ToString("s") + "</ReceiptTime><CashierUsername>" + aCashier + "</CashierUsername><Sales_Associates /><Details />" +
                "<SubTotal>" + a + "</SubTotal><SubTotalAdj>" + a + "</SubTotalAdj><Tax>0</Tax><Total>" + a + "</Total>" +
                "<Tenders><Tender TenderType=\"Visa\" Amount=\"" + a + "\" CardType=\"VISA\" CardNum=\"41111111\" /></Tenders></Receipt>")));

            // Technician's Toolkit > Journal Import: read the file, import its receipts.
            ImportExportTests.ImportJournal(aPersMgr, aJournal);

            // Review Zouts: the Z-out's row, then Print.
            string aPreview = null;
            // The callback sees each window that opens. For the print preview, its text is kept
            // and false is returned. For the Z-out list, Later runs three steps once it is shown:
            // focus this Z-out, press Print, then close.
            List<string> aShown = Dialogs.Run(() => xZoutList.ShowForm(aPersMgr), DialogResult.OK, f =>
            {
                PrintPreviewFormEx aPreviewForm = f as PrintPreviewFormEx;
                if (aPreviewForm != null)
                {
                    aPreview = aPreviewForm.PreviewText;
                    return false;
                }
                return f is xZoutList && Later(f, () =>
                {
                    SetupTests.Focus<Zout>(f, "mZoutGV", z => z.Id == aZout.Id);
                    SetupTests.Press(f, "mPrintButton_Click");
                    f.Close();
                });
            });
            // If no preview appeared, the text of the windows that did appear becomes the failure
            // message.
            Assert.True(aPreview != null, Text(aShown));
            // Each preview line is trimmed and its runs of whitespace are collapsed to one space,
            // so columns can be matched as plain text.
            List<string> aLines = aPreview.Split('\n').Select(l => System.Text.RegularExpressions.Regex.Replace(l.Trim(), @"\s+", " ")).ToList();
            // Lines containing " VISA " are the card charges, and their last word is the amount.
            // The sorted amounts must be "12.5" and "7.25", compared as strings.
            Assert.Equal(new[] { "12.5", "7.25" }, aLines.Where(l => l.Contains(" VISA ")).Select(l => l.Substring(l.LastIndexOf(' ') + 1)).OrderBy(a => a));
            // 12.5 + 7.25 = 19.75, the expected card type total.
            Assert.Contains("Card Type Total 19.75", aLines);
        }

        [Fact]
        public void ItemPerformanceReportListsEveryItemSoldAtAStore()
        {
            xReportList_UC aList;
            // Start returns a store that already has one item, and puts the report list control in
            // aList.
            ReportTests2.Store aStore = ReportTests2.Start(out aList);
            PersistenceManager aPersMgr = aStore.Item.PersistenceManager;
            List<Inventory> aItems = new List<Inventory> { aStore.Item };
            // Items 2 and 3 join the store's department with 10 in stock each. They are sold as
            // receipts 12 and 13 in quantities 2 and 3.
            for (int i = 2; i <= 3; i++)
            {
                // Descriptions end with the store's tag, so each item's report line can be found
                // by its description.
                Inventory aItem = Inventory.Create(aPersMgr, "Item " + i + " " + aStore.Tag, "S" + i + aStore.Tag, Co, 0, false, 0);
                aItem.DepartmentCode = aStore.Dept.DepartmentCode;
                Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
                InvStoreQuantity.Create(aPersMgr, aStore.Location.LocationId, aStore.Group.InvGroupId, aItem.ItemNum, 10, Co, 0, 0, false);
                Sell(aPersMgr, aStore, aItem, 10 + i, i);
                aItems.Add(aItem);
            }

            // The main window keeps the company's store ids (mGetLocationIds); this store's is enough here.
            CompanySettings.Default.mCompanyStoreNums = new System.Collections.ArrayList { aStore.Location.LocationId };
            // Reports > Item Sales Performance, today, every store.
            List<string> aShown = ReportTests2.Press(aList, "mItemSalesPerform_BE");
            // Every shown window's text is split into trimmed lines.
            List<string> aLines = aShown.SelectMany(t => t.Split('\n')).Select(l => l.Trim()).ToList();
            // The index of each item's first matching line, or -1 when the item is missing from
            // the report.
            List<int> aAt = aItems.Select(x => aLines.FindIndex(l => l.Contains(x.Description))).ToList();
            Assert.True(aAt.All(a => a >= 0), string.Join("\n", aShown));
            // The items must appear in the order they were created: the store's item, then item 2,
            // then item 3.
            Assert.Equal(aAt.OrderBy(a => a), aAt);
            // Item 3 sold 3 units at 5.00, so its line ends with the quantity 3.00 rather than the
            // 15.00 of sales.
            Assert.EndsWith(" 3.00", ReportTests2.Line(aShown, aItems[2].Description));
        }

        [Fact]
        public void InventoryListShowsTheItemsDepartmentCategoryAndVendor()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // AddCatalog creates a department, a category and a vendor, and the item is pointed at
            // each one by its code.
            InventoryTests.AddCatalog(aPersMgr, out Departments aDept, out Categories aCategory, out Vendor aVendor);
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), Co, 0, false, 0);
            aItem.DepartmentCode = aDept.DepartmentCode;
            aItem.CategoryCode = aCategory.CategoryCode;
            aItem.VendorCode = aVendor.VendorCode;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // Inventory > Inventory List, found by its description.
            xInventoryList aForm = new xInventoryList(TestDatabase.Connect(), CommonUser.CurrentUser.CompanyInfo, 800, 600, 0, 0);
            aForm.Show();
            // The search box gets the item's unique description before Refresh, so the refreshed
            // grid contains this item.
            Find<Control>(aForm, "mSearchTE").Text = aItem.Description;
            ClickNamed(aForm, "mRefreshButton");
            SetupTests.Focus<Inventory>(aForm, "mGridView", x => x.ItemNum == aItem.ItemNum);
            GridView aView = Field<GridView>(aForm, "mGridView");
            // Reads the three name columns of the focused row as strings. They are compared with
            // the department's and category's Description and the vendor's Company.
            string[] aShown = new[] { "DeptName", "CategoryName", "VendorName" }.Select(c => (string)aView.GetRowCellValue(aView.FocusedRowHandle, c)).ToArray();
            // The form is closed before asserting, so a failed assert leaves no form open.
            aForm.Close();
            Assert.Equal(new[] { aDept.Description, aCategory.Description, aVendor.Company }, aShown);
        }
    }
}
