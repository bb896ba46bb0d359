/*
 * Builds the data for an open-to-buy view and hands it to a form. RunReport creates an instance,
 * and its constructor fixes two date windows from today's date, each thirteen months long: a
 * purchase window starting in the current year and a sales window starting in the previous one.
 * CreateReport then allocates fresh lists and fills the entity lists from the persistence manager.
 * It turns purchase order headers into per-month rows, adds two summary rows, and passes both
 * lists to xOpenToBuy.ShowForm. The load and process steps write into lists that
 * ConfigureBindingSource creates, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Persistence.Rdb;


using Model;

using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraNavBar;


namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Builds the open-to-buy summary and the monthly purchase order list and shows them
    /// </summary>

    public class cOpenToBuy
    {

        /// <summary>
        /// One row per purchase order that has a create date, labelled by ProcessData with a month
        /// from Month 1 to Month 13.
        /// </summary>
        private List<cPO13Months> listOfPOrder;
        /// <summary>
        /// Summary rows in display order: beginning inventory first, then anticipated sales.
        /// </summary>
        private List<cOpenToBuyData> listSummaryData;

        /// <summary>
        /// Purchase window: from midnight on January 1 of the current year to the last millisecond
        /// of January of the next year.
        /// </summary>
        private DateTime startDate, endDate;

        /// <summary>
        /// Receipt window: the same shape as the purchase window, shifted one year earlier.
        /// </summary>
        private DateTime startSales, endSales;

        private EntityList<POHeader> mPOHeader;
        private EntityList<ReceiptHeader> mReceiptHeader;

        private EntityList<InvStoreQuantity> mInvStoreQty;

        private PersistenceManager mPersMgr;
  

        public cOpenToBuy(PersistenceManager pPersMgr)
        {

            // Parsing the year-first string yields midnight on January 1, so the Date call that
            // follows leaves the value unchanged.
            startDate = DateTime.Parse(DateTime.Today.Year + "-01-01");
            startDate = startDate.Date;

            startSales = DateTime.Parse((DateTime.Today.Year - 1) + "-01-01");
            startSales = startSales.Date;

          

            // Adding thirteen months and subtracting one millisecond gives an inclusive end bound.
            // A start of January 1 ends at the last millisecond of January 31 of the following
            // year, so a Between filter covers every instant of the thirteenth month.
            endDate = startDate.AddMonths(13).AddMilliseconds(-1);
            endSales = startSales.AddMonths(13).AddMilliseconds(-1);
            mPersMgr = pPersMgr;

            
        }

        /// <summary>
        /// Gives each run new, empty collections. The load methods call ReplaceRange on these
        /// fields, which are null until this method runs.
        /// </summary>
        private void ConfigureBindingSource()
        {
            listOfPOrder = new List<cPO13Months>();
            listSummaryData = new List<cOpenToBuyData>();
            mPOHeader = new EntityList<POHeader>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();

           
        }




        /// <summary>
        /// Each call builds a separate instance, so the windows are recomputed from today's date
        /// and no lists are shared between runs.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {

            cOpenToBuy oBuy = new cOpenToBuy(pPersMgr);
            oBuy.CreateReport();
        }
        private void CreateReport()
        {



            // Must come before the loads below, which write into the lists it creates.
            ConfigureBindingSource();
         
            LoadInvStoreQty();
            LoadReceiptHeader();
            LoadPOHeader();
            // ProcessData reads only mPOHeader, so LoadPOHeader has to run before it.
            ProcessData();

            xOpenToBuy.ShowForm(listOfPOrder, listSummaryData);

          


        }




        private void LoadPOHeader()
        {

            // Only headers whose status is one of these two IDs are requested, limited by create
            // date to the purchase window.
            List<string> statusIDs = new List<string> { "Open", "Planned" };

            mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_StatusCreateDate(mPersMgr, statusIDs, startDate, endDate));

        }

        private void LoadReceiptHeader()
        {


            RdbQuery Query = new RdbQuery(typeof(ReceiptHeader));


            // Limits receipts to the signed-in user's company.
            Query.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

          

            // Between takes both bounds of the sales window; endSales already stops one
            // millisecond before a fourteenth month would begin.
            Query.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, startSales, endSales);

         

            // CacheOnly reads from the persistence manager's cache without going to the database,
            // so only receipts already loaded come back. ReplaceRange drops whatever the list held
            // before.
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(Query, QueryStrategy.CacheOnly));




        }

        private void LoadInvStoreQty()
        {

            RdbQuery Query = new RdbQuery(typeof(InvStoreQuantity));
            Query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Same cache-only read as for receipts, filtered only by company and with no date
            // limit.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(Query, QueryStrategy.CacheOnly));

        }





        /// <summary>
        /// Builds one row per dated PO header from mPOHeader, then appends the two summary rows.
        /// Rows are only added to the lists, never removed.
        /// </summary>
        private void ProcessData()
        {

            // Beginning-of-month inventory row. Its month values stay zero, because casting the
            // initial zero to long and back gives zero again.
            cOpenToBuyData c1 = new cOpenToBuyData();
            c1.Description = "Inventory - Beginning of Month";
            c1.Month1 = (long)c1.Month1;



            int i = 1;
            foreach (POHeader p in mPOHeader)
            {
                // Headers without a create date are skipped and get no row.
                if (p.CreateDate.HasValue)
                {

                    cPO13Months c = new cPO13Months();

                    c.PONumber = p.PoNumFull;

                    DateTime firstInstant = (DateTime)p.CreateDate;

                    // Current-year dates map month number N to the label "Month N", and the final
                    // else catches December. For example, a create date in March gives "Month 3"
                    // with the header's total as the amount.
                    if (firstInstant.Year == DateTime.Today.Year)
                    {

                        if (firstInstant.Month == 1)
                        {
                            c.MonthName = "Month 1";
                            // Reading Total.Value assumes the header carries a total.
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 2)
                        {
                            c.MonthName = "Month 2";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 3)
                        {
                            c.MonthName = "Month 3";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 4)
                        {
                            c.MonthName = "Month 4";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 5)
                        {
                            c.MonthName = "Month 5";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 6)
                        {
                            c.MonthName = "Month 6";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 7)
                        {
                            c.MonthName = "Month 7";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 8)
                        {
                            c.MonthName = "Month 8";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 9)
                        {
                            c.MonthName = "Month 9";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 10)
                        {
                            c.MonthName = "Month 10";
                            c.Amount = p.Total.Value;
                        }
                        else if (firstInstant.Month == 11)
                        {
                            c.MonthName = "Month 11";
                            c.Amount = p.Total.Value;
                        }
                        else
                        {
                            c.MonthName = "Month 12";
                            c.Amount = p.Total.Value;
                        }

                    }
                    else
                    {
                        // A date in any other year gets a label only in January, which becomes
                        // Month 13. A row for any other month is still added, with a null
                        // MonthName and a zero Amount.
                        if (firstInstant.Month == 1)
                        {
                            c.MonthName = "Month 13";
                            c.Amount = p.Total.Value;
                        }
                    }
                    listOfPOrder.Add(c);
                    i++;
                }
            }



            // Anticipated sales row. Each month value is read and then written back unchanged, so
            // all thirteen stay zero.
            cOpenToBuyData c2 = new cOpenToBuyData();
            c2.Description = "Anticipated Sales";
            decimal month1 = c2.Month1;
            decimal month2 = c2.Month2;
            decimal month3 = c2.Month3;
            decimal month4 = c2.Month4;
            decimal month5 = c2.Month5;
            decimal month6 = c2.Month6;
            decimal month7 = c2.Month7;
            decimal month8 = c2.Month8;
            decimal month9 = c2.Month9;
            decimal month10 = c2.Month10;
            decimal month11 = c2.Month11;
            decimal month12 = c2.Month12;
            decimal month13 = c2.Month13;



            c2.Month1 = month1;
            c2.Month2 = month2;
            c2.Month3 = month3;
            c2.Month4 = month4;
            c2.Month5 = month5;
            c2.Month6 = month6;
            c2.Month7 = month7;
            c2.Month8 = month8;
            c2.Month9 = month9;
            c2.Month10 = month10;
            c2.Month11 = month11;
            c2.Month12 = month12;
            c2.Month13 = month13;



            // Adding c1 before c2 puts beginning inventory above anticipated sales in the list
            // passed to the form.
            listSummaryData.Add(c1);



            listSummaryData.Add(c2);




        }


    }

}
