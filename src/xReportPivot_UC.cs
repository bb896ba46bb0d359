/*
 * Shows report tab pages that are all built on one shared persistence manager. A Load click or a
 * list double-click checks the selection and the date range. It then runs Fetch helpers that pull
 * lookup tables and the dated headers, with their detail spans, into mPersMgr. Last, it creates or
 * reuses the matching page, shows it and has it load. Sales, inventory, employee and scorecard
 * pages live as long as the control; purchasing, transfers and customers are disposed and rebuilt
 * on each load. Toolbar buttons find a named parameterless method on the selected page by
 * reflection, and a timer polls UserControlSettings flags to open scorecards on request.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// The BI ("beta reports") page: a list of pivot pages (sales, inventory, employees,
    /// purchasing, transfers, customers, scorecards), a date range, and the layout, print and
    /// export buttons that act on the page shown. Load reads the period from the database into
    /// the main persistence manager, and the page imports it from there.
    /// </summary>
    public partial class xReportPivot_UC : XtraUserControl
    {
        #region Variables

        /// <summary>
        /// Passed in by the caller and never replaced; every Fetch method queries into it and every
        /// page is built against it, so all pages share the entities it caches.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Page fields stay null until their report is first loaded.
        /// </summary>
        private cTabPageSales mSalesTP;
        private cTabPageInventory mInventoryTP;
        private cTabPageEmployee mEmployeeTP;
        private cTabPagePurchasing mPurchasingTP;
        private cTabPageTransferChart mTransferTP;
        private cTabPageCustomer mCustomerTP;
        private cTabPageKpiStart mKpiStartTP;
        private cTabPageKpiDeptChoice mKpiDeptTP;
        private cTabPageKpiCatgChoice mKpiCatgTP;
        private cTabPageKpiVendChoice mKpiVendTP;
        private cTabPageKpi mKpiTP;

        /// <summary>
        /// These strings are the list box items, the switch labels in mLoadButton_Click and most
        /// tab captions, so changing one changes the match in all three places.
        /// </summary>
        private const string cSales = "Sales";
        private const string cInventory = "Inventory";
        private const string cEmployees = "Employees";
        private const string cPurchasing = "Purchasing";
        private const string cTransfers = "Transfers";
        private const string cCustomers = "Customers";
        private const string cScorecards = "Scorecards";
        private const string cKpiDept = "Scorecard - Department";
        private const string cKpiCatg = "Scorecard - Category";
        private const string cKpiVend = "Scorecard - Vendor";

        #endregion

        public xReportPivot_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;

            // The list shows the reports in this order.
            mReports_LBC.Items.AddRange(new object[] { cSales, cInventory, cEmployees, cPurchasing, cTransfers, cCustomers,
                cScorecards, cKpiDept, cKpiCatg, cKpiVend });

            // The month to date is the first period offered.
            mStart_DE.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Only the day is kept; EndDate later stretches it to the end of that day.
            mEnd_DE.EditValue = DateTime.Today;
        }

        #region Timer

        /// <summary>
        /// The UserControlSettings flags stay set while mTimer is stopped, so a pending request
        /// waits until the timer runs again.
        /// </summary>
        public void TimerStart()
        {
            mTimer.Start();
        }

        public void TimerStop()
        {
            mTimer.Stop();
        }

        /// <summary>
        /// The scorecard choice pages and the sales pivot's context menu hand their request over
        /// through UserControlSettings; the timer picks it up and opens the scorecard.
        /// </summary>
        private void mTimer_Tick(object sender, EventArgs e)
        {
            if (UserControlSettings.Default.PivotKpiLeavingFilter)
            {
                // The flag is cleared before the load, so each request is acted on once; if the
                // load below throws, the next tick does not retry it.
                UserControlSettings.Default.PivotKpiLeavingFilter = false;
                cPivotKpiData aData = UserControlSettings.Default.PivotKpiData;
                // Missing or unselected data falls back to the scorecard start page rather than
                // loading an empty scorecard.
                if (aData != null && aData.IsSelected)
                {
                    // GetKpiPage creates mKpiTP if needed, so the field is not null on the next
                    // line.
                    ShowPage(GetKpiPage());
                    mKpiTP.LoadData(aData.Items, aData.Title);
                }
                else
                {
                    ShowPage(GetKpiStartPage());
                }
            }

            // Both flags can be handled in the same tick; the auto-start is checked second, so its
            // load is the one the scorecard page ends up showing.
            if (UserControlSettings.Default.PivotKpiAutoStart)
            {
                UserControlSettings.Default.PivotKpiAutoStart = false;
                ShowPage(GetKpiPage());
                Cursor = Cursors.WaitCursor;
                mKpiTP.LoadAuto(UserControlSettings.Default.PivotKpiAutoItem);
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Pages

        private void ShowPage(XtraTabPage pPage)
        {
            // The Contains check keeps a reused page from being added to the tab control twice.
            if (!mTabs.TabPages.Contains(pPage))
                mTabs.TabPages.Add(pPage);
            mTabs.SelectedTabPage = pPage;
        }

        private cTabPageKpi GetKpiPage()
        {
            // Built once; its caption "Scorecard" is not one of the list constants, so no list
            // item selects this page directly.
            if (mKpiTP == null)
            {
                mKpiTP = new cTabPageKpi(mPersMgr);
                mKpiTP.Text = "Scorecard";
            }
            return mKpiTP;
        }

        private cTabPageKpiStart GetKpiStartPage()
        {
            if (mKpiStartTP == null)
            {
                mKpiStartTP = new cTabPageKpiStart();
                mKpiStartTP.Text = cScorecards;
            }
            return mKpiStartTP;
        }

        private DateTime StartDate
        {
            // The time part is dropped, so the range starts at midnight of the start day.
            get { return Convert.ToDateTime(mStart_DE.EditValue).Date; }
        }

        private DateTime EndDate
        {
            // Day D at 00:00 plus one day is D+1 00:00, and minus one second gives D 23:59:59, so
            // an inclusive range keeps every record stamped on the end day.
            get { return Convert.ToDateTime(mEnd_DE.EditValue).Date.AddDays(1).AddSeconds(-1); }
        }

        private void mReports_LBC_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves exactly like Load, including the selection and date checks.
            mLoadButton_Click(sender, e);
        }

        /// <summary>
        /// Opens the chosen page and fills it for the date range.
        /// </summary>
        private void mLoadButton_Click(object sender, EventArgs e)
        {
            string aReport = mReports_LBC.SelectedItem as string;
            // The as-cast yields null when nothing is selected.
            if (aReport == null)
            {
                XtraMessageBox.Show("Please select a report.");
                return;
            }
            // A single-day range passes, because EndDate falls at the end of the same day as
            // StartDate.
            if (StartDate > EndDate)
            {
                XtraMessageBox.Show("The start date is after the end date.");
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                switch (aReport)
                {
                    case cSales:
                        // The fetch runs before the page is created or loaded, so the entities the
                        // page reads from mPersMgr are already there.
                        FetchSales();
                        if (mSalesTP == null)
                        {
                            mSalesTP = new cTabPageSales(mPersMgr);
                            mSalesTP.Text = cSales;
                            // The default layout is applied only when the page is first built, so
                            // later loads keep whatever layout the user set.
                            mSalesTP.LoadDefault();
                        }
                        ShowPage(mSalesTP);
                        mSalesTP.LoadData2(mPersMgr, StartDate, EndDate);
                        mSalesTP.ProcessData();
                        break;
                    case cInventory:
                        FetchInventory();
                        if (mInventoryTP == null)
                        {
                            mInventoryTP = new cTabPageInventory(mPersMgr);
                            mInventoryTP.Text = cInventory;
                        }
                        ShowPage(mInventoryTP);
                        mInventoryTP.ImportRelevantEntities(mPersMgr);
                        mInventoryTP.LoadData();
                        break;
                    case cEmployees:
                        FetchSales();
                        if (mEmployeeTP == null)
                        {
                            // The dates given here are used only at first construction; later
                            // loads pass the current range through LoadDataRefresh.
                            mEmployeeTP = new cTabPageEmployee(mPersMgr, StartDate, EndDate);
                            mEmployeeTP.Text = cEmployees;
                        }
                        ShowPage(mEmployeeTP);
                        mEmployeeTP.LoadDataRefresh(mPersMgr, StartDate, EndDate);
                        mEmployeeTP.ProcessData();
                        break;
                    case cPurchasing:
                        FetchPurchasing();
                        // The page imports what the main manager holds when it is made, so it is
                        // made again for each load.
                        mPurchasingTP = (cTabPagePurchasing)ReplacePage(mPurchasingTP, new cTabPagePurchasing(mPersMgr), cPurchasing);
                        mPurchasingTP.LoadData2(StartDate, EndDate);
                        mPurchasingTP.ProcessData();
                        break;
                    case cTransfers:
                        FetchTransfers();
                        mTransferTP = (cTabPageTransferChart)ReplacePage(mTransferTP, new cTabPageTransferChart(mPersMgr), cTransfers);
                        mTransferTP.LoadData2(StartDate, EndDate);
                        mTransferTP.ProcessData();
                        break;
                    case cCustomers:
                        // Customers are read without a date or company clause, and no lookup
                        // tables are fetched for this page.
                        FetchAll(typeof(Customer));
                        mCustomerTP = (cTabPageCustomer)ReplacePage(mCustomerTP, new cTabPageCustomer(mPersMgr), cCustomers);
                        mCustomerTP.LoadData();
                        break;
                    case cScorecards:
                        // The start page needs no fetch; the dates play no part in it.
                        ShowPage(GetKpiStartPage());
                        break;
                    case cKpiDept:
                        // The scorecard choice pages fetch nothing here and run their own LoadData
                        // on every click.
                        if (mKpiDeptTP == null)
                        {
                            mKpiDeptTP = new cTabPageKpiDeptChoice(mPersMgr);
                            mKpiDeptTP.Text = cKpiDept;
                        }
                        ShowPage(mKpiDeptTP);
                        mKpiDeptTP.LoadData();
                        break;
                    case cKpiCatg:
                        if (mKpiCatgTP == null)
                        {
                            mKpiCatgTP = new cTabPageKpiCatgChoice(mPersMgr);
                            mKpiCatgTP.Text = cKpiCatg;
                        }
                        ShowPage(mKpiCatgTP);
                        mKpiCatgTP.LoadData();
                        break;
                    case cKpiVend:
                        if (mKpiVendTP == null)
                        {
                            mKpiVendTP = new cTabPageKpiVendChoice(mPersMgr);
                            mKpiVendTP.Text = cKpiVend;
                        }
                        ShowPage(mKpiVendTP);
                        mKpiVendTP.LoadData();
                        break;
                }
            }
            catch (Exception ex)
            {
                // ShowPage runs before the page's load calls, so after an error the page may
                // already be visible with partial or earlier data.
                XtraMessageBox.Show("Unable to load " + aReport + ": " + ex.Message);
            }
            finally
            {
                // Runs on success, error and early break alike, so the wait cursor never sticks.
                Cursor = Cursors.Default;
            }
        }

        private XtraTabPage ReplacePage(XtraTabPage pOld, XtraTabPage pNew, string pText)
        {
            // On the first load the field is still null, so there is nothing to remove.
            if (pOld != null)
            {
                mTabs.TabPages.Remove(pOld);
                pOld.Dispose();
            }
            // pNew is returned so the caller can cast it back and store it in its own page field.
            pNew.Text = pText;
            ShowPage(pNew);
            return pNew;
        }

        #endregion

        #region Reading the period from the database

        /// <summary>
        /// Each type gets one query with no clauses, so every row of that entity is requested;
        /// unlike FetchRange, no company clause is added.
        /// </summary>
        private void FetchAll(params Type[] pTypes)
        {
            foreach (Type aType in pTypes)
            {
                RdbQuery aQuery = new RdbQuery(aType);
                mPersMgr.GetEntities(aQuery, QueryStrategy.Normal);
            }
        }

        private void FetchLookups()
        {
            FetchAll(typeof(Inventory), typeof(Categories), typeof(Departments), typeof(SubCategory), typeof(Vendor),
                typeof(CompanyLocation), typeof(InvGroup), typeof(Employee));
        }

        /// <summary>
        /// Adds the company clause and an inclusive Between on the given date column from StartDate
        /// to EndDate, and each span brings the related detail rows in with the same fetch.
        /// </summary>
        private void FetchRange(Type pType, string pDateColumn, params EntityRelation[] pSpans)
        {
            RdbQuery aQuery = new RdbQuery(pType);
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(pDateColumn, EntityQueryOp.Between, StartDate, EndDate);
            foreach (EntityRelation aSpan in pSpans)
                aQuery.AddSpan(aSpan);
            mPersMgr.GetEntities(aQuery, QueryStrategy.Normal);
        }

        private void FetchSales()
        {
            FetchLookups();
            FetchAll(typeof(Customer), typeof(SaleCouponHeader), typeof(InvStoreQuantity));
            // The date column is passed as a string, so a misspelt name only shows up as a query
            // error when this report is loaded.
            FetchRange(typeof(ReceiptHeader), "ReceiptDateTime", EntityRelations.ReceiptHeader_ReceiptDetail,
                EntityRelations.ReceiptHeader_ReceiptTender, EntityRelations.ReceiptHeader_ReceiptStaff);
            FetchRange(typeof(SOHeader), "OrderDate", EntityRelations.SOHeader_SODetail, EntityRelations.SOHeader_SOPayment);
            FetchRange(typeof(ServiceHeader), "StartDate", EntityRelations.ServiceHeader_ServiceDetail,
                EntityRelations.ServiceHeader_ServiceTender, EntityRelations.ServiceHeader_ServiceWork);
        }

        private void FetchInventory()
        {
            FetchLookups();
            FetchAll(typeof(InvStoreQuantity), typeof(InvVend));
        }

        private void FetchPurchasing()
        {
            FetchLookups();
            FetchRange(typeof(POHeader), "OrderDateTime", EntityRelations.POHeader_PODetail);
            FetchRange(typeof(ReceivingHeader), "ReceiveDateTime", EntityRelations.ReceivingHeader_ReceivingDetail);
        }

        private void FetchTransfers()
        {
            FetchLookups();
            FetchRange(typeof(TransferHeader), "TransferDateTime", EntityRelations.TransferHeader_TransferDetail);
        }

        #endregion

        #region Buttons acting on the page shown

        /// <summary>
        /// Every page class has the same command methods (ShowFieldList, SaveLayout, Print...), but
        /// not all of them; a page without the command ignores it.
        /// </summary>
        private void RunOnPage(string pMethod)
        {
            // With no page shown, every toolbar button does nothing.
            XtraTabPage aPage = mTabs.SelectedTabPage;
            if (aPage == null)
                return;
            // Type.EmptyTypes matches only a parameterless overload; a page that lacks the method,
            // or has it only with parameters, gets null and the command is ignored.
            MethodInfo aMethod = aPage.GetType().GetMethod(pMethod, Type.EmptyTypes);
            if (aMethod == null)
                return;
            try
            {
                aMethod.Invoke(aPage, null);
            }
            catch (TargetInvocationException ex)
            {
                // Invoke wraps the page's exception, so the inner message is shown; exceptions not
                // thrown by the page method itself are not caught here.
                XtraMessageBox.Show(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// Each string must match a page method name exactly; renaming the method on a page class
        /// makes the button silently do nothing.
        /// </summary>
        private void mFieldListButton_Click(object sender, EventArgs e) { RunOnPage("ShowFieldList"); }

        private void mFilterButton_Click(object sender, EventArgs e) { RunOnPage("ShowFilterEditor"); }

        private void mSaveLayoutButton_Click(object sender, EventArgs e) { RunOnPage("SaveLayout"); }

        private void mLoadLayoutButton_Click(object sender, EventArgs e) { RunOnPage("RestoreLayout"); }

        private void mClearLayoutButton_Click(object sender, EventArgs e) { RunOnPage("ClearLayout"); }

        private void mDefaultLayoutButton_Click(object sender, EventArgs e) { RunOnPage("LoadDefault"); }

        private void mTotalsButton_Click(object sender, EventArgs e) { RunOnPage("ToggleRowTotalLocation"); }

        private void mPrintPreviewButton_Click(object sender, EventArgs e) { RunOnPage("PrintPreview"); }

        private void mPrintButton_Click(object sender, EventArgs e) { RunOnPage("Print"); }

        private void mExcelButton_Click(object sender, EventArgs e) { RunOnPage("ExportExcel"); }

        private void mPdfButton_Click(object sender, EventArgs e) { RunOnPage("ExportPDF"); }

        private void mExportButton_Click(object sender, EventArgs e) { RunOnPage("ExportRun"); }

        #endregion
    }
}
