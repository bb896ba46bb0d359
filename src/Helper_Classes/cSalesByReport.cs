/*
 * Totals the sale and return lines in the filter's range at the chosen stores in two ways at once:
 * per category name and per item number. CreateCategoryReportAsync queries ReceiptDetail rows
 * directly for the current company. For each line it either starts a cSalesByItem from that line
 * or passes the line to the existing row's Update. It advances the shared mProgress as it goes,
 * which the caller polls through GetProgressString and GetProgressUnit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Sales by department/category: the sale and return lines in the filter's range at the
    /// chosen stores, totalled per item and per category. Runs on a background worker; the
    /// progress is read from the statics.
    /// </summary>
    public class cSalesByReport
    {
        private static readonly cReportProgress mProgress = new cReportProgress();

        public static string GetProgressString
        {
            get { return mProgress.Text; }
        }

        public static int GetProgressUnit
        {
            get { return mProgress.Percent; }
        }

        /// <summary>
        /// Returns an ArrayList of two lists: the category totals at index 0 and the item totals
        /// at index 1.
        /// </summary>
        public static ArrayList CreateCategoryReportAsync(PersistenceManager pPersMgr)
        {
            mProgress.Start("Receipt Details");
            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptDetail));
            tQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            // The range is matched against each line's SaleDate, not a receipt header time.
            tQry.AddClause("SaleDate", EntityQueryOp.Between, tStart, tEnd);
            tQry.AddClause("ReceiptType", EntityQueryOp.In, new ArrayList { 0L, 1L });
            EntityList<ReceiptDetail> tDetails = new EntityList<ReceiptDetail>();
            tDetails.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(tQry));

            mProgress.Total = tDetails.Count;
            mProgress.Count = 0;
            Dictionary<string, cSalesByItem> tCategories = new Dictionary<string, cSalesByItem>();
            Dictionary<long, cSalesByItem> tItems = new Dictionary<long, cSalesByItem>();
            List<cSalesByItem> tCategoryList = new List<cSalesByItem>();
            List<cSalesByItem> tItemList = new List<cSalesByItem>();
            foreach (ReceiptDetail tDetail in tDetails)
            {
                // A line with no category is counted under the empty name, which sorts first.
                string tCategory = tDetail.CategoryName ?? "";
                cSalesByItem tCatRow;
                if (!tCategories.TryGetValue(tCategory, out tCatRow))
                {
                    tCatRow = new cSalesByItem(tDetail);
                    // The row is given the key as its CategoryName, so a null category shows as
                    // empty.
                    tCatRow.CategoryName = tCategory;
                    tCategories.Add(tCategory, tCatRow);
                    tCategoryList.Add(tCatRow);
                }
                else
                {
                    tCatRow.Update(tDetail);
                }

                // Items are keyed by ItemNum as a long. Each line feeds exactly one category row
                // and one item row.
                long tItemNum = cConvert.ToInt64(tDetail.ItemNum);
                cSalesByItem tItemRow;
                if (!tItems.TryGetValue(tItemNum, out tItemRow))
                {
                    tItemRow = new cSalesByItem(tDetail);
                    tItems.Add(tItemNum, tItemRow);
                    tItemList.Add(tItemRow);
                }
                else
                {
                    tItemRow.Update(tDetail);
                }
                // Progress counts detail lines.
                mProgress.Count++;
            }
            // Only the category list is sorted, ordinally by name. The item list stays in order of
            // first appearance.
            tCategoryList.Sort(delegate(cSalesByItem a, cSalesByItem b) { return string.Compare(a.CategoryName, b.CategoryName, StringComparison.Ordinal); });

            ArrayList tResult = new ArrayList();
            tResult.Add(tCategoryList);
            tResult.Add(tItemList);
            return tResult;
        }
    }
}
