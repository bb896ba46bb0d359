using System.Collections;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Purchasing jobs beyond orders and transfers: in-transit quantities.
    /// </summary>
    public class PurchasingTests2 : PurchasingTestBase
    {
        #region Auto PO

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

        #endregion

        #region In transit

        [Fact]
        public void InTransitWindowShowsAShippedTransferOutOfItsSourceAndIntoItsDestination()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            CompanySettings.Default.InvGroupId = aShop.StoreA.InvGroupId.Value;
            Answer(() => xTransferEdit.CreateTransfer(aPersMgr), f => f is xTransferEdit && Later(f, () =>
            {
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = aShop.StoreA.InvGroupId;
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreB.InvGroupId;
                Field<Control>(f, "mSkuTE").Text = aShop.Item.Sku;
                Field<Control>(f, "mQtyTE").Text = "4";
                Click(f, "mAddButton");
                Click(f, "mShipButton");
            }), DialogResult.Yes);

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
