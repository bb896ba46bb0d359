using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.MainWindowTests;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Jobs of the main window's pages: the store purchase orders, the purchasing page's buttons
    /// and the dashboard's Today figures.
    /// </summary>
    public class PageTests : PurchasingTestBase
    {
        /// <summary>Raises the Click event of the button named pName within pParent, as a press does (the main window is not shown).</summary>
        private static void PressNamed(Control pParent, string pName)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Control>(pParent, pName), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void StorePurchaseOrdersListsTheOrdersEachTimeThePageIsOpened()
        {
            Shop aShop = new Shop(Start());
            xMainForm aForm = MenuTests.OpenAt(aShop.StoreA);
            List<long> aListed = new List<long>();
            Func<List<long>> aOpen = () =>
            {
                Click(aForm, "PurchasingBarButton");
                PressNamed(Field<Control>(aForm, "mPoOptionTP"), "buttonStorePurchaseOrders");
                Dialogs.Run(() => Call(aForm, "timer1_Tick", null, EventArgs.Empty));
                Assert.Same(Field(aForm, "mPoFormStoreTP"), Field<DevExpress.XtraTab.XtraTabControl>(aForm, "xtraTabControl1").SelectedTabPage);
                return Rows(Field(Field(aForm, "mPoFormStoreTP"), "mForm"), "mPOHeaderGV").Cast<POHeader>().Select(p => p.Id).ToList();
            };
            PersistenceManager aPersMgr = TestDatabase.Connect();
            Func<long> aOrder = () => SetupTests.Add<SOHeader>(aPersMgr, SOHeaderDataRow.IdEntityColumn, h => h.CompanyCode = TestDatabase.CompanyCode).Id;
            POHeader aFirst = aShop.MakePO(aPersMgr, 2);
            aFirst.SOId = aOrder();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            Assert.Contains(aFirst.Id, aOpen());

            POHeader aSecond = new Shop(aPersMgr).MakePO(aPersMgr, 3);
            aSecond.SOId = aOrder();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            Assert.Equal(new[] { aFirst.Id, aSecond.Id }.OrderBy(i => i), aOpen().Where(i => i == aFirst.Id || i == aSecond.Id).OrderBy(i => i));
        }

        [Fact]
        public void PurchasingPageButtonsKeepTheMenusOfflineRuleAndMultiPoSetting()
        {
            PersistenceManager aPersMgr = Start();
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(aPersMgr);
            Form aMain = ShowPage(aPage);
            CompanySettings.Default.Connected = false;
            List<string> aShown = Answer(() => Click(aPage, "buttonNewPO"), f => false, DialogResult.Cancel);
            aShown.AddRange(Answer(() => Click(aPage, "buttonReceiveMisc"), f => false, DialogResult.Cancel));
            Assert.Equal(new[] { "Cannot create purchase orders while in offline mode.", "Cannot create new receiving while in offline mode." }, aShown.Select(s => s.Split('\n')[0].Trim()));

            CompanySettings.Default.Connected = true;
            ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).AllowMultiPO = true;
            List<string> aOpened = new List<string>();
            Answer(() => Click(aPage, "buttonNewPO"), f => { aOpened.Add(f.GetType().Name); return false; }, DialogResult.Cancel);
            aMain.Close();
            Assert.Equal(new[] { "xPOWizard" }, aOpened);
        }
    }
}
