/*
 * Drives the inventory item editor against the test database. Each test makes items, and stores,
 * quantities, serial numbers or kit rows where it needs them, then opens the editor through
 * EditItem. It acts on the editor in edit mode and finally reads the saved rows back or checks the
 * object left in the manager. EditItem switches to edit mode only once the editor's private
 * setupDone flag is set, so a test's steps always run on a fully set-up form. A second callback
 * answers the windows the editor opens in turn: price levels, kit and kit build. The last test
 * instead prints a receipt from the sales review and reads the preview text.
 */
using DevExpress.XtraGrid.Views.Grid;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.InventoryTests;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The item editor as the inventory list opens it: store quantities, kits and the item it
    /// leaves in the main window's manager after a save.
    /// </summary>
    public class ItemEditorTests
    {
        #region Helpers

        /// <summary>
        /// Opens the item in the item editor as the inventory list's Edit button does; pEdit runs in
        /// edit mode (pView, if any, before Edit), then Save is pressed when pSave. pOther answers the windows pEdit opens.
        /// </summary>
        private static List<string> EditItem(PersistenceManager pPersMgr, Inventory pItem, Action<Form> pEdit, Func<Form, bool> pOther = null, bool pSave = true, Action<Form> pView = null)
        {
            // Set before the editor opens so it runs as with the data server reached; nothing in
            // this helper sets it back.
            CompanySettings.Default.Connected = true;
            // The private instance field setupDone is read by reflection and polled by the timer
            // below. If the field is renamed in xEditItem, this lookup finds nothing.
            System.Reflection.FieldInfo aDone = typeof(xEditItem).GetField("setupDone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return Answer(() => xEditItem.InventoryEdit(pPersMgr, CommonUser.CurrentUser.CompanyInfo, pItem, false, false, ""), f =>
            {
                // Windows other than the editor go to pOther; with no pOther, false is returned
                // for them.
                if (!(f is xEditItem)) return pOther != null && pOther(f);
                // Polls every 50 ms from the message loop instead of blocking, so this callback
                // returns at once and the editor keeps setting itself up between ticks.
                Timer aTimer = new Timer { Interval = 50 };
                aTimer.Tick += delegate
                {
                    // Ticks before setup is done do nothing. The first tick that sees the flag
                    // disposes the timer, so the steps below run only once.
                    if (!(bool)aDone.GetValue(f)) return;
                    aTimer.Dispose();
                    Later(f, () =>
                    {
                        // The order is fixed: pView runs while the editor is still in view mode,
                        // then Edit, then pEdit, then Save or Close.
                        pView?.Invoke(f);
                        ClickNamed(f, "mEditButton");
                        pEdit(f);
                        // With pSave false the editor is closed, not saved, which is how tests
                        // check what a discarded edit leaves behind.
                        ClickNamed(f, pSave ? "SaveChanges" : "mCloseButton");
                    });
                };
                aTimer.Start();
                // The editor counts as answered as soon as the timer starts; the edit steps come
                // on later ticks.
                return true;
            });
        }

        #endregion

        [Fact]
        public void CancelledEditLeavesTheMainWindowsItemAsItWas()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            // A second item with the same fields makes Save refuse the item as a duplicate first.
            Inventory aCopy = NewItem(aPersMgr);
            aCopy.Description = aItem.Description;
            aCopy.DepartmentCode = aItem.DepartmentCode;
            aCopy.CategoryCode = aItem.CategoryCode;
            aCopy.VendorCode = aItem.VendorCode;
            // Both items are saved before the editor opens, so aItem starts as Unchanged, which
            // the last assert relies on.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            bool aSavingShown = true;
            List<string> aShown = EditItem(aPersMgr, aItem, f =>
            {
                // Save is pressed inside pEdit and refused as a duplicate. pSave is false below,
                // so EditItem then closes instead of saving again.
                ClickNamed(f, "SaveChanges");
                // Read right after the refused save. aSavingShown starts as true, so the assert
                // also fails if this line never runs.
                aSavingShown = Find<Control>(f, "panelSaving").Visible;
                // A change is typed and validated after the refused save, so the editor holds a
                // pending edit when it is closed.
                Find<Control>(f, "mDescriptionTextEdit").Text = "Changed";
                f.ValidateChildren();
            }, null, false);
            Assert.Contains(aShown, t => t.StartsWith("Duplicate Item Found."));
            Assert.False(aSavingShown);
            // The closed editor must not have carried the typed description, or any other change,
            // onto the main window's item.
            Assert.NotEqual("Changed", aItem.Description);
            Assert.Equal(System.Data.DataRowState.Unchanged, aItem.RowState);
        }

        [Fact]
        public void SavedPriceLevelsStayOnTheMainWindowsItem()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            EditItem(aPersMgr, aItem, f =>
            {
                // The price level window is opened from the Pricing tab, then the General tab is
                // shown again, so Save runs with Pricing out of view.
                ShowTab(f, "tabPricing");
                ClickNamed(f, "mPriceLevelButton");
                ShowTab(f, "tabGeneral");
            }, f =>
            {
                // Only the price level window is answered here; it is given 45 and 40 and saved.
                if (!(f is xInventoryPriceLevel)) return false;
                Find<Control>(f, "mPriceLevel1_TE").Text = "45";
                Find<Control>(f, "mPriceLevel2_TE").Text = "40";
                ClickNamed(f, "mSaveButton");
                return true;
            });
            // Level 1 is checked in the database and level 2 on aItem itself, so both the saved
            // row and the main window's object must carry the new values.
            Assert.Equal(45m, Read<Inventory>("ItemNum", aItem.ItemNum).Single().PriceLevel1);
            Assert.Equal(40m, aItem.PriceLevel2);
            Assert.Equal(System.Data.DataRowState.Unchanged, aItem.RowState);
        }

        [Fact]
        public void PriceLevelsSetInTheirWindowShowOnThePricingTabAndAreSaved()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            string[] aBoxes = null;
            EditItem(aPersMgr, aItem, f =>
            {
                ShowTab(f, "tabPricing");
                ClickNamed(f, "mPriceLevelButton");
                // Read from the editor's own Pricing tab, whose boxes share the price level
                // window's names; they must already show the 45 and 40 saved there.
                aBoxes = new[] { Find<Control>(f, "mPriceLevel1_TE").Text, Find<Control>(f, "mPriceLevel2_TE").Text };
                // Tabbing through the boxes validates them, which writes what they show back.
                f.ValidateChildren();
            }, f =>
            {
                if (!(f is xInventoryPriceLevel)) return false;
                Find<Control>(f, "mPriceLevel1_TE").Text = "45";
                Find<Control>(f, "mPriceLevel2_TE").Text = "40";
                ClickNamed(f, "mSaveButton");
                return true;
            });
            Assert.Equal(new[] { "45", "40" }, aBoxes);
            Inventory aSaved = Read<Inventory>("ItemNum", aItem.ItemNum).Single();
            Assert.Equal(new decimal?[] { 45m, 40m }, new[] { aSaved.PriceLevel1, aSaved.PriceLevel2 });
        }

        [Fact]
        public void PricingTabShowsEveryFieldApartAndSavesTheMarkupPercent()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            List<string> aHidden = new List<string>();
            EditItem(aPersMgr, aItem, f =>
            {
                ShowTab(f, "tabPricing");
                Control aPage = Find<Control>(f, "tabPricing");
                // Only visible direct children of the page are checked; controls nested deeper are
                // not.
                List<Control> aShown = aPage.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                // Each control lies inside the page and on no other (the store-price tabs included).
                aHidden.AddRange(aShown.Where(c => !aPage.ClientRectangle.Contains(c.Bounds) || aShown.Any(o => o != c && o.Bounds.IntersectsWith(c.Bounds))).Select(c => c.Name + " " + c.Text));
                // Typed while the tab is shown, saved by EditItem's Save, and read back from the
                // database as 35.
                Find<Control>(f, "textMarkupCostPerc").Text = "35";
            });
            Assert.Empty(aHidden);
            Assert.Equal(35m, Read<Inventory>("ItemNum", aItem.ItemNum).Single().MarkupCostPerc);
        }

        [Fact]
        public void QuantitiesVendorsAndSerialNumbersShowTheirGridBelowTheTabsPanel()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            // One store with a location and 2 on hand, a vendor link, and a serial number tied to
            // that quantity row give each of the three grids exactly one row.
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, 2, TestDatabase.CompanyCode, 0, 0, false);
            InvVend.Create(aPersMgr, TestDatabase.CompanyCode, aItem.ItemNum, aItem.VendorCode);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Added after the save, so it carries the Id of the saved quantity row.
            SetupTests.Add<InvSN>(aPersMgr, InvSN.InvSNIdEntityColumn, s => { s.Sn = Unique("SN"); s.ItemNum = aItem.ItemNum; s.InvQtyId = aQty.Id; s.CompanyCode = TestDatabase.CompanyCode; });
            List<string> aHidden = new List<string>();
            EditItem(aPersMgr, aItem, f =>
            {
                // Each pair names a tab and the grid it holds.
                foreach (string[] aTab in new[] { new[] { "tabQuantities", "mInventoryStoreQtyDGV" }, new[] { "tabVendors", "gridControl1" }, new[] { "tabSerialNum", "mInvSnGC" } })
                {
                    ShowTab(f, aTab[0]);
                    // Single throws unless the tab holds exactly one PanelControl directly.
                    Control aPanel = Find<Control>(f, aTab[0]).Controls.OfType<DevExpress.XtraEditors.PanelControl>().Single();
                    Control aGrid = Find<Control>(f, aTab[1]);
                    // The grid's header and first row lie below the tab's top panel, and the item's rows are in it.
                    if (aGrid.Top < aPanel.Bottom || Rows(View(f, aTab[1])).Count != 1) aHidden.Add(aTab[1] + " at " + aGrid.Top + " under " + aPanel.Bottom);
                }
            }, null, false);
            Assert.Empty(aHidden);
        }

        [Fact]
        public void StoreQuantitiesAreShownAndOpenTheirHistory()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            // Two stores, with 12 and 3 on hand, give the Quantities grid two rows.
            foreach (int aOnHand in new[] { 12, 3 })
            {
                InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
                CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
                InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, aOnHand, TestDatabase.CompanyCode, 0, 0, false);
            }
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            List<object> aQuantities = null, aPrices = null;
            List<string> aOpen = new List<string>();
            // The cells of the Pricing and Quantities tabs' grids that open for typing, viewing and after Edit.
            Action<Form> aOpenCells = f => aOpen.Add(string.Join(" ", new[] { "mStorePriceGC", "mInventoryStoreQtyDGV" }
                .SelectMany(g => Find<DevExpress.XtraGrid.GridControl>(f, g).Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>())
                .Where(c => !c.ReadOnly).Select(c => c.Name)));
            // pView runs before Edit, so aOpen first gets the view-mode columns and then the
            // edit-mode ones from pEdit.
            List<string> aShown = EditItem(aPersMgr, aItem, f =>
            {
                ShowTab(f, "tabPricing");
                aPrices = Rows(View(f, "mStorePriceGC"));
                ShowTab(f, "tabQuantities");
                aOpenCells(f);
                GridView aView = View(f, "mInventoryStoreQtyDGV");
                aQuantities = Rows(aView);
                // Row handle 1 is the second row. Its Min is typed as 4 and later read back by
                // that row's Id, so the grid's sort order does not matter.
                aView.FocusedRowHandle = 1;
                TypeIntoCell(f, "mInventoryStoreQtyDGV", "colMin", "4");
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aHistory = Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(f, "repositoryItemButtonEdit1");
                // The history button is raised on the column's repository item directly; the
                // window it opens shows in aShown.
                aHistory.RaiseButtonClick(f, aHistory.Buttons[0]);
            }, null, true, f => { ShowTab(f, "tabPricing"); ShowTab(f, "tabQuantities"); aOpenCells(f); });
            // Sorted so the assert does not depend on the grid's row order.
            Assert.Equal(new long?[] { 12, 3 }, aQuantities.Select(q => ((InvStoreQuantity)q).LocationOHQty).OrderByDescending(q => q).ToArray());
            Assert.Equal(2, aPrices.Count);
            Assert.Contains(aShown, t => t.Contains("Quantity History"));
            // Column names are joined with the pricing grid's first. In view mode none are open;
            // after Edit these four are.
            Assert.Equal(new[] { "", "colStorePrice1 colMin colMax colStorePrice" }, aOpen);
            Assert.Equal(4m, Read<InvStoreQuantity>("ItemNum", aItem.ItemNum).Single(q => q.Id == ((InvStoreQuantity)aQuantities[1]).Id).Min);
        }

        [Fact]
        public void KitOfAComponentIsBuiltFromTheKitEditor()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aKit = NewItem(aPersMgr), aPart = NewItem(aPersMgr);
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            // The part starts with 10 on hand. Building 3 kits of 2 parts takes 6, leaving the 4
            // the asserts expect, and gives the kit 3 on hand.
            InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aPart.ItemNum, 10, TestDatabase.CompanyCode, 0, 0, false);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The program runs at the store's workstation (its quantity audits name it).
            CompanySettings.Default.CurrentStoreNum = aLocation.LocationId;
            EditItem(aPersMgr, aKit, f =>
            {
                // The kit box is checked before the kit package button is pressed.
                Find<DevExpress.XtraEditors.CheckEdit>(f, "mIsKit_CE").Checked = true;
                ClickNamed(f, "mKitPackageButton");
            }, f =>
            {
                if (f is xInvKitEdit)
                {
                    return Later(f, () =>
                    {
                        // Adds one component row (the part, quantity 2), presses Build, which
                        // opens the build window answered below, then saves the kit.
                        ClickNamed(f, "mAddButton");
                        GridView aView = View(f, "mGridControl");
                        aView.SetRowCellValue(aView.FocusedRowHandle, "ItemNum", aPart.ItemNum);
                        aView.SetRowCellValue(aView.FocusedRowHandle, "Quantity", 2L);
                        ClickNamed(f, "mBuildButton");
                        ClickNamed(f, "mSaveButton");
                    });
                }
                return f is xInvKitBuildBreak && Later(f, () =>
                {
                    // The build window works in the one store and builds 3 kits.
                    Find<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit1").EditValue = aStore;
                    Find<Control>(f, "mKitQty_TE").Text = "3";
                    ClickNamed(f, "mBuildButton");
                });
            }, false);
            Assert.Equal(aPart.ItemNum, Read<InvKitItems>("KitParentItemNum", aKit.ItemNum).Single().ItemNum);
            Assert.Equal(4L, Read<InvStoreQuantity>("ItemNum", aPart.ItemNum).Single().LocationOHQty);
            Assert.Equal(3L, Read<InvStoreQuantity>("ItemNum", aKit.ItemNum).Single().LocationOHQty);
            // Closing the item editor rolls its checkpoint back, which leaves what the build saved.
            Assert.Empty(aPersMgr.GetEntities<InvQtyAudit>(System.Data.DataRowState.Added));
        }

        [Fact]
        public void ReprintedReceiptShowsTheKitComponentUnderItsLine()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aKit = NewItem(aPersMgr), aPart = NewItem(aPersMgr);
            // One kit row links the part to the kit with quantity 1.
            SetupTests.Add<InvKitItems>(aPersMgr, InvKitItems.IdEntityColumn, k => { k.CompanyCode = TestDatabase.CompanyCode; k.KitParentItemNum = aKit.ItemNum; k.ItemNum = aPart.ItemNum; k.Quantity = 1; });
            CompanyLocation aStation = SetupTests.AddStation(aPersMgr, null);
            ReceiptHeader aHeader = ReceiptHeader.Create(aPersMgr, aStation.LocationId, 1);
            // A one-line receipt at a new station selling one kit.
            ReceiptDetail.Create(aPersMgr, aHeader, aKit, aStation.InvGroupId.Value, 1);
            // The receipt prints the company's motto, which the company setup saves.
            CommonUser.CurrentUser.CompanyInfo.Motto = "Thank you";
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The sales review focuses the receipt's row and presses its print button.
            SetupTests.Run(() => xSalesReviewForm.ShowForm(aPersMgr), SetupTests.When<xSalesReviewForm>(f =>
            {
                SetupTests.Focus<ReceiptHeader>(f, "mReceiptHeaderGV", h => h.Id == aHeader.Id);
                SetupTests.Press(f, "mPrintButton_Click");
            }));
            // The last open print preview is the one just made; it is read and closed before the
            // asserts, so a failing assert does not leave it open.
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            string aText = aPreview.PreviewText;
            aPreview.Close();
            // Lines are trimmed and blanks dropped. For example, the kit's description at index 5
            // must be followed by the part's SKU at 6 and its description at 7.
            List<string> aLines = aText.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToList();
            int aLine = aLines.IndexOf(aKit.Description);
            // The failure message carries the whole preview text.
            Assert.True(aLine >= 0, aText);
            Assert.Equal(new[] { aPart.Sku, aPart.Description }, aLines.Skip(aLine + 1).Take(2));
        }
    }
}
