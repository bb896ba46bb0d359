/*
 * Tests for receiving stock against a purchase order and without one, driven through the receive
 * windows. Each test starts persistence, builds a Shop, and usually makes an order of a given
 * quantity. ReceiveAgainstPO opens the receive window and runs the given clicks and entries on it.
 * Afterwards the records are reread with Fresh and checked for quantity due, on-hand and on-order
 * counts, receiving headers and details, and audit document numbers. The Shop's item starts with
 * 10 on hand at StoreA, so a receipt of n leaves 10 + n.
 */
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Receiving against an order and without one, opened the way the main window opens them.
    /// </summary>
    public class ReceivingTests : PurchasingTestBase
    {
        #region Receiving against a purchase order

        [Fact]
        public void ReceivingAllDueAgainstAnOrderPutsTheStockOnHandTakesItOffOrderAndAuditsItUnderTheWorkstation()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            // Receive Due then Accept receives the whole 5 due, so on hand goes from 10 to 15 and
            // on order from 5 to 0.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f =>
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
            // The audit's document number joins the store number and the new receiving number as
            // "Receiving: <store>-<number>".
            Assert.Equal("Receiving: " + aShop.StoreA.StoreNum + "-" + aReceiving.ReceivingNum,
                aShop.Fresh<InvQtyAudit>("InvQtyId", aShop.Qty(aShop.StoreA).Id).Single().DocumentNumFull);
            // Reports > Receiving By Vendor lists the lines under the order's vendor, whose name the receiving keeps.
            Assert.Equal(aShop.Vendor.VendorName + " 5 10.00", ReportTests2.Line(ReportTests2.Press(
                new WindowsApplication2.User_Controls.xReportList_UC(aPersMgr), "buttonReceiveVendor"), aShop.Vendor.VendorName));
            Assert.Equal(aShop.Vendor.VendorName, aReceiving.VendorName);
        }

        [Fact]
        public void ReceivingAnOrderInTwoPartsNumbersEachReceiptAndLeavesNothingDue()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            // Two separate receipts of 2 and 3 add up to the 5 ordered, so the line ends with
            // nothing due and 15 on hand.
            foreach (decimal aQty in new[] { 2m, 3m })
            {
                ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f =>
                {
                    EnterReceiveQty(f, aQty);
                    Click(f, "mAcceptButton");
                });
            }

            Assert.Equal(0m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().QtyDue);
            Assert.Equal(15L, aShop.Qty(aShop.StoreA).LocationOHQty);
            List<long?> aNumbers = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Select(r => r.ReceivingNum).ToList();
            // Each receipt makes its own header, and their numbers must differ, so two headers
            // give two distinct numbers.
            Assert.Equal(2, aNumbers.Distinct().Count());
        }

        [Fact]
        public void ReceivingAStyleItemPutsTheQuantityGivenToItsSizeOnHand()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The ordered item is a style with two sizes, S and M; 300 of size M come in.
            aShop.Item.IsStyleMainItem = true;
            List<Inventory> aSizes = new List<Inventory>();
            foreach (string n in new[] { "S", "M" })
            {
                // Each size is its own Inventory record, tied to the style by StyleParentItemNum,
                // with a store quantity row at StoreA so a receipt can be posted to it.
                Inventory aSize = Inventory.Create(aPersMgr, "Size " + n + aShop.Tag, "Z" + n + aShop.Tag, TestDatabase.CompanyCode, 0, false, 0);
                aSize.StyleParentItemNum = aShop.Item.ItemNum;
                aSize.Size = n;
                InvStoreQuantity.Create(aPersMgr, aShop.StoreA.LocationId, aShop.StoreA.InvGroupId.Value, aSize.ItemNum, 0, TestDatabase.CompanyCode, 0, 0, true).OnOrderQty = 0;
                aSizes.Add(aSize);
            }
            POHeader aHeader = aShop.MakePO(aPersMgr, 300);
            // The closing function answers only an xReceiveStyleItem window, because the && stops
            // before Later for any other form; Later runs the grid edit on that window.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f => { EnterReceiveQty(f, 300m); Click(f, "mAcceptButton"); Click(f, "mCloseButton"); }, DialogResult.OK,
                f => f is xReceiveStyleItem && Later(f, () =>
                {
                    // The style window's cell of size M takes the quantity as typed.
                    DataGridView aGrid = Controls(f).OfType<DataGridView>().Single();
                    // Targets the first editable column in the row whose first cell reads "M".
                    aGrid.CurrentCell = aGrid[aGrid.Columns.Cast<DataGridViewColumn>().First(c => !c.ReadOnly).Index,
                        aGrid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, "M")).Index];
                    // BeginEdit and EndEdit around the text commit the value the way a typed edit
                    // does, rather than writing the cell value directly.
                    aGrid.BeginEdit(true);
                    aGrid.EditingControl.Text = "300";
                    aGrid.EndEdit();
                    Click(f, "mContinueButton");
                }));

            // Only size M gets a receiving detail of 300; size S gets none.
            Assert.Empty(aShop.Fresh<ReceivingDetail>("ItemNum", aSizes[0].ItemNum));
            Assert.Equal(new int?[] { 300 }, aShop.Fresh<ReceivingDetail>("ItemNum", aSizes[1].ItemNum).Select(d => d.Quantity));
        }

        [Fact]
        public void ReceivingPartOfAnOrderAndClosingItTakesWhatIsStillDueOnEveryLineOffOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            // A second line of 3 that nothing is received on; 8 are on order in all.
            PODetail.Create(aPersMgr, aShop.StoreA.LocationId, 1, aShop.Item.ItemNum, aShop.Item.Description, 2m, 2m, 2m, 3m, aHeader.Id).InvGroupId = aShop.StoreA.InvGroupId;
            aShop.Item.GetStoreQtyRecord(aPersMgr, null, aShop.StoreA.InvGroupId.Value).OnOrderQty = 8;
            // The save must succeed before the window opens, so the window loads both lines.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Receiving 2 and choosing Save & Close is answered Yes, which closes the order. On
            // hand becomes 10 + 2 = 12. On order drops from 8 to 0, since the 2 received and the 6
            // still due all come off.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f => { EnterReceiveQty(f, 2m); Click(f, "mSaveCloseButton"); }, DialogResult.Yes);

            Assert.Equal("Closed", aShop.Fresh<POHeader>("Id", aHeader.Id).Single().Status.Trim());
            Assert.Equal(12L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        [Fact]
        public void ReceivingMoreThanDueIsRefusedWhenOverReceivingIsPrevented()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            // The setting is a shared static, so the finally block turns it back off, whatever
            // happens, to keep it out of other tests.
            CompanySettings.Default.PreventOverReceive = true;
            List<string> aShown;
            try
            {
                aShown = ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f =>
                {
                    // 7 is more than the 5 due, so the entry is refused. Closing then reports that
                    // nothing is being received, and the due quantity and the 10 on hand stay as
                    // they were.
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

        [Fact]
        public void TheReceiveWindowShowsTheOrdersWorkstationAndShipAddress()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            string aStation = null, aAddress = null;
            // The fields are read inside the callback, while the window is still open, and the
            // window is then closed without receiving anything.
            ReceiveAgainstPO(aPersMgr, aShop.StoreA, aHeader, f =>
            {
                aStation = Field<Control>(f, "mCompanyAddressStoreNumTextEdit").Text;
                aAddress = Field<Control>(f, "mAddressesAddress1TextEdit").Text;
                Click(f, "mCloseButton");
            });

            Assert.Equal(aShop.StoreA.StoreNum, aStation);
            Assert.Equal("1 Main St", aAddress);
        }

        #endregion

        #region Receiving without an order

        [Fact]
        public void MiscReceivingFromTheVendorPutsTheStockOnHandAndAuditsItUnderTheWorkstation()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            // The audit below is expected under StoreA's store number, so the test works at
            // StoreA.
            WorkAt(aShop.StoreA);
            // The main window's first ping takes the program online (Receive Misc is refused offline).
            CompanySettings.Default.Connected = true;
            // The misc receipt of 4 raises on hand from 10 to 14. It has no order id, and its
            // audit is prefixed "ReceiveMisc: ".
            ReceiveMisc(aPersMgr, aShop);

            Assert.Equal(14L, aShop.Qty(aShop.StoreA).LocationOHQty);
            ReceivingHeader aReceiving = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aReceiving.VendorCode);
            Assert.Null(aReceiving.POId);
            Assert.Equal(4, aShop.Fresh<ReceivingDetail>("LocationId", aShop.StoreA.LocationId).Single().Quantity);
            Assert.Equal("ReceiveMisc: " + aShop.StoreA.StoreNum + "-" + aReceiving.ReceivingNum,
                aShop.Fresh<InvQtyAudit>("InvQtyId", aShop.Qty(aShop.StoreA).Id).Single().DocumentNumFull);
        }

        #endregion
    }
}
