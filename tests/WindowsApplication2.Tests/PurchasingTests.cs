using IdeaBlade.Persistence.Rdb;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Data and steps shared by the purchasing and receiving tests (no tests of its own).
    /// </summary>
    public abstract class PurchasingTestBase
    {
        #region Data made for each test

        /// <summary>Two stores, a vendor and an item with 10 on hand in store A and none in B.</summary>
        protected sealed class Shop
        {
            private static int sNext;
            public string Tag;
            public CompanyLocation StoreA, StoreB;
            public Vendor Vendor;
            public Inventory Item;

            public Shop(PersistenceManager pPersMgr)
            {
                Tag = "P" + DateTime.Now.Ticks % 10000000 + System.Threading.Interlocked.Increment(ref sNext);
                StoreA = MakeStore(pPersMgr, "A");
                StoreB = MakeStore(pPersMgr, "B");
                Vendor = pPersMgr.CreateEntity<Vendor>();
                Vendor.VendorCode = "V" + Tag;
                Vendor.VendorName = "Vendor " + Tag;
                Vendor.CompanyCode = TestDatabase.CompanyCode;
                Vendor.Inactive = false;
                Vendor.AddToManager();
                Item = Inventory.Create(pPersMgr, "Item " + Tag, "S" + Tag, TestDatabase.CompanyCode, 0, false, 0);
                Item.VendorCode = Vendor.VendorCode;
                Item.Cost = 2m;
                Item.LastCost = 2m;
                Item.AvgCost = 2m;
                Item.Price = 5m;
                foreach (CompanyLocation aStore in new[] { StoreA, StoreB })
                {
                    InvStoreQuantity aQty = InvStoreQuantity.Create(pPersMgr, aStore.LocationId, aStore.InvGroupId.Value, Item.ItemNum, aStore == StoreA ? 10 : 0, TestDatabase.CompanyCode, 0, 0, true);
                    aQty.OnOrderQty = 0;
                    aQty.Barcode = Item.Sku;
                }
                Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            }

            internal CompanyLocation MakeStore(PersistenceManager pPersMgr, string pName)
            {
                InvGroup aGroup = pPersMgr.CreateEntity<InvGroup>();
                aGroup.InvGroupId = -1 - pName[0];
                aGroup.DisplayName = pName + Tag;
                aGroup.CompanyCode = TestDatabase.CompanyCode;
                aGroup.AddToManager();
                CompanyLocation aLoc = CompanyLocation.Create(pPersMgr, TestDatabase.CompanyCode, pName + Tag, 0, false);
                aLoc.LocationId = pName + Tag;
                aLoc.StoreNum = pName + Tag;
                aLoc.InvGroupId = aGroup.InvGroupId;
                aLoc.AddressId = Addresses.Create(pPersMgr, "1 Main St", "", null).AddressId;
                return aLoc;
            }

            /// <summary>An open order at store A for pQty of the item, on order in store A.</summary>
            public POHeader MakePO(PersistenceManager pPersMgr, decimal pQty)
            {
                POHeader aHeader = POHeader.Create(pPersMgr, StoreA.LocationId, 1, StoreA.AddressId.Value, CommonUser.CurrentUser.EmployeeId, Vendor.VendorCode);
                aHeader.CompanyCode = TestDatabase.CompanyCode;
                aHeader.Status = cPoHelper.Status_Open;
                aHeader.VendorName = Vendor.VendorName;
                aHeader.PoNumFull = StoreA.LocationId + "-1";
                aHeader.QtyTotal = pQty;
                aHeader.QtyDue = pQty;
                PODetail aLine = PODetail.Create(pPersMgr, StoreA.LocationId, 1, Item.ItemNum, Item.Description, 2m, 2m, 2m, pQty, aHeader.Id);
                aLine.ItemNumber = Item.Sku;
                aLine.QtyReceiveTemp = 0;
                aLine.InvGroupId = StoreA.InvGroupId;
                Item.GetStoreQtyRecord(pPersMgr, null, StoreA.InvGroupId.Value).OnOrderQty = (long)pQty;
                Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
                return aHeader;
            }

            /// <summary>On hand and on order of the item in a store, read back fresh.</summary>
            public InvStoreQuantity Qty(CompanyLocation pStore)
            {
                RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
                aQuery.AddClause("ItemNum", EntityQueryOp.EQ, Item.ItemNum);
                aQuery.AddClause("LocationId", EntityQueryOp.EQ, pStore.LocationId);
                return TestDatabase.Connect().GetEntities<InvStoreQuantity>(aQuery).Single();
            }

            /// <summary>
            /// Checks that pHeader is an order from the vendor with one line of pQty, all of it due,
            /// and pQty on order in pStore; returns the line.
            /// </summary>
            public PODetail CheckOrder(POHeader pHeader, CompanyLocation pStore, decimal pQty)
            {
                Assert.Equal(Vendor.VendorCode, pHeader.VendorCode);
                PODetail aLine = Fresh<PODetail>("POId", pHeader.Id).Single();
                Assert.Equal(pQty, aLine.Quantity);
                Assert.Equal(pQty, aLine.QtyDue);
                Assert.Equal((long)pQty, Qty(pStore).OnOrderQty);
                return aLine;
            }

            public EntityList<T> Fresh<T>(string pColumn, object pValue) where T : Entity
            {
                EntityList<T> aList = new EntityList<T>();
                aList.ReplaceRange(TestDatabase.Read<T>(pColumn, pValue));
                return aList;
            }
        }

        /// <summary>Logs in and loads the company row, as the main window does after login.</summary>
        protected static PersistenceManager Start()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            aPersMgr.GetEntities<CompanyInfo>();
            return aPersMgr;
        }

        /// <summary>Focuses the row of pView that shows pRow.</summary>
        protected static void FocusRow(Form pForm, string pView, object pRow)
        {
            DevExpress.XtraGrid.Views.Grid.GridView aView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pForm, pView);
            for (int i = 0; i < aView.RowCount; i++)
            {
                if (aView.GetRow(i) == pRow)
                {
                    aView.FocusedRowHandle = i;
                    return;
                }
            }
            throw new InvalidOperationException(pView + " does not show the row");
        }

        /// <summary>Works as store pStore, as the main window sets it at start.</summary>
        protected static void WorkAt(CompanyLocation pStore)
        {
            CompanySettings.Default.InvGroupId = pStore.InvGroupId.Value;
            CompanySettings.Default.CurrentStoreNum = pStore.LocationId;
            CompanySettings.Default.CurrentStoreAddressId = pStore.AddressId.Value;
        }

        /// <summary>Answers the store prompt with pStore; true when pForm was that prompt.</summary>
        protected static bool PickStore(Form pForm, CompanyLocation pStore)
        {
            if (!(pForm is xStoreSelectForm))
            {
                return false;
            }
            Field<DevExpress.XtraEditors.LookUpEdit>(pForm, "mCompanyAddressComboBox").EditValue = pStore.LocationId;
            Click(pForm, "mSelectButton");
            return true;
        }

        #endregion

        #region Steps shared by the tests

        /// <summary>
        /// Makes an order at store A from the purchasing page's New PO: the shop's vendor and a line
        /// added for each sku of pSkus (a sku added again adds to its line), saved.
        /// </summary>
        protected static void NewPO(PersistenceManager pPersMgr, Shop pShop, params string[] pSkus)
        {
            NewPO(pPersMgr, pShop, null, pSkus);
        }

        /// <summary>As NewPO above; pBeforeSave, if any, runs on the order window once the lines are added.</summary>
        protected static void NewPO(PersistenceManager pPersMgr, Shop pShop, Action<Form> pBeforeSave, params string[] pSkus)
        {
            NewPO(pPersMgr, pShop.StoreA, pShop.Vendor.VendorCode, f =>
            {
                foreach (string aSku in pSkus)
                {
                    Field<Control>(f, "mAddSkuTB").Text = aSku;
                    Click(f, "mAddItemButton");
                }
                pBeforeSave?.Invoke(f);
                Click(f, "mSaveButton");
            });
        }

        /// <summary>The name New PO's vendor box shows for the vendor pVendorCode, the order begun at pStore and cancelled.</summary>
        internal static string NewPOVendorName(PersistenceManager pPersMgr, CompanyLocation pStore, string pVendorCode)
        {
            string aName = null;
            // The main window's first ping takes the program online (New PO is refused offline).
            CompanySettings.Default.Connected = true;
            NewPO(pPersMgr, pStore, pVendorCode, f =>
            {
                aName = Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUpEdit").Text;
                Click(f, "mCancelButton");
            });
            return aName;
        }

        /// <summary>Opens New PO from the purchasing page at pStore with the vendor pVendorCode, and hands the order window to pThen.</summary>
        private static void NewPO(PersistenceManager pPersMgr, CompanyLocation pStore, string pVendorCode, Action<Form> pThen)
        {
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(pPersMgr);
            Form aMain = ShowPage(aPage);
            Answer(() => Click(aPage, "buttonNewPO"), f =>
            {
                if (PickStore(f, pStore)) return true;
                return f is xPurchaseOrderEditForm && Later(f, () =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUpEdit").EditValue = pVendorCode;
                    pThen(f);
                });
            });
            aMain.Close();
        }

        /// <summary>Receives 4 of the item (or the lines pLines adds) from the shop's vendor at store A, without an order, from the purchasing page's Receive Misc.</summary>
        protected static void ReceiveMisc(PersistenceManager pPersMgr, Shop pShop, Action<Form> pLines = null)
        {
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(pPersMgr);
            Form aMain = ShowPage(aPage);
            Answer(() => Click(aPage, "buttonReceiveMisc"), f =>
            {
                if (PickStore(f, pShop.StoreA)) return true;
                return f is xReceivingMisc && Later(f, () =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUpEdit").EditValue = pShop.Vendor.VendorCode;
                    (pLines ?? (g => AddMiscLine(g, pShop.Item, 4)))(f);
                    Click(f, "mAcceptButton");
                });
            });
            aMain.Close();
        }

        /// <summary>Adds pQty of pItem on the Receive Misc window by its barcode box.</summary>
        protected static void AddMiscLine(Form pForm, Inventory pItem, int pQty)
        {
            Field<Control>(pForm, "textBarcode").Text = pItem.Sku;
            Field<Control>(pForm, "textQuantity").Text = pQty.ToString();
            Click(pForm, "buttonAddItem2");
        }

        /// <summary>
        /// Opens the "Receive Against PO" page working at pStore, picks pHeader and answers the
        /// receiving window with pSteps (and, when given, the windows it opens with pAnswer); returns the texts shown.
        /// </summary>
        protected static List<string> ReceiveAgainstPO(PersistenceManager pPersMgr, CompanyLocation pStore, POHeader pHeader, Action<Form> pSteps, DialogResult pResult = DialogResult.OK, Func<Form, bool> pAnswer = null)
        {
            WorkAt(pStore);
            cReceivingFormTabPage aPage = new cReceivingFormTabPage(pPersMgr);
            Form aMain = ShowPage(aPage);
            aPage.LoadForm();
            xReceivingForm aList = aPage.Controls.OfType<xReceivingForm>().Single();
            FocusRow(aList, "mPOHeaderGV", ((IEnumerable<POHeader>)Field<object>(aList, "mPOHeader")).Single(h => h.Id == pHeader.Id));
            List<string> aShown = Answer(() => Click(aList, "mReceiveButton"), f => f is xReceivingEditForm ? Later(f, () => pSteps(f)) : pAnswer != null && pAnswer(f), pResult);
            aMain.Close();
            return aShown;
        }

        /// <summary>Types pQty in the receive column of the order's first line.</summary>
        protected static void EnterReceiveQty(Form pForm, decimal pQty)
        {
            DevExpress.XtraGrid.Views.Grid.GridView aView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pForm, "gridView1");
            aView.FocusedRowHandle = 0;
            aView.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(pForm, "gridColumn1"), pQty);
        }

        /// <summary>
        /// Gives store B a minimum of 4 and a maximum of 6 of the item and runs the Auto PO wizard for
        /// store B, closing its review; pOptions (when given) runs on the page after the store page, pReview on the review.
        /// </summary>
        protected static void AutoPOForStoreB(PersistenceManager pPersMgr, Shop pShop, Action<Form> pOptions = null, Action<Form> pReview = null)
        {
            InvStoreQuantity aQtyB = pShop.Item.GetStoreQtyRecord(pPersMgr, null, pShop.StoreB.InvGroupId.Value);
            aQtyB.Min = 4;
            aQtyB.Max = 6;
            pShop.StoreB.InvGroup.AddressId = pShop.StoreB.AddressId;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            CompanySettings.Default.Connected = true;
            Answer(() => xAutoPOWizard.ShowForm(pPersMgr, 800, 600, 0, 0), f =>
            {
                if (f is xAutoPoReview)
                {
                    return Later(f, () => { pReview?.Invoke(f); Click(f, "buttonClose"); });
                }
                return f is xAutoPOWizard && Later(f, () =>
                {
                    Control aWizard = Field<Control>(f, "wizardControl1");
                    Button aNext = Field<Button>(aWizard, "mNextButton");
                    aNext.PerformClick();
                    ListBox aStores = Field<ListBox>(f, "mInvGroupLB");
                    System.Collections.IList aGroups = Field<System.Collections.IList>(f, "mInvGroup");
                    for (int i = 0; i < aGroups.Count; i++)
                    {
                        if (((InvGroup)aGroups[i]).InvGroupId == pShop.StoreB.InvGroupId)
                        {
                            aStores.SetSelected(i, true);
                        }
                    }
                    aNext.PerformClick();
                    if (pOptions != null)
                    {
                        pOptions(f);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        aNext.PerformClick();
                    }
                });
            });
        }

        /// <summary>
        /// Creates a transfer in the transfer window from pSource to pDest (null leaves the window's own), adds each
        /// line's sku (with its quantity; null leaves the window's 1) and ships it (answered Yes).
        /// </summary>
        protected static void ShipTransfer(PersistenceManager pPersMgr, long? pSource, long? pDest, params (string Sku, string Qty)[] pLines)
        {
            Answer(() => xTransferEdit.CreateTransfer(pPersMgr), f => f is xTransferEdit && Later(f, () =>
            {
                if (pSource != null) Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = pSource;
                if (pDest != null) Field<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = pDest;
                foreach ((string Sku, string Qty) aLine in pLines)
                {
                    Field<Control>(f, "mSkuTE").Text = aLine.Sku;
                    if (aLine.Qty != null) Field<Control>(f, "mQtyTE").Text = aLine.Qty;
                    Click(f, "mAddButton");
                }
                Click(f, "mShipButton");
            }), DialogResult.Yes);
        }

        /// <summary>
        /// Opens the transfer list, edits pTransfer from it and receives it (or presses pButton; answered Yes),
        /// closing the transfer if it stays open; returns the texts shown.
        /// </summary>
        protected static List<string> ReceiveTransfer(PersistenceManager pPersMgr, TransferHeader pTransfer, string pButton = "mReceiveButton")
        {
            return Answer(() => xTransferList.ShowForm(pPersMgr), f =>
            {
                if (f is xTransferList)
                {
                    return Later(f, () =>
                    {
                        FocusRow(f, "mTransferHeaderGV", ((IEnumerable<TransferHeader>)Field<object>(f, "mTransferHeader")).Single(t => t.TransferId == pTransfer.TransferId));
                        Click(f, "mEditButton");
                        Click(f, "mCloseButton");
                    });
                }
                return f is xTransferEdit && Later(f, () => { Click(f, pButton); if (f.Visible) Click(f, "mCloseButton"); });
            }, DialogResult.Yes);
        }

        #endregion
    }

    /// <summary>
    /// Purchasing and transfers, opened the way the main window opens them.
    /// </summary>
    public class PurchasingTests : PurchasingTestBase
    {
        #region Purchase orders

        [Fact]
        public void NewPurchaseOrderIsSavedWithItsLinesAndPutsTheQuantityOnOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "O" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aOther.VendorCode = aShop.Vendor.VendorCode;
            aOther.Cost = 4m;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The main window's first ping takes the program online (New PO is refused offline).
            CompanySettings.Default.Connected = true;
            // Lines of 3 of the item and 1 of the other; quantities and a cost are typed into the lines' cells, ten entries in a row.
            NewPO(aPersMgr, aShop, f =>
            {
                (Inventory Item, string Column, string Text)[] aEntries = { (aShop.Item, "colQuantity", "6"), (aOther, "colQuantity", "4"), (aShop.Item, "colCost", "2.40") };
                int aChanges = 0;
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").CellValueChanged += (s, e) => aChanges++;
                for (int i = 0; i < 10; i++)
                {
                    SetupTests.Focus<PODetail>(f, "gridView1", d => d.ItemNum == aEntries[i % 3].Item.ItemNum);
                    InventoryTests.TypeIntoCell(f, "gridControl1", aEntries[i % 3].Column, aEntries[i % 3].Text);
                }
                Assert.Equal(10, aChanges);
            }, aShop.Item.Sku, aShop.Item.Sku, aShop.Item.Sku, aOther.Sku);

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            Assert.Equal(new[] { "6 6 2.40 14.40", "4 4 4.00 16.00" }, aShop.Fresh<PODetail>("POId", aHeader.Id).OrderBy(d => d.ItemNum != aShop.Item.ItemNum)
                .Select(d => string.Format("{0:0.##} {1:0.##} {2:0.00} {3:0.00}", d.Quantity, d.QtyDue, d.Cost, d.ExtCost)));
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).OnOrderQty);
            Assert.Equal(30.40m, aHeader.Total);
        }

        [Fact]
        public void PurchaseOrderListPrintsAnOrderAndVoidingItTakesItOffOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            xPurchaseOrderForm aList = new xPurchaseOrderForm(aPersMgr, 0, 0, 0, 0, false);
            aList.Show();
            FocusRow(aList, "mPOHeaderGV", aHeader);
            Answer(() => Click(aList, "mPrintButton"), f => false);
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            Assert.Contains(aShop.Item.Description, aPreview.PreviewText);
            aPreview.Close();

            List<string> aShown = Answer(() => Click(aList, "mEditButton"), f => f is xPurchaseOrderEditForm && Later(f, () => Click(f, "mVoidButton")), DialogResult.Yes);
            aList.Close();

            Assert.Contains(aShown, t => t.StartsWith("If you cancel this PO"));
            Assert.Equal("Cancelled", aShop.Fresh<POHeader>("Id", aHeader.Id).Single().Status.Trim());
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        #endregion

        #region Transfers

        /// <summary>pQty's Quantities > History, newest first: source, document, old, change and new quantity.</summary>
        private static List<string> History(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            List<string> aRows = null;
            Answer(() => xInvQtyAuditHistory.ShowForm(pPersMgr, pQty), f => f is xInvQtyAuditHistory && Later(f, () =>
            {
                aRows = Rows(f, "mGridView").Cast<InvQtyAudit>().Select(a => string.Join(" ", a.Source, a.DocumentNumFull, a.QtyOld, a.QtyDelta, a.QtyNew)).ToList();
                f.Close();
            }));
            return aRows;
        }

        [Fact]
        public void TransferShippedReceivedOrCancelledMovesTheStockAndEachStoresHistoryEndsThere()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // Store B has never stocked the item, while A (the workstation the program runs at) holds it.
            aShop.Item.GetStoreQtyRecord(aPersMgr, null, aShop.StoreB.InvGroupId.Value).Delete();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            WorkAt(aShop.StoreA);
            List<string> aShown = Answer(() => xTransferEdit.CreateTransfer(aPersMgr), f => f is xTransferEdit && Later(f, () =>
            {
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = aShop.StoreA.InvGroupId;
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreA.InvGroupId;
                Field<Control>(f, "mSkuTE").Text = aShop.Item.Sku;
                Field<Control>(f, "mQtyTE").Text = "4";
                Click(f, "mAddButton");
                Click(f, "mShipButton");
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreB.InvGroupId;
                Click(f, "mShipButton");
            }), DialogResult.Yes);
            Assert.Contains("The source and destination must be different stores.", aShown);
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Empty(aShop.Fresh<InvStoreQuantity>("InvGroupId", aShop.StoreB.InvGroupId.Value));
            TransferHeader aTransfer = aShop.Fresh<TransferHeader>("InvGroupIdSource", aShop.StoreA.InvGroupId.Value).Single();

            List<string> aReceived = ReceiveTransfer(aPersMgr, aTransfer);
            Assert.False(aReceived.Any(t => t.StartsWith("Errors saving")), string.Join(" | ", aReceived));
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).LocationOHQty);
            // Receiving makes B's row, at B's workstation, with the 4 received.
            InvStoreQuantity aNewRow = aShop.Fresh<InvStoreQuantity>("InvGroupId", aShop.StoreB.InvGroupId.Value).Single();
            Assert.Equal(aShop.StoreB.LocationId, aNewRow.LocationId);
            Assert.Equal(4L, aNewRow.LocationOHQty);
            Assert.True(aShop.Fresh<TransferHeader>("TransferId", aTransfer.TransferId).Single().IsReceived == true);

            // A second transfer of 1, shipped, then cancelled from the list: the 1 goes back to A.
            ShipTransfer(aPersMgr, null, null, (aShop.Item.Sku, null));
            TransferHeader aCancelled = aShop.Fresh<TransferHeader>("InvGroupIdSource", aShop.StoreA.InvGroupId.Value).Single(t => t.TransferId != aTransfer.TransferId);
            ReceiveTransfer(aPersMgr, aCancelled, "mVoidButton");
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(new[] { "HO Transfer Cancel Transfer: " + aCancelled.TransferNum + " 5 1 6", "HO Transfer Ship Transfer: " + aCancelled.TransferNum + " 6 -1 5",
                "HO Transfer Ship Transfer: " + aTransfer.TransferNum + " 10 -4 6" }, History(aPersMgr, aShop.Qty(aShop.StoreA)));
            Assert.Equal(new[] { "HO Transfer Receive Transfer: " + aTransfer.TransferNum + " 0 4 4" }, History(aPersMgr, aShop.Qty(aShop.StoreB)));

            // A third, its quantities typed into the lines (5 of the item at 2.00, 3 of another at 4.00): refused without a From store, then saved.
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "T" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aOther.AvgCost = 4m;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            aShown = Answer(() => xTransferEdit.CreateTransfer(aPersMgr), f => f is xTransferEdit && Later(f, () =>
            {
                foreach ((string Sku, string Qty) aLine in new[] { (aShop.Item.Sku, "5"), (aOther.Sku, "3") })
                {
                    Field<Control>(f, "mSkuTE").Text = aLine.Sku;
                    Click(f, "mAddButton");
                    InventoryTests.TypeIntoCell(f, "mTransferDetailGC", "colQuantity", aLine.Qty);
                }
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = null;
                Click(f, "mSaveButton");
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = aShop.StoreA.InvGroupId;
                Click(f, "mSaveButton");
            }));
            Assert.Contains("Pick both the source and the destination store.", aShown);
            TransferHeader aTyped = aShop.Fresh<TransferHeader>("TransferId", aShop.Fresh<TransferDetail>("ItemNum", aOther.ItemNum).Single().TransferId).Single();
            Assert.Equal(aShop.StoreA.InvGroupId, aTyped.InvGroupIdSource);
            Assert.Equal(8m, aTyped.TotalQuantity);
            Assert.Equal(new decimal?[] { 10m, 12m }, aShop.Fresh<TransferDetail>("TransferId", aTyped.TransferId).OrderBy(d => d.Cost).Select(d => d.ExtCost));
        }

        #endregion
    }
}
