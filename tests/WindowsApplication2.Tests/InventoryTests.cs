/*
 * Tests that drive the inventory windows the way a user would, through Dialogs.Run or
 * Dialogs.Answer and answer callbacks that pick out each window by its type, then check what
 * reached the database through a fresh Read. Answer steps that open further windows are pushed
 * onto the form's message queue with a Later, so Run's timer can answer those windows on a later
 * tick. The unqualified Later used here is this class's own: it records failures in sErrors, which
 * tests then check with Assert.Empty. Dialogs.Later instead records them for Dialogs.Answer and
 * closes the form. The item editor is only filled once WhenLoaded sees its private setupDone flag
 * set, and AddCatalog and NewItem provide the saved department, category, vendor and item that
 * those tests start from.
 */
using DevExpress.XtraGrid.Views.Grid;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The inventory menu's jobs: item lists and the item editor, departments, categories,
    /// sub-categories, vendors, inventory groups, physical inventory review and the histories.
    /// </summary>
    public class InventoryTests : PurchasingTestBase
    {
        #region Helpers

        /// <summary>Brings a tab page of the form to the front, as a click on its tab does.</summary>
        internal static void ShowTab(Control pForm, string pPageName)
        {
            // Find asserts that a page of that name exists, and the cast below throws if its
            // parent is not an XtraTabControl.
            DevExpress.XtraTab.XtraTabPage aPage = Find<DevExpress.XtraTab.XtraTabPage>(pForm, pPageName);
            ((DevExpress.XtraTab.XtraTabControl)aPage.Parent).SelectedTabPage = aPage;
        }

        /// <summary>
        /// Returns the grid control's MainView as a GridView and throws InvalidCastException if
        /// that view is of another kind.
        /// </summary>
        internal static GridView View(Control pParent, string pGridName)
        {
            return (GridView)Find<DevExpress.XtraGrid.GridControl>(pParent, pGridName).MainView;
        }

        /// <summary>
        /// Types a text into a column's cell of the focused row as a user does: opens the cell in the hosted grid, types, leaves it.
        /// With no grid name, pParent is the grid.
        /// </summary>
        internal static void TypeIntoCell(Control pParent, string pGridName, string pColumn, string pText)
        {
            // With pGridName null, pParent itself must directly hold exactly one DataGridView;
            // Single throws when there is none or more than one.
            DataGridView aGrid = (pGridName == null ? pParent : Find<DevExpress.XtraGrid.GridControl>(pParent, pGridName)).Controls.OfType<DataGridView>().Single();
            // Moves to pColumn in the row that is already current, so the caller's row focus is
            // kept and only the column changes.
            aGrid.CurrentCell = aGrid.Rows[aGrid.CurrentCell.RowIndex].Cells[pColumn];
            Assert.True(aGrid.BeginEdit(true), pColumn + " does not open for typing");
            // Setting the editing control's text stands in for keystrokes, so the grid's own
            // parsing and validation run when the edit ends.
            aGrid.EditingControl.Text = pText;
            // EndEdit returns false when the cell's validation refuses the value, and the message
            // then carries the cell's ErrorText.
            Assert.True(aGrid.EndEdit(), pColumn + " refuses \"" + pText + "\": " + aGrid.CurrentCell.ErrorText);
        }

        /// <summary>A department, a category of it and a vendor, saved, for the item jobs.</summary>
        internal static void AddCatalog(PersistenceManager pPersMgr, out Departments pDepartment, out Categories pCategory, out Vendor pVendor)
        {
            // Every name comes from Unique, so repeated runs against the same database never
            // collide on a description or company name.
            pDepartment = Departments.Create(pPersMgr, Unique("Dept"), TestDatabase.CompanyCode);
            pCategory = Categories.Create(pPersMgr, Unique("Catg"), 0, pDepartment.DepartmentCode, TestDatabase.CompanyCode);
            pVendor = Vendor.Create(pPersMgr, Unique("Vend"), "", TestDatabase.CompanyCode);
            // A null EntitiesWithErrors means every created entity was saved; otherwise the test
            // stops here before any window opens.
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        #endregion

        #region Departments, categories, sub-categories, vendors

        [Fact]
        public void DepartmentCategorySubCategoryAndVendorAreAddedFromTheirForms()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aDept = Unique("Dept"), aCatg = Unique("Catg"), aSub = Unique("Sub"), aVend = Unique("Vend");

            // Any window other than the departments form is closed with OK; the answer returns
            // true so Run leaves closing the form to the Close button.
            Dialogs.Run(() => xDepartmentsForm.DepartmentForm(aPersMgr, TestDatabase.CompanyCode), DialogResult.OK, f =>
            {
                if (!(f is xDepartmentsForm)) return false;
                ClickNamed(f, "mNewButton");
                // New focuses the added row, so the Description set on FocusedRowHandle lands on
                // that new row.
                GridView aView = View(f, "mGridControl");
                aView.SetRowCellValue(aView.FocusedRowHandle, "Description", aDept);
                ClickNamed(f, "mSaveButton");
                ClickNamed(f, "mCloseButton");
                return true;
            });
            // Single both finds the saved department and proves that exactly one row with this
            // description was written.
            Departments aDepartment = Read<Departments>("Description", aDept).Single();
            Assert.Equal(aDept, aDepartment.DepartmentName);

            Categories aCleared = null;
            // Answer clears Dialogs' failure list first and rethrows the first error a
            // Dialogs.Later step met; for other windows the && short-circuits to false, so they
            // are closed with OK.
            Answer(() => xCategoriesForm.CategoryForm(aPersMgr, TestDatabase.CompanyCode), f => f is xCategoriesForm && Dialogs.Later(f, () =>
            {
                ClickNamed(f, "mNewButton");
                GridView aView = View(f, "mGridControl");
                aView.SetRowCellValue(aView.FocusedRowHandle, "Description", aCatg);
                // The Department cell takes the department's name as typed; cleared, it holds no department.
                TypeIntoCell(f, "mGridControl", "colDepartmentCode", "");
                // Typing an empty text must leave DepartmentCode null, not an empty or zero code.
                Assert.Null(aView.GetRowCellValue(aView.FocusedRowHandle, "DepartmentCode"));
                TypeIntoCell(f, "mGridControl", "colDepartmentCode", aDept);
                ClickNamed(f, "mSaveButton");
                // Cleared and saved, the category keeps neither the department's code nor its name; picked again, both.
                TypeIntoCell(f, "mGridControl", "colDepartmentCode", "");
                ClickNamed(f, "mSaveButton");
                // Read here, between the two saves, so aCleared holds the category as saved with
                // no department.
                aCleared = Read<Categories>("Description", aCatg).Single();
                TypeIntoCell(f, "mGridControl", "colDepartmentCode", aDept);
                ClickNamed(f, "mSaveButton");
                ClickNamed(f, "mCloseButton");
            }));
            // Both the code and the name copied from the department must be null after clearing.
            Assert.Equal(new object[] { null, null }, new object[] { aCleared.DepartmentCode, aCleared.DepartmentName });
            Categories aCategory = Read<Categories>("Description", aCatg).Single();
            Assert.Equal(new object[] { aDepartment.DepartmentCode, aDept }, new object[] { aCategory.DepartmentCode, aCategory.DepartmentName });

            Dialogs.Run(() => xSubCategoryList.ShowForm(aPersMgr), DialogResult.OK, f =>
            {
                // The list's steps are deferred so the edit window that New opens is seen and
                // answered by a later tick; the answer returns true so the list stays open for its
                // Close button.
                if (f is xSubCategoryList)
                {
                    Later(f, () => { ClickNamed(f, "mNewButton"); ClickNamed(f, "mCloseButton"); });
                    return true;
                }
                if (!(f is xSubCategoryEdit)) return false;
                Find<Control>(f, "mDescriptionTE").Text = aSub;
                // The lookup is set by its key, the category code, not by the text it displays.
                Find<DevExpress.XtraEditors.LookUpEdit>(f, "mCategoryCodeLE").EditValue = aCategory.CategoryCode;
                ClickNamed(f, "mSaveButton");
                return true;
            });
            // The saved sub-category must point at the category created above.
            Assert.Equal(aCategory.CategoryCode, Read<SubCategory>("Description", aSub).Single().CategoryCode);

            Dialogs.Run(() => xVendorsForm.VendorList(aPersMgr), DialogResult.OK, f =>
            {
                if (!(f is xVendorsForm)) return false;
                ClickNamed(f, "mNewButton");
                GridView aView = View(f, "mGridControl");
                aView.SetRowCellValue(aView.FocusedRowHandle, "Company", aVend);
                ClickNamed(f, "mSaveButton");
                ClickNamed(f, "mCloseButton");
                return true;
            });
            // New PO lists the vendor by its name, and a Receive Misc from it goes under that name in Receiving By Vendor.
            Shop aShop = new Shop(aPersMgr);
            // The vendor saved by the form is read back by its company name and attached to the
            // shop used for the purchasing checks.
            aShop.Vendor = Read<Vendor>("Company", aVend).Single();
            Assert.Equal(aVend, NewPOVendorName(aPersMgr, aShop.StoreA, aShop.Vendor.VendorCode));
            WorkAt(aShop.StoreA);
            ReceiveMisc(aPersMgr, aShop);
            // The Receiving By Vendor report is produced through the report list's button, and the
            // line found by the vendor's name must read exactly as expected.
            Assert.Equal(aVend + " 4 8.00", ReportTests2.Line(ReportTests2.Press(
                new WindowsApplication2.User_Controls.xReportList_UC(aPersMgr), "buttonReceiveVendor"), aVend));
        }

        #endregion

        #region Items

        [Fact]
        public void ItemIsCreatedThenRepricedWithABarcodeAndAStoreQuantityFromTheInventoryList()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The main window shows the data server as connected (its status bar sets this).
            CompanySettings.Default.Connected = true;
            AddCatalog(aPersMgr, out Departments aDepartment, out Categories aCategory, out Vendor aVendor);
            // A store and a location in it, so the quantity prompt below has this store to choose.
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            aStore.DisplayName = Unique("Store");
            CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aDesc = Unique("Item"), aBarcode = Unique("BC"), aListed = null;
            // Counts the item editor windows seen: the first is the new item, the second the edit
            // of it.
            int aEdits = 0;

            // Built with an explicit size and position and opened modally inside Run, so its
            // answers run inside its modal loop.
            xInventoryList aList = new xInventoryList(aPersMgr, CommonUser.CurrentUser.CompanyInfo, 800, 600, 0, 0);
            List<string> aShown = Dialogs.Run(() => aList.ShowDialog(), DialogResult.OK, f =>
            {
                if (f is xInventoryList)
                {
                    // The whole sequence runs as one deferred step: New, search for the new item
                    // by its description, Edit it, refresh, then read the department name the list
                    // shows for it.
                    Later(f, () =>
                    {
                        ClickNamed(f, "mNewButton");
                        Find<Control>(f, "mSearchTE").Text = aDesc;
                        ClickNamed(f, "mRefreshButton");
                        ClickNamed(f, "mEditButton");
                        ClickNamed(f, "mRefreshButton");
                        GridView aView = View(f, "mGridControl");
                        aListed = (string)aView.GetRowCellValue(aView.FocusedRowHandle, "DeptName");
                        ClickNamed(f, "mCloseButton");
                    });
                }
                else if (f is xNewItemNum)
                {
                    // The proposed item number is accepted as it is, which lets the new-item
                    // editor open.
                    ClickNamed(f, "mOkButton");
                }
                else if (f is xEditItem && aEdits++ == 0)
                {
                    // The editor counts as open while its load is still running, so its boxes are
                    // filled only after WhenLoaded sees the load finish.
                    WhenLoaded(f, () => SaveNewItem(f, aDesc, aDepartment, aCategory, aVendor.VendorCode, 4m, 10m));
                }
                else if (f is xEditItem)
                {
                    WhenLoaded(f, () =>
                    {
                        // The item opens read-only; Edit must be pressed before any box accepts a
                        // change.
                        ClickNamed(f, "mEditButton");
                        ShowTab(f, "tabPricing");
                        // The boxes passed on the way to the price are left (validated) first.
                        f.ValidateChildren();
                        Find<DevExpress.XtraEditors.TextEdit>(f, "mPriceTextEdit").EditValue = 12.5m;
                        f.ValidateChildren();
                        ShowTab(f, "tabGeneral");
                        // Opens the barcode window, which is answered below by the xBarcodeAdd
                        // branch.
                        ClickNamed(f, "mCreateBarcode");
                        ShowTab(f, "tabQuantities");
                        // Opens the store prompt, which is answered by the xInvGroupPrompt branch
                        // with the store made above.
                        ClickNamed(f, "buttonAddQtyRecord");
                        ClickNamed(f, "SaveChanges");
                    });
                }
                else if (f is xBarcodeAdd)
                {
                    // The barcode is typed at once; Add is deferred so this answer returns before
                    // the window acts on it.
                    Find<Control>(f, "mBarcodeTB").Text = aBarcode;
                    Later(f, () => ClickNamed(f, "mAddButton"));
                }
                else if (f is WindowsApplication2.Prompts.xInvGroupPrompt)
                {
                    GridView aView = View(f, "mGridControl");
                    // Focuses the row of the store made above; if it were not listed, the prompt's
                    // own focused row would be the one chosen.
                    for (int i = 0; i < aView.RowCount; i++)
                    {
                        if (((InvGroup)aView.GetRow(i)).InvGroupId == aStore.InvGroupId) aView.FocusedRowHandle = i;
                    }
                    Later(f, () => ClickNamed(f, "mOkButton"));
                }
                else
                {
                    // Any other window, such as a message box, is closed with OK.
                    return false;
                }
                return true;
            });

            // The texts of all windows shown are attached to the message so a failed run shows
            // which windows appeared.
            Assert.True(aEdits == 2, string.Join(" | ", aShown));
            Inventory aItem = Read<Inventory>("Description", aDesc).Single();
            Assert.Equal(12.5m, aItem.Price);
            Assert.Equal(aDepartment.DepartmentCode, aItem.DepartmentCode);
            // The item of a category keeps its department's name on its row and in the list.
            Assert.Equal(aDepartment.Description, aItem["DeptName"]);
            Assert.Equal(aDepartment.Description, aListed);
            Assert.Equal(aVendor.VendorCode, aItem.VendorCode);
            // Barcodes are stored padded, so each one is trimmed before comparison.
            List<string> aBarcodes = Read<Barcodes>("ItemNum", aItem.ItemNum).Select(b => b.Barcode.Trim()).ToList();
            // The item's own number is among its barcodes next to the one typed.
            Assert.Contains(aItem.Sku.Trim(), aBarcodes);
            // The typed barcode is stored upper-cased.
            Assert.Contains(aBarcode.ToUpperInvariant(), aBarcodes);
            Assert.Equal(aStore.InvGroupId, Read<InvStoreQuantity>("ItemNum", aItem.ItemNum).Single().InvGroupId);
            // Picks the price change to 12.5 from the history; its old value must be the 10 given
            // when the item was created.
            InvChangeHistory aChange = Read<InvChangeHistory>("ItemNum", aItem.ItemNum).Single(c => c.FieldName == "Price" && decimal.Parse(c.NewValue) == 12.5m);
            Assert.Equal(10m, decimal.Parse(aChange.OldValue));
            Assert.Equal(12.5m, decimal.Parse(aChange.NewValue));
            // Nothing thrown in a deferred step or in a WhenLoaded step may have been swallowed by
            // Guard.
            Assert.Empty(sErrors);
        }

        [Fact]
        public void ItemChangeHistoryShowsTheRecordedRows()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            InvChangeHistory.Create(aPersMgr, aItem.ItemNum, DateTime.Now, "Price", "1", "2");
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The history window gets a fresh connection from Connect and a freshly read item
            // rather than the manager that created it.
            List<object> aRows = Rows(() => xInvChangeHistory.ShowForm(TestDatabase.Connect(), Read<Inventory>("ItemNum", aItem.ItemNum).Single(), 1));
            // The recorded row is the only one for a new item, and its new value shows as stored.
            Assert.Equal("2", ((InvChangeHistory)aRows.Single()).NewValue);
        }

        /// <summary>Runs pAction and returns the rows of the list window it opens, then closes it.</summary>
        private static List<object> Rows(Action pAction)
        {
            List<object> aRows = new List<object>();
            // Returns false for every window, so each one has its rows copied and is then closed
            // with OK; each window seen must have an mGridControl, or Find fails the test.
            Dialogs.Run(pAction, DialogResult.OK, f =>
            {
                // Qualified because this class's own Rows(Action) hides the Rows that Dialogs
                // brings in through using static.
                aRows.AddRange(Dialogs.Rows(View(f, "mGridControl")));
                return false;
            });
            return aRows;
        }

        #endregion

        #region Physical inventory

        [Fact]
        public void PhysicalInventoryReviewOpensTheCountImportAndAddsACountTemplate()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The new store carries a unique display name.
            InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null).DisplayName = Unique("Store");
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aName = Unique("Tmpl");
            // Windows not answered below are closed with Cancel, so the review's other windows are
            // dismissed instead of accepted.
            List<string> aShown = Dialogs.Run(() => xPIStoreList.ShowForm(aPersMgr), DialogResult.Cancel, f =>
            {
                if (f is xPIStoreList)
                {
                    Later(f, () =>
                    {
                        // Review opens the count import window, which is not answered here and is
                        // closed with Cancel; its text is checked below.
                        ClickNamed(f, "mReviewButton");
                        ClickNamed(f, "mTemplatesButton");
                        ClickNamed(f, "mCloseButton");
                    });
                }
                else if (f is xInvPiTemplateList)
                {
                    Later(f, () =>
                    {
                        // New opens the template editor, answered by the next branch before Close
                        // runs.
                        ClickNamed(f, "mNewButton");
                        ClickNamed(f, "mCloseButton");
                    });
                }
                else if (f is xInvPiTemplateEdit)
                {
                    Find<Control>(f, "mName_TE").Text = aName;
                    Find<Control>(f, "mColNumBarcode_TE").Text = "1";
                    Find<Control>(f, "mColNumQty_TE").Text = "2";
                    // The fields are filled at once; Save is deferred so this answer returns
                    // first.
                    Later(f, () => ClickNamed(f, "mSaveButton"));
                }
                else
                {
                    return false;
                }
                return true;
            });
            Assert.Contains(aShown, t => t.Contains("Physical"));
            InvPiTemplate aTemplate = Read<InvPiTemplate>("Name", aName).Single();
            // The text "2" typed as the quantity column number is saved as the integer 2.
            Assert.Equal(2, aTemplate.ColNumQty);
            Assert.Empty(sErrors);
        }

        [Fact]
        public void PhysicalCountsReenteredOnAMismatchAreUndoneByClose()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            // A quantity of 3 on hand, against which the count of 5 below disagrees.
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, 3, TestDatabase.CompanyCode, 0, 0, false);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // Makes the management window work on this store.
            CompanySettings.Default.InvGroupId = aStore.InvGroupId;
            // A count of 5 against 3 on hand opens the mismatch window: the user re-enters, then closes.
            bool aMismatch = false;
            Dialogs.Answer(() => xInventoryManagement.InvManagement(aPersMgr), f =>
            {
                // The management window is seen twice: first as opened, then again in mismatch
                // mode; all other windows are closed with Cancel.
                if (!(f is xInventoryManagement)) return false;
                // In mismatch mode Re-enter Counts is clicked; Click returns true, so the
                // assignment records the mismatch and still answers the window.
                if (Field<bool>(f, "mIsMismatch")) return aMismatch = Click(f, "mReenterCountsButton");
                // Dialogs.Later returns true and hands its errors to Answer, which rethrows the
                // first one after Run.
                return Dialogs.Later(f, () =>
                {
                    // The Manual tab and back: the Full List reads again the counts its load filled in.
                    ShowTab(f, "tabManual");
                    ShowTab(f, "tabFullList");
                    // The count is typed into the focused row of the second grid on the Full List
                    // tab.
                    TypeIntoCell(f, "gridControl2", "colPhysCount1", "5");
                    ClickNamed(f, "mSubmitCountsButton");
                    ClickNamed(f, "mCloseButton");
                });
            }, DialogResult.Cancel);
            Assert.True(aMismatch);
            // Closing after re-entering must leave the saved count unset.
            Assert.Null(aQty.PhysCount);
            // The persistence manager must not be left in a checkpoint after the close.
            Assert.False(aPersMgr.IsCheckpointing);
        }

        #endregion

        #region Item editor side windows and rules

        /// <summary>A saved item of a new department, category and vendor, cost 10 and price 20.</summary>
        internal static Inventory NewItem(PersistenceManager pPersMgr)
        {
            AddCatalog(pPersMgr, out Departments aDepartment, out Categories aCategory, out Vendor aVendor);
            Inventory aItem = Inventory.Create(pPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            // The codes are set directly on the entity, without the editor, so the item starts out
            // complete.
            aItem.DepartmentCode = aDepartment.DepartmentCode;
            aItem.CategoryCode = aCategory.CategoryCode;
            aItem.VendorCode = aVendor.VendorCode;
            aItem.Cost = 10m;
            aItem.Price = 20m;
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            return aItem;
        }

        /// <summary>
        /// Opens the item in the item editor as the inventory list's Edit button does; pEdit runs in
        /// edit mode, then Save is pressed. pOther answers the windows pEdit opens.
        /// </summary>
        internal static List<string> EditItem(PersistenceManager pPersMgr, Inventory pItem, Action<Form> pEdit, Func<Form, bool> pOther = null)
        {
            // Set as the main window's status bar would set it.
            CompanySettings.Default.Connected = true;
            // Opens the editor for an existing item, as the list's Edit button does.
            List<string> aShown = Dialogs.Run(() => xEditItem.InventoryEdit(pPersMgr, CommonUser.CurrentUser.CompanyInfo, pItem, false, false, ""), DialogResult.OK, f =>
            {
                // For any window but the editor, pOther decides; without pOther, or when it
                // returns false, the window is closed with OK.
                if (!(f is xEditItem)) return pOther != null && pOther(f);
                WhenLoaded(f, () =>
                {
                    ClickNamed(f, "mEditButton");
                    pEdit(f);
                    // Save runs after pEdit, and after every modal window that pEdit opened has
                    // been answered and closed.
                    ClickNamed(f, "SaveChanges");
                });
                return true;
            });
            // Fails the calling test if the deferred editor steps threw.
            Assert.Empty(sErrors);
            return aShown;
        }

        [Fact]
        public void PriceLevelKitItemsAndSerialNumbersAreSavedFromTheItemEditorsWindows()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, 2, TestDatabase.CompanyCode, 0, 0, false);
            // The serial number is built field by field: GenerateId fills its key, and
            // AddToManager puts it in the manager so SaveChanges writes it.
            InvSN aFirst = aPersMgr.CreateEntity<InvSN>();
            aPersMgr.GenerateId(aFirst, InvSN.InvSNIdEntityColumn);
            aFirst.Sn = Unique("SN");
            aFirst.ItemNum = aItem.ItemNum;
            // Ties the serial to the store quantity row, so it is listed under that store.
            aFirst.InvQtyId = aQty.Id;
            aFirst.CompanyCode = TestDatabase.CompanyCode;
            aFirst.AddToManager();
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aSerial = Unique("SN");
            List<string> aShown = EditItem(aPersMgr, aItem, f =>
            {
                ShowTab(f, "tabPricing");
                ClickNamed(f, "mPriceLevelButton");
                ShowTab(f, "tabGeneral");
                // The kit button is only reached once the item is marked as a kit.
                Find<DevExpress.XtraEditors.CheckEdit>(f, "mIsKit_CE").Checked = true;
                ClickNamed(f, "mKitPackageButton");
                ShowTab(f, "tabSerialNum");
                // View opens the serial list, whose branch below opens the history and closes it.
                ClickNamed(f, "mViewButton");
                ClickNamed(f, "mSNButton");
                // The KPI and style windows are not answered by pOther; they are closed with OK,
                // and only their texts are checked below.
                ClickNamed(f, "mKpiButton");
                ClickNamed(f, "mStyleButton");
            }, f =>
            {
                if (f is xInventoryPriceLevel)
                {
                    Find<Control>(f, "mPriceLevel1_TE").Text = "7.5";
                    ClickNamed(f, "mSaveButton");
                }
                else if (f is xInvKitEdit)
                {
                    ClickNamed(f, "mAddButton");
                    GridView aView = View(f, "mGridControl");
                    // The quantity is set as a long (2L), the type InvKitItems.Quantity is
                    // compared with below.
                    aView.SetRowCellValue(aView.FocusedRowHandle, "Quantity", 2L);
                    ClickNamed(f, "mSaveButton");
                }
                else if (f is xInvSNAdd)
                {
                    Find<Control>(f, "mSerialTE").Text = aSerial;
                    ClickNamed(f, "mAddButton");
                    ClickNamed(f, "mSaveButton");
                }
                else if (f is xInvSNList)
                {
                    // Deferred so the history window that the button opens is answered by a later
                    // tick before Close runs.
                    Later(f, () => { ClickNamed(f, "mHistoryButton"); f.Close(); });
                }
                else return false;
                return true;
            });
            Assert.Contains(aShown, t => t.Contains("Item KPI"));
            Assert.Contains(aShown, t => t.Contains("Style Grid"));
            Assert.Contains(aShown, t => t.Contains("Serial Number History"));
            Assert.Equal(7.5m, Read<Inventory>("ItemNum", aItem.ItemNum).Single().PriceLevel1);
            Assert.Equal(2L, Read<InvKitItems>("KitParentItemNum", aItem.ItemNum).Single().Quantity);
            // The serial added through the add window joins the same store quantity as the first
            // one.
            Assert.Equal(aQty.Id, Read<InvSN>("Sn", aSerial).Single().InvQtyId);
        }

        [Fact]
        public void MaintainedMarkupOnCostIsWorkedOutFromTheCostOnSave()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = NewItem(aPersMgr);
            EditItem(aPersMgr, aItem, f =>
            {
                ShowTab(f, "tabPricing");
                // With maintain checked, the markup on cost is worked out from the cost when the
                // item is saved.
                Find<DevExpress.XtraEditors.CheckEdit>(f, "checkMarkupCostMaintain").Checked = true;
                Find<Control>(f, "textMarkupCostPerc").Text = "25";
            });
            // Cost 10 with a 25 percent markup: 10 × 1.25 = 12.5.
            Assert.Equal(12.5m, Read<Inventory>("ItemNum", aItem.ItemNum).Single().MarkupCost);
        }

        [Fact]
        public void ItemNumberAlreadyInUseIsRefusedAndAFreeOneTaken()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aFree = Unique("s"), aResult = null;
            // CreateItemNum's return value is captured when its window closes.
            List<string> aShown = Dialogs.Run(() => aResult = xNewItemNum.CreateItemNum(aPersMgr, TestDatabase.CompanyCode, false, true), DialogResult.OK, f =>
            {
                if (!(f is xNewItemNum)) return false;
                Later(f, () =>
                {
                    // The user-choice option lets a number be typed into the box.
                    Find<DevExpress.XtraEditors.CheckEdit>(f, "mUserChoiceRB").Checked = true;
                    Find<Control>(f, "mSkuTextBox").Text = aItem.Sku.Trim();
                    // The first OK with a number already taken is refused with a message box,
                    // which Run closes with OK before the free number is typed.
                    ClickNamed(f, "mOkButton");
                    Find<Control>(f, "mSkuTextBox").Text = aFree;
                    ClickNamed(f, "mOkButton");
                });
                return true;
            });
            Assert.Contains("Item number already in use", aShown);
            // The accepted number comes back upper-cased and padded to 20 characters.
            Assert.Equal(aFree.ToUpperInvariant().PadRight(20), aResult);
        }

        [Fact]
        public void BarcodeOfAnotherActiveItemIsRefused()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            Inventory aOther = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            string aBarcode = Unique("BC");
            Barcodes.Create(aPersMgr, aBarcode, TestDatabase.CompanyCode, aItem.ItemNum);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            Barcodes aAdded = null;
            // The barcode window runs on a fresh connection, for the other item.
            List<string> aShown = Dialogs.Run(() => aAdded = xBarcodeAdd.AddBarcodeAlt(TestDatabase.Connect(), aOther.ItemNum, TestDatabase.CompanyCode, aOther.Sku, false), DialogResult.OK, f =>
            {
                if (!(f is xBarcodeAdd)) return false;
                // The barcode is typed in lower case, yet it is still refused as the first item's
                // barcode.
                Find<Control>(f, "mBarcodeTB").Text = aBarcode.ToLowerInvariant();
                Later(f, () =>
                {
                    ClickNamed(f, "mAddButton");
                    ClickNamed(f, "mCancelButton");
                });
                return true;
            });
            Assert.Contains("Barcode already in use", aShown);
            // Cancel leaves the window returning no barcode.
            Assert.Null(aAdded);
            // The barcode is stored padded to 20, and there is still only its one row.
            Assert.Single(Read<Barcodes>("Barcode", aBarcode.PadRight(20)));
        }

        [Fact]
        public void ItemChangeWizardOfCompanySetupRaisesTheSelectedItemsPrice()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // Loads the company records into the manager before the setup window is opened.
            aPersMgr.GetEntities<CompanyInfo>();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            aItem.Price = 20m;
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            var aSetup = new WindowsApplication2.User_Controls.xSetupOptions_UC(aPersMgr);
            // Calls the setup page's private click handler through reflection, with a null sender,
            // as its button would.
            Dialogs.Run(() => aSetup.GetType().GetMethod("buttonCompanySetup_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(aSetup, new object[] { null, EventArgs.Empty }), DialogResult.OK, f =>
            {
                if (f is xCompanySetup)
                {
                    // The wizard runs modally from the setup window; Save runs only after the
                    // wizard's answer has closed it.
                    Later(f, () => { ClickNamed(f, "mItemChangeWizardButton"); ClickNamed(f, "mSaveButton"); });
                    return true;
                }
                if (!(f is xInvChangeWizard)) return false;
                GridView aView = View(f, "mGridControl");
                for (int i = 0; i < aView.RowCount; i++)
                {
                    // Only this item's row is selected, so the price change applies to it alone.
                    if (((Inventory)aView.GetRow(i)).ItemNum == aItem.ItemNum) aView.SelectRow(i);
                }
                Find<Control>(f, "mPercentTE").Text = "10";
                ClickNamed(f, "mApplyButton");
                ClickNamed(f, "mDoneButton");
                return true;
            });
            // Price 20 raised by 10 percent: 20 × 1.10 = 22.
            Assert.Equal(22m, Read<Inventory>("ItemNum", aItem.ItemNum).Single().Price);
        }

        [Fact]
        public void QuantityFormListsStoreQuantitiesAndOpensTheirAuditHistory()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Inventory aItem = Inventory.Create(aPersMgr, Unique("Item"), Unique("S"), TestDatabase.CompanyCode, 0, false, 0);
            InvGroup aStore = InvGroup.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, null);
            CompanyLocation aLocation = CompanyLocation.CreateDemo(aPersMgr, TestDatabase.CompanyCode, null, aStore.InvGroupId);
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aLocation.LocationId, aStore.InvGroupId, aItem.ItemNum, 3, TestDatabase.CompanyCode, 0, 0, false);
            InvQtyAudit.Create(aPersMgr, aQty.Id, 3, 4, TestDatabase.CompanyCode);
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            // The main window's quantity link shows the form modeless over its own area.
            xInvQtyForm aForm = new xInvQtyForm(TestDatabase.Connect(), 800, 600, 0, 0);
            aForm.Show();
            GridView aView = View(aForm, "mGridControl");
            for (int i = 0; i < aView.RowCount; i++)
            {
                // Focuses the row of the quantity made above so the history button opens that
                // row's audits.
                if (((InvStoreQuantity)aView.GetRow(i)).Id == aQty.Id) aView.FocusedRowHandle = i;
            }
            // Checks that the focus really landed on that row before its history is read.
            Assert.Equal(aQty.Id, ((InvStoreQuantity)aView.GetFocusedRow()).Id);
            // The history list opens modally, so its rows are taken through Rows(Action), which
            // closes it with OK.
            List<object> aRows = Rows(() => ClickNamed(aForm, "mHistoryButton"));
            ClickNamed(aForm, "mCloseButton");
            Assert.Equal(7, ((InvQtyAudit)aRows.Single()).QtyNew);
        }

        #endregion

        /// <summary>Runs pAction once the current tick is over, so the answer can return first.</summary>
        private static void Later(Form pForm, Action pAction)
        {
            // Unlike Dialogs.Later, a failure here is only logged and recorded in sErrors; the
            // form is not closed.
            pForm.BeginInvoke(new Action(() => Guard(pAction)));
        }

        /// <summary>Errors thrown in an answer (they would be lost in the message loop).</summary>
        private static readonly List<Exception> sErrors = new List<Exception>();

        /// <summary>
        /// Catches every exception so that one thrown inside the message loop is kept for the test
        /// instead of being lost.
        /// </summary>
        private static void Guard(Action pAction)
        {
            try
            {
                pAction();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                sErrors.Add(ex);
            }
        }

        /// <summary>Fills a new item's boxes in the item editor and saves it.</summary>
        internal static void SaveNewItem(Form pForm, string pDesc, Departments pDepartment, Categories pCategory, string pVendorCode, decimal pCost, decimal pPrice)
        {
            // Each box is left (validated) before the next entry, as tabbing on does: the
            // boxes follow the item, which the lookups and the boxes left change.
            Find<DevExpress.XtraEditors.TextEdit>(pForm, "reqDescription_TE").EditValue = pDesc;
            // Validation after the description runs before the lookups are set.
            pForm.ValidateChildren();
            Find<DevExpress.XtraEditors.LookUpEdit>(pForm, "reqDepartment_LUE").EditValue = pDepartment.DepartmentCode;
            // Department is set before category, the order a user fills them in.
            Find<DevExpress.XtraEditors.LookUpEdit>(pForm, "reqCategory_CE").EditValue = pCategory.CategoryCode;
            Find<DevExpress.XtraEditors.LookUpEdit>(pForm, "reqVendor_CE").EditValue = pVendorCode;
            Find<DevExpress.XtraEditors.TextEdit>(pForm, "reqCost_TE").EditValue = pCost;
            // Validates the lookups and the cost together before the price is entered.
            pForm.ValidateChildren();
            Find<DevExpress.XtraEditors.TextEdit>(pForm, "reqPrice_TE").EditValue = pPrice;
            pForm.ValidateChildren();
            // Saves the new item once all required boxes have been filled and validated.
            ClickNamed(pForm, "SaveChanges");
        }

        /// <summary>
        /// Runs pAction once the item editor has finished loading (it is seen as open while its
        /// load still asks for the new item number).
        /// </summary>
        internal static void WhenLoaded(Form pForm, Action pAction)
        {
            // Reads the editor's private setupDone flag through reflection, since the form reports
            // nothing public when its load finishes.
            System.Reflection.FieldInfo aDone = typeof(xEditItem).GetField("setupDone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Timer aTimer = new Timer { Interval = 50 };
            aTimer.Tick += delegate
            {
                // Polls every 50 ms; stops for good either when the form is gone or when its load
                // has finished.
                if (pForm.IsDisposed || (bool)aDone.GetValue(pForm))
                {
                    aTimer.Dispose();
                    // The action runs only on a live form, under Guard, so its errors land in
                    // sErrors.
                    if (!pForm.IsDisposed) Guard(pAction);
                }
            };
            aTimer.Start();
        }
    }
}
