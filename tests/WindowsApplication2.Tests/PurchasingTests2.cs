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
            AutoPOForStoreB(aPersMgr, aShop);

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            Assert.Equal(4m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().Quantity);
            Assert.Equal(4L, aShop.Qty(aShop.StoreB).OnOrderQty);
        }

        [Fact]
        public void RequestedStockOrderedGoesOnOrderAndReceivingItTakesItOff()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            RequestStockHeader aRequest = SetupTests.Add<RequestStockHeader>(aPersMgr, null, r => { r.Id = -1; r.CompanyCode = TestDatabase.CompanyCode; r.ModifyDate = DateTime.Now; });
            SetupTests.Add<RequestStockDetail>(aPersMgr, null, d => { d.Id = -2; d.RequestHeaderId = aRequest.Id; d.ItemNum = aShop.Item.ItemNum; d.ItemNumber = aShop.Item.Sku; d.Description = aShop.Item.Description; d.Quantity = 3; });
            xMainForm aMain = MenuTests.OpenAt(aShop.StoreA);
            Answer(MenuTests.Pick(aMain, "barRequestStock"), f => f is xRequestStockList && Later(f, () => { Click(f, "mCreatePOButton"); f.Close(); }));
            Assert.Equal(3L, aShop.Qty(aShop.StoreA).OnOrderQty);

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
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
            CompanySettings.Default.InvGroupId = aShop.StoreB.InvGroupId.Value;
            RequestStockHeader aRequest = SetupTests.Add<RequestStockHeader>(aPersMgr, null, r => { r.Id = -1; r.CompanyCode = TestDatabase.CompanyCode; r.ModifyDate = DateTime.Now; });
            SetupTests.Add<RequestStockDetail>(aPersMgr, null, d => { d.Id = -2; d.RequestHeaderId = aRequest.Id; d.ItemNum = aNew.ItemNum; d.ItemNumber = aNew.Sku; d.Description = aNew.Description; d.Quantity = 6; });
            Answer(MenuTests.Pick(aMain, "barRequestStock"), f => f is xRequestStockList && Later(f, () => { Click(f, "mCreatePOButton"); f.Close(); }));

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
            ShipTransfer(aPersMgr, aShop.StoreA.InvGroupId, aShop.StoreB.InvGroupId, (aShop.Item.Sku, "4"));

            List<TransferQty> aRows = null;
            Answer(() => cTransferQty.CreateQtyWindow(aPersMgr), f => f is xInTransForm && Later(f, () =>
            {
                aRows = Field<ArrayList>(f, "mData").Cast<TransferQty>().Where(r => r.ItemDescrip.Contains(aShop.Item.Sku)).ToList();
                Click(f, "mCloseButton");
            }));

            Assert.Equal(2, aRows.Count);
            Assert.Equal(4m, aRows.Single(r => r.StoreGrid == "A" + aShop.Tag).QtyOut);
            Assert.Equal(4m, aRows.Single(r => r.StoreGrid == "B" + aShop.Tag).QtyIn);
        }

        #endregion
    }
}
