using System;
using System.Collections;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// In-transit quantities: every line of a shipped transfer that is not yet received or
    /// cancelled counts out of its source store and into its destination store.
    /// </summary>
    public class cTransferQty
    {
        #region Public Methods

        /// <summary>
        /// Builds the in-transit rows and shows them in the in-transit window.
        /// </summary>
        public static void CreateQtyWindow(PersistenceManager pPersMgr)
        {
            xInTransForm.ShowForm(GetInTransit(pPersMgr));
        }

        /// <summary>
        /// One TransferQty row per line and store: QtyOut at the source, QtyIn at the destination.
        /// </summary>
        public static ArrayList GetInTransit(PersistenceManager pPersMgr)
        {
            RdbQuery aQuery = new RdbQuery(typeof(TransferHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddClause("IsShipped", EntityQueryOp.EQ, true);
            EntityList<TransferHeader> aHeaders = new EntityList<TransferHeader>();
            aHeaders.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(aQuery));

            ArrayList aRows = new ArrayList();
            foreach (TransferHeader aHeader in aHeaders)
            {
                if (aHeader.IsReceived == true || aHeader.IsCanceled == true)
                    continue;
                string aSource = aHeader.StoreNameSource ?? "";
                string aDest = aHeader.StoreNameDestination ?? "";
                foreach (TransferDetail aDetail in aHeader.TransferDetails)
                {
                    decimal aQty = cConvert.ToDecimal(aDetail.Quantity);
                    string aItem = ((aDetail.Sku ?? "").Trim() + " " + (aDetail.Description ?? "")).Trim();

                    TransferQty aOut = new TransferQty();
                    aOut.ItemDescrip = aItem;
                    aOut.StoreGrid = aSource;
                    aOut.QtyOut = aQty;
                    aRows.Add(aOut);

                    TransferQty aIn = new TransferQty();
                    aIn.ItemDescrip = aItem;
                    aIn.StoreGrid = aDest;
                    aIn.QtyIn = aQty;
                    aRows.Add(aIn);
                }
            }
            return aRows;
        }

        #endregion
    }
}
