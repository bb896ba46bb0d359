/*
 * Copies entities already held in another persistence manager's cache into this control's
 * mPersMgr. Every read uses QueryStrategy.CacheOnly, so the source cache is read and the database
 * is not queried. ImportRelevantEntities2 first records the earliest and latest cached receipt
 * times in bStart and bEnd. It then runs the query builders below against the source cache.
 * Receipts and their details are taken in three slices (inside mStart–mEnd, before bStart, after
 * bEnd), sales orders and service headers only inside mStart–mEnd, and the remaining lookup tables
 * whole. The builders read those four fields when called, so bStart and bEnd must be set before
 * the second and third slices are built.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls {
	public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl {

		/// <summary>
		/// Headers are merged with OverwriteChanges, so incoming values replace pending edits held
		/// in mPersMgr, while receipt details and tenders use PreserveChanges and keep local edits.
		/// </summary>
		private void ImportRelevantEntities2(PersistenceManager pPersMgr) {

			//Get Min And Max ReceiptDateTime from Exist Entities
			EntityList<Model.ReceiptHeader> vReceiptList = new IdeaBlade.Persistence.EntityList<Model.ReceiptHeader>();
			// Reads only the source cache, and the sort that follows puts the oldest
			// ReceiptDateTime first.
			vReceiptList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
			vReceiptList.ApplySort("ReceiptDateTime", ListSortDirection.Ascending, false);
			// With no cached receipts, bStart and bEnd keep whatever values they held before.
			// Example: cached receipts at 09:00, 11:15 and 17:30 give bStart 09:00 and bEnd 17:30.
			if (vReceiptList.Count > 0) {
				bStart = cConvert.ToDateTime(vReceiptList[0].ReceiptDateTime);
				bEnd = cConvert.ToDateTime(vReceiptList[vReceiptList.Count - 1].ReceiptDateTime);
			}
			//Import Receipt Headers
			EntityList<Model.ReceiptHeader> vList = new EntityList<ReceiptHeader>();
			// Each slice gets a fresh EntityList, filled from the source cache and then merged
			// into mPersMgr.
			vList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
			mPersMgr.ImportEntities(vList, MergeStrategy.OverwriteChanges);
			vList = new EntityList<ReceiptHeader>();
			// This query reads bStart, so it must be built after the min/max step above.
			vList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(ImportReceiptHeaderQuery2(), QueryStrategy.CacheOnly));
			mPersMgr.ImportEntities(vList, MergeStrategy.OverwriteChanges);
			vList = new EntityList<ReceiptHeader>();
			vList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(ImportReceiptHeaderQuery3(), QueryStrategy.CacheOnly));
			mPersMgr.ImportEntities(vList, MergeStrategy.OverwriteChanges);

			//Import Receipt Details
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ReceiptDetail>(ImportReceiptDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
			// Details for the three receipt slices. The first filters on the detail's own
			// SaleDate, and the other two filter on the owning header's ReceiptDateTime.
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ReceiptDetail>(ImportReceiptDetailQuery2(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ReceiptDetail>(ImportReceiptDetailQuery3(), QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);
			// Tenders are taken from the cache without any company or date filter.
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly), MergeStrategy.PreserveChanges);

			//SO
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.SOHeader>(ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
			// SO details are chosen by their header's OrderDate, using the same range as the SO
			// headers.
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.SODetail>(ImportSoDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Service
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ServiceHeader>(ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
			// Service details and work rows are imported whole, not limited to the headers
			// imported just above.
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ServiceDetail>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.ServiceWork>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);


			// Inventory and the lookup tables below are copied whole from the source cache.
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Inventory>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Category [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Categories>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Department [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Departments>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Company

			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.CompanyLocation>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			////Group Inv [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.InvGroup>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			////Employee
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Employee>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Sub-Category [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.SubCategory>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Vendors [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Vendor>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Customer [SO]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.Customer>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

			//Inventory Qty Store [Inv]
			mPersMgr.ImportEntities(pPersMgr.GetEntities<Model.InvStoreQuantity>(QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
		}



		/// <summary>
		/// Return Receipt between Selected Date
		/// </summary>
		private RdbQuery ImportReceiptHeaderQuery() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptHeader));
			// The company code comes from the current user cast to EmployeeDataRow, and the cast
			// throws InvalidCastException if CurrentUser is another type.
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
			vRdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStart, mEnd);
			// The spans name each header's receipt details and tenders as related entities to
			// bring along with it.
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
			return vRdbQuery;
		}
		/// <summary>
		/// Return Receipt before Start
		/// </summary>
		private RdbQuery ImportReceiptHeaderQuery2() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptHeader));
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
			// The comparison is strictly earlier than bStart, so a receipt exactly at bStart is
			// not in this slice.
			vRdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.LT, bStart);
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
			return vRdbQuery;
		}

		private RdbQuery ImportReceiptHeaderQuery3() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptHeader));
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
			// The comparison is strictly later than bEnd, so a receipt exactly at bEnd is left out
			// here.
			vRdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.GT, bEnd);
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
			vRdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
			return vRdbQuery;
		}
		/// <summary>
		/// base on date
		/// </summary>
		private RdbQuery ImportReceiptDetailQuery() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptDetail));
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
			// Filters on the detail's SaleDate, not on its header's ReceiptDateTime as the two
			// other detail queries do.
			vRdbQuery.AddClause("SaleDate", EntityQueryOp.Between, mStart, mEnd);
			return vRdbQuery;
		}

		/// <summary>
		/// before Date
		/// </summary>
		private RdbQuery ImportReceiptDetailQuery2() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptDetail));
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);

			// The subquery follows the header-to-detail relation, so details are selected by their
			// header's ReceiptDateTime rather than by a date of their own.
			RdbSubquery vRdbSubQuery = vRdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
			vRdbSubQuery.AddClause("ReceiptDateTime", EntityQueryOp.LT, bStart);
			return vRdbQuery;
		}
		private RdbQuery ImportReceiptDetailQuery3() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ReceiptDetail));
			vRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
			RdbSubquery vRdbSubQuery = vRdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
			// Mirrors ImportReceiptDetailQuery2, keeping details whose header time is after bEnd.
			vRdbSubQuery.AddClause("ReceiptDateTime", EntityQueryOp.GT, bEnd);
			return vRdbQuery;
		}
		/// <summary>
		/// Return SO between Selected Date
		/// </summary>
		private RdbQuery ImportSOHeaderQuery() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.SOHeader));
			// The company filter comes from the shared cPersistenceHelper.CompanyCodeClause
			// instead of the current-user cast used by the receipt queries.
			vRdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
			vRdbQuery.AddClause("OrderDate", EntityQueryOp.Between, mStart, mEnd);
			vRdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
			vRdbQuery.AddSpan(EntityRelations.SOHeader_SOPayment);
			return vRdbQuery;
		}

		/// <summary>
		/// Return SO Detail between Selected Date
		/// </summary>
		private RdbQuery ImportSoDetailQuery() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.SODetail));
			vRdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
			// Details are limited through their header's OrderDate, since the range lives on
			// SOHeader.
			RdbSubquery vRdbSubquery = vRdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
			vRdbSubquery.AddClause("OrderDate", EntityQueryOp.Between, mStart, mEnd);
			return vRdbQuery;
		}

		/// <summary>
		/// Return Service between Selected Date
		/// </summary>
		private RdbQuery ImportServiceHeaderQuery() {
			RdbQuery vRdbQuery = new RdbQuery(typeof(Model.ServiceHeader));
			vRdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
			// Service headers are selected by StartDate, and the spans name details, tenders and
			// work rows.
			vRdbQuery.AddClause("StartDate", EntityQueryOp.Between, mStart, mEnd);
			vRdbQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
			vRdbQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
			vRdbQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
			return vRdbQuery;
		}
	}
}
