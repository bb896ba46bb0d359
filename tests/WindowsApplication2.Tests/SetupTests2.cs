/*
 * Drives the setup screens through their real forms and checks what they save or show: sale and
 * coupon wizards, coupon deletion, speed pages, service items, passwords, EPS history, company
 * setup, the toolkit's debug log, tax groups and backup. Each test logs in or opens the main
 * window, seeds rows, then chains one handler per dialog, in the order the dialogs appear, through
 * Run and When. Afterwards it reads the saved rows back with Read, or checks the texts Run
 * returns. The wizard helpers at the top reach private fields by reflection, so they depend on the
 * wizard's field names.
 */
using System.Reflection;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.SetupTests;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>Sales and coupons, speed pages, service items, passwords, EPS history and the rest of setup.</summary>
    public class SetupTests2
    {
        /// <summary>
        /// Company code stamped on every row these tests create, so the rows fall under the
        /// logged-in company.
        /// </summary>
        private const long Co = TestDatabase.CompanyCode;

        #region Helpers

        /// <summary>Presses the wizard's Next (Finish on the last page) button; it goes on, or with pGoesOn false stays.</summary>
        private static void Next(Form pWizard, bool pGoesOn = true)
        {
            // The wizard's own Next button sits in a private field, so it is read by reflection
            // and clicked, which runs the same validation a user's click would.
            DevExpress.XtraWizard.WizardControl aWizard = (DevExpress.XtraWizard.WizardControl)Dialogs.Field(pWizard, "wizardControl1");
            object aPage = aWizard.SelectedPage;
            ((Button)aWizard.GetType().GetField("mNextButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aWizard)).PerformClick();
            // Going on means the page changed, or the form was closed or hidden by Finish. For
            // example, a click on the dates page that lands on the type page passes when pGoesOn
            // is true. A click refused by validation leaves the same page, so it passes only when
            // pGoesOn is false. The message names the page so a failure shows where the wizard
            // stuck.
            Assert.True((aPage != aWizard.SelectedPage || pWizard.IsDisposed || !pWizard.Visible) == pGoesOn, "The wizard " + (pGoesOn ? "stayed on " : "went on from ") + PageName(pWizard, aPage));
        }

        /// <summary>The name of the wizard's field that holds pPage (its pages have no Name).</summary>
        private static string PageName(Form pWizard, object pPage)
        {
            // Matches by reference over every private instance field. First throws if no field
            // holds the page, so a page without a field of its own fails here.
            return pWizard.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.GetValue(pWizard) == pPage).Name;
        }

        /// <summary>The wizard's control pName, which must stand on the page on show.</summary>
        private static T On<T>(Form pWizard, string pName) where T : Control
        {
            // The page on show is read before the control, so the check below tests against the
            // page the wizard is on now.
            Control aPage = Dialogs.Field<DevExpress.XtraWizard.WizardControl>(pWizard, "wizardControl1").SelectedPage;
            T aControl = Dialogs.Field<T>(pWizard, pName);
            Control aParent = aControl;
            // Climbs the parent chain until it meets the page or runs out. Reaching null means the
            // control lives on another page or off the wizard.
            while (aParent != null && aParent != aPage)
            {
                aParent = aParent.Parent;
            }
            Assert.True(aParent != null, pName + " is not on the page on show, " + PageName(pWizard, aPage));
            return aControl;
        }

        /// <summary>Types a text a key at a time, so handlers that watch each change see it as a user's typing.</summary>
        private static void Type(object pForm, string pControl, string pText)
        {
            // Sets each growing prefix in turn: for "Ab" it sets "A" and then "Ab", so a handler
            // that reacts per change runs once for each key.
            for (int i = 1; i <= pText.Length; i++)
            {
                Set(pForm, pControl, pText.Substring(0, i));
            }
        }

        /// <summary>
        /// The new employee's password is "old", which the login test types. The lookup reads only
        /// the cache, where AddEmployee left the row.
        /// </summary>
        private static Employee NewEmployee(PersistenceManager pPersMgr)
        {
            string aUser = TestDatabase.AddEmployee(pPersMgr, "old");
            return pPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly).Find(x => x.UserName == aUser);
        }

        #endregion

        [Fact]
        public void SaleAndCouponAreMadeThroughTheWizardForTheChosenStore()
        {
            // Loads the company row before the station is added.
            var aPersMgr = TestDatabase.Login();
            aPersMgr.GetEntities<CompanyInfo>();
            CompanyLocation aStation = AddStation(aPersMgr, null);
            long aStoreId = aStation.InvGroupId.Value;
            // Makes the test's store the workstation's store for the forms opened next.
            CompanySettings.Default.InvGroupId = aStoreId;
            // The store with a code, both address lines, a region, a city/state/zip and a phone: its row on the Stores page.
            InvGroup aStore = aStation.InvGroup;
            // Each assignment also yields its value, so the array is both the store's new data and
            // the expected grid row, in the grid's column order.
            string[] aStoreRow = { aStore.DisplayName, aStore.InvGroupCode = Unique("C"), aStore.RegionName = "North", aStore.Address1 = "1 Main St", aStore.Address2 = "Suite 2", aStore.CityStateZip = "Springfield, IL 62701", aStore.Phone = "555-0100" };
            // Saves the store so the wizard's grid reads the new values from the database.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            Departments aDept = Add<Departments>(aPersMgr, DepartmentsDataRow.DepartmentCodeEntityColumn, d => { d.CompanyCode = Co; d.DepartmentName = d.Description = Unique("Dept"); d.Inactive = false; });
            Departments aDept2 = Add<Departments>(aPersMgr, DepartmentsDataRow.DepartmentCodeEntityColumn, d => { d.CompanyCode = Co; d.DepartmentName = d.Description = Unique("Dept"); d.Inactive = false; });
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aSale = Unique("S"), aCoupon = Unique("C"), aCombo = Unique("M");

            // Through the wizard as shown: the dates as they come, the type ticked on the type page,
            // pFill on the type's pages, the store and the name.
            void Make(string pList, string pType, string pName, Action<Form> pFill)
            {
                // Two Nexts pass the welcome and dates pages untouched, so the dates stay as they
                // come. A third Next after ticking pType leaves the type page. pFill then ends on
                // the store page, and the name page follows it.
                Run(() => Press(aSetup, pList),
                    When<xSaleCouponList>(f => Press(f, "mNewButton_Click")),
                    When<Wizards.xSaleCouponWizardV2>(f =>
                    {
                        Next(f);
                        Next(f);
                        On<CheckBox>(f, pType).Checked = true;
                        Next(f);
                        pFill(f);
                        On<Control>(f, "mInvGroupGC");
                        // The Stores page's grid shows just the Designer's columns.
                        Assert.Equal(new[] { "Display Name", "Store Abv Name", "Region Name", "Address1", "Address", "City State Zip", "Phone" }, Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "mInvGroupGV").VisibleColumns.Select(c => c.Caption));
                        // Focuses the test's store so the next Next carries it into the saved
                        // header.
                        Focus<InvGroup>(f, "mInvGroupGV", g => g.InvGroupId == aStoreId);
                        // The store's row shows its value under each column.
                        var aStores = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "mInvGroupGV");
                        // Reads the focused row cell by cell in column order and compares the
                        // result with aStoreRow.
                        Assert.Equal(aStoreRow, aStores.VisibleColumns.Select(c => aStores.GetRowCellValue(aStores.FocusedRowHandle, c) as string));
                        Next(f);
                        On<Control>(f, "textPromoName");
                        Type(f, "textPromoName", pName);
                        // This Next leaves the name page, which is the last page before Finish.
                        Next(f);
                        // Each page has a title; the welcome, dates and type pages name the kind, no page the other kind.
                        string aWord = pList.Contains("Coupons") ? "coupon" : "sale";
                        var aPages = Dialogs.Field<DevExpress.XtraWizard.WizardControl>(f, "wizardControl1").Pages;
                        foreach (DevExpress.XtraWizard.BaseWizardPage aPage in aPages)
                        {
                            // Gathers the title plus the description or introduction, whichever
                            // the page type has, in lower case for the word checks.
                            string aText = (aPage.Text + " " + (aPage as DevExpress.XtraWizard.WizardPage)?.DescriptionText + (aPage as DevExpress.XtraWizard.WelcomeWizardPage)?.IntroductionText).ToLower();
                            // Pages 0 to 2 (welcome, dates, type) must name their own kind. Every
                            // page needs a title and must not name the other kind.
                            Assert.True(aPage.Text != "" && !aText.Contains(aWord == "sale" ? "coupon" : "sale") && (aPages.IndexOf(aPage) > 2 || aText.Contains(aWord)), PageName(f, aPage) + " reads: " + aText);
                            // No box or button reads as its name less its lower-case prefix (the dates page's days are named in plain words).
                            foreach (Control aBox in Dialogs.Controls(aPage).Where(c => (c is CheckBox || c is Button) && aPages.IndexOf(aPage) != 1))
                            {
                                // Strips the lower-case prefix from the name: "checkTypeWholeRec"
                                // becomes "TypeWholeRec". A box reading "Type Whole Rec" would
                                // match once spaces are removed and case is ignored, so that text
                                // fails the check.
                                Assert.True(!string.Equals(aBox.Text.Replace(" ", ""), new string(aBox.Name.SkipWhile(char.IsLower).ToArray()), StringComparison.OrdinalIgnoreCase), aBox.Name + " reads: " + aBox.Text);
                            }
                        }
                        // Each filter grid shows just its two columns.
                        foreach (string aGrid in new[] { "qtySaleFilterGV", "comboSaleFilterGV", "comboSaleComboFilterGV" })
                        {
                            IList<DevExpress.XtraGrid.Columns.GridColumn> aColumns = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, aGrid).VisibleColumns;
                            // Each filter grid must show exactly two columns, whatever their
                            // captions.
                            Assert.True(aColumns.Count == 2, aGrid + " shows " + string.Join(", ", aColumns.Select(c => c.Caption)));
                        }
                        // Finish on the last page, which saves the sale or coupon and closes the
                        // wizard.
                        Next(f);
                    }));
            }
            void Filter(Form f, string pAdd, string pGrid, string pDept)
            {
                // The add button places an empty row on the grid. It is found by its empty
                // FilterField and filled as a department filter.
                On<Button>(f, pAdd).PerformClick();
                On<Control>(f, pGrid + "GC");
                Focus<Wizards.cSaleCouponFilter>(f, pGrid + "GV", x => x.FilterField == "");
                SetCell(f, pGrid + "GV", "FilterField", "Department");
                SetCell(f, pGrid + "GV", "FilterDescription", pDept);
            }
            // Remove takes the focused filter off a filter grid and leaves the other.
            void Remove(Form f, string pRemove, string pGrid, string pGone, string pKept)
            {
                // Focuses the row to drop by its description. Afterwards exactly the kept
                // description must be left.
                Focus<Wizards.cSaleCouponFilter>(f, pGrid + "GV", x => x.FilterDescription == pGone);
                On<Button>(f, pRemove).PerformClick();
                Assert.Equal(new[] { pKept }, Dialogs.Rows(f, pGrid + "GV").Cast<Wizards.cSaleCouponFilter>().Select(x => x?.FilterDescription));
            }

            // A sale: 15 percent off a whole receipt over 20.00.
            Make("buttonManageSales_Click", "checkTypeWholeRec", aSale, f =>
            {
                // A discount of 0, as the page comes and typed again after 15, holds the sale on its
                // discount page and leaves the dates page's Next as the dates make it.
                Next(f, false);
                // Setting 15 and then 0 makes the spin edit report a change to 0, not just the
                // value it loaded with.
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinWholeDiscAmt").Value = 15m;
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinWholeDiscAmt").Value = 0m;
                Next(f, false);
                // The zero discount must block only its own page. The dates page must still allow
                // Next.
                Assert.True(Dialogs.Field<DevExpress.XtraWizard.WizardPage>(f, "page02Question1").AllowNext, "A discount of 0 locked Next on the dates page");
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinMinAmt").Value = 20m;
                // Percent type, 15 off, on receipts of at least 20.
                On<Control>(f, "comboWholeDiscAmtType").Text = "Percent";
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinWholeDiscAmt").Value = 15m;
                Next(f);
            });
            // Exactly one header with the sale's unique name must exist.
            SaleCouponHeader aHeader = Assert.Single(Read<SaleCouponHeader>(SaleCouponHeaderDataRow.DisplayNameEntityColumn, aSale));
            // A sale applies itself, covers the whole receipt and belongs to the chosen store.
            Assert.Equal(new object[] { true, true, aStoreId, 15m, true, 20m }, new object[] { aHeader.IsAutoApply, aHeader.IsWholeReceipt, aHeader.InvGroupId, aHeader.Amount, aHeader.IsPerc, aHeader.MinAmt });
            // The end date comes out as the last second of today: tomorrow at 0:00 less one second
            // is 23:59:59 today.
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), aHeader.EndDate);

            // A coupon: 2 off items of a department (a second filter added and removed).
            Make("buttonManageCoupons_Click", "checkTypeSimpleQty", aCoupon, f =>
            {
                // Adds aDept2 and then aDept, and removes aDept2, so only aDept should be saved.
                Filter(f, "buttonQtyFilterAdd", "qtySaleFilter", aDept2.Description);
                Filter(f, "buttonQtyFilterAdd", "qtySaleFilter", aDept.Description);
                Remove(f, "buttonQtyFilterRemove", "qtySaleFilter", aDept2.Description, aDept.Description);
                Next(f);
                On<Control>(f, "comboQtyDiscAmtType").Text = "Amount";
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinQtyDiscAmt").Value = 2m;
                Next(f);
            });
            aHeader = Assert.Single(Read<SaleCouponHeader>(SaleCouponHeaderDataRow.DisplayNameEntityColumn, aCoupon));
            // A coupon is not applied by itself, is not whole-receipt or mix-and-match, and takes
            // a plain amount of 2.
            Assert.Equal(new object[] { false, false, false, 2m, false }, new object[] { aHeader.IsAutoApply, aHeader.IsWholeReceipt, aHeader.IsMixAndMatch, aHeader.Amount, aHeader.IsPerc });
            // Only the surviving filter is saved, linked through CouponId.
            SaleCouponFilter aFilter = Assert.Single(Read<SaleCouponFilter>(SaleCouponFilterDataRow.CouponIdEntityColumn, aHeader.Id));
            Assert.Equal(new[] { "Department", aDept.Description }, new[] { aFilter.FilterField, aFilter.FilterDescription });

            // A combination coupon: buy 2 of one department, 3 off at most 1 item of another.
            Make("buttonManageCoupons_Click", "checkTypeCombo", aCombo, f =>
            {
                // The first grid holds the items to buy. Of aDept2 and aDept it keeps aDept and
                // needs 2 of them.
                Filter(f, "buttonComboFilterAdd1", "comboSaleFilter", aDept2.Description);
                Filter(f, "buttonComboFilterAdd1", "comboSaleFilter", aDept.Description);
                Remove(f, "buttonComboFilterRemove1", "comboSaleFilter", aDept2.Description, aDept.Description);
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinComboMinItems").Value = 2m;
                Next(f);
                // The second grid holds the discounted items. Here aDept is removed, so it keeps
                // aDept2, at most 1 item.
                Filter(f, "buttonComboFilterAdd2", "comboSaleComboFilter", aDept2.Description);
                Filter(f, "buttonComboFilterAdd2", "comboSaleComboFilter", aDept.Description);
                Remove(f, "buttonComboFilterRemove2", "comboSaleComboFilter", aDept.Description, aDept2.Description);
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinComboMaxDiscItems").Value = 1m;
                Next(f);
                On<Control>(f, "comboQtyDiscAmtType").Text = "Amount";
                On<DevExpress.XtraEditors.SpinEdit>(f, "spinQtyDiscAmt").Value = 3m;
                Next(f);
            });
            aHeader = Assert.Single(Read<SaleCouponHeader>(SaleCouponHeaderDataRow.DisplayNameEntityColumn, aCombo));
            // The buy count lands in MinQty and the discounted count in ComboDiscQty.
            Assert.Equal(new object[] { false, false, true, 2L, 1L, 3m, false }, new object[] { aHeader.IsAutoApply, aHeader.IsWholeReceipt, aHeader.IsMixAndMatch, aHeader.MinQty, aHeader.ComboDiscQty, aHeader.Amount, aHeader.IsPerc });
            // Buy filters link through CouponId and discount filters through ComboCouponId, so
            // each grid's survivor is read back on its own link.
            Assert.Equal(aDept.Description, Assert.Single(Read<SaleCouponFilter>(SaleCouponFilterDataRow.CouponIdEntityColumn, aHeader.Id)).FilterDescription);
            Assert.Equal(aDept2.Description, Assert.Single(Read<SaleCouponFilter>(SaleCouponFilterDataRow.ComboCouponIdEntityColumn, aHeader.Id)).FilterDescription);
        }

        [Fact]
        public void CouponIsDeletedWithItsFiltersAndCombinationRows()
        {
            var aPersMgr = TestDatabase.Login();
            // Seeds a coupon with a buy filter, a discount filter and an item row on the
            // combination link, so the delete has every child kind to remove.
            long aId = Add<SaleCouponHeader>(aPersMgr, SaleCouponHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.DisplayName = Unique("C"); h.IsAutoApply = false; h.StartDate = DateTime.Today; }).Id;
            Add<SaleCouponFilter>(aPersMgr, SaleCouponFilterDataRow.IdEntityColumn, c => { c.CouponId = aId; c.FilterField = "Department"; c.FilterDescription = "Bakery"; });
            Add<SaleCouponFilter>(aPersMgr, SaleCouponFilterDataRow.IdEntityColumn, c => { c.ComboCouponId = aId; c.FilterField = "Department"; c.FilterDescription = "Dairy"; });
            Add<SaleCouponItems>(aPersMgr, SaleCouponItemsDataRow.IdEntityColumn, c => { c.ComboCouponId = aId; c.ItemNum = 1; });
            Run(() => Press(new xSetupOptions_UC(aPersMgr), "buttonManageCoupons_Click"),
                When<xSaleCouponList>(f =>
                {
                    // Focuses the seeded coupon among any others listed.
                    Focus<SaleCouponHeader>(f, "mSaleCouponHeaderGV", h => h.Id == aId);
                    Press(f, "mDeleteButton_Click");
                }));
            // Header, both filter kinds and the item rows must all be gone after the one delete.
            Assert.Empty(Read<SaleCouponHeader>(SaleCouponHeaderDataRow.IdEntityColumn, aId));
            Assert.Empty(Read<SaleCouponFilter>(SaleCouponFilterDataRow.CouponIdEntityColumn, aId));
            Assert.Empty(Read<SaleCouponFilter>(SaleCouponFilterDataRow.ComboCouponIdEntityColumn, aId));
            Assert.Empty(Read<SaleCouponItems>(SaleCouponItemsDataRow.ComboCouponIdEntityColumn, aId));
        }

        [Fact]
        public void SpeedMenuPageAndButtonAreMadeThroughTheEditors()
        {
            var aPersMgr = TestDatabase.Login();
            // A priced item whose unique SKU the button editor will be given.
            Inventory aItem = Add<Inventory>(aPersMgr, InventoryDataRow.ItemNumEntityColumn, i => { i.CompanyCode = Co; i.Sku = Unique("SP"); i.Description = "Speed item"; i.Price = 3m; });
            string aPage = Unique("Page");
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            Run(() => Press(aSetup, "buttonSpeedMenu_Click"),
                When<xSpeedMenuList>(f => Press(f, "mNewButton_Click")),
                When<xSpeedMenuEdit>(f =>
                {
                    // Choosing the second page slot and saving opens the page editor.
                    Press(f, "mPageButton2_Click");
                    Press(f, "mSaveButton_Click");
                }),
                When<xSpeedPageEdit>(f =>
                {
                    Set(f, "mPageNameTextEdit", aPage);
                    // Cell ItemC2R3 opens the item editor, which is answered below. After it
                    // closes, the cell must read the item's description.
                    Press(f, "ItemC2R3_Click");
                    Assert.Contains("Speed item", ((Control)Dialogs.Field(f, "ItemC2R3")).Text);
                    Press(f, "mSaveButton_Click");
                }),
                When<xSpeedPageItemEdit>(f =>
                {
                    Set(f, "textItem", aItem.Sku);
                    Press(f, "mOkButton_Click");
                }));
            SpeedPage aSaved = Assert.Single(Read<SpeedPage>(SpeedPageDataRow.PageNameEntityColumn, aPage));
            // The second slot is saved as Position 1.
            Assert.Equal(1, aSaved.Position);
            SpeedPageItem aButton = Assert.Single(Read<SpeedPageItem>(SpeedPageItemDataRow.PageIdEntityColumn, aSaved.PageId));
            // The button keeps its item and its cell: column 2, row 3, as the button's name says.
            Assert.Equal(new object[] { aItem.ItemNum, 2, 3 }, new object[] { aButton.ItemNum, aButton.Col, aButton.Row });
        }

        [Fact]
        public void ServiceItemIsAddedAndItsNumberNotTakenTwice()
        {
            var aPersMgr = TestDatabase.Login();
            string aNum = Unique("SV");
            // One editor handler serves both runs: it fills the same service number, so the second
            // run tries a duplicate.
            Func<List<Exception>, Func<Form, bool>> aFill = When<xServiceItemEdit>(f =>
            {
                Set(f, "mServiceNum_TE", aNum);
                Set(f, "mDescription_TE", "Tune-up");
                Set(f, "mPrice_TE", "45.50");
                Press(f, "mSaveButton_Click");
            });
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            Run(() => Press(aSetup, "buttonServiceItems_Click"), When<xServiceItemList>(f =>
            {
                Press(f, "mNewButton_Click");
                // This runs after the editor has closed, so the list must already show the new
                // number.
                Assert.Contains(Dialogs.Rows(f, "mServiceItemGV").Cast<ServiceItem>(), s => s.ServiceNum == aNum);
            }), aFill);
            ServiceItem aItem = Assert.Single(Read<ServiceItem>(ServiceItemDataRow.ServiceNumEntityColumn, aNum));
            // "45.50" typed into the price box is saved as the estimate.
            Assert.Equal(45.50m, aItem.PriceEstimate);

            List<string> aShown = Run(() => Press(aSetup, "buttonServiceItems_Click"), When<xServiceItemList>(f => Press(f, "mNewButton_Click")), aFill);
            // The second save with the same number is refused with this text, and the database
            // keeps a single row.
            Assert.Contains("Service Num must be unique.", aShown);
            Assert.Single(Read<ServiceItem>(ServiceItemDataRow.ServiceNumEntityColumn, aNum));
        }

        [Fact]
        public void EmployeePasswordIsChangedOnlyWhenBothEntriesMatch()
        {
            var aPersMgr = TestDatabase.Login();
            Employee aEmployee = NewEmployee(aPersMgr);
            cEmployeeListTabPage aPage = new cEmployeeListTabPage(aPersMgr);
            // LoadForm builds the inner employee form, which the page keeps in its private mForm
            // field.
            aPage.LoadForm();
            xEmployeeForm aForm = (xEmployeeForm)Dialogs.Field(aPage, "mForm");
            Focus<Employee>(aForm, "mEmployeeGV", x => x.EmployeeId == aEmployee.EmployeeId);
            List<string> aShown = Run(() => Press(aForm, "mPasswordButton_Click"), When<Prompts.xChangePasswordPrompt>(f =>
            {
                Set(f, "textPassword", "new1");
                Set(f, "textConfirm", "new2");
                Press(f, "buttonOk_Click");
                // Mismatched entries must leave the prompt open for a second try.
                Assert.True(f.Visible);
                Set(f, "textConfirm", "new1");
                Press(f, "buttonOk_Click");
            }));
            Assert.Contains("The passwords do not match.", aShown);
            // Compares against the stored form of "new1", since passwords are saved through
            // EncryptPassword.
            Assert.Equal(LoginClientCore.EncryptPassword("new1"), Read<Employee>(EmployeeDataRow.EmployeeIdEntityColumn, aEmployee.EmployeeId)[0].Password);
        }

        [Fact]
        public void UserWhoMustChangeThePasswordIsAskedForANewOneAtLogin()
        {
            xMainForm aMain = MainWindowTests.OpenMainWindow();
            // A second connection sets the flag on the new employee, apart from the main window's
            // session.
            var aPersMgr = TestDatabase.Connect();
            Employee aEmployee = NewEmployee(aPersMgr);
            aEmployee.MustChangePassword = true;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);

            // Logging out shows the switch-user page, whose first control is the login box.
            MainWindowTests.Click(aMain, "LogoutBarButton");
            xSwitchUserUC aSwitch = (xSwitchUserUC)Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(aMain, "mSwitchUserPage").Controls[0];
            Set(aSwitch, "mUsernameBox", aEmployee.UserName);
            Set(aSwitch, "mPasswordBox", "old");
            // Logs in as the flagged employee with the password it was made with.
            Run(() => Press(aSwitch, "mLogin_Click"));
            // The prompt comes from the main form's timer, so the tick is called by hand.
            List<string> aShown = Run(() => MainWindowTests.Call(aMain, "timer1_Tick", null, EventArgs.Empty), When<Prompts.xChangePasswordPrompt>(f =>
            {
                Set(f, "textPassword", "fresh");
                Set(f, "textConfirm", "fresh");
                Press(f, "buttonOk_Click");
            }));
            Assert.Contains("Change Password", aShown);
            Employee aSaved = Read<Employee>(EmployeeDataRow.EmployeeIdEntityColumn, aEmployee.EmployeeId)[0];
            Assert.Equal(LoginClientCore.EncryptPassword("fresh"), aSaved.Password);
            // A completed change stores the new password and clears the flag.
            Assert.False(aSaved.MustChangePassword);
        }

        [Fact]
        public void EpsHistoryListsTheChargesOfTheChosenPeriod()
        {
            xMainForm aMain = MainWindowTests.OpenMainWindow();
            var aPersMgr = TestDatabase.Connect();
            string aInvoice = Unique("I"), aOld = Unique("O");
            // One charge an hour old and one 100 days old, so only the default period and the
            // 120-day range tell them apart.
            Add<ReceiptCharge>(aPersMgr, ReceiptChargeDataRow.IdEntityColumn, c => { c.CompanyCode = Co; c.TimeStamp = DateTime.Now.AddHours(-1); c.InvoiceNumber = aInvoice; });
            Add<ReceiptCharge>(aPersMgr, ReceiptChargeDataRow.IdEntityColumn, c => { c.CompanyCode = Co; c.TimeStamp = DateTime.Now.AddDays(-100); c.InvoiceNumber = aOld; });
            Run(() => MainWindowTests.Call(aMain, "ShowEpsHistory_UC"));
            cEpsHistoryTabPage aPage = Dialogs.Field<cEpsHistoryTabPage>(aMain, "mEpsHistTP");
            // Reads the grid's rows again on each call, so it reflects the latest filter.
            Func<List<string>> aListed = () => Dialogs.Rows(aPage, "mReceiptChargeGV").Cast<ReceiptCharge>().Select(c => c.InvoiceNumber).ToList();
            Assert.Contains(aInvoice, aListed());
            // The default period leaves out the 100-day-old charge.
            Assert.DoesNotContain(aOld, aListed());

            // Date Range, answered Past 120 Days.
            Run(() => Press(aPage, "mFilterButton_Click"), When<Filter_Forms.xFilterForm4a>(f =>
            {
                ((CheckBox)Dialogs.Field(f, "Past120DaysCB")).Checked = true;
                // Accepting the 120-day range must relabel the page and bring back the old charge.
                Press(f, "mAcceptButton_Click");
            }));
            Assert.Equal("Past 120 Days", ((Control)Dialogs.Field(aPage, "labelDateRange")).Text);
            Assert.Contains(aOld, aListed());
        }

        [Fact]
        public void CompanySetupSavesTheEstimateTextsAndCustomerFieldLabels()
        {
            var aPersMgr = TestDatabase.Login();
            CompanyInfo aCompany = aPersMgr.GetEntities<CompanyInfo>()[0];
            // Estimates are switched on so the disclaimer box takes part in the save.
            aCompany.EnableEstimates = true;
            aCompany.EstimateDisclaimer = "Old disclaimer";
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aLabel = Unique("Udf");
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            Run(() => Press(aSetup, "buttonCompanySetup_Click"), When<xCompanySetup>(f =>
            {
                // The form must load the disclaimer saved above before it is overwritten.
                Assert.Equal("Old disclaimer", ((Control)Dialogs.Field(f, "mEstimateDisclaimer_ME")).Text);
                Set(f, "mEstimateDisclaimer_ME", "Valid 30 days");
                Set(f, "textCustUdf2", aLabel);
                Press(f, "mSaveButton_Click");
            }));
            CompanyInfo aSaved = Read<CompanyInfo>(CompanyInfoDataRow.CompanyCodeEntityColumn, Co)[0];
            // The untouched fifth service object label is expected to read "Serial Number" after
            // the save.
            Assert.Equal(new[] { "Valid 30 days", aLabel, "Serial Number" }, new[] { aSaved.EstimateDisclaimer, aSaved.CustUDF2Label, aSaved.ServiceObjectLabel5 });
        }

        [Fact]
        public void DebugLogOfTheToolkitIsRefusedWithoutTheDailyCode()
        {
            var aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            List<string> aShown = Run(() => Press(aSetup, "buttonTechnicianToolkit_Click"),
                When<xTechnicianToolkit>(f => Press(f, "buttonLogView_Click")),
                When<Prompts.xDailySecurityCodePrompt>(f =>
                {
                    // "0" is taken as a wrong daily code.
                    Set(f, "textSecurityCode", "0");
                    Press(f, "buttonContinue_Click");
                }));
            Assert.Contains("Invalid Security Code", aShown);
            // A refused code must open no debug log: no shown text mentions it.
            Assert.DoesNotContain(aShown, s => s.Contains("Debug"));
        }

        [Fact]
        public void WorkstationEditorShowsTheTaxNamesEnteredInTaxGroupSetup()
        {
            var aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aName = Unique("NY Sales");
            Run(() => Press(aSetup, "buttonTaxGroupSetup_Click"), When<xTaxGroupForm>(f =>
            {
                Press(f, "mNewButton_Click");
                // A new group with two rates, 4.0 and 4.875. The second add leaves a row with rate
                // 0, which is focused to fill it.
                SetCell(f, "mTaxGroupsGV", "TaxGroup", aName);
                Press(f, "mAddRateButton_Click");
                SetCell(f, "mTaxGroupItemsGV", "Label", "NY State");
                SetCell(f, "mTaxGroupItemsGV", "Rate", 4.0m);
                Press(f, "mAddRateButton_Click");
                Focus<TaxGroupItems>(f, "mTaxGroupItemsGV", i => i.Rate == 0m);
                SetCell(f, "mTaxGroupItemsGV", "Label", "NYC");
                SetCell(f, "mTaxGroupItemsGV", "Rate", 4.875m);
                Press(f, "mSaveButton_Click");
            }));
            // A station whose store uses the new tax group, so the store editor lists its rates.
            long aStoreId = AddStation(aPersMgr, Assert.Single(Read<TaxGroups>(TaxGroupsDataRow.TaxGroupEntityColumn, aName)).TaxGroupId).InvGroupId.Value;
            List<object[]> aShown = null;
            Run(() => Press(aSetup, "buttonStoreSetup_Click"),
                When<xInvGroupList>(f =>
                {
                    Focus<InvGroup>(f, "mGridView", g => g.InvGroupId == aStoreId);
                    Press(f, "mGridView_DoubleClick");
                }),
                When<xCompanyAddressEditForm>(f =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView aView = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView2");
                    // Gathers label and rate per grid row.
                    aShown = Enumerable.Range(0, aView.RowCount).Select(i => new[] { aView.GetRowCellValue(i, "Label"), aView.GetRowCellValue(i, "Rate") }).ToList();
                }));
            // Sorted by rate, since the grid's row order is not fixed.
            Assert.Equal(new[] { new object[] { "NY State", 4.0m }, new object[] { "NYC", 4.875m } }, aShown.OrderBy(r => (decimal)r[1]));
        }

        [Fact]
        public void BackupWithoutASqlServerShowsTheFailure()
        {
            xSetupOptions_UC aSetup = new xSetupOptions_UC(TestDatabase.Login());
            List<string> aShown = Run(() => Press(aSetup, "buttonDBBackupRestore_Click"), When<xBackupRestoreDatabase>(f =>
            {
                Press(f, "btnBackUp_Click");
                // The loopback address on port 1, where the test expects no SQL Server to answer.
                Set(f, "mServer_CE", "127.0.0.1,1");
                Set(f, "mUserName_TE", "sa");
                Set(f, "mPassword_TE", "x");
                // The first press, with no username, must be refused. The second must fail against
                // the server.
                Press(f, "btnBackUp_Click");
            }), pErrors => pForm => Dialogs.ChooseFile(pForm, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backup.bak")));
            Assert.Contains("Please provide the Username.", aShown);
            Assert.Contains("Database backup failed.", aShown);
        }
    }
}
