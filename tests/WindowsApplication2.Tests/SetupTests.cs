/*
 * Opens the setup, customer, employee and sales review windows the way the main window does and
 * checks what they save to the database. Press calls a window's click handler by name through
 * reflection. Run opens a window and answers each window that comes up with the When<T> answer
 * that claims its type. Each answer does its work once the form's message loop runs, then closes
 * the form. Errors from that work are collected and rethrown once Run ends, so a failed assertion
 * inside a window fails the test. Add and AddStation save seed rows at once, and Read then loads
 * what the windows saved back from the database.
 */
using System.Reflection;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>Setup, employees, customers and sales review, opened as the main window opens them.</summary>
    public class SetupTests
    {
        #region Helpers

        /// <summary>
        /// The flags reach the private click handlers and fields of the windows, which the tests
        /// call and read by name.
        /// </summary>
        private static readonly BindingFlags sAll = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        private const long Co = TestDatabase.CompanyCode;

        /// <summary>Runs the handler a button is wired to.</summary>
        internal static void Press(object pObj, string pHandler)
        {
            // The handler is called with a null sender and EventArgs.Empty. The name must match
            // exactly: GetMethod returns null for an unknown name, and Invoke on null throws
            // NullReferenceException.
            pObj.GetType().GetMethod(pHandler, sAll).Invoke(pObj, new object[] { null, EventArgs.Empty });
        }

        internal static void Set(object pObj, string pControl, string pText)
        {
            ((Control)Field(pObj, pControl)).Text = pText;
        }

        /// <summary>
        /// Sets the editor's EditValue, as a pick in the box would. Taking the first property so
        /// named also works when a derived editor redeclares EditValue, where GetProperty by name
        /// would throw AmbiguousMatchException.
        /// </summary>
        internal static void Pick(object pObj, string pEditor, object pValue)
        {
            object aEditor = Field(pObj, pEditor);
            aEditor.GetType().GetProperties().First(p => p.Name == "EditValue").SetValue(aEditor, pValue, null);
        }

        /// <summary>Answers a window of type T: runs pWork on it once it is up, then closes it if still open.</summary>
        internal static Func<List<Exception>, Func<Form, bool>> When<T>(Action<T> pWork) where T : Form
        {
            // The answer is curried. Run first binds the shared error list, and Dialogs.Run then
            // offers each opened form to it. Forms of other types return false so another answer
            // can claim them.
            return pErrors => pForm =>
            {
                if (!(pForm is T))
                {
                    return false;
                }
                // BeginInvoke defers the work until the form's message loop is running, which for
                // a modal window comes after ShowDialog has started.
                pForm.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        pWork((T)pForm);
                    }
                    catch (Exception ex)
                    {
                        // Exceptions thrown through Press arrive wrapped in
                        // TargetInvocationException, so the inner one is kept as the real failure.
                        pErrors.Add(ex is TargetInvocationException ? ex.InnerException : ex);
                    }
                    if (!pForm.IsDisposed && pForm.Visible)
                    {
                        pForm.Close();
                    }
                    // A form that refuses to close (a pending edit, a cancelled closing) must not hold the test.
                    if (!pForm.IsDisposed && pForm.Visible)
                    {
                        // A form that is still shown after Close gets DialogResult Cancel, which
                        // ends its modal loop.
                        pForm.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            };
        }

        /// <summary>Runs pOpen, answering its windows with pAnswers (message boxes: Yes); returns the texts shown.</summary>
        internal static List<string> Run(Action pOpen, params Func<List<Exception>, Func<Form, bool>>[] pAnswers)
        {
            List<Exception> aErrors = new List<Exception>();
            // All answers share aErrors, so an error in any window is caught after the run.
            List<Func<Form, bool>> aAnswers = pAnswers.Select(a => a(aErrors)).ToList();
            // Message boxes get Yes by default. For any other form, Exists stops at the first
            // answer that claims it.
            List<string> aShown = Dialogs.Run(pOpen, DialogResult.Yes, f => aAnswers.Exists(a => a(f)));
            if (aErrors.Count > 0)
            {
                // Only the first error is rethrown, wrapped with its message, once every window
                // has closed.
                throw new Exception("Error in a window: " + aErrors[0], aErrors[0]);
            }
            return aShown;
        }

        internal static T Add<T>(PersistenceManager pPersMgr, EntityColumn pId, Action<T> pFill) where T : Entity
        {
            T aEntity = pPersMgr.CreateEntity<T>();
            // A null pId means the caller sets the key itself in pFill, as AddStation does with
            // LocationId. Otherwise the manager generates the id in that column before pFill runs.
            if (pId != null)
            {
                pPersMgr.GenerateId(aEntity, pId);
            }
            pFill(aEntity);
            aEntity.AddToManager();
            // Every Add saves at once, so the next Add can take the saved id, e.g. the address
            // takes the zip's Id.
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            return aEntity;
        }

        /// <summary>A store with its address and one station, as the main window has them in its manager.</summary>
        internal static CompanyLocation AddStation(PersistenceManager pPersMgr, long? pTaxGroupId)
        {
            // The chain runs zip -> address -> store group -> location, each row taking the
            // previous one's id.
            ZipCodes aZip = Add<ZipCodes>(pPersMgr, ZipCodesDataRow.IdEntityColumn, z => { z.City = "Springfield"; z.State = "IL"; z.Zip = "62701"; z.CompanyCode = Co; });
            Addresses aAddress = Add<Addresses>(pPersMgr, AddressesDataRow.AddressIdEntityColumn, a => { a.Address1 = "1 Main St"; a.ZipId = aZip.Id; a.CompanyCode = Co; });
            InvGroup aStore = Add<InvGroup>(pPersMgr, InvGroupDataRow.InvGroupIdEntityColumn, g => { g.CompanyCode = Co; g.DisplayName = Unique("Store"); g.AddressId = aAddress.AddressId; });
            string aId = Unique("L");
            // The location's LocationId and StoreNum both get the same unique id, and it joins the
            // new group and address. pTaxGroupId may be null.
            return Add<CompanyLocation>(pPersMgr, null, l => { l.LocationId = aId; l.StoreNum = aId; l.CompanyCode = Co; l.InvGroupId = aStore.InvGroupId; l.AddressId = aAddress.AddressId; l.TaxGroupId = pTaxGroupId; l.StationType = 0; l.IsWarehouse = false; l.Inactive = false; });
        }

        /// <summary>Focuses the first row of the grid that matches.</summary>
        internal static void Focus<T>(object pForm, string pView, Func<T, bool> pMatch)
        {
            // The row handle is taken to be the row's index in the grid's rows as Rows returns
            // them.
            int aRow = Rows(pForm, pView).Cast<T>().ToList().FindIndex(x => pMatch(x));
            Assert.True(aRow >= 0, "The row is not in " + pView);
            ((GridView)Field(pForm, pView)).FocusedRowHandle = aRow;
        }

        internal static void SetCell(object pForm, string pView, string pField, object pValue)
        {
            GridView aView = (GridView)Field(pForm, pView);
            // The value goes to the focused row, so callers focus or add the row first.
            aView.SetRowCellValue(aView.FocusedRowHandle, pField, pValue);
        }

        #endregion

        #region Setup page

        [Fact]
        public void TaxGroupWithItsRateIsSaved()
        {
            var aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aName = Unique("Tax");
            // The handler opens the tax group window modally. When fills a new group with one rate
            // of 7.25 and saves before the window closes.
            Run(() => Press(aSetup, "buttonTaxGroupSetup_Click"), When<xTaxGroupForm>(f =>
            {
                Press(f, "mNewButton_Click");
                SetCell(f, "mTaxGroupsGV", "TaxGroup", aName);
                Press(f, "mAddRateButton_Click");
                SetCell(f, "mTaxGroupItemsGV", "Rate", 7.25m);
                Press(f, "mSaveButton_Click");
            }));
            // Read loads from the database, so this checks that the group and its rate were saved
            // and not only changed in the window.
            TaxGroups aGroup = Assert.Single(Read<TaxGroups>(TaxGroupsDataRow.TaxGroupEntityColumn, aName));
            TaxGroupItems aItem = Assert.Single(Read<TaxGroupItems>(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, aGroup.TaxGroupId));
            Assert.Equal(7.25m, aItem.Rate);
        }

        [Fact]
        public void SecurityGroupIsSavedWithARowForEachRight()
        {
            var aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aName = Unique("Group");
            Run(() => Press(aSetup, "buttonSecurityGroupSetup_Click"), When<xSecurityGroupForm>(f =>
            {
                Press(f, "mNewButton_Click");
                SetCell(f, "mRoleGV", "Name", aName);
                Press(f, "mSaveButton_Click");
            }));
            Role aRole = Assert.Single(Read<Role>(RoleDataRow.NameEntityColumn, aName));
            // Counts every SecurityRights row in the database. The new role must get exactly one
            // RoleRights row for each.
            int aRights = TestDatabase.Connect().GetEntities<SecurityRights>(new RdbQuery(typeof(SecurityRights))).Count;
            Assert.Equal(aRights, Read<RoleRights>(RoleRightsDataRow.RoleIdEntityColumn, aRole.Id).Count);
        }

        [Fact]
        public void SecurityGroupAndPayTemplateAreDeletedWithTheirRows()
        {
            var aPersMgr = TestDatabase.Login();
            // A right is added first, so the new role gets at least one RoleRights row for the
            // delete to remove with it.
            Add<SecurityRights>(aPersMgr, SecurityRightsDataRow.IdEntityColumn, r => { r.RightsId = 1; r.RightsDescription = "Items"; });
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aName = Unique("Group");
            Run(() => Press(aSetup, "buttonSecurityGroupSetup_Click"), When<xSecurityGroupForm>(f =>
            {
                Press(f, "mNewButton_Click");
                SetCell(f, "mRoleGV", "Name", aName);
                Press(f, "mSaveButton_Click");
                Focus<Role>(f, "mRoleGV", r => r.Name == aName);
                Press(f, "mDeleteButton_Click");
                Press(f, "mSaveButton_Click");
            }));
            Assert.Empty(Read<Role>(RoleDataRow.NameEntityColumn, aName));
            // The pay template form is shown and driven directly inside Run, so any message box it
            // raises is answered Yes.
            xPayTemplateForm aForm = new xPayTemplateForm(aPersMgr, Co, 800, 600, 0, 0);
            Run(() =>
            {
                aForm.Show();
                Press(aForm, "mNewButton_Click");
                Press(aForm, "mAddLevelButton_Click");
                Press(aForm, "mSaveButton_Click");
                Press(aForm, "mDeleteButton_Click");
                Press(aForm, "mSaveButton_Click");
                aForm.Close();
            });
            // The check covers the whole PayTemplateDetail table: after the delete and save, no
            // detail row may be left.
            Assert.Empty(TestDatabase.Connect().GetEntities<PayTemplateDetail>(new RdbQuery(typeof(PayTemplateDetail))));
        }

        [Fact]
        public void EmailSetupKeepsTheMailServer()
        {
            TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(TestDatabase.Connect());
            Run(() => Press(aSetup, "buttonEmailSetup_Click"), When<xEmailSetup>(f =>
            {
                // The host is typed with spaces around it, and the saved setting must be trimmed
                // to "mail.example.test".
                Set(f, "textSmtpHost", " mail.example.test ");
                ((DevExpress.XtraEditors.SpinEdit)Field(f, "spinSmtpPort")).Value = 587;
                Press(f, "mSaveButton_Click");
            }));
            Assert.Equal("mail.example.test", CompanySettings.Default.SmtpHost);
            Assert.Equal(587, CompanySettings.Default.SmtpPort);
        }

        [Fact]
        public void ReferralTypeIsSavedFromItsPage()
        {
            var aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            // The Referral Types button only sets ShowReferalTypeList, which is asserted next. The
            // page is then built and loaded directly.
            Press(aSetup, "buttonReferalTypes_Click");
            Assert.True(Settings.UserControlSettings.Default.ShowReferalTypeList);
            string aName = Unique("Ref");
            cReferalTypeTabPage aPage = new cReferalTypeTabPage(aPersMgr);
            aPage.LoadForm();
            Run(() =>
            {
                Press(aPage, "mNewButton_Click");
                SetCell(aPage, "mReferalTypeGV", "ReferalName", aName);
                Press(aPage, "mSaveButton_Click");
            });
            // Exactly one referral type with the unique name must be saved.
            Assert.Single(Read<ReferalType>(ReferalTypeDataRow.ReferalNameEntityColumn, aName));
        }

        #endregion

        #region Customers and employees

        [Fact]
        public void DiscountLevelIsSaved()
        {
            var aPersMgr = TestDatabase.Login();
            string aName = Unique("Disc");
            // ShowForm opens the discount level window. The new level is saved with 15 percent.
            Run(() => xDiscountLevels.ShowForm(aPersMgr), When<xDiscountLevels>(f =>
            {
                Press(f, "mNewButton_Click");
                SetCell(f, "mDiscountLevelGV", "Description", aName);
                SetCell(f, "mDiscountLevelGV", "DiscountPerc", 15m);
                Press(f, "mSaveButton_Click");
            }));
            Assert.Equal(15m, Assert.Single(Read<DiscountLevel>(DiscountLevelDataRow.DescriptionEntityColumn, aName)).DiscountPerc);
        }

        [Fact]
        public void EmployeeIsAddedAndAssignedToAStore()
        {
            var aPersMgr = TestDatabase.Login();
            // The store's group id is kept so the assign window's grid can be focused on it.
            long? aStoreId = AddStation(aPersMgr, null).InvGroupId;

            string aUser = Unique("emp");
            cEmployeeListTabPage aPage = new cEmployeeListTabPage(aPersMgr);
            // The employee page's form is taken from its field and driven without showing the
            // page.
            xEmployeeForm aForm = (xEmployeeForm)Field(aPage, "mForm");
            Run(() =>
            {
                Press(aForm, "mNewButton_Click");
                SetCell(aForm, "mEmployeeGV", "UserName", aUser);
                Press(aForm, "mSaveButton_Click");
            });
            Employee aEmployee = Assert.Single(Read<Employee>(EmployeeDataRow.UserNameEntityColumn, aUser));

            Focus<Employee>(aForm, "mEmployeeGV", x => x.UserName == aUser);
            // The assign window opens for the focused employee. Its group is focused, assigned and
            // the window closed.
            Run(() => Press(aForm, "mStoresButton_Click"), When<xEmployeeAssignStoreForm>(f =>
            {
                Focus<InvGroup>(f, "mInvGroupGV", g => g.InvGroupId == aStoreId);
                Press(f, "buttonAssign_Click");
                Press(f, "buttonClose_Click");
            }));
            // The assignment is written only by this second save of the employee form, after the
            // assign window closes.
            Run(() => Press(aForm, "mSaveButton_Click"));
            EmployeeAssignStore aAssign = Assert.Single(Read<EmployeeAssignStore>(EmployeeAssignStoreDataRow.EmployeeIdEntityColumn, aEmployee.EmployeeId));
            Assert.Equal(aStoreId, aAssign.InvGroupId);
        }

        [Fact]
        public void CommissionTemplateIsAppliedToAnEmployee()
        {
            var aPersMgr = TestDatabase.Login();
            // Employees with no level, one level and two levels; the last one (one level) is not applied to.
            List<Employee> aEmployees = new[] { 0, 1, 2, 1 }.Select(n =>
            {
                Employee aEmployee = Read<Employee>(EmployeeDataRow.UserNameEntityColumn, TestDatabase.AddEmployee(aPersMgr, "x"))[0];
                for (int i = 0; i < n; i++)
                {
                    // Level i runs from 500 × i to 500 × i + 500 at 1 percent. The two-level
                    // employee gets 0–500 and 500–1000.
                    Add<CommissionLevels>(aPersMgr, CommissionLevelsDataRow.IdEntityColumn, l => { l.EmployeeId = aEmployee.EmployeeId; l.StartAmount = 500 * i; l.EndAmount = 500 * i + 500; l.Percentage = 1; });
                }
                return aEmployee;
            }).ToList();
            Func<Employee, IEnumerable<Tuple<decimal?, decimal?, decimal?>>> aLevels = e => Read<CommissionLevels>(CommissionLevelsDataRow.EmployeeIdEntityColumn, e.EmployeeId).OrderBy(l => l.StartAmount).Select(l => Tuple.Create(l.StartAmount, l.EndAmount, l.Percentage)).ToList();
            // The fourth employee's levels are read before the form runs, to prove afterwards that
            // they were left alone.
            var aOther = aLevels(aEmployees[3]);
            xPayTemplateForm aForm = new xPayTemplateForm(aPersMgr, Co, 800, 600, 0, 0);
            List<string> aShown = Run(() =>
            {
                aForm.Show();
                Press(aForm, "mNewButton_Click");
                Press(aForm, "mAddLevelButton_Click");
                // The first level ends at 1000 and pays 5 percent. The second level is found by
                // its StartAmount of 1000, i.e. the form starts it where the first one ends.
                SetCell(aForm, "mPayTemplateDetailGV", "EndAmount", 1000m);
                SetCell(aForm, "mPayTemplateDetailGV", "Percentage", 5m);
                Press(aForm, "mAddLevelButton_Click");
                Focus<PayTemplateDetail>(aForm, "mPayTemplateDetailGV", d => d.StartAmount == 1000m);
                SetCell(aForm, "mPayTemplateDetailGV", "EndAmount", 2000m);
                SetCell(aForm, "mPayTemplateDetailGV", "Percentage", 7m);
                foreach (Employee aEmployee in aEmployees.Take(3))
                {
                    // Each of the first three employees is picked in turn and the template
                    // applied, which replaces whatever levels they had.
                    Pick(aForm, "lookupEmployee", aEmployee.EmployeeId);
                    Press(aForm, "mApplyButton_Click");
                }
                aForm.Close();
            });
            foreach (Employee aEmployee in aEmployees.Take(3))
            {
                // Each applied employee gets a message and exactly the template's levels 0–1000 at
                // 5 and 1000–2000 at 7, with UsesCommissionLevels set.
                Assert.Contains("Commission levels set for " + aEmployee.UserName + ".", aShown);
                Assert.Equal(new[] { Tuple.Create<decimal?, decimal?, decimal?>(0m, 1000m, 5m), Tuple.Create<decimal?, decimal?, decimal?>(1000m, 2000m, 7m) }, aLevels(aEmployee));
                Assert.True(Read<Employee>(EmployeeDataRow.UserNameEntityColumn, aEmployee.UserName)[0].UsesCommissionLevels);
            }
            Assert.Equal(aOther, aLevels(aEmployees[3]));
        }

        /// <summary>Adds a time-clock entry through the time-clock screen; returns the texts shown.</summary>
        private static List<string> AddTime(PersistenceManager pPersMgr, long pEmployeeId, string pStation, DateTime pIn, DateTime pOut)
        {
            // Two answers run in turn: the edit window picks the employee and presses Add, which
            // opens the add-entry window, and that window fills the times and saves.
            return Run(() => xTimeClockEditForm.ModifyTimes(pPersMgr),
                When<xTimeClockEditForm>(f =>
                {
                    Pick(f, "lookupEmployee", pEmployeeId);
                    Press(f, "mAddButton_Click");
                }),
                When<xTimeClockAddEntry>(f =>
                {
                    Pick(f, "mStoresLookUpEdit", pStation);
                    // Each time goes into a date, hour, minute and second field. For example, 17.5
                    // hours gives date aDay, hour 17, minute 30 and second 0.
                    foreach (var aTime in new[] { Tuple.Create("In", pIn), Tuple.Create("Out", pOut) })
                    {
                        ((DevExpress.XtraEditors.DateEdit)Field(f, "mCheck" + aTime.Item1 + "DateDTP")).DateTime = aTime.Item2.Date;
                        Set(f, "mCheck" + aTime.Item1 + "HourTB", aTime.Item2.Hour.ToString());
                        Set(f, "mCheck" + aTime.Item1 + "MinuteTB", aTime.Item2.Minute.ToString());
                        Set(f, "mCheck" + aTime.Item1 + "SecondTB", "0");
                    }
                    Press(f, "mSaveButton_Click");
                }));
        }

        [Fact]
        public void TimeClockEntryIsAddedAndAnOverlappingOneRefused()
        {
            var aPersMgr = TestDatabase.Login();
            string aStation = AddStation(aPersMgr, null).LocationId;
            Employee aEmployee = Read<Employee>(EmployeeDataRow.UserNameEntityColumn, TestDatabase.AddEmployee(aPersMgr, "x"))[0];
            DateTime aDay = DateTime.Today.AddDays(-2);

            // The first entry runs from 09:00 to 17:30 two days ago at the new station.
            AddTime(aPersMgr, aEmployee.EmployeeId, aStation, aDay.AddHours(9), aDay.AddHours(17.5));
            TimeClock aEntry = Assert.Single(Read<TimeClock>(TimeClockDataRow.EmployeeIdEntityColumn, aEmployee.EmployeeId));
            Assert.Equal(aDay.AddHours(9), aEntry.CheckIn);
            Assert.Equal(aDay.AddHours(17.5), aEntry.CheckOut);
            Assert.Equal(aStation, aEntry.LocationId);

            // The second entry, 10:00–11:00 on the same day, lies inside the first and must be
            // refused with the overlap message, leaving one entry.
            List<string> aShown = AddTime(aPersMgr, aEmployee.EmployeeId, aStation, aDay.AddHours(10), aDay.AddHours(11));
            Assert.Contains(aShown, s => s.StartsWith("Check In would overlap"));
            Assert.Single(Read<TimeClock>(TimeClockDataRow.EmployeeIdEntityColumn, aEmployee.EmployeeId));
        }

        [Fact]
        public void CustomerIsAddedWithAnExtraAddressAndItsIdNotTakenTwice()
        {
            var aPersMgr = TestDatabase.Login();
            string aId = Unique("C");
            List<string> aShown = Run(() => xCustomerList.ShowForm(aPersMgr),
                When<xCustomerList>(f => Press(f, "mNewButton_Click")),
                When<xCustomerEdit>(f =>
                {
                    Set(f, "mCustomerId_TE", aId);
                    Set(f, "mFirstName_TE", "Ann");
                    Set(f, "mLastName_TE", "Lee");
                    // The second save of the same customer must not flag its own id as taken.
                    Press(f, "mSaveButton_Click");
                    Press(f, "mSaveButton_Click");
                    Set(f, "mPhone_TE", "555-0101");
                    Press(f, "mSaveButton_Click");
                    // The addresses window opens for the saved customer and adds one address row.
                    Press(f, "mCustAddrEditButton_Click");
                }),
                When<xCustomerAddressEdit>(f =>
                {
                    Press(f, "mAddButton_Click");
                    SetCell(f, "mCustomerAddressGV", "Address1", "1 Side St");
                    Press(f, "mSaveButton_Click");
                }));
            Customer aCustomer = Assert.Single(Read<Customer>(CustomerDataRow.CustomerIdEntityColumn, aId));
            Assert.Equal("Lee, Ann", aCustomer.Last_FirstName);
            Assert.Equal("555-0101", aCustomer.Phone);
            Assert.DoesNotContain(aShown, s => s.StartsWith("Customer Id already in use"));
            Assert.Equal("1 Side St", Assert.Single(Read<CustomerAddress>(CustomerAddressDataRow.CustomerCodeEntityColumn, aCustomer.CustomerCode)).Address1);

            // A second customer with the same id is refused.
            aShown = Run(() => xCustomerList.ShowForm(aPersMgr),
                When<xCustomerList>(f => Press(f, "mNewButton_Click")),
                When<xCustomerEdit>(f =>
                {
                    Set(f, "mCustomerId_TE", aId);
                    // A new customer given the first one's id is refused, and the id still belongs
                    // to one customer only.
                    Press(f, "mSaveButton_Click");
                }));
            Assert.Contains(aShown, s => s.StartsWith("Customer Id already in use"));
            Assert.Single(Read<Customer>(CustomerDataRow.CustomerIdEntityColumn, aId));

            // Given another customer's id, the existing customer is refused.
            string aOther = Add<Customer>(aPersMgr, CustomerDataRow.CustomerCodeEntityColumn, c => { c.CompanyCode = Co; c.CustomerId = Unique("C"); c.LastName = "Other"; }).CustomerId;
            aShown = Run(() => xCustomerList.ShowForm(aPersMgr),
                When<xCustomerList>(f => { Focus<Customer>(f, "mCustomerGV", c => c.CustomerId == aId); Press(f, "mEditButton_Click"); }),
                When<xCustomerEdit>(f => { Press(f, "mSaveButton_Click"); Set(f, "mCustomerId_TE", aOther); Press(f, "mSaveButton_Click"); }));
            Assert.Contains(aShown, s => s.StartsWith("Customer Id already in use"));
            Assert.Single(Read<Customer>(CustomerDataRow.CustomerIdEntityColumn, aOther));

            // After Edit, the other addresses grid's cells open for typing, and the customer saves with its own id.
            Run(() => xCustomerList.ShowForm(aPersMgr),
                When<xCustomerList>(f => { Focus<Customer>(f, "mCustomerGV", c => c.CustomerId == aId); Press(f, "mEditButton_Click"); }),
                When<xCustomerEdit>(f => { Press(f, "mSaveButton_Click"); InventoryTests.TypeIntoCell(f, "mSecAddress_GC", "colAddress2", "Suite 2"); Press(f, "mSaveButton_Click"); }));
            Assert.Equal("Suite 2", Assert.Single(Read<CustomerAddress>(CustomerAddressDataRow.CustomerCodeEntityColumn, aCustomer.CustomerCode)).Address2);
        }

        [Fact]
        public void CustomerSaveKeepsTheAddressWindowsChangesAndSavesTheOtherAddressesGridWithItsNewRow()
        {
            var aPersMgr = TestDatabase.Login();
            string aTroyName = Unique("Troy"), aAlbanyName = Unique("Albany");
            // Both tax groups are named uniquely, because the address window and grid show and
            // take them by name.
            long? aTroy = Add<TaxGroups>(aPersMgr, TaxGroupsDataRow.TaxGroupIdEntityColumn, t => { t.TaxGroup = aTroyName; t.CompanyCode = Co; }).TaxGroupId;
            long? aAlbany = Add<TaxGroups>(aPersMgr, TaxGroupsDataRow.TaxGroupIdEntityColumn, t => { t.TaxGroup = aAlbanyName; t.CompanyCode = Co; }).TaxGroupId;
            Customer aCustomer = Add<Customer>(aPersMgr, CustomerDataRow.CustomerCodeEntityColumn, c => { c.CompanyCode = Co; c.CustomerId = Unique("C"); c.LastName = "Two"; });
            Customer aNew = Add<Customer>(aPersMgr, CustomerDataRow.CustomerCodeEntityColumn, c => { c.CompanyCode = Co; c.CustomerId = Unique("C"); c.LastName = "None"; });
            foreach (var aLine in new[] { Tuple.Create("1 Main St", aTroy), Tuple.Create("2 Hill Rd", aAlbany) })
            {
                Add<CustomerAddress>(aPersMgr, CustomerAddressDataRow.IdEntityColumn, a => { a.CustomerCode = aCustomer.CustomerCode; a.Companycode = Co; a.Address1 = aLine.Item1; a.City = "Troy"; a.TaxGroupId = aLine.Item2; });
            }
            // Saved addresses are read in Id order and written as address, city, tax group id and
            // company, e.g. "1 Main St Troy 5 1".
            Func<Customer, IEnumerable<string>> aSaved = c => Read<CustomerAddress>(CustomerAddressDataRow.CustomerCodeEntityColumn, c.CustomerCode).OrderBy(a => a.Id).Select(a => a.Address1 + " " + a.City + " " + a.TaxGroupId + " " + a.Companycode);
            // (1) 2 Hill Rd changed in the Customer Addresses window; (2) 1 Main St's city typed and tax group picked in the grid;
            // (3) the new row left empty here, and typed for the customer with no other address.
            Run(() => xCustomerEdit.ShowForm(aPersMgr, aCustomer),
                When<xCustomerEdit>(f =>
                {
                    Press(f, "mSaveButton_Click");
                    Press(f, "mCustAddrEditButton_Click");
                    // By now the addresses window has run and saved, so 2 Hill Rd is "2 Hill Road"
                    // with Troy's group and 1 Main St has Albany's group.
                    Assert.Equal(new[] { "1 Main St Troy " + aAlbany + " " + Co, "2 Hill Road Troy " + aTroy + " " + Co }, aSaved(aCustomer));
                    Focus<cCustomerAddress>(f, "mSecAddress_GV", a => a.Address1 == "1 Main St");
                    InventoryTests.TypeIntoCell(f, "mSecAddress_GC", "colCity", "Cohoes");
                    InventoryTests.TypeIntoCell(f, "mSecAddress_GC", "colTaxGroupName", aAlbanyName);
                    // Setting the new row's cell to an empty string leaves it empty. The save must
                    // not turn it into a third address.
                    NewRowCell(f, "colAddress1").Value = "";
                    Press(f, "mSaveButton_Click");
                }),
                When<xCustomerAddressEdit>(f =>
                {
                    // The Tax Group box shows the focused address's group.
                    Func<string, string> aShows = s => { Focus<CustomerAddress>(f, "mCustomerAddressGV", a => a.Address1 == s); return ((Control)Field(f, "lookupTaxGroup")).Text; };
                    // Each address shows its own group: 1 Main St Troy's and 2 Hill Rd Albany's.
                    Assert.Equal(new[] { aTroyName, aAlbanyName }, new[] { aShows("1 Main St"), aShows("2 Hill Rd") });
                    // 2 Hill Rd is the focused row after aShows, so it is the row renamed and
                    // given Troy's group.
                    SetCell(f, "mCustomerAddressGV", "Address1", "2 Hill Road");
                    Pick(f, "lookupTaxGroup", aTroy);
                    Assert.Equal(aTroyName, aShows("1 Main St"));
                    // After 1 Main St is focused, the Albany pick goes to it, while 2 Hill Road
                    // keeps Troy's.
                    Pick(f, "lookupTaxGroup", aAlbany);
                    Assert.Equal(aTroyName, aShows("2 Hill Road"));
                    Press(f, "mSaveButton_Click");
                }));
            // Opened and closed without a pick, the window asks nothing.
            Assert.Single(Run(() => xCustomerAddressEdit.ShowForm(aPersMgr, aCustomer.CustomerCode)));
            Run(() => xCustomerEdit.ShowForm(aPersMgr, aNew), When<xCustomerEdit>(f =>
            {
                Press(f, "mSaveButton_Click");
                // The new row is made the current cell, so the typed values start a new data row.
                NewRowCell(f, "colAddress1").DataGridView.CurrentCell = NewRowCell(f, "colAddress1");
                InventoryTests.TypeIntoCell(f, "mSecAddress_GC", "colAddress1", "5 New St");
                InventoryTests.TypeIntoCell(f, "mSecAddress_GC", "colTaxGroupName", aTroyName);
                Press(f, "mSaveButton_Click");
            }));
            List<string> aShown = null;
            // The new customer's grid is read after reopening, to check that the saved row loads
            // back into it.
            Run(() => xCustomerEdit.ShowForm(aPersMgr, aNew), When<xCustomerEdit>(f => aShown = Rows(f, "mSecAddress_GV").Cast<cCustomerAddress>().Select(a => a.Address1 + " " + a.TaxGroupId).ToList()));
            Assert.Equal(new[] { "1 Main St Cohoes " + aAlbany + " " + Co, "2 Hill Road Troy " + aTroy + " " + Co }, aSaved(aCustomer));
            // The new customer's address has no city, which leaves two spaces between the address
            // and the tax group id.
            Assert.Equal(new[] { "5 New St  " + aTroy + " " + Co }, aSaved(aNew));
            Assert.Equal(new[] { "5 New St " + aTroy }, aShown);
        }

        /// <summary>
        /// A cell of the other addresses grid's new-item row. A value set there reaches the view as a typed one does; the view's
        /// SetRowCellValue can't start the new-item row's data row.
        /// </summary>
        private static DataGridViewCell NewRowCell(xCustomerEdit pForm, string pColumn)
        {
            // The grid control holds a single DataGridView. Its new-item row comes right after the
            // bound rows, so its index equals the number of rows.
            DataGridView aGrid = ((Control)Field(pForm, "mSecAddress_GC")).Controls.OfType<DataGridView>().Single();
            return aGrid.Rows[Rows(pForm, "mSecAddress_GV").Count].Cells[pColumn];
        }

        [Fact]
        public void CompanySetupSavesTheMotto()
        {
            var aPersMgr = TestDatabase.Login();
            // Without estimates, the customer field labels already stored stay as they are.
            CompanyInfo aCompany = aPersMgr.GetEntities<CompanyInfo>()[0];
            // With estimates off, the field label set here must come through the company save
            // unchanged.
            aCompany.EnableEstimates = false;
            aCompany.CustUDF1Label = "Color";
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aMotto = Unique("Motto");
            Run(() => Press(aSetup, "buttonCompanySetup_Click"), When<xCompanySetup>(f =>
            {
                Set(f, "mMotto_ME", aMotto);
                Press(f, "mSaveButton_Click");
            }));
            // The motto and the label are both read back from the database for the company code.
            Assert.Equal(aMotto, Read<CompanyInfo>(CompanyInfoDataRow.CompanyCodeEntityColumn, Co)[0].Motto);
            Assert.Equal("Color", Read<CompanyInfo>(CompanyInfoDataRow.CompanyCodeEntityColumn, Co)[0].CustUDF1Label);
        }

        [Fact]
        public void StoreIsRenamedInTheStoreList()
        {
            var aPersMgr = TestDatabase.Login();
            long? aStoreId = AddStation(aPersMgr, null).InvGroupId;
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            string aName = Unique("Renamed");
            Run(() => Press(aSetup, "buttonStoreSetup_Click"), When<xInvGroupList>(f =>
            {
                // The new store's row is found by its group id, renamed in place and saved.
                Focus<InvGroup>(f, "mGridView", g => g.InvGroupId == aStoreId);
                SetCell(f, "mGridView", "DisplayName", aName);
                Press(f, "mSaveButton_Click");
            }));
            Assert.Equal(aName, Read<InvGroup>(InvGroupDataRow.InvGroupIdEntityColumn, aStoreId)[0].DisplayName);
        }

        [Fact]
        public void WorkstationIsAddedWithItsTaxGroup()
        {
            var aPersMgr = TestDatabase.Login();
            TaxGroups aTax = Add<TaxGroups>(aPersMgr, TaxGroupsDataRow.TaxGroupIdEntityColumn, t => { t.TaxGroup = Unique("T"); t.CompanyCode = Co; });
            AddStation(aPersMgr, aTax.TaxGroupId);
            string aStoreNum = Unique("W");
            // The edit form's current item is the new location. Its number and tax group are set
            // on that object before the save.
            Run(() => xCompanyAddressEditForm.CompAddressEdit(aPersMgr, 0, false, false, true), When<xCompanyAddressEditForm>(f =>
            {
                CompanyLocation aNew = (CompanyLocation)((BindingSource)Field(f, "mCompanyAddressBS")).Current;
                aNew.LocationId = aStoreNum;
                aNew.StoreNum = aStoreNum;
                aNew.TaxGroupId = aTax.TaxGroupId;
                Press(f, "mSaveButton_Click");
            }));
            // The location saved under the new store number must carry the tax group.
            Assert.Equal(aTax.TaxGroupId, Assert.Single(Read<CompanyLocation>(CompanyLocationDataRow.StoreNumEntityColumn, aStoreNum)).TaxGroupId);
        }

        [Fact]
        public void WorkstationSettingsAreKept()
        {
            // Needs no database: the window's save goes to the label and workstation settings.
            Run(() => xWkstSetup.ShowForm(), When<xWkstSetup>(f =>
            {
                Set(f, "comboLabelPrinter", "Label Printer 2");
                ((CheckBox)Field(f, "checkPrintOnReceive")).Checked = true;
                Press(f, "mSaveButton_Click");
            }));
            Assert.Equal("Label Printer 2", Settings.LabelSettings.Default.LabelPrinter);
            Assert.True(Settings.WkstSettings.Default.PrintOnReceive);
        }

        [Fact]
        public void StoreSelectionGivesTheStoreOfTheChosenStation()
        {
            var aPersMgr = TestDatabase.Login();
            CompanyLocation aStation = AddStation(aPersMgr, null);
            string aLocation = aStation.LocationId;
            string aResult = null;
            // SelectStore returns its result after the window closes. Picking the location and
            // pressing Select gives "Continue".
            Run(() => aResult = xStoreSelectForm.SelectStore(aPersMgr), When<xStoreSelectForm>(f =>
            {
                Pick(f, "mCompanyAddressComboBox", aLocation);
                Press(f, "mSelectButton_Click");
            }));
            Assert.Equal("Continue", aResult);
            // The choice is stored in the new-PO settings as the location and that station's
            // address id.
            Assert.Equal(aLocation, CompanySettings.Default.mNewPOLocation);
            Assert.Equal(aStation.AddressId, CompanySettings.Default.mNewPOAddressID);
        }

        #endregion

        #region Sales review

        [Fact]
        public void OpenSalesOrderIsListedAndPrinted()
        {
            var aPersMgr = TestDatabase.Login();
            // An order is taken at a store (its print heads the page with the store's address).
            long? aStoreId = AddStation(aPersMgr, null).InvGroupId;
            // The order is dated yesterday, left open and tied to the new store.
            SOHeader aOrder = Add<SOHeader>(aPersMgr, SOHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.OrderDate = DateTime.Now.AddDays(-1); h.OrderComplete = false; h.InvGroupId = aStoreId; });
            List<string> aShown = Run(() => xSalesOrderReviewForm.ShowForm(aPersMgr), When<xSalesOrderReviewForm>(f =>
            {
                Focus<SOHeader>(f, "mSOHeaderGV", h => h.Id == aOrder.Id);
                Press(f, "mPrintButton_Click");
            }));
            // More than one text must be shown. The failure message lists them all, joined by |.
            Assert.True(aShown.Count > 1, string.Join("|", aShown));
        }

        [Fact]
        public void EstimateIsListedWithItsCustomer()
        {
            var aPersMgr = TestDatabase.Login();
            Customer aCustomer = Add<Customer>(aPersMgr, CustomerDataRow.CustomerCodeEntityColumn, c => { c.CompanyCode = Co; c.CustomerId = Unique("C"); c.LastName = "Est"; });
            // The estimate points to the customer through CustomerCode, the key Add generated.
            EstimateHeader aEstimate = Add<EstimateHeader>(aPersMgr, EstimateHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.CustomerCode = aCustomer.CustomerCode; });
            List<string> aShown = Run(() => xEstimateList.ShowForm(aPersMgr),
                When<xEstimateList>(f =>
                {
                    Focus<EstimateHeader>(f, "mEstimateHeaderGV", h => h.Id == aEstimate.Id);
                    // The Customer button must open the customer edit window, showing the
                    // estimate's customer id.
                    Press(f, "mCustomerButton_Click");
                }),
                When<xCustomerEdit>(f => Assert.Equal(aCustomer.CustomerId, ((Control)Field(f, "mCustomerId_TE")).Text)));
            // Two texts are shown: the estimate list and the customer window.
            Assert.Equal(2, aShown.Count);
        }

        [Fact]
        public void ServiceOrderIsCompletedFromTheList()
        {
            var aPersMgr = TestDatabase.Login();
            ServiceHeader aOrder = Add<ServiceHeader>(aPersMgr, ServiceHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.StartDate = DateTime.Now; h.IsComplete = false; });
            Run(() => xServiceOrderList.ShowForm(aPersMgr),
                When<xServiceOrderList>(f =>
                {
                    Focus<ServiceHeader>(f, "mServiceHeaderGV", h => h.Id == aOrder.Id);
                    // Edit opens the order modally. By the time Press returns it is completed and
                    // saved, so the list no longer shows it.
                    Press(f, "mEditButton_Click");
                    Assert.DoesNotContain(Rows(f, "mServiceHeaderGV").Cast<ServiceHeader>(), h => h.Id == aOrder.Id);
                }),
                When<xServiceOrderEdit>(f =>
                {
                    ((CheckBox)Field(f, "checkIsComplete")).Checked = true;
                    Press(f, "mSaveButton_Click");
                }));
            ServiceHeader aSaved = Read<ServiceHeader>(ServiceHeaderDataRow.IdEntityColumn, aOrder.Id)[0];
            Assert.True(aSaved.IsComplete);
            // Completing the order must also set CompleteDate.
            Assert.NotNull(aSaved.CompleteDate);
        }

        [Fact]
        public void SalesReviewTotalsTodaysReceipts()
        {
            var aPersMgr = TestDatabase.Login();
            decimal aBefore = 0;
            // The total is read before the receipt is added, so receipts already in the database
            // don't change the result.
            Run(() => xSalesReviewForm.ShowForm(aPersMgr), When<xSalesReviewForm>(f => aBefore = Total(f)));
            Add<ReceiptHeader>(aPersMgr, ReceiptHeaderDataRow.IdEntityColumn, h => { h.CompanyCode = Co; h.ReceiptDateTime = DateTime.Now; h.SubTotal = 10m; h.Tax = 0.8m; h.Total = 10.8m; });
            decimal aAfter = 0;
            Run(() => xSalesReviewForm.ShowForm(aPersMgr), When<xSalesReviewForm>(f => aAfter = Total(f)));
            // The new receipt adds exactly its 10.8 total, e.g. 100.00 before gives 110.80 after.
            Assert.Equal(aBefore + 10.8m, aAfter);
        }

        /// <summary>A register closes with every count and total filled in: fill those of a test Z-out.</summary>
        internal static void FillTotals(Zout pZout)
        {
            // Only properties declared on ZoutDataRow are visited, so inherited ones are skipped.
            foreach (PropertyInfo aProp in typeof(ZoutDataRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Only writable, non-indexed decimal?, int? or long? properties that are still
                // null are filled. Values set before keep theirs.
                if (aProp.CanWrite && aProp.GetIndexParameters().Length == 0 && aProp.GetValue(pZout, null) == null && (aProp.PropertyType == typeof(decimal?) || aProp.PropertyType == typeof(int?) || aProp.PropertyType == typeof(long?)))
                {
                    // 1 is converted to the property's underlying type, e.g. 1m for a decimal?,
                    // before it is set.
                    aProp.SetValue(pZout, Convert.ChangeType(1, Nullable.GetUnderlyingType(aProp.PropertyType)), null);
                }
            }
        }

        private static decimal Total(Form pForm)
        {
            string aText = ((Control)Field(pForm, "labelTotals")).Text;
            // The number is read from the label's text after "Total: " (7 characters), e.g.
            // "Total: 10.80" gives 10.80. The label must contain that text.
            return decimal.Parse(aText.Substring(aText.IndexOf("Total: ") + 7).Trim());
        }

        [Fact]
        public void ZoutIsListedAndItsReportShown()
        {
            var aPersMgr = TestDatabase.Login();
            CompanyLocation aStation = AddStation(aPersMgr, null);
            // The Z-out covers the last eight hours at the new station, and FillTotals fills every
            // count before the save.
            Zout aZout = Add<Zout>(aPersMgr, ZoutDataRow.IdEntityColumn, z => { z.CompanyCode = Co; z.LocationId = aStation.LocationId; z.StartTime = DateTime.Now.AddHours(-8); z.TimeStamp = DateTime.Now.AddMinutes(-1); FillTotals(z); });
            List<string> aShown = Run(() => xZoutList.ShowForm(aPersMgr), When<xZoutList>(f =>
            {
                Focus<Zout>(f, "mZoutGV", z => z.Id == aZout.Id);
                Press(f, "mPrintButton_Click");
            }));
            // Printing must show no failure message and must show more than one text.
            Assert.DoesNotContain(aShown, s => s.StartsWith("The Z-out could not be printed"));
            Assert.True(aShown.Count > 1, string.Join("|", aShown));
        }

        [Fact]
        public void SaleWizardOpensFromManageSales()
        {
            var aPersMgr = TestDatabase.Login();
            // CompanySettings.Default.InvGroupId is set to the new store before Manage Sales
            // opens.
            CompanySettings.Default.InvGroupId = AddStation(aPersMgr, null).InvGroupId.Value;
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);
            List<string> aShown = Run(() => Press(aSetup, "buttonManageSales_Click"),
                When<xSaleCouponList>(f => Press(f, "mNewButton_Click")));
            Assert.True(aShown.Count > 1, string.Join("|", aShown));
        }

        #endregion
    }
}
