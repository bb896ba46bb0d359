/*
 * Runs the inventory and sales reports that have a filter form and checks what each shows against
 * rows seeded in a fresh store. Each test adds audits, receipts or drawer counts through helpers
 * that share the store item's persistence manager, saves them once, and then presses the report
 * button through ReportTests2.Press. The callback it passes sees every form that opens: it fills
 * and accepts the filter form, reads the report form's grid or pivot source and returns true for
 * the forms it handled. Later covers report forms that ask their filter while they load, so their
 * rows are read on a timer and not at once.
 */
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The report list's quantity audit, PI variance, past stock, cash drawer count and hourly units
    /// buttons: each runs from its button through its filter form on rows of the test's own store
    /// (ReportTests2.Store), and the figures it shows are checked against those rows.
    /// </summary>
    public class ReportTests6
    {
        #region helpers

        /// <summary>
        /// Reads the rows of a report form that asks its filter while it loads (and so is seen
        /// before it has its rows) once they are in, then closes it.
        /// </summary>
        private static bool Later(Form pForm, Func<bool> pRead)
        {
            // The timer's Tick runs on the UI thread, so pRead can touch the form's grid while the
            // form's load and filter dialog go on.
            Timer tTimer = new Timer { Interval = 100 };
            int tTicks = 0;
            tTimer.Tick += delegate
            {
                // The form stays open until pRead reports rows or 100 ticks pass, about 10 seconds
                // at 100 ms. After that the form is closed whether or not rows came.
                if (!pRead() && ++tTicks < 100) return;
                tTimer.Stop();
                tTimer.Dispose();
                // Closing the form lets Press go on. The timer is stopped and disposed first so it
                // can't fire again on a closed form.
                pForm.Close();
            };
            tTimer.Start();
            // Returns true at once, so the caller's callback counts the form as handled while the
            // reading waits for the timer.
            return true;
        }

        /// <summary>The store's quantity row of pItem.</summary>
        private static InvStoreQuantity Qty(ReportTests2.Store pStore, Inventory pItem)
        {
            // Looks up the item's quantity row for the store's inventory group. The null argument
            // is passed through as it stands.
            return pItem.GetStoreQtyRecord(pItem.PersistenceManager, null, pStore.Group.InvGroupId);
        }

        /// <summary>An audit of pQty from pOld by pDelta, stamped pWhen, from pSource.</summary>
        private static InvQtyAudit Audit(ReportTests2.Store pStore, InvStoreQuantity pQty, long pOld, long pDelta, string pSource, DateTime pWhen)
        {
            // The audit is created with the old quantity and the change. The new quantity the grid
            // shows is their sum, e.g. 10 + -2 = 8.
            InvQtyAudit tAudit = InvQtyAudit.Create(pQty.PersistenceManager, pQty.Id, pOld, pDelta, TestDatabase.CompanyCode);
            tAudit.Source = pSource;
            tAudit.LocationId = pStore.Location.LocationId;
            tAudit.ModifiedBy = CommonUser.CurrentUser.EmployeeId;
            // TimeStamp and ModifyDate both get pWhen, so a test can date an audit on an earlier
            // day for the past-stock report.
            tAudit.TimeStamp = pWhen;
            tAudit.ModifyDate = pWhen;
            return tAudit;
        }

        /// <summary>A receipt of pType at the store, now: one line of pQty items at 5.00, cost 2.00.</summary>
        private static void Receipt(ReportTests2.Store pStore, int pNum, int pType, int pQty)
        {
            // The header and line only join the item's persistence manager here. The caller must
            // call SaveChanges.
            PersistenceManager tPersMgr = pStore.Item.PersistenceManager;
            ReceiptHeader tHeader = tPersMgr.CreateEntity<ReceiptHeader>();
            tHeader.Id = ReportTests2.Store.Temp();
            tHeader.CompanyCode = TestDatabase.CompanyCode;
            tHeader.LocationId = pStore.Location.LocationId;
            tHeader.ReceiptNum = pNum;
            tHeader.ReceiptNumFull = pStore.Tag + "-" + pNum;
            // The same receipt type goes on the header and the line, so a report that filters by
            // type sees both alike.
            tHeader.ReceiptType = pType;
            tHeader.ReceiptDateTime = DateTime.Now;
            tHeader.AddToManager();
            ReceiptDetail tLine = tPersMgr.CreateEntity<ReceiptDetail>();
            tLine.Id = ReportTests2.Store.Temp();
            tLine.CompanyCode = TestDatabase.CompanyCode;
            tLine.LocationId = pStore.Location.LocationId;
            tLine.ReceiptNum = pNum;
            tLine.ReceiptType = pType;
            tLine.ItemNum = pStore.Item.ItemNum;
            tLine.Quantity = pQty;
            tLine.Price = 5m;
            // ExtPrice is 5.00 times the quantity, e.g. 7 items give 35.00 and a return of -1
            // gives -5.00.
            tLine.ExtPrice = 5m * pQty;
            tLine.Cost = 2m;
            tLine.SaleDate = DateTime.Now;
            tLine.AddToManager();
        }

        #endregion

        #region inventory

        [Fact]
        public void QuantityAuditListsTheLiveAuditsAndPiVarianceOnlyThePhysicalCounts()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            InvStoreQuantity tQty = Qty(tStore, tStore.Item);
            // The vendor's name is saved with the audits below and carries the tag, so the
            // report's vendor grouping has a name to show.
            tStore.Vendor.Company = "Vendor " + tStore.Tag;
            // The audits take the item's department and vendor; two are then moved to others.
            Audit(tStore, tQty, 10, -2, "Adjust", DateTime.Now);
            // 8 + 1 = 9, a physical count, but moved to a vendor of its own, so grouping by the
            // item's vendor leaves it out.
            Audit(tStore, tQty, 8, 1, "POS Phys Counts", DateTime.Now).Vendor = "No vendor " + tStore.Tag;
            // Marked Reverse, this 9 + 5 = 14 audit appears in neither report's expected rows.
            Audit(tStore, tQty, 9, 5, "ImportPI", DateTime.Now).Reverse = true;
            // 9 + 4 = 13 is moved to another department and vendor, so neither the department nor
            // the vendor filter of the item reaches it.
            InvQtyAudit tOther = Audit(tStore, tQty, 9, 4, "HO Phys Count", DateTime.Now);
            tOther.Department = "No dept " + tStore.Tag;
            tOther.Vendor = "No vendor " + tStore.Tag;
            // The vendor's name and all four audits are saved in one call.
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);

            // Grouped by department (the filter's first choice) or by vendor (its third).
            Func<string, int, List<string>> tShown = (pButton, pGroupBy) =>
            {
                List<string> tRows = new List<string>();
                // Press gives every opened form to the callback. The filter form is handled and
                // accepted, and the report grid is read and left for Press to close, since the
                // callback returns false.
                ReportTests2.Press(tList, pButton, f =>
                {
                    // Both mInvQtyAudit_BE and buttonPiVariance open xFilterForm10a. pGroupBy
                    // picks its grouping: 0 for department, 2 for vendor.
                    if (f is Filter_Forms.xFilterForm10a)
                    {
                        ((DevExpress.XtraEditors.ComboBoxEdit)Field(f, "mGroup_CBE")).SelectedIndex = pGroupBy;
                        // Its accept button is its base filter form's.
                        ((Button)Field(f, "mUseFiltersButton")).PerformClick();
                        return true;
                    }
                    // Forms other than the audit grid are not handled here.
                    if (!(f is xInvQtyAudit.xInvQtyAuditGrid)) return false;
                    // Only this test's quantity row is kept, and each audit is written as source,
                    // old, change and new, e.g. "Adjust 10 -2 8".
                    tRows.AddRange(Rows(f, "mGridView").Cast<InvQtyAudit>().Where(a => a.InvQtyId == tQty.Id)
                        .Select(a => a.Source + " " + a.QtyOld + " " + a.QtyDelta + " " + a.QtyNew));
                    return false;
                });
                return tRows;
            };
            // By department: Adjust and POS Phys Counts. The reversed audit and the one moved to
            // another department are left out. They are sorted because the grid's order is not
            // checked.
            Assert.Equal(new[] { "Adjust 10 -2 8", "POS Phys Counts 8 1 9" }, tShown("mInvQtyAudit_BE", 0).OrderBy(r => r).ToArray());
            // By vendor only Adjust stays, since the physical count was moved to another vendor.
            Assert.Equal(new[] { "Adjust 10 -2 8" }, tShown("mInvQtyAudit_BE", 2).ToArray());
            // PI variance keeps only the physical count in the item's department. Adjust is not a
            // count, ImportPI is reversed and HO Phys Count is in another department.
            Assert.Equal(new[] { "POS Phys Counts 8 1 9" }, tShown("buttonPiVariance", 0).ToArray());
        }

        [Fact]
        public void PastStockTakesTheDaysLastAuditElseTheNextAuditsOldQtyElseTheOnHand()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            // The report day is yesterday, so today's audits come after it and the day's own
            // audits fall at 09:00 and 15:00.
            DateTime tDay = DateTime.Today.AddDays(-1);
            Inventory tLater = Inventory.Create(tPersMgr, "Later " + tStore.Tag, "B" + tStore.Tag, TestDatabase.CompanyCode, 0, false, 0);
            Inventory tNone = Inventory.Create(tPersMgr, "None " + tStore.Tag, "C" + tStore.Tag, TestDatabase.CompanyCode, 0, false, 0);
            // Both new items start with 10 on hand at the store's location and group.
            InvStoreQuantity.Create(tPersMgr, tStore.Location.LocationId, tStore.Group.InvGroupId, tLater.ItemNum, 10, TestDatabase.CompanyCode, 0, 0, true);
            InvStoreQuantity.Create(tPersMgr, tStore.Location.LocationId, tStore.Group.InvGroupId, tNone.ItemNum, 10, TestDatabase.CompanyCode, 0, 0, true);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The item: 4 -> 6 -> 7 on the report day, 7 -> 10 today; the later item: 8 -> 10 today.
            Audit(tStore, Qty(tStore, tStore.Item), 4, 2, "Adjust", tDay.AddHours(9));
            Audit(tStore, Qty(tStore, tStore.Item), 6, 1, "Adjust", tDay.AddHours(15));
            Audit(tStore, Qty(tStore, tStore.Item), 7, 3, "Adjust", DateTime.Now);
            Audit(tStore, Qty(tStore, tLater), 8, 2, "Adjust", DateTime.Now);
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);

            // tFirst starts at OK, so the check below proves the first Use Filters click set None.
            List<string> tRows = new List<string>();
            Exception tError = null;
            DialogResult tFirst = DialogResult.OK;
            ReportTests2.Press(tList, "buttonInvPastStock", f =>
            {
                if (f is Filter_Forms.xFilterForm6a)
                {
                    ((DevExpress.XtraEditors.DateEdit)Field(f, "mDateFilter1start")).DateTime = tDay;
                    // Use Filters with no store picked leaves the form open, with no error and no report.
                    tError = Record.Exception(() => ((Button)Field(f, "mUseFiltersButton")).PerformClick());
                    // DialogResult None means the form was neither accepted nor cancelled after
                    // the click with no store picked.
                    tFirst = f.DialogResult;
                    ((DevExpress.XtraEditors.LookUpEdit)Field(f, "mInvGroup_LUE")).EditValue = tStore.Group.InvGroupId;
                    ((Button)Field(f, "mUseFiltersButton")).PerformClick();
                    return true;
                }
                // Past stock is read through Later, because its form asks its filter while it
                // loads and has no rows when it is first seen.
                return f is xInvPastStockGrid && Later(f, () =>
                {
                    // Only this store's SKUs count. They end with its tag: S for the store's item,
                    // B for the later item, C for the item with no audits.
                    tRows.AddRange(Rows(f, "mInvPastStockGV").Cast<cInvPastStock>().Where(r => r.Sku.EndsWith(tStore.Tag))
                        .Select(r => r.Sku + " " + r.StoreName + " " + r.Quantity));
                    // Returning true ends Later's waiting once at least one row has come.
                    return tRows.Count > 0;
                });
            });
            // The first click must not throw, and the second, with the store's group picked, gives
            // the rows.
            Assert.Null(tError);
            Assert.Equal(DialogResult.None, tFirst);
            // Expected rows: S is 7, from the day's last audit (6 -> 7 at 15:00). B is 8, the old
            // quantity of its next audit (8 -> 10 today). C is 10, its on-hand, as it has no
            // audit.
            Assert.Equal(new[] { "B" + tStore.Tag + " Store " + tStore.Tag + " 8", "C" + tStore.Tag + " Store " + tStore.Tag + " 10", "S" + tStore.Tag + " Store " + tStore.Tag + " 7" },
                tRows.OrderBy(r => r).ToArray());
        }

        #endregion

        #region sales

        [Fact]
        public void CashDrawerCountReprintsTheFocusedCountByDenomination()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            // W2 is added before W1, so the W1 count is not the first row and has to be found.
            foreach (string tStation in new[] { "W2", "W1" })
            {
                CashDrawerCount tCount = tPersMgr.CreateEntity<CashDrawerCount>();
                tCount.Id = ReportTests2.Store.Temp();
                tCount.CompanyCode = TestDatabase.CompanyCode;
                tCount.StoreName = "Store " + tStore.Tag;
                tCount.WkstName = tStation;
                tCount.TimeStamp = DateTime.Now;
                // W1 has two twenties and 50.00 in all, W2 one twenty and 30.00. The other counts
                // are the same for both, so only the twenties and the total tell them apart.
                tCount.TwentyDollarCount = tStation == "W1" ? 2 : 1;
                tCount.OneDollarCount = 3;
                tCount.TwentyFiveCentCount = 4;
                tCount.OtherDenomCount = 1;
                // 50.00 covers 2 × 20 + 3 × 1 + 4 × 0.25 = 44.00 of counted money. The other 6.00
                // shows on the Other line.
                tCount.TotalAmount = tStation == "W1" ? 50m : 30m;
                tCount.AddToManager();
            }
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);

            // The list is handled here: the W1 row is focused, reprinted and the list closed. The
            // texts Press returns include the reprint.
            List<string> tShown = ReportTests2.Press(tList, "reportCashDrawerCount", f =>
            {
                if (!(f is xCashDrawerOpenList)) return false;
                GridView tView = (GridView)Field(f, "mDrawerCountGV");
                // The grid sorts by store and station, so W1 is not where the list has it.
                tView.FocusedRowHandle = Enumerable.Range(0, tView.RowCount).Single(i =>
                    ((CashDrawerCount)tView.GetRow(i)).StoreName == "Store " + tStore.Tag && ((CashDrawerCount)tView.GetRow(i)).WkstName == "W1");
                ((Button)Field(f, "mReprintButton")).PerformClick();
                ((Button)Field(f, "mCloseButton")).PerformClick();
                return true;
            });
            // The texts are joined so the header line can be looked for in all of them.
            string tText = string.Join("\n", tShown);
            Assert.Contains("Store: Store " + tStore.Tag + "   Station: W1", tText);
            // Each denomination line is found by its label and must end with its count and amount,
            // e.g. 2 twenties = 40.00, after the ¤ sign is removed.
            Assert.EndsWith("2 40.00", ReportTests2.Line(tShown, "$20 ").Replace("\u00a4", ""));
            Assert.EndsWith("3 3.00", ReportTests2.Line(tShown, "$1 ").Replace("\u00a4", ""));
            Assert.EndsWith("4 1.00", ReportTests2.Line(tShown, "$0.25 ").Replace("\u00a4", ""));
            // What the total holds beyond the counted notes and coins.
            Assert.EndsWith("1 6.00", ReportTests2.Line(tShown, "Other ").Replace("\u00a4", ""));
        }

        [Fact]
        public void HourlyUnitsSoldNetsTheHoursSalesAndReturnsOfTheChosenStore()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // A return (type 1) of one item, -1 × 5.00 = -5.00.
            Receipt(tStore, 2, 1, -1);
            // A type 2 receipt of seven items. The hourly total leaves it out.
            Receipt(tStore, 3, 2, 7);
            Assert.Null(tStore.Item.PersistenceManager.SaveChanges().EntitiesWithErrors);

            // The pivot grid's rows are read from its BindingSource's own DataSource, one
            // cHourlyUnitsData per hour.
            List<cHourlyUnitsData> tRows = new List<cHourlyUnitsData>();
            ReportTests2.Press(tList, "reportHourlyUnitsSold", f =>
            {
                if (f is xFilterForm6)
                {
                    // The store is picked by the index of its group in the form's binding source,
                    // so the list box and the source must list the groups in the same order.
                    ListBox tStores = (ListBox)Field(f, "mInvGroupLB");
                    BindingSource tGroups = (BindingSource)Field(f, "mInvGroupBS");
                    tStores.SetSelected(tGroups.IndexOf(tStore.Group), true);
                    ((Button)Field(f, "mUseFiltersButton")).PerformClick();
                    return true;
                }
                if (!(f is xHourlyUnitsSold)) return false;
                // The report form is read and not handled, so Press closes it.
                BindingSource tSource = (BindingSource)((DevExpress.XtraPivotGrid.PivotGridControl)Field(f, "pivotGridControl1")).DataSource;
                tRows.AddRange(((System.Collections.IEnumerable)tSource.DataSource).Cast<cHourlyUnitsData>());
                return false;
            });
            // All the store's units fall in one hour, so there must be exactly one row.
            cHourlyUnitsData tHour = tRows.Single();
            DateTime tNow = DateTime.Now;
            // The row's TimeStamp is the current hour with minutes and seconds set to zero.
            Assert.Equal(new DateTime(tNow.Year, tNow.Month, tNow.Day, tNow.Hour, 0, 0), tHour.TimeStamp);
            // The sale of 3 and the return of 1; the void is left out.
            Assert.Equal("2 10 4 6 60", tHour.Quantity.ToString("0") + " " + tHour.ExtPrice.ToString("0") + " " + tHour.ExtCost.ToString("0")
                + " " + tHour.Margin.ToString("0") + " " + tHour.MarginPerc.ToString("0"));
        }

        #endregion
    }
}
