/*
 * A modal review step for generated purchase orders. The header grid binds to the POHeader list,
 * and each header's PODetail rows sit nested beneath it. The user ticks PrintPo per header,
 * adjusts detail quantities and picks a report printer. Quantity edits are snapped to case
 * multiples for case-only vendor items, or stepped by "+" or "-", and each edit recalculates the
 * line's ExtCost and the header's Total. The static ShowForm methods create the form, block on
 * ShowDialog, dispose it and return the static mContinue flag set by the button that closed it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Reports = WindowsApplication2.Reports;
using Settings = WindowsApplication2.Settings;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Printing;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xAutoPoReview : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Read from saved settings when the form is created; Load uses it to preselect a printer,
        /// and printing writes the chosen name back.
        /// </summary>
        private string reportPrinterName = Settings.LabelSettings.Default.ReportPrinter;
        private PersistenceManager mPersMgr;
        private EntityList<POHeader> mPoHeader;
        private EntityList<PODetail> mPoDetail;
        /// <summary>
        /// Optional sales lookups, assigned only by the five-argument ShowForm; while null, the
        /// matching MTD column stays hidden.
        /// </summary>
        private List<cPoDetailSalesInfo> detailSalesInfo;
        private List<cPoDetailSalesInfo> headerSalesInfo;
        private PrinterSettings.StringCollection mPrinterNames;

        /// <summary>
        /// Resets the shared static mContinue so a result left by an earlier dialog is never
        /// returned.
        /// </summary>
        public xAutoPoReview(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail)
        {
            InitializeComponent();
            Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
            mContinue = false;
            mPoHeader = pPoHeader;
            mPoDetail = pPoDetail;           
        }

        /// <summary>
        /// Static so ShowForm can still read the outcome after the instance has been disposed; only
        /// the Print Selected button sets it to true.
        /// </summary>
        private static bool mContinue = false;
        /// <summary>
        /// Returns true only when the user closed the dialog with Print Selected, and false after
        /// Cancel POs.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail)
        {
            xAutoPoReview frmPoReview = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);
            frmPoReview.ShowDialog();
            frmPoReview.Dispose();
            return mContinue;
        }

        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail, List<cPoDetailSalesInfo> pSalesInfo, List<cPoDetailSalesInfo> pHeaderInfo)
        {
            xAutoPoReview frmPoReview = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);
            // The lists must be assigned before ShowDialog, because Load reads them when the form
            // first opens.
            frmPoReview.detailSalesInfo = pSalesInfo;
            frmPoReview.headerSalesInfo = pHeaderInfo;
            frmPoReview.ShowDialog();
            frmPoReview.Dispose();
            return mContinue;
        }

        private void xAutoPoReview_Load(object sender, EventArgs e)
        {
            // Details appear under each header through the PODetails relation set up on the grid's
            // level tree.
            mPoHeaderBS.DataSource = mPoHeader;

            this.mPrinterNames = PrinterSettings.InstalledPrinters;
            for (int ix = 0; ix < mPrinterNames.Count; ++ix)
            {
                this.mReportPrinterCB.Properties.Items.Add(mPrinterNames[ix].ToString());
            }

            #region Select printer
            if (reportPrinterName != null)
            {
                // Exact string match against installed printer names; if the saved printer is no
                // longer installed, nothing is selected and printing is skipped.
                int printerIndex = this.mReportPrinterCB.Properties.Items.IndexOf(this.reportPrinterName);
                if (printerIndex >= 0)
                {
                    mReportPrinterCB.SelectedIndex = printerIndex;
                }
            }
            #endregion

            // Sales Info - Repository
            if (detailSalesInfo != null)
            {
                // The lookup shows MtdQty for the sales record whose DetailId equals the row's Id;
                // index 8 places the column after the visible designer columns.
                this.detailSalesInfoBS.DataSource = this.detailSalesInfo;
                colMtdQty.Visible = true;
                colMtdQty.VisibleIndex = 8;
            }
            if (headerSalesInfo != null)
            {
                // Same scheme for headers, matching HeaderId against the header's Id.
                this.headerSalesInfoBS.DataSource = this.headerSalesInfo;
                colMtdHeader.Visible = true;
                colMtdHeader.VisibleIndex = 8;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Collects only the headers the user ticked; headers left unticked are not printed
            // individually.
            Predicate<POHeader> ok = pHeader => pHeader.PrintPo ? true : false;
            List<POHeader> pos = mPoHeader.FindAll(ok);

            // With no printer selected, nothing is printed or saved, yet the dialog still closes
            // with mContinue set to true.
            if (mReportPrinterCB.SelectedIndex >= 0)
            {
                string mReportPrinter;
                mReportPrinter = (string)mReportPrinterCB.Properties.Items[mReportPrinterCB.SelectedIndex];
                cReprint reprint = new cReprint();
                EntityList<PODetail> pDetail = new EntityList<PODetail>();

                // Print auto PO list
                Reports.xrPODetailReport.Print(mPoDetail, "Generated PO's", DateTime.Now, DateTime.Now, false, mReportPrinter);
                
                // Print PO's                
                foreach (POHeader header in pos)
                {
                    // Runs after the summary report of all generated details, so each ticked PO
                    // prints separately on the same printer.
                    reprint.ReprintVendorPOLayout_AutoPrint(mPersMgr, header, mReportPrinter);
                }
                // Persisting the choice lets the next form open with this printer already
                // selected.
                Settings.LabelSettings.Default.ReportPrinter = mReportPrinter;
                Settings.LabelSettings.Default.Save();
            }
            mContinue = true;
            Close();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (POHeader header in mPoHeader)
            {
                // RefreshData afterwards makes the grid redraw the PrintPo checkboxes from the
                // changed entities.
                header.PrintPo = true;
            }
            mPoHeaderGV.RefreshData();
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            foreach (POHeader header in mPoHeader)
            {
                header.PrintPo = false;
            }
            mPoHeaderGV.RefreshData();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing through this button makes ShowForm return false.
            mContinue = false;
            Close();
        }

        /// <summary>
        /// Handles committed edits to the Quantity column only; the row is taken from the sender
        /// view, because the detail view is cloned per expanded header.
        /// </summary>
        private void mPoDetailGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == colQuantity.FieldName)
            {
                GridView view = sender as GridView;
                if (mPoDetail.Count > 0)
                {
                    PODetail detail = (PODetail)view.GetRow(e.RowHandle);
                    POHeader poHeader = detail.POHeader;

                    #region CaseQty - Updated quanity
                    try
                    {
                        // Looks up the vendor-item record in the cache only, by company, item
                        // number and the header's vendor. If any step fails, the empty catch
                        // leaves the quantity as typed, and the totals below are still
                        // recalculated.
                        RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                        invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                        invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);
                        InvVend invVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);
                        var x = invVend.CompanyCode;


                        // Rounds the typed quantity up to the next whole multiple of CaseQty. For
                        // example, with CaseQty 12 and 30 typed, the first pass sees 30 > 24 and
                        // widens the window to 24..36, and the second pass sets 36. Typing 5 gives
                        // 12, and 12 stays 12. A CaseQty of zero or less skips the loop and leaves
                        // the value unchanged.
                        if (invVend.ByCaseOnly)
                        {
                            Int64 startCaseQty;
                            Int64 startCaseQty2;
                            Int64 midCaseVal;
                            Int64 endCaseQty;

                            bool bCase = true;
                            startCaseQty = cConvert.ToInt64(invVend.CaseQty);
                            startCaseQty2 = startCaseQty;
                            midCaseVal = startCaseQty2 * 2;
                            endCaseQty = cConvert.ToInt64(detail.Quantity);

                            while (bCase == true && startCaseQty > 0)
                            {
                                if (endCaseQty < startCaseQty2) //If Less
                                {
                                    detail.Quantity = startCaseQty2;
                                    bCase = false;
                                }
                                else
                                    if (endCaseQty == startCaseQty2) //If Equal
                                {
                                    detail.Quantity = endCaseQty;
                                    bCase = false;
                                }
                                else
                                    if (endCaseQty > startCaseQty2 & endCaseQty <= midCaseVal)  //If More 2 case less
                                {
                                    detail.Quantity = midCaseVal;
                                    bCase = false;
                                }
                                else
                                    if (endCaseQty > midCaseVal)
                                {
                                    startCaseQty2 = midCaseVal;
                                    midCaseVal = midCaseVal + startCaseQty;
                                }
                            }
                        }
                    }
                    catch { }

                    #endregion

                    // QtyDue follows the final quantity; ExtCost is cost times quantity, so a cost
                    // of 2.50 at quantity 36 gives 90.00.
                    detail.QtyDue = detail.Quantity;
                    detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                    EntityList<PODetail> pInfo = new EntityList<PODetail>();
                    // The header Total is rebuilt as the sum of ExtCost over every detail line of
                    // this PO, not just the edited one, and RefreshData shows it in the header
                    // grid.
                    pInfo.ReplaceRange(poHeader.PODetails);

                    decimal mTotal = 0;
                    foreach (PODetail item in pInfo)
                    {
                        mTotal = mTotal + cConvert.ToDecimal(item.ExtCost);
                    }

                    poHeader.Total = mTotal;
                    mPoHeaderGV.RefreshData();
                }
            }
        }

        /// <summary>
        /// Fires while the editor text changes, before it is committed. A "+" or "-" anywhere in
        /// the text is treated as a step command instead of a value, and "+" wins when both appear.
        /// </summary>
        private void mPoDetailGV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == colQuantity.FieldName)
            {
                GridView view = sender as GridView;
                if (mPoDetail.Count > 0)
                {
                    PODetail detail = (PODetail)view.GetRow(e.RowHandle);
                    string valueString = cConvert.ToString(e.Value);   //Typecast

                    #region Add (+)
                    if (valueString.Contains("+"))
                    {
                        // Escape cancels the in-place editor so the typed symbol is not committed;
                        // the quantity is set directly on the entity instead.
                        SendKeys.Send("{ESC}");

                        decimal startInt = cConvert.ToInt64(detail.Quantity);
                        decimal toIncrement = 1;
                        #region Case Qty - toIncrement
                        try
                        {
                            RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                            invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                            invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                            invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);
                            InvVend invVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);
                            var x = invVend.CompanyCode;

                            // For case-only items the step is one full case, otherwise 1. The step
                            // is not rounded, so quantity 5 with CaseQty 12 becomes 17.
                            if (invVend.ByCaseOnly)
                            {
                                toIncrement = cConvert.ToDecimal(invVend.CaseQty);
                            }
                        }
                        catch { }
                        #endregion
                        detail.Quantity = cConvert.ToDecimal(detail.Quantity) + toIncrement;
                        // Keeps the quantity from going negative after any step.
                        if (detail.Quantity < 0)
                            detail.Quantity = 0;

                        detail.QtyDue = detail.Quantity;

                        POHeader poHeader = detail.POHeader;
                        detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                        EntityList<PODetail> poDetail = new EntityList<PODetail>();
                        poDetail.ReplaceRange(poHeader.PODetails);

                        // Recomputes the line's extension and the PO Total exactly as a committed
                        // edit does, so the header grid stays in step with the details.
                        decimal qtyTotal = 0;
                        foreach (PODetail dtl in poDetail)
                        {
                            qtyTotal = qtyTotal + cConvert.ToDecimal(dtl.ExtCost);
                        }

                        poHeader.Total = qtyTotal;
                        mPoHeaderGV.RefreshData();
                    }
                    #endregion

                    #region Minus (-)
                    else if (valueString.Contains("-"))
                    {
                        SendKeys.Send("{ESC}");
                        decimal startInt = cConvert.ToInt64(detail.Quantity);
                        decimal toDecrement = 1;
                        #region Case Qty - toDecrement
                        try
                        {
                            RdbQuery invVendQuery = new RdbQuery(typeof(InvVend));
                            invVendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                            invVendQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                            invVendQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);
                            InvVend invVend = mPersMgr.GetEntity<InvVend>(invVendQuery, QueryStrategy.CacheOnly);
                            var x = invVend.CompanyCode;

                            if (invVend.ByCaseOnly)
                            {
                                toDecrement = cConvert.ToDecimal(invVend.CaseQty);
                            }
                        }
                        catch { }
                        #endregion
                        // With CaseQty 12, a quantity of 24 drops to 12, while 5 would reach -7
                        // and is clamped to 0 below.
                        detail.Quantity = cConvert.ToDecimal(detail.Quantity) - toDecrement;
                        if (detail.Quantity < 0)
                            detail.Quantity = 0;

                        // Same follow-up as the increment branch: QtyDue, ExtCost and the header
                        // Total are refreshed from the new quantity.
                        detail.QtyDue = detail.Quantity;

                        POHeader poHeader = detail.POHeader;
                        detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                        EntityList<PODetail> poDetail = new EntityList<PODetail>();
                        poDetail.ReplaceRange(poHeader.PODetails);

                        decimal qtyTotal = 0;
                        foreach (PODetail dtl in poDetail)
                        {
                            qtyTotal = qtyTotal + cConvert.ToDecimal(dtl.ExtCost);
                        }

                        poHeader.Total = qtyTotal;
                        mPoHeaderGV.RefreshData();
                    }
                    #endregion
                }
            }
        }

        private void mPoDetailGV_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void mPoDetailGV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        private void popRemovePO_Click(object sender, EventArgs e)
        {
        }

        private void popRemoveDetail_Click(object sender, EventArgs e)
        {
        }

    }
}
