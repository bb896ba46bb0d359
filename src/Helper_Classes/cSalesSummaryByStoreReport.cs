/*
 * Builds a sales summary by store for the date range held in company settings. It produces one row
 * per item and store group, with quantity sold, retail, cost, on-hand, on-order, warehouse and
 * received quantities. The constructor copies receipts, store quantities, receivings and lookup
 * tables from the caller's persistence manager into a private one, and the later queries read only
 * from that private cache. RunReport and RunReportBackground each build a new instance, create the
 * lists and load the filtered rows. ProcessData then merges sales into rows, optionally adds
 * unsold stocked items, fills in receiving figures and sorts. RunReport shows the result in a
 * form, while the background variant returns the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

using WindowsApplication2.Settings;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds the state for one report run; the static entry points each build a fresh instance, and
    /// the private load methods depend on the constructor having already filled the private cache.
    /// </summary>
    public class cSalesSummaryByStoreReport
    {
        /// <summary>
        /// Private manager created by the constructor; the load methods query it with
        /// QueryStrategy.CacheOnly, so entities that were not imported in the constructor are
        /// invisible to the report.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Result rows, one per ItemNum and store group pair; ProcessData appends to it and, when
        /// it holds more than one row, replaces it with a sorted copy.
        /// </summary>
        private List<cSalesSummaryByStoreData> mReportData;

        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// Every store quantity row for the selected store groups; ProcessData searches it
        /// unchanged for on-hand and on-order figures.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        /// <summary>
        /// Starts as the same set as mInvStoreQty; ProcessData removes each row it matches to a
        /// sale, so the rows left over feed the unsold-item rows when showZeroQtySold is set.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQtyFiltered;
        /// <summary>
        /// Receivings in the date range, used only for the last received date and the received
        /// quantity.
        /// </summary>
        private EntityList<ReceivingDetail> mReceivingDetail;

        /// <summary>
        /// Report range, copied once from CompanySettings in the constructor, so later changes to
        /// the settings do not affect an existing instance.
        /// </summary>
        private DateTime mStartDate;
        private DateTime mEndDate;

        /// <summary>
        /// When true, stocked items with no sale in the range are added as rows with Quantity 0.
        /// </summary>
        private bool showZeroQtySold;

        public cSalesSummaryByStoreReport(PersistenceManager pPersMgr, bool pShowZeroQtySold)
        {
            // The caller's manager serves only as a source: its entities are imported into this
            // new manager, and every query in the report runs against this private cache.
            mPersMgr = new PersistenceManager(false);
            mStartDate = CompanySettings.Default.mDateFilter1start;
            mEndDate = CompanySettings.Default.mDateFilter1end;

            showZeroQtySold = pShowZeroQtySold;

            // Store group ids come from the current filter settings and limit the store quantities
            // and receivings imported below.
            ArrayList vInvGroupIdList = LoadInvGroupIds();

            // Receipt headers are imported along with the details because LoadReceiptDetail reads
            // each detail's ReceiptHeader to check ReceiptType.
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptHeader_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDateNull(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvStoreQuantity_Store(pPersMgr, vInvGroupIdList), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceivingDetail(pPersMgr, vInvGroupIdList, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            // Inventory, departments, categories, vendors, locations and store groups are imported
            // in full so the related rows that ProcessData reads through Inventory and InvGroup
            // are present in the private cache.
            mPersMgr.ImportEntities(cPersistenceHelper.GetInventory_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetDepartments_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
        }

        /// <summary>
        /// Creates empty lists for one run; it must be called before the Load methods, which fill
        /// these fields with ReplaceRange and would otherwise act on null.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReportData = new List<cSalesSummaryByStoreData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyFiltered = new EntityList<InvStoreQuantity>();
            mReceivingDetail = new EntityList<ReceivingDetail>();
        }

        /// <summary>
        /// Builds a new list of InvGroupId values from FilterSettings.Default.InvGroupList on each
        /// call, so every caller sees the current filter.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList vInvGroupIdList = new ArrayList();

            foreach (InvGroup curInvGroup in FilterSettings.Default.InvGroupList)
            {
                vInvGroupIdList.Add(curInvGroup.InvGroupId);
            }

            return vInvGroupIdList;
        }
   
        /// <summary>
        /// Fills mReceiptDetail from the private cache with rows for the current user's company,
        /// the selected store groups and the date range, then narrows the list in memory.
        /// </summary>
        private void LoadReceiptDetail()
        {
            RdbQuery vQry = new RdbQuery(typeof(ReceiptDetail));
            vQry.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((Employee)CommonUser.CurrentUser).CompanyCode);
            vQry.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
            vQry.AddClause("SaleDate", EntityQueryOp.Between, mStartDate, mEndDate);

            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(vQry, QueryStrategy.CacheOnly));

            // Keeps only details whose header ReceiptType is 0 or 1; the header is read through
            // the navigation property and cast to ReceiptHeader.
            List<ReceiptDetail> vReceiptDetailList = mReceiptDetail.FindAll(pData => ((ReceiptHeader)(pData.ReceiptHeader)).ReceiptType == 0 || ((ReceiptHeader)(pData.ReceiptHeader)).ReceiptType == 1);

            if (vReceiptDetailList.Count > 0)
            {
                mReceiptDetail.ReplaceRange(vReceiptDetailList);
            }

            ArrayList vInvGroupIdList = LoadInvGroupIds();

            List<ReceiptDetail> vReceiptByFilterDetailList = mReceiptDetail.FindAll(pData => vInvGroupIdList.Contains(pData.InvGroupId));
            if (vReceiptByFilterDetailList.Count > 0)
            {
                mReceiptDetail.ReplaceRange(vReceiptByFilterDetailList);
            }
        }

        /// <summary>
        /// Loads the same store quantity set twice, so one list can be searched unchanged while
        /// ProcessData removes rows from the other.
        /// </summary>
        private void LoadInvStoreQty()
        {
            mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
            mInvStoreQtyFiltered.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
        }

        /// <summary>
        /// Selects receivings for the selected store groups whose ReceiveDateTime lies in the
        /// range, reading from the private cache only.
        /// </summary>
        private void LoadReceivingDetail()
        {
            RdbQuery vQry = new RdbQuery(typeof(ReceivingDetail));
            vQry.AddClause(ReceivingDetail.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            vQry.AddClause(ReceivingDetail.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);

            mReceivingDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(vQry, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Entry point with UI: building the instance performs all imports, then CreateReport shows
        /// the form, or a message box when there are no rows.
        /// </summary>
        public static void RunReport(PersistenceManager pPersmgr, bool pShowZeroQtySold)
        {
            cSalesSummaryByStoreReport vSalesSummaryByStoreReport = new cSalesSummaryByStoreReport(pPersmgr, pShowZeroQtySold);

            vSalesSummaryByStoreReport.CreateReport();
        }

        /// <summary>
        /// Runs the same pipeline without any UI and returns the row list, which may be empty.
        /// </summary>
        public static List<cSalesSummaryByStoreData> RunReportBackground(PersistenceManager pPersMgr, bool pShowZeroQtySold)
        {
            cSalesSummaryByStoreReport vSalesSummaryByStoreReport = new cSalesSummaryByStoreReport(pPersMgr, pShowZeroQtySold);

            return vSalesSummaryByStoreReport.CreateReportBackground();
        }

        /// <summary>
        /// The order matters: lists are created, then filled, then merged. The timer starts after
        /// loading, so the traced time covers ProcessData only.
        /// </summary>
        private void CreateReport()
        {
            // creates objects for the table data
            ConfigureBindingSources();
            LoadReceiptDetail();
            LoadInvStoreQty();
            LoadReceivingDetail();

            DateTime vStartTime = DateTime.Now;

            // loads the summary report data objects 
            ProcessData();

            // With a literal true condition, the duration is written on every run.
            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(vStartTime)));

            if (mReportData.Count > 0)
            {
                Reports.xSalesSummaryByStore.ShowForm(mReportData, mStartDate, mEndDate);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
        }

        /// <summary>
        /// Mirrors CreateReport but returns mReportData instead of showing it; after ProcessData
        /// this is the sorted copy when more than one row exists.
        /// </summary>
        private List<cSalesSummaryByStoreData> CreateReportBackground()
        {
            // creates objects for the table data
            ConfigureBindingSources();
            LoadReceiptDetail();
            LoadInvStoreQty();
            LoadReceivingDetail();

            DateTime vStartTime = DateTime.Now;

            // loads the summary report data objects 
            ProcessData();

            TraceFns.WriteLineIf(true, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(vStartTime)));

            return mReportData;
        }

        /// <summary>
        /// Works in three passes: merge each receipt detail into a row keyed by ItemNum and
        /// InvGroupId, optionally add unsold store quantities, then fill receiving figures and BOH
        /// for every row before sorting. Each lookup is a linear Find over mReportData, so the work
        /// grows with rows times details.
        /// </summary>
        private void ProcessData()
        {
            // These settings name which inventory field goes into AddOnField1 and AddOnField2;
            // they are compared with the cCompany label values further down.
            string vAddOnField1Label = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            string vAddOnField2Label = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;

            string vGroupBy = FilterSettings.Default.GroupBy;

            foreach (ReceiptDetail vDetail in mReceiptDetail)
            {
                // see if it exists already
                Predicate<cSalesSummaryByStoreData> vfind = delegate(cSalesSummaryByStoreData pData)
                {
                    // StoreID is compared with the nullable InvGroupId, so a detail with no store
                    // group never matches an existing row.
                    return pData.ItemNum == vDetail.ItemNum && pData.StoreID == vDetail.InvGroupId;
                };

                long vQty = 0;
                decimal vCost = 0;
                decimal vRetailPrice = 0;

                // When a row for this item and store already exists, the detail's figures are
                // added to its totals instead of creating a second row.
                cSalesSummaryByStoreData vSalesData = mReportData.Find(vfind);
                if (vSalesData != null)
                {
                    vQty = vSalesData.Quantity;
                    vRetailPrice = vSalesData.Retail;
                    vCost = vSalesData.Cost;

                    // Any exception here is swallowed, and whatever was added before it is still
                    // written back below, so a null ExtPrice leaves the quantity increased but the
                    // retail unchanged.
                    try
                    {
                        // Example: a row with Quantity 3, Retail 30 and Cost 12, plus a detail
                        // with Quantity 2, ExtPrice 25 and Cost 4, ends as Quantity 5, Retail 55
                        // and Cost 20. Retail sums ExtPrice, so it is an extended total.
                        vQty += Convert.ToInt64(vDetail.Quantity);
                        vRetailPrice += vDetail.ExtPrice.Value;

                        // Cost uses the detail's own unit cost first and falls back to the item's
                        // inventory cost, each multiplied by the detail quantity.
                        if (vDetail.Cost != null)
                            vCost += vDetail.Cost.Value * vDetail.Quantity.Value;
                        else if (vDetail.ItemNum != null)
                            vCost += vDetail.Inventory.Cost.Value * vDetail.Quantity.Value;
                        else
                            vCost = 0;
                    }
                    catch
                    {
                    }

                    vSalesData.Quantity = vQty;
                    vSalesData.Cost = vCost;
                    vSalesData.Retail = vRetailPrice;
                }
                else
                {
                    vSalesData = new cSalesSummaryByStoreData(vDetail.Inventory);
                    // Gift card activations are labelled from the barcode and placed in a fixed
                    // Gift Card department instead of the detail's department.
                    if (vDetail.IsGCActivation == true)
                    {
                        vSalesData.Description = vDetail.Barcode;
                        vSalesData.Description2 = vDetail.Description;
                        vSalesData.Department = "Gift Card";
                        vSalesData.StyleDescription = vDetail.Barcode;
                    }
                    else
                    {
                        // ItemNum is copied only when present; without one, StyleDescription is
                        // set to an empty string.
                        if (vDetail.ItemNum != null)
                        {
                            vSalesData.ItemNum = vDetail.ItemNum.Value;

                            vSalesData.StyleDescription = vDetail.Inventory.StyleDescription;
                        }
                        else
                        {
                            vSalesData.StyleDescription = "";
                        }
                        vSalesData.Department = vDetail.DepartmentName;
                    }

                    vSalesData.Vendor = vDetail.VendorName;
                    vSalesData.Category = vDetail.CategoryName;
                    vSalesData.StyleNumber = vDetail.ItemSku;
                    vSalesData.Color = vDetail.Attribute;
                    vSalesData.Size = vDetail.Size;
                    vSalesData.StoreID = vDetail.InvGroupId.Value;
                    vSalesData.StoreName = vDetail.InvGroup.DisplayName;

                    // For a new row, a null Quantity or ExtPrice throws before the later
                    // values are set. The row is still added with those left at 0; a null Cost
                    // falls back to the item's cost.
                    try
                    {
                        vQty = Convert.ToInt64(vDetail.Quantity);
                        vRetailPrice = vDetail.ExtPrice.Value;

                        if (vDetail.Cost != null)
                            vCost = vDetail.Cost.Value * vDetail.Quantity.Value;
                        else if (vDetail.ItemNum != null)
                            vCost = vDetail.Inventory.Cost.Value * vDetail.Quantity.Value;
                    }
                    catch
                    {
                    }

                    vSalesData.Quantity = vQty;
                    vSalesData.Retail = vRetailPrice;
                    vSalesData.Cost = vCost;

                    // Stock figures start at 0, so a row with no matching store quantity reports
                    // zeros; BOH is recomputed for every row in the final pass.
                    vSalesData.QtyOH = 0;
                    vSalesData.BOH = 0;
                    vSalesData.OnOder = 0;
                    vSalesData.WHQty = 0;

                    vSalesData.CompanyQty = vDetail.Inventory.CompanyQty;

                    Predicate<InvStoreQuantity> vStoreQtyPred = delegate(InvStoreQuantity pQty)
                    {
                        if (vSalesData.ItemNum != pQty.ItemNum)
                            return false;

                        if (vSalesData.StoreID != pQty.InvGroupId)
                            return false;

                        return true;
                    };

                    // Only the first matching store quantity is used, and WHQty is filled only
                    // when that row's store group is a warehouse.
                    List<InvStoreQuantity> vInvStoreQty = mInvStoreQty.FindAll(vStoreQtyPred);

                    if (vInvStoreQty.Count > 0)
                    {
                        vSalesData.QtyOH = cConvert.ToInt64(vInvStoreQty[0].LocationOHQty);
                        vSalesData.OnOder = cConvert.ToInt64(vInvStoreQty[0].OnOrderQty);

                        if (vInvStoreQty[0].InvGroup.IsWarehouse == true)
                            vSalesData.WHQty = cConvert.ToInt64(vInvStoreQty[0].LocationOHQty);

                        // Removing the matched row from the filtered list stops it from being
                        // added again as an unsold row later.
                        if (mInvStoreQtyFiltered.Contains(vInvStoreQty[0]))
                            mInvStoreQtyFiltered.Remove(vInvStoreQty[0]);
                    }

                    // The first cCompany label equal to the setting decides which inventory field
                    // is copied; when none matches, AddOnField1 keeps the value set by the
                    // constructor.
                    if (vAddOnField1Label == cCompany.Attribute2Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Attribute2;
                    }
                    else if (vAddOnField1Label == cCompany.Description2Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Description2;
                    }
                    else if (vAddOnField1Label == cCompany.Description3Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Description3;
                    }
                    else if (vAddOnField1Label == cCompany.Description4Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Description4;
                    }
                    else if (vAddOnField1Label == cCompany.UDF1Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Udf1;
                    }
                    else if (vAddOnField1Label == cCompany.UDF2Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Udf2;
                    }
                    else if (vAddOnField1Label == cCompany.UDF3Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Udf3;
                    }
                    else if (vAddOnField1Label == cCompany.UDF4Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Udf4;
                    }
                    else if (vAddOnField1Label == cCompany.UDF5Label)
                    {
                        vSalesData.AddOnField1 = vDetail.Inventory.Udf5;
                    }

                    // The second add-on column uses the same mapping, chosen independently, so
                    // both columns can show the same field.
                    if (vAddOnField2Label == cCompany.Attribute2Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Attribute2;
                    }
                    else if (vAddOnField2Label == cCompany.Description2Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Description2;
                    }
                    else if (vAddOnField2Label == cCompany.Description3Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Description3;
                    }
                    else if (vAddOnField2Label == cCompany.Description4Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Description4;
                    }
                    else if (vAddOnField2Label == cCompany.UDF1Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Udf1;
                    }
                    else if (vAddOnField2Label == cCompany.UDF2Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Udf2;
                    }
                    else if (vAddOnField2Label == cCompany.UDF3Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Udf3;
                    }
                    else if (vAddOnField2Label == cCompany.UDF4Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Udf4;
                    }
                    else if (vAddOnField2Label == cCompany.UDF5Label)
                    {
                        vSalesData.AddOnField2 = vDetail.Inventory.Udf5;
                    }
                    
                    mReportData.Add(vSalesData);
                }
            }

            // Rows left in mInvStoreQtyFiltered had no sale matched in the first pass. Inactive
            // store quantities and inactive items are skipped, and an exception while reading one
            // row drops only that row.
            if (showZeroQtySold)
            {
                // add items in mInvStoreQtyFiltered to object
                foreach (InvStoreQuantity vInvQty in mInvStoreQtyFiltered)
                {
                    if (vInvQty.Inactive != true)
                    {
                        try
                        {
                            if (vInvQty.Inventory.Inactive != true)
                            {
                                // see if it exists already
                                Predicate<cSalesSummaryByStoreData> vfindnoqty = delegate(cSalesSummaryByStoreData pData)
                                {
                                    return pData.ItemNum == vInvQty.ItemNum && pData.StoreID == vInvQty.InvGroupId;
                                };

                                // The Find still guards against a row already present for the same
                                // item and store.
                                cSalesSummaryByStoreData vSalesData = mReportData.Find(vfindnoqty);

                                // avoid duplicates
                                if (vSalesData == null)
                                {
                                    vSalesData = new cSalesSummaryByStoreData(vInvQty.Inventory);
                                    vSalesData.ItemNum = cConvert.ToInt64(vInvQty.ItemNum);
                                    vSalesData.StoreID = cConvert.ToInt64(vInvQty.InvGroupId);
                                    vSalesData.StoreName = vInvQty.InvGroup.DisplayName;
                                    vSalesData.Vendor = vInvQty.Inventory.VendorName;
                                    vSalesData.Department = vInvQty.Inventory.DeptName;
                                    vSalesData.Category = vInvQty.Inventory.CategoryName;
                                    vSalesData.StyleNumber = vInvQty.Inventory.Sku;
                                    vSalesData.StyleDescription = vInvQty.Inventory.StyleDescription;
                                    vSalesData.Color = vInvQty.Inventory.Attribute;
                                    vSalesData.Size = vInvQty.Inventory.Size;
                                    // Quantity is 0, and Retail and Cost come from the store
                                    // quantity's Price and Cost rather than from sale totals.
                                    vSalesData.Quantity = 0;
                                    vSalesData.Retail = cConvert.ToDecimal(vInvQty.Price);
                                    vSalesData.Cost = cConvert.ToDecimal(vInvQty.Cost);
                                    vSalesData.QtyOH = cConvert.ToInt64(vInvQty.LocationOHQty);
                                    vSalesData.BOH = 0;
                                    vSalesData.OnOder = cConvert.ToInt64(vInvQty.OnOrderQty);
                                    vSalesData.WHQty = 0;
                                    vSalesData.CompanyQty = vInvQty.Inventory.CompanyQty;

                                    // Rows whose inventory has no Sku are not added.
                                    if (vSalesData.StyleNumber != null)
                                    {
                                        mReportData.Add(vSalesData);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            
            // find last receive date
            foreach (cSalesSummaryByStoreData vSalesData in mReportData)
            {
                // find the receivings of this item
                Predicate<ReceivingDetail> vfind = delegate(ReceivingDetail pData)
                {
                    // Receivings match on ItemNum only, so receivings into any selected store
                    // group count toward every store row of that item.
                    return pData.ItemNum == vSalesData.ItemNum;
                };

                List<ReceivingDetail> vReceivingDetailList = mReceivingDetail.FindAll(vfind);

                if (vReceivingDetailList.Count > 0)
                {
                    // Sorting newest first makes element 0 the latest receiving. Example:
                    // receivings of 5 and 3 units on two dates give the later date as LastReceived
                    // and QtyReceived 8.
                    vReceivingDetailList = vReceivingDetailList.OrderByDescending(x => x.ReceiveDateTime).ToList();

                    vSalesData.LastReceived = vReceivingDetailList[0].ReceiveDateTime;

                    decimal vQtyRecieved = 0;

                    foreach (ReceivingDetail vReceiving in vReceivingDetailList)
                    {
                        vQtyRecieved += cConvert.ToDecimal(vReceiving.Quantity);
                    }

                    vSalesData.QtyReceived = cConvert.ToInt64(vQtyRecieved);
                }

                // Runs for every row, whether or not it has receivings. Example: QtyOH 10 and
                // Quantity 4 give BOH 14.
                vSalesData.BOH = vSalesData.QtyOH + vSalesData.Quantity;
            }

            // sort the data alphabetically
            if (mReportData.Count > 1)
            {
                // Sorts by Vendor, then Department, Category and StyleNumber. A single-row list is
                // left as it is, and the sorted copy replaces the field that
                // CreateReportBackground returns.
                List<cSalesSummaryByStoreData> vSalesSummaryList = mReportData
                    .OrderBy(x => x.Vendor)
                    .ThenBy(x => x.Department)
                    .ThenBy(x => x.Category)
                    .ThenBy(x => x.StyleNumber).ToList();

                mReportData = null;

                mReportData = vSalesSummaryList;
            }
        }
    }
}
