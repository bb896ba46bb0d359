/*
 * Builds lists of TimeClockReport rows from time clock entries. CreateTimeClockReport loads every
 * employee, collects their ids, queries entries whose check-in lies in the company date filter,
 * and emits one row per checked-out entry. CreateReport walks each filtered employee and each
 * filtered inventory group, pools that group's location entries, and splits them into weeks that
 * begin on the company's start day. It adds pay and overtime to every row. Each call sets mPersMgr
 * and the date fields again and starts a new ReportData.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    class cTimeClockReport
    {
        private PersistenceManager mPersMgr;

        private EntityList<TimeClock> mTimeClock;
        private EntityList<Employee> mEmployee;

        /// <summary>
        /// Each public method assigns a new list here, so a list returned by an earlier call is not
        /// cleared.
        /// </summary>
        private System.Collections.ArrayList ReportData;
        private System.Collections.ArrayList EmployeeNums;

        /// <summary>
        /// Points at the row being built. Every row is a new instance, so reusing this field does
        /// not alias rows already added.
        /// </summary>
        private TimeClockReport mData;
        
        private DateTime mStartTime;
        private DateTime mEndTime;

        public ArrayList CreateTimeClockReport(PersistenceManager aPersMgr)
        {
            mPersMgr = aPersMgr;

            ReportData = new ArrayList();

            // Employee ids must be collected first, because the time clock query filters on them.
            RetrieveEmployeeData();
            RetrieveTimeClockData();
            PopulateReportData();

            return ReportData;
        }
        public ArrayList CreateReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ReportData = new ArrayList();

            // The dates are read before the loops, because LoadInvGroups and
            // ProcessEmployeeTimeClock use mStartTime and mEndTime.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            LoadEmployeeIds();
            return ReportData;
        }
        private void LoadEmployeeIds()
        {
            ArrayList tEmpList = CompanySettings.Default.mEmployeeFilter;
            // Each filter element is unboxed as Int64, so an element boxed as any other type
            // throws InvalidCastException.
            foreach (Int64 tEmpId in tEmpList)
            {
                LoadInvGroups(tEmpId);
            }
        }
        private void LoadInvGroups(Int64 pEmpId)
        {
            ArrayList tInvGroups = CompanySettings.Default.mInvGroupFilter;

            EntityList<CompanyLocation> tCompLoc;
            EntityList<TimeClock> tTimeClock;
            RdbQuery tQuery;
            foreach (Int64 tInvGroupId in tInvGroups)
            {
                tCompLoc = new EntityList<CompanyLocation>();
                tCompLoc.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, tInvGroupId));
                // A group with no locations produces no rows.
                if (tCompLoc.Count > 0)
                {
                    // Entries from all of a group's locations are pooled before sorting. Weekly
                    // totals and overtime therefore combine a group's locations but never span
                    // groups.
                    tTimeClock = new EntityList<TimeClock>();
                    foreach (CompanyLocation tData in tCompLoc)
                    {
                        tQuery = new RdbQuery(typeof(TimeClock));
                        // The current user is cast to EmployeeDataRow to limit entries to that
                        // user's company.
                        tQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
                        tQuery.AddClause("EmployeeId", EntityQueryOp.EQ, pEmpId);
                        tQuery.AddClause("CheckIn", EntityQueryOp.Between, mStartTime, mEndTime);
                        tQuery.AddClause("LocationId", EntityQueryOp.EQ, tData.LocationId);
                        // CacheOnly reads entities already held by mPersMgr and does not go to the
                        // data source.
                        tTimeClock.AddRange(mPersMgr.GetEntities<TimeClock>(tQuery, QueryStrategy.CacheOnly));
                    }
                    // Ascending check-in order matters, because overtime goes to the entries that
                    // push the running weekly total past 40.
                    tTimeClock.ApplySort("CheckIn", System.ComponentModel.ListSortDirection.Ascending, false);
                    ProcessEmployeeTimeClock(tTimeClock);
                }
            }
        }
        private void RetrieveTimeClockData()
        {
            mTimeClock = new EntityList<TimeClock>();

            RdbQuery tQuery = new RdbQuery(typeof(TimeClock));
            tQuery.AddClause("EmployeeId", EntityQueryOp.In, EmployeeNums);

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            tQuery.AddClause("CheckIn", EntityQueryOp.Between, mStartTime, mEndTime);

            // This query uses the default strategy, unlike the CacheOnly queries in LoadInvGroups.
            mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(tQuery));
        }
        private void RetrieveEmployeeData()
        {
            mEmployee = new EntityList<Employee>();
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(mPersMgr));

            RetrieveEmployeeIds();
        }
        private void RetrieveEmployeeIds()
        {
            EmployeeNums = new ArrayList();
            for (Int32 i = 0; i < mEmployee.Count; i++)
            {
                EmployeeNums.Add(mEmployee[i].EmployeeId);
            }
        }
        private void PopulateReportData()
        {
            for (Int32 i = 0; i < mTimeClock.Count; i++)
            {
                // Entries without a check-out are skipped. EmployeeId and CheckIn are read with
                // .Value, so a null in either throws.
                if (mTimeClock[i].CheckOut.HasValue)
                {
                    mData = new TimeClockReport();
                    mData.EmployeeId = mTimeClock[i].EmployeeId.Value;
                    mData.UserName = mTimeClock[i].Employee.UserName;
                    mData.CheckIn = mTimeClock[i].CheckIn.Value;
                    mData.CheckOut = mTimeClock[i].CheckOut.Value;
                    mData.Hours = CalculateHours(mTimeClock[i].CheckIn.Value, mTimeClock[i].CheckOut.Value);
                    
                    ReportData.Add(mData);
                }                
            }
        }

        private void ProcessEmployeeTimeClock(EntityList<TimeClock> pTimeClock)
        {
            String tStartDay = DayOfWeek.Sunday.ToString();
            // Falls back to Sunday when the company has no start day. The stored text is compared
            // with DayOfWeek names such as Monday.
            if (((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).StartDayOfWeek != null) tStartDay = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).StartDayOfWeek;

            // Start search on the specified start day of the week, before the specified
            // start date.
            DateTime tStartWeek = mStartTime;
            // Steps back a day at a time and keeps mStartTime's time of day. For example, a
            // Wednesday start with Sunday as the first day moves back 3 days.
            while (tStartWeek.DayOfWeek.ToString() != tStartDay)
            {
                tStartWeek = tStartWeek.AddDays(-1);
            }

            // Add 7 calendar days and subtract 1 millisecond so that consecutive
            // weeks do not overlap.
            DateTime tEndWeek = tStartWeek.AddDays(7);
            tEndWeek = tEndWeek.AddMilliseconds(-1);

            // Selects the checked-out time clock entries whose check-in falls
            //      within the current week.
            Predicate<TimeClock> tTimeClockPred = vTimeClock =>
            {
                // The lambda captures tStartWeek and tEndWeek, so moving them at the end of each
                // loop pass shifts the window FindAll uses. A null CheckIn throws on .Value, and
                // the catch then excludes the entry.
                try
                {
                    if (vTimeClock.CheckIn.Value >= tStartWeek & vTimeClock.CheckIn.Value <= tEndWeek)
                    {
                        if (vTimeClock.CheckOut.HasValue) return true;
                        return false;
                    }
                    else return false;
                }
                catch
                {
                    return false;
                }
            };

            // Loop until the weekly start has moved past the end of the entered date range.
            while (tStartWeek <= mEndTime)
            {
                // FindAll scans the whole list each week, so entries outside every generated week
                // are never selected.
                List<TimeClock> tList = pTimeClock.FindAll(tTimeClockPred);
                // The total restarts each week and on each call, so the 40-hour limit applies per
                // employee, inventory group and week.
                decimal tTotalHrs = 0;
                foreach (TimeClock tData in tList)
                {
                    decimal tHours = CalculateHours(tData);
                    tTotalHrs += tHours;
                    mData = new TimeClockReport();
                    mData.EmployeeId = cConvert.ToInt64(tData.EmployeeId);
                    mData.InvGroupId = cConvert.ToInt64(tData.CompanyLocation.InvGroupId);
                    mData.StoreName = tData.CompanyLocation.InvGroup.DisplayName;
                    mData.UserName = tData.Employee.UserName;
                    mData.CheckIn = cConvert.ToDateTime(tData.CheckIn);
                    mData.CheckOut = cConvert.ToDateTime(tData.CheckOut);
                    mData.WeekOf = tStartWeek;
                    mData.Hours = tHours;
                    mData.PayRate = cConvert.ToDecimal(tData.PayRate);

                    // Base pay covers all hours at the full rate; the overtime branch only adds a
                    // half-rate premium.
                    decimal totalpay = mData.PayRate*tHours;
                    mData.Pay = totalpay; 

                    if (tTotalHrs > 40)
                    {
                        // With 38 hours already counted, a 5-hour entry brings the total to 43, so
                        // 3 hours are overtime. At a rate of 20 this adds 3 × 10 = 30. A following
                        // 4-hour entry brings it to 47, and since 7 exceeds 4, all 4 hours count.
                        decimal tOverHrs = tTotalHrs - 40;
                        decimal tOvertimeHrs = 0;
                        if (tOverHrs > tHours) tOvertimeHrs = tHours;
                        else tOvertimeHrs = tOverHrs;
                        decimal tHalfRate = mData.PayRate / 2;
                        decimal tOvertimePay = tOvertimeHrs * tHalfRate;
                        mData.OvertimeHours = tOvertimeHrs;
                        mData.OvertimePay = tOvertimePay;
                    }

                    ReportData.Add(mData);
                }

                // Add a week to the start date and end date to move them into the next week.
                tStartWeek = tStartWeek.AddDays(7);
                // tEndWeek stays 7 days minus 1 ms after tStartWeek, so the weeks stay back to
                // back.
                tEndWeek = tEndWeek.AddDays(7);

               
            }
        }
        /// <summary>
        /// Uses only the Hours and Minutes components of the span and drops seconds, so 7 h 30 m 45
        /// s gives 7 + 30/60 = 7.5.
        /// </summary>
        private decimal CalculateHours(DateTime Start, DateTime End)
        {
            TimeSpan tHrs = End.Subtract(Start);
            decimal tWorkedHrs = System.Convert.ToDecimal(tHrs.Hours);
            decimal tWorkedMins = System.Convert.ToDecimal(tHrs.Minutes) / (System.Convert.ToDecimal(60));

            tWorkedHrs = tWorkedHrs + tWorkedMins;

            return tWorkedHrs;
        }
        /// <summary>
        /// Uses TotalHours, so minutes and seconds are kept as a fraction: 7 h 30 m 45 s gives
        /// 7.5125. Returns 0 when either time is missing.
        /// </summary>
        private decimal CalculateHours(TimeClock pTime)
        {
            if (pTime.CheckIn.HasValue & pTime.CheckOut.HasValue)
            {
                DateTime tCheckOut = (DateTime)pTime.CheckOut.Value;
                TimeSpan tHrs = tCheckOut.Subtract(pTime.CheckIn.Value);
                decimal tWorkedHrs = System.Convert.ToDecimal(tHrs.TotalHours);
                return tWorkedHrs;
            }
            else return 0;
        }
    }
}
