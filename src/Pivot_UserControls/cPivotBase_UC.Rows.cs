using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// The loading and row building the BI pages share: the company's headers of a date range
    /// from the private cache, and one flat row per detail line of each header.
    /// </summary>
    public partial class cPivotBase_UC
    {
        #region Rows

        /// <summary>Fills pList with the company's rows whose pDateField lies in the range.</summary>
        protected void LoadRange<T>(EntityList<T> pList, string pDateField, DateTime pStart, DateTime pEnd) where T : Entity
        {
            RdbQuery aQuery = new RdbQuery(typeof(T));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(pDateField, EntityQueryOp.Between, pStart, pEnd);
            pList.ReplaceRange(mPersMgr.GetEntities<T>(aQuery, QueryStrategy.CacheOnly));
        }

        /// <summary>Empties the rows and restarts the counter at 0 of pTotal.</summary>
        protected void StartRows(long pTotal)
        {
            mReportData.Clear();
            aCount = 0;
            aCountTotal = pTotal;
        }

        /// <summary>
        /// Counts each header and adds a row per detail of it; a detail whose row cannot be
        /// made is skipped with a trace line naming pPage.
        /// </summary>
        protected void AddDetailRows<THeader, TDetail>(IEnumerable<THeader> pHeaders, Func<THeader, IEnumerable<TDetail>> pDetails,
            Func<THeader, TDetail, object> pRow, string pPage)
        {
            foreach (THeader aHeader in pHeaders)
            {
                aCount++;
                foreach (TDetail aDetail in pDetails(aHeader))
                {
                    try
                    {
                        mReportData.Add(pRow(aHeader, aDetail));
                    }
                    catch (Exception ex)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(true, pPage + " BI row skipped: " + ex.Message);
                    }
                }
            }
        }

        #endregion
    }
}
