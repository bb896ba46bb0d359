/*
 * Builds the employee commission report page for a date period. The constructor stores the period,
 * copies receipt, staff, employee, location and group entities into the private manager, declares
 * the fields and applies the default layout. LoadData queries the company's cached receipt headers
 * within the period, and ProcessData expands each header into one row per staff entry.
 * LoadDataRefresh repeats the import first, so entities the caller has cached since construction
 * are seen.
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
    /// Employee BI page: one row per staff member on a sales receipt in the period, with the
    /// commission earned, by employee, store and date.
    /// </summary>
    public class cPivotEmployee_UC : cPivotBase_UC
    {
        private EntityList<ReceiptHeader> mReceiptHeader;

        public cPivotEmployee_UC(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            subFolderName = "Employee";
            mStart = pStart;
            mEnd = pEnd;
            mReceiptHeader = new EntityList<ReceiptHeader>();
            ImportRelevantEntities(pPersMgr);
            CreateFields();
            LoadDefault();
        }

        private void CreateFields()
        {
            AddField("FullName", "Employee", PivotArea.RowArea, 0, true);
            AddField("Username", "Username", PivotArea.RowArea, 1, false);
            AddField("FirstName", "First Name", PivotArea.RowArea, 2, false);
            AddField("LastName", "Last Name", PivotArea.RowArea, 3, false);
            AddField("StoreName", "Store", PivotArea.ColumnArea, 0, true);
            AddField("RegionName", "Region", PivotArea.FilterArea, 0, false);
            AddField("WkstName", "Workstation", PivotArea.FilterArea, 1, false);
            AddField("ReceiptNum", "Receipt #", PivotArea.RowArea, 4, false);
            AddField("SaleDate", "Sale Date", PivotArea.RowArea, 5, false);
            AddDataField("CommissionEarned", "Commission", "c2", 0, true);
            // Counting ReceiptNum counts staff rows, not distinct receipts. A receipt shared by
            // two staff gives one row each, so it counts once under each employee and twice in the
            // grand total.
            PivotGridField aCount = AddField("ReceiptNum", "Receipts", PivotArea.DataArea, 1, true);
            aCount.Name = "fieldReceiptCount";
            aCount.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
        }

        private void ImportRelevantEntities(PersistenceManager pPersMgr)
        {
            ImportTypes(pPersMgr, typeof(ReceiptHeader), typeof(ReceiptStaff), typeof(Employee),
                typeof(CompanyLocation), typeof(InvGroup));
        }

        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;

            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The receipt time must fall between pStart and pEnd. Along with the company and
            // receipt type clauses, this runs against the private cache only.
            aQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            aQuery.AddClause(cPersistenceHelper.ReceiptTypeClause);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(aQuery, QueryStrategy.CacheOnly));
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            // The import must come first, because LoadData reads only the private cache.
            ImportRelevantEntities(pPersMgr);
            LoadData(pStart, pEnd);
        }

        public void ProcessData()
        {
            mReportData.Clear();
            aCount = 0;
            // aCountTotal counts headers, while the rows are staff entries. A header with three
            // staff adds one to aCount and three rows; a header with no staff adds a count and no
            // row.
            aCountTotal = mReceiptHeader.Count;

            foreach (ReceiptHeader aHeader in mReceiptHeader)
            {
                aCount++;
                foreach (ReceiptStaff aStaff in aHeader.ReceiptStaffs)
                {
                    try
                    {
                        mReportData.Add(new cPivotDataEmployee(aStaff, aHeader));
                    }
                    catch (Exception ex)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(true, "Employee BI row skipped: " + ex.Message);
                    }
                }
            }

            ShowReportData();
        }

        public void ProcessDataAlt()
        {
            ProcessData();
        }
    }
}
