/*
 * Builds a retail inventory summary by narrowing all inventory items to those that match the saved
 * filter (department, category, vendor or style). Then, for each inventory group in the filter
 * settings, it gathers store quantities, receipt details, receiving details and purchase-order
 * lines whose header status is not Closed, keeping only records for the filtered items. These four
 * lists are merged into one cRetailInvData row per ItemNum in a fixed order: quantities, receipts,
 * receiving, PO details. CreateReport drives the sequence on one instance whose fields hold the
 * intermediate lists, then hands the rows to the report or shows a message when there are none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    public class cReportInvSummary
    {
        /// <summary>
        /// Passed to every query and to each cRetailInvData constructor.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Filtered inventory; every detail loader keeps only records whose Inventory is contained
        /// here.
        /// </summary>
        private EntityList<Inventory> mInventory;
        /// <summary>
        /// These four lists grow across all inventory groups, because each LoadStoreItem method
        /// appends its filtered results and none of them clears the list.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQuantity;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<PODetail> mPoDetail;
        
        /// <summary>
        /// Holds one row per ItemNum: rows are only added after a lookup by ItemNum finds none, so
        /// no ItemNum appears twice.
        /// </summary>
        private List<cRetailInvData> mReportData;
        /// <summary>
        /// Boxed InvGroupId values copied from the filter settings; CycleInvGroups iterates over
        /// them.
        /// </summary>
        private System.Collections.ArrayList mGroupIds;

        public cReportInvSummary(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Each call builds a fresh instance, so no lists carry over from an earlier run.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cReportInvSummary vReport = new cReportInvSummary(pPersMgr);
            vReport.CreateReport();
        }

        /// <summary>
        /// Order matters here. ConfigureBindingSources must run first because every later step
        /// reads or appends to the lists it creates. LoadInventory must come before the group loop
        /// because the loaders filter against mInventory. Quantities are merged before the other
        /// sources, so an item with a store quantity gets its row from the quantity constructor and
        /// later sources only update it.
        /// </summary>
        public void CreateReport()
        {
            DateTime vStart = DateTime.Now;
            ConfigureBindingSources();
            LoadGroupIds();
            LoadInventory();
            CycleInvGroups();
            ProcessStoreItemQuantites();
            ProcessStoreItemReceipts();
            ProcessStoreItemReceiving();
            ProcessStoreItemPoDetail();

            // Logs the time spent loading and merging, not showing the report, when the inventory
            // debug setting is on.
            IdeaBlade.Util.TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.DebugInventory,
                "Create Report Time: " + DateTime.Now.Subtract(vStart).TotalMilliseconds + " milliseconds.");

            // Empty when no group is selected, when GroupBy matches none of the four known values,
            // or when no detail record passes the filters.
            if (this.mReportData.Count > 0)
                xrRetailInvSummary.RunReport(mReportData);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report.");
        }
 
        /// <summary>
        /// Gives each run empty lists; every later method assumes these fields are non-null.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInventory = new EntityList<Inventory>();
            this.mInvStoreQuantity = new EntityList<InvStoreQuantity>();
            this.mReceiptDetail = new EntityList<ReceiptDetail>();
            this.mReceiveDetail = new EntityList<ReceivingDetail>();
            this.mPoDetail = new EntityList<PODetail>();
            this.mReportData = new List<cRetailInvData>();
            this.mGroupIds = new System.Collections.ArrayList();
        }

        private void LoadGroupIds()
        {
            // The loop casts each entry to InvGroup, so the setting must hold only InvGroup
            // objects or the cast throws.
            System.Collections.ArrayList vGroups = WindowsApplication2.Settings.FilterSettings.Default.InvGroupList;

            foreach (Model.InvGroup rGroup in vGroups)
            {
                this.mGroupIds.Add(rGroup.InvGroupId);
            }
        }

        /// <summary>
        /// Loads every inventory item, then keeps those whose department, category, vendor or style
        /// matches the saved filter selected by GroupBy. It is public but writes into mInventory,
        /// so ConfigureBindingSources must have run first. If GroupBy is none of the four strings,
        /// mInventory stays empty, and because every detail loader filters against it, the report
        /// ends with no data.
        /// </summary>
        public void LoadInventory()
        {
            EntityList<Inventory> vItemList = new EntityList<Inventory>();
            vItemList.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            string vGroupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;

            if (vGroupBy == "Department")
            {
                System.Collections.ArrayList vDepts = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;
                System.Collections.ArrayList vDeptNames = new System.Collections.ArrayList();

                // Departments are matched by Description against the item's DeptName string.
                foreach (Model.Departments rDept in vDepts)
                {
                    vDeptNames.Add(rDept.Description);
                }

                Predicate<Inventory> pDelegate = delegate(Inventory pItem)
                {
                    // Any exception while reading the item's property excludes that item instead
                    // of aborting the whole load.
                    try
                    {
                        return vDeptNames.Contains(pItem.DeptName);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> vFilteredItems = vItemList.FindAll(pDelegate);
                this.mInventory.ReplaceRange(vFilteredItems);
            }
            else if (vGroupBy == "Category")
            {
                System.Collections.ArrayList vCatgs = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;
                System.Collections.ArrayList vCatgNames = new System.Collections.ArrayList();

                // Categories are matched by Description against the item's CategoryName.
                foreach (Model.Categories rCatg in vCatgs)
                {
                    vCatgNames.Add(rCatg.Description);
                }

                Predicate<Inventory> pDelegate = delegate(Inventory pItem)
                {
                    try
                    {
                        return vCatgNames.Contains(pItem.CategoryName);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> vFilteredItems = vItemList.FindAll(pDelegate);
                this.mInventory.ReplaceRange(vFilteredItems);
            }
            else if (vGroupBy == "Vendor")
            {
                System.Collections.ArrayList vVendors = WindowsApplication2.Settings.FilterSettings.Default.VendorList;
                System.Collections.ArrayList vVendNames = new System.Collections.ArrayList();

                // Vendors are matched by Company against the item's VendorName.
                foreach (Model.Vendor rVend in vVendors)
                {
                    vVendNames.Add(rVend.Company);
                }

                Predicate<Inventory> pDelegate = delegate(Inventory pItem)
                {
                    try
                    {
                        return vVendNames.Contains(pItem.VendorName);
                    }
                    catch
                    {
                        return false;
                    }
                };              
                List<Inventory> vFilteredItems = vItemList.FindAll(pDelegate);
                this.mInventory.ReplaceRange(vFilteredItems);
                
                
            }
            else if (vGroupBy == "Style")
            {
                // Unlike the other branches, this setting already holds the style strings, so it
                // is compared with StyleDescription directly without building a name list.
                System.Collections.ArrayList vStyles = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;

                Predicate<Inventory> pDelegate = delegate(Inventory pItem)
                {
                    try
                    {
                        return vStyles.Contains(pItem.StyleDescription);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<Inventory> vFilteredItems = vItemList.FindAll(pDelegate);
                this.mInventory.ReplaceRange(vFilteredItems);
            }
        }

        /// <summary>
        /// Runs all four loaders for each group, so each detail list ends up with the union of
        /// records from every selected group; with no groups selected, nothing is loaded.
        /// </summary>
        private void CycleInvGroups()
        {
            foreach (long vInvGroupId in mGroupIds)
            {
                LoadStoreItemQuantities(vInvGroupId);
                LoadStoreItemReceipts(vInvGroupId);
                LoadStoreItemReceiving(vInvGroupId);
                LoadStoreItemPoDetail(vInvGroupId);
            }
        }

        private void LoadStoreItemQuantities(long pInvGroupId)
        {
            // refresh existing values
            EntityList<InvStoreQuantity> vQty = new EntityList<InvStoreQuantity>();
            // Queries by group id; a record is kept only if its Inventory is in the filtered
            // mInventory.
            vQty.ReplaceRange(cPersistenceHelper.
                GetInvStoreQuantity_Store(mPersMgr, pInvGroupId));

            Predicate<InvStoreQuantity> pDelegate = delegate(InvStoreQuantity pDetail)
            {
                // filter results
                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;
            };
            List<InvStoreQuantity> vQuantities = vQty.FindAll(pDelegate);

            // Appends rather than replaces, keeping records gathered for earlier groups.
            if (vQuantities.Count > 0)
                this.mInvStoreQuantity.AddRange(vQuantities);           
        }

        private void LoadStoreItemReceipts(long pInvGroupId)
        {
            // refresh existing values
            EntityList<ReceiptDetail> vDetail = new EntityList<ReceiptDetail>();
            // Receipts are limited to the company date range mDateFilter1start to mDateFilter1end;
            // the same range is passed to the cRetailInvData constructor for items first seen
            // among receipts.
            vDetail.ReplaceRange(cPersistenceHelper.
                GetReceiptDetail_StoreDate
                (mPersMgr, pInvGroupId,
                CompanySettings.Default.mDateFilter1start,
                CompanySettings.Default.mDateFilter1end));

            Predicate<ReceiptDetail> pDelegate = delegate(ReceiptDetail pDetail)
            {
                // filter results
                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;
            };
            List<ReceiptDetail> vReceipts = vDetail.FindAll(pDelegate);

            if (vReceipts.Count > 0)
                this.mReceiptDetail.AddRange(vReceipts);   
        }

        private void LoadStoreItemReceiving(long pInvGroupId)
        {
            // refresh existing values
            EntityList<ReceivingDetail> vDetail = new EntityList<ReceivingDetail>();
            // Uses the same company date range as the receipt query.
            vDetail.ReplaceRange(cPersistenceHelper.
                GetReceivingDetail(mPersMgr, pInvGroupId,
                CompanySettings.Default.mDateFilter1start,
                CompanySettings.Default.mDateFilter1end));

            Predicate<ReceivingDetail> pDelegate = delegate(ReceivingDetail pDetail)
            {
                // filter results
                if (mInventory.Contains(pDetail.Inventory))
                    return true;
                else
                    return false;
            };
            List<ReceivingDetail> vReceipts = vDetail.FindAll(pDelegate);

            if (vReceipts.Count > 0)
                this.mReceiveDetail.AddRange(vReceipts);
        }

        private void LoadStoreItemPoDetail(long pInvGroupId)
        {
            // refresh existing values
            EntityList<PODetail> vDetail = new EntityList<PODetail>();
            // This query is built here rather than through cPersistenceHelper. Because it runs
            // with CacheOnly against the PersistenceManager's local cache, PO details that are not
            // already in the cache are not returned.
            IdeaBlade.Persistence.Rdb.RdbQuery vQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(PODetail));
            vQuery.AddClause("InvGroupId", IdeaBlade.Persistence.EntityQueryOp.EQ, pInvGroupId); 
            vDetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(vQuery,
                IdeaBlade.Persistence.QueryStrategy.CacheOnly));

            Predicate<PODetail> pDelegate = delegate(PODetail pDetail)
            {
                // filter results
                if (mInventory.Contains(pDetail.Inventory))
                {
                    // Lines whose header status, after trimming, is exactly Closed are dropped;
                    // any other status, including different casing, is kept.
                    if (pDetail.POHeader.Status.Trim() != "Closed")
                        return true;
                }

                return false;
            };
            List<PODetail> vPoDetail = vDetail.FindAll(pDelegate);

            if (vPoDetail.Count > 0)
                this.mPoDetail.AddRange(vPoDetail);
        }

        /// <summary>
        /// For each quantity record, finds the report row with the same ItemNum and updates it, or
        /// creates one. For example, if item 100 has quantity records in groups 1 and 2, the first
        /// record creates a row and the second calls Update on that row. The search scans
        /// mReportData linearly for every record.
        /// </summary>
        private void ProcessStoreItemQuantites()
        {
            foreach (InvStoreQuantity vQty in this.mInvStoreQuantity)
            {
                Predicate<cRetailInvData> pDelegate = delegate(cRetailInvData pData)
                {
                    // filter results
                    if (pData.ItemNum == vQty.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };

                List<cRetailInvData> vFiltered = mReportData.FindAll(pDelegate);

                // Either update existing item or create new item
                if (vFiltered.Count > 0)
                {
                    // Only the first match is used; the one-row-per-ItemNum rule on mReportData
                    // means there is never more than one.
                    vFiltered[0].Update(vQty);
                }
                else
                {
                    // Rows created from quantities take no date range, unlike the constructors
                    // used for the other three sources.
                    cRetailInvData vData = new cRetailInvData(this.mPersMgr, vQty);
                    this.mReportData.Add(vData);
                }
            }
        }

        /// <summary>
        /// Uses the same merge as quantities; an item with receipts but no store quantity gets its
        /// row from the receipt constructor, which also receives the date range.
        /// </summary>
        private void ProcessStoreItemReceipts()
        {
            foreach (ReceiptDetail vDetail in this.mReceiptDetail)
            {
                Predicate<cRetailInvData> pDelegate = delegate(cRetailInvData pData)
                {
                    // filter results
                    if (pData.ItemNum == vDetail.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };

                List<cRetailInvData> vFiltered = mReportData.FindAll(pDelegate);


                // Either update existing item or create new item
                if (vFiltered.Count > 0)
                {
                    vFiltered[0].Update(vDetail);
                }
                else
                {
                    cRetailInvData vData = new cRetailInvData(this.mPersMgr, vDetail,
                        CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    this.mReportData.Add(vData);
                }
            }
        }

        /// <summary>
        /// Uses the same merge pattern for receiving details, after quantities and receipts have
        /// already created their rows.
        /// </summary>
        private void ProcessStoreItemReceiving()
        {
            foreach (ReceivingDetail vDetail in this.mReceiveDetail)
            {
                Predicate<cRetailInvData> pDelegate = delegate(cRetailInvData pData)
                {
                    // filter results
                    if (pData.ItemNum == vDetail.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };

                List<cRetailInvData> vFiltered = mReportData.FindAll(pDelegate);


                // Either update existing item or create new item
                if (vFiltered.Count > 0)
                {
                    vFiltered[0].Update(vDetail);
                }
                else
                {
                    cRetailInvData vData = new cRetailInvData(this.mPersMgr, vDetail,
                        CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    this.mReportData.Add(vData);
                }
            }
        }

        /// <summary>
        /// Applies the not-Closed status test again to the accumulated PO lines, then merges the
        /// survivors by ItemNum like the other sources.
        /// </summary>
        private void ProcessStoreItemPoDetail()
        {
            Predicate<PODetail> pDeletate = delegate(PODetail pDetail)
            {
                if (pDetail.POHeader.Status.Trim() != "Closed")
                    return true;
                else
                    return false;
            };
            List<PODetail> vPoDetail = this.mPoDetail.FindAll(pDeletate);

            foreach (PODetail vDetail in vPoDetail)
            {
                Predicate<cRetailInvData> pDelegate = delegate(cRetailInvData pData)
                {
                    // filter results
                    if (pData.ItemNum == vDetail.ItemNum)
                    {
                        return true;
                    }
                    return false;
                };
                List<cRetailInvData> vFiltered = mReportData.FindAll(pDelegate);

                // Either update existing item or create new item
                if (vFiltered.Count > 0)
                {
                    vFiltered[0].Update(vDetail);
                }
                else
                {
                    // An item seen only on open purchase orders gets its row here, built with the
                    // company date range.
                    cRetailInvData vData = new cRetailInvData(this.mPersMgr, vDetail,
                        CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    this.mReportData.Add(vData);
                }
            }
        }

    }
}
