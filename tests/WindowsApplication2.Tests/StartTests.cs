/*
 * Checks what the main window's start does. One test clears the connected flag, opens the window
 * and pumps its message loop until a connection test sets the flag, then expects New PO to reach
 * the store prompt. The other saves a shop before the window opens and expects both stores to be
 * offered by the transfer editor and the employee store assignment grid.
 */
using DevExpress.XtraEditors;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.MainWindowTests;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The main window's start (its login continuation and the timers it starts): the first
    /// connection test and the company's initial query.
    /// </summary>
    public class StartTests : PurchasingTestBase
    {
        [Fact]
        public void TheFirstPingAtStartTakesTheProgramOnlineSoNewPoOpens()
        {
            // Starting from false means that only the start itself can set the flag before the
            // assert.
            CompanySettings.Default.Connected = false;
            xMainForm aForm = OpenMainWindow();
            // Tries at most 100 times, 50 ms apart, which is about five seconds. DoEvents lets the
            // timers the start begins fire on this thread, and the loop stops as soon as the flag
            // turns true.
            for (int i = 0; i < 100 && !CompanySettings.Default.Connected; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(CompanySettings.Default.Connected);

            // New PO goes on to the store prompt instead of refusing.
            Assert.Equal(new[] { "HeadOffice - Select Store" }, Answer(MenuTests.Pick(aForm, "popPONew"), f => false, DialogResult.Cancel));
        }

        [Fact]
        public void StoresMadeBeforeTheStartAreOfferedByTransferAndStoreAssignment()
        {
            Shop aShop = new Shop(Start());
            xMainForm aForm = MenuTests.OpenAt(aShop.StoreA);
            // Uses the window's own persistence manager, so the employee lookup below reads the
            // cache that the window's start filled.
            PersistenceManager aMainPersMgr = Field<PersistenceManager>(aForm, "mPersMgr");

            Answer(MenuTests.Pick(aForm, "popTransCreate"), f => f is xTransferEdit && Later(f, () =>
            {
                Field<LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreB.InvGroupId;
                Click(f, "mSaveButton");
            }));
            TransferHeader aTransfer = aShop.Fresh<TransferHeader>("InvGroupIdSource", aShop.StoreA.InvGroupId.Value).Single();
            Assert.Equal("A" + aShop.Tag, aTransfer.StoreNameSource);
            Assert.Equal("B" + aShop.Tag, aTransfer.StoreNameDestination);

            List<string> aOffered = null;
            // CacheOnly means the current employee must already be in that cache, and Single
            // throws if it is not.
            Employee aEmployee = aMainPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly).Single(x => x.EmployeeId == CommonUser.CurrentUser.EmployeeId);
            Answer(() => xEmployeeAssignStoreForm.ShowForm(aMainPersMgr, aEmployee), f => f is xEmployeeAssignStoreForm && Later(f, () =>
            {
                // The rows are read before Close, while the grid is still live.
                aOffered = Rows(f, "mInvGroupGV").Cast<InvGroup>().Select(g => g.DisplayName).ToList();
                f.Close();
            }));
            Assert.Contains("A" + aShop.Tag, aOffered);
            Assert.Contains("B" + aShop.Tag, aOffered);
        }
    }
}
