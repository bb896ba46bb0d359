/*
 * Drives the application's own forms as a user would: each test seeds rows through a
 * PersistenceManager, opens a form from a button or menu item, and in the handler given to Answer
 * or ReportTests2.Press fills controls and clicks buttons found by their private field names.
 * Results are then checked against freshly read records, grid rows, or printed and report text.
 * Names built from Unique or a store's Tag keep each test's rows apart from other rows in the
 * database, so Contains and DoesNotContain match only this test's data.
 */
using System.IO;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The multi-store purchase order wizard, the QuickBooks link setup, the referral reports and
    /// the marketing report by department/category/vendor, opened the way the main window opens them.
    /// </summary>
    public class CustomerAndMultiPOTests : PurchasingTestBase
    {
        #region Multi PO

        [Fact]
        public void NewMultiPOMakesOnePOPerStoreWithEachStoresAllocation()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // Both stores get Min 12 and Max 15 for the shop's item, and each store's InvGroup
            // takes the same AddressId as its CompanyLocation.
            foreach (CompanyLocation aStore in new[] { aShop.StoreA, aShop.StoreB })
            {
                InvStoreQuantity aQty = aShop.Item.GetStoreQtyRecord(aPersMgr, null, aStore.InvGroupId.Value);
                aQty.Min = 12;
                aQty.Max = 15;
                aStore.InvGroup.AddressId = aStore.AddressId;
            }
            // Store A's address has a zip on file; the licence read at login has room for one more store.
            Addresses aAddress = aShop.StoreA.Addresses;
            aAddress.ZipId = SetupTests.Add<ZipCodes>(aPersMgr, ZipCodesDataRow.IdEntityColumn, z => { z.City = "Town"; z.State = "NY"; z.Zip = "10001"; }).Id;
            aAddress.Zip = "10001";
            aAddress.CompanyCode = TestDatabase.CompanyCode;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            xMainForm aForm = MenuTests.OpenAt(aShop.StoreA);
            // With two non-warehouse groups, for example, MaxStores becomes 3, so exactly one new
            // store fits and adding East must not be refused.
            CommonUser.CurrentUser.CompanyInfo.MaxStores = TestDatabase.Read<InvGroup>("CompanyCode", TestDatabase.CompanyCode).Count(g => g.IsWarehouse != true) + 1;
            // At store A, Setup > Store Setup > New adds store "East", which with its workstation gets a copy of store A's address.
            Answer(() => SetupTests.Press(new User_Controls.xSetupOptions_UC(aPersMgr), "buttonStoreSetup_Click"), f => f is xInvGroupList && Later(f, () =>
            {
                Click(f, "mNewButton");
                ((InvGroup)Field<BindingSource>(f, "mBS").Current).DisplayName = "East " + aShop.Tag;
                Click(f, "mSaveButton");
            }));
            // Single() makes the test fail if saving produced no group or more than one with this
            // name, or if East has other than one workstation.
            InvGroup aEast = aShop.Fresh<InvGroup>("DisplayName", "East " + aShop.Tag).Single();
            CompanyLocation aEastStation = aShop.Fresh<CompanyLocation>("InvGroupId", aEast.InvGroupId).Single();
            InvStoreQuantity.Create(aPersMgr, aEastStation.LocationId, aEast.InvGroupId, aShop.Item.ItemNum, 0, TestDatabase.CompanyCode, 12, 15, true);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The vendors the main window's initial load (behind the licence check) keeps in its cache.
            Field<PersistenceManager>(aForm, "mPersMgr").GetEntities<Vendor>();
            // The handler serves two kinds of form: any purchase order edit form that opens is
            // saved as it stands, and the wizard gets the vendor, the stores and the allocation.
            Answer(MenuTests.Pick(aForm, "barNewMultiPo"), f =>
            {
                if (f is xPurchaseOrderEditForm)
                {
                    return Later(f, () => Click(f, "mSaveButton"));
                }
                return f is xPOWizard && Later(f, () =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUp").EditValue = aShop.Vendor.VendorCode;
                    ListBox aStores = Field<ListBox>(f, "mInvGroupLB");
                    // Clearing first leaves only stores A, B and East selected, whatever the list
                    // selected by default, so exactly three orders are expected.
                    aStores.ClearSelected();
                    for (int i = 0; i < aStores.Items.Count; i++)
                    {
                        long aId = ((InvGroup)aStores.Items[i]).InvGroupId;
                        aStores.SetSelected(i, aId == aShop.StoreA.InvGroupId || aId == aShop.StoreB.InvGroupId || aId == aEast.InvGroupId);
                    }
                    Click(f, "mAllocateButton");
                    List<object> aRows = Rows(f, "mGridView");
                    Assert.Equal(new long[] { 5, 15, 15 }, aRows.Select(r => ((cPOAllocateTemp)r).OrdQty).ToArray());
                    ((cPOAllocateTemp)aRows[1]).OrdQty = 9;
                    Click(f, "mCreateButton");
                });
            });

            // Each store must have exactly one new order, checked by CheckOrder against the
            // quantity that store got in the allocation grid.
            aShop.CheckOrder(aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single(), aShop.StoreA, 5m);
            aShop.CheckOrder(aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single(), aShop.StoreB, 9m);
            aShop.CheckOrder(aShop.Fresh<POHeader>("LocationId", aEastStation.LocationId).Single(), aEastStation, 15m);
            // East's order ships to the address row of its store and workstation, printed with its street and zip.
            Addresses aCopy = aShop.Fresh<Addresses>("AddressId", aEastStation.AddressId).Single();
            // Joining both sides into one string checks two things in one assertion: East's
            // workstation and store share one AddressId, and the copied address row carries the
            // test company's code.
            Assert.Equal(aEastStation.AddressId + " " + TestDatabase.CompanyCode, aEast.AddressId + " " + aCopy.CompanyCode);
            xPurchaseOrderForm aOrders = new xPurchaseOrderForm(Field<PersistenceManager>(aForm, "mPersMgr"), 0, 0, 0, 0, false);
            aOrders.Show();
            string aText = PurchasingTests3.PrintFromList<POHeader>(aOrders, "mPOHeaderGV", "mPOHeader", h => h.LocationId == aEastStation.LocationId);
            // The "Town, NY 10001" line comes from the zip row added for store A above, so finding
            // it on East's printout shows that the copy kept store A's zip.
            Assert.Contains("\n1 Main St\nTown, NY 10001\n", aText);
        }

        #endregion

        #region QuickBooks link

        [Fact]
        public void QuickBooksLinkKeepsTheChosenAccountForTheExportChartOfAccounts()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aFile = Path.Combine(Path.GetTempPath(), TestDatabase.Unique("qb") + ".xml");
            // The company file holds two AccountRet records, and RequestProcessor2 answers the
            // account query with both in file order; this gives the "2 accounts read." status and
            // puts Cash On Hand in grid row 1.
            File.WriteAllText(aFile, "<?xml version=\"1.0\"?><QBXML><QBXMLMsgsRs><AccountQueryRs>" +
                "<AccountRet><Name>Sales Income</Name><AccountNumber>4000</AccountNumber></AccountRet>" +
                "<AccountRet><Name>Cash On Hand</Name><AccountNumber>1000</AccountNumber></AccountRet>" +
                "</AccountQueryRs></QBXMLMsgsRs></QBXML>");
            ExportSet aSet = ExportSet.Create(aPersMgr);
            aSet.Name = TestDatabase.Unique("Qb");
            Assert.True(aPersMgr.SaveChanges().Ok);
            string aStatus = null;
            Answer(() => Press(new User_Controls.xSetupOptions_UC(aPersMgr), "buttonQBLinkSetup"), f => f is xQBSetup && Later(f, () =>
            {
                ((Control)Field(f, "mFileNameTE")).Text = aFile;
                Press(f, "mAccountsButton");
                aStatus = ((Control)Field(f, "labelStatus")).Text;
                // Only row 1 (Cash On Hand) is ticked, so after saving, the export chart of
                // accounts must offer that account alone and not Sales Income.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").SetRowCellValue(1, "isSelected", true);
                Press(f, "mSaveButton");
            }));

            List<string> aOffered = null;
            Answer(() => ExportSetFiles.xExportCOAForm.ShowForm(aPersMgr, aSet), f => f is ExportSetFiles.xExportCOAForm && Later(f, () =>
            {
                // The offered accounts are read and the form is closed inside the handler, before
                // the assertions run on the copied strings.
                aOffered = ((IList<COAImport>)Field(f, "mCOAImport")).Select(r => r.AccountName + " " + r.AccountNumber).ToList();
                f.Close();
            }));
            Assert.Equal("2 accounts read.", aStatus);
            Assert.Equal(new[] { "Cash On Hand 1000" }, aOffered);
        }

        #endregion

        #region Referral reports

        /// <summary>A customer of today, referred by a new type pType.</summary>
        private static void Referred(PersistenceManager pPersMgr, string pType, string pLastName)
        {
            // The type is saved before the customer that refers to it by ReferalTypeId; the
            // customer also carries the type's name in ReferalName.
            ReferalType aType = pPersMgr.CreateEntity<ReferalType>();
            aType.Id = ReportTests2.Store.Temp();
            aType.CompanyCode = TestDatabase.CompanyCode;
            aType.ReferalName = pType;
            aType.AddToManager();
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            Customer aCustomer = Customer.Create(pPersMgr, TestDatabase.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            aCustomer.CustomerId = TestDatabase.Unique("C");
            // The first name Ann makes the report line read "Ann " followed by the last name,
            // which the test below searches for.
            aCustomer.FirstName = "Ann";
            aCustomer.LastName = pLastName;
            aCustomer.ReferalTypeId = aType.Id;
            aCustomer.ReferalName = pType;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        [Fact]
        public void CustomerByReferralTypeListsTheCustomersOfTheTypeChosenInItsFilter()
        {
            User_Controls.xReportList_UC aList;
            ReportTests2.Store aStore = ReportTests2.Start(out aList);
            Referred(aStore.Item.PersistenceManager, "Friend " + aStore.Tag, "Friendly" + aStore.Tag);
            Referred(aStore.Item.PersistenceManager, "Radio " + aStore.Tag, "Listener" + aStore.Tag);

            string aText = string.Join("\n", ReportTests2.Press(aList, "btnCustomerByRef", f => f is xFilterForm6 && Later(f, () =>
            {
                ListBox aTypes = Field<ListBox>(f, "mReferalTypeLB");
                // FindStringExact gives -1 when the new type is missing from the list, and
                // SetSelected(-1) then throws, so the test fails here and not on an unfiltered
                // report.
                aTypes.SetSelected(aTypes.FindStringExact("Radio " + aStore.Tag), true);
                Click(f, "mUseFiltersButton");
            })));

            // Customers of both types exist, so it is the absence of the Friendly customer that
            // shows the filter was applied.
            Assert.Contains("Ann Listener" + aStore.Tag, aText);
            Assert.DoesNotContain("Friendly" + aStore.Tag, aText);
        }

        #endregion

        #region Marketing by department, category and vendor

        /// <summary>Makes a new customer pName the buyer of pStore's receipt (3 of its item for 15.00).</summary>
        private static void Buyer(PersistenceManager pPersMgr, ReportTests2.Store pStore, string pName)
        {
            Customer aCustomer = Customer.Create(pPersMgr, TestDatabase.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            aCustomer.CustomerId = TestDatabase.Unique("C");
            aCustomer.FirstName = "Ann";
            aCustomer.LastName = pName;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            // Single() needs the store's location to have exactly one receipt; the receipt is
            // linked to the customer by CustomerCode, not CustomerId.
            pStore.Location.ReceiptHeaders.Single().CustomerCode = aCustomer.CustomerCode;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        /// <summary>Selects the row of pView showing pRow.</summary>
        private static void SelectRow(Form pForm, string pView, Func<object, bool> pRow)
        {
            // This never unselects a row, so earlier selections stay, and when no row matches it
            // selects nothing.
            DevExpress.XtraGrid.Views.Grid.GridView aView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pForm, pView);
            for (int i = 0; i < aView.RowCount; i++)
            {
                if (pRow(aView.GetRow(i))) aView.SelectRow(i);
            }
        }

        [Fact]
        public void MarketingByVendorListsTheCustomersWhoBoughtTheChosenVendorsItemsInTheChosenStore()
        {
            User_Controls.xReportList_UC aList;
            ReportTests2.Store aStore = ReportTests2.Start(out aList);
            PersistenceManager aPersMgr = aStore.Item.PersistenceManager;
            // A second store gets a buyer of its own, whose name must not appear because only the
            // first store's vendor and group are chosen.
            ReportTests2.Store aOther = new ReportTests2.Store(aPersMgr);
            Buyer(aPersMgr, aStore, "Buyer" + aStore.Tag);
            Buyer(aPersMgr, aOther, "Other" + aOther.Tag);

            List<string> aShown = ReportTests2.Press(aList, "mCustByDeptCtgry_BE", f => f is Filter_Forms.xFilterForm13b && Later(f, () =>
            {
                SelectRow(f, "mVend_GV", r => ((Vendor)r).VendorCode == aStore.Vendor.VendorCode);
                SelectRow(f, "mInvGroup_GV", r => ((InvGroup)r).InvGroupId == aStore.Group.InvGroupId);
                Click(f, "mUseFiltersButton");
            }));

            // The chosen store's buyer line must end with the last name, the first name, the
            // receipt's 15.00 and then 0.00.
            Assert.EndsWith("Buyer" + aStore.Tag + " Ann 15.00 0.00", ReportTests2.PlainLine(aShown, "Buyer" + aStore.Tag));
            Assert.DoesNotContain("Other" + aOther.Tag, string.Join("\n", aShown));
        }

        #endregion
    }
}
