/*
 * Builds a per-item sales profit margin report for each company store over a date range.
 * CreateSalesProfitReport loads receipt headers and inventory store quantities once for all
 * locations, then filters both lists in memory for each store. For each store that has sales, it
 * rebuilds SalesProfit with one entry per stocked item and its unit-of-measure sub items. It then
 * tallies the receipt details into those entries, derives averages and margins, and appends the
 * entries that sold to ReportData. The per-store helpers share state through fields, so each one
 * depends on the ones called before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    public class cSalesProfitMargin
    {
        #region Properties
        IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// Accumulates results across every store; it is reset only at the start of
        /// CreateSalesProfitReport.
        /// </summary>
        ArrayList ReportData;
        DateTime StartTime;
        DateTime EndTime;

        EntityList<Model.ReceiptHeader> mReceiptHeader;
        EntityList<Model.ReceiptHeader> mSalesHeaders;
        EntityList<Model.ReceiptDetail> mReceiptDetail;
        EntityList<Model.Inventory> mInventory;
        EntityList<Model.InvStoreQuantity> mItemQty;
        EntityList<Model.InvStoreQuantity> mFilterQty;

        ArrayList StoreNums = new ArrayList();
        ArrayList ReceiptNums = new ArrayList();

        /// <summary>
        /// Working list of Model.SalesProfitMargin for the current store; LoadInvItemsAlt rebuilds
        /// it, and the counting, averaging and loading steps read it in that order.
        /// </summary>
        ArrayList SalesProfit = new ArrayList();

        Model.SalesProfitMargin SalesItem;

        string StoreId;
        #endregion

        #region Retrieving Data Section
        /// <summary>
        /// The step order matters: the headers and quantities must be loaded before the per-store
        /// filters run, and SalesProfit must be built before sales are counted. Stores with no
        /// receipt headers in the range are skipped and add nothing to ReportData.
        /// </summary>
        public ArrayList CreateSalesProfitReport(IdeaBlade.Persistence.PersistenceManager passedin, DateTime start, DateTime end)
        {
            mPersMgr = passedin;
            ReportData = new ArrayList();
            
            StartTime = start;
            EndTime = end;

            GetStoreNums();
            RetrieveReceiptHeaders();
            LoadInventory();
            RetrieveInvQty();

            for (int i = 0; i < StoreNums.Count; i++)
            {
                // Store numbers are padded with spaces to 10 characters because the filters
                // compare LocationId by exact string equality. For example, "12" becomes "12"
                // followed by 8 spaces.
                FilterByStore(StoreNums[i].ToString().PadRight(10));
                FilterInventoryByStore(StoreNums[i].ToString().PadRight(10));

                if (mSalesHeaders.Count > 0)
                {
                    StoreId = StoreNums[i].ToString().PadRight(10);
                    LoadStoreInventory(StoreId);
                    LoadInvItemsAlt();
                    RetrieveReceiptNums();
                    RetrieveReceiptDetailsAlt(StoreId);
                    CountSalesAlt();
                    SetAverages();
                    LoadReportData();
                }
            }
            return ReportData;
        }

        /// <summary>
        /// Takes the settings list itself rather than a copy of it.
        /// </summary>
        private void GetStoreNums()
        {
            StoreNums = CompanySettings.Default.mCompanyStoreNums;
        }

        /// <summary>
        /// Loads only receipts of type 0 whose time falls within StartTime..EndTime and whose
        /// location is in the company location filter. Every store's headers come from this single
        /// query.
        /// </summary>
        private void RetrieveReceiptHeaders()
        {
            mReceiptHeader = new EntityList<Model.ReceiptHeader>();
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptHeader));
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, StartTime, EndTime);
            query.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            query.AddClause("ReceiptType", EntityQueryOp.EQ, 0);

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(query));
        }

        /// <summary>
        /// Filters the already loaded headers in memory, so no database query runs per store.
        /// </summary>
        private void FilterByStore(string Store)
        {
            mSalesHeaders = new EntityList<Model.ReceiptHeader>();

            for (int count = 0; count < mReceiptHeader.Count; count++)
            {
                if (mReceiptHeader[count].LocationId == Store)
                {
                    mSalesHeaders.Add(mReceiptHeader[count]);
                }
            }
        }

        /// <summary>
        /// Collects the receipt numbers of the current store's headers for use with
        /// RetrieveReceiptDetails.
        /// </summary>
        private void RetrieveReceiptNums()
        {
            ReceiptNums = new ArrayList();

            for (int count = 0; count < mSalesHeaders.Count; count++)
            {
                ReceiptNums.Add(mSalesHeaders[count].ReceiptNum);
            }
        }

        /// <summary>
        /// Selects details by receipt number list and store, unlike RetrieveReceiptDetailsAlt,
        /// which filters through the related header.
        /// </summary>
        private void RetrieveReceiptDetails(string store)
        {
            mReceiptDetail = new EntityList<Model.ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(Model.ReceiptDetail));
            query.AddClause("ReceiptNum", EntityQueryOp.In, ReceiptNums);
            query.AddClause("LocationId", EntityQueryOp.EQ, store);

            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(query));
        }

        /// <summary>
        /// Filters details through their ReceiptHeader: the header's date range, store and type 0
        /// must match, so the header filters and the detail query agree.
        /// </summary>
        private void RetrieveReceiptDetailsAlt(string store)
        {
            mReceiptDetail = new EntityList<Model.ReceiptDetail>();

            RdbQuery query = new RdbQuery(typeof(Model.ReceiptDetail));
            IdeaBlade.Persistence.Rdb.RdbSubquery subQuery = query.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            subQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, StartTime, EndTime);
            subQuery.AddClause("LocationId", EntityQueryOp.EQ, store);
            subQuery.AddClause("ReceiptType", EntityQueryOp.EQ, 0);
            query.AddClause(Model.ReceiptDetailDataRow.IsARPaymentEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(Model.ReceiptDetailDataRow.IsARPaymentEntityColumn, EntityQueryOp.EQ, null);
            // The Or joins the two IsARPayment clauses added just before it, so a detail passes
            // when the flag is false or has no value.
            query.AddOperator(EntityBooleanOp.Or);

            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(query));
        }


        private void LoadInventory()
        {
            mInventory = new EntityList<Model.Inventory>();
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
        }

        /// <summary>
        /// The store argument is not used; the full inventory list is loaded again.
        /// </summary>
        private void LoadStoreInventory(String store)
        {
            mInventory = new EntityList<Model.Inventory>();
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
        }
        #endregion

        #region Inventory Quantity Section
        /// <summary>
        /// Quantities for all filtered locations are fetched once; FilterInventoryByStore then
        /// narrows them per store in memory.
        /// </summary>
        private void RetrieveInvQty()
        {
            mItemQty = new EntityList<Model.InvStoreQuantity>();
            mItemQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Wkst(mPersMgr, CompanySettings.Default.mLocationFilter));
        }

        private void FilterInventoryByStore(String Store)
        {
            mFilterQty = new EntityList<Model.InvStoreQuantity>();

            for (int count = 0; count < mItemQty.Count; count++)
            {
                if (mItemQty[count].LocationId == Store)
                {
                    mFilterQty.Add(mItemQty[count]);
                }
            }
        }
        #endregion

        #region Loading Inventory Section
        /// <summary>
        /// Builds one entry per store quantity row, with no unit-of-measure expansion and no
        /// duplicate check.
        /// </summary>
        private void LoadInventoryItems()
        {
            SalesProfit = new ArrayList();

            for (int count = 0; count < mFilterQty.Count; count++)
            {
                SalesItem = new Model.SalesProfitMargin();
                SalesItem.ItemNum = mFilterQty[count].ItemNum;
                SalesItem.LocationId = mFilterQty[count].LocationId;
                SalesItem.Sku = mFilterQty[count].Inventory.Sku;
                SalesItem.Description = mFilterQty[count].Inventory.Description;
                SalesItem.StoreNum = mFilterQty[count].CompanyLocation.StoreNum;
                SalesProfit.Add(SalesItem);
            }
        }

        /// <summary>
        /// Adds an entry for each store quantity row and, for items that use or belong to a unit of
        /// measure, an entry for each UOM sub item. Duplicates are skipped only as far as
        /// Model.SalesProfitMargin's equality detects them.
        /// </summary>
        private void LoadInvItemsAlt()
        {
            SalesProfit = new ArrayList();

            for (int count = 0; count < mFilterQty.Count; count++)
            {
                SalesItem = new Model.SalesProfitMargin();
                SalesItem.ItemNum = cConvert.ToInt64(mFilterQty[count].ItemNum);
                SalesItem.LocationId = mFilterQty[count].LocationId;
                SalesItem.Sku = mFilterQty[count].Inventory.Sku;
                SalesItem.Description = mFilterQty[count].Inventory.Description;
                SalesItem.StoreNum = mFilterQty[count].CompanyLocation.StoreNum;

                if (!SalesProfit.Contains(SalesItem))
                    SalesProfit.Add(SalesItem);


                if (mFilterQty[count].Inventory.UseUnitOfMeasure == true || mFilterQty[count].Inventory.IsUOMSubItem == true)
                {
                    EntityList<Model.Inventory> UOMSubItems = new EntityList<Model.Inventory>();
                    UOMSubItems.ReplaceRange(mFilterQty[count].Inventory.UOMSubItems);

                    foreach (Model.Inventory SubItem in UOMSubItems)
                    {
                        Model.SalesProfitMargin UOMSales = new Model.SalesProfitMargin();
                        // Sub items take their location and store number from the parent's
                        // quantity row, so they are reported under the same store.
                        UOMSales.ItemNum = cConvert.ToInt64(SubItem.ItemNum);
                        UOMSales.LocationId = mFilterQty[count].LocationId;
                        UOMSales.Sku = SubItem.Sku;
                        UOMSales.Description = SubItem.Description;
                        UOMSales.StoreNum = mFilterQty[count].CompanyLocation.StoreNum;

                        if (!SalesProfit.Contains(UOMSales))
                            SalesProfit.Add(UOMSales);
                    }
                }
            }
        }
        #endregion

        #region Counting Inventory Sales
        /// <summary>
        /// Compares every detail with every entry, which costs details × entries. Each matching
        /// entry gains the unit Cost and PriceAdj unmultiplied by quantity, and details without a
        /// cost or item number are ignored.
        /// </summary>
        private void CountSales()
        {
            for (int i = 0; i < mReceiptDetail.Count; i++)
            {
                for (int j = 0; j < SalesProfit.Count; j++)
                {
                    if (mReceiptDetail[i].ItemNum.HasValue == true)
                    {
                        if (((Model.SalesProfitMargin)(SalesProfit[j])).ItemNum == mReceiptDetail[i].ItemNum.Value)
                        {
                            if (mReceiptDetail[i].Cost.HasValue == true)
                            {
                                ((Model.SalesProfitMargin)(SalesProfit[j])).TotalCost = ((Model.SalesProfitMargin)(SalesProfit[j])).TotalCost + mReceiptDetail[i].Cost.Value;
                                ((Model.SalesProfitMargin)(SalesProfit[j])).TotalPrice = ((Model.SalesProfitMargin)(SalesProfit[j])).TotalPrice + mReceiptDetail[i].PriceAdj;
                                ((Model.SalesProfitMargin)(SalesProfit[j])).QtySold = (((Model.SalesProfitMargin)(SalesProfit[j])).QtySold + Convert.ToInt64(mReceiptDetail[i].Quantity));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groups details by item number and handles each group once. Each pass removes the whole
        /// group taken from aList[0], so the loop always ends. Details whose item is not in
        /// SalesProfit are removed without being counted.
        /// </summary>
        private void CountSalesAlt()
        {
            // This is the same list object as SalesProfit, so the totals tallied here land in
            // SalesProfit.
            ArrayList SalesProfitTemp = SalesProfit;

            // Run until there are no more receipt details left to count
            EntityList<Model.ReceiptDetail> aList = new EntityList<Model.ReceiptDetail>();
            aList.ReplaceRange(mReceiptDetail);

            while (aList.Count > 0)
            {
                //Count all instances of this item
                Predicate<Model.ReceiptDetail> aPredicate = pDetail => aList[0].ItemNum == pDetail.ItemNum;
                // The predicate always matches aList[0] itself, and details with a null ItemNum
                // group together because two nulls compare equal.
                List<Model.ReceiptDetail> aCountList = aList.FindAll(aPredicate);
                long ItemNum = cConvert.ToInt64(aList[0].ItemNum);

                Model.SalesProfitMargin SalesItem = null;
                //Matching a receipt detail 'ItemNum' to a Model.SalesProfitMargin.ItemNum then tallying it
                foreach (Model.SalesProfitMargin ProfitItem in SalesProfitTemp)
                {
                    if (ProfitItem.ItemNum == ItemNum)
                    {
                        // Only the first entry with this item number receives the tally.
                        SalesItem = ProfitItem;
                        break;
                    }
                }

                foreach (Model.ReceiptDetail ReceiptDetailByItemNum in aCountList)
                {
                    //Remove what we have already counted...
                    aList.Remove(ReceiptDetailByItemNum);

                    if (SalesItem != null)
                    {
                        // A null Cost is converted through cConvert rather than skipped, unlike
                        // CountSales, which ignores details with no cost.
                        SalesItem.TotalCost += cConvert.ToDecimal(ReceiptDetailByItemNum.Cost) * cConvert.ToDecimal(ReceiptDetailByItemNum.Quantity);
                        SalesItem.TotalPrice += cConvert.ToDecimal(ReceiptDetailByItemNum.ExtPriceAdj);
                        SalesItem.QtySold += cConvert.ToInt64(ReceiptDetailByItemNum.Quantity);
                    }
                }
            }
        }
        #endregion

        #region Calculations
        /// <summary>
        /// Entries with QtySold of 0 are skipped, which avoids dividing by zero and leaves their
        /// averages and margins unset. Example: TotalCost 7.50 / QtySold 3 gives an AvgCost of
        /// 2.50.
        /// </summary>
        private void SetAverages()
        {
            for (int count = 0; count < SalesProfit.Count; count++)
            {
                if (((Model.SalesProfitMargin)(SalesProfit[count])).QtySold != 0)
                {
                    ((Model.SalesProfitMargin)(SalesProfit[count])).AvgCost = ((Model.SalesProfitMargin)(SalesProfit[count])).TotalCost / ((Model.SalesProfitMargin)(SalesProfit[count])).QtySold;
                    ((Model.SalesProfitMargin)(SalesProfit[count])).AvgPrice = ((Model.SalesProfitMargin)(SalesProfit[count])).TotalPrice / ((Model.SalesProfitMargin)(SalesProfit[count])).QtySold;
                    CalculateMargin(count);
                }
            }
        }

        /// <summary>
        /// Margin dollars equal price minus cost, and margin percent is that amount divided by
        /// price × 100. For example, price 10 and cost 7.50 give 2.50 and 25.
        /// </summary>
        private void CalculateMargin(int Position)
        {
            decimal TotalPrice = ((Model.SalesProfitMargin)(SalesProfit[Position])).TotalPrice;
            decimal TotalCost = ((Model.SalesProfitMargin)(SalesProfit[Position])).TotalCost;
            if (TotalPrice == 0)
            {
                // A zero price is replaced by 0.01 so the division cannot throw. With cost 5 this
                // gives a MarginDollar of -4.99 and a MarginPerc of -49900.
                TotalPrice = .01m;
            }

            decimal Temp1 = decimal.Subtract(TotalPrice, TotalCost);
            decimal Temp2 = decimal.Divide(Temp1, TotalPrice);
            Temp2 = decimal.Multiply(Temp2, 100);

            ((Model.SalesProfitMargin)(SalesProfit[Position])).MarginPerc = Temp2;
            ((Model.SalesProfitMargin)(SalesProfit[Position])).MarginDollar = Temp1;
        }
        #endregion

        #region Load Report Data
        /// <summary>
        /// Only entries with positive net quantity are reported, so items whose returns equal or
        /// exceed their sales are left out.
        /// </summary>
        private void LoadReportData()
        {
            for (int count = 0; count < SalesProfit.Count; count++)
            {
                if (((Model.SalesProfitMargin)(SalesProfit[count])).QtySold > 0)
                {
                    ReportData.Add(SalesProfit[count]);
                }
            }
        }
        #endregion
    }
}
