/*
 * Checks figures that came out wrong on simple input across purchasing, a report, an export run,
 * the journal import and the inventory import. The purchasing and import tests build their data on
 * a Shop from the base class, and the report tests use ReportTests2's store. Runs go through
 * ImportExportTests' drivers, and results are read back from the database or from the texts shown.
 * File and record names carry a per-run stamp so repeated runs do not collide.
 */
using System.IO;
using IdeaBlade.Persistence.Rdb;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Jobs whose figures came out wrong on simple input: a new PO's on-order quantities, the
    /// retail metric margin totals, the export run and its date filter, the journal import into a
    /// new store and the inventory import's vendors.
    /// </summary>
    public class SlipTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>
        /// Last eight digits of the tick count at class load. It is shared by every test here, so
        /// names stay unique across runs.
        /// </summary>
        private static readonly string sStamp = (DateTime.Now.Ticks % 100000000).ToString();

        private static string WriteFile(string pName, string pText)
        {
            // Temp files are prefixed with the stamp so each run writes its own copies.
            string aPath = Path.Combine(Path.GetTempPath(), "t-slip-" + sStamp + "-" + pName);
            File.WriteAllText(aPath, pText);
            return aPath;
        }

        #endregion

        #region Purchasing

        [Fact]
        public void NewPurchaseOrderPutsEachLinesDueQuantityOnOrder()
        {
            PersistenceManager aPersMgr = Start();
            CompanySettings.Default.Connected = true;
            Shop aShop = new Shop(aPersMgr);
            // A second item from the shop's vendor, costing 3, with an on-order row of 0 at store
            // A.
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "T" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aOther.VendorCode = aShop.Vendor.VendorCode;
            aOther.Cost = 3m;
            InvStoreQuantity.Create(aPersMgr, aShop.StoreA.LocationId, aShop.StoreA.InvGroupId.Value, aOther.ItemNum, 0, TestDatabase.CompanyCode, 0, 0, true).OnOrderQty = 0;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // Three lines of the shop's item and four of the other, so each line should add its
            // quantity to on-order.
            NewPO(aPersMgr, aShop, aShop.Item.Sku, aShop.Item.Sku, aShop.Item.Sku, aOther.Sku, aOther.Sku, aOther.Sku, aOther.Sku);

            // Three lines of the shop's item give 3 on order.
            Assert.Equal(3L, aShop.Qty(aShop.StoreA).OnOrderQty);
            RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
            aQuery.AddClause("ItemNum", EntityQueryOp.EQ, aOther.ItemNum);
            // Read through a fresh connection, so the 4 comes from the database and not the cache.
            Assert.Equal(4L, TestDatabase.Connect().GetEntities<InvStoreQuantity>(aQuery).Single().OnOrderQty);
        }

        #endregion

        #region Reports

        [Fact]
        public void RetailMetricGroupAndReportMarginsArePercentages()
        {
            User_Controls.xReportList_UC aList;
            ReportTests2.Store aStore = ReportTests2.Start(out aList);
            List<string> aShown = ReportTests2.Press(aList, "buttonRetailMetric");
            // The store's group line (two below its item's line) and the report's totals line.
            string[] aLines = string.Join("\n", aShown).Split('\n');
            // The item line finds the store's block. The group line sits two lines below it.
            int aItem = Array.FindIndex(aLines, l => l.Contains("Item " + aStore.Tag));
            // The group line must end with a quantity of 3 and a margin shown as 60.00%.
            Assert.Matches(@" 3 +60\.00%$", aLines[aItem + 2].Trim());
            Assert.EndsWith(" 3 60.00%", ReportTests2.Line(aShown, "Totals:"));
        }

        #endregion

        #region Exports

        [Fact]
        public void FirstExportWritesItsFilesAndCancelOnTheDateFilterExportsNothing()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aName = "Exp" + sStamp;
            // The export writes its files to the user's documents folder, so they are looked for
            // and deleted there.
            string aFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // A receiving from the store's vendor and one whose vendor code names no vendor.
            ReportTests2.Store aStore = new ReportTests2.Store(aPersMgr);
            aStore.Vendor.Company = "Co " + aStore.Tag;
            // A second store, with a receiving from its own vendor.
            new ReportTests2.Store(aPersMgr).Vendor.Company = "Co2 " + aStore.Tag;
            // A misc receiving whose vendor code names no vendor, costing 3.
            ReceivingHeader.CreateMisc(aPersMgr, aStore.Location.LocationId, 2, 0, CommonUser.CurrentUser.EmployeeId, "None" + aStore.Tag).TotalCost = 3m;
            // A cash deposit on a sales order, with no tax value.
            SOPayment aDeposit = aPersMgr.CreateEntity<SOPayment>();
            aDeposit.Id = ReportTests2.Store.Temp();
            aDeposit.CompanyCode = TestDatabase.CompanyCode;
            aDeposit.LocationId = aStore.Location.LocationId;
            aDeposit.PaymentDate = DateTime.Now;
            aDeposit.Amount = 10m;
            aDeposit.TenderType = "Cash";
            aDeposit.AddToManager();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            try
            {
                // Runs the first export of a new set, with the date filter cancelled.
                ImportExportTests.RunNewExportSet(aPersMgr, aName, "mUseFiltersButton", "simpleButton1");

                ExportSet aSet = TestDatabase.Read<ExportSet>(ExportSet.NameEntityColumn, aName).Single();
                List<ExportLog> aLog = TestDatabase.Read<ExportLog>("ExportSetId", aSet.Id);
                Assert.DoesNotContain(aLog, l => l.IsError == true);
                // Exactly one POS file is written.
                Assert.Single(Directory.GetFiles(aFolder, aName + "_POS_*.csv"));
                string[] aAP = File.ReadAllLines(Directory.GetFiles(aFolder, aName + "_AP_*.csv").Single());
                // Only the first store's vendor appears, once, in the AP file.
                Assert.Single(aAP, l => l.Contains(",Co " + aStore.Tag + ","));
                // A csv file has one header and no .iif ENDTRNS lines between the receivings.
                Assert.DoesNotContain(aAP, l => l.StartsWith("ENDTRNS"));
                Assert.Single(TestDatabase.Read<ExportHistory>("ExportSetId", aSet.Id));
                // The cancelled date filter is logged as this event.
                Assert.Contains(aLog, l => l.Event == "No cutoff date selected, or export canceled by user.");
            }
            finally
            {
                // Deletes every file of this run's set, whether the asserts passed or not.
                foreach (string aFile in Directory.GetFiles(aFolder, aName + "_*"))
                {
                    File.Delete(aFile);
                }
            }
        }

        #endregion

        #region Imports

        [Fact]
        public void JournalImportIntoAStoreWithNoReceiptsSavesTheReceipts()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            string aReceipts = "";
            foreach (int aNum in new[] { 4321, 4322 })
            {
                // StoreName carries the location id and WkstName the store number. Each receipt is
                // a plain sale of 5 with no details or tenders.
                aReceipts += "<Receipt StoreName=\"" + aShop.StoreA.LocationId + "\" WkstName=\"" + aShop.StoreA.StoreNum + "\" ReceiptNum=\"" + aNum + "\"><ReceiptType>Sale</ReceiptType>" +
                    "<ReceiptTime>" + DateTime.Now.ToString("s") + "</ReceiptTime><CashierUsername>" + CommonUser.CurrentUser.UserName + "</CashierUsername><Sales_Associates></Sales_Associates>" +
                    "<Details></Details><SubTotal>5</SubTotal><SubTotalAdj>0</SubTotalAdj><Tax>0</Tax><Total>5</Total><Tenders></Tenders></Receipt>";
            }
            string aJournal = WriteFile("journal.xml", aReceipts);

            // Answers Yes to the confirm prompt.
            List<string> aShown = ImportExportTests.RunToolkit(aPersMgr, "buttonJournalImport", null, f => ImportExportTests.ImportJournal(f, aJournal), DialogResult.Yes);

            // Both receipts are counted before the import.
            Assert.Contains("Import these 2 receipts?", aShown);
            List<ReceiptHeader> aSaved = TestDatabase.Read<ReceiptHeader>("LocationId", aShop.StoreA.LocationId);
            // Ordered by number, since the read order is not fixed.
            Assert.Equal(new long[] { 4321, 4322 }, aSaved.Select(h => h.ReceiptNum).OrderBy(n => n));
        }

        [Fact]
        public void InventoryImportMakesOneVendorPerFileVendor()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // Five rows whose vendor is Vend plus i % 2: rows 1, 3 and 5 get Vend1 and rows 2 and
            // 4 get Vend0. So two vendor names are each repeated in the file.
            string aFile = WriteFile("inv.csv", "Barcode,Description,Vendor\r\n" + string.Concat(Enumerable.Range(1, 5).Select(i =>
                "7" + sStamp + i + ",VendItem" + sStamp + i + ",Vend" + (i % 2) + sStamp + "\r\n")));
            List<string> aShown = ImportExportTests.RunImport("buttonInventoryImport", aFile, aPersMgr);

            // The last row's item is imported, and on failure the shown texts explain why.
            Assert.True(TestDatabase.Read<Inventory>(Inventory.DescriptionEntityColumn, "VendItem" + sStamp + "5").Count == 1, Text(aShown));
            // Each repeated file vendor makes a single vendor row.
            Assert.Single(TestDatabase.Read<Vendor>("Company", "Vend0" + sStamp));
            Assert.Single(TestDatabase.Read<Vendor>("Company", "Vend1" + sStamp));
        }

        #endregion
    }
}
