using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;
using static WindowsApplication2.Tests.TestDatabase;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Retail-metric and sales report-list buttons whose results are grids or vendor totals: each runs
    /// from its button through its filter form on a store of its own (ReportTests2.Store) plus the
    /// rows its helper reads, and the figures are read where the user sees them.
    /// </summary>
    public class ReportTests7
    {
        #region helpers

        /// <summary>Presses pButton and returns the rows of type T the result window's grid (pView) shows.</summary>
        private static List<T> GridRows<T>(xReportList_UC pList, string pButton, Type pForm, string pView, Func<Form, bool> pFilter = null)
        {
            List<T> tRows = new List<T>();
            List<string> tShown = ReportTests2.Press(pList, pButton, f =>
            {
                if (f.GetType() != pForm) return pFilter != null && pFilter(f);
                tRows.AddRange(Rows(f, pView).Cast<T>());
                return false;
            });
            Assert.True(tRows.Count > 0, "no rows shown:\n" + string.Join("\n", tShown));
            return tRows;
        }

        /// <summary>
        /// A week's or a month's totals row (T) of the store, from pStart (its column pStartColumn):
        /// pTotal from pReceipts receipts of pQty items, pProfit of it profit.
        /// </summary>
        private static void AddTotals<T>(ReportTests2.Store pStore, string pStartColumn, DateTime pStart, decimal pTotal, decimal pReceipts, decimal pQty, decimal pProfit) where T : Entity
        {
            T tRow = pStore.Group.PersistenceManager.CreateEntity<T>();
            object[,] tValues =
            {
                { "Id", ReportTests2.Store.Temp() },
                { "CompanyCode", TestDatabase.CompanyCode },
                { "InvGroupId", pStore.Group.InvGroupId },
                { "LocationId", pStore.Location.LocationId },
                { pStartColumn, pStart },
                { "Total", pTotal },
                { "ReceiptCount", pReceipts },
                { "QtyCount", pQty },
                { "Profit", pProfit }
            };
            for (int i = 0; i < tValues.GetLength(0); i++)
            {
                typeof(T).GetProperty((string)tValues[i, 0]).SetValue(tRow, tValues[i, 1], null);
            }
            tRow.AddToManager();
        }

        #endregion

        #region retail metrics

        [Fact]
        public void OneWeekSalesSumsTheWeeksSaleAndTheLatestStockCount()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // The week reported is the one starting 28 days before the end date the filter offers
            // (today), so the sale and the stock count are put 25 days back.
            Backdate(tPersMgr, tStore, 25);
            InvStoreQuantity tQty = tPersMgr.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).First(q => q.InvGroupId == tStore.Group.InvGroupId);
            foreach (int tNew in new[] { 9, 7 })
            {
                InvQtyAudit tAudit = tPersMgr.CreateEntity<InvQtyAudit>();
                tAudit.Id = ReportTests2.Store.Temp();
                tAudit.CompanyCode = TestDatabase.CompanyCode;
                tAudit.InvQtyId = tQty.Id;
                tAudit.InvGroupId = tStore.Group.InvGroupId;
                tAudit.LocationId = tStore.Location.LocationId;
                tAudit.ItemNum = tStore.Item.ItemNum;
                tAudit.QtyNew = tNew;
                // The later count (7) is the one the week keeps.
                tAudit.ModifyDate = DateTime.Now.AddDays(-25).AddMinutes(tNew == 7 ? 1 : 0);
                tAudit.TimeStamp = tAudit.ModifyDate;
                tAudit.AddToManager();
            }
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            cOneWeekSalesData tRow = GridRows<cOneWeekSalesData>(tList, "btnOneWeekSales", typeof(xOneWeekSalesReport), "mGridView").Single(r => r.StoreId == tStore.Group.InvGroupId);
            // 3 sold for 15.00; counted 7 at price 5.00 and cost 2.00.
            Assert.Equal("Dept " + tStore.Tag + " 3 15.00 7 35.00 14.00", string.Format("{0} {1:0} {2:0.00} {3:0} {4:0.00} {5:0.00}", tRow.Department, tRow.Quantity, tRow.Amount, tRow.InvQty, tRow.InvAmount, tRow.InvCost));
            // An item with no price still values the count at its cost.
            tStore.Item.Price = null;
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            tRow = GridRows<cOneWeekSalesData>(tList, "btnOneWeekSales", typeof(xOneWeekSalesReport), "mGridView").Single(r => r.StoreId == tStore.Group.InvGroupId);
            Assert.Equal("7 0.00 14.00", string.Format("{0:0} {1:0.00} {2:0.00}", tRow.InvQty, tRow.InvAmount, tRow.InvCost));
        }

        [Fact]
        public void SalesSummaryByStoreShowsTheItemsSalesStockAndReceipts()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            cSalesSummaryByStoreData tRow = GridRows<cSalesSummaryByStoreData>(tList, "btnSalesSummaryByStore", typeof(Reports.xSalesSummaryByStore), "mGridView").Single(r => r.StoreID == tStore.Group.InvGroupId);
            // 3 sold for 15.00 at cost 6.00; 10 on hand, 3 on order, 1 received; BOH is on hand plus sold.
            Assert.Equal("S" + tStore.Tag + " Store " + tStore.Tag + " 3 6.00 15.00 10 3 1 13", string.Format("{0} {1} {2} {3:0.00} {4:0.00} {5} {6} {7} {8}", tRow.StyleNumber, tRow.StoreName, tRow.Quantity, tRow.Cost, tRow.Retail, tRow.QtyOH, tRow.OnOder, tRow.QtyReceived, tRow.BOH));

            // A sale line with no cost of its own is costed at the item's cost and keeps its retail.
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            foreach (ReceiptDetail tLine in tPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly))
            {
                if (tLine.LocationId == tStore.Location.LocationId) tLine.Cost = null;
            }
            tStore.Item.Attribute2 = "A2";
            tStore.Item.Description3 = "D3";
            tStore.Item.Udf1 = "U1";
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The first add-on column is set to UDF 1; the second keeps its default, Description 3.
            tRow = GridRows<cSalesSummaryByStoreData>(tList, "btnSalesSummaryByStore", typeof(Reports.xSalesSummaryByStore), "mGridView", f =>
            {
                if (f.GetType().Name == "xFilterForm12d") ((DevExpress.XtraEditors.ComboBoxEdit)Field(f, "cmbExtraColumn")).SelectedIndex = 4;
                return false;
            }).Single(r => r.StoreID == tStore.Group.InvGroupId);
            Assert.Equal("3 6.00 15.00 U1 D3", string.Format("{0} {1:0.00} {2:0.00} {3} {4}", tRow.Quantity, tRow.Cost, tRow.Retail, tRow.AddOnField1, tRow.AddOnField2));
        }

        [Fact]
        public void RetailVendorReportValuesTheVendorsStockAtCostAndRetail()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            tStore.Vendor.Company = "Company " + tStore.Tag;
            Assert.Null(tStore.Group.PersistenceManager.SaveChanges().EntitiesWithErrors);
            // The vendor report lists the vendors of the filter's vendor tab (all of them).
            Func<Form, bool> tVendorTab = f =>
            {
                if (f.GetType().Name != "xFilterForm12c") return false;
                ((DevExpress.XtraTab.XtraTabControl)Field(f, "mGroup_TC")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(f, "tabVendor");
                ((DevExpress.XtraEditors.SimpleButton)Field(f, "simpleButton5")).PerformClick();
                return false;
            };
            string tLine = ReportTests2.Line(ReportTests2.Press(tList, "buttonRetailVendor", tVendorTab), "Company " + tStore.Tag);
            // 10 on hand at cost 2.00 and price 5.00, each with its share of all vendors' stock
            // (other tests' vendors count too); margin 60%.
            Assert.Matches("^Company " + tStore.Tag + @" 10 [\d.]+% ¤20\.00 [\d.]+% ¤50\.00 [\d.]+% 60\.00%$", tLine);
            // An item with no cost still counts its stock at its price (another vendor's stock
            // keeps the cost total above 0).
            new ReportTests2.Store(tStore.Group.PersistenceManager);
            tStore.Item.Cost = null;
            Assert.Null(tStore.Group.PersistenceManager.SaveChanges().EntitiesWithErrors);
            tLine = ReportTests2.Line(ReportTests2.Press(tList, "buttonRetailVendor", tVendorTab), "Company " + tStore.Tag);
            Assert.Matches("^Company " + tStore.Tag + @" 10 [\d.]+% ¤0\.00 [\d.]+% ¤50\.00 [\d.]+% 100\.00%$", tLine);
        }

        #endregion

        #region sales

        [Fact]
        public void SalesOnHandOnOrderShowsTheStoreRecordsQuantityOnOrder()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // Begin 10, sold 3, 10 on hand and the store record's 3 on order, then sales, cost and margin.
            Assert.EndsWith("Item " + tStore.Tag + " 10 3 10 3 ¤15.00 ¤6.00 ¤9.00 60.00%", ReportTests2.Line(ReportTests2.Press(tList, "buttonSalesOnHand"), "Item " + tStore.Tag));
        }

        [Fact]
        public void SalesComparisonSetsThisYearsTotalsAgainstLastYearsReceipts()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            AddTotals<WkstWeeklyTotal>(tStore, "WeekStart", cPersistenceHelper.StartOfWeek, 40m, 2, 8, 24m);
            AddTotals<WkstMothlyTotal>(tStore, "MonthStart", cPersistenceHelper.StartOfMonth, 100m, 5, 20, 60m);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // Last year's figures come from the receipts of a year ago: the store's sale, moved back
            // a year (total 15.00, 3 items, cost 6.00).
            Backdate(tPersMgr, tStore, (DateTime.Today - DateTime.Today.AddYears(-1)).Days);
            cSalesComparisonData tRow = GridRows<cSalesComparisonData>(tList, "reportSalesComparison", typeof(Reports.xrSalesComparisonGrid), "gridView1").Single(r => r.InvGroupId == tStore.Group.InvGroupId);
            Assert.Equal("40.00 2 8 24.00 | 15.00 1 3 9.00", string.Format("{0:0.00} {1} {2:0} {3:0.00} | {4:0.00} {5} {6:0} {7:0.00}", tRow.WtdTotal, tRow.WtdReceiptCount, tRow.WtdQtyCount, tRow.WtdProfit, tRow.WtdTotalLY, tRow.WtdReceiptCountLY, tRow.WtdQtyCountLY, tRow.WtdProfitLY));
            // The month counts for this month and the year; last year's receipt for its month and year.
            Assert.Equal("100.00 100.00 15.00 15.00", string.Format("{0:0.00} {1:0.00} {2:0.00} {3:0.00}", tRow.MtdTotal, tRow.YtdTotal, tRow.MtdTotalLY, tRow.YtdTotalLY));
        }

        #endregion
    }
}
