/*
 * Runs purchasing flows end to end through their forms. The flows are the Auto PO wizard for store
 * B, requested stock turned into purchase orders, receiving against those orders, and the
 * in-transit window after a shipped transfer. Each test builds a Shop on Start's manager and
 * drives the windows through Answer, Later and Click. It then rereads rows with Fresh, Qty or
 * TestDatabase.Read, so the asserts see saved data. OnOrderQty is the main figure checked: it is
 * raised when an order is made and lowered when the order is received.
 */
using System.Collections;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Purchasing jobs beyond orders and transfers: in-transit quantities.
    /// </summary>
    public class PurchasingTests2 : PurchasingTestBase
    {
        #region Auto PO and requested stock

        [Fact]
        public void AutoPOWizardOrdersAStoreUpToItsMinimumOnceTheReviewIsClosed()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // A second item the vendor sells by the case of 12 only (its minimum 30 orders 36); store B sold 2 of the item and 5 of it this month.
            Inventory aCased = Inventory.Create(aPersMgr, "Cased " + aShop.Tag, "C" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aCased.VendorCode = aShop.Vendor.VendorCode;
            aCased.Cost = 2m;
            InvStoreQuantity.Create(aPersMgr, aShop.StoreB.LocationId, aShop.StoreB.InvGroupId.Value, aCased.ItemNum, 0, TestDatabase.CompanyCode, 30, 30, true);
            // ByCaseOnly with a CaseQty of 12 rounds orders up to whole cases: 30 becomes 36, and
            // the 5 typed later becomes 12.
            InvVend aByCase = InvVend.Create(aPersMgr, TestDatabase.CompanyCode, aCased.ItemNum, aCased.VendorCode);
            aByCase.ByCaseOnly = true;
            aByCase.CaseQty = 12;
            // One store B receipt sells 2 of the shop's item and 5 of the cased item; these
            // figures fill the MTD Sold column.
            ReceiptHeader aSale = ReceiptHeader.Create(aPersMgr, aShop.StoreB.LocationId, 1);
            ReceiptDetail.Create(aPersMgr, aSale, aShop.Item, aShop.StoreB.InvGroupId.Value, 2);
            ReceiptDetail.Create(aPersMgr, aSale, aCased, aShop.StoreB.InvGroupId.Value, 5);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // The review shows the PO's lines (description, order qty, ext cost, MTD Sold) under its row; 5 of the cased item is typed there.
            List<string> aShown = new List<string>();
            // checkShowSalesInfo is checked, so the review shows the MTD Sold column the rows are
            // read from.
            AutoPOForStoreB(aPersMgr, aShop, f => Field<DevExpress.XtraEditors.CheckEdit>(f, "checkShowSalesInfo").Checked = true, f =>
            {
                DevExpress.XtraGrid.GridControl aLines = Controls(Field<Control>(f, "mPoHeaderGC")).OfType<DevExpress.XtraGrid.GridControl>().Single();
                // Each PO line becomes its description, order qty, ext cost and MTD Sold, and the
                // lines are sorted. The header row's cells from the sixth onward are appended.
                Func<string> aRows = () => string.Join("; ", aLines.GetPrintRows().Select(r => r[1] + " " + r[5] + " " + r[6] + " " + r[7]).OrderBy(r => r))
                    + " | " + string.Join(" ", Field<DevExpress.XtraGrid.GridControl>(f, "mPoHeaderGC").GetPrintRows().Single().Skip(5));
                aShown.Add(aRows());
                SetupTests.Focus<PODetail>(f, "mPoDetailGV", d => d.ItemNum == aCased.ItemNum);
                InventoryTests.TypeIntoCell(aLines, null, "colQuantity", "5");
                aShown.Add(aRows());
            });

            // Before the edit, 36 cases of the cased item at 2.00 make 72, and 4 of the shop item
            // make 8, for a total of 80. After 5 is typed and rounded to 12, the cased line is 24
            // and the total is 32.
            Assert.Equal(new[] { "Cased " + aShop.Tag + " 36 72 5; Item " + aShop.Tag + " 4 8 2 | 80 False 7", "Cased " + aShop.Tag + " 12 24 5; Item " + aShop.Tag + " 4 8 2 | 32 False 7" }, aShown);
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            Assert.Equal(32m, aHeader.Total);
            Assert.Equal(4m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single(d => d.ItemNum == aShop.Item.ItemNum).Quantity);
            Assert.Equal(12m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single(d => d.ItemNum == aCased.ItemNum).Quantity);
            // Qty reads the shop item's row at store B, whose 4 ordered units must now be on
            // order.
            Assert.Equal(4L, aShop.Qty(aShop.StoreB).OnOrderQty);
        }

        [Fact]
        public void RequestedStockOrderedGoesOnOrderAndReceivingItTakesItOff()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The request header and its line get ids -1 and -2 set by hand, and the line refers
            // to the header by that id.
            RequestStockHeader aRequest = SetupTests.Add<RequestStockHeader>(aPersMgr, null, r => { r.Id = -1; r.CompanyCode = TestDatabase.CompanyCode; r.ModifyDate = DateTime.Now; });
            SetupTests.Add<RequestStockDetail>(aPersMgr, null, d => { d.Id = -2; d.RequestHeaderId = aRequest.Id; d.ItemNum = aShop.Item.ItemNum; d.ItemNumber = aShop.Item.Sku; d.Description = aShop.Item.Description; d.Quantity = 3; });
            xMainForm aMain = MenuTests.OpenAt(aShop.StoreA);
            // From the main window at store A, Request Stock opens the list. Once it is shown,
            // Create PO is clicked and the list is closed.
            Answer(MenuTests.Pick(aMain, "barRequestStock"), f => f is xRequestStockList && Later(f, () => { Click(f, "mCreatePOButton"); f.Close(); }));
            // The 3 requested units must be on order at store A.
            Assert.Equal(3L, aShop.Qty(aShop.StoreA).OnOrderQty);

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
            // Receiving uses the main window's own manager. Receiving everything due and accepting
            // must bring OnOrderQty back to 0.
            ReceiveAgainstPO(Field<PersistenceManager>(aMain, "mPersMgr"), aShop.StoreA, aHeader, f => { Click(f, "mReceiveDueButton"); Click(f, "mAcceptButton"); });
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        [Fact]
        public void RequestedStockOfANewStoreRowGoesOnOrderWholeAtTheWorkstationsStore()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            Inventory aNew = Inventory.Create(aPersMgr, "New " + aShop.Tag, "N" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aNew.VendorCode = aShop.Vendor.VendorCode;
            aNew.LastCost = 2m;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Receive Misc makes the item's row at store A; then a store prompt leaves the settings at store B.
            WorkAt(aShop.StoreA);
            CompanySettings.Default.Connected = true;
            ReceiveMisc(aPersMgr, aShop, f => AddMiscLine(f, aNew, 1));
            xMainForm aMain = MenuTests.OpenAt(aShop.StoreA);
            // The settings now name store B's group while the main window is still open at store
            // A.
            CompanySettings.Default.InvGroupId = aShop.StoreB.InvGroupId.Value;
            RequestStockHeader aRequest = SetupTests.Add<RequestStockHeader>(aPersMgr, null, r => { r.Id = -1; r.CompanyCode = TestDatabase.CompanyCode; r.ModifyDate = DateTime.Now; });
            SetupTests.Add<RequestStockDetail>(aPersMgr, null, d => { d.Id = -2; d.RequestHeaderId = aRequest.Id; d.ItemNum = aNew.ItemNum; d.ItemNumber = aNew.Sku; d.Description = aNew.Description; d.Quantity = 6; });
            Answer(MenuTests.Pick(aMain, "barRequestStock"), f => f is xRequestStockList && Later(f, () => { Click(f, "mCreatePOButton"); f.Close(); }));

            // Exactly one store row exists for the new item. It stays at store A, the
            // workstation's store, and carries the whole 6 on order, as the PO line's group does.
            InvStoreQuantity aQty = TestDatabase.Read<InvStoreQuantity>("ItemNum", aNew.ItemNum).Single();
            Assert.Equal(aShop.StoreA.InvGroupId, aQty.InvGroupId);
            Assert.Equal(6L, aQty.OnOrderQty);
            Assert.Equal(aShop.StoreA.InvGroupId, aShop.Fresh<PODetail>("ItemNum", aNew.ItemNum).Single().InvGroupId);
        }

        #endregion

        #region In transit

        [Fact]
        public void InTransitWindowShowsAShippedTransferOutOfItsSourceAndIntoItsDestination()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            WorkAt(aShop.StoreA);
            // A transfer of 4 of the shop's item is shipped from store A's group to store B's.
            ShipTransfer(aPersMgr, aShop.StoreA.InvGroupId, aShop.StoreB.InvGroupId, (aShop.Item.Sku, "4"));

            List<TransferQty> aRows = null;
            // CreateQtyWindow opens xInTransForm, and its mData rows for this item are copied
            // before Close.
            Answer(() => cTransferQty.CreateQtyWindow(aPersMgr), f => f is xInTransForm && Later(f, () =>
            {
                aRows = Field<ArrayList>(f, "mData").Cast<TransferQty>().Where(r => r.ItemDescrip.Contains(aShop.Item.Sku)).ToList();
                Click(f, "mCloseButton");
            }));

            // There must be two rows: 4 out under store A and 4 in under store B. StoreGrid is the
            // store letter followed by the shop's tag.
            Assert.Equal(2, aRows.Count);
            Assert.Equal(4m, aRows.Single(r => r.StoreGrid == "A" + aShop.Tag).QtyOut);
            Assert.Equal(4m, aRows.Single(r => r.StoreGrid == "B" + aShop.Tag).QtyIn);
        }

        #endregion
    }
}
