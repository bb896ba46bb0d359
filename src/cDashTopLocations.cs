/*
 * Builds dashboard data for the best-selling locations over a chosen period. PullData stores the
 * persistence manager and a period code, then CreateDashData runs a fixed sequence of steps. It
 * computes the date range, loads receipt headers in that range, loads all locations, and creates
 * one DashTopLoc per location. It then adds each receipt's SubTotalAdj and a receipt count to that
 * receipt's location, sorts with DashLocSort, and keeps the first DashBoardTopLocCount entries.
 * Finally it emits one DashTopLocations record for each receipt from a kept location. The three
 * ArrayLists are created once per instance and are not cleared, so each PullData call on the same
 * instance adds to what earlier calls left.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    class cDashTopLocations
    {
        PersistenceManager              mPersMgr;

        EntityList<ReceiptHeader>       mReceiptHeader;
        /// <summary>
        /// Created once; RetrieveLocations replaces its contents on each run.
        /// </summary>
        EntityList<CompanyLocation>     mLocation           = new EntityList<CompanyLocation>();

        BindingSource                   mReceiptHeaderBS    = new BindingSource();

        /// <summary>
        /// The list PullData returns, holding one record per receipt at a top location, in receipt
        /// order.
        /// </summary>
        ArrayList                       mDashData           = new ArrayList();
        /// <summary>
        /// One running total per location, filled by PopulateLocData and summed by
        /// CheckTopLocations.
        /// </summary>
        ArrayList                       mLocationData       = new ArrayList();
        /// <summary>
        /// The first entries of mLocationData after sorting, used to filter receipts.
        /// </summary>
        ArrayList                       mTopLocations       = new ArrayList();

        DashTopLocations                mRecTemp;
        DashTopLoc                      mLocTemp;

        /// <summary>
        /// Period code: 1 gives today, 2 the week from Sunday, 3 the month, and 4 the year. Any
        /// other value keeps the month start that FindDateRange sets before branching.
        /// </summary>
        Int32                           TimePeriod;
        DateTime                        mStartTime;
        DateTime                        mEndTime;
        DayOfWeek                       mToday;
        TimeSpan                        mWeekLength;

        public ArrayList PullData(PersistenceManager passedin, Int32 timeperiod)
        {
            mPersMgr                    = passedin;
            TimePeriod                  = timeperiod;

            // The caller receives the same mDashData list object on every call.
            CreateDashData();
            
            return mDashData;
        }

        void CreateDashData()
        {
            // The order matters: locations must exist before totals are added, totals before
            // sorting, and the top list before receipts are filtered. RetrieveReceiptHeaders
            // rebinds the BindingSource to the list it creates.
            ConfigureDataBindings();
            FindDateRange();
            RetrieveReceiptHeaders();
            RetrieveLocations();
            PopulateLocData();
            CheckTopLocations();
            FindTopLocations();
            FilterLocationSales();
        }

        void ConfigureDataBindings()
        {
            mReceiptHeaderBS.DataSource = mReceiptHeader;
        }

        void FindDateRange()
        {
            mEndTime                    = DateTime.Today.AddDays(1);
            // The end is the last millisecond of today, for example 23:59:59.999.
            mEndTime                    = mEndTime.AddMilliseconds(-1);
            mToday                      = mEndTime.DayOfWeek;
            // Default start is the first of the current month; on the 15th, 14 days are subtracted
            // from today.
            mWeekLength                 = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0);
            mStartTime                  = DateTime.Today.Subtract(mWeekLength);
            if (TimePeriod == 1)
            {
                //TODAY
                mStartTime              = DateTime.Today;
            }
            else if (TimePeriod == 2)
            {
                FindWeekLength();
            }
            else if (TimePeriod == 3)
            {
                FindMonthLength();
            }
            else if (TimePeriod == 4)
            {
                FindYearStart();
            }
        }

        void FindMonthLength()
        {
            mWeekLength                 = new TimeSpan(DateTime.Today.Day - 1, 0, 0, 0);
            mStartTime                  = DateTime.Today.Subtract(mWeekLength);
        }

        /// <summary>
        /// Subtracts the day-of-week offset so the range starts on Sunday. For example, on
        /// Wednesday 3 days back gives Sunday, and on Sunday nothing is subtracted.
        /// </summary>
        void FindWeekLength()
        {
            //Monday
            if (mToday == DayOfWeek.Monday)
            {
                mWeekLength             = new TimeSpan(1, 0, 0, 0);
            }
            //Tuesday
            else if (mToday == DayOfWeek.Tuesday)
            {
                mWeekLength             = new TimeSpan(2, 0, 0, 0);
            }
            //Wednesday
            else if (mToday == DayOfWeek.Wednesday)
            {
                mWeekLength             = new TimeSpan(3, 0, 0, 0);
            }
            //Thurseday
            else if (mToday == DayOfWeek.Thursday)
            {
                mWeekLength             = new TimeSpan(4, 0, 0, 0);
            }
            //Friday
            else if (mToday == DayOfWeek.Friday)
            {
                mWeekLength             = new TimeSpan(5, 0, 0, 0);
            }
            //Saturday
            else if (mToday == DayOfWeek.Saturday)
            {
                mWeekLength             = new TimeSpan(6, 0, 0, 0);
            }
            //Sunday
            else if (mToday == DayOfWeek.Sunday)
            {
                mWeekLength             = new TimeSpan(0, 0, 0, 0);
            }
            // Today is used instead of mEndTime, so the start is midnight.
            mStartTime                  = DateTime.Today.Subtract(mWeekLength);
        }

        void FindYearStart()
        {
            // January 1 of the current year at midnight.
            mStartTime                  = new DateTime(DateTime.Today.Year, 1, 1);
        }

        void RetrieveReceiptHeaders()
        {
            mReceiptHeader              = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            ArrayList DCode             = new ArrayList();
            DCode.Add(0);

            // Receipts dated from mStartTime through mEndTime; the list holding only 0 is passed
            // as the fourth argument.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, mStartTime, mEndTime, DCode));
        }

        void RetrieveLocations()
        {
            mLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
        }

        /// <summary>
        /// Collects location ids from the company of the current user, which is cast to Employee.
        /// </summary>
        ArrayList RetrieveLocations2()
        {
            ArrayList                   Locations           = new ArrayList();

            foreach (CompanyLocation mLoc in ((Employee)CommonUser.CurrentUser).CompanyInfo.CompanyLocations)
            {
                Locations.Add(mLoc.LocationId);
            }
            return Locations;
        }
        
        void PopulateLocData()
        {
            for (int ctr = 0; ctr < mLocation.Count; ctr ++)
            {
                mLocTemp                = new DashTopLoc();
                mLocTemp.LocationId     = mLocation[ctr].LocationId;
                // Each location needs an InvGroup for its display name.
                mLocTemp.StoreName      = mLocation[ctr].InvGroup.DisplayName;
                
                mLocationData.Add(mLocTemp);
            }
        }

        void CheckTopLocations()
        {
            for (int ctr = 0; ctr < mReceiptHeader.Count; ctr ++)
            {
                for (int ctr2 = 0; ctr2 < mLocationData.Count; ctr2 ++)
                {
                    // Receipts are matched to locations by LocationId; a receipt whose location is
                    // not loaded adds to no total.
                    if (mReceiptHeader[ctr].LocationId == ((DashTopLoc)mLocationData[ctr2]).LocationId)
                    {
                        ((DashTopLoc)mLocationData[ctr2]).SubTotal             = ((DashTopLoc)mLocationData[ctr2]).SubTotal + mReceiptHeader[ctr].SubTotalAdj;
                        ((DashTopLoc)mLocationData[ctr2]).Receipts++;

                        // Setting the counter to Count ends the inner loop, so each receipt is
                        // added to at most one location.
                        ctr2            = mLocationData.Count;
                    }
                }
            }
        }

        void FindTopLocations()
        {
            IComparer                   mLocationCompare    = new DashLocSort();

            // DashLocSort decides the ranking; the entries that sort first are treated as the top
            // ones.
            mLocationData.Sort(mLocationCompare);

            Int32                       Top                 = CompanySettings.Default.DashBoardTopLocCount;
            // Keeps the smaller of Top and the location count; with Top 5 and 3 locations, all 3
            // are kept.
            if (mLocationData.Count >= Top)
            {
                for (int ctr = 0; ctr < Top; ctr ++)
                {
                    mTopLocations.Add(mLocationData[ctr]);
                }
            }
            else
            {
                for (int ctr = 0; ctr < mLocationData.Count; ctr ++)
                {
                    mTopLocations.Add(mLocationData[ctr]);
                }
            }
        }

        void FilterLocationSales()
        {
            for (int ctr = 0; ctr < mReceiptHeader.Count; ctr ++)
            {
                for (int ctr2 = 0; ctr2 < mTopLocations.Count; ctr2 ++)
                {
                    if (mReceiptHeader[ctr].LocationId == ((DashTopLoc) mTopLocations[ctr2]).LocationId)
                    {
                        CreateRecord(ctr);
                        // Stops at the first match so each receipt produces at most one record.
                        ctr2            = mTopLocations.Count;
                    }
                }
            }
        }

        void CreateRecord(int i)
        {
            mRecTemp                    = new DashTopLocations();

            mRecTemp.LocationId         = mReceiptHeader[i].LocationId;
            mRecTemp.StoreNum           = mReceiptHeader[i].CompanyLocation.StoreNum;
            mRecTemp.StoreName          = mReceiptHeader[i].CompanyLocation.InvGroup.DisplayName;
            mRecTemp.ReceiptNum         = mReceiptHeader[i].ReceiptNum;
            mRecTemp.SubTotal           = mReceiptHeader[i].SubTotalAdj;
            // A null Tax leaves the record's Tax at its default.
            if (mReceiptHeader[i].Tax != null)
                mRecTemp.Tax            = mReceiptHeader[i].Tax.Value;
            mRecTemp.Total              = mReceiptHeader[i].Total;

            mDashData.Add(mRecTemp);

        }
    }
}
