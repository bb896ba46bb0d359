/*
 * Loads the current company's receipts, receipt tenders, sales orders, sale coupons, service data
 * and style templates through the persistence manager mPersMgr. Each method times itself and
 * writes the elapsed time to the trace when the InitialLoad debug setting is on. LoadReceipts
 * first looks at receipts already in the local cache to narrow the date window. It then either
 * re-reads cached tenders and sales orders, when cacheFileLoaded is set, or queries the data
 * source from the chosen cutoff date. LoadReceiptsAlt sends tagged asynchronous requests instead
 * of blocking. The methods set or advance shared form-level cutoff fields, and the lists they fill
 * are local, so their effect is the loading done through mPersMgr.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Timers;
using System.Xml.XPath;

using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

// IdeaBlade references
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using PerceptiveMCAPI.Types;

using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2
{
	public partial class xMainForm : DevExpress.XtraEditors.XtraForm
	{
		private void LoadReceipts()
		{
			DateTime tStart = System.DateTime.Now;
			DateTime now = DateTime.Today;
			// oldestData is today minus 60 days, used as the query start when the cache already
			// holds recent receipts.
			TimeSpan oldestTimeSpan = new TimeSpan(60, 0, 0, 0);
			DateTime oldestData = now.Subtract(oldestTimeSpan);

			// Only the upper bound is capped, so the history window is at most six months; for
			// example, historyCutoffTemp 12 gives today minus 6 months.
			int myHistoryCutoff = historyCutoffTemp;
			if (myHistoryCutoff > 6) myHistoryCutoff = 6;

			// All three receipt and sales order cutoffs start at the same capped date; later steps
			// may move the receipt ones.
			mOldReceiptCutoff = now.AddMonths(-myHistoryCutoff);
			mOldSalesOrderCutoff = now.AddMonths(-myHistoryCutoff);
			mOldReceiptChargeCutoff = mOldReceiptCutoff;
			DateTime cutoffDate = mOldReceiptCutoff;

			// Check to see if we have a Cache() to load
			RdbQuery qryReceiptCache = new RdbQuery(typeof(ReceiptHeader));
			// Ascending order by ReceiptDateTime makes the single entity returned the oldest
			// receipt held in the local cache; CacheOnly keeps this check from reaching the data
			// source.
			qryReceiptCache.AddClause(cPersistenceHelper.CompanyCodeClause);
			qryReceiptCache.AddOrderBy(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);
			ReceiptHeader reTest = mPersMgr.GetEntity<ReceiptHeader>(qryReceiptCache, QueryStrategy.CacheOnly);
			if (reTest != null)
			{
				// A cached receipt with a null CompanyCode is treated as if the cache held
				// nothing.
				if (reTest.CompanyCode != null)
				{
					// Testing data entry problem
					DateTime ms2008 = new DateTime(2009, 1, 1);

					DateTime chkDate = cConvert.ToDateTime(reTest.ReceiptDateTime);
					// A cached oldest receipt after the start of 2009 counts as real cached data.
					// The receipt cutoffs then move to its time, and the query window widens or
					// narrows to 60 days back. For example, an oldest cached receipt 40 days old
					// sets mOldReceiptCutoff to that time and cutoffDate to today minus 60 days.
					if (chkDate > ms2008)
					{
						mOldReceiptCutoff = chkDate;
						mOldReceiptChargeCutoff = chkDate;
						cutoffDate = oldestData;
					}
				}
			}

			// Get the newest receipt
			RdbQuery qryReceiptNewest = new RdbQuery(typeof(ReceiptHeader));
			qryReceiptNewest.AddClause(cPersistenceHelper.CompanyCodeClause);
			// Descending ModifyDate order makes the returned receipt the most recently modified
			// one in the cache.
			qryReceiptNewest.AddOrderBy(Model.ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			ReceiptHeader reNew = mPersMgr.GetEntity<ReceiptHeader>(qryReceiptNewest, QueryStrategy.CacheOnly);
			if (reNew != null)
			{
				if (reNew.CompanyCode != null)
				{
					// Get the newest modified date
					DateTime ms2008 = new DateTime(2009, 1, 1);
					DateTime chkDate = cConvert.ToDateTime(reNew.ReceiptDateTime);
					// When that receipt is dated after mOldReceiptCutoff, the query start becomes
					// one month before it and overrides the 60-day value. A receipt dated 10 days
					// ago gives a cutoffDate of about 40 days ago.
					if (chkDate > mOldReceiptCutoff) cutoffDate = chkDate.AddMonths(-1);

					DateTime chkMod = cConvert.ToDateTime(reNew.ModifyDate);
					// mAsyncReceiptCutoff only ever moves forward here, so it keeps the latest
					// modification time seen.
					if (chkMod > mAsyncReceiptCutoff) mAsyncReceiptCutoff = chkMod;
				}
			}

			EntityList<ReceiptTender> retList;
			EntityList<ReceiptHeader> rehList;
			EntityList<SOHeader> soHeaderList;

			// With a loaded cache file, nothing is fetched from the data source; the cache is read
			// only to advance the tender and sales order high-water marks.
			if (cacheFileLoaded)
			{
				retList = new EntityList<ReceiptTender>();
				RdbQuery qrt = new RdbQuery(typeof(ReceiptTender));
				qrt.AddClause(cPersistenceHelper.CompanyCodeClause);
				qrt.AddSpan(EntityRelations.ReceiptTender_ReceiptCharge);
				qrt.AddOrderBy(Model.ReceiptTenderDataRow.DateTimeEntityColumn, ListSortDirection.Descending);
				// Descending DateTime order puts the newest cached tender at index 0; the charge
				// span brings each tender's charges with it.
				retList.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qrt, QueryStrategy.CacheOnly));
				if (retList.Count > 0)
				{
					DateTime chkDate = cConvert.ToDateTime(retList[0].DateTime);
					// The mark is replaced when equal or newer, so it never moves backward.
					if (chkDate >= mAsyncReceiptTendCutoff) mAsyncReceiptTendCutoff = chkDate;
				}

				soHeaderList = new EntityList<SOHeader>();
				RdbQuery qrySoCache  = new RdbQuery(typeof(SOHeader));
				qrySoCache.AddClause(cPersistenceHelper.CompanyCodeClause);
				qrySoCache .AddOrderBy(Model.SOHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
				soHeaderList.ReplaceRange(mPersMgr.GetEntities<SOHeader>(qrySoCache , QueryStrategy.CacheOnly));
				if (soHeaderList.Count > 0)
				{
					DateTime chkDate = cConvert.ToDateTime(soHeaderList[0].ModifyDate);
					if (chkDate >= mAsyncSoCutoff) mAsyncSoCutoff = chkDate;
				}
			}
			else
			{
				// Without a cache file, receipts from cutoffDate on are fetched from the data
				// source together with their details, tenders and staff through spans.
				rehList = new EntityList<ReceiptHeader>();
				RdbQuery qrh = new RdbQuery(typeof(ReceiptHeader));
				qrh.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				qrh.AddClause("ReceiptDateTime", EntityQueryOp.GE, cutoffDate);
				qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
				qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
				qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
				qrh.AddOrderBy(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);
				rehList.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qrh, QueryStrategy.Normal));

				// Ascending order puts the oldest fetched receipt first, and both receipt cutoffs
				// are pinned to it; with no rows they keep their earlier values.
				if (rehList.Count > 0)
				{
					DateTime chkDate = cConvert.ToDateTime(rehList[0].ReceiptDateTime);
					mOldReceiptCutoff = chkDate;
					mOldReceiptChargeCutoff = chkDate;
				}
				TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "ReceiptHeaders Loaded: " + rehList.Count.ToString());

				retList = new EntityList<ReceiptTender>();
				RdbQuery qrt = new RdbQuery(typeof(ReceiptTender));
				qrt.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				// Tenders are filtered by their own DateTime against the same cutoffDate, so
				// tenders dated before it are not fetched even if their receipt is.
				qrt.AddClause("DateTime", EntityQueryOp.GE, cutoffDate);
				qrt.AddSpan(EntityRelations.ReceiptTender_ReceiptCharge);
				retList.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qrt, QueryStrategy.Normal));

				soHeaderList = new EntityList<SOHeader>();
				RdbQuery qrySo = new RdbQuery(typeof(SOHeader));
				qrySo.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
				// With HistoryCutoff on, the Or joins the two completion-date clauses, so an order
				// qualifies when it was completed on or after cutoffDate or has no completion
				// date. With HistoryCutoff off, every sales order of the company is requested.
				if (TestSettings.Default.HistoryCutoff)
				{
					qrySo.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.GE, cutoffDate);
					qrySo.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.EQ, null);
					qrySo.AddOperator(EntityBooleanOp.Or);
				}
				qrySo.AddSpan(EntityRelations.SOHeader_SODetail);
				qrySo.AddSpan(EntityRelations.SOHeader_SOPayment);
				soHeaderList.ReplaceRange(mPersMgr.GetEntities<SOHeader>(qrySo, QueryStrategy.Normal));
			}
			// The trace reports the duration of the whole method, covering whichever branch ran.
			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadReceipts Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(tStart)));
		}

		/// <summary>
		/// LoadReceiptsAlt sets only mOldReceiptCutoff, not the charge or sales order cutoffs. Its
		/// three main queries go out through GetEntitiesAsync, each tagged with a name string that
		/// identifies the request.
		/// </summary>
		private void LoadReceiptsAlt()
		{
			DateTime tStart = System.DateTime.Now;
			DateTime now = DateTime.Today;
			TimeSpan oldestTimeSpan = new TimeSpan(60, 0, 0, 0);
			DateTime oldestData = now.Subtract(oldestTimeSpan);

			int myHistoryCutoff = historyCutoffTemp;
			if (myHistoryCutoff > 6) myHistoryCutoff = 6;

			mOldReceiptCutoff = now.AddMonths(-myHistoryCutoff);
			DateTime cutoffDate = mOldReceiptCutoff;

			EntityList<CompanyLocation> locList = new EntityList<CompanyLocation>();
			// Get the locations async
			RdbQuery qryLoc = new RdbQuery(typeof(CompanyLocation));
			qryLoc.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			// Locations are requested with their receipt headers attached through the span.
			qryLoc.AddSpan(EntityRelations.CompanyLocation_ReceiptHeader);
			mPersMgr.GetEntitiesAsync<CompanyLocation>(qryLoc, 
				QueryStrategy.Normal,
				"initialReceiptLocations");

			// Check to see if we have a Cache() to load
			EntityList<ReceiptHeader> rehTestList = new EntityList<ReceiptHeader>();
			RdbQuery qryReceiptCache = new RdbQuery(typeof(ReceiptHeader));
			qryReceiptCache.AddClause(cPersistenceHelper.CompanyCodeClause);
			qryReceiptCache.AddOrderBy(Model.ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);
			// Unlike LoadReceipts, this fetches the whole cached receipt list and reads index 0 as
			// the oldest, with no CompanyCode null check.
			rehTestList.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qryReceiptCache, QueryStrategy.CacheOnly));
			if (rehTestList.Count > 0)
			{
				// Testing data entry problem
				DateTime ms2008 = new DateTime(2009, 1, 1);

				DateTime chkDateTest = cConvert.ToDateTime(rehTestList[0].ReceiptDateTime);
				// The same post-2009 test as LoadReceipts; when it passes, the receipt query
				// starts 60 days back instead of at the capped history date.
				if (chkDateTest > ms2008)
				{
					mOldReceiptCutoff = chkDateTest;
					cutoffDate = oldestData;
				}
			}

			EntityList<ReceiptHeader> rehList = new EntityList<ReceiptHeader>();
			RdbQuery qrh = new RdbQuery(typeof(ReceiptHeader));
			qrh.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			qrh.AddClause("ReceiptDateTime", EntityQueryOp.GE, cutoffDate);
			qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
			qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
			qrh.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
			// No ordering is added to this request, unlike the synchronous receipt query.
			mPersMgr.GetEntitiesAsync<ReceiptHeader>(qrh,
				QueryStrategy.Normal,
				"initialReceipts");

			EntityList<SOHeader> soHeaderList = new EntityList<SOHeader>();
			RdbQuery qrySo = new RdbQuery(typeof(SOHeader));
			// The sales order request has no date clause, so all of the company's sales orders are
			// requested.
			qrySo.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			qrySo.AddSpan(EntityRelations.SOHeader_SODetail);
			qrySo.AddSpan(EntityRelations.SOHeader_SOPayment);
			mPersMgr.GetEntitiesAsync<SOHeader>(qrySo,
				QueryStrategy.Normal,
				"initialSOHeader");

			// Elapsed time is traced in raw milliseconds here rather than through
			// cConvert.ToTimeDuration.
			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadReceiptsAlt Time: " +
				System.DateTime.Now.Subtract(tStart).TotalMilliseconds.ToString() + " milliseconds");
		}

		/// <summary>
		/// LoadSaleCoupons uses the same six-month cap, applied to the coupon end date. For
		/// example, a cap of 3 keeps coupons ending three months ago or later.
		/// </summary>
		private void LoadSaleCoupons()
		{
			DateTime tStart = System.DateTime.Now;

			int myHistoryCutoff = historyCutoffTemp;
			if (myHistoryCutoff > 6) myHistoryCutoff = 6;

			mOldSaleCouponCutoff = System.DateTime.Today.AddMonths(-myHistoryCutoff);

			EntityList<SaleCouponHeader> schList = new EntityList<SaleCouponHeader>();
			RdbQuery qs = new RdbQuery(typeof(SaleCouponHeader));
			qs.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			// The first query keeps coupons whose EndDate is on or after mOldSaleCouponCutoff.
			qs.AddClause(Model.SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, mOldSaleCouponCutoff);
			qs.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
			qs.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
			qs.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
			qs.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems_1);

			// The second query takes coupons marked AlwaysValid and IsEnabled regardless of end
			// date, with the same related filter and item spans.
			RdbQuery qs0 = new RdbQuery(typeof(SaleCouponHeader));
			qs0.AddClause(cPersistenceHelper.CompanyCodeClause);
			qs0.AddClause("AlwaysValid", EntityQueryOp.EQ, true);
			qs0.AddClause("IsEnabled", EntityQueryOp.EQ, true);
			qs0.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
			qs0.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
			qs0.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
			qs0.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems_1);

			// ReplaceRange must come first to fill the list, and AddRange then appends the
			// always-valid coupons. A coupon matching both queries is appended from each result.
			schList.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(qs, QueryStrategy.Normal));
			schList.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(qs0, QueryStrategy.Normal));

			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad,
				"LoadSaleCoupons Time: " +
				cConvert.ToTimeDuration(System.DateTime.Now.Subtract(tStart)));
			
		}

		/// <summary>
		/// LoadServiceItems fetches the company's CompanyInfo row with its service items and
		/// objects. The service header, detail, tender and work spans are added only when the
		/// company has EnableServiceOrders set to true.
		/// </summary>
		private void LoadServiceItems()
		{
			DateTime tStart = System.DateTime.Now;

			EntityList<CompanyInfo> cList = new EntityList<CompanyInfo>();
			RdbQuery rq = new RdbQuery(typeof(CompanyInfo));
			rq.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			rq.AddSpan(EntityRelations.CompanyInfo_ServiceItem);
			rq.AddSpan(EntityRelations.CompanyInfo_ServiceObject);
			if (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).EnableServiceOrders == true)
			{
				rq.AddSpan(EntityRelations.CompanyInfo_ServiceHeader);
				rq.AddSpan(EntityRelations.CompanyInfo_ServiceDetail);
				rq.AddSpan(EntityRelations.CompanyInfo_ServiceTender);
				rq.AddSpan(EntityRelations.CompanyInfo_ServiceWork);
			}
			cList.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(rq, QueryStrategy.Normal));

			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad,
				"LoadServiceItems Time: " +
				cConvert.ToTimeDuration(System.DateTime.Now.Subtract(tStart)));
		}

		/// <summary>
		/// LoadStyleTemplates fetches every style template of the company together with its
		/// template items through one span.
		/// </summary>
		private void LoadStyleTemplates()
		{
			DateTime tStart = System.DateTime.Now;

			EntityList<StyleTemplate> stList = new EntityList<StyleTemplate>();
			RdbQuery rq = new RdbQuery(typeof(StyleTemplate));
			rq.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			rq.AddSpan(EntityRelations.StyleTemplate_StyleTemplateItem);
			stList.ReplaceRange(mPersMgr.GetEntities<StyleTemplate>(rq, QueryStrategy.Normal));

			TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad,
				"LoadStyleTemplates Time: " +
				cConvert.ToTimeDuration(System.DateTime.Now.Subtract(tStart)));
		}
	}
}
