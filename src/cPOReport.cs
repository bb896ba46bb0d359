/*
 * Builds purchase order report data for the locations and date range held in CompanySettings.
 * CreatePOReport and CreateBackOrderReport load the headers once. For each configured location
 * they pick that location's headers, query the matching detail lines, and join each detail to its
 * header by PONum into POReport rows, then sort the rows. The back-order version keeps only rows
 * with QtyDue above zero. CreatePOReportAlt instead gathers headers per location, drops closed,
 * cancelled and combined ones, and returns their detail entities that still have quantity due. The
 * private helpers pass data through instance fields, so they work only in the order the public
 * methods call them.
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
  /// <summary>
  /// Each public method resets ReportData or mPODetail, so one instance can be reused, but not by
  /// overlapping calls.
  /// </summary>
  public class cPOReport
  {
    private PersistenceManager      mPersMgr;
    /// <summary>
    /// All headers loaded for the configured locations and dates; the per-store lists below are
    /// carved out of this.
    /// </summary>
    private EntityList<POHeader> mPOHeader;
    /// <summary>
    /// Headers for the store currently being processed in the loop; rebuilt for every store.
    /// </summary>
    private EntityList<POHeader> mStorePOHeader;
    /// <summary>
    /// Detail lines for the current store, or, in CreatePOReportAlt, the flattened open detail
    /// lines of all kept headers.
    /// </summary>
    private EntityList<PODetail>    mPODetail;
    

    private ArrayList             StoreNums;
    private ArrayList             mPONums;
    private ArrayList             ReportData;

    /// <summary>
    /// Scratch row filled by the Populate methods; a new instance is created for every row before
    /// it is added.
    /// </summary>
    private POReport        mData;
    
    private DateTime              mStartTime;
    private DateTime              mEndTime;

    public ArrayList CreatePOReport(PersistenceManager passedin)
    {
      mPersMgr      = passedin;
      ReportData    = new ArrayList();

      RetrievePOHeaders();
      GetStoreNums();
        
      for (int x = 0; x < StoreNums.Count;x++)
      {
        // Location ids are compared as 10-character space-padded strings, so a filter entry "12"
        // becomes "12" followed by eight spaces before matching LocationId.
        FilterPOByStore(StoreNums[x].ToString().PadRight(10));

        // Stores with no headers are skipped, which also means the PONum IN-list in
        // RetrievePODetails is never built empty.
        if (mStorePOHeader.Count > 0)
        {
          RetrievePONums();
          RetrievePODetails(StoreNums[x].ToString().PadRight(10));
          
          PopulatePOHeaderInfo();
        }
      }

      // Rows are appended store by store, and this final sort by the POStoreSort comparer sets the
      // order the caller sees.
      IComparer comp = new POStoreSort();
      ReportData.Sort(comp);
        
      return ReportData;
    }

    public EntityList<PODetail> CreatePOReportAlt(PersistenceManager pPersMgr)
    {
        mPersMgr = pPersMgr;
            
           
        RetrievePOHeadersAlt();
    
        mPODetail = new EntityList<PODetail>();

        foreach (POHeader mHeader in mPOHeader)
        {
            mPODetail.AddRange(mHeader.PODetails);
        }

        // Details with QtyDue of zero or below are discarded, so a fully received line does not
        // appear.
        Predicate<PODetail> mPredicate = pDetail => ((pDetail.QtyDue) > 0) ? true: false;

        List<PODetail> myList = mPODetail.FindAll(mPredicate);

        // Replaces the list's contents with the filtered subset, so the same EntityList instance
        // is returned.
        mPODetail.ReplaceRange(myList);

        return mPODetail;
    }


    /// <summary>
    /// Same flow as CreatePOReport, differing only in PopulateBOHeaderInfo, which keeps rows with a
    /// positive QtyDue.
    /// </summary>
    public ArrayList CreateBackOrderReport(PersistenceManager passedin)
    {
      mPersMgr      = passedin;
      ReportData    = new ArrayList();

      RetrievePOHeaders();
      GetStoreNums();
        
      for (int x = 0; x < StoreNums.Count;x++)
      {
          FilterPOByStore(StoreNums[x].ToString().PadRight(10));

          if (mStorePOHeader.Count > 0)
          {
              RetrievePONums();
              RetrievePODetails(StoreNums[x].ToString().PadRight(10));

              PopulateBOHeaderInfo();
          }
      }

      IComparer comp = new POStoreSort();
      ReportData.Sort(comp);
        
      return ReportData;
    }


    private void RetrievePOHeaders()
    {
      mPOHeader = new EntityList<POHeader>();

      mStartTime = CompanySettings.Default.mDateFilter1start;
      mEndTime = CompanySettings.Default.mDateFilter1end;

      mPOHeader.ReplaceRange(
          cPersistenceHelper.GetPOHeader_OrderDateTime(mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime)
      );
    }

    private void RetrievePOHeadersAlt()
    {
        mPOHeader = new EntityList<POHeader>();
        
         mStartTime = CompanySettings.Default.mDateFilter1start;
         mEndTime = CompanySettings.Default.mDateFilter1end;

         foreach (string loc in CompanySettings.Default.mLocationFilter)
         {
             mPOHeader.AddRange(
                 cPersistenceHelper.GetPOHeader_OrderDateTime(mPersMgr, loc, mStartTime,mEndTime)
             );
         }

       // Status values are compared with trailing spaces to a width of 10, so a status without
       // that padding would not match and its header would be kept.
       Predicate<POHeader> mPredicate = pHeader => ((pHeader.Status) == "Closed    ") ? false: (((pHeader.Status) == "Cancelled ")) ? false: ((pHeader.Status == "Combined  ")) ? false: true;
       List<POHeader> myList = mPOHeader.FindAll(mPredicate);
       mPOHeader.ReplaceRange(myList);

    }

    private void GetStoreNums()
    {
      StoreNums = CompanySettings.Default.mLocationFilter;   
    }

    /// <summary>
    /// Exact string equality, so the caller must pass the id padded the same way LocationId is
    /// stored.
    /// </summary>
    private void FilterPOByStore(string Store)
    {
      mStorePOHeader = new EntityList<POHeader>();
        
      for (int x = 0; x < mPOHeader.Count; x++)
      {
        if (mPOHeader[x].LocationId == Store)
        {
          mStorePOHeader.Add(mPOHeader[x]);
        } 
      }
    }

    private void RetrievePONums()
    {
      mPONums = new ArrayList();

      for (int x = 0; x < mStorePOHeader.Count; x++)
      {
        mPONums.Add(mStorePOHeader[x].PONum);
      }
    }

    private void RetrievePODetails(string Store)
    {
      mPODetail = new EntityList<PODetail>();
      RdbQuery qPODetail = new RdbQuery(typeof(PODetail));
      qPODetail.AddClause("LocationId", EntityQueryOp.EQ, Store);
      // Restricts the query to this store's header numbers so that only details for POs in the
      // date range are fetched.
      qPODetail.AddClause("PONum", EntityQueryOp.In, mPONums);
      mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(qPODetail));
    }

    private void PopulateReportData(int hPosition, int dPosition)
    {
      mData                 = new POReport();
      mData.StoreNum        = mStorePOHeader[hPosition].CompanyLocation.StoreNum;
      mData.OrderDateTime   = cConvert.ToDateTime(mStorePOHeader[hPosition].OrderDateTime);
      mData.EmployeeId      = cConvert.ToInt64(mStorePOHeader[hPosition].EmployeeId);
      mData.UserName        = mStorePOHeader[hPosition].Employee.UserName;
      mData.LocationId      = mPODetail[dPosition].LocationId;
      mData.PONum           = cConvert.ToInt64(mPODetail[dPosition].PONum);
      mData.ItemNum         = mPODetail[dPosition].ItemNumber;
      mData.Description     = mPODetail[dPosition].Description;
      mData.Quantity        = cConvert.ToDecimal(mPODetail[dPosition].Quantity);
      mData.QtyDue          = cConvert.ToDecimal(mPODetail[dPosition].QtyDue);
      mData.Cost            = cConvert.ToDecimal(mPODetail[dPosition].Cost);
      mData.ExtCost         = cConvert.ToDecimal(mPODetail[dPosition].ExtCost);
      // Parent PO fields are filled only for headers that carry a parent location; otherwise they
      // keep the POReport defaults.
      if (mStorePOHeader[hPosition].ParentPOLocation != null)
      {
        mData.ParentPOLocationId    = mStorePOHeader[hPosition].ParentPOLocation;
        mData.ParentPONum          = mStorePOHeader[hPosition].ParentPONum.Value;
      }
      ReportData.Add(mData);
    }

    private void PopulateBackOrderData(int hPosition, int dPosition)
    {
        mData = new POReport();
        mData.StoreNum = mStorePOHeader[hPosition].CompanyLocation.StoreNum;
        mData.OrderDateTime = cConvert.ToDateTime(mStorePOHeader[hPosition].OrderDateTime);
        mData.EmployeeId = cConvert.ToInt64(mStorePOHeader[hPosition].EmployeeId);
        mData.UserName = mStorePOHeader[hPosition].Employee.UserName;
        mData.LocationId = mPODetail[dPosition].LocationId;
        mData.PONum = cConvert.ToInt64(mPODetail[dPosition].PONum);
        mData.ItemNum = mPODetail[dPosition].ItemNumber;
        mData.Description = mPODetail[dPosition].Description;
        mData.Quantity = cConvert.ToDecimal(mPODetail[dPosition].Quantity);
        mData.QtyDue = cConvert.ToDecimal(mPODetail[dPosition].QtyDue);
        mData.Cost = cConvert.ToDecimal(mPODetail[dPosition].Cost);
        mData.ExtCost = cConvert.ToDecimal(mPODetail[dPosition].ExtCost);
        if (mStorePOHeader[hPosition].ParentPOLocation != null)
        {
            mData.ParentPOLocationId = mStorePOHeader[hPosition].ParentPOLocation;
            mData.ParentPONum = mStorePOHeader[hPosition].ParentPONum.Value;
        }
        // The row is built in full and then dropped unless QtyDue is positive.
        if (mData.QtyDue > 0) { ReportData.Add(mData); }
    }

    /// <summary>
    /// Compares every detail with every header of the store. For example, 3 details and 2 headers
    /// give 6 comparisons, and a detail whose PONum matches two headers yields two rows.
    /// </summary>
    private void PopulatePOHeaderInfo()
    {
      for (int x = 0; x < mPODetail.Count; x++)
      {
        for (int y = 0; y < mStorePOHeader.Count; y++)
        {
          if (mStorePOHeader[y].PONum == mPODetail[x].PONum)
          {
            PopulateReportData(y, x);
          }
        }
      }
    } 
    private void PopulateBOHeaderInfo()
    {
        for (int x = 0; x < mPODetail.Count; x++)
        {
            for (int y = 0; y < mStorePOHeader.Count; y++)
            {
                if (mStorePOHeader[y].PONum == mPODetail[x].PONum)
                {
                    PopulateBackOrderData(y, x);
                }
            }
        }
    } 
  }
}
