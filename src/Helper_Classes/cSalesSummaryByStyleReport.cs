/*
 * Builds a sales summary for the stores chosen in the filter settings over the company date range,
 * folding sales lines into one cSalesSummaryByStyleData row per grouping key and showing the rows
 * as a grid or a printed report. RunReport makes a new instance and calls CreateReport.
 * CreateReport allocates the list fields, fills them from the persistence manager's entity cache,
 * then runs ProcessDataAlt. ProcessDataAlt adds sales units, amount and cost from sales lines,
 * stock and on-order quantities from store quantity records, and last-received dates and received
 * quantities from receivings. The rows are sorted by vendor, department, category and style number
 * before display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using IdeaBlade.UI;
using IdeaBlade.Util;
using WindowsApplication2.Settings;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds the state of one report run. The date range and zero-sales flag are fixed when it is
    /// built, and each list is refilled by its load method before processing reads it.
    /// </summary>
    public class cSalesSummaryByStyleReport
    {
        /// <summary>
        /// Every query goes through this manager with QueryStrategy.CacheOnly, so only entities
        /// already in its cache can be returned.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Output rows, one per grouping key. The processing method builds them and replaces the
        /// list with a sorted copy at its end.
        /// </summary>
        private List<cSalesSummaryByStyleData> mReportData;
        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Store quantity records for the company and the selected groups.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        /// <summary>
        /// Filled with the same records as mInvStoreQty but as a separate list. ProcessDataAlt
        /// walks it to add stock and zero-sales rows when showZeroQtySold is true.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQtyFiltered;
        /// <summary>
        /// Start and end of the report range, copied from company settings. They filter sale dates,
        /// receive dates and audit timestamps.
        /// </summary>
        private DateTime mStartDate;
        private DateTime mEndDate;
        private EntityList<PODetail> mPODetail;
        private EntityList<ReceivingDetail> mReceivingDetail;
        /// <summary>
        /// When true, unsold active stock appears as rows with zero units. The flag also chooses
        /// which of two paths fills stock quantities into sold rows.
        /// </summary>
        private bool showZeroQtySold;

        public cSalesSummaryByStyleReport(PersistenceManager pPersMgr, bool pShowZeroQtySold)
        {
            mPersMgr = pPersMgr;
            // The range is read once here, so later changes to the settings do not affect a run
            // already started.
            mStartDate = CompanySettings.Default.mDateFilter1start;
            mEndDate = CompanySettings.Default.mDateFilter1end;
            showZeroQtySold = pShowZeroQtySold;
        }

        /// <summary>
        /// Each call builds a fresh instance, so no lists or rows carry over from one run to the
        /// next.
        /// </summary>
        public static void RunReport(PersistenceManager pPersmgr, bool pShowZeroQtySold)
        {
            cSalesSummaryByStyleReport lRpt = new cSalesSummaryByStyleReport(pPersmgr, pShowZeroQtySold);
            lRpt.CreateReport();
        }

        /// <summary>
        /// Must run before any Load method, because each load calls ReplaceRange on one of these
        /// lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReportData = new List<cSalesSummaryByStyleData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyFiltered = new EntityList<InvStoreQuantity>();
            mPODetail = new EntityList<PODetail>();
            mReceivingDetail = new EntityList<ReceivingDetail>();
        }

        /// <summary>
        /// Returns a new list of the InvGroupId of each group in the filter settings. Each query
        /// calls it again, so every query uses the current selection.
        /// </summary>
        private System.Collections.ArrayList LoadInvGroupIds()
        {
            System.Collections.ArrayList lStoreIds = new ArrayList();
            foreach (InvGroup lStore in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                lStoreIds.Add(lStore.InvGroupId);
            }

            return lStoreIds;
        }

        /// <summary>
        /// Loads the company's sales lines for the selected groups and the date range from the
        /// cache. It then narrows them in memory by receipt type and by group.
        /// </summary>
        private void LoadReceiptDetail()
        {
            ArrayList lStoreIdList = new ArrayList();

            RdbQuery lQry = new RdbQuery(typeof(ReceiptDetail));
            lQry.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQry.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
            lQry.AddClause("SaleDate", EntityQueryOp.Between, mStartDate, mEndDate);
            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(lQry, QueryStrategy.CacheOnly));
            // Keeps lines whose receipt header type is 0 or 1. The header is reached through each
            // line's ReceiptHeader navigation property.
            Predicate<ReceiptDetail> lTranType = delegate(ReceiptDetail pData)
            {
                return pData.ReceiptHeader.ReceiptType == 0 || pData.ReceiptHeader.ReceiptType == 1;

            };

            List<ReceiptDetail> lTempList = mReceiptDetail.FindAll(lTranType);
            // When no line passes, the list keeps everything loaded and is not emptied. The group
            // check below follows the same rule.
            if (lTempList.Count > 0)
            {
                mReceiptDetail.ReplaceRange(lTempList);
            }

            lStoreIdList = LoadInvGroupIds();

            // The anonymous method captures lStoreIdList, so it tests against the list built on
            // the line above.
            Predicate<ReceiptDetail> lStoreCheck = delegate(ReceiptDetail pData)
            {
                return lStoreIdList.Contains(pData.InvGroupId);
            };

            List<ReceiptDetail> lTempList2 = mReceiptDetail.FindAll(lStoreCheck);
            if (lTempList2.Count > 0)
            {
                mReceiptDetail.ReplaceRange(lTempList2);
            }
        }

        /// <summary>
        /// Loads purchase order lines for the selected groups whose header status is Open or
        /// Planned.
        /// </summary>
        private void LoadPODetail()
        {
            List<string> lStatuses = new List<string>();
            lStatuses.Add("Open");
            lStatuses.Add("Planned");

            RdbQuery lQry = new RdbQuery(typeof(PODetail));
            // The status clause goes on POHeader through a subquery over the header-to-line
            // relation, so the lines are filtered by their header's status.
            RdbSubquery lSubQuery = lQry.AddSubquery(EntityRelations.POHeader_PODetail);
            lSubQuery.AddClause(POHeader.StatusEntityColumn, EntityQueryOp.In, lStatuses);
            lQry.AddClause(PODetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

            mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(lQry, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Loads store quantity records for the current company and the selected groups.
        /// </summary>
        private void LoadInvStoreQty()
        {
            RdbQuery lQry = new RdbQuery(typeof(InvStoreQuantity));
            lQry.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQry.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            // The span brings each record's InvQtyAudit entities along, which ProcessData reads
            // through InvQtyAudits.
            lQry.AddSpan(EntityRelations.InvStoreQuantity_InvQtyAudit);

            // The query runs once for each list, so the two lists are filled separately. Removing
            // a record from mInvStoreQtyFiltered leaves mInvStoreQty unchanged.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(lQry, QueryStrategy.CacheOnly));
            mInvStoreQtyFiltered.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(lQry, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Loads receiving lines for the selected groups received within the date range. Processing
        /// uses them for last-received dates and received quantities.
        /// </summary>
        private void LoadReceivingDetail()
        {
            RdbQuery lQry = new RdbQuery(typeof(ReceivingDetail));
            lQry.AddClause(ReceivingDetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            lQry.AddClause(ReceivingDetail.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            mReceivingDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(lQry, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Allocates the lists, loads the four sources, folds them into rows, then shows the rows
        /// or a message.
        /// </summary>
        private void CreateReport()
        {
            this.ConfigureBindingSources();
            this.LoadReceiptDetail();
            this.LoadInvStoreQty();
            this.LoadPODetail();
            this.LoadReceivingDetail();

            // Only the processing step is timed. WriteLineIf with true always writes the total.
            DateTime lStart = DateTime.Now;

            ProcessDataAlt();

            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lStart)));

            // With no rows, a message box is shown in place of an empty grid or report.
            if (mReportData.Count > 0)
            {
                // The grid form opens only when ReportType is exactly "Grid". Any other value runs
                // the printed report.
                if (WindowsApplication2.Settings.FilterSettings.Default.ReportType == "Grid")
                    xSalesSummaryByStyleGrid.ShowForm(mReportData);
                else
                    xrRetailSalesByStyle.RunReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
                return;
            }

        }

        /// <summary>
        /// Folds sales lines into rows keyed by the GroupBy setting, adds stock from mInvStoreQty
        /// by item number, sets last-received dates, then sorts. Unlike ProcessDataAlt, it has no
        /// gift card handling and no zero-sales rows.
        /// </summary>
        private void ProcessData()
        {
            DateTime lStartTime = DateTime.Now;

            string lAddOnColumn1 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            string lAddOnColumn2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;
            string lGroupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;

            // The predicate is rebuilt for each sales line from one of four GroupBy values: SKU,
            // Style Description, Style Description & Size and Style Description & Color.
            Predicate<cSalesSummaryByStyleData> lFindItem = null;

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                if (lGroupBy == "SKU")
                {
                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                    {
                        return pData.ItemNum == lDetail.ItemNum;
                    };
                }
                else if (lGroupBy == "Style Description")
                {
                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                    {
                        return pData.StyleDescription == lDetail.Inventory.StyleDescription;
                    };

                }
                else if (lGroupBy == "Style Description & Size")
                {
                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                    {
                        // The & operator evaluates both comparisons. A row keeps the style, size
                        // and color of the line that created it.
                        return pData.StyleDescription == lDetail.Inventory.StyleDescription &
                                   pData.Size == lDetail.Inventory.Size;
                    };
                }
                else if (lGroupBy == "Style Description & Color")
                {
                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                    {
                        return pData.StyleDescription == lDetail.Inventory.StyleDescription &
                                   pData.Color == lDetail.Inventory.Attribute;
                    };
                }
                long lSalesUnit = 0;
                decimal lSalesAmount = 0;
                decimal lCost = 0;

                // Find returns the first row that matches, or null, in which case the else branch
                // starts a new row.
                cSalesSummaryByStyleData lData = mReportData.Find(lFindItem);

                if (lData != null)
                {
                    lSalesUnit = lData.SalesUnit;
                    lSalesAmount = lData.SalesAmount;
                    lCost = lData.Cost;

                    // Example: a row with 5 units and a line with quantity 2, extended price 30
                    // and cost 10 ends with 7 units, 30 more in amount and 20 more in cost. Cost
                    // falls back to the item's cost when the line has none. A null value throws,
                    // and steps done before it are kept.
                    try
                    {
                        lSalesUnit += Convert.ToInt64(lDetail.Quantity);
                        lSalesAmount += lDetail.ExtPrice.Value;
                        if (lDetail.Cost.HasValue)
                            lCost += lDetail.Cost.Value * lDetail.Quantity.Value;
                        else
                            lCost += lDetail.Inventory.Cost.Value * lDetail.Quantity.Value;
                    }
                    catch
                    {
                        //just skip
                    }

                    lData.SalesUnit = lSalesUnit;
                    lData.Cost = lCost;
                    lData.SalesAmount = lSalesAmount;

                }
                else
                {
                    // The row's descriptive fields come from the line's inventory item. Retail is
                    // the line's original price when it has one, else the item's price.
                    lData = new cSalesSummaryByStyleData(lDetail.Inventory);
                    lData.ItemNum = lDetail.ItemNum.Value;
                    lData.Vendor = lDetail.Inventory.VendorName;
                    lData.Department = lDetail.Inventory.DeptName;
                    lData.Category = lDetail.Inventory.CategoryName;
                    lData.StyleNumber = lDetail.Inventory.Sku;
                    lData.StyleDescription = lDetail.Inventory.StyleDescription;
                    lData.Color = lDetail.Inventory.Attribute;
                    lData.Size = lDetail.Inventory.Size;
                    if (lDetail.OrigPrice.HasValue)
                        lData.Retail = lDetail.OrigPrice.Value;
                    else
                        lData.Retail = lDetail.Inventory.Price.Value;

                    // Cost in this branch uses only the line's own cost. A null cost throws after
                    // units and amount are set, so cost stays 0.
                    try
                    {
                        lSalesUnit = Convert.ToInt64(lDetail.Quantity);
                        lSalesAmount = lDetail.ExtPrice.Value;
                        lCost = lDetail.Cost.Value * lDetail.Quantity.Value;
                    }
                    catch
                    {
                        //just skip
                    }
                    lData.SalesUnit = lSalesUnit;
                    lData.SalesAmount = lSalesAmount;
                    lData.Cost = lCost;
                    // Stock quantities start at zero. The store quantity loop below fills them.
                    lData.CurrentOH = 0;
                    lData.BeginOH = 0;
                    lData.WHQty = 0;

                    // The add-on settings hold label text. The first company label that equals it
                    // chooses which inventory field is copied, and no match leaves the field as
                    // the constructor set it.
                    if (lAddOnColumn1 == cCompany.Attribute2Label)
                        lData.AddOnField1 = lDetail.Inventory.Attribute2;
                    else if (lAddOnColumn1 == cCompany.Description2Label)
                        lData.AddOnField1 = lDetail.Inventory.Description2;
                    else if (lAddOnColumn1 == cCompany.Description3Label)
                        lData.AddOnField1 = lDetail.Inventory.Description3;
                    else if (lAddOnColumn1 == cCompany.Description4Label)
                        lData.AddOnField1 = lDetail.Inventory.Description4;
                    else if (lAddOnColumn1 == cCompany.UDF1Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf1;
                    else if (lAddOnColumn1 == cCompany.UDF2Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf2;
                    else if (lAddOnColumn1 == cCompany.UDF3Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf3;
                    else if (lAddOnColumn1 == cCompany.UDF4Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf4;
                    else if (lAddOnColumn1 == cCompany.UDF5Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf5;

                    if (lAddOnColumn2 == cCompany.Attribute2Label)
                        lData.AddOnField2 = lDetail.Inventory.Attribute2;
                    else if (lAddOnColumn2 == cCompany.Description2Label)
                        lData.AddOnField2 = lDetail.Inventory.Description2;
                    else if (lAddOnColumn2 == cCompany.Description3Label)
                        lData.AddOnField2 = lDetail.Inventory.Description3;
                    else if (lAddOnColumn2 == cCompany.Description4Label)
                        lData.AddOnField2 = lDetail.Inventory.Description4;
                    else if (lAddOnColumn2 == cCompany.UDF1Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf1;
                    else if (lAddOnColumn2 == cCompany.UDF2Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf2;
                    else if (lAddOnColumn2 == cCompany.UDF3Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf3;
                    else if (lAddOnColumn2 == cCompany.UDF4Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf4;
                    else if (lAddOnColumn2 == cCompany.UDF5Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf5;

                    mReportData.Add(lData);
                }
            }

            // Stock is matched to rows by ItemNum alone, whatever the grouping. With a style
            // grouping, a row carries the ItemNum of the line that created it, so only that item's
            // stock is added. Records with no matching row are ignored.
            foreach (InvStoreQuantity lInvQty in mInvStoreQty)
            {
                long lOH = 0;
                long lBeginOH = 0;
                long lOnOrder = 0;
                long lWHQty = 0;

                lFindItem = delegate(cSalesSummaryByStyleData pData)
                {
                    return pData.ItemNum == lInvQty.ItemNum;
                };

                cSalesSummaryByStyleData lData = mReportData.Find(lFindItem);
                if (lData != null)
                {
                    lOH = lData.CurrentOH;
                    lBeginOH = lData.BeginOH;
                    lOnOrder = lData.OnOder;
                    lWHQty = lData.WHQty;

                    // Warehouse stock is counted in WHQty and also in CurrentOH below.
                    if (lInvQty.InvGroup.IsWarehouse == true)
                    {
                        lWHQty = lWHQty + lInvQty.LocationOHQty.Value;
                    }

                    lOH = lOH + lInvQty.LocationOHQty.Value;
                    lOnOrder = lOnOrder + lInvQty.OnOrderQty.Value;

                    lData.CurrentOH = lOH;
                    lData.OnOder = lOnOrder;
                    lData.WHQty = lWHQty;

                    // Reads the audits brought in by the span in LoadInvStoreQty.
                    List<Model.InvQtyAudit> lTempList = lInvQty.InvQtyAudits.ToList();

                    Predicate<InvQtyAudit> lTranDate = delegate(InvQtyAudit pAudit)
                            {
                                DateTime pTranDate = pAudit.TimeStamp.Value;
                                return pTranDate >= mStartDate & pTranDate <= mEndDate;

                            };

                    var lInvAuditList = lTempList.FindAll(lTranDate);

                    EntityList<InvQtyAudit> lTempList2 = new EntityList<InvQtyAudit>();

                    // After the ascending sort, the first audit is the earliest in range, and its
                    // QtyOld is added to BeginOH. Example: audits on day 3 with QtyOld 12 and day
                    // 7 with QtyOld 9 add 12.
                    if (lInvAuditList.Count > 0)
                    {
                        lTempList2.ReplaceRange(lInvAuditList);
                        lTempList2.ApplySort("TimeStamp",
                            System.ComponentModel.ListSortDirection.Ascending, false);

                        try
                        {
                            lBeginOH = lBeginOH + cConvert.ToInt64(lTempList2[0].QtyOld);
                        }
                        catch
                        {
                        }

                        lData.BeginOH = lBeginOH;
                    }
                }
            }

            // The last-received date is the latest ReceiveDateTime among receiving lines with the
            // row's ItemNum. With no such line, LastReceived is left unchanged.
            foreach (cSalesSummaryByStyleData lSalesData in mReportData)
            {
                Predicate<ReceivingDetail> lFindReceivingDetail = delegate(ReceivingDetail pData)
                {
                    return pData.ItemNum == lSalesData.ItemNum;
                };

                List<ReceivingDetail> lDataList = mReceivingDetail.FindAll(lFindReceivingDetail);

                if (lDataList.Count > 0)
                {
                    lDataList = lDataList.OrderByDescending(x => x.ReceiveDateTime).ToList();
                    lSalesData.LastReceived = lDataList[0].ReceiveDateTime;
                }

                // BeginOH is recomputed as current stock plus units sold, replacing any
                // audit-based value set above. For example, 8 on hand and 3 sold give 11.
                lSalesData.BeginOH = lSalesData.CurrentOH + lSalesData.SalesUnit;
            }

            // OrderBy and ThenBy are stable, so rows with equal keys keep the order in which they
            // were built.
            mReportData = mReportData.OrderBy(x => x.Vendor).ThenBy(x => x.Department).ThenBy(x => x.Category).ThenBy(x => x.StyleNumber).ToList();

            TimeSpan lEndTime = DateTime.Now.Subtract(lStartTime);
            string lProcessTime = cConvert.ToTimeDuration(lEndTime);
            // The timing line is written only when DebugSettings.Default.Reports is true.
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Sales Summary By Style Report process data time: " + lProcessTime);
        }


        /// <summary>
        /// The variant CreateReport runs. Gift card activations become their own rows keyed by
        /// barcode. When showZeroQtySold is false, a cache query made as each row is created
        /// gathers the group's stock. When true, the filtered stock list is walked afterward to add
        /// stock and create zero-sales rows. Receiving totals and sorting follow.
        /// </summary>
        private void ProcessDataAlt()
        {
            DateTime lStartTime = DateTime.Now;

            string lAddOnColumn1 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            string lAddOnColumn2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;
            string lGroupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;

            Predicate<cSalesSummaryByStyleData> lFindItem = null;

            // Audits in the date range are loaded once here and searched for each stock record
            // below.
            EntityList<InvQtyAudit> lInvQtyAuditList = new EntityList<InvQtyAudit>();
            lInvQtyAuditList.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStartDate, mEndDate));

            foreach (ReceiptDetail lDetail in mReceiptDetail)
            {
                // Gift card activation lines are grouped by barcode, which is stored in
                // StyleDescription, whatever the GroupBy setting.
                if (lDetail.IsGCActivation == true)
                {
                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                    {
                        return pData.StyleDescription == lDetail.Barcode;
                    };
                }
                else
                {
                    if (lGroupBy == "SKU")
                    {
                        lFindItem = delegate(cSalesSummaryByStyleData pData)
                        {
                            return pData.ItemNum == lDetail.ItemNum;
                        };
                    }
                    else if (lGroupBy == "Style Description")
                    {
                        lFindItem = delegate(cSalesSummaryByStyleData pData)
                        {
                            return pData.StyleDescription == lDetail.Inventory.StyleDescription;
                        };

                    }
                    else if (lGroupBy == "Style Description & Size")
                    {
                        lFindItem = delegate(cSalesSummaryByStyleData pData)
                        {
                            return pData.StyleDescription == lDetail.Inventory.StyleDescription &
                                       pData.Size == lDetail.Inventory.Size;
                        };
                    }
                    else if (lGroupBy == "Style Description & Color")
                    {
                        lFindItem = delegate(cSalesSummaryByStyleData pData)
                        {
                            return pData.StyleDescription == lDetail.Inventory.StyleDescription &
                                       pData.Color == lDetail.Inventory.Attribute;
                        };
                    }
                }
                long lSalesUnit = 0;
                decimal lSalesAmount = 0;
                decimal lCost = 0;

                cSalesSummaryByStyleData lData = mReportData.Find(lFindItem);

                if (lData != null)
                {
                    lSalesUnit = lData.SalesUnit;
                    lSalesAmount = lData.SalesAmount;
                    lCost = lData.Cost;

                    // cConvert.ToDecimal converts the nullable values. Cost falls back to the
                    // item's cost when the line has none, and steps done before an exception are
                    // kept.
                    try
                    {
                        lSalesUnit += Convert.ToInt64(lDetail.Quantity);
                        lSalesAmount += cConvert.ToDecimal(lDetail.ExtPrice);
                        if (lDetail.Cost.HasValue)
                            lCost += cConvert.ToDecimal(lDetail.Cost) * cConvert.ToDecimal(lDetail.Quantity);
                        else
                            lCost += cConvert.ToDecimal(lDetail.Inventory.Cost) * cConvert.ToDecimal(lDetail.Quantity);
                    }
                    catch
                    {
                        //just skip
                    }

                    lData.SalesUnit = lSalesUnit;
                    lData.Cost = lCost;
                    lData.SalesAmount = lSalesAmount;

                }
                else
                {
                    // Vendor, category, style number, color and size come from the sales line's
                    // own fields. Department and the key fields differ between gift cards and
                    // items.
                    lData = new cSalesSummaryByStyleData(lDetail.Inventory);

                    // A gift card row gets no ItemNum here and the fixed department "Gift Card".
                    // Its barcode serves as both grouping key and description.
                    if (lDetail.IsGCActivation == true)
                    {
                        lData.StyleDescription = lDetail.Barcode;
                        lData.Description = lDetail.Barcode;
                        lData.Description2 = lDetail.Description;
                        lData.Department = "Gift Card";
                    }
                    else
                    {
                        lData.ItemNum = lDetail.ItemNum.Value;
                        lData.StyleDescription = lDetail.Inventory.StyleDescription;
                        lData.Department = lDetail.DepartmentName;
                    }

                    lData.Vendor = lDetail.VendorName;
                    lData.Category = lDetail.CategoryName;
                    lData.StyleNumber = lDetail.ItemSku;
                    lData.Color = lDetail.Attribute;
                    lData.Size = lDetail.Size;
                    if (lDetail.OrigPrice.HasValue)
                        lData.Retail = lDetail.OrigPrice.Value;
                    else
                        lData.Retail = lDetail.Inventory.Price.Value;

                    // Cost here uses the line's own cost, or the inventory cost when it is null. If
                    // neither is available, the exception leaves Cost at 0 while units and amount
                    // are already set.
                    try
                    {
                        lSalesUnit = Convert.ToInt64(lDetail.Quantity);
                        lSalesAmount = lDetail.ExtPrice.Value;
                        if (lDetail.Cost.HasValue)
                            lCost = lDetail.Cost.Value * lDetail.Quantity.Value;
                        else
                            lCost = lDetail.Inventory.Cost.Value * lDetail.Quantity.Value;
                    }
                    catch
                    {
                        //just skip
                    }
                    lData.SalesUnit = lSalesUnit;
                    lData.SalesAmount = lSalesAmount;
                    lData.Cost = lCost;
                    // Stock starts at zero and is filled either by the query below or by the
                    // zero-sales pass.
                    lData.CurrentOH = 0;
                    lData.BeginOH = 0;
                    lData.WHQty = 0;

                    if (lAddOnColumn1 == cCompany.Attribute2Label)
                        lData.AddOnField1 = lDetail.Inventory.Attribute2;
                    else if (lAddOnColumn1 == cCompany.Description2Label)
                        lData.AddOnField1 = lDetail.Inventory.Description2;
                    else if (lAddOnColumn1 == cCompany.Description3Label)
                        lData.AddOnField1 = lDetail.Inventory.Description3;
                    else if (lAddOnColumn1 == cCompany.Description4Label)
                        lData.AddOnField1 = lDetail.Inventory.Description4;
                    else if (lAddOnColumn1 == cCompany.UDF1Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf1;
                    else if (lAddOnColumn1 == cCompany.UDF2Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf2;
                    else if (lAddOnColumn1 == cCompany.UDF3Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf3;
                    else if (lAddOnColumn1 == cCompany.UDF4Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf4;
                    else if (lAddOnColumn1 == cCompany.UDF5Label)
                        lData.AddOnField1 = lDetail.Inventory.Udf5;

                    if (lAddOnColumn2 == cCompany.Attribute2Label)
                        lData.AddOnField2 = lDetail.Inventory.Attribute2;
                    else if (lAddOnColumn2 == cCompany.Description2Label)
                        lData.AddOnField2 = lDetail.Inventory.Description2;
                    else if (lAddOnColumn2 == cCompany.Description3Label)
                        lData.AddOnField2 = lDetail.Inventory.Description3;
                    else if (lAddOnColumn2 == cCompany.Description4Label)
                        lData.AddOnField2 = lDetail.Inventory.Description4;
                    else if (lAddOnColumn2 == cCompany.UDF1Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf1;
                    else if (lAddOnColumn2 == cCompany.UDF2Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf2;
                    else if (lAddOnColumn2 == cCompany.UDF3Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf3;
                    else if (lAddOnColumn2 == cCompany.UDF4Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf4;
                    else if (lAddOnColumn2 == cCompany.UDF5Label)
                        lData.AddOnField2 = lDetail.Inventory.Udf5;

                    // With zero-sales rows hidden, the group's stock is gathered now from the
                    // cache. This runs only when a row is created, so each group's stock is
                    // counted once even when later lines fall into the same row.
                    if (showZeroQtySold == false)
                    {
                        EntityList<InvStoreQuantity> lvQtyList = new EntityList<InvStoreQuantity>();
                        RdbQuery lQry = new RdbQuery(typeof(InvStoreQuantity));
                        // Selects store quantity records for the company and the selected groups
                        // whose inventory item matches the sold item on the grouping fields,
                        // through a subquery over the inventory relation.
                        lQry.AddClause(cPersistenceHelper.CompanyCodeClause);
                        lQry.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

                        RdbSubquery lSubQuery = lQry.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);

                        if (lGroupBy == "SKU")
                        {
                            // The SKU grouping compares Sku to the sold item's Sku.
                            lSubQuery.AddClause("Sku", EntityQueryOp.EQ, lDetail.Inventory.Sku);
                        }

                        // Style groupings match on the four description fields and on the vendor,
                        // department, category and subcategory codes, not on StyleDescription
                        // itself. For example, "Style Description & Size" gets these clauses plus
                        // the size clause.
                        if (lGroupBy.Contains("Style Description"))
                        {
                            lSubQuery.AddClause("Description", EntityQueryOp.EQ, lDetail.Inventory.Description);
                            lSubQuery.AddClause("Description2", EntityQueryOp.EQ, lDetail.Inventory.Description2);
                            lSubQuery.AddClause("Description3", EntityQueryOp.EQ, lDetail.Inventory.Description3);
                            lSubQuery.AddClause("Description4", EntityQueryOp.EQ, lDetail.Inventory.Description4);
                            lSubQuery.AddClause("VendorCode", EntityQueryOp.EQ, lDetail.Inventory.VendorCode);
                            lSubQuery.AddClause("DepartmentCode", EntityQueryOp.EQ, lDetail.Inventory.DepartmentCode);
                            lSubQuery.AddClause("CategoryCode", EntityQueryOp.EQ, lDetail.Inventory.CategoryCode);
                            lSubQuery.AddClause("SubCategoryId", EntityQueryOp.EQ, lDetail.Inventory.SubCategoryId);
                        }

                        if (lGroupBy.Contains("Size"))
                        {
                            lSubQuery.AddClause("Size", EntityQueryOp.EQ, lDetail.Inventory.Size);
                        }

                        if (lGroupBy.Contains("Color"))
                        {
                            lSubQuery.AddClause("Attribute", EntityQueryOp.EQ, lDetail.Inventory.Attribute);
                        }

                        // Each record found adds its on-hand and on-order quantities to the new
                        // row, and its on-hand quantity also goes to WHQty when its group is a
                        // warehouse.
                        lvQtyList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(lQry, QueryStrategy.CacheOnly));
                        foreach (InvStoreQuantity vQty in lvQtyList)
                        {
                            if (lData != null)
                            {
                                long lOH = 0;
                                long lBeginOH = 0;
                                long lOnOrder = 0;
                                long lWHQty = 0;

                                lOH = lData.CurrentOH;


                                lBeginOH = lData.BeginOH;
                                lOnOrder = lData.OnOder;
                                lWHQty = lData.WHQty;

                                if (vQty.InvGroup.IsWarehouse == true)
                                {
                                    lWHQty = lWHQty + cConvert.ToInt64(vQty.LocationOHQty);
                                }

                                lOH = lOH + cConvert.ToInt64(vQty.LocationOHQty);
                                lOnOrder = lOnOrder + cConvert.ToInt64(vQty.OnOrderQty);

                                lData.CurrentOH = lOH;
                                lData.OnOder = lOnOrder;
                                lData.WHQty = lWHQty;

                                // Matches audits of this store quantity record whose timestamp
                                // falls in the range, both ends included.
                                Predicate<InvQtyAudit> lFindByQtyAudit = delegate(InvQtyAudit pAudit)
                                {
                                    if (vQty.Id != pAudit.InvQtyId) return false;

                                    DateTime pTranDate = cConvert.ToDateTime(pAudit.TimeStamp);

                                    return (pTranDate >= mStartDate & pTranDate <= mEndDate);
                                };

                                List<InvQtyAudit> lInvAuditListTemp = lInvQtyAuditList.FindAll(lFindByQtyAudit);
                                EntityList<InvQtyAudit> lInvAuditList = new EntityList<InvQtyAudit>();

                                // The earliest matching audit's QtyOld is added, so the group's
                                // BeginOH sums one value per record. The final loop replaces it.
                                if (lInvAuditListTemp.Count > 0)
                                {
                                    lInvAuditList.ReplaceRange(lInvAuditListTemp);
                                    lInvAuditList.ApplySort("TimeStamp",
                                        System.ComponentModel.ListSortDirection.Ascending, false);

                                    try
                                    {
                                        lBeginOH = lBeginOH + cConvert.ToInt64(lInvAuditList[0].QtyOld);
                                    }
                                    catch
                                    {
                                    }

                                    lData.BeginOH = lBeginOH;
                                }
                            }

                            if (mInvStoreQtyFiltered.Contains(vQty))
                                mInvStoreQtyFiltered.Remove(vQty);
                        }

                    }

                    mReportData.Add(lData);
                }
            }

            // With zero-sales rows shown, the per-row query above never ran. Every active stock
            // record is folded in here, either added to the row of its group or starting a new row
            // with no sales.
            if (showZeroQtySold == true)
            {
                foreach (InvStoreQuantity lInvQty in mInvStoreQtyFiltered)
                {
                    // Records that are inactive, or whose item is inactive, are skipped. An
                    // exception anywhere in the body skips only the current record.
                    if (lInvQty.Inactive != true)
                    {
                        try
                        {
                            if (lInvQty.Inventory.Inactive != true)
                            {
                                // The same four grouping keys as the sales pass, taken from the
                                // stock record's item instead of a sales line.
                                if (lGroupBy == "SKU")
                                {
                                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                                    {
                                        return pData.ItemNum == lInvQty.ItemNum;
                                    };
                                }
                                else if (lGroupBy == "Style Description")
                                {
                                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                                    {
                                        return pData.StyleDescription == lInvQty.Inventory.StyleDescription;
                                    };
                                }
                                else if (lGroupBy == "Style Description & Size")
                                {
                                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                                    {
                                        return pData.StyleDescription == lInvQty.Inventory.StyleDescription &
                                                   pData.Size == lInvQty.Inventory.Size;
                                    };
                                }
                                else if (lGroupBy == "Style Description & Color")
                                {
                                    lFindItem = delegate(cSalesSummaryByStyleData pData)
                                    {
                                        return pData.StyleDescription == lInvQty.Inventory.StyleDescription &
                                                   pData.Color == lInvQty.Inventory.Attribute;
                                    };
                                }

                                cSalesSummaryByStyleData lData = mReportData.Find(lFindItem);

                                if (lData == null)
                                {
                                    // A new zero-sales row takes retail and cost from the stock
                                    // record, and its BeginOH starts at the record's on-hand
                                    // quantity.
                                    lData = new cSalesSummaryByStyleData(lInvQty.Inventory);

                                    lData.ItemNum = cConvert.ToInt64(new long?(lInvQty.ItemNum));
                                    lData.Vendor = lInvQty.Inventory.VendorName;
                                    lData.Department = lInvQty.Inventory.DeptName;
                                    lData.Category = lInvQty.Inventory.CategoryName;
                                    lData.StyleNumber = lInvQty.Inventory.Sku;
                                    lData.StyleDescription = lInvQty.Inventory.StyleDescription;
                                    lData.Color = lInvQty.Inventory.Attribute;
                                    lData.Size = lInvQty.Inventory.Size;
                                    lData.SalesUnit = 0;
                                    lData.Retail = cConvert.ToDecimal(new decimal?(lInvQty.Price));
                                    lData.Cost = cConvert.ToDecimal(new decimal?(lInvQty.Cost));
                                    lData.CurrentOH = cConvert.ToInt64(lInvQty.LocationOHQty);
                                    lData.BeginOH = cConvert.ToInt64(lInvQty.LocationOHQty);
                                    lData.OnOder = cConvert.ToInt64(lInvQty.OnOrderQty);

                                    if (lInvQty.InvGroup.IsWarehouse == true)
                                        lData.WHQty = cConvert.ToInt64(lInvQty.LocationOHQty);

                                    // A row whose item has no Sku is dropped.
                                    if (lData.StyleNumber != null)
                                    {
                                        mReportData.Add(lData);
                                    }
                                }
                                else
                                {
                                    // An existing row, sold or not, gains this record's
                                    // quantities. In this mode it is the only source of stock for
                                    // sold rows.
                                    lData.CurrentOH = lData.CurrentOH + cConvert.ToInt64(lInvQty.LocationOHQty);
                                    lData.BeginOH = lData.BeginOH + cConvert.ToInt64(lInvQty.LocationOHQty);
                                    lData.OnOder = lData.OnOder + cConvert.ToInt64(lInvQty.OnOrderQty);

                                    if (lInvQty.InvGroup.IsWarehouse == true)
                                        lData.WHQty = lData.WHQty + cConvert.ToInt64(lInvQty.LocationOHQty);
                                }
                            }
                        }
                        catch
                        {
                            //just continue
                        }
                    }
                }
            }

            // Each row gets its latest receive date and total received quantity from receiving
            // lines with its ItemNum. Example: receivings of 6 and 4 give QtyReceived 10.
            foreach (cSalesSummaryByStyleData lSalesData in mReportData)
            {
                Predicate<ReceivingDetail> lFindReceivingDetail = delegate(ReceivingDetail pData)
                {
                    return pData.ItemNum == lSalesData.ItemNum;
                };

                List<ReceivingDetail> lDataList = mReceivingDetail.FindAll(lFindReceivingDetail);

                if (lDataList.Count > 0)
                {
                    lDataList = lDataList.OrderByDescending(x => x.ReceiveDateTime).ToList();
                    lSalesData.LastReceived = lDataList[0].ReceiveDateTime;

                    decimal lQtyReceived = 0;
                    foreach (ReceivingDetail lRd in lDataList)
                    {
                        lQtyReceived = lQtyReceived + cConvert.ToDecimal(lRd.Quantity);
                    }
                    // The decimal total is converted to a whole number once, after the loop.
                    lSalesData.QtyReceived = cConvert.ToInt64(lQtyReceived);
                }

                // As in ProcessData, BeginOH becomes current stock plus units sold, replacing the
                // audit and zero-sales values set above.
                lSalesData.BeginOH = lSalesData.CurrentOH + lSalesData.SalesUnit;

            }

            // Same stable sort as ProcessData: vendor, then department, category and style number.
            mReportData = mReportData.OrderBy(x => x.Vendor).ThenBy(x => x.Department).ThenBy(x => x.Category).ThenBy(x => x.StyleNumber).ToList();

            TimeSpan lEndTime = DateTime.Now.Subtract(lStartTime);
            string lProcessTime = cConvert.ToTimeDuration(lEndTime);
            // The timing line is written only when DebugSettings.Default.Reports is true.
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Sales Summary By Style Report process data time: " + lProcessTime);
        }

    }
}
