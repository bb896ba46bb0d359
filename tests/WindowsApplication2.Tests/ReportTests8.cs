/*
 * Runs report-list buttons no other test runs, plus two screens reached from elsewhere: the EPS
 * history page of the main window and the purchase-order print. Most tests start a tagged store
 * with ReportTests2.Start and press a button through ReportTests2.Press. The callback reads the
 * report window's grid, then clicks its close button, and returns that click's result so Press
 * counts the window as handled. The checked values come from rows Start seeds, such as the store's
 * order tag-1 for 8.00. The designer test chains four windows (message box, category picker,
 * designer, custom list) through one callback that handles each by its type.
 */
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Report-list buttons no other test runs: each runs from its button (on a store of its own,
    /// ReportTests2.Store, where it reads one) and checks what its window or page shows.
    /// </summary>
    public class ReportTests8
    {
        #region helpers

        /// <summary>The custom report list's rows: category and report name.</summary>
        private static List<string> Reports(Form pForm)
        {
            // Each custom report becomes "category name", e.g. "Sales NewSalesReport", so a report
            // can be looked up in the list by that text.
            return Rows(pForm, "mReportGV").Cast<xReportCustomList.cCustomReportFile>().Select(r => r.Category + " " + r.ReportName).ToList();
        }

        #endregion

        #region inventory

        [Fact]
        public void PriceChangeHistoryListsThePriceChangeOfTheItem()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // Records a Price change from 5 to 6 for the store's item, dated now, so the history
            // filter's default of today includes it.
            InvChangeHistory tChange = InvChangeHistory.Create(tPersMgr, tStore.Item.ItemNum, DateTime.Now, "Price", "5", "6");
            tChange.CompanyCode = TestDatabase.CompanyCode;
            tChange.EmployeeId = CommonUser.CurrentUser.EmployeeId;
            tChange.SkuDescription = "Item " + tStore.Tag;
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            List<string> tRows = new List<string>();
            // The filter form (today, every department) is accepted, then the history form read and closed.
            ReportTests2.Press(tList, "buttonPriceChangeHistory", f =>
            {
                if (!(f is xInvChangeHistoryMulti)) return false;
                GridView tView = (GridView)Field(f, "gridView1");
                // Each row is written as description, field, old value and new value, read by
                // column name so the grid's column order doesn't matter.
                for (int i = 0; i < tView.RowCount; i++) tRows.Add(tView.GetRowCellValue(i, "SkuDescription") + " " + tView.GetRowCellValue(i, "FieldName") + " " + tView.GetRowCellValue(i, "OldValue") + " " + tView.GetRowCellValue(i, "NewValue"));
                // The history form is closed here, and the click's result tells Press the form was
                // handled.
                return Click(f, "mCloseButton");
            });
            Assert.Contains("Item " + tStore.Tag + " Price 5 6", tRows);
        }

        #endregion

        #region pages the main window opens

        [Fact]
        public void EpsHistoryButtonBringsTheMainWindowsEpsHistoryPageToTheFront()
        {
            // The real main window is used, because the EPS history page and the tab control
            // belong to it.
            xMainForm tMain = MainWindowTests.OpenMainWindow();
            Dialogs.Run(() => MainWindowTests.Call(tMain, "ShowReportList_UC"));
            // The report list lives inside the main window's report tab page, which
            // ShowReportList_UC brings up.
            xReportList_UC tList = Field<xReportList_UC>(Field<cReportListTabPage>(tMain, "mReportTP"), "mReportList");
            // The button's handler is called directly with the list as sender. It leaves a request
            // that only the main window's timer acts on.
            MainWindowTests.Call(tList, "buttonEpsHistory_Click", tList, EventArgs.Empty);
            // The main window's timer picks the request up.
            Dialogs.Run(() => MainWindowTests.Call(tMain, "timer1_Tick", tMain, EventArgs.Empty));
            // The page counts as in front when it is the tab control's selected page.
            Assert.Same(Field<cEpsHistoryTabPage>(tMain, "mEpsHistTP"), Field<DevExpress.XtraTab.XtraTabControl>(tMain, "xtraTabControl1").SelectedTabPage);
        }

        #endregion

        #region custom reports

        [Fact]
        public void ReportDesignerSavesANewSalesReportIntoTheListAndDeletesIt()
        {
            xReportList_UC tList;
            ReportTests2.Start(out tList);
            List<string> tAfterSave = null, tAfterDelete = null;
            ReportTests2.Press(tList, "mReportDesigner_BE", f =>
            {
                // Any message box in the flow is answered Yes, including the one that confirms the
                // delete below.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    f.DialogResult = DialogResult.Yes;
                    return true;
                }
                // Choosing Sales as the category names the new report NewSalesReport under Sales.
                if (f is xReportSelectCateg) return Click(f, "mSalesButton");
                // The designer saves the new report and closes, and && skips the close if the save
                // click fails.
                if (f is xReportDesigner) return Click(f, "mSaveButton") && Click(f, "mCloseButton");
                if (!(f is xReportCustomList)) return false;
                // New runs the category and designer windows through this same callback, so when
                // it returns the report is saved and the list can be read again.
                Click(f, "mNewButton");
                tAfterSave = Reports(f);
                GridView tView = (GridView)Field(f, "mReportGV");
                // The grid's row handle is taken to be the index in the list Reports read, since
                // both come from the same grid rows.
                tView.FocusedRowHandle = tAfterSave.IndexOf("Sales NewSalesReport");
                // The delete's confirmation box is answered Yes above, so the report is gone when
                // the list is read again.
                Click(f, "mDeleteButton");
                tAfterDelete = Reports(f);
                return Click(f, "mCloseButton");
            });
            Assert.Contains("Sales NewSalesReport", tAfterSave);
            Assert.DoesNotContain("Sales NewSalesReport", tAfterDelete);
        }

        #endregion

        #region purchasing

        [Fact]
        public void WhatShouldIBuyPutsTheOpenOrderUnderItsMonth()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            List<string> tOrders = new List<string>();
            ReportTests2.Press(tList, "btnOpenToBuy", f =>
            {
                // Only the open-to-buy form is handled: its rows are read and it is closed.
                if (!(f is xOpenToBuy)) return false;
                GridView tView = (GridView)Field(f, "mGridView1");
                for (int i = 0; i < tView.RowCount; i++)
                {
                    cPO13Months tRow = (cPO13Months)tView.GetRow(i);
                    // Each row is written as PO number, month name and amount with two decimals,
                    // e.g. "tag-1 Month 5 8.00" in May.
                    tOrders.Add(tRow.PONumber + " " + tRow.MonthName + " " + tRow.Amount.ToString("0.00"));
                }
                return Click(f, "mCloseButton");
            });
            // The store's open order of today, 8.00, in the column of this month.
            Assert.Contains(tStore.Tag + "-1 Month " + DateTime.Today.Month + " 8.00", tOrders);
        }

        [Fact]
        public void PoAndReceivingSummariesTotalTheStoresOrderAndReceipt()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // Under the store: the order number, then the order's ordered and due units and cost.
            Assert.Equal("Total 4 3 ¤8.00", ReportTests4.Below(ReportTests2.Press(tList, "mPoSummary_BE"), tStore.Tag, 2));
            // The receiving summary's line two below the store's tag reads "Total 1".
            Assert.Equal("Total 1", ReportTests4.Below(ReportTests2.Press(tList, "mReceiveSum_BE"), tStore.Tag, 2));
        }

        [Fact]
        public void PrintedPurchaseOrderKeepsItsCostColumns()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // Purchasing > Purchase Orders: the order's row, Print, then the preview's Print... to the PDF printer.
            xPurchaseOrderForm tOrders = new xPurchaseOrderForm(tStore.Group.PersistenceManager, 0, 0, 0, 0, false);
            tOrders.Show();
            // The store's order tag-1 must be in the header grid. Focus asserts that it is there.
            SetupTests.Focus<POHeader>(tOrders, "mPOHeaderGV", h => h.PoNumFull == tStore.Tag + "-1");
            Answer(() => Click(tOrders, "mPrintButton"), f => false);
            // The preview the print button opened is taken as the last open form of that type.
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx tPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            // tStart is taken before Print..., so LabelTests.PrintedText reads only output printed
            // from this moment on.
            DateTime tStart = DateTime.Now;
            // The first item on the preview's only tool strip is its Print... button.
            Answer(() => tPreview.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick(), f => false);
            tPreview.Close();
            tOrders.Close();
            // The right-hand columns, Cost and Ext Cost, with the line's and the report's amounts.
            string tPrinted = LabelTests.PrintedText(tStart);
            // The printed text must hold the Ext Cost heading, the line's ¤2.00 cost and the ¤8.00
            // extension.
            Assert.All(new[] { "Ext Cost", "\u00a42.00", "\u00a48.00" }, t => Assert.Contains(t, tPrinted));
        }

        #endregion
    }
}
