/*
 * Runs the main form's report menu. Each menu handler opens a filter dialog and stops if it
 * returns false; otherwise it hands off to a report builder that reads the date, location and
 * group choices the dialog saved in CompanySettings.Default. The daily sales path loads receipt
 * headers and tenders for the chosen range into shared entity lists. For each store or inventory
 * group it narrows them into mStoreSales and mStoreTenders, sums tenders and sales into positional
 * ArrayLists, and copies those sums into a DailySales row. These steps share fields instead of
 * passing values, so they must run in the order filter, tender totals, sales totals, populate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared persistence manager; every query here and every filter dialog receives it.
        /// </summary>
        private PersistenceManager mPersMgr;

        // Entity Lists
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Receipts for one store or inventory group, rebuilt from mReceiptHeader by
        /// FilterSalesByStore or FilterSalesByInventory before each totals step.
        /// </summary>
        private EntityList<ReceiptHeader> mStoreSales;
        /// <summary>
        /// All tenders in the date range, filled by the daily sales builders and then narrowed into
        /// mStoreTenders.
        /// </summary>
        private EntityList<ReceiptTender> mReceiptTender;
        /// <summary>
        /// Tenders for the current store or group. It is rebuilt only when a filter method gets
        /// Trigger 1; otherwise it keeps the previous store's tenders.
        /// </summary>
        private EntityList<ReceiptTender> mStoreTenders;
        /// <summary>
        /// Company key that scopes the InvStoreQuantity and InvGroup queries.
        /// </summary>
        private int mCompanyCode;
        /// <summary>
        /// Positional tender sums: slots 0 to 6 by TenderId, then slot 7 holding the sum of slots 0
        /// to 3.
        /// </summary>
        private ArrayList aTenderTotals;
        /// <summary>
        /// Positional sales sums: 0 net, 1 refund sum, 2 tax, 3 sales total, 4 sale count as a
        /// boxed int, 5 average, 6 refund count as a boxed int. The casts in PopulateDailyStats
        /// depend on these exact boxed types.
        /// </summary>
        private ArrayList aSalesTotals;
        /// <summary>
        /// Last row built by PopulateDailyStats; the builders copy it into mDailySales and
        /// mDailyStatsList right after.
        /// </summary>
        private DailySales aDailyStats;
        /// <summary>
        /// One slot per store or group by index; a slot stays null where that store or group had no
        /// receipts or no tenders.
        /// </summary>
        private DailySales[] mDailySales;
        /// <summary>
        /// Holds only the rows that were actually built, in loop order, with no null gaps.
        /// </summary>
        private ArrayList mDailyStatsList;
        /// <summary>
        /// Read by the same index as StoreNums to label each store's row.
        /// </summary>
        private ArrayList mStoreNames;
        private ArrayList StoreNums;
        private ArrayList POReportData;
        private ArrayList ReceiveReportData;
        private ArrayList TimeClockReportData;
        private ArrayList ReportData;
        /// <summary>
        /// Date range copied from the saved filter settings after the dialog closes, so it reflects
        /// what was just chosen.
        /// </summary>
        private DateTime mStartTime;
        private DateTime mEndTime;
        private BindingSource mInvReportBS;
        private BindingSource mInvStoreBS;
        private BindingSource mReceiptHeaderBS;
       
        /// <summary>
        /// The dialog must return true before anything runs; mode 2 goes with the out-of-stock
        /// title.
        /// </summary>
        private void holdToolStripMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm8.ShowForm(mPersMgr);
            if (startReport == false) return;

            StartInvStockReport("Out of Stock Level Report", 2);
        }

        /// <summary>
        /// Mode 1 goes with the stock level title.
        /// </summary>
        private void testToolStripMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm8.ShowForm(mPersMgr);
            if (startReport == false) return;

            StartInvStockReport("Inventory Stock Level Report", 1);
        }

        /// <summary>
        /// Mode 3 goes with the reorder title.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm8.ShowForm(mPersMgr);
            if (startReport == false) return;

            StartInvStockReport("Stock Reorder Report", 3);
        }

        /// <summary>
        /// Uses the date filter dialog, then builds the daily sales report per inventory group, not
        /// per store.
        /// </summary>
        private void mDailySalesReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;


            CreateDailySalesReportInv();
        }

        // TopSellers Report
        private void TopSellersReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mode 1 selects the top sellers variant; the next handler passes mode 2 for bottom
            // sellers from the same dialog.
            bool startReport = xFilterForm10.ShowForm(mPersMgr);
            if (startReport == false) return;

            CreateItemSalesReport("Top Sellers Report", 1);
        }

        // BottomSellers Report
        private void BottomSellersReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm10.ShowForm(mPersMgr);
            if (startReport == false) return;

            CreateItemSalesReport("Bottom Sellers Report", 2);
        }

        /// <summary>
        /// The commission builder takes no arguments, so it depends on the settings the dialog just
        /// saved.
        /// </summary>
        private void CommReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            CreateCommissionsReport();
        }

        // Purchase Order Report
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list is replaced before the dialog opens, so cancelling still leaves
            // POReportData as a new empty list.
            cPOReport cPOReport = new cPOReport();
            POReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            // Read only after the dialog returns true, so the range is the one just chosen.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            // CreatePOReport gets only the manager, so its filters come from the saved settings;
            // the bool passed next picks the detail layout (true) or the summary layout (false).
            POReportData = cPOReport.CreatePOReport(mPersMgr);
            GeneratePOReport("Purchase Order Detail Report", true);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cPOReport cPOReport = new cPOReport();
            POReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            POReportData = cPOReport.CreatePOReport(mPersMgr);
            // Same data as the detail handler above; only the false flag differs.
            GeneratePOReport("Purchase Order Summary Report", false);
        }

        // Receiving Summary Report
        private void ReceiveSumReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same order as the purchase order handlers; cancelling leaves ReceiveReportData as an
            // empty list.
            cReceiveReport cReceiveReport = new cReceiveReport();
            ReceiveReportData = new System.Collections.ArrayList();
            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            ReceiveReportData = cReceiveReport.CreateReceiveReport(mPersMgr);
            // false selects the summary layout; the detail handler below passes true for the same
            // data.
            GenerateReceiveReport("Receiving Summary Report", false);
        }

        // Receiving Detail Report
        private void ReceiveDetailReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cReceiveReport cReceiveReport = new cReceiveReport();
            ReceiveReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;


            ReceiveReportData = cReceiveReport.CreateReceiveReport(mPersMgr);
            GenerateReceiveReport("Receiving Detail Report", true);
        }

        // Time Clock Detail Report
        private void TimeClockReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Time clock data follows the same order as the other date reports: dialog, copy
            // range, build, generate.
            cTimeClockReport cTimeClockReport = new cTimeClockReport();
            TimeClockReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            TimeClockReportData = cTimeClockReport.CreateTimeClockReport(mPersMgr);
            GenerateTimeClockReport("Time Clock Report", true);
        }

        // Item Performance Report
        private void xItemPerformanceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ReportData is shared by the item performance report and both profit margin reports,
            // so each run overwrites the previous run's rows.
            cItemPerformanceReport cItemPerformanceReport = new cItemPerformanceReport();
            ReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            ReportData = cItemPerformanceReport.CreateItemPerformanceReport(mPersMgr);
            GenerateItemPerformance("Item Performance Report", true);
        }

        // Inventory Profit Margin Report
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cInvProfitMargin cInvProfitMargin = new cInvProfitMargin();
            ReportData = new System.Collections.ArrayList();

            // Uses the inventory filter dialog rather than the date one, yet still copies the
            // saved date range afterwards.
            bool startReport = xFilterForm8.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            ReportData = cInvProfitMargin.CreateInvProfitMarginReport(mPersMgr);
            GenerateInvProfitMargin("Inventory Profit Margin Report", true);
        }

        // Sales Profit Margin Report
        private void SalesProfitReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cSalesProfitMargin cSalesProfitMargin = new cSalesProfitMargin();
            ReportData = new System.Collections.ArrayList();

            bool startReport = xFilterForm6.ShowForm(mPersMgr);
            if (startReport == false) return;

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            // Unlike the other builders, this one receives the date range as arguments instead of
            // reading it from settings.
            ReportData = cSalesProfitMargin.CreateSalesProfitReport(mPersMgr, mStartTime, mEndTime);
            GenerateSalesProfitMargin("Sales Profit Margin Report", true);
        }

        /// <summary>
        /// Returns the ItemNum of each inventory item with at least one store quantity record. The
        /// foreach only counts passes: the item read on each pass is the binding source's Current,
        /// advanced by MoveNext. For that reason the list must be the source's data before it is
        /// filled.
        /// </summary>
        private ArrayList XtraFindOnHand()
        {
            ArrayList InvList = new ArrayList();

            EntityList<Inventory> Inventories = new EntityList<Inventory>();
            // Bound before ReplaceRange so the binding source is positioned on the list being
            // filled.
            mInvReportBS.DataSource = Inventories;

            Inventories.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
            foreach (Inventory inv in Inventories)
            {
                // Items with a null or empty collection are skipped, but MoveNext still runs, so
                // Current stays in step with the loop.
                if (((Inventory)mInvReportBS.Current).InvStoreQuantities != null)
                {

                    Inventory aInv = (Inventory)mInvReportBS.Current;
                    if (aInv.InvStoreQuantities.Count >= 1)
                    {
                        InvList.Add(aInv.ItemNum);
                    }
                }
                mInvReportBS.MoveNext();
            }
            return InvList;
        }

        /// <summary>
        /// Returns the distinct ItemNum values found in the company's InvStoreQuantity rows, walked
        /// through mInvStoreBS the same way as XtraFindOnHand. Example: rows for items A, A and B
        /// give [A, B].
        /// </summary>
        private ArrayList XtraFindCounts()
        {
            ArrayList HasStoreCountList = new ArrayList();
            EntityList<InvStoreQuantity> InvStoreQuantities = new EntityList<InvStoreQuantity>();
            mInvStoreBS.DataSource = InvStoreQuantities;

            RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            InvStoreQuantities.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(qry));
            foreach (InvStoreQuantity inv in InvStoreQuantities)
            {
                InvStoreQuantity aInv = (InvStoreQuantity)mInvStoreBS.Current;
                // Contains scans the ArrayList linearly, so the cost of this dedup grows with the
                // square of the row count.
                if (!HasStoreCountList.Contains(aInv.ItemNum))
                {
                    HasStoreCountList.Add(aInv.ItemNum);
                }
                mInvStoreBS.MoveNext();
            }
            return HasStoreCountList;
        }

        /// <summary>
        /// Builds the per-store daily sales report from receipts and tenders in the saved location
        /// list and date range. Stores come from mCompanyStoreNums and are reported in that order.
        /// </summary>
        private void CreateDailySalesReport()
        {
            //Get Receipts between dates
            mReceiptHeader = new EntityList<ReceiptHeader>();
            // Bound before filling, the same way the other list builders keep a binding source in
            // step.
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            qry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            // Both queries use the same start and end with Between, so headers and tenders cover
            // one range.
            qry.AddClause("ReceiptDateTime", EntityQueryOp.Between, start, end);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qry));

            //Get ReceiptTenders between dates
            mReceiptTender = new EntityList<ReceiptTender>();

            RdbQuery qry2 = new RdbQuery(typeof(ReceiptTender));
            qry2.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            qry2.AddClause("DateTime", EntityQueryOp.Between, start, end);
            mReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qry2));

            EntityList<InvGroup> mInvGroups = RetrieveInvGroups();

            StoreNums = CompanySettings.Default.mCompanyStoreNums;
            // Sized to the store count so each store keeps its index even when it is skipped.
            mDailySales = new DailySales[StoreNums.Count];
            mDailyStatsList = new ArrayList();

            //Loop through Stores
            for (int iK = 0; iK < StoreNums.Count; iK++)
            {
                //Filter by Store
                FilterSalesByStore(StoreNums[iK].ToString().PadRight(10), 1);
                // Stores with no receipts are skipped. The store number was padded to ten
                // characters, and LocationId must equal that padded string exactly.
                if (mStoreSales.Count > 0)
                {
                    RetrieveTenderTotals((string)StoreNums[iK]);   //get tender totals
                    // RetrieveTenderTotals and RetrieveSalesTotals fill shared fields that
                    // PopulateDailyStats then reads, so this order must hold.
                    if (mStoreTenders.Count > 0)
                    {
                        RetrieveSalesTotals((string)StoreNums[iK]);    //get sales totals
                        PopulateDailyStats((string)mStoreNames[iK]);   //create DailySales item
                        mDailySales[iK] = aDailyStats;
                        mDailyStatsList.Add(aDailyStats);
                    }
                }
            }

            // The report is generated with the full store count even when some or all slots are
            // null.
            if (StoreNums.Count > 0)
            {
                GenerateDailySalesReport(StoreNums.Count, "Daily Sales Report", start, end);
            }
        }

        /// <summary>
        /// Variant of the daily sales build that groups by inventory group instead of store.
        /// Locations come from the saved group filter, and each group's DisplayName labels its row.
        /// </summary>
        private void CreateDailySalesReportInv()
        {
            //Get Receipts between dates
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            // RetrieveLocationIds runs a fresh query each time it is called, here and again for
            // the tenders.
            qry.AddClause("LocationId", EntityQueryOp.In, RetrieveLocationIds());
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            qry.AddClause("ReceiptDateTime", EntityQueryOp.Between, start, end);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qry));

            //Get ReceiptTenders between dates
            mReceiptTender = new EntityList<ReceiptTender>();

            RdbQuery qry2 = new RdbQuery(typeof(ReceiptTender));
            qry2.AddClause("LocationId", EntityQueryOp.In, RetrieveLocationIds());
            qry2.AddClause("DateTime", EntityQueryOp.Between, start, end);
            mReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qry2));

            EntityList<InvGroup> mInvGroups = RetrieveInvGroups();

            // Indexed like mInvGroups, which RetrieveInvGroups sorts by DisplayName, so rows come
            // out in alphabetical order.
            mDailySales = new DailySales[mInvGroups.Count];
            mDailyStatsList = new ArrayList();

            //Loop through Invgroups
            for (int iK = 0; iK < mInvGroups.Count; iK++)
            {
                //Filter by Invgroup
                FilterSalesByInventory(mInvGroups[iK].InvGroupId, 1);
                // A group with no receipts, or with receipts but no tenders, leaves its slot null
                // and adds nothing to mDailyStatsList.
                if (mStoreSales.Count > 0)
                {
                    RetrieveTenderTotals(mInvGroups[iK].DisplayName);   //get tender totals
                    if (mStoreTenders.Count > 0)
                    {
                        RetrieveSalesTotals(mInvGroups[iK].DisplayName);    //get sales totals
                        PopulateDailyStats(mInvGroups[iK].DisplayName);   //create DailySales item
                        mDailySales[iK] = aDailyStats;
                        mDailyStatsList.Add(aDailyStats);
                    }
                }
            }

            if (mInvGroups.Count > 0)
            {
                GenerateDailySalesReport(mInvGroups.Count, "Daily Sales Report", start, end);
            }
        }

        /// <summary>
        /// Maps the saved inventory group filter to the LocationId of each CompanyLocation in those
        /// groups, returned as an ArrayList for an In clause. If no location matches, the list is
        /// empty.
        /// </summary>
        private ArrayList RetrieveLocationIds()
        {
            EntityList<CompanyLocation> mCompanyLocations = new EntityList<CompanyLocation>();
            RdbQuery qry = new RdbQuery(typeof(CompanyLocation));
            qry.AddClause("InvGroupId", EntityQueryOp.In, CompanySettings.Default.mInvGroupFilter);
            mCompanyLocations.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(qry));
            ArrayList LocIDs = new ArrayList();
            for (int i = 0; i < mCompanyLocations.Count; i++)
            {
                LocIDs.Add(((CompanyLocation)(mCompanyLocations[i])).LocationId);
            }

            return LocIDs;
        }

        /// <summary>
        /// Rebuilds mStoreSales with the receipts whose LocationId equals Store exactly. With
        /// Trigger 1 it also rebuilds mStoreTenders the same way; any other value leaves
        /// mStoreTenders as it was.
        /// </summary>
        private void FilterSalesByStore(string Store, int Trigger)
        {
            mStoreSales = new EntityList<ReceiptHeader>();
            for (int iSale = 0; iSale < mReceiptHeader.Count; iSale++)
            {
                if (((ReceiptHeader)(mReceiptHeader[iSale])).LocationId == Store)
                {       //is this sale at this store
                    mStoreSales.Add(mReceiptHeader[iSale]);             //add sale to store sales
                }
            }

            if (Trigger == 1)
            {
                mStoreTenders = new EntityList<ReceiptTender>();
                for (int iSale = 0; iSale < mReceiptTender.Count; iSale++)
                {
                    if (((ReceiptTender)(mReceiptTender[iSale])).LocationId == Store)
                    {       //is this tender at this store
                        mStoreTenders.Add(mReceiptTender[iSale]);                 //add tender to store tenders
                    }
                }
            }
        }

        /// <summary>
        /// Loads the company's inventory groups sorted by DisplayName, ascending.
        /// </summary>
        private EntityList<InvGroup> RetrieveInvGroups()
        {
            EntityList<InvGroup> mInvGroups = new EntityList<InvGroup>();
            RdbQuery qry = new RdbQuery(typeof(InvGroup));

            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            mInvGroups.ReplaceRange(mPersMgr.GetEntities<InvGroup>(qry));
            mInvGroups.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);

            return mInvGroups;
        }

        /// <summary>
        /// Same as FilterSalesByStore, but it matches on the inventory group reached through each
        /// receipt's CompanyLocation. Tenders reach the group through ReceiptHeader, then
        /// CompanyLocation. The parameter named Store holds an InvGroupId.
        /// </summary>
        private void FilterSalesByInventory(long Store, int Trigger)
        {
            mStoreSales = new EntityList<ReceiptHeader>();
            for (int iSale = 0; iSale < mReceiptHeader.Count; iSale++)
            {
                if (((ReceiptHeader)(mReceiptHeader[iSale])).CompanyLocation.InvGroupId == Store)
                {       //is this sale at this InvGroup(Store)
                    mStoreSales.Add(mReceiptHeader[iSale]);             //add sale to InvGroup sales
                }
            }

            if (Trigger == 1)
            {
                mStoreTenders = new EntityList<ReceiptTender>();
                for (int iSale = 0; iSale < mReceiptTender.Count; iSale++)
                {
                    if (((ReceiptTender)(mReceiptTender[iSale])).ReceiptHeader.CompanyLocation.InvGroupId == Store)
                    {       //is this tender at this InvGroup(Store)
                        mStoreTenders.Add(mReceiptTender[iSale]);                 //add tender to InvGroup tenders
                    }
                }
            }
        }

        /// <summary>
        /// Sums tender amounts by TenderId into seven slots and ignores ids outside 0 to 6. It then
        /// appends slot 7 as the sum of slots 0 to 3 only. Example: tenders with id 0 for 50, id 1
        /// for 30 and id 5 for 10 give slot 0 = 50, slot 1 = 30, slot 5 = 10 and slot 7 = 80. With
        /// no tenders it returns false and leaves the list empty.
        /// </summary>
        private bool RetrieveTenderTotals(string Store)
        {
            aTenderTotals = new ArrayList();
            if (mStoreTenders.Count == 0) return false;
            //cash, charge, check, GC, gross, refund
            for (int i = 0; i < 7; i++)
            {
                aTenderTotals.Add(Convert.ToDecimal(0.00));
            }

            for (int i = 0; i < mStoreTenders.Count; i++)
            {
                System.Int64 z = (System.Int64)(((ReceiptTender)(mStoreTenders[i])).TenderId);
                if ((z >= 0) && (z < 7))
                {
                    // Amount is read through .Value, so every tender here must have an amount set.
                    aTenderTotals[(int)z] = (decimal)aTenderTotals[(int)z] + ((ReceiptTender)(mStoreTenders[i])).Amount.Value;
                }
            }
            decimal aTotal = new decimal(0.00);
            // Only the cash, charge, check and gift card slots feed the total; slots 4 to 6 are
            // kept but left out.
            for (int i = 0; i < 4; i++)
            {
                aTotal += (decimal)aTenderTotals[i];
            }
            aTenderTotals.Add(aTotal);
            return true;
        }

        /// <summary>
        /// Splits receipts by ReceiptType: type 0 adds its SubTotal to slot 0 and counts in slot 4,
        /// and type 1 adds to slot 1 and counts in slot 6. Slot 5 is net divided by the type 0
        /// count, and slot 3 is slots 0 + 1 + 2. Example: type 0 sales of 60 and 40, one type 1 of
        /// 20 and tax of 8 give net 100, count 2, average 50 and total 128.
        /// </summary>
        private bool RetrieveSalesTotals(string Store)
        {
            aSalesTotals = new ArrayList();
            if (mStoreSales.Count == 0) return false;
            //net, refundsum, tax, sale total, count sales, avg sales, refunds
            for (int i = 0; i < 4; i++)
            {
                aSalesTotals.Add(Convert.ToDecimal(0.00));
            }
            // Counts are stored as boxed ints, not decimals, so they must be unboxed with (int)
            // here and in PopulateDailyStats.
            aSalesTotals.Add(0);
            aSalesTotals.Add(Convert.ToDecimal(0.00));
            aSalesTotals.Add(0);
            for (int i = 0; i < mStoreSales.Count; i++)
            {
                if (((ReceiptHeader)(mStoreSales[i])).ReceiptType == (long)1)
                {
                    if (((ReceiptHeader)(mStoreSales[i])).SubTotal != null)
                    {
                        aSalesTotals[1] = (decimal)aSalesTotals[1] + ((ReceiptHeader)(mStoreSales[i])).SubTotal;
                    }
                    aSalesTotals[6] = (int)aSalesTotals[6] + 1;
                }
                if (((ReceiptHeader)(mStoreSales[i])).ReceiptType == (long)0)
                {
                    if (((ReceiptHeader)(mStoreSales[i])).SubTotal != null)
                    {
                        aSalesTotals[0] = (decimal)aSalesTotals[0] + ((ReceiptHeader)(mStoreSales[i])).SubTotal;
                    }
                    aSalesTotals[4] = (int)aSalesTotals[4] + 1;
                }
                // Tax is added for every receipt, whatever its type, including types other than 0
                // and 1.
                if (((ReceiptHeader)(mStoreSales[i])).Tax != null)
                {
                    aSalesTotals[2] = (decimal)aSalesTotals[2] + ((ReceiptHeader)(mStoreSales[i])).Tax;
                }

            }
            // Guards the division; with no type 0 receipts the average stays 0.
            if ((int)aSalesTotals[4] > 0)
            {
                aSalesTotals[5] = (decimal)aSalesTotals[0] / (decimal)((int)aSalesTotals[4]);
            }
            for (int i = 0; i < 3; i++)
            {
                aSalesTotals[3] = (decimal)aSalesTotals[3] + (decimal)aSalesTotals[i];
            }
            return true;
        }

        /// <summary>
        /// Copies the positional sums into a new DailySales row. It must follow both totals
        /// methods, since it reads slots 0 to 3 and 7 of aTenderTotals and all seven slots of
        /// aSalesTotals. Date is set to today, not to the filter range.
        /// </summary>
        private void PopulateDailyStats(string Store)
        {
            aDailyStats = new DailySales();
            aDailyStats.CashSum = (decimal)aTenderTotals[0];
            aDailyStats.ChargeSum = (decimal)aTenderTotals[1];
            aDailyStats.CheckSum = (decimal)aTenderTotals[2];
            aDailyStats.GiftCardSum = (decimal)aTenderTotals[3];
            aDailyStats.TenderTotal = (decimal)aTenderTotals[7];
            aDailyStats.Net = (decimal)aSalesTotals[0];
            aDailyStats.RefundSum = (decimal)aSalesTotals[1];
            aDailyStats.TaxSum = (decimal)aSalesTotals[2];
            aDailyStats.SalesTotal = (decimal)aSalesTotals[3];
            aDailyStats.ReceiptCount = (int)aSalesTotals[4];
            aDailyStats.ReceiptAvg = (decimal)aSalesTotals[5];
            aDailyStats.ReturnCount = (int)aSalesTotals[6];
            aDailyStats.Date = DateTime.Today;
            aDailyStats.StoreNum = Store;
        }

    }
}
