/*
 * Drives the purchasing windows through their buttons against a test database, then rereads the
 * stored orders, receivings and stock records to check what the buttons changed. Each test starts
 * a persistence manager, builds a Shop and saves the data its scenario needs. It then opens a list
 * or tab page, handles each form that opens through the callback passed to Answer, and closes the
 * window it opened. PartlyReceivedPO, BackOrders and POWizard set up and drive the back order and
 * wizard flows. PrintFromList is internal static: it prints one chosen row from a list that is
 * already shown and closes that list.
 */
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Back orders of a partly received order and the purchase order wizard, opened the way the
    /// main window opens them.
    /// </summary>
    public class PurchasingTests3 : PurchasingTestBase
    {
        #region Back orders

        /// <summary>An order of 5 of which 2 came in: 3 due and on order.</summary>
        private static POHeader PartlyReceivedPO(PersistenceManager pPersMgr, Shop pShop)
        {
            // The order of 5 is made through the shop, then its single line is changed so that 2
            // fulfilled + 3 due = 5 ordered.
            POHeader aHeader = pShop.MakePO(pPersMgr, 5);
            PODetail aLine = aHeader.PODetails.Single();
            aLine.QtyFullfiled = 2;
            aLine.QtyDue = 3;
            // The header's due total is set to the line's 3, and store A's on order count to the
            // same 3, so every figure the back order code reads agrees.
            aHeader.QtyDue = 3;
            pShop.Item.GetStoreQtyRecord(pPersMgr, null, pShop.StoreA.InvGroupId.Value).OnOrderQty = 3;
            // A save with entity errors fails the test here, during setup, instead of in a later
            // assertion.
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            return aHeader;
        }

        /// <summary>
        /// Opens pHeader from the order list, presses Back Orders, answers the back order window
        /// with pButton, then saves the order; returns the texts shown.
        /// </summary>
        private List<string> BackOrders(PersistenceManager pPersMgr, POHeader pHeader, string pButton)
        {
            xPurchaseOrderForm aList = new xPurchaseOrderForm(pPersMgr, 0, 0, 0, 0, false);
            aList.Show();
            // The order is made the focused row of the grid, so the Edit button acts on it.
            FocusRow(aList, "mPOHeaderGV", pHeader);
            // The Edit click opens two forms in turn. The edit form has Back Orders and then Save
            // pressed, and the back order window it opens is answered with pButton. The clicks go
            // through Later instead of being made inside the callback. DialogResult.Yes is passed
            // to Answer as the reply, and the shown texts come back from it.
            List<string> aShown = Answer(() => Click(aList, "mEditButton"), f =>
            {
                if (f is xBackOrderForm)
                {
                    return Later(f, () => Click(f, pButton));
                }
                // Any other form gets false and is left to Answer.
                return f is xPurchaseOrderEditForm && Later(f, () =>
                {
                    // Back Orders is pressed before Save, so whatever the back order window
                    // changed is already in the order when it is saved.
                    Click(f, "mBackOrderButton");
                    Click(f, "mSaveButton");
                });
            }, DialogResult.Yes);
            aList.Close();
            return aShown;
        }

        [Fact]
        public void BackOrderOfAPartlyReceivedOrderMovesTheDueQuantityToANewOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = PartlyReceivedPO(aPersMgr, aShop);
            // Worked case: 5 ordered and 2 received leave 3 due, which move to a new order.
            BackOrders(aPersMgr, aHeader, "mNewPOButton");

            // The old line is cut down to the 2 received, with nothing left due on it.
            PODetail aOld = aShop.Fresh<PODetail>("POId", aHeader.Id).Single();
            Assert.Equal(0m, aOld.QtyDue);
            Assert.Equal(2m, aOld.Quantity);
            // The new order is the store A order that is not the original. Its 3 units at a total
            // of 6 mean the moved line keeps its cost of 2.00 a unit.
            POHeader aNew = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single(h => h.Id != aHeader.Id);
            Assert.Equal(cPoHelper.Status_Open, aNew.Status);
            Assert.Equal(new decimal?[] { 3m, 3m, 6m }, new[] { aNew.QtyTotal, aNew.QtyDue, aNew.Total });
            Assert.Equal(aShop.Item.ItemNum, aShop.CheckOrder(aNew, aShop.StoreA, 3m).ItemNum);
        }

        [Fact]
        public void CancellingABackOrderTakesTheDueQuantityOffOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = PartlyReceivedPO(aPersMgr, aShop);
            // The cancel button asks a question first. Answer's Yes confirms it, and the
            // question's text is among the shown texts.
            List<string> aShown = BackOrders(aPersMgr, aHeader, "mCancelBackOrderButton");

            Assert.Contains("Cancel the back-ordered quantities?", aShown);
            Assert.Equal(0m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().QtyDue);
            // No second order is made, and the 3 are taken off store A's on order count, which was
            // 3.
            Assert.Single(aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId));
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        [Fact]
        public void BackOrdersOfAFullyReceivedOrderSayThereAreNone()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = PartlyReceivedPO(aPersMgr, aShop);
            // Only the line's due is set to 0. With nothing due, Back Orders shows its message and
            // no new order is made, even though Answer would press New PO.
            aHeader.PODetails.Single().QtyDue = 0;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            Assert.Contains("No Items on Backorder", BackOrders(aPersMgr, aHeader, "mNewPOButton"));
            Assert.Single(aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId));
        }

        #endregion

        #region Purchase order wizard

        /// <summary>
        /// Store B has the item below its minimum of 4 (maximum 6); opens the wizard from the
        /// purchasing page for the shop's vendor and store B and answers the order with pButton.
        /// </summary>
        private void POWizard(PersistenceManager pPersMgr, Shop pShop, string pButton)
        {
            // A minimum of 4 and a maximum of 6 on store B's quantity record leave the item below
            // minimum. The tests expect the wizard to order up to 6.
            InvStoreQuantity aQtyB = pShop.Item.GetStoreQtyRecord(pPersMgr, null, pShop.StoreB.InvGroupId.Value);
            aQtyB.Min = 4;
            aQtyB.Max = 6;
            pShop.StoreB.InvGroup.AddressId = pShop.StoreB.AddressId;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(pPersMgr);
            Form aMain = ShowPage(aPage);
            // The wizard opens first and has the vendor and only store B picked before Create. The
            // edit form that Create opens is then answered with pButton.
            Answer(() => Click(aPage, "buttonPOWizard"), f =>
            {
                if (f is xPurchaseOrderEditForm)
                {
                    return Later(f, () => Click(f, pButton));
                }
                return f is xPOWizard && Later(f, () =>
                {
                    Field<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUp").EditValue = pShop.Vendor.VendorCode;
                    // Store B is picked before the others are dropped: Mono's list picks its first
                    // row when its last pick is dropped.
                    ListBox aStores = Field<ListBox>(f, "mInvGroupLB");
                    aStores.SetSelected(aStores.Items.IndexOf(pShop.StoreB.InvGroup), true);
                    // This pass drops every other row and keeps store B as the only pick.
                    for (int i = 0; i < aStores.Items.Count; i++)
                    {
                        aStores.SetSelected(i, aStores.Items[i] == pShop.StoreB.InvGroup);
                    }
                    Click(f, "mCreateButton");
                });
            });
            aMain.Close();
        }

        [Fact]
        public void POWizardOrdersTheVendorsItemsBelowMinimumUpToMaximum()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // 6 units at a total of 12 is 2.00 a unit.
            POWizard(aPersMgr, aShop, "mSaveButton");

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single();
            aShop.CheckOrder(aHeader, aShop.StoreB, 6m);
            Assert.Equal(12m, aHeader.Total);
        }

        [Fact]
        public void POWizardOrderCancelledInTheEditFormLeavesNothingOrderedForALaterSave()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POWizard(aPersMgr, aShop, "mCancelButton");
            // This is the later save in the test's name. After Cancel, nothing the wizard made may
            // still be pending in the manager, so no order and no on order quantity may appear at
            // store B.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            Assert.Empty(aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId));
            Assert.Equal(0L, aShop.Qty(aShop.StoreB).OnOrderQty);
        }

        #endregion

        #region Receiving documents

        /// <summary>Prints pHeader from pList (Print) and returns the preview's text.</summary>
        internal static string PrintFromList<T>(Form pList, string pView, string pRows, Func<T, bool> pHeader)
        {
            // pRows names a field of the list that holds its rows. It is read through Field and
            // cast to IEnumerable<T>, and Single throws unless exactly one row matches pHeader.
            FocusRow(pList, pView, ((IEnumerable<T>)Field<object>(pList, pRows)).Single(pHeader));
            // The callback handles no form. The preview stays open and is then found as the last
            // preview among the open forms.
            Answer(() => Click(pList, "mPrintButton"), f => false);
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            string aText = aPreview.PreviewText;
            aPreview.Close();
            // The list passed in is closed here, so callers must not use it after this call.
            pList.Close();
            return aText;
        }

        [Fact]
        public void ReceiveMiscCostsEachLineAtItsOwnItemShowsItsSkuAndPrintsTheStoreAddress()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The two items cost 2.50 and 4.00. A line costed at the other item's cost would show
            // up in LastCost.
            aShop.Item.Cost = 2.5m;
            Inventory aOther = Inventory.Create(aPersMgr, "Other " + aShop.Tag, "T" + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
            aOther.VendorCode = aShop.Vendor.VendorCode;
            aOther.Cost = 4m;
            // The second item gets a store A quantity record whose barcode is its Sku.
            InvStoreQuantity.Create(aPersMgr, aShop.StoreA.LocationId, aShop.StoreA.InvGroupId.Value, aOther.ItemNum, 0, TestDatabase.CompanyCode, 0, 0, true).Barcode = aOther.Sku;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            WorkAt(aShop.StoreA);
            CompanySettings.Default.Connected = true;
            List<object> aSkus = null;
            ReceiveMisc(aPersMgr, aShop, f =>
            {
                AddMiscLine(f, aShop.Item, 4);
                AddMiscLine(f, aOther, 2);
                DevExpress.XtraGrid.Views.Grid.GridView aView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                // The item column is read row by row. The test expects each row to show its item's
                // Sku, in the order the lines were added.
                aSkus = Enumerable.Range(0, aView.RowCount).Select(i => aView.GetRowCellValue(i, Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "colItemNum"))).ToList();
            });

            Assert.Equal(new object[] { aShop.Item.Sku, aOther.Sku }, aSkus);
            Assert.Equal(2.5m, aShop.Fresh<Inventory>("ItemNum", aShop.Item.ItemNum).Single().LastCost);
            Assert.Equal(4m, aShop.Fresh<Inventory>("ItemNum", aOther.ItemNum).Single().LastCost);
            long aId = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Single().Id;
            xReceiveList aList = new xReceiveList(aPersMgr);
            aList.Show();
            // The receiving is found by the id of the single receiving at store A and printed from
            // the receive list.
            string aText = PrintFromList<ReceivingHeader>(aList, "mReceiveHeaderGV", "mReceiveHeader", h => h.Id == aId);
            Assert.Contains(aShop.StoreA.StoreName, aText);
            // The newline before the street checks that the address starts a line of its own in
            // the preview.
            Assert.Contains("\n1 Main St", aText);
        }

        [Fact]
        public void AutoPOPrintsTheStoreAddressItShipsTo()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // AutoPOForStoreB leaves exactly one order at store B, which Single checks.
            AutoPOForStoreB(aPersMgr, aShop);
            long aId = aShop.Fresh<POHeader>("LocationId", aShop.StoreB.LocationId).Single().Id;
            xPurchaseOrderForm aOrders = new xPurchaseOrderForm(aPersMgr, 0, 0, 0, 0, false);
            aOrders.Show();
            string aText = PrintFromList<POHeader>(aOrders, "mPOHeaderGV", "mPOHeader", h => h.Id == aId);
            Assert.Contains(aShop.StoreB.StoreName, aText);
            Assert.Contains("\n1 Main St", aText);
        }

        #endregion
    }
}
