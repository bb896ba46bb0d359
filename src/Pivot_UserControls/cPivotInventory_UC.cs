/*
 * Builds the inventory report page, with one row per store quantity record of the company. The
 * constructor copies item, store, grouping, vendor, receiving and receipt entities into the
 * private manager, declares the fields and applies the default layout. LoadData reads the
 * company's store quantity records from that cache, and one of the Process entry points turns them
 * into rows for the grid. Fields whose titles differ by company are kept in members, so
 * SetDescriptionLabels can retitle them after construction.
 */
using System;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Inventory BI page: one row per item and store (InvStoreQuantity), with on-hand, on-order,
    /// cost and retail values by store, department and category.
    /// </summary>
    public class cPivotInventory_UC : cPivotBase_UC
    {
        private EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Until SetDescriptionLabels runs, these fields keep the generic captions given in
        /// CreateFields.
        /// </summary>
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldUDF1;
        private PivotGridField fieldUDF2;
        private PivotGridField fieldUDF3;
        private PivotGridField fieldUDF4;
        private PivotGridField fieldUDF5;

        public cPivotInventory_UC(PersistenceManager pPersMgr)
        {
            subFolderName = "Inventory";
            mInvQty = new EntityList<InvStoreQuantity>();
            ImportRelevantEntities2(pPersMgr);
            CreateFields();
            LoadDefault();
        }

        private void CreateFields()
        {
            // Store runs across the columns, and department then category run down the rows. Every
            // other descriptive field starts hidden, and its index of 2 to 18 fixes its row
            // position once shown.
            AddField("StoreName", "Store", PivotArea.ColumnArea, 0, true);
            AddField("RegionName", "Region", PivotArea.FilterArea, 0, false);
            AddField("Department", "Department", PivotArea.RowArea, 0, true);
            AddField("Category", "Category", PivotArea.RowArea, 1, true);
            AddField("Subcategory", "Sub Category", PivotArea.RowArea, 2, false);
            AddField("Sku", "Sku", PivotArea.RowArea, 3, false);
            AddField("Description", "Description", PivotArea.RowArea, 4, false);
            fieldDescription2 = AddField("Description2", "Description 2", PivotArea.RowArea, 5, false);
            fieldDescription3 = AddField("Description3", "Description 3", PivotArea.RowArea, 6, false);
            fieldDescription4 = AddField("Description4", "Description 4", PivotArea.RowArea, 7, false);
            AddField("Size", "Size", PivotArea.RowArea, 8, false);
            fieldAttribute = AddField("Attribute", "Attribute", PivotArea.RowArea, 9, false);
            AddField("Vendor", "Vendor", PivotArea.RowArea, 10, false);
            AddField("VendorItemNum", "Vendor Item #", PivotArea.RowArea, 11, false);
            fieldUDF1 = AddField("UDF1", "UDF1", PivotArea.RowArea, 12, false);
            fieldUDF2 = AddField("UDF2", "UDF2", PivotArea.RowArea, 13, false);
            fieldUDF3 = AddField("UDF3", "UDF3", PivotArea.RowArea, 14, false);
            fieldUDF4 = AddField("UDF4", "UDF4", PivotArea.RowArea, 15, false);
            fieldUDF5 = AddField("UDF5", "UDF5", PivotArea.RowArea, 16, false);
            AddField("LastSold", "Last Sold", PivotArea.RowArea, 17, false);
            AddField("LastReceived", "Last Received", PivotArea.RowArea, 18, false);

            // Data fields keep their own index order from 0; on-hand, ext cost and ext retail are
            // shown by default. ExtCost and AvgCostExt contain "Cost", which is what the base's
            // cost checks match on.
            AddDataField("Quantity", "On Hand", "n0", 0, true);
            AddDataField("ExtCost", "Ext Cost", "c2", 1, true);
            AddDataField("ExtPrice", "Ext Retail", "c2", 2, true);
            AddDataField("OnOrderQty", "On Order", "n0", 3, false);
            AddDataField("Min", "Min", "n0", 4, false);
            AddDataField("Max", "Max", "n0", 5, false);
            AddDataField("DefectiveQty", "Defective", "n0", 6, false);
            AddDataField("DemoQty", "Demo", "n0", 7, false);
            AddDataField("Margin", "Margin", "c2", 8, false);
            AddDataField("RcvdMTDQty", "Received MTD", "n0", 9, false);
            AddDataField("RcvdYTDQty", "Received YTD", "n0", 10, false);
            AddDataField("SalesYTDQty", "Sold YTD", "n0", 11, false);
            AddDataField("AvgCostExt", "Ext Avg Cost", "c2", 12, false);
        }

        /// <summary>
        /// Refills the private cache from the caller's manager.
        /// </summary>
        public void ImportRelevantEntities2(PersistenceManager pPersMgr)
        {
            // Running this again before LoadData picks up entities the caller has cached since;
            // OverwriteChanges replaces the copies already held.
            ImportTypes(pPersMgr, typeof(InvStoreQuantity), typeof(Inventory), typeof(InvGroup), typeof(CompanyLocation),
                typeof(Categories), typeof(Departments), typeof(SubCategory), typeof(Vendor), typeof(InvVend),
                typeof(ReceivingHeader), typeof(ReceivingDetail), typeof(ReceiptHeader), typeof(ReceiptDetail));
        }

        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The query reads only the private cache, so ImportRelevantEntities2 must have run
            // first.
            mInvQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aQuery, QueryStrategy.CacheOnly));
        }

        public void ProcessData()
        {
            // Builds rows from the quantity record alone; ProcessDataAlt and ProcessDataAlt2 both
            // also pass the item to the two-argument constructor.
            Process(false);
        }

        public void ProcessDataAlt()
        {
            Process(true);
        }

        public void ProcessDataAlt2()
        {
            Process(true);
        }

        /// <summary>
        /// One row per store quantity record; a record whose item is missing is skipped.
        /// </summary>
        private void Process(bool pPassItem)
        {
            StartRows(mInvQty.Count);

            foreach (InvStoreQuantity aQty in mInvQty)
            {
                aCount++;
                try
                {
                    // A record with no item is skipped after aCount was raised, so the progress
                    // still reaches the total while the grid has fewer rows. A row whose
                    // constructor throws is skipped the same way.
                    if (aQty.Inventory.IsNullEntity)
                        continue;
                    if (pPassItem)
                        mReportData.Add(new cPivotDataInventory(aQty, aQty.Inventory));
                    else
                        mReportData.Add(new cPivotDataInventory(aQty));
                }
                catch (Exception ex)
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "Inventory BI row skipped: " + ex.Message);
                }
            }

            ShowReportData();
        }

        public void SetDescriptionLabels()
        {
            // Only the titles change; each field stays bound to its Description2, Attribute or UDF
            // property.
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;
            fieldUDF1.Caption = cCompany.UDF1Label;
            fieldUDF2.Caption = cCompany.UDF2Label;
            fieldUDF3.Caption = cCompany.UDF3Label;
            fieldUDF4.Caption = cCompany.UDF4Label;
            fieldUDF5.Caption = cCompany.UDF5Label;
        }
    }
}
