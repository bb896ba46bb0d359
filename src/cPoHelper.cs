/*
 * Supplies purchase order helpers over an IdeaBlade PersistenceManager: fixed status strings, the
 * next PO number for the new-PO location, a filtered list of open or planned PO headers, and the
 * transfers that move a combined PO's goods to other inventory groups. Each query built in this
 * class uses QueryStrategy.CacheOnly, so results depend on which entities the manager has already
 * loaded. CreateTransfersForCombined groups a combined PO's child POs by inventory group, sums
 * their detail lines into consolidated items, builds one TransferHeader with details per group,
 * saves them and reports the transfer numbers in a message box.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using WindowsApplication2.Wizards;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// All members are static; the class keeps no state of its own and reads settings from
    /// CompanySettings.Default, cCompany and cEmployee.
    /// </summary>
    public class cPoHelper
    {
        /// <summary>
        /// Each status string is padded with trailing spaces to ten characters, e.g. "Open" plus
        /// six spaces, so an equality test or query against a trimmed "Open" will not match it.
        /// </summary>
        public static String Status_Combined
        {
            get
            {
                String str = "Combined  ";
                return str;
            }
        }
        public static String Status_Open
        {
            get
            {
                String str = "Open      ";
                return str;
            }
        }
        public static String Status_Planned
        {
            get
            {
                String str = "Planned   ";
                return str;
            }
        }
        public static String Status_Closed
        {
            get
            {
                String str = "Closed    ";
                return str;
            }
        }
        public static String Status_Cancelled
        {
            get
            {
                String str = "Cancelled ";
                return str;
            }
        }

        /// <summary>
        /// Starts from the count of PO headers at CompanySettings.Default.mNewPOLocation plus one
        /// plus mStartingPONumber, then raises that value past any existing PONum it meets.
        /// Example: starting number 1000 and headers 1001, 1002 and 1005 give 3 + 1 + 1000 = 1004,
        /// which 1005 pushes to 1006. The method writes nothing back.
        /// </summary>
        public static long GetNextPoNum(PersistenceManager pPersMgr)
        {
            long lNextPoNum = 0;

            EntityList<POHeader> fPoList = new EntityList<POHeader>();
            fPoList.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetPOHeader_Wkst(pPersMgr, CompanySettings.Default.mNewPOLocation));
            // Both branches give the same value, since Count is zero in the first; with no headers
            // the result is mStartingPONumber + 1.
            if (fPoList.Count == 0)
            {
                lNextPoNum = 1 + CompanySettings.Default.mStartingPONumber;
            }
            else
            {
                lNextPoNum = fPoList.Count + 1 + CompanySettings.Default.mStartingPONumber;
            }
            // List order does not matter for the bound: each header leaves the candidate above its
            // PONum and later steps only raise it, so the result exceeds every listed PONum.
            foreach (POHeader fPo in fPoList)
            {
                if (lNextPoNum <= fPo.PONum)
                {
                    lNextPoNum = fPo.PONum + 1;
                }
            }
            return lNextPoNum;
        }

        /// <summary>
        /// Gathers, location by location, the headers whose status is Open or Planned;
        /// filterStoreCreated keeps only those with a non-null SOId and noReceiving keeps only
        /// those with no ReceivingHeaders. Any exception is swallowed, so the caller gets whatever
        /// was gathered before the failure, possibly an empty list, and cannot tell that anything
        /// went wrong.
        /// </summary>
        public static EntityList<POHeader> RetrievePoList(PersistenceManager pPersMgr, Boolean filterStoreCreated, Boolean noReceiving)
        {
            EntityList<POHeader> PoList = new EntityList<POHeader>();

            try
            {
                // Holds the padded status strings, so only headers whose stored Status equals them
                // exactly are returned.
                ArrayList Open = new ArrayList();
                Open.Add(Status_Open);
                Open.Add(Status_Planned);

                EntityList<CompanyLocation> AllLocations = new EntityList<CompanyLocation>();
                AllLocations.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCompanyLocation(pPersMgr));

                PoList.Clear();

                foreach (CompanyLocation Loc in AllLocations)
                {
                    // A fresh query per location; results are appended, so headers are grouped by
                    // location in the order GetCompanyLocation returns them.
                    RdbQuery fQuery = new RdbQuery(typeof(POHeader));
                    fQuery.AddClause("LocationId", EntityQueryOp.EQ, Loc.LocationId);
                    fQuery.AddClause("Status", EntityQueryOp.In, Open);
                    if (filterStoreCreated)
                        fQuery.AddClause("SOId", EntityQueryOp.NE, null);
                    // CacheOnly: headers not yet loaded into pPersMgr are not found.
                    PoList.AddRange(pPersMgr.GetEntities<POHeader>(fQuery, QueryStrategy.CacheOnly));
                }

                // Runs once over the combined list, after all locations are queried.
                if (noReceiving)
                {
                    Predicate<POHeader> Exp = delegate(POHeader pHeader)
                    {
                        if (pHeader.ReceivingHeaders.Count > 0)
                            return false;
                        else
                            return true;
                    };
                    List<POHeader> Filtered = PoList.FindAll(Exp);
                    PoList.ReplaceRange(Filtered);
                }
            }
            catch
            { }
            return PoList;
        }

        /// <summary>
        /// Acts only when pHeader has child POHeaders and no TransferHeaders yet; with existing
        /// transfers it shows a message, and with no children it does nothing. Child POs in
        /// pHeader's own inventory group are skipped, and for each other group one transfer is
        /// built from their summed detail lines. Results and failures are reported by message box;
        /// nothing is returned.
        /// </summary>
        public static void CreateTransfersForCombined(PersistenceManager pPersMgr, POHeader pHeader)
        {
            try
            {
                if (pHeader.POHeaders.Count > 0)
                {
                    if (pHeader.TransferHeaders.Count == 0)
                    {
                        EntityList<TransferHeader> TransferHeaders = new EntityList<TransferHeader>();
                        EntityList<TransferDetail> TransferDetails = new EntityList<TransferDetail>();
                        EntityList<Entity> SaveList = new EntityList<Entity>();
                        EntityList<POHeader> SubPoList = new EntityList<POHeader>();
                        SubPoList.ReplaceRange(pHeader.POHeaders);
                        // Distinct inventory groups of the child POs' locations; Contains keeps
                        // each group once even when several children share it.
                        EntityList<InvGroup> SubToList = new EntityList<InvGroup>();
                        foreach (POHeader Po in SubPoList)
                        {
                            if (!SubToList.Contains(Po.CompanyLocation.InvGroup))
                            {
                                SubToList.Add(Po.CompanyLocation.InvGroup);
                            }
                        }
                        foreach (InvGroup vGroup in SubToList)
                        {
                            // The parent location's own group gets no transfer.
                            if (vGroup.InvGroupId != pHeader.CompanyLocation.InvGroup.InvGroupId)
                            {
                                EntityList<POHeader> vPoList = new EntityList<POHeader>();
                                // Reloads the children by ParentPOLocation and ParentPONum within
                                // the company rather than using pHeader.POHeaders, then keeps
                                // those whose location is in vGroup.
                                RdbQuery fQuery = new RdbQuery(typeof(POHeader));
                                fQuery.AddClause(WindowsApplication2.Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                                fQuery.AddClause("ParentPOLocation", EntityQueryOp.EQ, pHeader.LocationId);
                                fQuery.AddClause("ParentPONum", EntityQueryOp.EQ, pHeader.PONum);
                                vPoList.ReplaceRange(pPersMgr.GetEntities<POHeader>(fQuery, QueryStrategy.CacheOnly));
                                Predicate<POHeader> Exp = delegate(POHeader fHeader)
                                {
                                    if (fHeader.CompanyLocation.InvGroupId == vGroup.InvGroupId)
                                        return true;
                                    else
                                        return false;
                                };
                                List<POHeader> vFilteredPos = vPoList.FindAll(Exp);
                                vPoList.ReplaceRange(vFilteredPos);
                                List<cPoDetailConsolidated> ConList = new List<cPoDetailConsolidated>();
                                foreach (POHeader Po in vPoList)
                                {
                                    EntityList<PODetail> PoDList = new EntityList<PODetail>();
                                    RdbQuery fQuery2 = new RdbQuery(typeof(PODetail));
                                    fQuery2.AddClause("LocationId", EntityQueryOp.EQ, Po.LocationId);
                                    fQuery2.AddClause("PONum", EntityQueryOp.EQ, Po.PONum);
                                    PoDList.ReplaceRange(pPersMgr.GetEntities<PODetail>(fQuery2, QueryStrategy.CacheOnly));
                                    foreach (PODetail vDetail in PoDList)
                                    {
                                        // A detail with a null or empty FlashItemNum counts as a
                                        // regular item; any other is a flash item.
                                        bool NonFlash = vDetail.FlashItemNum == null || vDetail.FlashItemNum == "";
                                        Predicate<cPoDetailConsolidated> ItemExpression = delegate(cPoDetailConsolidated pDetail)
                                        {
                                            if (pDetail.Inventory == vDetail.Inventory)
                                                return true;
                                            else
                                                return false;
                                        };
                                        List<cPoDetailConsolidated> ItemList = ConList.FindAll(ItemExpression);
                                        // A regular item adds its quantity to the first
                                        // consolidated entry with the same Inventory; a flash
                                        // item, or a first occurrence, always gets a new entry.
                                        // Example: two child POs in one group each ordering the
                                        // same regular item, 3 and 4 units, give one entry of 7.
                                        if (ItemList.Count > 0 & NonFlash)
                                        {
                                            ItemList[0].Quantity += cConvert.ToDecimal(vDetail.Quantity);
                                        }
                                        else
                                        {
                                            cPoDetailConsolidated Detail = new cPoDetailConsolidated(vDetail.Inventory, cConvert.ToDecimal(vDetail.Quantity));
                                            // Flash entries carry the detail's own description and
                                            // flash item number, and since flash items never
                                            // merge, each stays a separate line.
                                            if (!NonFlash)
                                            {
                                                Detail.FlashDescription = vDetail.Description;
                                                Detail.FlashItemNum = vDetail.FlashItemNum;
                                            }
                                            ConList.Add(Detail);
                                        }
                                    }
                                }

                                if (ConList.Count > 0)
                                {
                                    // One header per group that has any consolidated items; the
                                    // parent location's InvGroupId and vGroup's id are passed in
                                    // that order, with the current store, company code and
                                    // employee.
                                    TransferHeader Header = TransferHeader.Create(pPersMgr, CompanySettings.Default.CurrentStoreNum, cConvert.ToInt64(cCompany.CompanyCode), cEmployee.EmployeeId, cConvert.ToInt64(pHeader.CompanyLocation.InvGroupId), vGroup.InvGroupId);
                                    Header.TransferNum = WindowsApplication2.Helper_Classes.cTransfers.GetNewTransferNum(pPersMgr);
                                    // Links the transfer to the combined PO by its Id.
                                    Header.PoHeaderId = pHeader.Id;
                                    TransferHeaders.Add(Header);
                                    SaveList.Add(Header);
                                    foreach (cPoDetailConsolidated Detail in ConList)
                                    {
                                        // Quantity is converted to a whole number with
                                        // cConvert.ToInt64, and Price and Cost come from the
                                        // Inventory record, not from the PO detail.
                                        TransferDetail Det = TransferDetail.Create(pPersMgr, cConvert.ToInt64(cCompany.CompanyCode), Detail.Inventory.ItemNum, cConvert.ToInt64(Detail.Quantity));
                                        Det.TransferId = Header.TransferId;
                                        Det.Price = cConvert.ToDecimal(Detail.Inventory.Price);
                                        Det.Cost = cConvert.ToDecimal(Detail.Inventory.Cost);
                                        TransferDetails.Add(Det);
                                        SaveList.Add(Det);
                                    }
                                }
                            }
                        }
                        // Headers and details are saved together first; a failure there is shown
                        // and ends the method. The two later saves of the same entities run
                        // separately, and each of their catch blocks ignores its own failure.
                        if (SaveList.Count > 0)
                        {
                            try
                            {
                                pPersMgr.SaveChanges(SaveList);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("Transfers could not be saved: " + ex.Message);
                                return;
                            }
                        }
                        if (TransferHeaders.Count > 0)
                        {
                            try
                            {
                                pPersMgr.SaveChanges(TransferHeaders);
                            }
                            catch
                            { }
                        }
                        if (TransferDetails.Count > 0)
                        {
                            try
                            {
                                pPersMgr.SaveChanges(TransferDetails);
                            }
                            catch
                            { }
                        }
                        // The message lists every transfer header built, even if one of the two
                        // later saves failed silently.
                        String Output = TransferHeaders.Count.ToString() + " transfer(s) created.";
                        Output += System.Environment.NewLine + "Transfer Number(s):";
                        foreach (TransferHeader THeader in TransferHeaders)
                        {
                            Output += System.Environment.NewLine + THeader.TransferNum;
                        }
                        XtraMessageBox.Show(Output);
                    }
                    else
                    {
                        // Shown when pHeader already has TransferHeaders, so calling the method
                        // again builds nothing new.
                        XtraMessageBox.Show("Transfers have already been created.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the queries and Create calls before the saves; entities
                // created before such a failure are left unsaved by this method.
                XtraMessageBox.Show("Transfers could not be created: " + ex.Message);
            }
        }
    }
}
