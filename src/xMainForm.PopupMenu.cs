/*
 * Handles the main form's popup menu and bar clicks, most of which open a dialog, list or report.
 * Almost every handler wraps its work in the auto-logoff bracket: AutoLogoffPause stops the
 * countdown, AutoLogoffReset reloads it from CompanySettings, the modal work runs, then
 * AutoLogoffStart resumes it. Filtered reports first show a filter form; only if it returns true
 * do they copy the chosen date window from CompanySettings into mStartTime/mEndTime, fill a shared
 * data field such as ReportData or POReportData, and call a Generate method. The last part handles
 * sessions: a signout shows the switch-user tab and stops async queries, and ReturnFromSwitchUser
 * restores the previous tab, re-checks permissions and restarts the queries, or closes the program
 * on Cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    public partial class xMainForm : XtraForm
    {
        /// <summary>
        /// Purchase orders can be created only while CompanySettings reports a connection; offline,
        /// the user gets a two-line message and POAutoLink is never called.
        /// </summary>
        private void mPOAuto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                POAutoLink();
            }
            else
            {
                // The message is built from two sentences joined by Environment.NewLine, so the
                // dialog shows the reason on its own line.
                string message = "Cannot create purchase orders while in offline mode.";
                message = message + Environment.NewLine + "This is to prevent duplicate items from being created.";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Same offline guard as the purchase order handler, but when connected it calls
        /// CheckOtherFormAllow before ReceivePOLink, which the miscellaneous receiving handler
        /// below does not do.
        /// </summary>
        private void popReceivePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                CheckOtherFormAllow();
                ReceivePOLink();
            }
            else
            {
                string message = "Cannot create new receiving while in offline mode.";
                message = message + Environment.NewLine + "This is to prevent duplicate items from being created.";
                XtraMessageBox.Show(message);
            }
        }

        private void popReceiveMisc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                ReceiveMiscLink();
            }
            else
            {
                string message = "Cannot create new receiving while in offline mode.";
                message = message + Environment.NewLine + "This is to prevent duplicate items from being created.";
                XtraMessageBox.Show(message);
            }
        }

        private void popStorePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            POViewStoreLink();
        }

        private void popReceiveReview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // The TestSettings flag chooses between the embedded receive-list user control and the
            // separate xReceiveList form; the auto-logoff bracket surrounds whichever one runs.
            if (TestSettings.Default.UsePoList_UC)
            {
                ShowReceiveList_UC();
            }
            else
            {
                xReceiveList.ShowForm(mPersMgr);
            }
            AutoLogoffStart();
        }

        private void popAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // The About box result is kept in the shared mDialogResult field, as several other
            // dialogs in this file also do.
            mDialogResult = AboutBox.ShowBox();
            AutoLogoffStart();
        }

        private void popContactSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            xEmailSupport.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void popCustEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Stores the moment the customer list was requested in DebugSettings.PerformTimeStart,
            // before either the user control or the form is built.
            DebugSettings.Default.PerformTimeStart = DateTime.Now;
            // The same TestSettings flag that picks the receive-list view also picks the
            // customer-list view here.
            if (TestSettings.Default.UsePoList_UC)
            {
                ShowCustomerList_UC();
            }
            else
            {
                mDialogResult = xCustomerList.ShowForm(mPersMgr);
            }
            AutoLogoffStart();
        }

        private void popCustDiscLvlEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xDiscountLevels.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void popServiceOrderList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ServiceOrderListLink();
        }

        private void popEstimateList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EstimateListLink();
        }

        private void popCompanySetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void popStationSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void popWarehouseSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void popTaxSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void popSecuritySetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Filter form 8 returns true only when the user accepts it; on cancel no report runs, but
        /// the countdown is still reloaded and restarted.
        /// </summary>
        private void InvStockLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                // Unlike the low-stock and out-of-stock links, which call StartInvStockReport,
                // this one calls StartStockTackingReport. The numeric second argument selects the
                // report variant.
                StartStockTackingReport("Inventory Stock Level Report", 1);
            }
            AutoLogoffStart();
        }

        private void LowStockLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                StartInvStockReport("Stock Reorder Report", 3);
            }
            AutoLogoffStart();
        }

        private void OutStockLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                StartInvStockReport("Out of Stock Level Report", 2);
            }
            AutoLogoffStart();
        }

        /// <summary>
        /// Follows the shared filtered-report pattern: reset the data field, show the filter, and
        /// on accept copy the dates, build the rows, then render them.
        /// </summary>
        private void InvMarginLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var invProfitMargin = new cInvProfitMargin();
            // ReportData is replaced with an empty list before the filter dialog opens, so a
            // cancelled filter leaves it empty rather than holding the previous report's rows.
            ReportData = new ArrayList();
            if (xFilterForm8.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                // The builder receives only the persistence manager; the date window is already in
                // mStartTime/mEndTime before this call.
                ReportData = invProfitMargin.CreateInvProfitMarginReport(mPersMgr);
                GenerateInvProfitMargin("Inventory Profit Margin Report", true);
            }
            AutoLogoffStart();
        }

        /// <summary>
        /// Builds the audit input from the in-memory mInventory list rather than querying it, then
        /// hands both the manager and the gathered rows to the audit report.
        /// </summary>
        private void InvAuditLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var mStoreQuantity = new EntityList<InvStoreQuantity>();
            for (var i = 0; i < mInventory.Count; i++)
            {
                // Items whose InvStoreQuantities is null are skipped. For example, items with 3,
                // null and 2 store rows give mStoreQuantity 5 entries.
                if (mInventory[i].InvStoreQuantities != null)
                {
                    mStoreQuantity.AddRange(mInventory[i].InvStoreQuantities);
                }
            }
            var invAuditReport = new cInvQtyAuditReport();
            invAuditReport.CreateInvQtyAuditReport(mPersMgr, mStoreQuantity);
            AutoLogoffStart();
        }

        /// <summary>
        /// This variant passes no gathered rows and leaves data loading to
        /// CreateInvQtyAuditReportAlt; the popInvAudit menu item routes here.
        /// </summary>
        private void InvAuditLinkAlt()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var invAuditReport = new cInvQtyAuditReport();
            invAuditReport.CreateInvQtyAuditReportAlt(mPersMgr);
            AutoLogoffStart();
        }

        private void TransSumLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Transfer summary and detail share cTransferReport.CreateReport; this call passes
            // false, and TransDetailLink differs only by passing true.
            cTransferReport.CreateReport(mPersMgr, false);
            AutoLogoffStart();
        }

        private void TransDetailLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            cTransferReport.CreateReport(mPersMgr, true);
            AutoLogoffStart();
        }

        private void DailySalesLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // The daily sales link runs the X report directly, without a filter dialog.
            cXReport cReport = new cXReport();
            cReport.CreateXReport(mPersMgr);
            AutoLogoffStart();
        }

        private void CreditCardTotalsReport()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var report = new cCreditTotalsReport();
            report.RunReport(mPersMgr);
            AutoLogoffStart();
        }

        private void TopSellersLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Top and bottom sellers share filter form 10 and CreateItemSalesReport and differ
            // only in title and selector argument.
            if (xFilterForm10.ShowForm(mPersMgr))
            {
                CreateItemSalesReport("Top Sellers Report", 1);
            }
            AutoLogoffStart();
        }

        private void BottomSellersLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            if (xFilterForm10.ShowForm(mPersMgr))
            {
                CreateItemSalesReport("Bottom Sellers Report", 2);
            }
            AutoLogoffStart();
        }

        private void ItemSalesLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var itemPerformanceReport = new cItemPerformanceReport();
            ReportData = new ArrayList();
            // Item performance uses filter form 9 and passes true to the builder in addition to
            // the manager.
            if (xFilterForm9.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                ReportData = itemPerformanceReport.CreateItemPerformanceReport(mPersMgr, true);
                GenerateItemPerformance("Item Performance Report", true);
            }
            AutoLogoffStart();
        }

        private void SalesMarginLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var itemPerformanceReport = new cSalesProfitMargin();
            ReportData = new ArrayList();
            // Filter form 6 supplies the date window here as in the purchase order and receiving
            // reports.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                // Unlike the other builders in this file, CreateSalesProfitReport is given the
                // start and end dates explicitly.
                ReportData = itemPerformanceReport.CreateSalesProfitReport(mPersMgr, mStartTime, mEndTime);
                GenerateSalesProfitMargin("Sales Profit Margin Report", true);
            }
            AutoLogoffStart();
        }

        private void SalesLocationLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            cSalesLocationMonthly.CreateReport(mPersMgr);
            AutoLogoffStart();
        }

        private void ReviewSalesLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xSalesReviewForm.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void POSumLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var poReport = new cPOReport();
            // POReportData, not ReportData, holds purchase order rows, so running a PO report does
            // not clear the item or margin report data.
            POReportData = new ArrayList();
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                // Summary and detail share CreatePOReport; the false passed to GeneratePOReport is
                // the only difference from PODetailLink, which passes true.
                POReportData = poReport.CreatePOReport(mPersMgr);
                GeneratePOReport("Purchase Order Summary Report", false);
            }
            AutoLogoffStart();
        }

        private void PODetailLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var poReport = new cPOReport();
            POReportData = new ArrayList();
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                POReportData = poReport.CreatePOReport(mPersMgr);
                GeneratePOReport("Purchase Order Detail Report", true);
            }
            AutoLogoffStart();
        }

        private void BOReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var poReport = new cPOReport();
            POReportData = new ArrayList();
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                // The back-order report fills the same POReportData field from
                // CreateBackOrderReport and renders through GeneratePOReport with true.
                POReportData = poReport.CreateBackOrderReport(mPersMgr);
                GeneratePOReport("Back Order Report", true);
            }
            AutoLogoffStart();
        }

        private void ReceiveSumLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var receiveReport = new cReceiveReport();
            // Receiving reports keep their rows in ReceiveReportData; summary and detail differ
            // only in the bool given to GenerateReceiveReport.
            ReceiveReportData = new ArrayList();
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                ReceiveReportData = receiveReport.CreateReceiveReport(mPersMgr);
                GenerateReceiveReport("Receiving Summary Report", false);
            }
            AutoLogoffStart();
        }

        private void ReceiveDetailLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var receiveReport = new cReceiveReport();
            ReceiveReportData = new ArrayList();
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                ReceiveReportData = receiveReport.CreateReceiveReport(mPersMgr);
                GenerateReceiveReport("Receiving Detail Report", true);
            }
            AutoLogoffStart();
        }

        private void CommReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Filter form 7 gates the commission, commission detail and time clock reports;
            // CreateCommissionsReport takes no arguments.
            if (xFilterForm7.ShowForm(mPersMgr))
            {
                CreateCommissionsReport();
            }
            AutoLogoffStart();
        }

        private void EmpSalesReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var report = new cEmployeeSalesReport();
            report.RunReport(mPersMgr, true);
            AutoLogoffStart();
        }

        private void CommDetailReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            if (xFilterForm7.ShowForm(mPersMgr))
            {
                CreateCommissionDetailReport();
            }
            AutoLogoffStart();
        }

        private void TCReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var timeClockReport = new cTimeClockReport();
            // TimeClockReportData is cleared before the filter dialog, so a cancel leaves it
            // empty.
            TimeClockReportData = new ArrayList();
            if ( xFilterForm7.ShowForm(mPersMgr))
            {
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                TimeClockReportData = timeClockReport.CreateReport(mPersMgr);
                GenerateTimeClockReport("Time Clock Report", true);
            }
            AutoLogoffStart();
        }

        private void StockStyleLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Filter form 11 must be accepted before the stock-by-style report is created.
            if (xFilterForm11.ShowForm(mPersMgr))
            {
                cInvStockStyle.CreateReport(mPersMgr);
            }
            AutoLogoffStart();
        }

        private void StockSalesLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            xStockSalesPivot.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        /// <summary>
        /// showDetails is passed straight to the report; the summary menu item passes false and the
        /// detail item passes true.
        /// </summary>
        private void CustomerHistoryReportLink(bool showDetails)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var report = new cCustomerReport();
            report.CutomerHistoryReport(mPersMgr, showDetails);
            AutoLogoffStart();
        }

        private void ReviewZoutsLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            mDialogResult = xZoutList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void WeeklySalesReportLink()
        {
            AutoLogoffPause();
            AutoLogoffReset();
            var report = new cWeeklySalesReport();
            report.RunReport(mPersMgr);
            AutoLogoffStart();
        }

        /// <summary>
        /// From here to the weekly sales handler, each menu handler only forwards to its matching
        /// link method, which supplies the auto-logoff bracket.
        /// </summary>
        private void popInvStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InvStockLink();
        }

        private void popLowStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LowStockLink();
        }

        private void popOutStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OutStockLink();
        }

        private void popInvMargin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InvMarginLink();
        }

        /// <summary>
        /// The inventory audit menu item runs the Alt audit, which loads its own data, not the
        /// mInventory-based InvAuditLink.
        /// </summary>
        private void popInvAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InvAuditLinkAlt();
        }

        private void popTransSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransSumLink();
        }

        private void popTransDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransDetailLink();
        }

        private void popDailySales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailySalesLink();
        }

        private void popCreditTotalsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreditCardTotalsReport();
        }

        private void popTopSellers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TopSellersLink();
        }

        private void popBottomSellers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BottomSellersLink();
        }

        private void popItemSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemSalesLink();
        }

        private void popSalesMargin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalesMarginLink();
        }

        private void popSalesLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalesLocationLink();
        }

        private void popReviewSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReviewSalesLink();
        }

        private void popPOSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            POSumLink();
        }

        private void popPODetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PODetailLink();
        }

        private void popReceiveSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReceiveSumLink();
        }

        private void popReceiveDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReceiveDetailLink();
        }

        /// <summary>
        /// This generic bar item opens the back-order report.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BOReportLink();
        }

        private void popCommReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommReportLink();
        }

        private void popTCReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TCReportLink();
        }

        /// <summary>
        /// This generic bar item opens the stock-by-style report; the next one opens the stock
        /// sales pivot.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StockStyleLink();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StockSalesLink();
        }

        private void CustHistSumReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerHistoryReportLink(false);
        }

        private void CustHistDetailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerHistoryReportLink(true);
        }

        private void popReviewZouts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReviewZoutsLink();
        }

        /// <summary>
        /// Opens the custom report list with the same bracket that barReportDesigner_ItemClick
        /// uses.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            xReportCustomList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        /// <summary>
        /// Runs the AP payment history report with no auto-logoff bracket, so the countdown state
        /// is not changed by this handler.
        /// </summary>
        private void barButtonItem12_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var report = new cAPReports();
            report.APPaymentHistReport(mPersMgr);
        }

        private void popCommDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommDetailReportLink();
        }

        /// <summary>
        /// The department, category, subcategory and vendor sales handlers each create a new
        /// cItemSalesReport and call one Run method, with no filter form and no auto-logoff
        /// bracket.
        /// </summary>
        private void popSalesDepartment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var report = new cItemSalesReport();
            report.RunDepartmentReport(mPersMgr);
        }

        private void popSalesCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var report = new cItemSalesReport();
            report.RunCategoryReport(mPersMgr);
        }

        private void popSalesSubCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var report = new cItemSalesReport();
            report.RunSubCategoryReport(mPersMgr);
        }

        private void barEmployeeSalesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmpSalesReportLink();
        }

        private void popSalesByVendor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var report = new cItemSalesReport();
            report.RunVendorReport(mPersMgr);
        }

        private void popReturnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The return report also runs outside the auto-logoff bracket.
            var report = new cReturnReport();
            report.ReturnReport(mPersMgr);
        }

        private void barWeeklySalesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WeeklySalesReportLink();
        }
        /// <summary>
        /// Reloads autoLogoffTimer from one of two CompanySettings defaults: the other-form default
        /// when autoLogoffOtherForm is true, otherwise the normal default. It does not start the
        /// countdown by itself.
        /// </summary>
        private void AutoLogoffReset()
        {
            if (CompanySettings.Default.autoLogoffOtherForm == true)
            {
                autoLogoffTimer = (CompanySettings.Default.autoLogoffOtherFormTimerDefault);
            }
            else
            {
                autoLogoffTimer = (CompanySettings.Default.autoLogoffTimerDefault);
            }
        }

        /// <summary>
        /// Runs when auto-logoff fires. It marks the trigger in CompanySettings and shows the
        /// switch-user page, which also stops async queries and marks the user logged out.
        /// </summary>
        private void AutoLogoffSignout()
        {
            CompanySettings.Default.autoLogoffTriggered = true;
            SwitchUserTabPage();
            // If mLoginStatus is still true after the switch-user page is shown, mRestartAsync is
            // cleared and the countdown is reloaded and restarted, so the timer runs again while
            // the switch-user page is up.
            if (mLoginStatus == true)
            {
                if (mRestartAsync == true)
                {
                    mRestartAsync = false;
                }
                AutoLogoffReset();
                AutoLogoffStart();
            }
        }

        /// <summary>
        /// Stops the countdown like AutoLogoffPause but sets autoLogoffCheckOtherForm to true;
        /// AutoLogoffPause clears that flag instead.
        /// </summary>
        private void AutoLogoffPauseOther()
        {
            autoLogoffTimerRunning = false;
            autoLogoffCheckOtherForm = true;
        }

        /// <summary>
        /// Every bracketed handler in this file calls this first, so each bracket also clears
        /// autoLogoffCheckOtherForm.
        /// </summary>
        private void AutoLogoffPause()
        {
            autoLogoffTimerRunning = false;
            autoLogoffCheckOtherForm = false;
        }

        /// <summary>
        /// Only sets the running flag and does not reload the remaining time; bracketed handlers
        /// call AutoLogoffReset before this so the countdown resumes from a full default.
        /// </summary>
        private void AutoLogoffStart()
        {
            autoLogoffTimerRunning = true;
        }

        /// <summary>
        /// These bar buttons only reload the countdown and show a user control; with no pause or
        /// start, the running flag is left as it was.
        /// </summary>
        private void InventoryBarButton_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffReset();
            ShowPurchasingOptions_UC();
        }

        private void HelpBarButton_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffReset();
            ShowHelp_UC();
        }

        private void EmployeeBarButton_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffReset();
            ShowEmployeeOption_UC();
        }

        private void SetupBarButton_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffReset();
            ShowSetupOption_UC();
        }

        private void barReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report list is shown before the countdown is reloaded; both run in the same
            // click, so the order has no visible effect.
            ShowReportList_UC();
            AutoLogoffReset();
        }

        private void InventoryBarButton_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The inventory options are shown only when UserControlSettings enables the
            // main-screen user controls, but the countdown is reloaded either way.
            if (UserControlSettings.Default.EnableMainScreenUC)
            {
                ShowInventoryOptions();
            }
            AutoLogoffReset();
        }

        private void barBetaReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBetaReportsTabPage();
        }

        private void barReleaseNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Process.Start with a web address opens it through the shell, normally in the default
            // browser; this handler has no auto-logoff bracket.
            System.Diagnostics.Process.Start("http://support.daldarix.example/home");
        }

        private void barReportDesigner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            xReportCustomList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        private void barNoSaleReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            cCashDrawerReport report = new cCashDrawerReport();
            report.CreateReport(mPersMgr);
            AutoLogoffStart();
        }

        private void popWkstSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // The workstation setup form takes no persistence manager, unlike the other dialogs
            // here.
            xWkstSetup.ShowForm();
            AutoLogoffStart();
        }

        private void popGoToAssist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            // Process.Start returns once the browser has been launched, so the pause lasts only
            // for that call before the countdown restarts.
            System.Diagnostics.Process.Start("https://www.fastsupport.com/");
            AutoLogoffStart();
        }

        private void barReviewSO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The sales order review and till adjustment handlers run without the auto-logoff
            // bracket.
            xSalesOrderReviewForm.ShowForm(mPersMgr);
        }

        private void barTillAdjustReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cTillAdjust.TillAdjustReport(mPersMgr);
        }

        private void barRequestStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutoLogoffPause();
            AutoLogoffReset();
            xRequestStockList.ShowForm(mPersMgr);
            AutoLogoffStart();
        }

        /// <summary>
        /// Shuts the program down in a fixed order: show the exit label and panel, show the exit
        /// splash, save pending changes, store the offline cache, close the splash, then close the
        /// form. Each of the first four steps is timed with DateTime.Now and traced in
        /// milliseconds. Those traces pass a constant true condition, while the final exit message
        /// depends on CompanySettings.DebugLog.
        /// </summary>
        private void CloseProgram()
        {
            DateTime start = DateTime.Now;
            ExitingLabel.Visible = true;
            panelExit.Visible = true;
            // Refresh paints the exit label and panel right away; the save and cache work below
            // runs on the UI thread and would otherwise block painting until the form closes.
            Refresh();
            DateTime end = DateTime.Now;
            var span = end.Subtract(start);
            TraceFns.WriteLineIf(true, "Changing Exit Label Visible Time: " + span.TotalMilliseconds);

            DateTime starts = DateTime.Now;
            global::SplashScreen.xExitWait.ShowSplashScreen();
            DateTime ends = DateTime.Now;
            var spans = ends.Subtract(starts);
            TraceFns.WriteLineIf(true, "Show Splash Screen Time: " + spans.TotalMilliseconds);

            DateTime starta = DateTime.Now;
            // Pending changes are saved before the offline cache is written by
            // StoreEncryptOffline.
            SaveAllChanges();
            DateTime enda = DateTime.Now;
            var spana = enda.Subtract(starta);
            TraceFns.WriteLineIf(true, "Save Pending Changes Time: " + spana.TotalMilliseconds);

            DateTime startd = DateTime.Now;
            StoreEncryptOffline();
            DateTime endd = DateTime.Now;
            var spand = endd.Subtract(startd);
            TraceFns.WriteLineIf(true, "Store Cache Time: " + spand.TotalMilliseconds);

            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Exiting Normally");
            // The splash is closed before Close so it does not stay on screen after the form is
            // gone.
            global::SplashScreen.xExitWait.CloseForm();
            Close();
        }

        /// <summary>
        /// The switch-user tab page is created and added to the tab control only on first use, then
        /// reused. Each call stops async queries, reloads the page, remembers the current tab in
        /// tabpageOld, and locks the UI until ReturnFromSwitchUser runs.
        /// </summary>
        private void SwitchUserTabPage()
        {
            if (mSwitchUserPage == null)
            {
                Refresh();
                mSwitchUserPage = new cSwitchUserTabPage(mPersMgr);
                xtraTabControl1.TabPages.Add(mSwitchUserPage);
            }
            // Async queries are stopped before the page loads; only the non-cancel path of
            // ReturnFromSwitchUser restarts them.
            AsyncQueriesStopAll();
            mSwitchUserPage.LoadData();
            // tabpageOld is read after the switch-user page exists but before it is selected, so
            // it holds whatever the user was viewing. If the page was already selected, tabpageOld
            // becomes the switch-user page itself.
            tabpageOld = xtraTabControl1.SelectedTabPage;
            xtraTabControl1.SelectedTabPage = mSwitchUserPage;
            xtraTabControl1.Visible = true;
            SetBarButtonsEnabled(false);
            LogoutBarButton.Enabled = false;
            // Clearing UserLoggedIn and disabling the bar and logout buttons keeps the rest of the
            // UI unusable until a user signs back in.
            CompanySettings.Default.UserLoggedIn = false;
            mSwitchUserPage.FocusUsername();
        }

        /// <summary>
        /// Same lazy-create and select pattern as the switch-user page, but it also disables the
        /// Exit button, does not stop async queries, and does not touch UserLoggedIn.
        /// </summary>
        private void LoginUserTabPage()
        {
            if (mLoginUserTabPage == null)
            {
                Refresh();
                mLoginUserTabPage = new cLoginUserTabPage("Please log in", mPersMgr);
                xtraTabControl1.TabPages.Add(mLoginUserTabPage);
            }
            // This writes the same tabpageOld field that the switch-user page uses, so whichever
            // page was shown last decides where ReturnFromSwitchUser goes back to.
            tabpageOld = xtraTabControl1.SelectedTabPage;
            xtraTabControl1.SelectedTabPage = mLoginUserTabPage;
            xtraTabControl1.Visible = true;
            SetBarButtonsEnabled(false);
            LogoutBarButton.Enabled = false;
            ExitBarButton.Enabled = false;
            mLoginUserTabPage.FocusUsername();
        }

        private void ReturnFromSwitchUser()
        {
            // Returns to the remembered tab. If that was the switch-user page, for example after a
            // second signout while it was already showing, the blank page is used instead. A blank
            // selection hides the whole tab control.
            xtraTabControl1.SelectedTabPage = tabpageOld;
            if (xtraTabControl1.SelectedTabPage == mSwitchUserPage) xtraTabControl1.SelectedTabPage = tabpageBlank;
            if (xtraTabControl1.SelectedTabPage == tabpageBlank) xtraTabControl1.Visible = false;
            // The SwitchUserClosed flag in TempSettings is cleared on every return, whatever the
            // result.
            TempSettings.Default.SwitchUserClosed = false;

            try
            {
                // MustChangePassword is nullable; null counts as false, so the prompt appears only
                // when it is explicitly true. Any exception from reading the current user or
                // showing the prompt is caught and ignored, and the flow goes on to the result
                // check.
                bool? result = CommonUser.CurrentUser.MustChangePassword;
                if (result ?? false)
                {
                    xChangePasswordPrompt.ShowForm(mPersMgr, CommonUser.CurrentUser);
                }
            }
            catch
            {
            }
            
            // A Cancel result from the switch-user page shuts the whole program down through
            // CloseProgram. Any other result restores permissions, buttons and async queries.
            if (TempSettings.Default.SwitchUserResult == DialogResult.Cancel) CloseProgram();
            else
            {
                // Permissions are re-checked before the bar buttons are enabled again, so the
                // buttons reflect the newly signed-in user.
                SwitchUserCheckPermissions();
                ChangeButtonStatus();
                SetBarButtonsEnabled(true);
                // Only the tab page currently selected is refreshed for the new user; other cached
                // pages are not updated here.
                if (xtraTabControl1.SelectedTabPage == mSetupTP) mSetupTP.CheckButtonStatus();
                if (xtraTabControl1.SelectedTabPage == mInvListTP) mInvListTP.CheckSecurity();
                if (xtraTabControl1.SelectedTabPage == mPoOptionTP) mPoOptionTP.LoadForm();
                LogoutBarButton.Enabled = true;
                // Restarts the async queries that SwitchUserTabPage stopped, once the user is
                // signed in again.
                AsyncQueriesRunAll();
            }
        }
    }
}
