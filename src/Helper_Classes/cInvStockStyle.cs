/*
 * Lists on-hand stock for a report grouped by style. CreateReport queries the current company's
 * InvStoreQuantity rows at the locations in CompanySettings.mLocationFilter. It turns each active
 * item's quantity into a cStockStyleRow with its extended cost, sorts the rows and shows them
 * through cReports.ShowListReport grouped by Style. The stored filter dates are passed to the
 * report, but the query does not use them.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Stock by style: the on-hand quantities of the chosen stores (xFilterForm11) per style,
    /// size and attribute.
    /// </summary>
    public class cInvStockStyle
    {
        public class cStockStyleRow
        {
            public string Style { get; set; }
            public string StoreName { get; set; }
            public string Sku { get; set; }
            public string Size { get; set; }
            public string Attribute { get; set; }
            public decimal OnHand { get; set; }
            public decimal ExtCost { get; set; }
        }

        /// <summary>
        /// Style is not a column because the report groups on it.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Store", "StoreName", 140),
            new cReportColumn("Sku", "Sku", 100),
            new cReportColumn("Size", "Size", 60),
            new cReportColumn("Attr", "Attribute", 60),
            new cReportColumn("On Hand", "OnHand", 70, cReportLayout.cNumber, true),
            new cReportColumn("Ext Cost", "ExtCost", 100, cReportLayout.cMoney, true),
        };

        public static void CreateReport(PersistenceManager pPersMgr)
        {
            RdbQuery tQry = new RdbQuery(typeof(InvStoreQuantity));
            tQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            EntityList<InvStoreQuantity> tQuantities = new EntityList<InvStoreQuantity>();
            tQuantities.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(tQry));

            List<cStockStyleRow> tRows = new List<cStockStyleRow>();
            foreach (InvStoreQuantity tQty in tQuantities)
            {
                Inventory tItem = tQty.Inventory;
                // Rows whose item is the null entity or is flagged inactive are left out. An
                // Inactive value of null counts as active.
                if (tItem.IsNullEntity || tItem.Inactive == true) continue;
                cStockStyleRow tRow = new cStockStyleRow();
                // Items without a style description fall back to their own description and are
                // grouped under it.
                tRow.Style = string.IsNullOrEmpty(tItem.StyleDescription) ? tItem.Description : tItem.StyleDescription;
                tRow.StoreName = tQty.StoreName;
                tRow.Sku = tItem.Sku;
                tRow.Size = tItem.Size;
                tRow.Attribute = tItem.Attribute;
                tRow.OnHand = cConvert.ToDecimal((decimal?)tQty.LocationOHQty);
                // Cost is per unit, so 4 on hand at a cost of 2.50 gives an ExtCost of 10.00.
                tRow.ExtCost = tRow.OnHand * cConvert.ToDecimal(tItem.Cost);
                tRows.Add(tRow);
            }
            // Sorts with one ordinal compare of the joined style, store and sku strings. Ordinal
            // order puts uppercase before lowercase, and a null part joins as empty.
            tRows.Sort(delegate(cStockStyleRow a, cStockStyleRow b) { return string.Compare(a.Style + a.StoreName + a.Sku, b.Style + b.StoreName + b.Sku, StringComparison.Ordinal); });

            cReports.ShowListReport("Stock By Style Report", mColumns, new string[] { "Style" }, tRows, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
        }
    }
}
