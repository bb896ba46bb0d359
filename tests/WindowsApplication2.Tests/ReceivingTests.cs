using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Receiving against an order and without one, opened the way the main window opens them.
    /// </summary>
    public class ReceivingTests : PurchasingTestBase
    {
        #region Steps

        /// <summary>This workstation is store A, as the main window sets it at start.</summary>
        private static void AtStoreA(Shop pShop)
        {
            CompanySettings.Default.InvGroupId = pShop.StoreA.InvGroupId.Value;
            CompanySettings.Default.CurrentStoreNum = pShop.StoreA.LocationId;
            CompanySettings.Default.CurrentStoreAddressId = pShop.StoreA.AddressId.Value;
        }

        /// <summary>
        /// Opens the "Receive Against PO" page, picks pHeader and answers the receiving window
        /// with pSteps; returns the texts shown.
        /// </summary>
        private List<string> ReceiveAgainstPO(PersistenceManager pPersMgr, Shop pShop, POHeader pHeader, Action<Form> pSteps, DialogResult pResult = DialogResult.OK)
        {
            AtStoreA(pShop);
            cReceivingFormTabPage aPage = new cReceivingFormTabPage(pPersMgr);
            Form aMain = ShowPage(aPage);
            aPage.LoadForm();
            xReceivingForm aList = aPage.Controls.OfType<xReceivingForm>().Single();
            FocusRow(aList, "mPOHeaderGV", ((IEnumerable<POHeader>)Field<object>(aList, "mPOHeader")).Single(h => h.Id == pHeader.Id));
            List<string> aShown = Answer(() => Click(aList, "mReceiveButton"), f => f is xReceivingEditForm && Later(f, () => pSteps(f)), pResult);
            aMain.Close();
            return aShown;
        }

        /// <summary>Types pQty in the receive column of the order's first line.</summary>
        private static void EnterReceiveQty(Form pForm, decimal pQty)
        {
            DevExpress.XtraGrid.Views.Grid.GridView aView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pForm, "gridView1");
            aView.FocusedRowHandle = 0;
            aView.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(pForm, "gridColumn1"), pQty);
        }

        #endregion

        #region Receiving against a purchase order

        [Fact]
        public void ReceivingAllDueAgainstAnOrderPutsTheStockOnHandAndTakesItOffOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            ReceiveAgainstPO(aPersMgr, aShop, aHeader, f =>
            {
                Click(f, "mReceiveDueButton");
                Click(f, "mAcceptButton");
            });

            PODetail aLine = aShop.Fresh<PODetail>("POId", aHeader.Id).Single();
            Assert.Equal(0m, aLine.QtyDue);
            Assert.Equal(5m, aLine.QtyFullfiled);
            Assert.Equal(15L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
            ReceivingHeader aReceiving = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aHeader.Id, aReceiving.POId);
            Assert.Equal(5, aShop.Fresh<ReceivingDetail>("LocationId", aShop.StoreA.LocationId).Single().Quantity);
        }

        [Fact]
        public void ReceivingAnOrderInTwoPartsNumbersEachReceiptAndLeavesNothingDue()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            foreach (decimal aQty in new[] { 2m, 3m })
            {
                ReceiveAgainstPO(aPersMgr, aShop, aHeader, f =>
                {
                    EnterReceiveQty(f, aQty);
                    Click(f, "mAcceptButton");
                });
            }

            Assert.Equal(0m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().QtyDue);
            Assert.Equal(15L, aShop.Qty(aShop.StoreA).LocationOHQty);
            List<long?> aNumbers = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Select(r => r.ReceivingNum).ToList();
            Assert.Equal(2, aNumbers.Distinct().Count());
        }

        [Fact]
        public void ReceivingMoreThanDueIsRefusedWhenOverReceivingIsPrevented()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            CompanySettings.Default.PreventOverReceive = true;
            List<string> aShown;
            try
            {
                aShown = ReceiveAgainstPO(aPersMgr, aShop, aHeader, f =>
                {
                    EnterReceiveQty(f, 7m);
                    Click(f, "mAcceptButton");
                    Click(f, "mCloseButton");
                });
            }
            finally
            {
                CompanySettings.Default.PreventOverReceive = false;
            }

            Assert.Contains("You cannot receive more than Quantity Due", aShown);
            Assert.Contains("No items being received.", aShown);
            Assert.Equal(5m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().QtyDue);
            Assert.Equal(10L, aShop.Qty(aShop.StoreA).LocationOHQty);
        }

        #endregion

        #region Receiving without an order

        [Fact]
        public void MiscReceivingFromTheVendorPutsTheStockOnHand()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            AtStoreA(aShop);
            // The main window's first ping takes the program online (Receive Misc is refused offline).
            CompanySettings.Default.Connected = true;
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(aPersMgr);
            Form aMain = ShowPage(aPage);
            Answer(() => Click(aPage, "buttonReceiveMisc"), f =>
            {
                if (PickStore(f, aShop.StoreA)) return true;
                return f is xReceivingMisc && Later(f, () =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUpEdit").EditValue = aShop.Vendor.VendorCode;
                    Field<Control>(f, "textBarcode").Text = aShop.Item.Sku;
                    Field<Control>(f, "textQuantity").Text = "4";
                    Click(f, "buttonAddItem2");
                    Click(f, "mAcceptButton");
                });
            });
            aMain.Close();

            Assert.Equal(14L, aShop.Qty(aShop.StoreA).LocationOHQty);
            ReceivingHeader aReceiving = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aReceiving.VendorCode);
            Assert.Null(aReceiving.POId);
            Assert.Equal(4, aShop.Fresh<ReceivingDetail>("LocationId", aShop.StoreA.LocationId).Single().Quantity);
        }

        #endregion
    }
}
