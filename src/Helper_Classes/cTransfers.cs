/*
 * Picks the next free transfer number for the current store by scanning every transfer header of
 * the user's company; nothing is saved here.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Transfer numbering. A transfer number is "&lt;StoreNum&gt; &lt;n&gt;", n one past the highest
    /// number this store has used (the first is 1001), the form the journal import also uses.
    /// </summary>
    public static class cTransfers
    {
        #region Numbering

        public static string GetNewTransferNum(PersistenceManager pPersMgr)
        {
            // With no store number the prefix is empty, and every stored number is parsed whole.
            string aPrefix = (CompanySettings.Default.CurrentStoreNum ?? "").Trim();

            RdbQuery aQuery = new RdbQuery(typeof(TransferHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            EntityList<TransferHeader> aHeaders = new EntityList<TransferHeader>();
            aHeaders.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(aQuery));

            long aNext = 1001;
            List<string> aUsed = new List<string>();
            foreach (TransferHeader aHeader in aHeaders)
            {
                string aNum = (aHeader.TransferNum ?? "").Trim();
                // Every number is recorded before the prefix test, so the clash check below also
                // covers other stores.
                aUsed.Add(aNum);
                // The trailing space keeps prefix "1" from matching "12 1005".
                if (aPrefix.Length > 0 && !aNum.StartsWith(aPrefix + " "))
                    continue;
                string aRest = aPrefix.Length > 0 ? aNum.Substring(aPrefix.Length).Trim() : aNum;
                long aValue;
                // Only values at or above the current candidate raise it: "12 1005" makes 1006,
                // while 500 leaves 1001.
                if (long.TryParse(aRest, out aValue) && aValue >= aNext)
                    aNext = aValue + 1;
            }

            // Trim drops the leading space when the prefix is empty, giving "1001".
            string aResult = (aPrefix + " " + aNext.ToString()).Trim();
            while (aUsed.Contains(aResult))
            {
                aNext++;
                aResult = (aPrefix + " " + aNext.ToString()).Trim();
            }
            return aResult;
        }

        #endregion
    }
}
