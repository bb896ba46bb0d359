/*
 * Copies the average cost of each purchase order line onto matching receipt detail lines, then
 * saves them. StartUpdatingCosts runs the steps in a fixed order and passes data between them
 * through fields. It collects the item numbers, then finds the receiving headers for the order's
 * location and number. It loads receipt headers at that location dated on or after the first
 * receiving time, then their details limited to the order's items. Finally it sets each matching
 * detail's Cost and saves. Nothing is queried or saved unless a receiving header exists.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using DevExpress.XtraEditors;
using IdeaBlade.Util;

namespace WindowsApplication2
{
    /// <summary>
    /// Holds an item number and the average cost to write onto receipt lines for that item.
    /// </summary>
    public class aUpdatePOCosts
    {
        public aUpdatePOCosts()
        {
            this.ItemNum = 0;
            this.AvgCost = 0;
        }

        private long itemnum;
        private decimal avgcost;

        public long ItemNum
        {
            get
            {
                return itemnum;
            }
            set
            {
                this.itemnum = value;
            }
        }

        public decimal AvgCost
        {
            get
            {
                return avgcost;
            }
            set
            {
                this.avgcost = value;
            }
        }
    }

    public class cUpdateCosts
    {
        private PersistenceManager mPersMgr;
        private EntityList<PODetail> mPODetails;
        private EntityList<ReceivingHeader> mReceiveHeader;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private string LocationId;
        private long PONum;
        private DateTime FilterTime;
        /// <summary>
        /// Holds aUpdatePOCosts entries, one per PO detail, while ItemNums holds just their item
        /// numbers for filtering.
        /// </summary>
        private ArrayList ItemsToUpdate;
        private ArrayList ItemNums;
        private ArrayList ReceiptNums;
        /// <summary>
        /// Reused as scratch space while RetrieveItemsNums builds each entry.
        /// </summary>
        aUpdatePOCosts ItemTemp;

        public void StartUpdatingCosts(PersistenceManager passedin, EntityList<PODetail> Details)
        {
            // An empty list does nothing, not even a save.
            if (Details.Count > 0)
            {
                mPersMgr = passedin;
                mPODetails = Details;

                FilterTime = new DateTime();
                    
                // Get store num from first detail
                LocationId = Details[0].LocationId;
                // Only the first detail's location and PO number drive the receiving and receipt
                // lookups for all details.
                PONum = Details[0].PONum.Value;

                // Get Items 
                RetrieveItemsNums();

                // Get all the possible receiving headers - need to check when they were created
                RetrieveReceive();

                // Without a receiving header there is no start time to filter receipts by, so the
                // run stops here.
                if (mReceiveHeader.Count > 0)
                {
                    // Get all possible receipt headers - need to use filters
                    RetrieveReceiptHeaders();

                    //Get all the receipt numbers
                    RetrieveReceiptNums();

                    // Get the receipt details limited by receipt numbers and items
                    RetrieveReceiptDetailsAlt();

                    // update costs 
                    UpdateCosts();

                    // save costs
                    SaveAllChanges(true);
                }

            }                   
        }

        private void RetrieveItemsNums()
        {
            ItemsToUpdate = new ArrayList();
            ItemNums = new ArrayList();

            for (int c = 0; c < mPODetails.Count; c++)
            {
                ItemTemp = new aUpdatePOCosts();
                ItemTemp.ItemNum = mPODetails[c].ItemNum.Value;
                ItemTemp.AvgCost = mPODetails[c].AvgCost;

                ItemsToUpdate.Add(ItemTemp);
                ItemNums.Add(mPODetails[c].ItemNum.Value);
            }
        }

        private void RetrieveReceive()
        {
            mReceiveHeader = new EntityList<ReceivingHeader>();
            mReceiveHeader.ReplaceRange(cPersistenceHelper.GetReceivingHeader_byIndex(mPersMgr, LocationId, PONum));
        }

        private void RetrieveReceiptHeaders()
        {
            // The first receiving header's time becomes the lower bound for receipts.
            FilterTime = mReceiveHeader[0].ReceiveDateTime.Value;

            mReceiptHeader = new EntityList<ReceiptHeader>();
            
            /* Using Query */

            RdbQuery qry = new RdbQuery(typeof(ReceiptHeader));
            
            // GE makes the bound inclusive, so a receipt stamped at exactly the receiving time is
            // included.
            qry.AddClause(ReceiptHeader.PropertyNames.ReceiptDateTime, EntityQueryOp.GE, FilterTime);
            qry.AddClause(ReceiptHeader.PropertyNames.LocationId, EntityQueryOp.EQ, LocationId);

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(qry));
        }

        private void RetrieveReceiptNums()
        {
            ReceiptNums = new ArrayList();
            for (int c = 0; c < mReceiptHeader.Count; c++)
            {
                ReceiptNums.Add(mReceiptHeader[c].ReceiptNum);
            }
        }

        private void RetrieveReceiptDetails()
        {
            TraceFns.WriteLineIf(true, "RetrieveReceiptDetails " + System.DateTime.Now.ToLongTimeString());

            mReceiptDetail = new EntityList<ReceiptDetail>();
            RdbQuery qry = new RdbQuery(typeof(ReceiptDetail));

            qry.AddClause(ReceiptDetail.PropertyNames.ReceiptNum, EntityQueryOp.In, ReceiptNums);
            qry.AddClause(ReceiptDetail.PropertyNames.LocationId, EntityQueryOp.EQ, LocationId);

            // Optional but should help by limiting stuff 
            qry.AddClause(ReceiptDetail.PropertyNames.ItemNum, EntityQueryOp.In, ItemNums);

            mReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(qry));
        }

        private void RetrieveReceiptDetailsAlt()
        {
            TraceFns.WriteLineIf(true, "RetrieveReceiptDetails " + System.DateTime.Now.ToLongTimeString());
                        
            mReceiptDetail = new EntityList<ReceiptDetail>();
            EntityList<ReceiptDetail> mTempReceiptDetail = new EntityList<ReceiptDetail>();

            // Issues one lookup per receipt number for that location and gathers all their details
            // before filtering.
            foreach (long num in ReceiptNums)
            {
                mTempReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_byHeader(mPersMgr, LocationId, num));
            }

            // Keeps only details for items on the purchase order. ArrayList.Contains compares by
            // Equals against the boxed item numbers.
            Predicate<ReceiptDetail> pred = delegate(ReceiptDetail pDetail) 
            {
                if (ItemNums.Contains(pDetail.ItemNum)) return true; 
                else return false;
            };

            List<ReceiptDetail> mResults = mTempReceiptDetail.FindAll(pred);

            mReceiptDetail.ReplaceRange(mResults);

        }

        private void UpdateCosts()
        {
            // Each receipt detail is checked against every entry. If an item appears on several PO
            // lines, the last matching entry's cost wins: entries (7, 4.00) then (7, 4.50) leave
            // Cost at 4.50.
            for (int c = 0; c < mReceiptDetail.Count; c++)
            {

                // Update nasty c style record
                for (int b = 0; b < ItemsToUpdate.Count; b++ )
                {
                    aUpdatePOCosts pItems = (aUpdatePOCosts)ItemsToUpdate[b];
                    if (pItems.ItemNum == mReceiptDetail[c].ItemNum)
                    {
                        mReceiptDetail[c].Cost = pItems.AvgCost;
                    }
                }
            }
        }

        /// <summary>
        /// Saves only when there are pending changes. A PersistenceManagerSaveException is shown in
        /// a message box with the underlying exception and is not rethrown, so the caller continues
        /// as if the save finished.
        /// </summary>
        private void SaveAllChanges(bool mConfirm)
        {
            if (mPersMgr.HasChanges())
            {
                try
                {
                    mPersMgr.SaveChanges();
                    if (mConfirm)
                    {
                    }

                }
                catch (PersistenceManagerSaveException exc)
                {
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + exc.SaveResult.Exception.ToString());
                }
            }
            else
            {
            }
        }
    }
}
