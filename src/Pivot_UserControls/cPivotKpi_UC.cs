/*
 * Shows the monthly figures cInventoryKPI produces as a pivot, with item fields down the rows and
 * months across. The parameterless constructor builds the fields and default layout; the other
 * also keeps a persistence manager so LoadAuto can look up a named department, category, vendor or
 * style and run its tree. Both paths end in LoadData, which flattens each month's item rows into
 * the shared report data and shows them under a title.
 */
using System;
using System.Collections;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Scorecard (KPI) page: the monthly figures of a department, category, vendor or style that
    /// cInventoryKPI works out, items down and months across.
    /// </summary>
    public class cPivotKpi_UC : cPivotBase_UC
    {
        // The caller's manager, used by LoadAuto to find the group by name; null with new().
        private PersistenceManager mSourcePersMgr;

        public cPivotKpi_UC()
        {
            subFolderName = "Kpi";
            CreateFields();
            LoadDefault();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so fields and default layout exist before
        /// the manager is stored; without a manager LoadAuto does nothing.
        /// </summary>
        public cPivotKpi_UC(PersistenceManager pPersMgr)
            : this()
        {
            mSourcePersMgr = pPersMgr;
        }

        private void CreateFields()
        {
            AddField("Department", "Department", PivotArea.RowArea, 0, false);
            AddField("Category", "Category", PivotArea.RowArea, 1, false);
            AddField("Vendor", "Vendor", PivotArea.RowArea, 2, false);
            AddField("Sku", "Sku", PivotArea.RowArea, 3, true);
            AddField("Description", "Description", PivotArea.RowArea, 4, true);
            AddField("Size", "Size", PivotArea.RowArea, 5, false);
            AddField("Attribute", "Attribute", PivotArea.RowArea, 6, false);
            // Month is the only column field; values are formatted as three-letter month and
            // four-digit year.
            PivotGridField aDate = AddField("Date", "Month", PivotArea.ColumnArea, 0, true);
            aDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            aDate.ValueFormat.FormatString = "MMM yyyy";

            AddDataField("SoldQty", "Sold Qty", "n0", 0, true);
            AddDataField("SoldPrice", "Sales", "c2", 1, true);
            AddDataField("SoldCost", "Cost of Sales", "c2", 2, false);
            AddDataField("OnHandEndOfMonth", "On Hand (End of Month)", "n0", 3, true);
            AddDataField("OnHandChange", "On Hand Change", "n0", 4, false);
        }

        /// <summary>
        /// pData is the month list cInventoryKPI returns (cKpiDataMonth); each month's item rows
        /// become pivot rows.
        /// </summary>
        public void LoadData(ArrayList pData, string pTitle)
        {
            mLayoutName.Text = pTitle;
            mReportData.Clear();
            // aCountTotal is the list length and aCount advances once per entry, including entries
            // skipped below.
            aCount = 0;
            aCountTotal = pData == null ? 0 : pData.Count;

            if (pData != null)
            {
                foreach (object aItem in pData)
                {
                    aCount++;
                    cKpiDataMonth aMonth = aItem as cKpiDataMonth;
                    // Entries that aren't cKpiDataMonth are skipped without error but still
                    // counted.
                    if (aMonth == null)
                        continue;
                    // Category trees file their rows under InvItems, the others under Items; a
                    // style tree files them under both, so Items wins when it has rows.
                    if (aMonth.Items.Count > 0)
                        mReportData.AddRange(aMonth.Items);
                    else
                        mReportData.AddRange(aMonth.InvItems);
                }
            }

            // Reached even for null or empty data, so the cleared report and new title are still
            // shown.
            ShowReportData();
        }

        /// <summary>
        /// Builds the scorecard of the group the sales pivot was right-clicked on.
        /// </summary>
        public void LoadAuto(cPivotKpiAuto pItem)
        {
            // With no item or no manager, nothing changes, not even the title.
            if (pItem == null || mSourcePersMgr == null)
                return;

            cInventoryKPI anInvKpi = new cInventoryKPI(mSourcePersMgr, null);
            ArrayList aData = null;

            // Departments and categories match on either description or name; the first match
            // wins, so two groups sharing a name resolve to whichever the helper lists first.
            if (pItem.Kind == "Department")
            {
                foreach (Departments aDept in cPersistenceHelper.GetDepartments_All(mSourcePersMgr))
                {
                    if (aDept.Description == pItem.Name || aDept.DepartmentName == pItem.Name)
                    {
                        aData = anInvKpi.ProcessDepartmentTree(aDept);
                        break;
                    }
                }
            }
            else if (pItem.Kind == "Category")
            {
                foreach (Categories aCatg in cPersistenceHelper.GetCategories_All(mSourcePersMgr))
                {
                    if (aCatg.Description == pItem.Name || aCatg.CategoryName == pItem.Name)
                    {
                        aData = anInvKpi.ProcessCategoryTree(aCatg);
                        break;
                    }
                }
            }
            else if (pItem.Kind == "Vendor")
            {
                // Vendors are limited to the company code and match on VendorName or Name.
                RdbQuery aQuery = new RdbQuery(typeof(Vendor));
                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                foreach (Vendor aVendor in mSourcePersMgr.GetEntities<Vendor>(aQuery))
                {
                    if (aVendor.VendorName == pItem.Name || aVendor.Name == pItem.Name)
                    {
                        aData = anInvKpi.ProcessVendorTree(aVendor);
                        break;
                    }
                }
            }
            else if (pItem.Kind == "Style")
            {
                // A style is every Inventory row of the company whose Sku equals the name; the
                // rows are copied into an EntityList for ProcessStyleTree, which is called even
                // when none match.
                RdbQuery aQuery = new RdbQuery(typeof(Inventory));
                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                aQuery.AddClause("Sku", EntityQueryOp.EQ, pItem.Name);
                EntityList<Inventory> aItems = new EntityList<Inventory>();
                aItems.ReplaceRange(mSourcePersMgr.GetEntities<Inventory>(aQuery));
                aData = anInvKpi.ProcessStyleTree(aItems);
            }

            // If nothing matched or Kind is unknown, aData stays null and an empty scorecard is
            // shown with the title still set.
            LoadData(aData, pItem.Kind + " Scorecard: " + pItem.Name);
        }
    }
}
