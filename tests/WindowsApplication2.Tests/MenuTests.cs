/*
 * Runs main window menu items and setup page buttons for a shop of two stores and one item. OpenAt
 * logs in, builds the main window, works as one store and marks the data server as reached. Pick
 * turns a menu item into an action for Answer, whose callback handles each list or editor the
 * action opens, usually through Later. Results are then read back with Fresh. One test holds the
 * main window's background request fetch on a custom SynchronizationContext, so its result arrives
 * only after the requests have been ordered.
 */
using DevExpress.XtraTab;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.MainWindowTests;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Entries of the main window whose jobs no other test runs: popup menu items and the buttons
    /// of the module pages it docks, each run from its entry as a user would.
    /// </summary>
    public class MenuTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>The main window after login, working as store pStore.</summary>
        internal static xMainForm OpenAt(CompanyLocation pStore)
        {
            xMainForm aForm = OpenMainWindow();
            WorkAt(pStore);
            // The data server is reached (the main window's network watch sets this; its Load does not run here).
            CompanySettings.Default.Connected = true;
            return aForm;
        }

        /// <summary>
        /// Picks the menu item pItem as an action for Answer (MainWindowTests.Click answers the
        /// windows it opens itself).
        /// </summary>
        internal static Action Pick(xMainForm pForm, string pItem)
        {
            // Unlike MainWindowTests.Click, this only performs the click; the caller's Answer
            // handles the windows.
            return () => Field<DevExpress.XtraBars.BarItem>(pForm, pItem).PerformClick();
        }

        #endregion

        #region Inventory menu

        [Fact]
        public void ReviewTransfersListsOnlyTheTransferShippedHereAndReceivesIt()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            xMainForm aForm = OpenAt(aShop.StoreA);
            // Store A ships 4 of the item to store B, and the transfer is found by its source
            // group.
            ShipTransfer(aPersMgr, null, aShop.StoreB.InvGroupId, (aShop.Item.Sku, "4"));
            TransferHeader aTransfer = aShop.Fresh<TransferHeader>("InvGroupIdSource", aShop.StoreA.InvGroupId.Value).Single();

            // Store A sent it: not one of its transfers to receive.
            List<long?> aListed = null;
            // Records the list's transfer ids and closes the list.
            Func<Form, bool> aRead = f => f is xTransferList && Later(f, () =>
            {
                aListed = Rows(f, "mTransferHeaderGV").Cast<TransferHeader>().Select(t => (long?)t.TransferId).ToList();
                f.Close();
            });
            Answer(Pick(aForm, "barButtonItem13"), aRead);
            Assert.DoesNotContain(aTransfer.TransferId, aListed);

            // The workstation's group becomes store B, so the same menu item now lists the
            // transfers to receive there.
            CompanySettings.Default.InvGroupId = aShop.StoreB.InvGroupId.Value;
            Answer(Pick(aForm, "barButtonItem13"), f =>
            {
                if (f is xTransferList)
                {
                    return Later(f, () =>
                    {
                        aListed = Rows(f, "mTransferHeaderGV").Cast<TransferHeader>().Select(t => (long?)t.TransferId).ToList();
                        FocusRow(f, "mTransferHeaderGV", Rows(f, "mTransferHeaderGV").Cast<TransferHeader>().Single(t => t.TransferId == aTransfer.TransferId));
                        Click(f, "mEditButton");
                        f.Close();
                    });
                }
                // The transfer editor is answered by pressing Receive; other prompts from this run
                // get Yes.
                return f is xTransferEdit && Later(f, () => Click(f, "mReceiveButton"));
            }, DialogResult.Yes);

            Assert.Contains(aTransfer.TransferId, aListed);
            Assert.True(aShop.Fresh<TransferHeader>("TransferId", aTransfer.TransferId).Single().IsReceived == true);
            // Store B ends with the 4 shipped.
            Assert.Equal(4L, aShop.Qty(aShop.StoreB).LocationOHQty);
        }

        #endregion

        #region Purchasing menu

        [Fact]
        public void ReviewReceivingListsTheMiscReceipt()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            xMainForm aForm = OpenAt(aShop.StoreA);
            // The receipt is made on the purchasing page, with a manager of its own, as ReceivingTests makes it.
            ReceiveMisc(aPersMgr, aShop);
            // Single throws unless store A has exactly one receiving.
            ReceivingHeader aReceiving = aShop.Fresh<ReceivingHeader>("LocationId", aShop.StoreA.LocationId).Single();

            List<ReceivingHeader> aListed = null;
            Answer(Pick(aForm, "popReceiveReview"), f => f is xReceiveList && Later(f, () =>
            {
                aListed = Rows(f, "mReceiveHeaderGV").Cast<ReceivingHeader>().ToList();
                f.Close();
            }));

            // Single throws if the receipt is missing from the list or listed twice.
            ReceivingHeader aShown = aListed.Single(r => r.Id == aReceiving.Id);
            Assert.Equal(aShop.Vendor.VendorCode, aShown.VendorCode);
            Assert.Equal(aShop.StoreA.LocationId, aShown.LocationId);
        }

        /// <summary>A saved request for 2 of the shop's item.</summary>
        private static void AddRequest(PersistenceManager pPersMgr, Shop pShop)
        {
            RequestStockHeader aRequest = pPersMgr.CreateEntity<RequestStockHeader>();
            // The detail is tied to the header through the Id -1 set here, before either is saved.
            aRequest.Id = -1;
            aRequest.CompanyCode = TestDatabase.CompanyCode;
            aRequest.ModifyDate = DateTime.Now;
            aRequest.AddToManager();
            RequestStockDetail aDetail = pPersMgr.CreateEntity<RequestStockDetail>();
            aDetail.Id = -2;
            aDetail.RequestHeaderId = aRequest.Id;
            aDetail.ItemNum = pShop.Item.ItemNum;
            aDetail.ItemNumber = pShop.Item.Sku;
            aDetail.Description = pShop.Item.Description;
            aDetail.Quantity = 2;
            aDetail.AddToManager();
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        [Fact]
        public void ReviewRequestStockOrdersTheRequestedItemFromItsVendor()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            AddRequest(aPersMgr, aShop);
            xMainForm aForm = OpenAt(aShop.StoreA);
            List<string> aShown = Answer(Pick(aForm, "barRequestStock"), f => f is xRequestStockList && Later(f, () =>
            {
                Click(f, "mCreatePOButton");
                f.Close();
            }));

            // The item is ordered from the shop's vendor: one header, one line of 2, header totals
            // 2 and 4.
            Assert.Contains("1 purchase order(s) created.", aShown);
            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            Assert.Equal(2m, aShop.Fresh<PODetail>("POId", aHeader.Id).Single().Quantity);
            Assert.Equal(new decimal?[] { 2m, 4m }, new[] { aHeader.QtyTotal, aHeader.Total });
            // Once ordered, the request's details are gone.
            Assert.Empty(aShop.Fresh<RequestStockDetail>("ItemNum", aShop.Item.ItemNum));
        }

        /// <summary>Keeps what is posted to it until the test runs it.</summary>
        private sealed class Held : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// Only the last posted callback is kept; a later Post replaces an earlier one.
            /// </summary>
            public Action Posted;

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                Posted = () => d(state);
            }
        }

        [Fact]
        public void RequestsOrderedWhileTheMainWindowFetchesThemStayGone()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            AddRequest(aPersMgr, aShop);
            xMainForm aForm = OpenAt(aShop.StoreA);
            // The main window's fetch reads the request now; its result comes in after the order is saved.
            Held aHeld = new Held();
            // The held context is installed only around the call, so the fetch's result is posted
            // to aHeld. The test's own context is restored straight after.
            System.Threading.SynchronizationContext aOwn = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(aHeld);
            Call(aForm, "RunAsyncRequestStockQuery");
            System.Threading.SynchronizationContext.SetSynchronizationContext(aOwn);
            // Waits until the fetch has posted its result.
            DashboardTests.WaitFor(() => aHeld.Posted != null);

            List<string> aShown = Answer(Pick(aForm, "barRequestStock"), f =>
            {
                if (f is xRequestStockList)
                {
                    return Later(f, () =>
                    {
                        Click(f, "mCreatePOButton");
                        // Pressed twice: the first orders the request, the second must find
                        // nothing left to order.
                        Click(f, "mCreatePOButton");
                        f.Close();
                    });
                }
                // Any other window, the first being the first message shown, runs the held result
                // once. Posted is swapped for an empty delegate first, so later windows do not run
                // it again. False leaves that window to Answer.
                Action aComplete = aHeld.Posted;
                aHeld.Posted = delegate { };
                aComplete();
                return false;
            });
            // Stops the main window's background queries before the asserts.
            Call(aForm, "AsyncQueriesStopAll");

            // After the first text, the first press orders one PO and the second finds nothing, so
            // the late fetch did not bring the ordered request back.
            Assert.Equal(new[] { "1 purchase order(s) created.", "Nothing to order." }, aShown.Skip(1));
            Assert.Single(aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId));
        }

        #endregion

        #region Setup page

        [Fact]
        public void HistoryCutoffFromTheSetupPageIsTakenUpByTheMainWindow()
        {
            xMainForm aForm = OpenMainWindow();
            // Six months over the current value, so the change can be told apart.
            int aMonths = xMainForm.historyCutoffTemp + 6;
            Click(aForm, "SetupBarButton");
            XtraTabPage aSetup = Field<XtraTabControl>(aForm, "xtraTabControl1").SelectedTabPage;
            // The button is pressed on the setup page that is shown, and the cutoff prompt is
            // given the new months.
            List<string> aShown = Answer(() => PressNamed(aSetup, "buttonHistoryCutoff"), f => f is Prompts.xHistoryCutoffPrompt && Later(f, () =>
            {
                Field<DevExpress.XtraEditors.SpinEdit>(f, "spinMonths").Value = aMonths;
                Click(f, "buttonOk");
            }));
            Assert.Contains("History Cutoff", aShown);
            Assert.Equal(aMonths, xMainForm.historyCutoffTemp);
            Assert.True(xMainForm.historyCutoffUpdated);

            // The timer tick takes up the new cutoff and clears historyCutoffUpdated.
            Dialogs.Run(() => Call(aForm, "timer1_Tick", null, EventArgs.Empty));
            Assert.False(xMainForm.historyCutoffUpdated);
            Assert.Equal(aMonths, Field<int>(aForm, "historyCutoffCurrent"));
        }

        #endregion
    }
}
