/*
 * Builds the customer report page. The constructor copies the caller's cached Customer entities
 * into the private manager, declares the grid fields and applies the default layout. LoadData then
 * selects the company's customers from that private cache, and ProcessData turns each one into a
 * cPivotDataCustomer row and hands the rows to the grid, so the two must run in that order.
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
    /// Customer BI page: one row per customer of the company, counted by state and city, with
    /// customer-since and last-sale dates to filter on.
    /// </summary>
    public class cPivotCustomer_UC : cPivotBase_UC
    {
        private EntityList<Customer> mCustomer;

        public cPivotCustomer_UC(PersistenceManager pPersMgr)
        {
            subFolderName = "Customer";
            mCustomer = new EntityList<Customer>();
            // Customer is imported only here, and the page has no refresh, so later LoadData calls
            // see only the customers cached at construction.
            ImportTypes(pPersMgr, typeof(Customer));
            CreateFields();
            LoadDefault();
        }

        private void CreateFields()
        {
            AddField("State", "State", PivotArea.RowArea, 0, true);
            AddField("City", "City", PivotArea.RowArea, 1, true);
            AddField("Zip", "Zip", PivotArea.RowArea, 2, false);
            AddField("FullName", "Name", PivotArea.RowArea, 3, false);
            AddField("CustomerId", "Customer Id", PivotArea.RowArea, 4, false);
            AddField("Phone", "Phone", PivotArea.RowArea, 5, false);
            AddField("Email", "Email", PivotArea.RowArea, 6, false);
            AddField("CustomerSince", "Customer Since", PivotArea.FilterArea, 0, false);
            AddField("LastSaleDate", "Last Sale", PivotArea.FilterArea, 1, false);
            // CustomerId is added a second time as a counted data field. AddField names both
            // copies fieldCustomerId, so this one is renamed. With one row per customer, counting
            // Ids in a cell gives the number of customers.
            PivotGridField aCount = AddField("CustomerId", "Customers", PivotArea.DataArea, 0, true);
            aCount.Name = "fieldCustomerCount";
            aCount.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
        }

        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(Customer));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(aQuery, QueryStrategy.CacheOnly));
        }

        public void ProcessData()
        {
            mReportData.Clear();
            aCount = 0;
            aCountTotal = mCustomer.Count;

            foreach (Customer aCustomer in mCustomer)
            {
                // Raised before the row is built, so a customer whose row throws still counts
                // toward the progress but is left out of the grid.
                aCount++;
                try
                {
                    mReportData.Add(new cPivotDataCustomer(aCustomer));
                }
                catch (Exception ex)
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "Customer BI row skipped: " + ex.Message);
                }
            }

            ShowReportData();
        }
    }
}
