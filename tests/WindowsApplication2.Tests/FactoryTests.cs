/*
 * Builds rows through the model's factories and the program's own forms, then reads them back from
 * the database or from the windows that list them. Each test begins with Start and names its
 * stores, items and files with Unique so reruns stay apart. Purchase-order tests use a Shop
 * fixture and the base class's AutoPOForStoreB, NewPO and ReceiveAgainstPO, with Fresh reading
 * rows anew. Forms are driven by handlers matched on the form's type, which press named buttons or
 * fill named controls.
 */
using System.IO;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Rows the model's factories make, found again where the program's own windows look for them:
    /// promotions, imported receipts, items and Z-outs, sub-categories, and purchase orders
    /// made and received.
    /// </summary>
    public class FactoryTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>Presses the sale wizard's Next (Finish on its last page).</summary>
        private static void Next(Form pWizard)
        {
            // The Next button sits inside the wizard control, not on the form itself.
            Control aWizard = Field<Control>(pWizard, "wizardControl1");
            Field<Button>(aWizard, "mNextButton").PerformClick();
        }

        #endregion

        [Fact]
        public void SaleMadeInTheWizardIsListedInManageSales()
        {
            PersistenceManager aPersMgr = Start();
            // A new station's stock group becomes the current one, and the wizard picks it later
            // by id.
            long aStoreId = SetupTests.AddStation(aPersMgr, null).InvGroupId.Value;
            CompanySettings.Default.InvGroupId = aStoreId;
            string aSale = Unique("S");
            List<object> aListed = null;
            // Manage Sales opens the coupon list and its New runs the wizard; the list's rows are
            // read after that press returns, so they must include the sale just made.
            SetupTests.Run(() => SetupTests.Press(new xSetupOptions_UC(aPersMgr), "buttonManageSales_Click"),
                SetupTests.When<xSaleCouponList>(f =>
                {
                    SetupTests.Press(f, "mNewButton_Click");
                    aListed = Rows(f, "mSaleCouponHeaderGV");
                }),
                SetupTests.When<Wizards.xSaleCouponWizardV2>(f =>
                {
                    // Two pages are passed unchanged, then a whole-receipt discount of 10 is
                    // chosen.
                    Next(f);
                    Next(f);
                    Field<CheckBox>(f, "checkTypeWholeRec").Checked = true;
                    Next(f);
                    Field<DevExpress.XtraEditors.SpinEdit>(f, "spinWholeDiscAmt").Value = 10m;
                    Next(f);
                    // The store picked is the one made current above.
                    SetupTests.Focus<InvGroup>(f, "mInvGroupGV", g => g.InvGroupId == aStoreId);
                    Next(f);
                    // The name is entered one prefix at a time, S, then its first two characters
                    // and so on, as keystrokes would enter it.
                    for (int i = 1; i <= aSale.Length; i++)
                    {
                        SetupTests.Set(f, "textPromoName", aSale.Substring(0, i));
                    }
                    // The last two presses pass the final page and finish the wizard.
                    Next(f);
                    Next(f);
                }));

            // Read from the database by display name; Single fails if the wizard saved none or
            // two.
            SaleCouponHeader aHeader = Assert.Single(Read<SaleCouponHeader>(SaleCouponHeaderDataRow.DisplayNameEntityColumn, aSale));
            Assert.Equal(TestDatabase.CompanyCode, aHeader.CompanyCode);
            Assert.Contains(aListed, r => ((SaleCouponHeader)r).DisplayName == aSale);
        }

        [Fact]
        public void JournalImportedTwiceKeepsEachReceiptOnce()
        {
            PersistenceManager aPersMgr = Start();
            string aStoreName = Unique("Store"), aWkst = Unique("W");
            // The store, and a location whose id and store number are both the workstation name,
            // tie the journal's StoreName and WkstName to this location.
            InvGroup aStore = SetupTests.Add<InvGroup>(aPersMgr, InvGroupDataRow.InvGroupIdEntityColumn, g => { g.CompanyCode = TestDatabase.CompanyCode; g.DisplayName = aStoreName; });
            CompanyLocation aLocation = CompanyLocation.Create(aPersMgr, TestDatabase.CompanyCode, aStoreName, 0, false);
            aLocation.LocationId = aLocation.StoreNum = aWkst;
            aLocation.InvGroupId = aStore.InvGroupId;
            // A receipt numbered 1 already exists at the workstation before the import.
            ReceiptHeader.Create(aPersMgr, aWkst, 1);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aReceipts = "";
            // Two sale receipts, 601 and 602, each with a total of 5, the current user as cashier
            // and no lines or tenders.
            foreach (int aNum in new[] { 601, 602 })
            {
                aReceipts += "<Receipt StoreName=\"" + aStoreName + "\" WkstName=\"" + aWkst + "\" ReceiptNum=\"" + aNum + "\"><ReceiptType>Sale</ReceiptType>" +
                    "<ReceiptTime>" + DateTime.Now.ToString("s") + "</ReceiptTime><CashierUsername>" + ((Employee)CommonUser.CurrentUser).UserName + "</CashierUsername>" +
                    "<Sales_Associates></Sales_Associates><Details></Details><SubTotal>5</SubTotal><SubTotalAdj>0</SubTotalAdj><Tax>0</Tax><Total>5</Total><Tenders></Tenders></Receipt>";
            }
            string aFile = Path.Combine(Path.GetTempPath(), aWkst + ".xml");
            File.WriteAllText(aFile, aReceipts);

            // The same file is imported twice; only the second import's list is checked.
            ImportExportTests.ImportJournal(aPersMgr, aFile);
            List<Helper_Classes.JournalReceipt> aListed = ImportExportTests.ImportJournal(aPersMgr, aFile);

            // The second import still lists both receipts, numbered 601 and 602.
            Assert.Equal(new[] { "601", "602" }, aListed.Select(r => r.DbReceiptNum));
            foreach (long aNum in new[] { 601L, 602L })
            {
                // Each number is stored once at the workstation, so the second import added no
                // copies.
                Assert.Single(Read<ReceiptHeader>("LocationId", aWkst).Where(h => h.ReceiptNum == aNum));
            }
        }

        [Fact]
        public void SubCategoryAddedFromItsListKeepsItsCompanyAndName()
        {
            PersistenceManager aPersMgr = Start();
            // The category the edit form's lookup points the sub-category at.
            Categories aCategory = Categories.Create(aPersMgr, Unique("Catg"), 0, 0, TestDatabase.CompanyCode);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aSub = Unique("Sub");
            // The list presses New and then Close; the edit form New opens fills the description
            // and category and saves.
            Answer(() => xSubCategoryList.ShowForm(aPersMgr), f =>
            {
                if (f is xSubCategoryList)
                {
                    return Later(f, () => { ClickNamed(f, "mNewButton"); ClickNamed(f, "mCloseButton"); });
                }
                return f is xSubCategoryEdit && Later(f, () =>
                {
                    Find<Control>(f, "mDescriptionTE").Text = aSub;
                    Find<DevExpress.XtraEditors.LookUpEdit>(f, "mCategoryCodeLE").EditValue = aCategory.CategoryCode;
                    ClickNamed(f, "mSaveButton");
                });
            });

            SubCategory aSaved = Assert.Single(Read<SubCategory>("Description", aSub));
            Assert.Equal(TestDatabase.CompanyCode, aSaved.CompanyCode);
            // The text typed as the description is also saved as SubCatgName.
            Assert.Equal(aSub, aSaved.SubCatgName);
        }

        [Fact]
        public void AutoPOFilledToMaxIsSavedWholeListedAndReceived()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // Fill to Max is ticked on the auto-PO form before it builds store B's order.
            AutoPOForStoreB(aPersMgr, aShop, f => Field<DevExpress.XtraEditors.CheckEdit>(f, "mFillMaxCB").Checked = true);

            // Single: exactly one order is saved for store B.
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single();
            // The full number is the location id, a dash and PONum; 6 ordered, 6 due and a total
            // of 12, that is 2.00 each.
            Assert.Equal(new object[] { TestDatabase.CompanyCode, aShop.StoreB.LocationId + "-" + aHeader.PONum, aShop.StoreB.StoreName, aShop.Vendor.VendorName, 6m, 6m, 12m },
                new object[] { aHeader.CompanyCode, aHeader.PoNumFull, aHeader.StoreName, aHeader.VendorName, aHeader.QtyTotal, aHeader.QtyDue, aHeader.Total });
            Assert.Equal(aShop.Item.Sku, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().ItemNumber);

            // Receive Due fills every due quantity and accepting is answered Yes, after which
            // store B holds 6 on hand.
            ReceiveAgainstPO(aPersMgr, aShop.StoreB, aHeader, f =>
            {
                Click(f, "mReceiveDueButton");
                Click(f, "mAcceptButton");
            }, DialogResult.Yes);
            Assert.Equal(6L, aShop.Qty(aShop.StoreB).LocationOHQty);
        }

        [Fact]
        public void OrderHeaderFollowsItsLinesWhenReceivedAndClosesWhenNothingIsDue()
        {
            PersistenceManager aPersMgr = Start();
            CompanySettings.Default.Connected = true;
            Shop aShop = new Shop(aPersMgr);
            // One order of two lines, both for the same item.
            NewPO(aPersMgr, aShop, aShop.Item.Sku, aShop.Item.Sku);
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();

            // Receiving 1 leaves the total at 4 with 1 still due.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f => { EnterReceiveQty(f, 1m); Click(f, "mAcceptButton"); }, DialogResult.Yes);
            POHeader aRead = aShop.Fresh<POHeader>("Id", aHeader.Id).Single();
            Assert.Equal(new object[] { 4m, 1m }, new object[] { aRead.Total, aRead.QtyDue });

            // A second receipt of 1 brings the due quantity to 0.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f => { EnterReceiveQty(f, 1m); Click(f, "mAcceptButton"); }, DialogResult.Yes);
            Assert.Equal(0m, aShop.Fresh<POHeader>("Id", aHeader.Id).Single().QtyDue);
            // Save & Close with nothing due marks the order Closed; the status is trimmed before
            // comparing.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f => Click(f, "mSaveCloseButton"), DialogResult.Yes);
            Assert.Equal("Closed", aShop.Fresh<POHeader>("Id", aHeader.Id).Single().Status.Trim());
        }

        [Fact]
        public void AutoPOReceivedPrintsTheReceivedQuantityOfItsLine()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            AutoPOForStoreB(aPersMgr, aShop, f => Field<DevExpress.XtraEditors.CheckEdit>(f, "mFillMaxCB").Checked = true);
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single();
            ReceiveAgainstPO(aPersMgr, aShop.StoreB, aHeader, f =>
            {
                Click(f, "mReceiveDueButton");
                Click(f, "mAcceptButton");
            }, DialogResult.Yes);

            // Purchasing > Purchase Orders: the order's row, then Print.
            xPurchaseOrderForm aOrders = new xPurchaseOrderForm(aPersMgr, 0, 0, 0, 0, false);
            aOrders.Show();
            // The order's row is found among the form's mPOHeader rows by id and focused in the
            // grid.
            FocusRow(aOrders, "mPOHeaderGV", ((IEnumerable<POHeader>)Field<object>(aOrders, "mPOHeader")).Single(h => h.Id == aHeader.Id));
            Answer(() => Click(aOrders, "mPrintButton"), f => false);
            // The newest preview window is the one Print opened.
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            // The line holding the item's description, taken before both windows are closed.
            string aLine = ReportTests2.PlainLine(new List<string> { aPreview.PreviewText }, aShop.Item.Description);
            aPreview.Close();
            aOrders.Close();

            // Qty, Received, Cost, Ext Cost.
            Assert.EndsWith(aShop.Item.Description + " 6 6 2.00 12.00", aLine);
        }

        [Fact]
        public void InventoryImportedAgainFindsItsItemAndAddsTheNewOne()
        {
            PersistenceManager aPersMgr = Start();
            string aNum = Unique("IMP");
            // A folder of its own per run holds both files.
            string aFolder = Path.Combine(Path.GetTempPath(), aNum);
            Directory.CreateDirectory(aFolder);
            // The first file has a header row and items -001 to -004.
            File.WriteAllText(Path.Combine(aFolder, "first.csv"), "Item Number,Description\r\n" +
                string.Concat(Enumerable.Range(1, 4).Select(i => aNum + "-00" + i + ",Item " + i + " " + aNum + "\r\n")));
            // The second renames -001 and adds -005.
            File.WriteAllText(Path.Combine(aFolder, "second.csv"), "Item Number,Description\r\n" +
                aNum + "-001,Renamed " + aNum + "\r\n" + aNum + "-005,Item 5 " + aNum + "\r\n");

            ImportExportTests.RunImport("buttonInventoryImport", Path.Combine(aFolder, "first.csv"), aPersMgr);
            List<string> aShown = ImportExportTests.RunImport("buttonInventoryImport", Path.Combine(aFolder, "second.csv"), aPersMgr);

            // -001 is found again and not added a second time.
            Assert.Single(Read<Inventory>(Inventory.SkuEntityColumn, aNum + "-001"));
            // -005 is added once; on failure the message shows the dialogs the second import
            // raised.
            Assert.True(Read<Inventory>(Inventory.SkuEntityColumn, aNum + "-005").Count == 1, Dialogs.Text(aShown));
        }

        [Fact]
        public void ZoutInAnImportedJournalIsSavedWithItsCountsAndPrintsItsEmployee()
        {
            PersistenceManager aPersMgr = Start();
            // The journal names the station's store and workstation so the import can find them.
            CompanyLocation aStation = SetupTests.AddStation(aPersMgr, null);
            string aUser = ((Employee)CommonUser.CurrentUser).UserName;
            string aFile = Path.Combine(Path.GetTempPath(), Unique("zout") + ".xml");
            // A Z-out over the last eight hours with a cash total of 37, seven ones and six fives.
            File.WriteAllText(aFile, "<Z-out StoreName=\"" + aStation.InvGroup.DisplayName + "\" WkstName=\"" + aStation.StoreNum + "\"><StartTime>" + DateTime.Now.AddHours(-8).ToString("s") +
                "</StartTime><EndTime>" + DateTime.Now.ToString("s") + "</EndTime><EmployeeName>" + aUser +
                "</EmployeeName><CashTotal>37</CashTotal><OneDollarCount>7</OneDollarCount><FiveDollarCount>6</FiveDollarCount></Z-out>");

            // Technician's Toolkit > Journal Import: "1 Zout found. Import?" answered Yes.
            ImportExportTests.ImportJournal(aPersMgr, aFile);

            Zout aZout = Assert.Single(Read<Zout>("LocationId", aStation.LocationId));
            // The five-dollar count is compared as a byte, the one-dollar count as an int.
            Assert.Equal(new object[] { 37m, 7, (byte)6 }, new object[] { aZout.CashTotal, aZout.OneDollarCount, aZout.FiveDollarCount });

            // Reports > Review Zouts: the Z-out's row, then Print.
            string aPreview = null;
            // The Z-out list focuses the new row and prints; the preview's text is kept.
            SetupTests.Run(() => xZoutList.ShowForm(aPersMgr), SetupTests.When<xZoutList>(f =>
            {
                SetupTests.Focus<Zout>(f, "mZoutGV", z => z.Id == aZout.Id);
                SetupTests.Press(f, "mPrintButton_Click");
            }), SetupTests.When<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>(p => aPreview = p.PreviewText));
            // The printed line starting with Employee: names the user from the journal.
            Assert.Equal("Employee: " + aUser, ReportTests2.Line(new List<string> { aPreview ?? "" }, "Employee:"));
        }
    }
}
