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
            InvStoreQuantity aQtyB = aShop.Item.GetStoreQtyRecord(aPersMgr, null, aShop.StoreB.InvGroupId.Value);
            aQtyB.Min = 4;
            aQtyB.Max = 6;
            aShop.StoreB.InvGroup.AddressId = aShop.StoreB.AddressId;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            CompanySettings.Default.Connected = true;
            Answer(() => xAutoPOWizard.ShowForm(aPersMgr, 800, 600, 0, 0), f =>
            {
                if (f is xAutoPoReview)
                {
                    return Later(f, () => Click(f, "buttonClose"));
                }
                return f is xAutoPOWizard && Later(f, () =>
                {
                    Control aWizard = Field<Control>(f, "wizardControl1");
                    Button aNext = Field<Button>(aWizard, "mNextButton");
                    aNext.PerformClick();
                    ListBox aStores = Field<ListBox>(f, "mInvGroupLB");
                    IList aGroups = Field<IList>(f, "mInvGroup");
                    for (int i = 0; i < aGroups.Count; i++)
                    {
                        if (((InvGroup)aGroups[i]).InvGroupId == aShop.StoreB.InvGroupId)
                        {
                            aStores.SetSelected(i, true);
                        }
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        aNext.PerformClick();
                    }
                });
            });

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
