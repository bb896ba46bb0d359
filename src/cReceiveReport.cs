/*
 * Builds receiving report data for the locations and date range held in CompanySettings.
 * CreateReceiveReport queries the receiving headers once. For each configured location it picks
 * that location's headers and queries the detail lines matching their receiving numbers. It pairs
 * each detail with its header into ReceivingReport rows and finally sorts them.
 * CreateReceiveReportAlt queries headers per location against the persistence manager's cache only
 * and returns all of their detail entities without further filtering. The private steps share
 * state through instance fields, so they depend on the call order the public methods use.
 */
using System;
using System.Collections;
using System.ComponentModel;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraReports.UI;

using Model;
using WindowsApplication2.Helper_Classes;

using System.Collections.Generic;
using IdeaBlade.Util;




namespace WindowsApplication2
{
	class cReceiveReport
	{
        private PersistenceManager      mPersMgr;
        private EntityList<ReceivingHeader> mReceiveHeader;
        /// <summary>
        /// Headers for the store currently being processed; rebuilt on every pass of the store
        /// loop.
        /// </summary>
        private EntityList<ReceivingHeader> mStoreReceiveHeader;
        /// <summary>
        /// Detail lines for the current store, or all details of the cached headers in the Alt
        /// path.
        /// </summary>
        private EntityList<ReceivingDetail> mReceiveDetail;
        

        private ArrayList               StoreNums;
        private ArrayList               mReceiveNums;
        private ArrayList               ReportData;

        private ReceivingReport         mData;

        private DateTime                mStartTime;
        private DateTime                mEndTime;

        public ArrayList CreateReceiveReport(PersistenceManager passedin)
        {
          mPersMgr      = passedin;
          ReportData    = new ArrayList();

          RetrieveReceiveHeaders();
          GetStoreNums();
        
          for (int x = 0; x < StoreNums.Count;x++)
          {
            // Location ids are matched as 10-character space-padded strings; for example, "7"
            // becomes "7" plus nine spaces.
            FilterReceiveByStore(StoreNums[x].ToString().PadRight(10));

            // Skipping stores without headers keeps mReceiveNums non-empty for the IN clause that
            // follows.
            if (mStoreReceiveHeader.Count > 0)
            {
              RetrieveReceiveNums();
              RetrieveReceiveDetails(StoreNums[x].ToString().PadRight(10));
              
              PopulateReceiveHeaderInfo();
            }
          }

          // The final order comes only from the ReceiveStoreSort comparer, not from the order of
          // the store loop.
          IComparer comp = new ReceiveStoreSort();
          ReportData.Sort(comp);
        
            return ReportData;
        }

        public EntityList<ReceivingDetail> CreateReceiveReportAlt(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
           
            RetrieveReceiveHeadersAlt();
            
            mReceiveDetail = new EntityList<ReceivingDetail>();

            foreach (ReceivingHeader mHeader in mReceiveHeader)
            {
                // Every detail of every header is included; unlike the PO version, no quantity or
                // status filter is applied.
                mReceiveDetail.AddRange(mHeader.ReceivingDetails);
            }

            return mReceiveDetail;
        }

        private void RetrieveReceiveHeaders()
        {
          mReceiveHeader = new EntityList<ReceivingHeader>();
        
          RdbQuery qReceiveHeader = new RdbQuery(typeof(ReceivingHeader));
          // A single query covers all configured locations through an IN clause on the whole
          // filter list.
          qReceiveHeader.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);

          mStartTime = CompanySettings.Default.mDateFilter1start;
          mEndTime = CompanySettings.Default.mDateFilter1end;

          // Between takes the start and end settings as the two bounds for ReceiveDateTime.
          qReceiveHeader.AddClause("ReceiveDateTime", EntityQueryOp.Between, mStartTime, mEndTime);

          mReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(qReceiveHeader));
        }

        private void RetrieveReceiveHeadersAlt()
        {
            mReceiveHeader = new EntityList<ReceivingHeader>();

            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            foreach (string loc in CompanySettings.Default.mLocationFilter)
            {
                RdbQuery qReceiveHeader = new RdbQuery(typeof(ReceivingHeader));
                qReceiveHeader.AddClause("LocationId", EntityQueryOp.EQ, loc);
                qReceiveHeader.AddClause("ReceiveDateTime", EntityQueryOp.Between, mStartTime, mEndTime);

                // CacheOnly returns only headers already loaded into the persistence manager, so
                // nothing new is read from the database here.
                mReceiveHeader.AddRange(mPersMgr.GetEntities<ReceivingHeader>(qReceiveHeader,QueryStrategy.CacheOnly));
            }
        }

        private void GetStoreNums()
        {
          StoreNums = CompanySettings.Default.mLocationFilter;   
        }

        /// <summary>
        /// Exact string comparison, so the id passed in must be padded the same way as the stored
        /// LocationId.
        /// </summary>
        private void FilterReceiveByStore(string Store)
        {
          mStoreReceiveHeader = new EntityList<ReceivingHeader>();
        
          for (int x = 0; x < mReceiveHeader.Count; x++)
          {
            if (mReceiveHeader[x].LocationId == Store)
            {
              mStoreReceiveHeader.Add(mReceiveHeader[x]);
            } 
          }
        }

        private void RetrieveReceiveNums()
        {
          mReceiveNums = new ArrayList();

          for (int x = 0; x < mStoreReceiveHeader.Count; x++)
          {
            mReceiveNums.Add(mStoreReceiveHeader[x].ReceivingNum);
          }
        }

        private void RetrieveReceiveDetails(string Store)
        {
            // The condition is the constant true, so a timestamp trace line is written on each
            // call.
            TraceFns.WriteLineIf(true, "RetrieveReceiveDetails " + System.DateTime.Now.ToLongTimeString());
            
            mReceiveDetail = new EntityList<ReceivingDetail>();
            
          RdbQuery qReceiveDetail = new RdbQuery(typeof(ReceivingDetail));
          qReceiveDetail.AddClause("LocationId", EntityQueryOp.EQ, Store);
          qReceiveDetail.AddClause("ReceivingNum", EntityQueryOp.In, mReceiveNums);
          mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(qReceiveDetail));
        }

        private void PopulateReportData(int hPosition, int dPosition)
        {
          mData                 = new ReceivingReport();
          mData.StoreNum        = mStoreReceiveHeader[hPosition].CompanyLocation.StoreNum;
          mData.ReceiveDateTime = cConvert.ToDateTime(mStoreReceiveHeader[hPosition].ReceiveDateTime);
          mData.EmployeeId      = cConvert.ToInt64(mStoreReceiveHeader[hPosition].EmployeeId);
          mData.UserName        = mStoreReceiveHeader[hPosition].Employee.UserName;
          mData.LocationId      = mReceiveDetail[dPosition].LocationId;
          mData.ReceivingNum    = cConvert.ToInt64(mReceiveDetail[dPosition].ReceivingNum);
          mData.ItemNum         = mReceiveDetail[dPosition].ItemNumber;
          mData.Description     = mReceiveDetail[dPosition].Description;
          mData.Quantity        = cConvert.ToDecimal(mReceiveDetail[dPosition].Quantity);

          ReportData.Add(mData);
        }


        private void PopulateReceiveHeaderInfo()
        {
          for (int x = 0; x < mReceiveDetail.Count; x++)
          {
			for (int y = 0; y < mStoreReceiveHeader.Count; y++)
			{
			  // Nested scan over details and headers, so a detail matching several headers with
			  // the same ReceivingNum produces one row per match.
			  if (mStoreReceiveHeader[y].ReceivingNum == mReceiveDetail[x].ReceivingNum)
			  {
				PopulateReportData(y, x);
			  }
			}
          }
        } 
	}
}
