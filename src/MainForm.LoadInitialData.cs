/*
 * Loads the data the main form starts with, all filtered to the current user's company code. It
 * covers company-wide related tables, the store location, and inventory with its cost,
 * quantity-audit, package and price tables. Inventory has three sources: entities already in the
 * persistence manager's cache, a set of paged loaders, or full database queries. The cache path
 * also advances the mAsync*Cutoff fields to the newest ModifyDate it finds. The two Build* methods
 * only return queries for a caller to run. Each loader writes its elapsed time to the trace when
 * the InitialLoad debug setting is on.
 */
namespace WindowsApplication2
{
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using Model;
	using System;

	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;

	using WindowsApplication2.Helper_Classes;
	using WindowsApplication2.Settings;

	public partial class xMainForm
	{
		
		/// <summary>
		/// Builds one CompanyInfo query for the current company and spans it across many related
		/// tables, so they come back together with the CompanyInfo row. It then hands the query to
		/// GetEntitiesAsync with the "initialDataConsolidated" tag.
		/// </summary>
		private void LoadInitialDataConsolidated()
		{
			DateTime startTime = DateTime.Now;
			
			//Only load companyInfo Table and Load once with Query_Deep
			EntityList<CompanyInfo> MyList = new EntityList<CompanyInfo>();
			RdbQuery myQuery = new RdbQuery(typeof(CompanyInfo));
			myQuery.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Barcodes);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Categories);
			myQuery.AddSpan(EntityRelations.CompanyInfo_CustomerDiscLvls);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Departments);
			myQuery.AddSpan(EntityRelations.CompanyInfo_DiscountLevel);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvQtyAudit);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvSN);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvVend);
			myQuery.AddSpan(EntityRelations.CompanyInfo_PackagesGroup);
			myQuery.AddSpan(EntityRelations.CompanyInfo_PackagesItem);
			myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceItem);
			myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceObject);
			myQuery.AddSpan(EntityRelations.CompanyInfo_SubCategory);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Vendor);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Zout);

			// The four Service* spans are added only when the current company has
			// EnableServiceOrders; otherwise those tables are not part of this load.
			if (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).EnableServiceOrders == true)
			{
				myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceHeader);
				myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceDetail);
				myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceTender);
				myQuery.AddSpan(EntityRelations.CompanyInfo_ServiceWork);
			}

			mPersMgr.GetEntitiesAsync<CompanyInfo>(myQuery, QueryStrategy.Normal, "initialDataConsolidated");
			// The logged time covers building the query and the GetEntitiesAsync call.
			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadInitialDataConsolidated Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTime)));
		}

		/// <summary>
		/// Picks the location to load from settings, fetches it, and takes the store and
		/// workstation names from the first match.
		/// </summary>
		private void LoadStore()
		{
			DateTime startTime = DateTime.Now;
			
			//Get Store
			RdbQuery myQuery = new RdbQuery(typeof(CompanyLocation));
			// Demo builds filter on the store number from settings. Other builds decrypt the
			// location id kept in aBusInfoHash, using an MD5 hash of a fixed string as the DES
			// key.
			if (CompanySettings.Default.isDemoVersion)
			{
				myQuery.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
			}
			else
			{
				string locationId = CryptoFns.SimpleDESDecrypt(aBusInfoHash.LocationId, CryptoFns.MD5HashUTF16ToString("LOCATION_KEY_PLACEHOLDER"));
				myQuery.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
			}

			mCompanyLoc.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(myQuery, QueryStrategy.Normal));
			// When no location matches, mStoreName and mWkstName keep whatever values they already
			// had.
			if (mCompanyLoc.Count > 0)
			{
				// Both names are set from StoreNum, so the workstation name equals the store
				// number here.
				mStoreName = mCompanyLoc[0].StoreNum;
				mWkstName = mCompanyLoc[0].StoreNum;
			}
			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadStore Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTime)));
		}

		/// <summary>
		/// Loads inventory and its related tables by one of three paths, chosen in order: cache
		/// first, then paged loaders, then direct database queries. The path variable records which
		/// one ran, for the trace line.
		/// </summary>
		private void LoadInventory()
		{
			DateTime startTime = DateTime.Now;
			string path = "Path 1";

			// With a cache file loaded, each query below uses QueryStrategy.CacheOnly. The goal is
			// only to find the newest ModifyDate per table, not to fetch new rows.
			if (xMainForm.cacheFileLoaded)
			{
				path = "CacheFileLoaded";
				EntityList<Inventory> MyList = new EntityList<Inventory>();
				RdbQuery myQuery = new RdbQuery(typeof(Inventory));

				myQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
				myQuery.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
				// Sorting descending on ModifyDate puts the newest row at index 0.
				myQuery.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

				MyList.ReplaceRange(mPersMgr.GetEntities<Inventory>(myQuery, QueryStrategy.CacheOnly));

				if (MyList.Count > 0)
				{
					DateTime testDate = cConvert.ToDateTime(MyList[0].ModifyDate);
					// The cutoff only moves forward. A cutoff at day 3 with a newest cached row at
					// day 5 becomes day 5; a newest row at day 2 leaves it at day 3.
					if (testDate > mAsyncInvCutoff)
						mAsyncInvCutoff = testDate;
				}

				EntityList<InvAvgCost> MyList1 = new EntityList<InvAvgCost>();
				RdbQuery myQuery1 = new RdbQuery(typeof(InvAvgCost));

				myQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
				// Only average-cost rows with CurQty above zero take part in finding this cutoff.
				myQuery1.AddClause(InvAvgCostDataRow.CurQtyEntityColumn, EntityQueryOp.GT, 0);
				myQuery1.AddOrderBy(InvAvgCostDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

				MyList1.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(myQuery1, QueryStrategy.CacheOnly));

				if (MyList1.Count > 0)
				{
					DateTime testDate = cConvert.ToDateTime(MyList1[0].ModifyDate);
					if (testDate > mAsyncInvAvgCostCutoff)
						mAsyncInvAvgCostCutoff = testDate;
				}

				EntityList<InvQtyAudit> MyList2 = new EntityList<InvQtyAudit>();
				RdbQuery myQuery2 = new RdbQuery(typeof(InvQtyAudit));

				myQuery2.AddClause(cPersistenceHelper.CompanyCodeClause);
				myQuery2.AddOrderBy(InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

				MyList2.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(myQuery2, QueryStrategy.CacheOnly));

				if (MyList2.Count > 0)
				{
					DateTime testDate = cConvert.ToDateTime(MyList2[0].ModifyDate);
					if (testDate > mAsyncInvQtyAuditCutoff)
						mAsyncInvQtyAuditCutoff = testDate;
				}

				EntityList<PackagesGroup> MyList3 = new EntityList<PackagesGroup>();
				RdbQuery myQuery3 = new RdbQuery(typeof(PackagesGroup));

				myQuery3.AddClause(cPersistenceHelper.CompanyCodeClause);
				myQuery3.AddOrderBy(PackagesGroupDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

				MyList3.ReplaceRange(mPersMgr.GetEntities<PackagesGroup>(myQuery3, QueryStrategy.CacheOnly));

				if (MyList3.Count > 0)
				{
					DateTime testDate = cConvert.ToDateTime(MyList3[0].ModifyDate);
					if (testDate > mAsyncPackageGroupCutoff)
						mAsyncPackageGroupCutoff = testDate;
				}

				// NonInvStorePrice has no ModifyDate ordering or cutoff; it is queried from the
				// cache with the company filter only.
				EntityList<NonInvStorePrice> MyList4 = new EntityList<NonInvStorePrice>();
				RdbQuery myQuery4 = new RdbQuery(typeof(NonInvStorePrice));

				myQuery4.AddClause(cPersistenceHelper.CompanyCodeClause);

				MyList4.ReplaceRange(mPersMgr.GetEntities<NonInvStorePrice>(myQuery4, QueryStrategy.CacheOnly));
			}
			else if (TestSettings.Default.UsePagedQueries)
			{
				// The paged loaders run one after another in this order. This path sets no cutoffs
				// in this method.
				path = "Paged Queries";
				// Load in Small Buckets of Data Over Time
				LoadInventoryPaged();
				LoadInvQtyPaged();
				LoadInvAvgCostPaged();
				LoadInvQtyAuditPaged();
				LoadPackagesGroupPaged();
				LoadNonInvStorePricePaged();
			}
			else
			{
				// Full database load with QueryStrategy.Normal. Unlike the cache path, Inventory
				// is not filtered on IsWebOnly, and it brings kit, barcode, serial, vendor, style
				// and store-price rows through spans.
				path = "Database";
				EntityList<Inventory> MyList = new EntityList<Inventory>();
				RdbQuery myQuery = new RdbQuery(typeof(Inventory));

				myQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				myQuery.AddSpan(EntityRelations.Inventory_InvKitItems);
				myQuery.AddSpan(EntityRelations.Inventory_Barcodes);
				myQuery.AddSpan(EntityRelations.Inventory_InvSN);
				myQuery.AddSpan(EntityRelations.Inventory_InvVend);
				myQuery.AddSpan(EntityRelations.Inventory_StyleAttr);
				myQuery.AddSpan(EntityRelations.Inventory_StyleSize);
				myQuery.AddSpan(EntityRelations.Inventory_NonInvStorePrice);

				MyList.ReplaceRange(mPersMgr.GetEntities<Inventory>(myQuery, QueryStrategy.Normal));
				// Only the Inventory list is published to EntityLists.Default; the other lists
				// below stay local to this method.
				EntityLists.Default.Inventory = MyList;

				EntityList<InvAvgCost> MyList1 = new EntityList<InvAvgCost>();
				RdbQuery myQuery1 = new RdbQuery(typeof(InvAvgCost));

				myQuery1.AddClause(InvAvgCostDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				myQuery1.AddClause(InvAvgCostDataRow.CurQtyEntityColumn, EntityQueryOp.GT, 0);

				MyList1.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(myQuery1, QueryStrategy.Normal));

				EntityList<InvQtyAudit> MyList2 = new EntityList<InvQtyAudit>();
				RdbQuery myQuery2 = new RdbQuery(typeof(InvQtyAudit));

				myQuery2.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				// Only quantity-audit rows modified in the last six months are loaded. A run on
				// day D keeps rows with ModifyDate after D minus six months.
				myQuery2.AddClause(InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, DateTime.Today.AddMonths(-6));

				MyList2.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(myQuery2, QueryStrategy.Normal));

				EntityList<PackagesGroup> MyList3 = new EntityList<PackagesGroup>();
				RdbQuery myQuery3 = new RdbQuery(typeof(PackagesGroup));

				// This clause names the column by the string "CompanyCode" rather than a typed
				// column constant, so the compiler does not check that name.
				myQuery3.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				myQuery3.AddSpan(EntityRelations.PackagesGroup_PackagesItem);

				MyList3.ReplaceRange(mPersMgr.GetEntities<PackagesGroup>(myQuery3, QueryStrategy.Normal));

				EntityList<NonInvStorePrice> MyList4 = new EntityList<NonInvStorePrice>();
				RdbQuery myQuery4 = new RdbQuery(typeof(NonInvStorePrice));

				myQuery4.AddClause(cPersistenceHelper.CompanyCodeClause);

				MyList4.ReplaceRange(mPersMgr.GetEntities<NonInvStorePrice>(myQuery4, QueryStrategy.Normal));
			}

			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadInventory " + path + " Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTime)));
		}

		/// <summary>
		/// Inventory-only variant of LoadInventory with no cache path. Its paged branch also omits
		/// the PackagesGroup and NonInvStorePrice loaders.
		/// </summary>
		private void LoadInventoryAlt()
		{
			DateTime startTime = DateTime.Now;

			if (TestSettings.Default.UsePagedQueries)
			{
				// Load in Small Buckets of Data Over Time
				LoadInventoryPaged();
				LoadInvQtyPaged();
				LoadInvAvgCostPaged();
				LoadInvQtyAuditPaged();
			}
			else
			{
				EntityList<Inventory> MyList = new EntityList<Inventory>();
				RdbQuery myQuery = new RdbQuery(typeof(Inventory));

				myQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				// Web-only items are excluded, and only kit items are spanned.
				myQuery.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
				myQuery.AddSpan(EntityRelations.Inventory_InvKitItems);

				MyList.ReplaceRange(mPersMgr.GetEntities<Inventory>(myQuery, QueryStrategy.Normal));
				// The list is sorted after fetching, so index 0 holds the newest ModifyDate.
				MyList.ApplySort("ModifyDate", ListSortDirection.Descending, false);

				if (MyList.Count > 0)
				{
					// Unlike LoadInventory, this assigns the cutoff outright, so it can move to an
					// earlier date than before.
					mAsyncInvCutoff = cConvert.ToDateTime(MyList[0].ModifyDate);
				}

				EntityLists.Default.Inventory = MyList;
			}

			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadInventoryAlt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTime)));
		}

		/// <summary>
		/// Returns, without running, a CompanyInfo query for the current company. It spans time
		/// clock, store quantity, group, employee, location, speed-menu, discount, template and
		/// referral tables. SubCategory, DiscountLevel and CustomerDiscLvls are also spanned by
		/// LoadInitialDataConsolidated.
		/// </summary>
		private IdeaBlade.Persistence.Rdb.RdbQuery BuildInitialQuery()
		{
			//Only load companyInfo Table and Load once with Query_Deep
			RdbQuery myQuery = new RdbQuery(typeof(CompanyInfo));
			myQuery.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			myQuery.AddSpan(EntityRelations.CompanyInfo_TimeClock);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvStoreQuantity);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvGroup);
			myQuery.AddSpan(EntityRelations.CompanyInfo_Employee);
			myQuery.AddSpan(EntityRelations.CompanyInfo_CompanyLocation);

			myQuery.AddSpan(EntityRelations.CompanyInfo_SpeedMenu);
			myQuery.AddSpan(EntityRelations.CompanyInfo_SpeedPage);
			myQuery.AddSpan(EntityRelations.CompanyInfo_SpeedPageItem);
			myQuery.AddSpan(EntityRelations.CompanyInfo_SubCategory);
			myQuery.AddSpan(EntityRelations.CompanyInfo_DiscountLevel);
			myQuery.AddSpan(EntityRelations.CompanyInfo_CustomerDiscLvls);
			myQuery.AddSpan(EntityRelations.CompanyInfo_InvPiTemplate);
            myQuery.AddSpan(EntityRelations.CompanyInfo_ReferalType);
			// This trace is gated by CompanySettings.DebugLog, not by the InitialLoad debug
			// setting used by the loaders.
			TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Finished Building Initial Query     " + DateTime.Now.ToLongTimeString());
			return myQuery;
		}

		/// <summary>
		/// Returns an unexecuted SpeedMenu query filtered only on the current company code, with no
		/// spans.
		/// </summary>
		private RdbQuery BuildSpeedMenuQuery()
		{
			RdbQuery myQuery = new RdbQuery(typeof(SpeedMenu));
			myQuery.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			return myQuery;
		}
	}
}
