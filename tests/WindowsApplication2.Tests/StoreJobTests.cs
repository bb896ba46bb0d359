/*
 * Runs store jobs through the real forms. Each test seeds a shop with Start and Shop, picks the
 * working store with WorkAt, and opens a page, a setup control or a list. Answer then meets each
 * form as it shows: its handler returns false to leave a form alone, and Later defers the clicks
 * until the form is up. Results are read back with Fresh, so the tests check what the forms saved
 * rather than their caches. The tests cover a transfer into a new store, a physical count import
 * and review, warehouse and store setup with their workstations, and an estimate preview.
 */
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Store jobs from the main window: a transfer into a store without the item, a physical count
    /// review, store setup with its workstations and printing an estimate.
    /// </summary>
    public class StoreJobTests : PurchasingTestBase
    {
        [Fact]
        public void TransferReceivedInAStoreWithoutTheItemGivesItTheStock()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // Store C is made here, after the shop. The asserts show that the item was stocked at
            // store A with 10.
            CompanyLocation aStoreC = aShop.MakeStore(aPersMgr, "C");
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The transfer is shipped while working as store A, its source.
            WorkAt(aShop.StoreA);
            Form aMain = ShowPage(new cInventoryOptionTabPage(aPersMgr, 0, 0, 0, 0));
            // DialogResult.Yes is the answer Answer gives to the message boxes raised while
            // shipping.
            Answer(() => ClickNamed(aMain, "buttonCreateTransfer"), f => f is xTransferEdit && Later(f, () =>
            {
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = aShop.StoreA.InvGroupId;
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aStoreC.InvGroupId;
                Field<Control>(f, "mSkuTE").Text = aShop.Item.Sku;
                Field<Control>(f, "mQtyTE").Text = "1";
                // Add must come before Ship, so that the shipped transfer carries the line of 1.
                Click(f, "mAddButton");
                Click(f, "mShipButton");
            }), DialogResult.Yes);
            aMain.Close();
            TransferHeader aTransfer = aShop.Fresh<TransferHeader>("InvGroupIdDest", aStoreC.InvGroupId.Value).Single();

            // The transfer is received while working as store C, its destination.
            WorkAt(aStoreC);
            ReceiveTransfer(aPersMgr, aTransfer);

            // Store A had 10 and shipped 1, leaving 9. Store C ends with the 1 it received.
            Assert.Equal(9L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(1L, aShop.Qty(aStoreC).LocationOHQty);
        }

        [Fact]
        public void ReviewedCountSetsTheStoreQuantitiesAuditsThemAndNamesTheUnknownBarcode()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // A second item with 4 on hand at store A, so the review has two rows with different
            // differences.
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "O" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            InvStoreQuantity.Create(aPersMgr, aShop.StoreA.LocationId, aShop.StoreA.InvGroupId.Value, aOther.ItemNum, 4, TestDatabase.CompanyCode, 0, 0, true);
            // These barcodes map the file's codes to items: 1000 to the shop's item and 1001 to
            // the other one.
            Barcodes.Create(aPersMgr, "1000", TestDatabase.CompanyCode, aShop.Item.ItemNum);
            Barcodes.Create(aPersMgr, "1001", TestDatabase.CompanyCode, aOther.ItemNum);
            // The import reads its template's columns from 0 and counts only lines with a scan time.
            InvPiTemplate aTemplate = InvPiTemplate.Create(aPersMgr, TestDatabase.CompanyCode);
            aTemplate.Name = "Count " + aShop.Tag;
            aTemplate.ColNumBarcode = 0;
            aTemplate.ColNumQty = 1;
            aTemplate.ColNumDateTime = 2;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Every line gets a scan time five minutes in the past, because lines without one are
            // not counted.
            string aWhen = DateTime.Now.AddMinutes(-5).ToString();
            string aFile = System.IO.Path.GetTempFileName();
            // Each line is barcode, quantity, time, matching columns 0, 1 and 2 of the template.
            // NOSUCHCODE matches no barcode.
            System.IO.File.WriteAllLines(aFile, new[] { "1000,7," + aWhen, "1001,3," + aWhen, "NOSUCHCODE,1," + aWhen });
            WorkAt(aShop.StoreA);

            // Filled inside the review handler, because the grid rows can only be read while that
            // form is open.
            List<string> aCounts = new List<string>();
            Form aMain = ShowPage(new cInventoryOptionTabPage(aPersMgr, 0, 0, 0, 0));
            // One handler serves the forms in the order they appear: the store list, then the
            // import, then the review. Any other form, such as the not-found message, returns
            // false and is left to Answer, whose texts are checked below.
            List<string> aShown = Answer(() => ClickNamed(aMain, "buttonReviewPhysicalInventory"), f =>
            {
                if (f is xPIStoreList)
                {
                    return Later(f, () =>
                    {
                        // Moves the binding position to store A's row before Review is pressed.
                        Field<BindingSource>(f, "mBS").Position = Rows(f, "mGridView").IndexOf(aShop.StoreA.InvGroup);
                        Click(f, "mReviewButton");
                        Click(f, "mCloseButton");
                    });
                }
                if (f is xInvPiImport)
                {
                    return Later(f, () =>
                    {
                        BindingSource aTemplates = Field<BindingSource>(f, "mInvPiTemplateBS");
                        // Sets the binding position and the lookup's value to the same template.
                        aTemplates.Position = aTemplates.IndexOf(aTemplate);
                        Field<DevExpress.XtraEditors.LookUpEdit>(f, "mTemplate_LUE").EditValue = aTemplate.Id;
                        Field<Control>(f, "mFileToImport_TE").Text = aFile;
                        Click(f, "mContinueButton");
                    });
                }
                if (!(f is xInvPiReview)) return false;
                // Each row becomes SKU, on hand, scanned and difference. For example, 10 on hand
                // and 7 scanned gives -3.
                aCounts.AddRange(Rows(f, "mGridView").Cast<cInvPiData>().Select(d => d.Sku + " " + d.QtyOnHand + " " + d.QtyScanned + " " + d.QtyDifference));
                return Click(f, "mAcceptButton");
            });
            aMain.Close();

            Assert.Contains("These items were not found and were not imported:" + Environment.NewLine + "NOSUCHCODE", aShown);
            // Sorting removes any dependence on grid order. The other item has 4 on hand and 3
            // scanned, giving -1. The shop's item has 10 and 7, giving -3.
            Assert.Equal(new[] { "O" + aShop.Tag + " 4 3 -1", "S" + aShop.Tag + " 10 7 -3" }, aCounts.OrderBy(c => c).ToArray());
            // Accept set store A's quantity of the item to the 7 scanned.
            Assert.Equal(7L, aShop.Qty(aShop.StoreA).LocationOHQty);
            InvQtyAudit aAudit = aShop.Fresh<InvQtyAudit>("InvQtyId", aShop.Qty(aShop.StoreA).Id).Single();
            // A single audit row for that quantity: old 10 plus delta -3 gives new 7.
            Assert.Equal("ImportPI 10 -3 7", aAudit.Source + " " + aAudit.QtyOld + " " + aAudit.QtyDelta + " " + aAudit.QtyNew);
            // The other item's audit is found by its values, since 4 - 1 = 3.
            Assert.Single(aShop.Fresh<InvQtyAudit>("Source", "ImportPI").Where(a => a.QtyDelta == -1 && a.QtyNew == 3));
        }

        [Fact]
        public void WarehouseSetupAddsWarehousesUpToTheLicenceAndOpensAWarehousesWorkstations()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // A store turned into a warehouse with its own tax group. The workstation made later
            // is expected to carry this same tax group.
            CompanyLocation aStation = aShop.MakeStore(aPersMgr, "W");
            aStation.IsWarehouse = true;
            aStation.TaxGroupId = TaxGroups.Create(aPersMgr, "Tax " + aShop.Tag, TestDatabase.CompanyCode).TaxGroupId;
            aStation.InvGroup.IsWarehouse = true;
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "O" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            // 5 of a second item at store A. Later, one of these is shipped to the new warehouse.
            InvStoreQuantity.Create(aPersMgr, aShop.StoreA.LocationId, aShop.StoreA.InvGroupId.Value, aOther.ItemNum, 5, TestDatabase.CompanyCode, 0, 0, true);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The licence read at login leaves its maximums on the company row: room for one more.
            CommonUser.CurrentUser.CompanyInfo.MaxWarehouses = TestDatabase.Read<InvGroup>("IsWarehouse", true).Count + 1;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Works as this warehouse's workstation. Its street, "1 Main St", must still be there
            // at the end.
            WorkAt(aStation);

            // Collects the current location of each address editor the first run opens. Index 0
            // comes from the existing warehouse and index 1 from the new row.
            List<CompanyLocation> aShown = new List<CompanyLocation>();
            List<string> aTexts = Answer(() => SetupTests.Press(new User_Controls.xSetupOptions_UC(aPersMgr), "buttonWarehouseSetup_Click"), f =>
            {
                if (f is xCompanyAddressEditForm)
                {
                    aShown.Add((CompanyLocation)Field<BindingSource>(f, "mCompanyAddressBS").Current);
                    return Click(f, "mCancelButton");
                }
                // The first run double-clicks the existing warehouse, presses New and renames the
                // new group, presses New a second time at the limit set above, then double-clicks
                // the focused row and saves.
                return f is xInvGroupList && Later(f, () =>
                {
                    FocusRow(f, "mGridView", aStation.InvGroup);
                    SetupTests.Press(f, "mGridView_DoubleClick");
                    Click(f, "mNewButton");
                    ((InvGroup)Field<BindingSource>(f, "mBS").Current).DisplayName = "New W" + aShop.Tag;
                    Click(f, "mNewButton");
                    SetupTests.Press(f, "mGridView_DoubleClick");
                    Click(f, "mSaveButton");
                });
            });

            // The first editor shown belongs to this warehouse's existing workstation.
            Assert.Same(aStation, aShown[0]);
            Assert.Contains("Your licence allows " + CommonUser.CurrentUser.CompanyInfo.MaxWarehouses + " warehouse(s).", aTexts);
            InvGroup aNew = aShop.Fresh<InvGroup>("DisplayName", "New W" + aShop.Tag).Single();
            // Warehouse setup marks the group it adds as a warehouse.
            Assert.True(aNew.IsWarehouse);
            // Setup opened again: a double-click on the new warehouse opens its workstation, where the user types a street and saves.
            Answer(() => SetupTests.Press(new User_Controls.xSetupOptions_UC(aPersMgr), "buttonWarehouseSetup_Click"), f =>
            {
                if (f is xCompanyAddressEditForm)
                {
                    Field<Control>(f, "mAddressesAddress1TextEdit").Text = "77 East Rd";
                    return Click(f, "mSaveButton");
                }
                return f is xInvGroupList && Later(f, () =>
                {
                    // The row is looked up by id among the grid's own rows, because aNew was read
                    // separately with Fresh.
                    FocusRow(f, "mGridView", Rows(f, "mGridView").Cast<InvGroup>().Single(g => g.InvGroupId == aNew.InvGroupId));
                    SetupTests.Press(f, "mGridView_DoubleClick");
                    Click(f, "mCancelButton");
                });
            });
            // Store A, the main store, ships 4 and 1 of two items to the new warehouse, which receives them from View Transfer.
            ShipTransfer(aPersMgr, aShop.StoreA.InvGroupId, aNew.InvGroupId, (aShop.Item.Sku, "4"), (aOther.Sku, null));
            // Single requires exactly one transfer into the new warehouse.
            ReceiveTransfer(aPersMgr, aShop.Fresh<TransferHeader>("InvGroupIdDest", aNew.InvGroupId).Single());
            // The rows are at the warehouse's own workstation, which the double-click opened.
            CompanyLocation aOwn = aShop.Fresh<CompanyLocation>("InvGroupId", aNew.InvGroupId).Single();
            // Its street is its own: the current workstation keeps "1 Main St".
            Assert.Equal("77 East Rd 1 Main St", aShop.Fresh<Addresses>("AddressId", aOwn.AddressId).Single().Address1 + " " + aShop.Fresh<Addresses>("AddressId", aStation.AddressId).Single().Address1);
            // Both quantity rows carry the new workstation's location id, ordered by item number.
            Assert.Equal(new[] { aOwn.LocationId + " " + aShop.Item.ItemNum + " 4", aOwn.LocationId + " " + aOther.ItemNum + " 1" },
                aShop.Fresh<InvStoreQuantity>("InvGroupId", aNew.InvGroupId).OrderBy(q => q.ItemNum).Select(q => q.LocationId + " " + q.ItemNum + " " + q.LocationOHQty));
            // The second editor shown was for the new workstation. Its store number is the group's
            // name, and its tax group is the current workstation's.
            Assert.Equal(aOwn.LocationId + " New W" + aShop.Tag + " " + aStation.TaxGroupId, aShown[1].LocationId + " " + aOwn.StoreNum + " " + aOwn.TaxGroupId);
            // Its id is ten characters wide, as the reports compare ids: an order made there with New PO (the
            // shop's store A is the new warehouse here) and received is listed under it in PO Summary and Receiving Summary.
            Assert.Equal(10, aOwn.LocationId.Length);
            // Re-points the shop's store A, so that NewPO orders at the new workstation.
            aShop.StoreA = aOwn;
            // Set directly, because New PO goes on to the store prompt only while connected.
            CompanySettings.Default.Connected = true;
            NewPO(aPersMgr, aShop, aShop.Item.Sku);
            ReceiveAgainstPO(aPersMgr, aOwn, aShop.Fresh<POHeader>("LocationId", aOwn.LocationId).Single(), f => { Click(f, "mReceiveDueButton"); Click(f, "mAcceptButton"); });
            // Below reads text two lines under the warehouse's name in each report.
            Assert.Equal("Total 1 0 ¤2.00", ReportTests4.Below(ReportTests2.Press(new User_Controls.xReportList_UC(aPersMgr), "mPoSummary_BE"), "New W" + aShop.Tag, 2));
            Assert.Equal("Total 1", ReportTests4.Below(ReportTests2.Press(new User_Controls.xReportList_UC(aPersMgr), "mReceiveSum_BE"), "New W" + aShop.Tag, 2));
        }

        [Fact]
        public void StoreSetupDoubleClickOnAStoreWithoutWorkstationOpensNoEditor()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // Created with null for its last two arguments. The test expects the result to have no
            // workstation.
            InvGroup aEast = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            aEast.DisplayName = "East " + aShop.Tag;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // Set only if an address editor opens; the test requires that none does.
            bool aOpened = false;
            List<string> aTexts = Answer(() => SetupTests.Press(new User_Controls.xSetupOptions_UC(aPersMgr), "buttonStoreSetup_Click"), f =>
            {
                if (f is xCompanyAddressEditForm)
                {
                    aOpened = true;
                    return Click(f, "mCancelButton");
                }
                return f is xInvGroupList && Later(f, () =>
                {
                    FocusRow(f, "mGridView", aEast);
                    SetupTests.Press(f, "mGridView_DoubleClick");
                    Click(f, "mCancelButton");
                });
            });

            Assert.False(aOpened);
            // The refusal appears as a message, and its text is among those Answer collects.
            Assert.Contains("East " + aShop.Tag + " has no workstation.", aTexts);
        }

        [Fact]
        public void EstimateListPrintsTheFocusedEstimate()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The header, the item line and the work line are built by hand, each taking an id
            // from ReportTests2.Store.Temp.
            EstimateHeader aEstimate = aPersMgr.CreateEntity<EstimateHeader>();
            aEstimate.Id = ReportTests2.Store.Temp();
            aEstimate.CompanyCode = TestDatabase.CompanyCode;
            aEstimate.EstimateNum_Wkst = "E" + aShop.Tag;
            // 39 is 24 for the items plus 15 for the work.
            aEstimate.Total = 39m;
            aEstimate.AddToManager();
            EstimateDetail aLine = aPersMgr.CreateEntity<EstimateDetail>();
            aLine.Id = ReportTests2.Store.Temp();
            aLine.CompanyCode = TestDatabase.CompanyCode;
            aLine.EstimateHeaderId = aEstimate.Id;
            aLine.ItemNum = aShop.Item.ItemNum;
            aLine.Description = aShop.Item.Description;
            aLine.Quantity = 2;
            aLine.ExtPrice = 24m;
            aLine.AddToManager();
            EstimateWork aWork = aPersMgr.CreateEntity<EstimateWork>();
            aWork.Id = ReportTests2.Store.Temp();
            aWork.CompanyCode = TestDatabase.CompanyCode;
            aWork.EstimateHeaderId = aEstimate.Id;
            aWork.Description = "Labour";
            aWork.ExtPrice = 15m;
            aWork.AddToManager();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            Answer(() => xEstimateList.ShowForm(aPersMgr), f => f is xEstimateList && Later(f, () =>
            {
                FocusRow(f, "mEstimateHeaderGV", aEstimate);
                Click(f, "mPrintButton");
                Click(f, "mCloseButton");
            }));
            // Read after the list has closed. Last takes the final print preview in the open-forms
            // collection.
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            string aText = aPreview.PreviewText;
            aPreview.Close();

            Assert.Contains("E" + aShop.Tag, aText);
            Assert.Contains(aShop.Item.Description, aText);
            // The regex allows any run of spaces between each label and its amount.
            Assert.Matches(@"Total Items +24\.00", aText);
            Assert.Matches(@"Total Services +15\.00", aText);
        }
    }
}
