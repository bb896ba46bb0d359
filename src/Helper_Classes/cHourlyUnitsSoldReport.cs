/*
 * Totals the sale and return receipts in the filter's range per clock hour. RunReportAsync reads
 * the dates and locations from CompanySettings, loads the headers, and walks each header's detail
 * lines into one cHourlyUnitsData per hour. As it goes it updates the shared mProgress, which the
 * caller polls through GetProgressString and GetProgressUnit. It returns the hourly rows, sorted
 * by time, as an object.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Hourly units sold: the sale and return lines in the filter's range at the chosen stores,
    /// totalled per hour. Runs on a background worker; the progress is read from the statics.
    /// </summary>
    public class cHourlyUnitsSoldReport
    {
        /// <summary>
        /// Static and shared by all runs, so the two progress properties report whichever run
        /// updated it last.
        /// </summary>
        private static readonly cReportProgress mProgress = new cReportProgress();

        public static string GetProgressString
        {
            get { return mProgress.Text; }
        }

        public static int GetProgressUnit
        {
            get { return mProgress.Percent; }
        }

        public static object RunReportAsync(PersistenceManager pPersMgr)
        {
            mProgress.Start("Hours");
            DateTime tStart = CompanySettings.Default.mDateFilter1start;
            DateTime tEnd = CompanySettings.Default.mDateFilter1end;

            RdbQuery tQry = new RdbQuery(typeof(ReceiptHeader));
            tQry.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            tQry.AddClause("ReceiptDateTime", EntityQueryOp.Between, tStart, tEnd);
            tQry.AddClause("ReceiptType", EntityQueryOp.In, new System.Collections.ArrayList { 0L, 1L });
            EntityList<ReceiptHeader> tHeaders = new EntityList<ReceiptHeader>();
            tHeaders.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(tQry));

            // Progress counts headers, not detail lines.
            mProgress.Total = tHeaders.Count;
            mProgress.Count = 0;
            Dictionary<DateTime, cHourlyUnitsData> tHours = new Dictionary<DateTime, cHourlyUnitsData>();
            List<cHourlyUnitsData> tResult = new List<cHourlyUnitsData>();
            foreach (ReceiptHeader tHeader in tHeaders)
            {
                // A header with no date lands in the DateTime.MinValue bucket. Minutes and seconds
                // are dropped, so a receipt at 14:37:52 goes in the 14:00:00 row of the same day.
                DateTime tTime = tHeader.ReceiptDateTime ?? DateTime.MinValue;
                DateTime tHour = new DateTime(tTime.Year, tTime.Month, tTime.Day, tTime.Hour, 0, 0);
                cHourlyUnitsData tRow;
                if (!tHours.TryGetValue(tHour, out tRow))
                {
                    tRow = new cHourlyUnitsData();
                    tRow.TimeStamp = tHour;
                    tRow.DayOfWeek = tHour.DayOfWeek.ToString();
                    tHours.Add(tHour, tRow);
                    tResult.Add(tRow);
                }
                foreach (ReceiptDetail tDetail in tHeader.ReceiptDetails)
                {
                    // Cost is multiplied by the quantity, while ExtPrice is added as it stands.
                    decimal tQty = cConvert.ToDecimal(tDetail.Quantity);
                    tRow.Quantity += tQty;
                    tRow.ExtPrice += cConvert.ToDecimal(tDetail.ExtPrice);
                    tRow.ExtCost += cConvert.ToDecimal(tDetail.Cost) * tQty;
                }
                // Margin and its percentage are recomputed from the running totals after each
                // header, so the hour's last header leaves the final values. For example, ExtPrice
                // 200 and ExtCost 150 give Margin 50 and MarginPerc 25.00. A zero ExtPrice gives 0
                // instead of a division by zero.
                tRow.Margin = tRow.ExtPrice - tRow.ExtCost;
                tRow.MarginPerc = tRow.ExtPrice == 0 ? 0 : Decimal.Round(tRow.Margin / tRow.ExtPrice * 100, 2);
                mProgress.Count++;
            }
            // Rows are created in the order the headers arrive, and no sort is applied to the
            // query, so they are sorted by hour here.
            tResult.Sort(delegate(cHourlyUnitsData a, cHourlyUnitsData b) { return a.TimeStamp.CompareTo(b.TimeStamp); });
            return tResult;
        }
    }
}
