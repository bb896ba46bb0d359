/*
 * Trims the form's cached entity data through mPersMgr and loads large tables a page at a time.
 * ClearOldEntities and PurgeWebOnlyItems query only what is already cached and remove the matches.
 * Each LoadXPaged method builds a company-filtered query, wraps it in a PagedRdbQuery field,
 * fetches the first page synchronously and advances that field to the next page. StartPagedQueries
 * then calls the matching RunAsync method, which requests that next page in the background.
 * StartPagedQueries skips any field that is still null, so a query is only resumed after its Load
 * method has created it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Removes receipt and transfer rows older than pHistoryCutoff months from the persistence
        /// manager, one entity type at a time, each by its own date column.
        /// </summary>
        private void ClearOldEntities(int pHistoryCutoff)
        {
            // DateTime.Today has no time part, so with pHistoryCutoff 3 the cutoff is midnight
            // three calendar months before today. With 0 it is midnight today, and a negative
            // value moves the cutoff into the future.
            DateTime cutoffDate = DateTime.Today.AddMonths(-pHistoryCutoff);

            EntityList<ReceiptHeader> receiptHeaders = new EntityList<ReceiptHeader>();
            RdbQuery receiptHeaderQuery = new RdbQuery(typeof(ReceiptHeader));
            // LT is strictly earlier, so a receipt stamped exactly at the cutoff midnight is kept.
            receiptHeaderQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LT, cutoffDate);
            // CacheOnly means only entities already loaded into mPersMgr are found and removed.
            // Rows that were never fetched are not touched by this pass.
            receiptHeaders.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(receiptHeaderQuery, QueryStrategy.CacheOnly));
            // The cast to IEnumerable picks the non-generic RemoveEntities overload for the typed
            // list.
            mPersMgr.RemoveEntities((IEnumerable)receiptHeaders);

            EntityList<ReceiptDetail> receiptDetails = new EntityList<ReceiptDetail>();
            RdbQuery receiptDetailQuery = new RdbQuery(typeof(ReceiptDetail));
            // Detail rows are filtered on their own CreateDate, not on the header's receipt date,
            // so a detail and its header can fall on different sides of the cutoff.
            receiptDetailQuery.AddClause(ReceiptDetailDataRow.CreateDateEntityColumn, EntityQueryOp.LT, cutoffDate);
            receiptDetails.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(receiptDetailQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)receiptDetails);

            EntityList<ReceiptStaff> receiptStaff = new EntityList<ReceiptStaff>();
            RdbQuery receiptStaffQuery = new RdbQuery(typeof(ReceiptStaff));
            receiptStaffQuery.AddClause(ReceiptStaffDataRow.CreateDateEntityColumn, EntityQueryOp.LT, cutoffDate);
            receiptStaff.ReplaceRange(mPersMgr.GetEntities<ReceiptStaff>(receiptStaffQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)receiptStaff);

            EntityList<ReceiptTender> receiptTenders = new EntityList<ReceiptTender>();
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));
            // Tenders use a DateTime column rather than CreateDate; otherwise the step matches the
            // others.
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.LT, cutoffDate);
            receiptTenders.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)receiptTenders);

            EntityList<ReceiptCharge> receiptCharges = new EntityList<ReceiptCharge>();
            RdbQuery receiptChargeQuery = new RdbQuery(typeof(ReceiptCharge));
            receiptChargeQuery.AddClause(ReceiptChargeDataRow.CreateDateEntityColumn, EntityQueryOp.LT, cutoffDate);
            receiptCharges.ReplaceRange(mPersMgr.GetEntities<ReceiptCharge>(receiptChargeQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)receiptCharges);

            EntityList<TransferHeader> transferHeaders = new EntityList<TransferHeader>();
            RdbQuery transferHeaderQuery = new RdbQuery(typeof(TransferHeader));
            // Transfer headers and details are pruned independently, each by its own CreateDate.
            transferHeaderQuery.AddClause(TransferHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.LT, cutoffDate);
            transferHeaders.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(transferHeaderQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)transferHeaders);

            EntityList<TransferDetail> transferDetails = new EntityList<TransferDetail>();
            RdbQuery transferDetailQuery = new RdbQuery(typeof(TransferDetail));
            transferDetailQuery.AddClause(TransferDetailDataRow.CreateDateEntityColumn, EntityQueryOp.LT, cutoffDate);
            transferDetails.ReplaceRange(mPersMgr.GetEntities<TransferDetail>(transferDetailQuery, QueryStrategy.CacheOnly));
            mPersMgr.RemoveEntities((IEnumerable)transferDetails);
        }

        /// <summary>
        /// Removes every cached Inventory item flagged IsWebOnly for the current company, along
        /// with the cached Barcodes that belong to those items.
        /// </summary>
        private void PurgeWebOnlyItems()
        {
            EntityList<Inventory> webOnlyItems = new EntityList<Inventory>();
            RdbQuery inventoryQuery = new RdbQuery(typeof(Inventory));
            // CompanyCodeClause limits both queries to the current company's rows.
            inventoryQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            inventoryQuery.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, true);
            webOnlyItems.ReplaceRange(mPersMgr.GetEntities<Inventory>(inventoryQuery, QueryStrategy.CacheOnly));

            EntityList<Barcodes> webOnlyBarcodes = new EntityList<Barcodes>();
            RdbQuery barcodeQuery = new RdbQuery(typeof(Barcodes));
            barcodeQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The subquery follows the Inventory_Barcodes relation, so a barcode matches when its
            // related Inventory row is web-only. Both lists are therefore gathered before anything
            // is removed, while those Inventory rows are still in the cache to match against.
            RdbSubquery inventorySubquery = barcodeQuery.AddSubquery(EntityRelations.Inventory_Barcodes);
            inventorySubquery.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, true);
            webOnlyBarcodes.ReplaceRange(mPersMgr.GetEntities<Barcodes>(barcodeQuery, QueryStrategy.CacheOnly));

            // Barcodes are removed before the Inventory rows they belong to.
            mPersMgr.RemoveEntities((IEnumerable)webOnlyBarcodes);
            mPersMgr.RemoveEntities((IEnumerable)webOnlyItems);
        }

        /// <summary>
        /// Resumes background paging for each paged query that exists and still has pages left.
        /// Each call issues at most one async page request per query.
        /// </summary>
        public void StartPagedQueries()
        {
            // With UsePagedQueries off, nothing is requested.
            if (!TestSettings.Default.UsePagedQueries)
                return;

            // A null field means its Load method has not run. IsLastPage means the first
            // synchronous fetch already covered every row, so no request is made.
            if (pagedQuery != null && !pagedQuery.IsLastPage)
                RunAsyncInvPagedQuery();
            if (pagedQueryInvQty != null && !pagedQueryInvQty.IsLastPage)
                RunAsyncInvQtyPagedQuery();
            if (pagedQueryInvAvgCost != null && !pagedQueryInvAvgCost.IsLastPage)
                RunasyncInvAvgCostPagedQuery();
            if (pagedQueryInvQtyAudit != null && !pagedQueryInvQtyAudit.IsLastPage)
                RunAsyncInvQtyAuditPagedQuery();
            if (pagedQueryPackagesGroup != null && !pagedQueryPackagesGroup.IsLastPage)
                RunAsyncPackagesGroupPagedQuery();
            if (pagedCustomer != null && !pagedCustomer.IsLastPage)
                RunAsyncCustomerPagedQuery();
            if (pagedTimeClock != null && !pagedTimeClock.IsLastPage)
                RunAsyncTimeClockPagedQuery();
            if (pagedReceiptHeader != null && !pagedReceiptHeader.IsLastPage)
                RunAsyncReceiptHeaderPagedQuery();
            if (pagedReceiptTender != null && !pagedReceiptTender.IsLastPage)
                RunAsyncReceiptTenderPagedQuery();
            if (pagedSoHeader != null && !pagedSoHeader.IsLastPage)
                RunAsyncSoHeaderPagedQuery();
            if (pagedNonInvStorePrice != null && !pagedNonInvStorePrice.IsLastPage)
                RunAsyncNonInvStorePricePagedQuery();
        }

        /// <summary>
        /// Loads the first page of non-web-only inventory for the company synchronously. It also
        /// leaves pagedQuery positioned on page two for RunAsyncInvPagedQuery.
        /// </summary>
        private void LoadInventoryPaged()
        {
            DateTime startTime = DateTime.Now;
            // mAsyncInvPagedStart keeps the start of the paged inventory load in a field, outside
            // this method.
            mAsyncInvPagedStart = startTime;

            EntityList<Inventory> inventory = new EntityList<Inventory>();
            RdbQuery query = new RdbQuery(typeof(Inventory));
            // Sorting by ModifyDate descending puts the most recently modified items on the first
            // page.
            query.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            // Each span brings the related kit items, serial numbers, barcodes, vendor rows and
            // store prices in with the same fetch as their Inventory rows.
            query.AddSpan(new EntityRelation[] { EntityRelations.Inventory_InvKitItems });
            query.AddSpan(new EntityRelation[] { EntityRelations.Inventory_InvSN });
            query.AddSpan(new EntityRelation[] { EntityRelations.Inventory_Barcodes });
            query.AddSpan(new EntityRelation[] { EntityRelations.Inventory_InvVend });
            query.AddSpan(new EntityRelation[] { EntityRelations.Inventory_NonInvStorePrice });

            pagedQuery = new PagedRdbQuery(query);
            // Every paged query in this file uses InvPagedQuerySize as its page size.
            pagedQuery.PageSize = TestSettings.Default.InvPagedQuerySize;
            // With no overlap, consecutive pages share no rows. For example, page size 500 gives
            // rows 1-500, then 501-1000.
            pagedQuery.PagesShouldOverlap = false;
            inventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
            // NextPage is only called when more pages exist. The async requests later fetch from
            // the page set here, not the first page again.
            if (!pagedQuery.IsLastPage)
                pagedQuery.NextPage();

            // The elapsed time is traced only when the InitialLoad debug setting is on, and it
            // covers only this synchronous first page.
            TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad,
                "Paged Inv Query first page time: " + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString() + " milliseconds");
        }

        /// <summary>
        /// Requests the current page of pagedQuery in the background. Each call takes a new token
        /// from the incremented counter.
        /// </summary>
        private void RunAsyncInvPagedQuery()
        {
            // Without a working connection the request is skipped, and the counter and token stay
            // unchanged.
            if (!CheckConnection())
                return;

            try
            {
                // Incrementing before building the token keeps it distinct per call. For example,
                // a counter at 2 becomes 3 and the token is "asyncInvPaged3".
                mAsyncInvPagedCount++;
                masyncInvPagedToken = "asyncInvPaged" + mAsyncInvPagedCount.ToString();
                // The request uses mQueryStrategy2 and mAsyncPeriod1 rather than the Normal
                // strategy used for the first page.
                mPersMgr.GetEntitiesAsync<Inventory>(pagedQuery, mQueryStrategy2, masyncInvPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                // Any exception raised while starting the request goes to HandleAsyncException
                // instead of reaching StartPagedQueries, so the remaining queries are still
                // started.
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company store quantities that are not web-only, then advances
        /// pagedQueryInvQty for the async follow-up.
        /// </summary>
        private void LoadInvQtyPaged()
        {
            EntityList<InvStoreQuantity> quantities = new EntityList<InvStoreQuantity>();
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The column is given by name as a string here, unlike the typed entity columns used
            // for ordering.
            query.AddClause("IsWebOnly", EntityQueryOp.EQ, false);

            pagedQueryInvQty = new PagedRdbQuery(query);
            pagedQueryInvQty.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedQueryInvQty.PagesShouldOverlap = false;
            quantities.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, QueryStrategy.Normal));
            if (!pagedQueryInvQty.IsLastPage)
                pagedQueryInvQty.NextPage();
        }

        /// <summary>
        /// Background request for the next InvStoreQuantity page, gated and tokened the same way as
        /// the inventory request.
        /// </summary>
        private void RunAsyncInvQtyPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncInvQtyPagedCount++;
                mAsyncInvQtyPagedToken = "asyncInvQtyPaged" + mAsyncInvQtyPagedCount.ToString();
                mPersMgr.GetEntitiesAsync<InvStoreQuantity>(pagedQueryInvQty, mQueryStrategy2, mAsyncInvQtyPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company average-cost rows, newest modification first, then
        /// advances pagedQueryInvAvgCost.
        /// </summary>
        private void LoadInvAvgCostPaged()
        {
            EntityList<InvAvgCost> avgCosts = new EntityList<InvAvgCost>();
            RdbQuery query = new RdbQuery(typeof(InvAvgCost));
            query.AddOrderBy(InvAvgCostDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Only rows with CurQty above zero are paged in. Rows with zero or negative quantity
            // are never loaded by this query.
            query.AddClause("CurQty", EntityQueryOp.GT, 0);

            pagedQueryInvAvgCost = new PagedRdbQuery(query);
            pagedQueryInvAvgCost.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedQueryInvAvgCost.PagesShouldOverlap = false;
            avgCosts.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(pagedQueryInvAvgCost, QueryStrategy.Normal));
            if (!pagedQueryInvAvgCost.IsLastPage)
                pagedQueryInvAvgCost.NextPage();
        }

        /// <summary>
        /// Background request for the next InvAvgCost page. It is skipped when CheckConnection
        /// fails.
        /// </summary>
        private void RunasyncInvAvgCostPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncInvAvgCostPagedCount++;
                mAsyncInvAvgCostPagedToken = "asyncInvAvgCostPaged" + mAsyncInvAvgCostPagedCount.ToString();
                mPersMgr.GetEntitiesAsync<InvAvgCost>(pagedQueryInvAvgCost, mQueryStrategy2, mAsyncInvAvgCostPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of quantity audit rows for the company, then advances
        /// pagedQueryInvQtyAudit.
        /// </summary>
        private void LoadInvQtyAuditPaged()
        {
            EntityList<InvQtyAudit> audits = new EntityList<InvQtyAudit>();
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            // Audits are ordered by their TimeStamp column, newest first, since this query orders
            // by TimeStamp rather than ModifyDate.
            query.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);

            pagedQueryInvQtyAudit = new PagedRdbQuery(query);
            pagedQueryInvQtyAudit.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedQueryInvQtyAudit.PagesShouldOverlap = false;
            audits.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(pagedQueryInvQtyAudit, QueryStrategy.Normal));
            if (!pagedQueryInvQtyAudit.IsLastPage)
                pagedQueryInvQtyAudit.NextPage();
        }

        /// <summary>
        /// Background request for the next InvQtyAudit page, with its own counter and token.
        /// </summary>
        private void RunAsyncInvQtyAuditPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncInvQtyAuditPagedCount++;
                mAsyncInvQtyAuditPagedToken = "asyncInvQtyAuditPaged" + mAsyncInvQtyAuditPagedCount.ToString();
                mPersMgr.GetEntitiesAsync<InvQtyAudit>(pagedQueryInvQtyAudit, mQueryStrategy2, mAsyncInvQtyAuditPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company NonInvStorePrice rows by creation date, newest first,
        /// then advances pagedNonInvStorePrice.
        /// </summary>
        private void LoadNonInvStorePricePaged()
        {
            EntityList<NonInvStorePrice> storePrices = new EntityList<NonInvStorePrice>();
            RdbQuery query = new RdbQuery(typeof(NonInvStorePrice));
            // Paging these separately also loads store prices whose Inventory rows were not in the
            // inventory pages fetched so far.
            query.AddOrderBy(NonInvStorePriceDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);

            pagedNonInvStorePrice = new PagedRdbQuery(query);
            pagedNonInvStorePrice.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedNonInvStorePrice.PagesShouldOverlap = false;
            storePrices.ReplaceRange(mPersMgr.GetEntities<NonInvStorePrice>(pagedNonInvStorePrice, QueryStrategy.Normal));
            if (!pagedNonInvStorePrice.IsLastPage)
                pagedNonInvStorePrice.NextPage();
        }

        /// <summary>
        /// Background request for the next NonInvStorePrice page, with the same connection check
        /// and exception handling as the others.
        /// </summary>
        private void RunAsyncNonInvStorePricePagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncNonInvStorePricePagedCount++;
                mAsyncNonInvStorePricePagedToken = "asyncNonInvStorePricePaged" + mAsyncNonInvStorePricePagedCount.ToString();
                mPersMgr.GetEntitiesAsync<NonInvStorePrice>(pagedNonInvStorePrice, mQueryStrategy2, mAsyncNonInvStorePricePagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company package groups with their package items, then advances
        /// pagedQueryPackagesGroup.
        /// </summary>
        private void LoadPackagesGroupPaged()
        {
            EntityList<PackagesGroup> packageGroups = new EntityList<PackagesGroup>();
            RdbQuery query = new RdbQuery(typeof(PackagesGroup));
            // This query adds no sort order, unlike the other paged queries.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The span fetches each group's PackagesItem rows with the group itself.
            query.AddSpan(new EntityRelation[] { EntityRelations.PackagesGroup_PackagesItem });

            pagedQueryPackagesGroup = new PagedRdbQuery(query);
            pagedQueryPackagesGroup.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedQueryPackagesGroup.PagesShouldOverlap = false;
            packageGroups.ReplaceRange(mPersMgr.GetEntities<PackagesGroup>(pagedQueryPackagesGroup, QueryStrategy.Normal));
            if (!pagedQueryPackagesGroup.IsLastPage)
                pagedQueryPackagesGroup.NextPage();
        }

        /// <summary>
        /// Background request for the next PackagesGroup page.
        /// </summary>
        private void RunAsyncPackagesGroupPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncPackagesGroupPagedCount++;
                mAsyncPackagesGroupPagedToken = "asyncPackagesGroupPaged" + mAsyncPackagesGroupPagedCount.ToString();
                mPersMgr.GetEntitiesAsync<PackagesGroup>(pagedQueryPackagesGroup, mQueryStrategy2, mAsyncPackagesGroupPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company customers, newest first, with their addresses and
        /// discount levels spanned in, then advances pagedCustomer.
        /// </summary>
        private void LoadCustomerPaged()
        {
            EntityList<Customer> customers = new EntityList<Customer>();
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddOrderBy(CustomerDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Spanning the address and discount-level relations brings those child rows in with
            // the customer page.
            query.AddSpan(new EntityRelation[] { EntityRelations.Customer_CustomerAddress });
            query.AddSpan(new EntityRelation[] { EntityRelations.Customer_CustomerDiscLvls });

            pagedCustomer = new PagedRdbQuery(query);
            pagedCustomer.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedCustomer.PagesShouldOverlap = false;
            customers.ReplaceRange(mPersMgr.GetEntities<Customer>(pagedCustomer, QueryStrategy.Normal));
            if (!pagedCustomer.IsLastPage)
                pagedCustomer.NextPage();
        }

        /// <summary>
        /// Background request for the next Customer page. The related addresses and discount levels
        /// come with it because the spans are part of the query.
        /// </summary>
        private void RunAsyncCustomerPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncCustomerPagedCount++;
                mAsyncCustomerPagedToken = "asyncCustomerPaged" + mAsyncCustomerPagedCount.ToString();
                mPersMgr.GetEntitiesAsync<Customer>(pagedCustomer, mQueryStrategy2, mAsyncCustomerPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }

        /// <summary>
        /// Loads the first page of company time clock entries, newest first, then advances
        /// pagedTimeClock.
        /// </summary>
        private void LoadTimeClockPaged()
        {
            EntityList<TimeClock> timeClockEntries = new EntityList<TimeClock>();
            RdbQuery query = new RdbQuery(typeof(TimeClock));
            query.AddOrderBy(TimeClockDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);

            // The PagedRdbQuery is kept in a field because StartPagedQueries and
            // RunAsyncTimeClockPagedQuery reuse this same object.
            pagedTimeClock = new PagedRdbQuery(query);
            pagedTimeClock.PageSize = TestSettings.Default.InvPagedQuerySize;
            pagedTimeClock.PagesShouldOverlap = false;
            timeClockEntries.ReplaceRange(mPersMgr.GetEntities<TimeClock>(pagedTimeClock, QueryStrategy.Normal));
            if (!pagedTimeClock.IsLastPage)
                pagedTimeClock.NextPage();
        }

        /// <summary>
        /// Background request for the next TimeClock page. It returns early when CheckConnection
        /// fails.
        /// </summary>
        private void RunAsyncTimeClockPagedQuery()
        {
            if (!CheckConnection())
                return;

            try
            {
                mAsyncTimeClockPagedCount++;
                mAsyncTimeClockPagedToken = "asyncTimeClockPaged" + mAsyncTimeClockPagedCount.ToString();
                // The token string is built from the per-query counter, so it differs from the
                // tokens used for the other entity types.
                mPersMgr.GetEntitiesAsync<TimeClock>(pagedTimeClock, mQueryStrategy2, mAsyncTimeClockPagedToken, mAsyncPeriod1);
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex);
            }
        }
    }
}
