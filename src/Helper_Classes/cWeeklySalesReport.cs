/*
 * Builds a day-by-day sales summary for each inventory group, with each day of the filtered period
 * set beside the same days a year earlier, and shows it in a report preview. RunReport drives the
 * steps. After the filter form succeeds, LoadLocations fills the group list from the chosen store
 * ids. StartProcessing then splits the filter range into calendar months, and ProcessInvGroups
 * creates one row per day and sums receipts into it. LoadReceiptHeader refills the mReceiptHeader,
 * mReceiptTender and aTenderType fields, which the Process methods then read, so each load must
 * come right before its processing pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    public class cWeeklySalesReport
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Receipts of the period last passed to LoadReceiptHeader; each call replaces them, so
        /// this list holds one period of one group at a time.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<ServiceHeader> mServiceHeader;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<CompanyLocation> mCompanyLocation;
        private ArrayList mProcessInvGroup;
        /// <summary>
        /// Store ids taken from the filter setting; each element must be a boxed Int64 for the
        /// foreach cast in LoadLocations.
        /// </summary>
        private ArrayList mInvGroupIds;
        /// <summary>
        /// Rows for every group and day processed, in the order StartProcessing visits them: newest
        /// month first, then group, then day.
        /// </summary>
        private ArrayList mReportData;
        /// <summary>
        /// Tender types that the tender-record methods count as cash; LoadReceiptHeader sets it, so
        /// it is null until the first load.
        /// </summary>
        private ArrayList aTenderType;
        /// <summary>
        /// StartProcessing sets this to the filter start, and SetupDataGrid sets it to the filter
        /// end.
        /// </summary>
        private DateTime mCutoff;

        /// <summary>
        /// No data is loaded when the filter form returns false, and no preview opens when no rows
        /// were built, for example when the chosen stores yield no inventory groups.
        /// </summary>
        public void RunReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSources();

            if (xFilterForm6.ShowForm(mPersMgr))
            {
                String ReportString = CompanySettings.Default.mDateFilter1start.ToShortDateString() + " to " + CompanySettings.Default.mDateFilter1end.ToShortDateString();
                LoadLocations();
                StartProcessing();

                XtraWeeklySalesReport lWeeklySalesreport;
                if (mReportData.Count > 0)
                {
                    lWeeklySalesreport = new XtraWeeklySalesReport();
                    lWeeklySalesreport.SetupDataBindings(mReportData, ReportString);
                    lWeeklySalesreport.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Creates fresh, empty collections, so running the report again on the same instance
        /// starts without rows from an earlier run.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptTender = new EntityList<ReceiptTender>();
            mSoHeader = new EntityList<SOHeader>();
            mServiceHeader=new EntityList<ServiceHeader>();
            mInvGroup = new EntityList<InvGroup>();
            mCompanyLocation = new EntityList<CompanyLocation>();
            mProcessInvGroup = new ArrayList();
            mReportData = new ArrayList();
        }

        /// <summary>
        /// Refills the group and location lists with what each store id in the filter returns; a
        /// store id listed twice adds its groups twice, and each copy gets its own rows.
        /// </summary>
        private void LoadLocations()
        {
            mInvGroup.Clear();
            mCompanyLocation.Clear();

            mInvGroupIds = CompanySettings.Default.mInvGroupFilter;
            foreach (Int64 Store in mInvGroupIds)
            {
                mInvGroup.AddRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, Store));
                mCompanyLocation.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, Store));
            }
        }

        /// <summary>
        /// Loads one period's receipts for the given locations into mReceiptHeader, and that
        /// period's paid-in, paid-out and cash-drop tenders into mReceiptTender, replacing the
        /// results of any earlier call. Both queries use QueryStrategy.CacheOnly, so they return
        /// only entities already held in the persistence manager's cache.
        /// </summary>
        private void LoadReceiptHeader(ArrayList pLocationIds, DateTime pStart, DateTime pEnd)
        {
            ArrayList aReceiptType = new ArrayList();
            aReceiptType.Add(0);
            aReceiptType.Add(1);

            mReceiptHeader.Clear();
            RdbQuery Query = new RdbQuery(typeof(ReceiptHeader));
            // The cast requires the current user to be an EmployeeDataRow.
            Query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            Query.AddClause("LocationId", EntityQueryOp.In, (object)pLocationIds);
            Query.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });
            Query.AddClause("ReceiptType", EntityQueryOp.In, (object)aReceiptType);
            // The span brings each receipt's ReceiptTenders along with it, and
            // ProcessReceiptHeaderRecord reads them for the tender breakdown.
            Query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(Query, QueryStrategy.CacheOnly));

            aTenderType = new ArrayList();
            aTenderType.Add("Paid In");
            aTenderType.Add("Paid Out");
            aTenderType.Add("Cash Drop");

            mReceiptTender.Clear();
            // Tenders are queried one location at a time and appended; each element of
            // pLocationIds must be a string for this foreach cast to succeed.
            foreach (string location in pLocationIds)
            {
                Query = new RdbQuery(typeof(ReceiptTender));
                Query.AddClause("LocationId", EntityQueryOp.EQ, location);
                Query.AddClause("DateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });
                Query.AddClause("TenderType", EntityQueryOp.In, (object)aTenderType);
                mReceiptTender.AddRange(mPersMgr.GetEntities<ReceiptTender>(Query, QueryStrategy.CacheOnly));
            }
        }

        /// <summary>
        /// Builds one group's daily rows for a period inside a single month. It fills them first
        /// from pStart1 to pEnd1, then from the last-year span pStart2 to pEnd2. Receipts are
        /// matched to rows by day of month only.
        /// </summary>
        private void ProcessInvGroups(InvGroup pGroup, DateTime pStart1, DateTime pEnd1, DateTime pStart2, DateTime pEnd2)
        {
            ArrayList aTempData = new ArrayList();

            DateTime mdate;
            cWeeklySalesReportData aData;
            // One row per day from pStart1, stopping at the end of that month or after pEnd1's
            // day; for example, the 10th to the 20th gives 11 rows, each carrying pStart1's time
            // of day.
            for (mdate = pStart1; mdate.Month == pStart1.Month;mdate = mdate.AddDays(1))
            {
                if (mdate.Day > pEnd1.Day) break;
                aData = new cWeeklySalesReportData(mdate, pGroup);
                aTempData.Add(aData);
            }

            ArrayList locationIds = new ArrayList();
            foreach (CompanyLocation location in pGroup.CompanyLocations)
            {
                locationIds.Add(location.LocationId);
            }

            LoadReceiptHeader(locationIds, pStart1, pEnd1);

            foreach (ReceiptHeader header in mReceiptHeader)
            {
                ProcessReceiptHeaderRecord(aTempData, header);
            }

            foreach (ReceiptTender Tender in mReceiptTender)
            {
                ProcessReceiptTenderRecord(aTempData, Tender);
            }

            // This replaces the current-year lists, so the current-year loops above must finish
            // first.
            LoadReceiptHeader(locationIds, pStart2, pEnd2);

            foreach (ReceiptHeader header in mReceiptHeader)
            {
                ProcessReceiptHeaderRecord_LY(aTempData, header);
            }

            // The last-year tender list is applied here, so paid in, paid out and cash drops
            // count toward Cash_LY as they do toward Cash.
            foreach (ReceiptTender Tender in mReceiptTender)
            {
                ProcessReceiptTenderRecord_LY(aTempData, Tender);
            }    

            mReportData.AddRange(aTempData);
        }


        #region Process Receipt 

        /// <summary>
        /// Adds one current-year receipt to the row whose day of month matches its ReceiptDateTime;
        /// a null ReceiptDateTime throws. The receipt adds one to SalesCount and its Tax to Taxes.
        /// Each of its tenders adds its Amount to one bucket chosen by tender type, and tenders of
        /// any other type add nothing.
        /// </summary>
        private void ProcessReceiptHeaderRecord(ArrayList rData, ReceiptHeader pHeader)
        {
            foreach (cWeeklySalesReportData eachdate in rData)
            {
                if (eachdate.Date.Day == pHeader.ReceiptDateTime.Value.Day)
                {
                    eachdate.SalesCount += 1;
                    eachdate.Taxes += cConvert.ToDecimal(pHeader.Tax);

                    foreach (ReceiptTender Tender in pHeader.ReceiptTenders)
                    {
                        if (Tender.TenderType == "Cash") eachdate.Cash += cConvert.ToDecimal(Tender.Amount);
                        else if (Tender.TenderType == "Credit Card")
                        {
                            // When charges exist, the first charge's CardType picks the card
                            // bucket; otherwise the tender's OfflineCardType does. A card type
                            // that matches none of the tests falls into Credit.
                            if (Tender.ReceiptCharges.Count > 0)
                            {
                                // eg. "VISA" "M/C" "AMEX" "DISC" "DCVR" "PL CARD"
                                if (Tender.ReceiptCharges[0].CardType == "VISA") eachdate.Visa += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "AMEX") eachdate.Amex += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "MC" || Tender.ReceiptCharges[0].CardType == "M/C") eachdate.Master += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "DISC" || Tender.ReceiptCharges[0].CardType == "DCVR") eachdate.Disc += cConvert.ToDecimal(Tender.Amount);
                                else eachdate.Credit += cConvert.ToDecimal(Tender.Amount);
                            }
                            else
                            {
                                // "Visa", "MasterCard", "Amex", "Discover"
                                if (Tender.OfflineCardType == "Visa") eachdate.Visa += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "Amex") eachdate.Amex += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "MasterCard") eachdate.Master += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "Discover") eachdate.Disc += cConvert.ToDecimal(Tender.Amount);
                                else eachdate.Credit += cConvert.ToDecimal(Tender.Amount);
                            }
                        }
                        else if (Tender.TenderType == "Check") eachdate.Check += cConvert.ToDecimal(Tender.Amount);
                        else if (Tender.TenderType == "Gift Card") eachdate.GiftCard += cConvert.ToDecimal(Tender.Amount);
                    }
                }
            }
        }


        /// <summary>
        /// Mirrors ProcessReceiptHeaderRecord but writes the _LY fields; a change to the
        /// current-year bucketing needs the same change here to keep the two columns comparable.
        /// </summary>
        private void ProcessReceiptHeaderRecord_LY(ArrayList rData, ReceiptHeader pHeader)
        {
            foreach (cWeeklySalesReportData eachdate in rData)
            {
                if (eachdate.Date.Day == pHeader.ReceiptDateTime.Value.Day)
                {
                    eachdate.SalesCount_LY += 1;
                    eachdate.Taxes_LY += cConvert.ToDecimal(pHeader.Tax);

                    foreach (ReceiptTender Tender in pHeader.ReceiptTenders)
                    {
                        if (Tender.TenderType == "Cash") eachdate.Cash_LY += cConvert.ToDecimal(Tender.Amount);
                        else if (Tender.TenderType == "Credit Card")
                        {
                            if (Tender.ReceiptCharges.Count > 0)
                            {
                                // eg. "VISA" "M/C" "AMEX" "DISC" "DCVR" "PL CARD"
                                if (Tender.ReceiptCharges[0].CardType == "VISA") eachdate.Visa_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "AMEX") eachdate.Amex_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "MC" || Tender.ReceiptCharges[0].CardType == "M/C") eachdate.Master_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.ReceiptCharges[0].CardType == "DISC" || Tender.ReceiptCharges[0].CardType == "DCVR") eachdate.Disc_LY += cConvert.ToDecimal(Tender.Amount);
                                else eachdate.Credit_LY += cConvert.ToDecimal(Tender.Amount);
                            }
                            else
                            {
                                // "Visa", "MasterCard", "Amex", "Discover"
                                if (Tender.OfflineCardType == "Visa") eachdate.Visa_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "Amex") eachdate.Amex_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "MasterCard") eachdate.Master_LY += cConvert.ToDecimal(Tender.Amount);
                                else if (Tender.OfflineCardType == "Discover") eachdate.Disc_LY += cConvert.ToDecimal(Tender.Amount);
                                else eachdate.Credit_LY += cConvert.ToDecimal(Tender.Amount);
                            }
                        }
                        else if (Tender.TenderType == "Check") eachdate.Check_LY += cConvert.ToDecimal(Tender.Amount);
                        else if (Tender.TenderType == "Gift Card") eachdate.GiftCard_LY += cConvert.ToDecimal(Tender.Amount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the tender's Amount to Cash on the row with the same day of month, but only when
        /// its type is in aTenderType, so LoadReceiptHeader must have run first.
        /// </summary>
        private void ProcessReceiptTenderRecord(ArrayList rData, ReceiptTender pTender)
        {
            foreach (cWeeklySalesReportData eachdate in rData)
            {
                if (eachdate.Date.Day == pTender.DateTime.Value.Day)
                {
                    if (aTenderType.Contains(pTender.TenderType))
                    {
                        eachdate.Cash += cConvert.ToDecimal(pTender.Amount);
                    }
                }
            }
        }

        /// <summary>
        /// Like ProcessReceiptTenderRecord, but adds to Cash_LY, working on the tenders loaded for
        /// the last-year period.
        /// </summary>
        private void ProcessReceiptTenderRecord_LY(ArrayList rData, ReceiptTender pTender)
        {
            foreach (cWeeklySalesReportData eachdate in rData)
            {
                if (eachdate.Date.Day == pTender.DateTime.Value.Day)
                {
                    if (aTenderType.Contains(pTender.TenderType))
                    {
                        eachdate.Cash_LY += cConvert.ToDecimal(pTender.Amount);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Makes cKpiDataMonth entries by stepping back a month at a time from a shifted filter
        /// start while they stay on or after the filter end. For each entry it then works out the
        /// month's bounds and the same bounds a year earlier.
        /// </summary>
        private void SetupDataGrid()
        {
            ArrayList aKpiData = new ArrayList();
            cKpiDataMonth aData;
            DateTime mMonth = CompanySettings.Default.mDateFilter1start;
            mCutoff = CompanySettings.Default.mDateFilter1end;
            
            // Moves back as many days as today's day of month; on the 5th, for example, the start
            // moves back five days.
            TimeSpan ts = new TimeSpan(System.DateTime.Today.Day, 0, 0, 0);
            mMonth = mMonth.Subtract(ts);

            for (; mMonth >= mCutoff; mMonth =  mMonth.AddMonths(-1))
            {
                aData = new cKpiDataMonth(mMonth);
                aKpiData.Add(aData);
            }

            DateTime currentmonthStart;
            DateTime currentmonthEnd;
            DateTime aDateMonthStart_LY;
            DateTime aDateMonthEnd_LY; 

            foreach (cKpiDataMonth mData in aKpiData)
            {
                // A month runs from the 1st at midnight to one millisecond before the next 1st;
                // AddYears(-1) gives the same span a year earlier.
                currentmonthStart = new DateTime(mData.Date.Year, mData.Date.Month, 1, 0, 0, 0, 0);
                currentmonthEnd = currentmonthStart.AddMonths(1);
                currentmonthEnd = currentmonthEnd.AddMilliseconds(-1);
                aDateMonthStart_LY = currentmonthStart.AddYears(-1);
                aDateMonthEnd_LY = currentmonthEnd.AddYears(-1);

                foreach (InvGroup mInvGrp in mInvGroup)
                {
                }
            }


        }

        /// <summary>
        /// Splits the filter range into calendar months, newest first, and runs every inventory
        /// group over each month's part together with the same dates a year earlier. For example, a
        /// filter from the 10th of one month to the 20th of the next gives two passes: the 1st to
        /// the 20th of the later month, then the 10th to the end of the earlier one.
        /// </summary>
        private void StartProcessing()
        {
            DateTime datPeriodEnd;
            DateTime datPeriodStart;

            DateTime mStart = CompanySettings.Default.mDateFilter1end;
             mCutoff = CompanySettings.Default.mDateFilter1start;

            // These start as the first instant and the last millisecond of the filter end's month.
            DateTime mMonthStart = new DateTime(mStart.Date.Year, mStart.Date.Month, 1, 0, 0, 0, 0);
            DateTime mMonthEnd = mMonthStart.AddMonths(1);
            mMonthEnd = mMonthEnd.AddMilliseconds(-1);
            
               
            // The month end steps back by way of the 1st: add 1 ms, go back a month, then take 1
            // ms off. AddMonths(-1) alone would clip days; from the 30th of a 30-day month it
            // would land on the 30th and miss a 31st.
            for (; mMonthEnd >= mCutoff; mMonthEnd = mMonthEnd.AddMilliseconds(1), mMonthEnd = mMonthEnd.AddMonths(-1), mMonthEnd = mMonthEnd.AddMilliseconds(-1))
            {
                datPeriodStart = mMonthStart;
                // Only a month that begins before the filter start gets clamped, and that is the
                // earliest month, processed last.
                if (datPeriodStart <= mCutoff) datPeriodStart = mCutoff;
                // Period end is the earlier of the month end and the filter end
                datPeriodEnd = mMonthEnd;
                if (datPeriodEnd > mStart) datPeriodEnd = mStart;


                foreach (InvGroup mInvGrp in mInvGroup)
                {
                    ProcessInvGroups(mInvGrp, datPeriodStart, datPeriodEnd, datPeriodStart.AddYears(-1), datPeriodEnd.AddYears(-1));
                }

                // Kept in step with mMonthEnd so both refer to the same month on the next pass.
                mMonthStart = mMonthStart.AddMonths(-1);

            }


        }
    }
}
