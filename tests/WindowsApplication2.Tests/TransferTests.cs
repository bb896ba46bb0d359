/*
 * Drives the stock request, defective transfer, vendor return (RMA), journal import and style
 * transfer screens through their own forms, each test on a new Shop (stores A and B, an item with
 * its vendor, and a Tag that keeps its names apart). A test saves its setup rows, opens the page
 * or form, and handles each form that appears through Answer: a handler reacts by form type, acts
 * on it through Later (focusing grid rows, typing, clicking buttons) and returns false for forms
 * it leaves alone. Afterwards the results are read fresh from the database through Shop.Fresh and
 * Shop.Qty, so they show what was saved and not what the manager still holds in memory.
 */
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Stock requests, defective transfers and returns to the vendor (RMA), opened the way the
    /// main window opens them.
    /// </summary>
    public class TransferTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>Works as store pStore, with defective stock handling on (the store's group setting).</summary>
        private static new void WorkAt(CompanyLocation pStore)
        {
            // The switch is set after the base WorkAt, so the screens opened afterwards see
            // defective handling on, whatever the base call sets up.
            PurchasingTestBase.WorkAt(pStore);
            CompanySettings.Default.canReceiveTransferDefective = true;
        }

        /// <summary>A new row of T filled by pFill and added to the manager, saved by the next save.</summary>
        private static T Add<T>(PersistenceManager pPersMgr, Action<T> pFill) where T : Entity
        {
            // pFill runs before AddToManager, so Ids and links to other rows are set before the
            // row joins the manager; nothing reaches the database until the caller's SaveChanges.
            T aRow = pPersMgr.CreateEntity<T>();
            pFill(aRow);
            aRow.AddToManager();
            return aRow;
        }

        #endregion

        [Fact]
        public void RequestedStockIsOrderedFromTheItemsVendorAndTheRequestCleared()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            WorkAt(aShop.StoreA);
            RequestStockHeader aRequest = Add<RequestStockHeader>(aPersMgr, r =>
            {
                // The header and its line take different negative Ids, and the line refers to the
                // header through RequestHeaderId = aRequest.Id, so both rows are saved together by
                // the one SaveChanges below.
                r.Id = -1;
                r.CompanyCode = TestDatabase.CompanyCode;
                r.ModifyDate = DateTime.Now;
            });
            Add<RequestStockDetail>(aPersMgr, l =>
            {
                l.Id = -2;
                l.RequestHeaderId = aRequest.Id;
                l.ItemNum = aShop.Item.ItemNum;
                l.ItemNumber = aShop.Item.Sku;
                l.Description = aShop.Item.Description;
                l.Quantity = 3;
            });
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            cRequestStockListTabPage aPage = new cRequestStockListTabPage(aPersMgr);
            Form aMain = ShowPage(aPage);
            aPage.LoadForm();
            // The handler accepts no form, so the click only runs and aShown gathers the messages
            // it shows, which the count message below is checked against.
            List<string> aShown = Answer(() => ClickNamed(aPage, "mCreatePOButton"), f => false);
            aMain.Close();

            Assert.Contains("1 purchase order(s) created.", aShown);
            // Single requires exactly one purchase order for store A, made for the item's vendor
            // and holding the 3 requested units.
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            Assert.Equal(3m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().Quantity);
            // The request line is gone from the database once its order exists.
            Assert.Empty(aShop.Fresh<RequestStockDetail>("ItemNum", aShop.Item.ItemNum));
        }

        [Fact]
        public void DefectiveTransferReceivedAddsToTheStoresDefectiveStock()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            WorkAt(aShop.StoreB);
            TransferDefectHeader aTransfer = Add<TransferDefectHeader>(aPersMgr, t =>
            {
                t.Id = -1;
                t.CompanyCode = TestDatabase.CompanyCode;
                t.DefectTransNum = "D" + aShop.Tag;
                t.StoreName_Src = aShop.StoreA.StoreName;
                t.InvGroupIdDestination = aShop.StoreB.InvGroupId;
                t.IsReceived = false;
                t.ModifyDate = DateTime.Now;
            });
            Add<TransferDefectDetail>(aPersMgr, l =>
            {
                l.Id = -2;
                l.CompanyCode = TestDatabase.CompanyCode;
                l.TDHeaderId = aTransfer.Id;
                l.ItemNum = aShop.Item.ItemNum;
                l.Quantity = 2;
            });
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The main window keeps the defective transfers in its cache (LoadTransferDefect).
            PersistenceManager aMainPersMgr = Start();
            // The span brings the transfer's detail lines along with its header into the second
            // manager, so the receive screens can find the lines in that manager's cache.
            RdbQuery aQuery = new RdbQuery(typeof(TransferDefectHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
            TransferDefectHeader aShown = aMainPersMgr.GetEntities<TransferDefectHeader>(aQuery).Single(t => t.DefectTransNum == aTransfer.DefectTransNum);
            // Loads the stock records into the same cache, where receiving looks up store B's
            // defective count.
            aMainPersMgr.GetEntities<InvStoreQuantity>();

            Form aMain = ShowPage(new cInventoryOptionTabPage(aMainPersMgr, 0, 0, 0, 0));
            // The list form opens the receive form from its Receive button; that form's own
            // Receive button then books the transfer's 2 units into store B.
            Answer(() => ClickNamed(aMain, "buttonDefectiveTransfers"), f =>
            {
                if (f is xTransferDefectList)
                {
                    return Later(f, () =>
                    {
                        FocusRow(f, "mDefectHeaderGV", aShown);
                        Click(f, "mReceiveButton");
                        Click(f, "mCloseButton");
                    });
                }
                return f is xTransferDefectReceive && Later(f, () => Click(f, "mReceiveButton"));
            });
            aMain.Close();

            // Equals the line's quantity of 2, read fresh for store B, and the header is now
            // marked received.
            Assert.Equal(2L, aShop.Qty(aShop.StoreB).DefectiveQty);
            Assert.True(aShop.Fresh<TransferDefectHeader>("DefectTransNum", aTransfer.DefectTransNum).Single().IsReceived == true);
        }

        [Fact]
        public void DefectiveStockReturnedToTheVendorIsSavedAndPrinted()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            WorkAt(aShop.StoreA);
            // Store A holds 3 defective units, also counted as in transit, which the defective
            // stock list offers for return.
            InvStoreQuantity aQty = aShop.Item.GetStoreQtyRecord(aPersMgr, null, aShop.StoreA.InvGroupId.Value);
            aQty.DefectiveQty = 3;
            aQty.InTransitDefective = 3;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            string aPrinted = null;
            Form aMain = ShowPage(new cInventoryOptionTabPage(aPersMgr, 0, 0, 0, 0));
            // The handlers run in turn: the RMA list opens a new return, the defective list picks
            // store A's record, the create form gets a vendor RMA number and is saved, and the
            // print preview's text is kept for the checks below.
            Answer(() => ClickNamed(aMain, "buttonVendorReturns"), f =>
            {
                if (f is xRMAList)
                {
                    return Later(f, () =>
                    {
                        Click(f, "mNewButton");
                        Click(f, "mCloseButton");
                    });
                }
                if (f is xInvListDefect)
                {
                    return Later(f, () =>
                    {
                        FocusRow(f, "mGridView", aQty);
                        Click(f, "mSelectButton");
                    });
                }
                if (f is xRMACreate)
                {
                    return Later(f, () =>
                    {
                        Field<Control>(f, "mVendorRMANum_TE").Text = "VR" + aShop.Tag;
                        Click(f, "mSaveButton");
                    });
                }
                if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)
                {
                    aPrinted = ((DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)f).PreviewText;
                }
                return false;
            });
            aMain.Close();

            // The saved return is found by its vendor RMA number: one line, the 3 units of the
            // item, for the item's vendor.
            RMAHeader aHeader = aShop.Fresh<RMAHeader>("VendorRMANum", "VR" + aShop.Tag).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            RMADetail aLine = aShop.Fresh<RMADetail>("RMAHeaderId", aHeader.Id).Single();
            Assert.Equal(3L, aLine.Quantity);
            Assert.Equal(aShop.Item.ItemNum, aLine.ItemNum);
            // Returning all 3 units leaves store A with no defective stock.
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).DefectiveQty);
            Assert.Contains(aShop.Item.Description, aPrinted);
            Assert.Contains(aShop.StoreA.StoreNum + "-R1000", aPrinted);
        }

        [Fact]
        public void JournalImportedTransferShowsItsStoresAndItsLinesSkuAndDescription()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The Tag in the file name keeps one test's file apart from another's.
            string aFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "transfer" + aShop.Tag + ".xml");
            // One transfer order from store A to store B, with the dates in sortable ("s") form
            // and a single line found by the item's SKU: 3 units at cost 2.
            System.IO.File.WriteAllText(aFile, "<TransferOrder StoreNameSource=\"" + aShop.StoreA.InvGroup.DisplayName + "\" StoreNameDestination=\"" + aShop.StoreB.InvGroup.DisplayName +
                "\" TransferNum=\"T" + aShop.Tag + "\" TransferDateTime=\"" + DateTime.Now.ToString("s") + "\" CreateDate=\"" + DateTime.Now.ToString("s") + "\" CreatedBy=\"" + aShop.StoreA.LocationId +
                "\" CreatedByUser=\"" + ((Employee)CommonUser.CurrentUser).UserName + "\"><Details><Detail ItemNumber=\"" + aShop.Item.Sku + "\" Quantity=\"3\" Cost=\"2\" /></Details></TransferOrder>");

            // Technician's Toolkit > Journal Import: "1 Transfer found. Import?" answered Yes; then View Transfer.
            ImportExportTests.ImportJournal(aPersMgr, aFile);
            TransferHeader aHeader = null;
            TransferDetail aLine = null;
            // On the list form the handler picks the transfer whose source is store A, opens it
            // for editing and closes the list; on the edit form it reads the single line and
            // closes.
            Answer(() => xTransferList.ShowForm(aPersMgr), f =>
            {
                if (f is xTransferList)
                {
                    return Later(f, () =>
                    {
                        aHeader = Rows(f, "mTransferHeaderGV").Cast<TransferHeader>().Single(t => t.InvGroupIdSource == aShop.StoreA.InvGroupId);
                        FocusRow(f, "mTransferHeaderGV", aHeader);
                        Click(f, "mEditButton");
                        Click(f, "mCloseButton");
                    });
                }
                return f is xTransferEdit && Later(f, () =>
                {
                    aLine = Rows(f, "mTransferDetailGV").Cast<TransferDetail>().Single();
                    Click(f, "mCloseButton");
                });
            });

            // Comparing the two arrays checks all five values in one assertion: both store names,
            // the line's SKU and description, and 3 units.
            Assert.Equal(new object[] { aShop.StoreA.InvGroup.DisplayName, aShop.StoreB.InvGroup.DisplayName, aShop.Item.Sku, aShop.Item.Description, 3m },
                new object[] { aHeader.StoreNameSource, aHeader.StoreNameDestination, aLine.Sku, aLine.Description, aLine.Quantity });
        }

        [Fact]
        public void StyleTransferGridShowsEachSizesQuantityInTheTransfer()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The item is a style with two sizes, S and M; a transfer from store A to B holds 2 of S and 5 of M.
            aShop.Item.IsStyleMainItem = true;
            string[] aNames = { "S", "M" };
            // Each size is a separate inventory item, named from the Tag so other tests' items do
            // not match it.
            List<Inventory> aSizes = aNames.Select(n => Inventory.Create(aPersMgr, "Size " + n + aShop.Tag, "Z" + n + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0)).ToList();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            TransferHeader aHeader = TransferHeader.Create(aPersMgr, aShop.StoreA.LocationId, TestDatabase.CompanyCode, 0, aShop.StoreA.InvGroupId.Value, aShop.StoreB.InvGroupId.Value);
            for (int i = 0; i < 2; i++)
            {
                aSizes[i].StyleParentItemNum = aShop.Item.ItemNum;
                aSizes[i].Size = aNames[i];
                // 2 + 3 * i gives 2 units for S (i = 0) and 5 for M (i = 1), both lines on the one
                // transfer.
                TransferDetail.Create(aPersMgr, TestDatabase.CompanyCode, aSizes[i].ItemNum, 2 + 3 * i).TransferId = aHeader.TransferId;
            }
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            List<decimal> aQtys = null;
            List<string> aRows = null;
            Answer(() => xReceiveStyleItemTransfer.ShowForm(aPersMgr, new EntityList<TransferHeader> { aHeader }, aShop.Item), f => Later(f, () =>
            {
                // The form's own list holds one row per size; its quantities are compared apart
                // from the grid text.
                aQtys = ((List<cInvStyleTransfer>)Field(f, "mInvStyleTransfer")).OrderBy(r => r.ItemNum).Select(r => r.Quantity).ToList();
                // Each size has its own row of the grid (size, its quantity, the row total).
                aRows = Controls(f).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                f.Close();
            }));

            Assert.Equal(new[] { 2m, 5m }, aQtys);
            // A row for each size in this order, size then quantity then row total, and a grand
            // total of 2 + 5 = 7.
            Assert.Equal(new[] { "M 5 5", "S 2 2", "Grand Total 7 7" }, aRows);
        }

        [Fact]
        public void ReviewedReturnSavedAgainLeavesTheStockAndAsksBeforePrinting()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            WorkAt(aShop.StoreA);
            // The return below covers all 3 of store A's defective units, so a second deduction
            // would take the count below 3.
            aShop.Item.GetStoreQtyRecord(aPersMgr, null, aShop.StoreA.InvGroupId.Value).DefectiveQty = 3;
            RMAHeader aHeader = RMAHeader.Create(aPersMgr, aShop.StoreA.LocationId, 1000, aShop.StoreA.InvGroupId.Value, DateTime.Now);
            aHeader.VendorCode = aShop.Vendor.VendorCode;
            RMADetail.Create(aPersMgr, aHeader.Id, aShop.Item.ItemNum, 3);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            Form aMain = ShowPage(new cInventoryOptionTabPage(aPersMgr, 0, 0, 0, 0));
            // DialogResult.No answers the "Print RMA?" question, so nothing is printed; the
            // question still shows in aShown.
            List<string> aShown = Answer(() => ClickNamed(aMain, "buttonVendorReturns"), f =>
            {
                if (f is xRMAList)
                {
                    return Later(f, () =>
                    {
                        FocusRow(f, "mRMAHeaderGV", aHeader);
                        Click(f, "mEditButton");
                        Click(f, "mCloseButton");
                    });
                }
                return f is xRMACreate && Later(f, () =>
                {
                    // The edit form fills each line's description from the item, checked before
                    // the return is saved again.
                    Assert.Equal(aShop.Item.Description, ((IEnumerable<RMADetail>)Field<object>(f, "mRMADetail")).Single().Description);
                    Field<Control>(f, "mVendorRMANum_TE").Text = "VR" + aShop.Tag;
                    Click(f, "mSaveButton");
                });
            }, DialogResult.No);
            aMain.Close();

            Assert.Contains("Print RMA?", aShown);
            // The second save keeps the new vendor RMA number but leaves store A's 3 defective
            // units unchanged.
            Assert.Equal("VR" + aShop.Tag, aShop.Fresh<RMAHeader>("Id", aHeader.Id).Single().VendorRMANum);
            Assert.Equal(3L, aShop.Qty(aShop.StoreA).DefectiveQty);
        }
    }
}
