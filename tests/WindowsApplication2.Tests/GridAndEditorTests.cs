using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The grid and editor stand-ins as the program's windows use them: a code list's new rows, check
    /// boxes over empty values, a combo box bound through a list; and the employee window's Close.
    /// </summary>
    public class GridAndEditorTests
    {
        [Fact]
        public void TwoNewDepartmentsAreBothSaved()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aShoes = Unique("Shoes"), aHats = Unique("Hats");

            Dialogs.Run(() => xDepartmentsForm.DepartmentForm(aPersMgr, TestDatabase.CompanyCode), DialogResult.OK, f =>
            {
                if (!(f is xDepartmentsForm)) return false;
                GridView aView = Field<GridView>(f, "mGridView");
                foreach (string aName in new[] { aShoes, aHats })
                {
                    ClickNamed(f, "mNewButton");
                    aView.SetRowCellValue(aView.FocusedRowHandle, "Description", aName);
                }
                ClickNamed(f, "mSaveButton");
                ClickNamed(f, "mCloseButton");
                return true;
            });

            Assert.Single(Read<Departments>("Description", aShoes));
            Assert.Single(Read<Departments>("Description", aHats));
        }

        [Fact]
        public void EmployeeListShowsAnEmptyFlagUnchecked()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The logged-in user has a name, as the employees made in the window do, and no flat-commission or must-change-password flag.
            CommonUser.CurrentUser.FirstName = "Ann";
            cEmployeeListTabPage aPage = new cEmployeeListTabPage(aPersMgr);
            Form aMain = ShowPage(aPage);
            xEmployeeForm aForm = (xEmployeeForm)Field(aPage, "mForm");
            int aRow = Rows(aForm, "mEmployeeGV").Cast<Employee>().ToList().FindIndex(x => x.EmployeeId == CommonUser.CurrentUser.EmployeeId);
            DataGridView aGrid = Controls(aForm).OfType<DataGridView>().Single();

            Assert.Null(((Employee)Rows(aForm, "mEmployeeGV")[aRow]).IsFlatCommission);

            // The values the grid paints.
            aGrid.Refresh();
            object[] aShown = { aGrid.Rows[aRow].Cells["colIsFlatCommission"].FormattedValue, aGrid.Rows[aRow].Cells["colMustChangePassword"].FormattedValue };
            aMain.Close();

            Assert.Equal(new object[] { false, false }, aShown);
        }

        [Fact]
        public void WeekStartChosenInCompanySetupIsSaved()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            xSetupOptions_UC aSetup = new xSetupOptions_UC(aPersMgr);

            SetupTests.Run(() => SetupTests.Press(aSetup, "buttonCompanySetup_Click"), SetupTests.When<xCompanySetup>(f =>
            {
                // The boxes are on the Sales tab: a user brings it up, then chooses.
                InventoryTests.ShowTab(f, "tabSales");
                Field<ComboBox>(f, "mStartDayOfWeek_CB").SelectedIndex = 1;
                Field<ComboBox>(f, "mCommissionType_CE").SelectedIndex = 2;
                SetupTests.Press(f, "mSaveButton_Click");
            }));

            CompanyInfo aCompany = Read<CompanyInfo>(CompanyInfoDataRow.CompanyCodeEntityColumn, TestDatabase.CompanyCode)[0];
            Assert.Equal("Monday", aCompany.StartDayOfWeek);
            Assert.Equal("Advanced", aCompany.CommissionType);
        }

        [Fact]
        public void EmployeeWindowFromTheMenuClosesOnClose()
        {
            xMainForm aMain = MainWindowTests.OpenMainWindow();
            MainWindowTests.Click(aMain, "popEmployee");
            xEmployeeForm aForm = aMain.MdiChildren.OfType<xEmployeeForm>().Single();

            Dialogs.Run(() => Press(aForm, "mCloseButton"));

            Assert.True(aForm.IsDisposed);
            Assert.False(CompanySettings.Default.mInOtherForm);
            // Docked in the main window's page, the form stays.
            xEmployeeForm aDocked = (xEmployeeForm)Field(new cEmployeeListTabPage(TestDatabase.Connect()), "mForm");
            Press(aDocked, "mCloseButton");
            Assert.False(aDocked.IsDisposed);
        }
    }
}
