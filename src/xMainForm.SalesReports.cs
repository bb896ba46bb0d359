/*
 * Builds item sales, employee sales and commission reports from receipt data held in the
 * persistence manager's cache. Each Create method resets the shared list fields, loads the
 * employee filter and copies the inventory group filter into mInvGroupIds, then calls a Filter
 * method. That method walks the configured date range one day at a time, queries cached receipt
 * headers for the permitted locations and passes each day's headers to a Load method. The Load
 * method adds rows to mCommData or mEmpSalesData, and a Generate method renders the collected
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.UI.WinForms.DotnetControls;
using IdeaBlade.Util;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Properties;
using WindowsApplication2.Reports;

using System.Management;

using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace WindowsApplication2 {
	public partial class xMainForm : XtraForm {

		/// <summary>
		/// A sortFlag of 1 picks TopSellersSort and 2 picks BottomSellersSort; any other value
		/// keeps TopSellersSort.
		/// </summary>
		private void CreateItemSalesReport(string ReportTitle, int sortFlag) {
			this.Cursor = Cursors.WaitCursor;
			
			IComparer myComparer = new TopSellersSort();
			if (sortFlag == 1)
				myComparer = new TopSellersSort();
			if (sortFlag == 2)
				myComparer = new BottomSellersSort();
			
			RetrieveStoreItems();
			ArrayList ItemSales2 = new ArrayList();
			// Seeds mItemSales with one zero-quantity ItemSalesStats per distinct ItemNum in
			// mItemQty; the local ItemSales2 list records the numbers already added, so a repeated
			// ItemNum is skipped.
			for (int i = 0; i < mItemQty.Count; i++) {
				ItemSalesStats tmp = new ItemSalesStats();
				tmp.ItemNum = mItemQty[i].ItemNum;
				tmp.Quantity = 0;

				if (mItemSales.Count == 0) {
					mItemSales.Add(tmp);
					ItemSales2.Add(mItemQty[i].ItemNum);
				} else {
					mItemSales.Sort();
					IComparer ic = new ItemFiltering();
					if (ItemSales2.Contains(mItemQty[i].ItemNum) != true) {
						mItemSales.Add(tmp);
						ItemSales2.Add(mItemQty[i].ItemNum);
					}
				}
			}
			
			// iterate through stores to output sales per store
			RetrieveReceiptHeaders();
			ArrayList lStoreIds = CompanySettings.Default.mCompanyStoreNums;

			for (int i = 0; i < lStoreIds.Count; i++) {
				
					mReceiptDetail = new EntityList<ReceiptDetail>();
					// Store numbers are padded to ten characters before filtering, so store "12"
					// is matched as "12" followed by eight spaces.
					FilterSalesByStore(lStoreIds[i].ToString().PadRight(10), 2);
					if (mStoreSales.Count > 0) {
						StoreId = lStoreIds[i].ToString().PadRight(10);

						ArrayList rhIds = new ArrayList();
						for (int x = 0; x < mStoreSales.Count; x++) {
							rhIds.Add(mStoreSales[x].ReceiptNum);
						}

						// The detail list is rebuilt per store from that store's headers only, so
						// CountItemSales sees one store's detail lines at a time.
						mReceiptDetail.Clear();
						foreach (ReceiptHeader tHeader in mStoreSales) {
							mReceiptDetail.AddRange(tHeader.ReceiptDetails);
						}

						CountItemSales();
						RetrieveItemDescriptions();
						
						// The list is re-sorted after every store that has sales, so the final
						// order is the one taken after the last such store.
						mItemSales.Sort(myComparer);
					}
			}

			if (mItemSales.Count > 0) {
				mFilteredList = new ArrayList();
				// Keeps only the first mFilterTopCountItems entries of the sorted list: with 250
				// items and a limit of 50 the report gets 50 rows; with 30 items it gets all 30.
				if (mItemSales.Count > CompanySettings.Default.mFilterTopCountItems) {
					for (int i = 0; i < CompanySettings.Default.mFilterTopCountItems; i++) {
						mFilteredList.Add(mItemSales[i]);
					}
				} else {
					for (int i = 0; i < mItemSales.Count; i++) {
						mFilteredList.Add(mItemSales[i]);
					}
				}

				GenerateItemSalesReport(ReportTitle, mStartTime, mEndTime);
			}
		}

		private void CreateEmpSalesReport() {
			DateTime startTime = DateTime.Now;
			
			mCommData = new ArrayList();
			mEmpSalesData = new ArrayList();
			LoadEmployeeFilter();
			
			mInvGroupIds = CompanySettings.Default.mInvGroupFilter;
			FilterReceiptHeadersByDayEmpSales();

			// The logged time covers data gathering only, because it is taken before the report is
			// generated.
			DateTime endTime = DateTime.Now;
			TimeSpan diff = endTime.Subtract(startTime);
			TraceFns.WriteLineIf(true, "Report Generation time: " + diff.TotalMilliseconds.ToString());
			GenerateEmpSalesReport("Employee Sales Report");
		}
		
		private void CreateCommissionsReport() {
			DateTime startTime = DateTime.Now;
			this.Cursor = Cursors.WaitCursor;

			mCommData = new ArrayList();
			LoadEmployeeFilter();
			
			mInvGroupIds = CompanySettings.Default.mInvGroupFilter;
			FilterReceiptHeadersByDay();
			
			DateTime endTime = DateTime.Now;
			TimeSpan diff = endTime.Subtract(startTime);
			TraceFns.WriteLineIf(true, "Report Generation time: " + diff.TotalMilliseconds.ToString());
			GenerateCommReport("Commission Earned Report");
		}
		
		private void CreateCommissionDetailReport() {
			DateTime startTime = DateTime.Now;

			mCommData = new ArrayList();

			LoadEmployeeFilter();
			
			mInvGroupIds = CompanySettings.Default.mInvGroupFilter;
			FilterReceiptHeadersByDayDetail();

			DateTime endTime = DateTime.Now;
			TimeSpan diff = endTime.Subtract(startTime);
			TraceFns.WriteLineIf(true, "Report Generation Time: " + diff.TotalMilliseconds.ToString());
			GenerateCommDetailReport("Commission Earned Detail Report");
		}

		/// <summary>
		/// Returns the LocationIds of one inventory group in the current user's company, read from
		/// the cache only. mStoreName is set from the first location's group and is left unchanged
		/// when no location is found or the group id is null.
		/// </summary>
		private ArrayList LoadLocationFilter(Int64 aInvGroupId) {
			EntityList<CompanyLocation> tempLoc = new EntityList<CompanyLocation>();
			RdbQuery teQuery = new RdbQuery(typeof(CompanyLocation));
			teQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			teQuery.AddClause("InvGroupId",EntityQueryOp.EQ,aInvGroupId);
			tempLoc.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(teQuery, QueryStrategy.CacheOnly));

			ArrayList locFilter = new ArrayList();
			foreach (CompanyLocation loc in tempLoc) {
				locFilter.Add(loc.LocationId);
			}

			if (tempLoc.Count > 0)
				if (tempLoc[0].InvGroupId.HasValue)
					mStoreName = tempLoc[0].InvGroup.DisplayName;

			return locFilter;
		}
		
		private ArrayList LoadLocationFilter() {
			EntityList<CompanyLocation> tempLoc = new EntityList<CompanyLocation>();
			RdbQuery teQuery = new RdbQuery(typeof(CompanyLocation));
			teQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			// Users without this right are limited to the inventory group in CompanySettings;
			// users with it get every group in mInvGroupIds, so callers must set mInvGroupIds
			// before this runs.
			if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO")) {
				teQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
			}
			else {
				teQuery.AddClause("InvGroupId", EntityQueryOp.In, mInvGroupIds);
			}
			
			tempLoc.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(teQuery, QueryStrategy.CacheOnly));

			ArrayList locFilter = new ArrayList();
			foreach (CompanyLocation loc in tempLoc) {
				locFilter.Add(loc.LocationId);
			}

			if (tempLoc.Count > 0)
				if (tempLoc[0].InvGroupId.HasValue)
					mStoreName = tempLoc[0].InvGroup.DisplayName;

			return locFilter;
		}

		/// <summary>
		/// Commission summary: one row per employee for each day that has receipts, added to
		/// mCommData. Only receipt types 0 and 1 are included.
		/// </summary>
		private void FilterReceiptHeadersByDay() {
			ArrayList types = new ArrayList();
			ArrayList locFilter = LoadLocationFilter();
			types.Add(0);
			types.Add(1);
			
			mStartTime = CompanySettings.Default.mDateFilter1start;
			mEndTime = CompanySettings.Default.mDateFilter1end;

			DateTime startt = mStartTime;
			// Each window runs from the start time to one millisecond before the same time next
			// day, e.g. 00:00:00.000 to 23:59:59.999.
			DateTime endt = mStartTime.AddDays(1);
			endt = endt.AddMilliseconds(-1);
			
			EntityList<ReceiptHeader> tempRH = new EntityList<ReceiptHeader>();
			mCommData.Clear();
			// A day is processed only if its whole window ends by mEndTime. A range ending at the
			// third day's 23:59:59.999 gives three windows; ending at the third day's midnight
			// gives two. An end before the first window's end gives none.
			while (endt <= mEndTime) {
				RdbQuery rqHeader = new RdbQuery(typeof(ReceiptHeader));
				rqHeader.AddClause("LocationId", EntityQueryOp.In, locFilter);
				rqHeader.AddClause("ReceiptDateTime", EntityQueryOp.Between, startt, endt);
				rqHeader.AddClause("ReceiptType", EntityQueryOp.In, types);
				
				tempRH.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(rqHeader, QueryStrategy.CacheOnly));
				if (tempRH.Count > 0) {
					ArrayList empComm = new ArrayList();

					// LoadReceiptStaffSimple indexes this list with positions from
					// mEmployeeBS.Find, so it must be built in mEmployee order. Employees with no
					// sales that day still get a zero row.
					foreach (Employee emp in mEmployee) {
						cEmpCommission tmp = new cEmpCommission(emp, startt, mStoreName);
						empComm.Add(tmp);
					}

					LoadReceiptStaffSimple(tempRH, empComm);
					mCommData.AddRange(empComm);
				}

				startt = startt.AddDays(1);
				endt = endt.AddDays(1);
			}
		}
		
		/// <summary>
		/// Commission detail: one row per staff line on each day's receipts, with no per-employee
		/// aggregation.
		/// </summary>
		private void FilterReceiptHeadersByDayDetail() {
			ArrayList types = new ArrayList();
			ArrayList locFilter = LoadLocationFilter();
			types.Add(0);
			types.Add(1);
			
			mStartTime = CompanySettings.Default.mDateFilter1start;
			mEndTime = CompanySettings.Default.mDateFilter1end;

			DateTime startt = mStartTime;
			DateTime endt = mStartTime.AddDays(1);
			endt = endt.AddMilliseconds(-1);

			EntityList<ReceiptHeader> tempRH = new EntityList<ReceiptHeader>();
			mCommData.Clear();
			while (endt <= mEndTime) {
				RdbQuery rqHeader = new RdbQuery(typeof(ReceiptHeader));
				rqHeader.AddClause("LocationId", EntityQueryOp.In, locFilter);
				rqHeader.AddClause("ReceiptDateTime", EntityQueryOp.Between, startt, endt);
				rqHeader.AddClause("ReceiptType", EntityQueryOp.In, types);
				
				tempRH.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(rqHeader, QueryStrategy.CacheOnly));
				if (tempRH.Count > 0) {
					ArrayList empComm = new ArrayList();
					LoadReceiptStaffSimpleDetail(tempRH, empComm);
					mCommData.AddRange(empComm);
				}

				startt = startt.AddDays(1);
				endt = endt.AddDays(1);
			}
		}
		
		/// <summary>
		/// Unlike the commission filters, this does not clear its output; CreateEmpSalesReport
		/// resets mEmpSalesData before calling it.
		/// </summary>
		private void FilterReceiptHeadersByDayEmpSales() {
			ArrayList types = new ArrayList();
			ArrayList locFilter = LoadLocationFilter();
			types.Add(0);
			types.Add(1);
			
			mStartTime = CompanySettings.Default.mDateFilter1start;
			mEndTime = CompanySettings.Default.mDateFilter1end;

			DateTime startt = mStartTime;
			DateTime endt = mStartTime.AddDays(1);
			endt = endt.AddMilliseconds(-1);

			EntityList<ReceiptHeader> tempRH = new EntityList<ReceiptHeader>();
			while (endt <= mEndTime) {
				RdbQuery rqHeader = new RdbQuery(typeof(ReceiptHeader));
				rqHeader.AddClause("LocationId", EntityQueryOp.In, locFilter);
				rqHeader.AddClause("ReceiptDateTime", EntityQueryOp.Between, startt, endt);
				rqHeader.AddClause("ReceiptType", EntityQueryOp.In, types);
				
				tempRH.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(rqHeader, QueryStrategy.CacheOnly));
				if (tempRH.Count > 0) {
					LoadEmpSales(tempRH);
				}

				startt = startt.AddDays(1);
				endt = endt.AddDays(1);
			}
		}
		
		/// <summary>
		/// Splits each receipt total evenly between its staff (a total of 90 with three staff
		/// credits 30 each) into the aCommData entry at the employee's index. It then computes each
		/// employee's commission rounded to two places and adds it to mCommData only when it is
		/// above zero.
		/// </summary>
		private void LoadReceiptStaff(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData) {
			mReceiptStaff.Clear();
			foreach (ReceiptHeader rh in tHeaders) {
				mReceiptStaff.AddRange(rh.ReceiptStaffs);
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					int i = mEmployeeBS.Find("EmployeeId", rs.EmployeeId);
					if (i >= 0) {
						if (rs.ReceiptHeader.ReceiptStaffs.Count == 1) {
							((cEmpCommission)aCommData[i]).TotalSales += rs.ReceiptHeader.Total;
						} else {
							((cEmpCommission)aCommData[i]).TotalSales += rs.ReceiptHeader.Total / rs.ReceiptHeader.ReceiptStaffs.Count;
						}
					}
				}
			}
			foreach (cEmpCommission cmt in aCommData) {
				int i = mEmployeeBS.Find("EmployeeId", cmt.EmployeeId);
				if (i >= 0) {
					cmt.TotalCommissions = decimal.Round(ComputeEmployeeCommissions(cmt, mEmployee[i]), 2);
				}
				
				//catch commissions of 0 amounts
				decimal zero = 0;
				if (cmt.TotalCommissions > zero)
					this.mCommData.Add(cmt);
			}
		}
		
		/// <summary>
		/// Each matched staff line adds the full receipt total, not a share, together with the
		/// stored CommissionEarned; staff lines with no stored commission add nothing.
		/// </summary>
		private void LoadReceiptStaffSimple(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData) {
			mReceiptStaff.Clear();
			foreach (ReceiptHeader rh in tHeaders) {
				mReceiptStaff.AddRange(rh.ReceiptStaffs);
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					int i = mEmployeeBS.Find("EmployeeId", rs.EmployeeId);
					if (i >= 0) {
						if (rs.CommissionEarned != null) {
							((cEmpCommission)aCommData[i]).TotalSales += rs.ReceiptHeader.Total;
							((cEmpCommission)aCommData[i]).TotalCommissions += (decimal)rs.CommissionEarned;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a row only for matched staff lines whose stored commission is above zero; null,
		/// zero and negative values are skipped.
		/// </summary>
		private void LoadReceiptStaffSimpleDetail(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData) {
			mReceiptStaff.Clear();
			foreach (ReceiptHeader rh in tHeaders) {
				mReceiptStaff.AddRange(rh.ReceiptStaffs);
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					int i = mEmployeeBS.Find("EmployeeId", rs.EmployeeId);
					if (i >= 0) {
						if (rs.CommissionEarned != null) {
							if (rs.CommissionEarned > 0) {
								cEmpCommission tmp = new cEmpCommission(rs);
								aCommData.Add(tmp);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds one row per staff member per detail line, so a receipt with two staff and three
		/// lines yields six rows. No employee filter is applied here.
		/// </summary>
		private void LoadEmpSales(EntityList<ReceiptHeader> tHeaders) {
			mReceiptStaff.Clear();
			foreach (ReceiptHeader rh in tHeaders) {
				mReceiptStaff.AddRange(rh.ReceiptStaffs);
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					foreach (ReceiptDetail rd in rh.ReceiptDetails) {
						cEmpSales tmp = new cEmpSales(rs.Employee, rd);
						mEmpSalesData.Add(tmp);
					}
				}
			}
		}

		/// <summary>
		/// Runs three passes over the headers. The first sums each employee's split sales. The
		/// second derives a rate from those totals. The third emits one row per receipt and staff
		/// member with commission = total × rate / 100.
		/// </summary>
		private void LoadReceiptStaff(EntityList<ReceiptHeader> tHeaders, ArrayList aCommData, DateTime tStart) {
			mReceiptStaff.Clear();
			ArrayList SalesDateTime = new ArrayList();

			//compute sales
			foreach (ReceiptHeader rh in tHeaders) {
				mReceiptStaff.AddRange(rh.ReceiptStaffs);
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					int i = mEmployeeBS.Find("EmployeeId", rs.EmployeeId);
					if (i >= 0) {
						if (rs.ReceiptHeader.ReceiptStaffs.Count == 1) {
							((cEmpCommission)aCommData[i]).TotalSales += rs.ReceiptHeader.Total;
						} else {
							((cEmpCommission)aCommData[i]).TotalSales += rs.ReceiptHeader.Total / rs.ReceiptHeader.ReceiptStaffs.Count;
						}
					}
				}
			}

			//compute commission rate
			foreach (cEmpCommission cmt in aCommData) {
				int i = mEmployeeBS.Find("EmployeeId", cmt.EmployeeId);
				if (i >= 0) {
					cmt.CommissionRate = decimal.Round(ComputeEmployeeCommissionsRate(cmt, mEmployee[i]), 2);
				}
			}
			
			//iterate over header and populate list
			foreach (ReceiptHeader rh in tHeaders) {
				foreach (ReceiptStaff rs in rh.ReceiptStaffs) {
					int i = mEmployeeBS.Find("EmployeeId", rs.EmployeeId);
					if (i >= 0) {
						cEmpCommission tmp = new cEmpCommission(mEmployee[i], tStart, rh);
						if (rs.ReceiptHeader.ReceiptStaffs.Count == 1) {
							decimal temp = rh.Total * ((cEmpCommission)aCommData[i]).CommissionRate;
							tmp.TotalCommissions = temp / 100;
							tmp.CommissionRate = ((cEmpCommission)aCommData[i]).CommissionRate;
						} else {
							// With several staff the rate, not the total, is divided: rate 5 with
							// two staff gives 2.5, so a 200 total earns 5.00 each. This commission
							// is not rounded.
							decimal crate = ((cEmpCommission)aCommData[i]).CommissionRate / rh.ReceiptStaffs.Count;
							decimal temp = rh.Total * crate;
							tmp.TotalCommissions = temp / 100;
							tmp.CommissionRate = crate;
						}
						
						//catch commissions of 0 amounts
						decimal zero = 0;
						if (tmp.TotalCommissions > zero)
							mCommData.Add(tmp);
					}
				}
			}
		}

		/// <summary>
		/// Returns commission as a currency amount rather than a rate. Commission levels take
		/// precedence over a flat rate: an employee using levels whose total matches no band gets 0
		/// even when IsFlatCommission is set.
		/// </summary>
		private decimal ComputeEmployeeCommissions(cEmpCommission vEmpComm, Employee vEmployee) {
			decimal result = 0;
			if (vEmployee.UsesCommissionLevels == true) {
				if (vEmployee.CommissionLevelses.Count > 0) {
					foreach (CommissionLevels cl in vEmployee.CommissionLevelses) {
						// Bands are inclusive at both ends, so a total exactly equal to a
						// StartAmount or EndAmount matches that band. Bands are tried in
						// collection order and the first match wins.
						if (vEmpComm.TotalSales >= cl.StartAmount && vEmpComm.TotalSales <= cl.EndAmount) {
							result = vEmpComm.TotalSales * cl.Percentage.Value;
							return result / 100;
						}
						
						// Matches a negative total by its magnitude but keeps the sign: -150 in a
						// 100 to 200 band at 4% gives -6.
						if (Math.Abs(vEmpComm.TotalSales) >= cl.StartAmount && Math.Abs(vEmpComm.TotalSales) <= cl.EndAmount) {
							result = vEmpComm.TotalSales * cl.Percentage.Value;
							return result / 100;
						}
					}
				}
			} else if (vEmployee.IsFlatCommission == true) {
				// Flat commission is a percentage of total sales, e.g. 1000 at 3 gives 30.
				result = vEmpComm.TotalSales * vEmployee.FlatCommission.Value;
				return result / 100;
			}
			return result;
		}
	}
}
