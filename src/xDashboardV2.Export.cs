/*
 * Keeps the dashboard's pivot grids current and handles its export, print preview and manual
 * reload. On each timer tick, flags in the async settings are checked and cleared. A daily, weekly
 * or monthly flag refreshes that pivot grid with its layout kept, then reloads its totals from the
 * cache. The receipts flag folds unseen receipt lines into the mDashCatg item rows, which feed an
 * async refresh of pivotGridControl1. Export and preview build the page header and footer from a
 * layout name before using printableComponentLink1.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;
using IdeaBlade.Persistence;
using DevExpress.LookAndFeel;
using System.Data.SqlClient;
using DevExpress.XtraEditors;


namespace WindowsApplication2
{
	public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Each flag is cleared before its work starts, so a flag set again while the work runs
        /// stays true and is handled on a later tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (Settings.AsyncSettings.Default.WkstDailyTotalsUpdated)
            {
                Settings.AsyncSettings.Default.WkstDailyTotalsUpdated = false;
                // The layout is saved before RefreshData and restored after it, so the user's
                // field arrangement survives the refresh; Position is reset to 0 so the restore
                // reads the stream from its start.
                MemoryStream original = new MemoryStream();
                pivotDailyTotals.SaveLayoutToStream(original);
                pivotDailyTotals.RefreshData();
                original.Position = 0;
                pivotDailyTotals.RestoreLayoutFromStream(original);
                // CacheOnly reloads the totals from already cached entities instead of running a
                // normal query.
                LoadDailyTotals(QueryStrategy.CacheOnly);
                SetTotalDay();
           }
           if (Settings.AsyncSettings.Default.WkstWeeklyTotalsUpdated)
           {
                Settings.AsyncSettings.Default.WkstWeeklyTotalsUpdated = false;
                MemoryStream original2 = new MemoryStream();
                pivotWeeklyTotals.SaveLayoutToStream(original2);
                pivotWeeklyTotals.RefreshData();
                original2.Position = 0;
                pivotWeeklyTotals.RestoreLayoutFromStream(original2);
                LoadWeeklyTotals(QueryStrategy.CacheOnly);
                SetTotalWeek();
           }
           if (Settings.AsyncSettings.Default.WkstMonthlyTotalsUpdated)
           {
                Settings.AsyncSettings.Default.WkstMonthlyTotalsUpdated = false;
                MemoryStream original3 = new MemoryStream();
                pivotMonthlyTotals.SaveLayoutToStream(original3);
                pivotMonthlyTotals.RefreshData();
                original3.Position = 0;
                pivotMonthlyTotals.RestoreLayoutFromStream(original3);
                LoadMonthlyTotals(QueryStrategy.CacheOnly);
                SetTotalMonth();

                // The yearly pivot has no flag of its own here and is refreshed whenever the
                // monthly flag is set.
                MemoryStream original1 = new MemoryStream();
                pivotYearlyTotals.SaveLayoutToStream(original1);
                pivotYearlyTotals.RefreshData();
                original1.Position = 0;
                pivotYearlyTotals.RestoreLayoutFromStream(original1);
                SetTotalYear();
            }
            if (Settings.AsyncSettings.Default.ReceiptsUpdated)
            {
                

                Settings.AsyncSettings.Default.ReceiptsUpdated = false;
                // boolCheck turns true once any receipt is folded in, so the grid is refreshed at
                // most once per tick and not at all when nothing qualified.
                bool boolCheck = false;
                try
                {
                    EntityList<Model.ReceiptHeader> vHeaders = Settings.EntityLists.Default.ReceiptHeaders;
                    // Receipts are processed in ascending receipt number order.
                    vHeaders.ApplySort("ReceiptNum", ListSortDirection.Ascending);
                    foreach (Model.ReceiptHeader vHeader in vHeaders)
                    {
                        // The key joins workstation name and receipt number, so the same receipt
                        // number from two workstations counts as two receipts; processedReceipts
                        // keeps its keys across ticks.
                        string ReceiptProcess = vHeader.WkstName + "-" + vHeader.ReceiptNum;
                        if (!(processedReceipts.Contains(ReceiptProcess)))
                        {
                            // The key is recorded before the type is checked, so a receipt of any
                            // other type, or from before the shown period, is also marked as seen
                            // and skipped on later ticks.
                            processedReceipts.Add(ReceiptProcess);
                            // Only receipt types 0 and 1 dated at or after mCatgProcess.StartTime
                            // are aggregated.
                            if ((vHeader.ReceiptType == 0 || vHeader.ReceiptType == 1) && vHeader.ReceiptDateTime >= mCatgProcess.StartTime)
                            {
                                //load the detail
                                EntityList<Model.ReceiptDetail> vDetails = new EntityList<Model.ReceiptDetail>();
                                // Detail lines are loaded through mPersMgr by the header's
                                // location id and receipt number.
                                vDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_byHeader(mPersMgr, vHeader.LocationId, vHeader.ReceiptNum));
                                foreach (Model.ReceiptDetail vDetail in vDetails)
                                {
                                    //get all items of the same kind in receipt
                                    Predicate<Model.ReceiptDetail> pdItemsFind = delegate(Model.ReceiptDetail pDetail) { return pDetail.ItemNum.Equals(vDetail.ItemNum); };
                                    // Every line with the same ItemNum is gathered on each visit.
                                    // For example, lines of quantity 2 and 3 for one item give qty
                                    // 5 on both visits, and only the first visit may change
                                    // mDashCatg.
                                    List<Model.ReceiptDetail> foundDetailItems = vDetails.FindAll(pdItemsFind);
                                    //get totals per detail item
                                    decimal qty = 0;
                                    decimal extprce = 0;
                                    decimal extprceAdj = 0;
                                    decimal tax = 0;
                                    foreach(var foundDetailItem in foundDetailItems){
                                        qty += cConvert.ToDecimal(foundDetailItem.Quantity);
                                        extprce += cConvert.ToDecimal(foundDetailItem.ExtPrice);
                                        extprceAdj += cConvert.ToDecimal(foundDetailItem.ExtPriceAdj);
                                        tax += cConvert.ToDecimal(foundDetailItem.Tax);
                                    }
                                    //if already in case for processing.. add this receipt's totals once
                                    Predicate<cDashCatgItems> pdItemExists =  delegate(cDashCatgItems pCatg) {
                                        if (pCatg.LocationId == vDetail.LocationId)
                                        {
                                            if (pCatg.ItemNum == vDetail.ItemNum) return true;
                                        }
                                        return false;
                                    };
                                    // A row matches on both LocationId and ItemNum, so the same
                                    // item at two locations keeps two rows.
                                    List<cDashCatgItems> foundAlreadyExistDetailItems = mDashCatg.FindAll(pdItemExists);

                                    if (foundAlreadyExistDetailItems.Count > 0)
                                    {

                                        // The summed totals of this receipt are added once, on the
                                        // first line of the item in the receipt.
                                        if (object.ReferenceEquals(foundDetailItems[0], vDetail))
                                        {
                                            // The row's ReceiptNum is overwritten and holds the
                                            // last receipt that added to it.
                                            foundAlreadyExistDetailItems[0].ReceiptNum = cConvert.ToInt64(vDetail.ReceiptNum);
                                            foundAlreadyExistDetailItems[0].Quantity += cConvert.ToDecimal(qty);
                                            foundAlreadyExistDetailItems[0].ExtPrice += cConvert.ToDecimal(extprce);
                                            foundAlreadyExistDetailItems[0].Tax += cConvert.ToDecimal(tax);
                                        }

                                    }
                                    else
                                    {
                                        // A new row takes the summed quantity, price and tax of
                                        // this receipt, as later receipts add theirs; its ExtPrice
                                        // uses ExtPriceAdj and the later ones use ExtPrice.
                                        cDashCatgItems vCatg = new cDashCatgItems
                                        {
                                            ItemNum = cConvert.ToInt64(vDetail.ItemNum), 
                                            Description = vDetail.Description,
                                            CategoryCode = vDetail.CategoryCode,
                                            CategoryName = vDetail.CategoryName,
                                            DepartmentCode = cConvert.ToInt64(vDetail.Inventory.DepartmentCode),
                                            DepartmentName = vDetail.Inventory.DeptName,
                                            ExtPrice = cConvert.ToDecimal(extprceAdj),
                                            LocationId = vDetail.LocationId,
                                            Price = cConvert.ToDecimal(vDetail.Price), 
                                            Quantity = cConvert.ToDecimal(qty),
                                            StoreNum = vDetail.StoreName, 
                                            ReceiptNum = cConvert.ToInt64(vDetail.ReceiptNum), 
                                            Tax = cConvert.ToDecimal(tax)
                                        };
                                        // After this Add, the item's later lines in the same
                                        // receipt find the row and skip it, because they are not
                                        // foundDetailItems[0], so the receipt is counted once.
                                        mDashCatg.Add(vCatg);
                                    }

                                }
                                boolCheck = true;
                            }
                        }
                     }
                }
                catch (Exception ex)
                {
                    // The exception is traced and swallowed. Receipts folded in before the failure
                    // keep their additions. The failing receipt's key was already added, so it is
                    // not retried on later ticks.
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "Error: " + ex.Message + " ----StackTrace: " + ex.StackTrace);
                }

                // The refresh runs asynchronously and does not block the timer tick.
                if(boolCheck)pivotGridControl1.RefreshDataAsync();
            }
            // Together with the next line, the button is disabled while a user is logged in and
            // enabled when none is; each check changes Enabled only when it differs.
            if (buttonForceRefresh.Enabled) if (CompanySettings.Default.UserLoggedIn) buttonForceRefresh.Enabled = false;
            if (!buttonForceRefresh.Enabled) if (!CompanySettings.Default.UserLoggedIn) buttonForceRefresh.Enabled = true;
            if (panelConnectionError.Visible)
            {
                // While the connection error panel shows, the data access splash form is closed if
                // it is open.
                if (SplashScreen.xDataAccess.isOpen()) SplashScreen.xDataAccess.CloseForm();
            }
            
        }

        /// <summary>
        /// The export options are read before the dialog opens. If the dialog is cancelled, neither
        /// the header and footer nor any file is changed.
        /// </summary>
        private void ExportToExcel(string layoutName)
        {
            this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileDialog1.Filter = "XLS Files|*.xls";
            ExportOptions expOpt = this.printableComponentLink1.PrintingSystem.ExportOptions;
            DialogResult dr = this.saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = this.saveFileDialog1.FileName;
                // The header and footer are rebuilt from layoutName just before export, so the
                // file carries the current layout's name.
                this.printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter as PageHeaderFooter, layoutName);
                this.printableComponentLink1.PrintingSystem.ExportToXls(fileName, expOpt.Xls);
            }
        }

        private void GridPrintPreview(string layoutName)
        {
            // The same header and footer are rebuilt before the preview, so preview and export
            // show the same page decoration for a layout.
            this.printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter as PageHeaderFooter, layoutName);
            this.printableComponentLink1.ShowPreviewDialog();
        }

        /// <summary>
        /// LoadData runs with a normal query strategy instead of the cache, then category sales are
        /// reloaded for the current mTimePeriod; this order lets the category load follow the fresh
        /// data.
        /// </summary>
        private void buttonForceRefresh_Click(object sender, EventArgs e)
        {
            //this is for when the internet connection is disconnected and reconnected
            //and when data fails to load due to connectio issue

            LoadData(QueryStrategy.Normal);

            LoadCatgSalesAlt(mTimePeriod);
        }

    }
}
