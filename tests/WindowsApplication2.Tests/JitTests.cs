using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// JIT: the viewer lists the current store's items below their minimum and the proposal moves
    /// other stores' surplus to it as transfers.
    /// </summary>
    public class JitTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>Store B (the current store) needs the item: min 4, max 7, none on hand; store A has 10 with min 2, max 3.</summary>
        private static Shop NeedInB(PersistenceManager pPersMgr)
        {
            Shop aShop = new Shop(pPersMgr);
            foreach (InvStoreQuantity aQty in pPersMgr.GetEntities<InvStoreQuantity>().Where(q => q.ItemNum == aShop.Item.ItemNum))
            {
                bool aInB = aQty.InvGroupId == aShop.StoreB.InvGroupId;
                aQty.Min = aInB ? 4 : 2;
                aQty.Max = aInB ? 7 : 3;
            }
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            CompanySettings.Default.InvGroupId = aShop.StoreB.InvGroupId.Value;
            return aShop;
        }

        /// <summary>
        /// Opens the viewer as its menu entry does, sets the warehouse box, presses pFillButton and
        /// accepts the proposal once it has loaded (handed to pSeen first, when given).
        /// </summary>
        private void FillAndAccept(PersistenceManager pPersMgr, string pFillButton, bool pWarehousesOnly, Action<Form> pSeen = null)
        {
            Answer(() => xJITViewer.ShowForm(pPersMgr), f =>
            {
                if (f is xJITViewer)
                {
                    return Later(f, () =>
                    {
                        Field<DevExpress.XtraEditors.CheckEdit>(f, "checkWarehouseOnly").Checked = pWarehousesOnly;
                        Click(f, pFillButton);
                        Click(f, "mCloseButton");
                    });
                }
                if (!(f is xJIT_TO))
                {
                    return false;
                }
                Timer aWait = new Timer { Interval = 100 };
                aWait.Tick += (s, e) =>
                {
                    if (Field<Control>(f, "mAcceptButton").Enabled)
                    {
                        aWait.Stop();
                        pSeen?.Invoke(f);
                        Click(f, "mAcceptButton");
                    }
                };
                aWait.Start();
                return true;
            }, DialogResult.Yes);
        }

        /// <summary>An item made with the inventory list's New Item: pVendor's, of a new department and category, cost 2 and price 5.</summary>
        private static Inventory NewItem(PersistenceManager pPersMgr, Vendor pVendor)
        {
            InventoryTests.AddCatalog(pPersMgr, out Departments aDepartment, out Categories aCategory, out _);
            string aDesc = TestDatabase.Unique("Item");
            CompanySettings.Default.Connected = true;
            Answer(() => new xInventoryList(pPersMgr, CommonUser.CurrentUser.CompanyInfo, 800, 600, 0, 0).ShowDialog(), f =>
            {
                if (f is xInventoryList) return Later(f, () => { ClickNamed(f, "mNewButton"); ClickNamed(f, "mCloseButton"); });
                if (f is xNewItemNum) return Later(f, () => ClickNamed(f, "mOkButton"));
                if (!(f is xEditItem)) return false;
                InventoryTests.WhenLoaded(f, () => InventoryTests.SaveNewItem(f, aDesc, aDepartment, aCategory, pVendor.VendorCode, 2m, 5m));
                return true;
            });
            return TestDatabase.Read<Inventory>("Description", aDesc).Single();
        }

        #endregion

        [Fact]
        public void FillToMinMovesTheOtherStoresSurplusAsATransfer()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = NeedInB(aPersMgr);
            FillAndAccept(aPersMgr, "mFillMinButton", false);

            TransferHeader aHeader = aShop.Fresh<TransferHeader>("InvGroupIdDest", aShop.StoreB.InvGroupId.Value).Single();
            Assert.Equal(aShop.StoreA.InvGroupId, aHeader.InvGroupIdSource);
            TransferDetail aLine = aShop.Fresh<TransferDetail>("TransferId", aHeader.TransferId).Single();
            Assert.Equal(aShop.Item.ItemNum, aLine.ItemNum);
            Assert.Equal(4L, aLine.Quantity);
        }

        [Fact]
        public void FillToMaxFromWarehousesOnlyLeavesOtherStoresAlone()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = NeedInB(aPersMgr);
            CompanyLocation aWarehouse = aShop.MakeStore(aPersMgr, "C");
            aWarehouse.InvGroup.IsWarehouse = true;
            InvStoreQuantity.Create(aPersMgr, aWarehouse.LocationId, aWarehouse.InvGroupId.Value, aShop.Item.ItemNum, 6, TestDatabase.CompanyCode, 0, 1, true).OnOrderQty = 0;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            FillAndAccept(aPersMgr, "mFillMaxButton", true);

            TransferHeader aHeader = aShop.Fresh<TransferHeader>("InvGroupIdDest", aShop.StoreB.InvGroupId.Value).Single();
            Assert.Equal(aWarehouse.InvGroupId, aHeader.InvGroupIdSource);
            Assert.Equal(5L, aShop.Fresh<TransferDetail>("TransferId", aHeader.TransferId).Single().Quantity);
        }

        [Fact]
        public void FillToMinTransferIsListedAndReportedWithBothStoreNamesAndItsItemsLines()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = NeedInB(aPersMgr);
            FillAndAccept(aPersMgr, "mFillMinButton", false);

            TransferHeader aListed = null;
            Answer(() => xTransferList.ShowForm(aPersMgr), f => f is xTransferList && Later(f, () =>
            {
                aListed = Rows(f, "mTransferHeaderGV").Cast<TransferHeader>().Single(t => t.InvGroupIdDest == aShop.StoreB.InvGroupId);
                f.Close();
            }));
            Assert.Equal("A" + aShop.Tag + " B" + aShop.Tag, aListed.StoreNameSource + " " + aListed.StoreNameDestination);
            TransferDetail aLine = aShop.Fresh<TransferDetail>("TransferId", aListed.TransferId).Single();
            Assert.Equal(new[] { aShop.Item.Sku, aShop.Item.Description }, new[] { aLine.Sku, aLine.Description });
            List<string> aShown = ReportTests2.Press(new User_Controls.xReportList_UC(aPersMgr), "mTransferSummary_BE");
            Assert.Contains("A" + aShop.Tag + " B" + aShop.Tag, ReportTests2.Line(aShown, aListed.TransferNum + " "));

            // An item made with Inventory > New Item, received at A and 1 of it sent to B by a transfer
            // received there (B's minimum then 5), then renamed in the item editor and 2 sent from A to
            // a new store C by a transfer received there, is listed once, under its number and new
            // description, with its total over the three stores (the last but one cell, the grand
            // total's OH Qty).
            Inventory aItem = NewItem(aPersMgr, aShop.Vendor);
            WorkAt(aShop.StoreA);
            ReceiveMisc(aPersMgr, aShop, f => AddMiscLine(f, aItem, 10));
            ShipTransfer(aPersMgr, null, aShop.StoreB.InvGroupId, (aItem.Sku, null));
            ReceiveTransfer(aPersMgr, aShop.Fresh<TransferHeader>("TransferId", aShop.Fresh<TransferDetail>("ItemNum", aItem.ItemNum).Single().TransferId).Single());
            aPersMgr.GetEntities<InvStoreQuantity>().Single(q => q.ItemNum == aItem.ItemNum && q.InvGroupId == aShop.StoreB.InvGroupId).Min = 5;
            CompanyLocation aStoreC = aShop.MakeStore(aPersMgr, "C");
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aRenamed = aItem.Description + " Red";
            InventoryTests.EditItem(aPersMgr, aPersMgr.GetEntities<Inventory>().Single(i => i.ItemNum == aItem.ItemNum), f => { Find<DevExpress.XtraEditors.TextEdit>(f, "mDescriptionTextEdit").EditValue = aRenamed; f.ValidateChildren(); });
            ShipTransfer(aPersMgr, null, aStoreC.InvGroupId, (aItem.Sku, "2"));
            ReceiveTransfer(aPersMgr, aShop.Fresh<TransferHeader>("InvGroupIdDest", aStoreC.InvGroupId.Value).Single());
            WorkAt(aShop.StoreB);
            List<string> aTotals = null;
            FillAndAccept(aPersMgr, "mFillMinButton", false, f => aTotals = Field<DevExpress.XtraPivotGrid.PivotGridControl>(f, "mInvStoreQty_Pivot")
                .GetPrintRows().Select(r => r[0] + ": " + r[r.Length - 2]).ToList());
            Assert.Contains(aItem.ItemNum + " " + aRenamed + ": 10", aTotals);
            Assert.Single(aTotals, r => r.StartsWith(aItem.ItemNum + " "));
        }
    }
}
