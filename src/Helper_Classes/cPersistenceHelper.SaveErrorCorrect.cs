/*
 * Tries to repair, in place, the entities a save reported as failed. For each entity it logs the
 * error text in RowError, matches the entity's exact runtime type, then looks for the kind of
 * database constraint named in that text and applies a remedy for that type. The remedies are of a
 * few kinds: give the row a new id with GenerateId and then call FixTempIds on the shared manager;
 * point a broken foreign key at a default value or at null; save the missing parent alone with its
 * own SaveChanges call; remove the row from the manager; or renumber a document whose number
 * clashes with another. The manager's default persistence order is reset before each entity, and
 * again inside some branches. Each type block swallows its own exceptions, so one failed remedy
 * does not stop the loop, and the method returns whether any entity reached a branch that sets
 * fixedIt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using System.Data;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2.Properties;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Takes the manager whose save failed and the entities it reported with errors. The text
        /// in each entity's RowError decides the remedy. Returns true once any entity reached a
        /// branch that sets fixedIt. Returns false for an empty list, or when no entity matched a
        /// handled type and message. The failing entities are changed, renumbered or removed from
        /// the manager, but none of them is passed to SaveChanges here; only parents or related
        /// rows are saved from this method.
        /// </summary>
        public static bool SaveErrorCorrect(PersistenceManager mPersMgr, IList<Entity> entitiesWithErrors)
        {
            // Never set back to false, so one handled entity is enough for a true result even if
            // every other entity was left alone. Each branch assigns it only after its own steps
            // ran without throwing. When a step throws, the type's catch skips the assignment, and
            // the value stays whatever earlier entities left.
            bool fixedIt = false;
            // Entities are handled one after another against the same manager. A remedy for an
            // earlier entity can already have saved a parent, changed ids through FixTempIds, or
            // removed rows, so later entities in the list may see a different state than the one
            // the save reported.
            foreach (Entity e in entitiesWithErrors)
            {
                // The condition is the literal true, so this trace is not gated by a setting. The
                // traces in the store quantity block further down depend on SavingDebug instead.
                TraceFns.WriteLineIf(true, "Entity Save Error: " + e.RowError);
                try 
                {
                    // Runs for every entity before its type block, even for types that have no
                    // block below. Any exception from FixPersistenceOrder or from the assignment
                    // is swallowed here, so the entity is still handled with whatever order the
                    // manager already had.
                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                }
                catch
                {}

                // GetType() is compared for equality, so only entities of exactly this type match,
                // not subclasses. The type blocks below are separate ifs rather than an else
                // chain. An object has one runtime type, though, so at most one block runs for
                // each entity.
                if (e.GetType() == typeof(ReceiptHeader))
                {
                    #region ReceiptHeader
                    // Every type block has its own empty catch. A failed cast, a null navigation,
                    // or a throw from GenerateId, FixTempIds or an unguarded SaveChanges ends only
                    // this entity's handling, and leaves fixedIt unchanged for it.
                    try
                    {
                        ReceiptHeader rh = (ReceiptHeader)e;
                        // Messages are matched with String.Contains, which is ordinal and
                        // case-sensitive, so the text has to appear exactly as written here. In
                        // the else-if chain only the first matching kind of constraint is handled.
                        // For receipt headers the check violation is tested first, and a message
                        // naming two kinds gets only that one remedy.
                        if (rh.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Only the id-positive check named here is handled. Any other check
                            // violation on this type enters the outer branch, changes nothing,
                            // leaves fixedIt as it was, and never reaches the catch-all else at
                            // the end of the chain.
                            if (rh.RowError.Contains("CK_ReceiptHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A new id is requested only while Id is zero or negative, and a
                                // positive Id is kept. FixTempIds still runs and fixedIt is still
                                // set either way. Example: a receipt with Id -5 gets a new value
                                // from GenerateId, while one with Id 12 stays at 12 and is still
                                // counted as handled.
                                if (rh.Id <= 0)
                                    mPersMgr.GenerateId(rh, ReceiptHeader.IdEntityColumn);

                                // FixTempIds is called after GenerateId, so it runs with the
                                // receipt already holding its new id value.
                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (rh.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new id is generated only when the message names this table's own
                            // primary key. A primary key violation on some other key skips
                            // GenerateId, yet FixTempIds still runs and fixedIt is still set.
                            if (rh.RowError.Contains("PK_ReceiptHeader"))
                            {
                                mPersMgr.GenerateId(rh, ReceiptHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rh.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the customer link is acted on. A foreign key error naming
                            // another constraint goes straight to FixTempIds and still sets
                            // fixedIt.
                            if (rh.RowError.Contains("FK_ReceiptHeader_Customer"))
                            {
                                // A detached customer is not tracked by the manager and cannot be
                                // saved through it, so the receipt's customer code is cleared
                                // instead. The receipt is then saved without a customer.
                                if (rh.Customer.RowState == DataRowState.Detached)
                                {
                                    rh.CustomerCode = null;
                                }
                                else if (rh.Customer.RowState == DataRowState.Added)
                                {
                                    // An added customer is saved alone first, so its row exists
                                    // when the receipt header is saved again. This SaveChanges has
                                    // no inner try. If it throws, the outer catch ends this
                                    // entity's handling before FixTempIds runs and before fixedIt
                                    // is set. A customer in any other row state gets no change
                                    // here beyond FixTempIds.
                                    EntityList<Customer> entityList = new EntityList<Customer>();
                                    entityList.Add(rh.Customer);
                                    mPersMgr.SaveChanges(entityList);
                                }
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rh.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                        }
                        else
                        {
                            // Catch-all for messages that matched none of the kinds above: a
                            // non-positive id is replaced and FixTempIds runs. fixedIt is set even
                            // when Id was already positive and nothing changed. A unique key
                            // violation is taken by the empty branch just before this one, so it
                            // neither changes the receipt nor sets fixedIt.
                            if (rh.Id <= 0)
                            {
                                mPersMgr.GenerateId(rh, ReceiptHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Receipt details follow the receipt header pattern. They have an employee foreign
                // key remedy in place of the customer one, and no unique key branch, so unique
                // violations fall into the catch-all.
                if (e.GetType() == typeof(ReceiptDetail))
                {
                    #region ReceiptDetail
                    try 
                    {
                        ReceiptDetail rd = (ReceiptDetail)e;
                        if (rd.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Matched as written, with ID in capitals, since Contains is
                            // case-sensitive. Other check violations pass through this branch
                            // untouched and leave fixedIt unchanged.
                            if (rd.RowError.Contains("CK_ReceiptDetail_IDIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Same rule as for receipt headers: only a zero or negative Id is
                                // replaced, but FixTempIds runs and fixedIt is set in both cases.
                                if (rd.Id <= 0)
                                    mPersMgr.GenerateId(rd, ReceiptDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (rd.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new id is asked for only when the detail's own primary key is
                            // named. FixTempIds and fixedIt follow regardless.
                            if (rd.RowError.Contains("PK_ReceiptDetail"))
                            {
                                mPersMgr.GenerateId(rd, ReceiptDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rd.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the employee constraint is handled. Other foreign key errors on
                            // a detail fall through with no change and fixedIt left as it was.
                            if (rd.RowError.Contains("FK_ReceiptDetail_Employee"))
                            {
                                // The linked employee's CompanyCode is compared with
                                // cCompany.CompanyCode. When they differ, the detail's employee is
                                // replaced with the current user's EmployeeId instead of saving an
                                // employee from another company code.
                                if (rd.Employee.CompanyCode != cCompany.CompanyCode)
                                {
                                    rd.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                }
                                else
                                {
                                    // When the employee has the same company code, the save order
                                    // is reset first and the employee is saved alone. The inner
                                    // try swallows a failed save, so the code reaches the fixedIt
                                    // assignment after it either way.
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(rd.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                }
                                // Set whether the employee was replaced or saved. It is not set
                                // when the employee navigation or the save order call threw before
                                // this point.
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all as for receipt headers: only a non-positive id is
                            // regenerated, followed by FixTempIds, and fixedIt is set in every
                            // case.
                            if (rd.Id <= 0)
                            {
                                mPersMgr.GenerateId(rd, ReceiptDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Receipt staff rows test the foreign key kind first, then check and primary key
                // violations, with a catch-all at the end.
                if (e.GetType() == typeof(ReceiptStaff))
                {
                    #region ReceiptStaff
                    try 
                    {
                        ReceiptStaff rs = (ReceiptStaff)e;
                        if (rs.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (rs.RowError.Contains("FK_ReceiptStaff_Employee"))
                            {
                                // Same company test as for receipt details. An employee from a
                                // different company code is replaced by the current user's
                                // employee id. Otherwise the order is reset and the employee is
                                // saved alone, with any failure swallowed.
                                if (rs.Employee.CompanyCode != cCompany.CompanyCode)
                                {
                                    rs.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                }
                                else
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(rs.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                }
                                // Set for the employee constraint only. A foreign key error naming
                                // another constraint changes nothing and leaves fixedIt as it was.
                                fixedIt = true;
                            }
                        }
                        else if (rs.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // The check and primary key remedies below mirror those for receipt
                            // headers: the id is regenerated when non-positive, or when the own
                            // primary key is named, then FixTempIds runs.
                            if (rs.RowError.Contains("CK_ReceiptStaff_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (rs.Id <= 0)
                                    mPersMgr.GenerateId(rs, ReceiptStaff.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (rs.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (rs.RowError.Contains("PK_ReceiptStaff"))
                            {
                                mPersMgr.GenerateId(rs, ReceiptStaff.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else 
                        {
                            // Any other message: a non-positive id is regenerated with FixTempIds,
                            // and fixedIt is set whether or not the id changed.
                            if (rs.Id <= 0)
                            {
                                mPersMgr.GenerateId(rs, ReceiptStaff.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Tenders carry child charges keyed by TenderID, so the check-constraint remedy
                // re-points those charges after the tender's id changes.
                if (e.GetType() == typeof(ReceiptTender))
                {
                    #region ReceiptTender
                    try
                    {
                        ReceiptTender rt = (ReceiptTender)e;
                        // Foreign key errors on tenders are matched but left untouched. fixedIt is
                        // not set for them, and because this branch comes first they never reach
                        // the catch-all else below.
                        if (rt.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                        }
                        else if (rt.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (rt.RowError.Contains("CK_ReceiptTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The tender's charges are copied into a separate list before its
                                // id changes. The same charge objects can then be re-pointed
                                // afterwards, without going back through the tender's navigation
                                // once its key is different.
                                EntityList<ReceiptCharge> entityList = new EntityList<ReceiptCharge>();
                                entityList.ReplaceRange(rt.ReceiptCharges);
                                // A new id only for a zero or negative Id. A positive Id stays,
                                // and the charges below are then set to that unchanged value.
                                if (rt.Id <= 0)
                                    mPersMgr.GenerateId(rt, ReceiptTender.IdEntityColumn);

                                FixTempIds(mPersMgr);

                                // Each copied charge gets the tender's id as it stands after
                                // GenerateId and FixTempIds. Example: a tender with Id -2 and two
                                // charges gets a new value from GenerateId; FixTempIds runs; then
                                // both charges have TenderID set to that same new value.
                                foreach (ReceiptCharge rc in entityList)
                                {
                                    rc.TenderID = rt.Id;
                                }
                                fixedIt = true;
                            }
                        }
                        else if (rt.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Unlike the check branch, this path does not re-point the tender's
                            // charges after GenerateId.
                            if (rt.RowError.Contains("PK_ReceiptTender"))
                            {
                                mPersMgr.GenerateId(rt, ReceiptTender.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else
                        {
                            // Catch-all for tenders: a non-positive id is regenerated and
                            // FixTempIds runs. The charges are not touched here either.
                            if (rt.Id <= 0)
                            {
                                mPersMgr.GenerateId(rt, ReceiptTender.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Charges handle primary key and check violations, with a catch-all. There is no
                // foreign key branch, so foreign key errors land in the catch-all and set fixedIt.
                if (e.GetType() == typeof(ReceiptCharge))
                {
                    #region ReceiptCharge
                    try 
                    {
                        ReceiptCharge rc = (ReceiptCharge)e;
                        if (rc.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key is matched by the name PK_ReceiptCredit, which is
                            // not built from the type name. Other primary key names skip
                            // GenerateId but still run FixTempIds and set fixedIt.
                            if (rc.RowError.Contains("PK_ReceiptCredit"))
                            {
                                mPersMgr.GenerateId(rc, ReceiptCharge.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rc.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Only the named id-positive check is handled. Another check name on a
                            // charge changes nothing and leaves fixedIt as it was.
                            if (rc.RowError.Contains("CK_ReceiptCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (rc.Id <= 0)
                                    mPersMgr.GenerateId(rc, ReceiptCharge.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Foreign key errors and any other message arrive here. A non-positive
                            // id is regenerated with FixTempIds, and fixedIt is set even when the
                            // id was already positive.
                            if (rc.Id <= 0)
                            {
                                mPersMgr.GenerateId(rc, ReceiptCharge.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Pack items use the same three-way remedy as charges: own primary key,
                // id-positive check, then a catch-all that also takes foreign key errors.
                if (e.GetType() == typeof(ReceiptPackItem))
                {
                    #region PackItem
                    try 
                    {
                        ReceiptPackItem rpi = (ReceiptPackItem)e;
                        if (rpi.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new id only when PK_ReceiptPackItem is named. FixTempIds and
                            // fixedIt follow in every primary key case.
                            if (rpi.RowError.Contains("PK_ReceiptPackItem"))
                            {
                                mPersMgr.GenerateId(rpi, ReceiptPackItem.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rpi.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Other check names leave the pack item and fixedIt unchanged.
                            if (rpi.RowError.Contains("CK_ReceiptPackItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (rpi.Id <= 0)
                                    mPersMgr.GenerateId(rpi, ReceiptPackItem.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds. fixedIt
                            // is set regardless.
                            if (rpi.Id <= 0)
                            {
                                mPersMgr.GenerateId(rpi, ReceiptPackItem.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Store quantity rows test a unique key clash first. That case is resolved by
                // dropping the row rather than renumbering it.
                if (e.GetType() == typeof(InvStoreQuantity))
                {
                    #region InvStoreQuantity
                    try
                    {
                        InvStoreQuantity isq = (InvStoreQuantity)e;
                        // Only the IX_InvStoreQuantity index is handled. A unique violation on
                        // another index enters this branch, changes nothing, and leaves fixedIt as
                        // it was.
                        if (isq.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (isq.RowError.Contains("IX_InvStoreQuantity"))
                            {
                                // Both traces depend on the SavingDebug setting. The second one
                                // records the location and item number of the row being dropped,
                                // so it can be matched with the existing row later.
                                TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, "Removing InvStoreQuantity from PersistenceManager");
                                String bob = "LocationId = " + isq.LocationId + " ItemNum: " + isq.ItemNum;
                                TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, bob);
                                // RemoveFromManager takes the row out of the manager, so the next
                                // save no longer holds it. Its quantities are not merged into the
                                // existing row here.
                                isq.RemoveFromManager();
                                fixedIt = true;
                            }
                        }
                        else if (isq.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key name is matched with its _1 suffix, as written.
                            // Other names skip GenerateId but still run FixTempIds.
                            if (isq.RowError.Contains("PK_InvStoreQuantity_1"))
                            {
                                mPersMgr.GenerateId(isq, InvStoreQuantity.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (isq.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Only the named id-positive check is handled; other check violations
                            // leave the row and fixedIt unchanged.
                            if (isq.RowError.Contains("CK_InvStoreQuantity_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (isq.Id <= 0)
                                    mPersMgr.GenerateId(isq, InvStoreQuantity.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all, reached by foreign key errors too: a non-positive id is
                            // regenerated with FixTempIds, and fixedIt is set regardless.
                            if (isq.Id <= 0)
                            {
                                mPersMgr.GenerateId(isq, InvStoreQuantity.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion InvStoreQuantity
                }
                // Zout rows get the common id remedies: own primary key, id-positive check, and a
                // catch-all. Foreign key errors have no branch of their own and land in the
                // catch-all.
                if (e.GetType() == typeof(Zout))
                {
                    #region Zout
                    try
                    {
                        Zout zo = (Zout)e;
                        if (zo.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new id only when PK_Zout is named. FixTempIds and fixedIt follow
                            // in every primary key case.
                            if (zo.RowError.Contains("PK_Zout"))
                            {
                                mPersMgr.GenerateId(zo, Zout.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (zo.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (zo.RowError.Contains("CK_Zout_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (zo.Id <= 0)
                                    mPersMgr.GenerateId(zo, Zout.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set whether or not anything changed.
                            if (zo.Id <= 0)
                            {
                                mPersMgr.GenerateId(zo, Zout.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Addresses key on AddressId. That column is used for the positive-id test and
                // passed to every GenerateId call in this block.
                if (e.GetType() == typeof(Addresses))
                {
                    #region Addresses
                    try
                    {
                        Addresses a = (Addresses)e;
                        if (a.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (a.RowError.Contains("PK_Addresses"))
                            {
                                // A new AddressId only when PK_Addresses is named. FixTempIds and
                                // fixedIt follow regardless.
                                mPersMgr.GenerateId(a, Addresses.AddressIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (a.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (a.RowError.Contains("CK_Addresses_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A new AddressId only while it is zero or negative.
                                if (a.AddressId <= 0)
                                    mPersMgr.GenerateId(a, Addresses.AddressIdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (a.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The zip and company tests below are separate ifs, not an else chain.
                            // A message naming both constraints gets both remedies, and either one
                            // alone sets fixedIt.
                            if (a.RowError.Contains("FK_Addresses_Zip Codes"))
                            {
                                // An empty Zip string clears the zip link instead of saving a zip
                                // row. A null Zip does not equal "" and goes on to the row state
                                // test below.
                                if (a.Zip == "")
                                {
                                    a.ZipId = null;
                                    fixedIt = true;
                                }
                                else if (a.ZipCodes.RowState == DataRowState.Added)
                                {
                                    // An added zip row is saved alone first, with any failure
                                    // swallowed. A zip row in any other state, with a non-empty
                                    // Zip, changes nothing and does not set fixedIt.
                                    EntityList<ZipCodes> entityList = new EntityList<ZipCodes>();
                                    entityList.Add(a.ZipCodes);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            if (a.RowError.Contains("FK_Addresses_CompanyInfo"))
                            {
                                // A company foreign key error is met by setting the address's
                                // CompanyCode to cCompany.CompanyCode.
                                a.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive AddressId is regenerated with FixTempIds,
                            // and fixedIt is set regardless.
                            if (a.AddressId <= 0)
                            {
                                mPersMgr.GenerateId(a, Addresses.AddressIdEntityColumn);
                                FixTempIds(mPersMgr);
                            }

                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Barcodes handle their own primary key and two foreign keys, with a catch-all.
                // There is no check branch, so check violations land in the catch-all.
                if (e.GetType() == typeof(Barcodes))
                {
                    #region Barcodes
                    try
                    {
                        Barcodes b = (Barcodes)e;
                        if (b.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (b.RowError.Contains("PK_Barcodes"))
                            {
                                // A new id only when PK_Barcodes is named; FixTempIds and fixedIt
                                // follow in every primary key case.
                                mPersMgr.GenerateId(b, Barcodes.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (b.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The two foreign keys are in an else-if chain, so only the first
                            // constraint named in this order is acted on. Other foreign key names
                            // leave fixedIt unchanged.
                            if (b.RowError.Contains("FK_Barcodes_CompanyInfo"))
                            {
                                b.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (b.RowError.Contains("FK_Barcodes_Inventory"))
                            {
                                // When the linked inventory row has an empty Sku, the barcode
                                // itself is removed from the manager rather than saving that
                                // inventory row. Otherwise the inventory row is saved alone first,
                                // and any failure is swallowed.
                                if (b.Inventory.Sku == "")
                                {
                                    b.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Inventory> entityList = new EntityList<Inventory>();
                                    entityList.Add(b.Inventory);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (b.Id <= 0)
                            {
                                mPersMgr.GenerateId(b, Barcodes.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Cash drawer audits handle their own primary key and three foreign keys, with a
                // catch-all for everything else.
                if (e.GetType() == typeof(CashDrawerAudit))
                {
                    #region CashDrawerAudit
                    try
                    {
                        CashDrawerAudit c = (CashDrawerAudit)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_CashDrawerAudit"))
                            {
                                // A new id only when PK_CashDrawerAudit is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, CashDrawerAudit.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The company, location and employee links are tested in this order,
                            // and only the first one named is acted on.
                            if (c.RowError.Contains("FK_CashDrawerAudit_CompanyInfo"))
                            {
                                c.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (c.RowError.Contains("FK_CashDrawerAudit_CompanyAddress"))
                            {
                                // An empty StoreName on the linked location leads to removing the
                                // audit row from the manager. Any other name leads to saving the
                                // location alone first, with failures swallowed.
                                if (c.CompanyLocation.StoreName == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<CompanyLocation> entityList = new EntityList<CompanyLocation>();
                                    entityList.Add(c.CompanyLocation);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_CashDrawerAudit_Employee"))
                            {
                                // An empty UserName on the linked employee removes the audit row.
                                // Otherwise the employee is saved alone first. A null UserName is
                                // not equal to "" and takes the save path.
                                if (c.Employee.UserName == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(c.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, CashDrawerAudit.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Categories key on CategoryCode and handle only primary key and company foreign
                // key errors. With no catch-all, any other message leaves the category and fixedIt
                // unchanged.
                if (e.GetType() == typeof(Categories))
                {
                    #region Categories
                    try
                    {
                        Categories c = (Categories)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_Categories"))
                            {
                                // A new CategoryCode only when PK_Categories is named; FixTempIds
                                // and fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, Categories.CategoryCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the company link is handled; other foreign key names fall
                            // through with nothing changed.
                            if (c.RowError.Contains("FK_Categories_CompanyInfo"))
                            {
                                c.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Commission levels have only the primary key remedy and a catch-all. The primary
                // key is matched by the shorter name PK_Commission.
                if (e.GetType() == typeof(CommissionLevels))
                {
                    #region CommissionLevels
                    try
                    {
                        CommissionLevels c = (CommissionLevels)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_Commission"))
                            {
                                mPersMgr.GenerateId(c, CommissionLevels.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else
                        {
                            // Every message other than a primary key violation lands here. A
                            // non-positive id is regenerated with FixTempIds, and fixedIt is set
                            // regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, CommissionLevels.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Locations key on LocationId and handle only primary key errors, matched by the
                // name PK_CompanyAddress. Any other message leaves the location and fixedIt
                // unchanged.
                if (e.GetType() == typeof(CompanyLocation))
                {
                    #region CompanyLocation
                    try
                    {
                        CompanyLocation c = (CompanyLocation)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_CompanyAddress"))
                            {
                                mPersMgr.GenerateId(c, CompanyLocation.LocationIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    { }
                    #endregion
                }
                // Customers key on CustomerCode. Receipt headers refer to that code, so the check
                // remedy carries the new code over to them.
                if (e.GetType() == typeof(Customer))
                {
                    #region Customer
                    try
                    {
                        Customer cust = (Customer)e;
                        if (cust.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (cust.RowError.Contains("PK_Customer"))
                            {
                                // A new CustomerCode only when PK_Customer is named; FixTempIds
                                // and fixedIt follow regardless.
                                mPersMgr.GenerateId(cust, Customer.CustomerCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (cust.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (cust.RowError.Contains("CK_Customer_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The customer's receipt headers are copied before the code
                                // changes, and only when there are any. Those same header objects
                                // can then be given the new code afterwards.
                                EntityList<ReceiptHeader> entityList = new EntityList<ReceiptHeader>();
                                if (cust.ReceiptHeaders.Count > 0)
                                    entityList.ReplaceRange(cust.ReceiptHeaders);

                                // The code is regenerated only while it is zero or negative.
                                if (cust.CustomerCode <= 0)
                                    mPersMgr.GenerateId(cust, Customer.CustomerCodeEntityColumn);

                                FixTempIds(mPersMgr);

                                // Example: a customer with code -4 and two receipt headers gets a
                                // new code from GenerateId; FixTempIds runs; then both headers
                                // have CustomerCode set to that new code. With a positive code,
                                // the headers are set to the unchanged code. With no headers, the
                                // loop does nothing.
                                foreach (ReceiptHeader rh in entityList)
                                {
                                    rh.CustomerCode = cust.CustomerCode;
                                }
                                fixedIt = true;
                            }
                        }
                        else if (cust.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the address link is handled; other foreign key names change
                            // nothing and leave fixedIt as it was.
                            if (cust.RowError.Contains("FK_Customer_Addresses"))
                            {
                                // An empty Address1 clears the customer's address link. Otherwise
                                // the linked Addresses row is saved alone first, with failures
                                // swallowed. A null Address1 takes the save path.
                                if (cust.Address1 == "")
                                {
                                    cust.AddressId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entityList = new EntityList<Addresses>();
                                    entityList.Add(cust.Addresses);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive CustomerCode is regenerated with
                            // FixTempIds. Unlike the check branch, receipt headers are not updated
                            // here.
                            if (cust.CustomerCode <= 0)
                            {
                                mPersMgr.GenerateId(cust, Customer.CustomerCodeEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                // Customer addresses handle their own primary key and three foreign keys, in an
                // else-if chain. With no catch-all, other kinds of messages leave the row and
                // fixedIt unchanged.
                if (e.GetType() == typeof(CustomerAddress))
                {
                    #region CustomerAddress
                    try
                    {
                        CustomerAddress ca = (CustomerAddress)e;
                        if (ca.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ca.RowError.Contains("PK_CustomerAddress"))
                            {
                                // A new id only when PK_CustomerAddress is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(ca, CustomerAddress.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (ca.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ca.RowError.Contains("FK_CustomerAddress_Addresses"))
                            {
                                // An empty Address1 clears the address link. Any other value,
                                // including null, leads to saving the linked Addresses row alone
                                // first.
                                if (ca.Address1 == "")
                                {
                                    ca.AddressId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entityList = new EntityList<Addresses>();
                                    entityList.Add(ca.Addresses);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (ca.RowError.Contains("FK_CustomerAddress_CompanyInfo"))
                            {
                                ca.Companycode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (ca.RowError.Contains("FK_CustomerAddress_Customer"))
                            {
                                // A customer whose Last_FirstName is exactly ", " leads to
                                // removing this address row from the manager. Any other value
                                // leads to saving the customer alone first, with failures
                                // swallowed.
                                if (ca.Customer.Last_FirstName == ", ")
                                {
                                    ca.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Customer> entityList = new EntityList<Customer>();
                                    entityList.Add(ca.Customer);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(CustomerDiscLvls))
                {
                    #region CustomerDiscLvls
                    try
                    {
                        CustomerDiscLvls cdl = (CustomerDiscLvls)e;
                        // Discount level links handle only primary key violations. A new id is
                        // generated when PK_CustomerDiscLvls is named, then FixTempIds runs and
                        // fixedIt is set; any other message leaves the row and fixedIt unchanged.
                        if (cdl.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (cdl.RowError.Contains("PK_CustomerDiscLvls"))
                            {
                                mPersMgr.GenerateId(cdl, CustomerDiscLvls.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(DB_Upgrade))
                {
                    #region DB_Upgrade
                    try
                    {
                        DB_Upgrade dbu = (DB_Upgrade)e;
                        // Upgrade rows handle only primary key violations: a new id when
                        // PK_DB_Upgrade is named, then FixTempIds. Nothing else on this type sets
                        // fixedIt.
                        if (dbu.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (dbu.RowError.Contains("PK_DB_Upgrade"))
                            {
                                mPersMgr.GenerateId(dbu, DB_Upgrade.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(DB_Version))
                {
                    #region DB_Version
                    try
                    {
                        DB_Version dbu = (DB_Version)e;
                        // Version rows handle only primary key violations, in the same way as
                        // upgrade rows, matched by PK_DB_Version.
                        if (dbu.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (dbu.RowError.Contains("PK_DB_Version"))
                            {
                                mPersMgr.GenerateId(dbu, DB_Version.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(Departments))
                {
                    #region Departments
                    try
                    {
                        Departments d = (Departments)e;
                        // Departments key on DepartmentCode and handle only primary key
                        // violations. Any other message leaves the department and fixedIt
                        // unchanged.
                        if (d.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (d.RowError.Contains("PK_Departments"))
                            {
                                mPersMgr.GenerateId(d, Departments.DepartmentCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(DiscountLevel))
                {
                    #region DiscountLevel
                    try
                    {
                        DiscountLevel d = (DiscountLevel)e;
                        if (d.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key is matched by the plural name PK_DiscountLevels.
                            // Only primary key violations are handled for this type.
                            if (d.RowError.Contains("PK_DiscountLevels"))
                            {
                                mPersMgr.GenerateId(d, DiscountLevel.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(Employee))
                {
                    #region Employee
                    try
                    {
                        Employee em = (Employee)e;
                        // Employees key on EmployeeId and handle only primary key violations here.
                        // Foreign key errors on other types often save an employee row, and a
                        // failure of that save is swallowed where it happens.
                        if (em.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (em.RowError.Contains("PK_Employee"))
                            {
                                mPersMgr.GenerateId(em, Employee.EmployeeIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EmployeeAddress))
                {
                    #region EmployeeAddress
                    try
                    {
                        EmployeeAddress ea = (EmployeeAddress)e;
                        // Employee addresses handle only primary key violations: a new id when
                        // PK_EmployeeAddress is named, then FixTempIds.
                        if (ea.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ea.RowError.Contains("PK_EmployeeAddress"))
                            {
                                mPersMgr.GenerateId(ea, EmployeeAddress.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EmployeeCommissionHistory))
                {
                    #region EmployeeCommissionHistory
                    try
                    {
                        EmployeeCommissionHistory ec = (EmployeeCommissionHistory)e;
                        if (ec.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ec.RowError.Contains("PK_EmployeeCommissionHistory"))
                            {
                                // A new id only when PK_EmployeeCommissionHistory is named;
                                // FixTempIds and fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(ec, EmployeeCommissionHistory.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (ec.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the employee link is handled. An empty UserName removes the
                            // history row; any other value leads to saving the employee alone
                            // first. There is no catch-all, so other kinds of messages change
                            // nothing.
                            if (ec.RowError.Contains("FK_EmployeeCommissionHistory_Employee"))
                            {
                                if (ec.Employee.UserName == "")
                                {
                                    ec.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(ec.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EmployeeRole))
                {
                    #region EmployeeRole
                    try
                    {
                        EmployeeRole ec = (EmployeeRole)e;
                        // Employee roles handle only primary key violations, matched by
                        // PK_EmployeeRole.
                        if (ec.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ec.RowError.Contains("PK_EmployeeRole"))
                            {
                                mPersMgr.GenerateId(ec, EmployeeRole.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EstimateDetail))
                {
                    #region EstimateDetail
                    try
                    {
                        EstimateDetail c = (EstimateDetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_EstimateDetail"))
                            {
                                // A new id only when PK_EstimateDetail is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, EstimateDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Company, estimate header and inventory links are tested in this
                            // order, and only the first one named is acted on. There is no
                            // catch-all for this type.
                            if (c.RowError.Contains("FK_EstimateDetail_CompanyInfo"))
                            {
                                c.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (c.RowError.Contains("FK_EstimateDetail_EstimateHeader")) 
                            {
                                // An empty EstimateNum_Full on the header leads to removing the
                                // detail. Otherwise the header is saved alone first, with failures
                                // swallowed.
                                if (c.EstimateHeader.EstimateNum_Full == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> entityList = new EntityList<EstimateHeader>();
                                    entityList.Add(c.EstimateHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_EstimateDetail_Inventory"))
                            {
                                // An empty Sku on the linked inventory row leads to removing the
                                // detail. Otherwise that inventory row is saved alone first.
                                if (c.Inventory.Sku == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Inventory> entityList = new EntityList<Inventory>();
                                    entityList.Add(c.Inventory);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EstimateHeader))
                {
                    #region EstimateHeader
                    try
                    {
                        EstimateHeader est = (EstimateHeader)e;
                        if (est.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (est.RowError.Contains("PK_EstimateHeader"))
                            {
                                // A new id only when PK_EstimateHeader is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(est, EstimateHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else
                            if (est.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // Four links are tested in order: company, customer, employee and
                                // service object. Only the first one named is acted on, and with
                                // no catch-all other kinds of messages change nothing.
                                if (est.RowError.Contains("FK_EstimateHeader_CompanyInfo"))
                                {
                                    est.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                                else if (est.RowError.Contains("FK_EstimateHeader_Customer"))
                                {
                                    // A CustomerLast_FirstName of exactly ", " clears the customer
                                    // link. Any other value leads to saving the customer alone
                                    // first, with failures swallowed.
                                    if (est.CustomerLast_FirstName == ", ")
                                    {
                                        est.CustomerCode = null;
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> entityList = new EntityList<Customer>();
                                        entityList.Add(est.Customer);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                                else if (est.RowError.Contains("FK_EstimateHeader_Employee"))
                                {
                                    // When EmployeeUserName is exactly ", ", the employee link is
                                    // replaced with the current user's EmployeeId. Otherwise the
                                    // linked employee is saved alone first.
                                    if (est.EmployeeUserName == ", ")
                                    {
                                        est.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> entityList = new EntityList<Employee>();
                                        entityList.Add(est.Employee);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                                else if (est.RowError.Contains("FK_EstimateHeader_ServiceObject"))
                                {
                                    // A service object with a null CompanyCode leads to clearing
                                    // ServiceObjectId. Otherwise the service object is saved alone
                                    // first.
                                    if (est.ServiceObject.CompanyCode == null)
                                    {
                                        est.ServiceObjectId = null;
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceObject> entityList = new EntityList<ServiceObject>();
                                        entityList.Add(est.ServiceObject);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                            }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(EstimateWork))
                {
                    #region EstimateWork
                    try
                    {
                        EstimateWork c = (EstimateWork)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_EstimateWork"))
                            {
                                // A new id only when PK_EstimateWork is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, EstimateWork.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else
                            if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // Company, estimate header and service item links are tested in
                                // this order. Only the first one named is acted on, and there is
                                // no catch-all.
                                if (c.RowError.Contains("FK_EstimateWork_CompanyInfo"))
                                {
                                    c.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                                else if (c.RowError.Contains("FK_EstimateWork_EstimateHeader"))
                                {
                                    // An empty EstimateNum_Full removes the work row. Otherwise
                                    // the header is saved alone first.
                                    if (c.EstimateHeader.EstimateNum_Full == "")
                                    {
                                        c.RemoveFromManager();
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<EstimateHeader> entityList = new EntityList<EstimateHeader>();
                                        entityList.Add(c.EstimateHeader);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                                else if (c.RowError.Contains("FK_EstimateWork_ServiceItem"))
                                {
                                    // An empty ServiceNum on the linked service item removes the
                                    // work row. Otherwise the service item is saved alone first,
                                    // with failures swallowed.
                                    if (c.ServiceItem.ServiceNum == "")
                                    {
                                        c.RemoveFromManager();
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceItem> entityList = new EntityList<ServiceItem>();
                                        entityList.Add(c.ServiceItem);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                            }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(InvAvgCost))
                {
                    #region InvAvgCost
                    try
                    {
                        InvAvgCost c = (InvAvgCost)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_InvAvgCost"))
                            {
                                // A new id only when PK_InvAvgCost is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, InvAvgCost.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_InvAvgCost_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A new id only while Id is zero or negative; FixTempIds runs and
                                // fixedIt is set either way.
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, InvAvgCost.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Company, store quantity and receiving detail links are tested in
                            // this order, and only the first one named is acted on.
                            if (c.RowError.Contains("FK_InvAvgCost_CompanyInfo"))
                            {
                                c.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (c.RowError.Contains("FK_InvAvgCost_InvStoreQuantity"))
                            {
                                // A linked store quantity row with a null CompanyCode leads to
                                // removing the cost row. Otherwise that store quantity row is
                                // saved alone first.
                                if (c.InvStoreQuantity.CompanyCode == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> entityList = new EntityList<InvStoreQuantity>();
                                    entityList.Add(c.InvStoreQuantity);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_InvAvgCost_ReceivingDetail"))
                            {
                                // A receiving detail with a null ReceivingNum leads to removing
                                // the cost row. Otherwise the receiving detail is saved alone
                                // first, with failures swallowed.
                                if (c.ReceivingDetail.ReceivingNum == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ReceivingDetail> entityList = new EntityList<ReceivingDetail>();
                                    entityList.Add(c.ReceivingDetail);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, InvAvgCost.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(Inventory))
                {
                    #region Inventory
                    try
                    {
                        Inventory inv = (Inventory)e;
                        // Inventory rows key on ItemNum and handle only primary key violations.
                        // Foreign key errors naming inventory are handled from the referring types
                        // instead.
                        if (inv.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (inv.RowError.Contains("PK_Inventory"))
                            {
                                mPersMgr.GenerateId(inv, Inventory.ItemNumEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(InvGroup))
                {
                    #region InvGroup
                    try
                    {
                        InvGroup inv = (InvGroup)e;
                        if (inv.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (inv.RowError.Contains("PK_InvGroup"))
                            {
                                // Inventory groups key on InvGroupId and handle only primary key
                                // violations.
                                mPersMgr.GenerateId(inv, InvGroup.InvGroupIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(InvPiTemplate))
                {
                    #region InvPiTemplate
                    try
                    {
                        InvPiTemplate inv = (InvPiTemplate)e;
                        if (inv.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (inv.RowError.Contains("PK_InvPiTemplate"))
                            {
                                // A new id only when PK_InvPiTemplate is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(inv, InvPiTemplate.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (inv.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the company link is handled. It is reset to
                            // cCompany.CompanyCode; other messages leave fixedIt unchanged.
                            if (inv.RowError.Contains("FK_InvPiTemplate_CompanyInfo"))
                            {
                                inv.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(InvQtyAudit))
                {
                    #region InvQtyAudit
                    try
                    {
                        InvQtyAudit c = (InvQtyAudit)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_InvQtyAudit"))
                            {
                                // A new id only when PK_InvQtyAudit is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, InvQtyAudit.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_InvQtyAudit_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, InvQtyAudit.IdEntityColumn);

                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Company, employee and store quantity links are tested in this order,
                            // and only the first one named is acted on.
                            if (c.RowError.Contains("FK_InvQtyAudit_CompanyInfo"))
                            {
                                c.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (c.RowError.Contains("FK_InvQtyAudit_Employee"))
                            {
                                // An empty UserName on the linked employee sets ModifiedBy to the
                                // current user's EmployeeId, since ModifiedBy is the column this
                                // link uses. Otherwise the employee is saved alone first.
                                if (c.Employee.UserName == "")
                                {
                                    c.ModifiedBy = CommonUser.CurrentUser.EmployeeId;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(c.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_InvQtyAudit_InvStoreQuantity"))
                            {
                                // A store quantity row with a null CompanyCode leads to removing
                                // the audit row. Otherwise that store quantity row is saved alone
                                // first.
                                if (c.InvStoreQuantity.CompanyCode == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> entityList = new EntityList<InvStoreQuantity>();
                                    entityList.Add(c.InvStoreQuantity);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, InvQtyAudit.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }

                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(InvSN))
                {
                    #region InvSN
                    try
                    {
                        // Serial number rows key on InvSNId and link to many parents. Each foreign
                        // key branch either removes the serial row or saves the named parent alone
                        // first.
                        InvSN i = (InvSN)e;
                        if (i.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (i.RowError.Contains("PK_InvSN"))
                            {
                                // A new InvSNId only when PK_InvSN is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(i, InvSN.InvSNIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (i.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The links are tested in a fixed else-if order, and only the first
                            // one named in the message is acted on. There is no catch-all for this
                            // type.
                            if (i.RowError.Contains("FK_InvSN_CompanyInfo"))
                            {
                                i.CompanyCode = cCompany.CompanyCode;
                                fixedIt = true;
                            }
                            else if (i.RowError.Contains("FK_InvSN_Customer"))
                            {
                                // A customer whose Last_FirstName is exactly ", " leads to
                                // removing the serial row. Otherwise the customer is saved alone
                                // first.
                                if (i.Customer.Last_FirstName == ", ")
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Customer> entityList = new EntityList<Customer>();
                                    entityList.Add(i.Customer);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_InvStoreQuantity"))
                            {
                                if (i.Customer.Last_FirstName == ", ")
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    // When the test above does not remove the serial row, its
                                    // linked store quantity row is saved alone first, with
                                    // failures swallowed.
                                    EntityList<InvStoreQuantity> entityList = new EntityList<InvStoreQuantity>();
                                    entityList.Add(i.InvStoreQuantity);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_ReceiptDetail") && !i.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                            {
                                // "FK_InvSN_ReceiptDetail" is also the start of
                                // "FK_InvSN_ReceiptDetail1", so the test above excludes the longer
                                // name. Example: a message naming FK_InvSN_ReceiptDetail1 fails
                                // this test and reaches the next branch, which uses
                                // ReceiptDetail_1.
                                if (i.ReceiptDetail.ItemNum == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> entityList = new EntityList<ReceiptDetail>();
                                    entityList.Add(i.ReceiptDetail);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                            {
                                // Second receipt detail link: a null ItemNum on ReceiptDetail_1
                                // removes the serial row. Otherwise that detail is saved alone
                                // first.
                                if (i.ReceiptDetail_1.ItemNum == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> entityList = new EntityList<ReceiptDetail>();
                                    entityList.Add(i.ReceiptDetail_1);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_ReceivingDetail"))
                            {
                                // A receiving detail with a null ItemNum removes the serial row.
                                // Otherwise it is saved alone first.
                                if (i.ReceivingDetail.ItemNum == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ReceivingDetail> entityList = new EntityList<ReceivingDetail>();
                                    entityList.Add(i.ReceivingDetail);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_ServiceObject"))
                            {
                                // Service object, sales order detail and transfer detail links
                                // below share one rule: a null CompanyCode on the parent removes
                                // the serial row, and otherwise the parent is saved alone first.
                                if (i.ServiceObject.CompanyCode == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> entityList = new EntityList<ServiceObject>();
                                    entityList.Add(i.ServiceObject);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_SODetail"))
                            {
                                if (i.SODetail.CompanyCode == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<SODetail> entityList = new EntityList<SODetail>();
                                    entityList.Add(i.SODetail);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (i.RowError.Contains("FK_InvSN_TransferDetail"))
                            {
                                if (i.TransferDetail.CompanyCode == null)
                                {
                                    i.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<TransferDetail> entityList = new EntityList<TransferDetail>();
                                    entityList.Add(i.TransferDetail);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(PODetail))
                {
                    #region PODetail
                    try
                    {
                        PODetail c = (PODetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_Purchase_order_detail"))
                            {
                                // The primary key is matched by the name PK_Purchase_order_detail.
                                // FixTempIds and fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, PODetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_PODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A new id only while Id is zero or negative; FixTempIds runs and
                                // fixedIt is set either way.
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, PODetail.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only two links are handled. With a non-empty Sku on the inventory
                            // link nothing is done and fixedIt is not set.
                            if (c.RowError.Contains("FK_PODetail_Inventory"))
                            {
                                // An empty Sku on the linked inventory row removes the detail from
                                // the manager.
                                if (c.Inventory.Sku == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_PODetail_POHeader1"))
                            {
                                // When the detail already has a POId, only the save order is
                                // reset, and fixedIt is not set for that case. Without a POId, the
                                // header's company code decides between removing the detail and
                                // saving the header first.
                                if (c.POId != null)
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                }
                                else
                                {
                                    // A header with a null CompanyCode removes the detail.
                                    // Otherwise the header is saved alone first, with failures
                                    // swallowed.
                                    if (c.POHeader.CompanyCode == null)
                                    {
                                        c.RemoveFromManager();
                                        fixedIt = true;
                                    }
                                    else
                                    {
                                        EntityList<POHeader> entityList = new EntityList<POHeader>();
                                        entityList.Add(c.POHeader);
                                        try { mPersMgr.SaveChanges(entityList); }
                                        catch { }
                                        fixedIt = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, PODetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(POHeader))
                {
                    #region POHeader
                    try 
                    {
                        POHeader poh = (POHeader)e;
                        if (poh.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (poh.RowError.Contains("PK_Purchase_order_header"))
                            {
                                // The primary key is matched by the name PK_Purchase_order_header;
                                // FixTempIds and fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(poh, POHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (poh.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            // A PO number clash on IX_POHeader is resolved by moving this header
                            // to the next free number at its location. Other unique index names
                            // change nothing.
                            if (poh.RowError.Contains("IX_POHeader"))
                            {
                                // The header's details are copied first, so the added ones can be
                                // given the new number and header id once the number changes.
                                EntityList<PODetail> entityList = new EntityList<PODetail>();
                                entityList.ReplaceRange(poh.PODetails);

                                EntityList<POHeader> poh2 = new EntityList<POHeader>();
                                // The query is narrowed by CompanyCodeClause, the header's
                                // LocationId, and PONum at or above its own. With
                                // QueryStrategy.CacheOnly only headers already held by the manager
                                // are considered, not rows found only in the database.
                                RdbQuery rdbQuery = new RdbQuery(typeof(POHeader));
                                rdbQuery.AddClause(CompanyCodeClause);
                                rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, poh.LocationId);
                                rdbQuery.AddClause("PONum", EntityQueryOp.GE, poh.PONum);
                                poh2.ReplaceRange(mPersMgr.GetEntities<POHeader>(rdbQuery, QueryStrategy.CacheOnly));

                                // maxID starts one above the header's own number and is raised
                                // past every cached number it meets, so it ends above all of them.
                                // Example: PONum 100 with cached numbers 100, 101 and 105 at the
                                // location: 100 is skipped, 101 makes it 102, and 105 makes it
                                // 106.
                                long maxID = poh.PONum + 1;
                                foreach (POHeader pohl in poh2)
                                    if (maxID <= pohl.PONum)
                                        maxID = pohl.PONum + 1;

                                // The header takes the new number before its details are updated,
                                // so both carry the same value.
                                poh.PONum = maxID;

                                foreach (PODetail pod in entityList)
                                {
                                    // Only details in the Added state are moved to the new number
                                    // and given the header's id. Details already in the database
                                    // keep their values.
                                    if (pod.RowState == DataRowState.Added)
                                    {
                                        pod.PONum = maxID;
                                        pod.POId = poh.Id;
                                    }
                                }
                                fixedIt = true;
                            }
                        }
                        else if (poh.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (poh.RowError.Contains("CK_POHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (poh.Id <= 0)
                                    mPersMgr.GenerateId(poh, POHeader.IdEntityColumn);

                                // FixTempIds runs after the possible GenerateId, and fixedIt is
                                // set even when the id was already positive.
                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (poh.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            // Matched by the shorter text "FOREIGN KEY constrain" in the test
                            // above. For the sales order link, the save order is reset and the
                            // sales order header is saved alone.
                            if (poh.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();

                                EntityList<SOHeader> entityList = new EntityList<SOHeader>();
                                // An empty SONum clears SOId. A detached sales order header is
                                // first added to the manager, so that SaveChanges can send it. The
                                // header is then saved, with failures swallowed.
                                if (poh.SONum == "")
                                {
                                    poh.SOId = null;
                                }
                                else if (poh.SOHeader.RowState == DataRowState.Detached)
                                {
                                    SOHeader s = poh.SOHeader;
                                    s.AddToManager();
                                }
                                entityList.Add(poh.SOHeader);
                                try { mPersMgr.SaveChanges(entityList); }
                                catch { }
                                fixedIt = true;
                            }
                            else if (poh.RowError.Contains("FK_POHeader_Addresses"))
                            {
                                // An address with a null CompanyCode leads to removing the whole
                                // PO header from the manager. Otherwise the address is saved alone
                                // first.
                                if (poh.Addresses.CompanyCode == null)
                                {
                                    poh.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entityList = new EntityList<Addresses>();
                                    entityList.Add(poh.Addresses);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (poh.RowError.Contains("FK_POHeader_CompanyInfo"))
                            {
                                // The company code is replaced only when the linked address has a
                                // null CompanyCode. Otherwise nothing changes and fixedIt is not
                                // set.
                                if (poh.Addresses.CompanyCode == null)
                                {
                                    poh.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                            }
                            else if (poh.RowError.Contains("FK_POHeader_Employee"))
                            {
                                // An empty UserName on the employee replaces the link with the
                                // current user's EmployeeId. Otherwise the employee is saved alone
                                // first.
                                if (poh.Employee.UserName == "")
                                {
                                    poh.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(poh.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (poh.Id <= 0)
                            {
                                mPersMgr.GenerateId(poh, POHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ReceivingDetail))
                {
                    #region ReceivingDetail
                    try 
                    {
                        ReceivingDetail c = (ReceivingDetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_ReceivingDetail"))
                            {
                                // A new id only when PK_ReceivingDetail is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, ReceivingDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_ReceivingDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, ReceivingDetail.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the inventory and receiving header links are handled. With a
                            // non-empty Sku nothing is done and fixedIt is not set.
                            if (c.RowError.Contains("FK_ReceivingDetail_Inventory"))
                            {
                                if (c.Inventory.Sku == "")
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_ReceivingDetail_ReceivingHeader"))
                            {
                                // A header with a null ReceivingNum removes the detail. Otherwise
                                // the header is saved alone first, with failures swallowed.
                                if (c.ReceivingHeader.ReceivingNum == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ReceivingHeader> entityList = new EntityList<ReceivingHeader>();
                                    entityList.Add(c.ReceivingHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, ReceivingDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ReceivingHeader))
                {
                    #region ReceivingHeader
                    try 
                    {
                        ReceivingHeader rh = (ReceivingHeader)e;
                        if (rh.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (rh.RowError.Contains("PK_ReceivingHeader"))
                            {
                                // A new id only when PK_ReceivingHeader is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(rh, ReceivingHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rh.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (rh.RowError.Contains("CK_ReceivingHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (rh.Id <= 0)
                                    mPersMgr.GenerateId(rh, ReceivingHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (rh.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // An empty StoreName on the linked location moves the header to
                            // CompanySettings.Default.CurrentStoreNum. A non-empty name changes
                            // nothing and does not set fixedIt.
                            if (rh.RowError.Contains("FK_ReceivingHeader_CompanyAddress"))
                            {
                                if (rh.CompanyLocation.StoreName == "")
                                {
                                    rh.LocationId = CompanySettings.Default.CurrentStoreNum;
                                    fixedIt = true;
                                }
                            }
                            else if (rh.RowError.Contains("FK_ReceivingHeader_Employee"))
                            {
                                // A null UserName on the employee replaces the link with the
                                // current user's EmployeeId. Any other value changes nothing and
                                // does not set fixedIt.
                                if (rh.Employee.UserName == null)
                                {
                                    rh.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    fixedIt = true;
                                }
                            }
                        }
                        else if (rh.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (rh.RowError.Contains("IX_ReceivingHeader"))
                            {
                                // The header's details are copied first, so the added ones can
                                // follow the header to its new receiving number.
                                EntityList<ReceivingDetail> entityList = new EntityList<ReceivingDetail>();
                                entityList.ReplaceRange(rh.ReceivingDetails);

                                EntityList<ReceivingHeader> ReceivingHeaders = new EntityList<ReceivingHeader>();
                                RdbQuery q = new RdbQuery(typeof(ReceivingHeader));
                                q.AddClause("LocationId", EntityQueryOp.EQ, rh.LocationId);
                                q.AddClause("ReceivingNum", EntityQueryOp.GE, rh.ReceivingNum);
                                // The query filters only by location and by numbers at or above
                                // this header's. With QueryStrategy.Normal it is not limited to
                                // headers already held in the cache.
                                ReceivingHeaders.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(q, QueryStrategy.Normal));
                                // With no matching headers, nothing is renumbered and fixedIt is
                                // not set for this entity.
                                if (ReceivingHeaders.Count > 0)
                                {
                                    // maxID starts at the header's own number and is raised past
                                    // each number at or above it, so it ends above all returned
                                    // numbers. Example: number 50 with headers 50 and 52 gives 51,
                                    // then 53.
                                    long maxID = cConvert.ToInt64(rh.ReceivingNum);
                                    foreach (ReceivingHeader rhead in ReceivingHeaders)
                                        if (rhead.ReceivingNum >= maxID)
                                            maxID = cConvert.ToInt64(rhead.ReceivingNum) + 1;

                                    rh.ReceivingNum = maxID;

                                    foreach (ReceivingDetail rd in entityList)
                                    {
                                        // Only Added details take the new number. Details already
                                        // saved keep theirs.
                                        if (rd.RowState == DataRowState.Added)
                                        {
                                            rd.ReceivingNum = rh.ReceivingNum;
                                        }
                                    }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (rh.Id <= 0)
                            {
                                mPersMgr.GenerateId(rh, ReceivingHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(RequestStockDetail))
                {
                    #region RequestStockDetail
                    try
                    {
                        RequestStockDetail rsd = (RequestStockDetail)e;
                        if (rsd.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (rsd.RowError.Contains("PK_RequestStockDetail"))
                            {
                                // A new id only when PK_RequestStockDetail is named; FixTempIds
                                // and fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(rsd, RequestStockDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (rsd.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (rsd.RowError.Contains("FK_RequestStockDetail_RequestStockHeader"))
                            {
                                // An added header is saved alone first. That save has no inner
                                // try, so a failure ends this entity's handling in the outer catch
                                // with fixedIt unset.
                                if (rsd.RequestStockHeader.RowState == DataRowState.Added)
                                {
                                    EntityList<RequestStockHeader> entityList = new EntityList<RequestStockHeader>();
                                    entityList.Add(rsd.RequestStockHeader);
                                    mPersMgr.SaveChanges(entityList);
                                }
                                else if (rsd.RequestStockHeader.RowState == DataRowState.Detached)
                                {
                                    // A detached header cannot be saved through the manager, so
                                    // the detail's link to it is cleared. Headers in other states
                                    // change nothing, but fixedIt is still set.
                                    rsd.RequestHeaderId = null;
                                }
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (rsd.Id <= 0)
                            {
                                mPersMgr.GenerateId(rsd, RequestStockDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(RequestStockHeader))
                {
                    #region RequestStockHeader
                    try
                    {
                        RequestStockHeader rsh = (RequestStockHeader)e;
                        if (rsh.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (rsh.RowError.Contains("PK_RequestStockHeader"))
                            {
                                // Details are copied before the header's id changes, then each
                                // copied detail's RequestHeaderId is set to the new id, before
                                // FixTempIds runs.
                                EntityList<RequestStockDetail> entityList = new EntityList<RequestStockDetail>();
                                entityList.ReplaceRange(rsh.RequestStockDetails);
                                mPersMgr.GenerateId(rsh, RequestStockHeader.IdEntityColumn);
                                foreach (RequestStockDetail rsd in entityList)
                                {
                                    rsd.RequestHeaderId = rsh.Id;
                                }
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else
                        {
                            // Any other message is handled only for a header whose Id is zero or
                            // negative. Its details are re-pointed to the new id in the same way;
                            // fixedIt is set in both cases.
                            if (rsh.Id <= 0)
                            {
                                EntityList<RequestStockDetail> entityList = new EntityList<RequestStockDetail>();
                                entityList.ReplaceRange(rsh.RequestStockDetails);
                                mPersMgr.GenerateId(rsh, RequestStockHeader.IdEntityColumn);
                                foreach (RequestStockDetail rsd in entityList)
                                {
                                    rsd.RequestHeaderId = rsh.Id;
                                }
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(RoleRights))
                {
                    #region RoleRights
                    try
                    {
                        RoleRights rr = (RoleRights)e;
                        if (rr.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (rr.RowError.Contains("PK_RoleRights"))
                            {
                                // Role rights key on AssignId and handle only primary key
                                // violations, matched by PK_RoleRights.
                                mPersMgr.GenerateId(rr, RoleRights.AssignIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceCharge))
                {
                    #region ServiceCharge
                    try
                    {
                        ServiceCharge sc = (ServiceCharge)e;
                        if(sc.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if(sc.RowError.Contains("PK_ServiceCharge"))
                            {
                                // A new id only when PK_ServiceCharge is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(sc, ServiceCharge.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if(sc.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if(sc.RowError.Contains("CK_ServiceCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (sc.Id <= 0)
                                    mPersMgr.GenerateId(sc, ServiceCharge.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if(sc.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the company and service tender links are handled, with this
                            // order deciding when both are named.
                            if (sc.RowError.Contains("FK_ServiceCharge_CompanyInfo"))
                            {
                                // The company code is replaced only when the linked company row
                                // has a null CompanyName. Otherwise nothing changes and fixedIt is
                                // not set.
                                if (sc.CompanyInfo.CompanyName == null) 
                                {
                                    sc.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                            }
                            else if (sc.RowError.Contains("FK_ServiceCharge_ServiceTender"))
                            {
                                // A service tender with a null Amount removes the charge.
                                // Otherwise the tender is saved alone first, with failures
                                // swallowed.
                                if (sc.ServiceTender.Amount == null)
                                {
                                    sc.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceTender> entityList = new EntityList<ServiceTender>();
                                    entityList.Add(sc.ServiceTender);

                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (sc.Id <= 0)
                            {
                                mPersMgr.GenerateId(sc, ServiceCharge.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceDetail))
                {
                    #region ServiceDetail
                    try
                    {
                        ServiceDetail sc = (ServiceDetail)e;
                        if(sc.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if(sc.RowError.Contains("PK_ServiceDetail"))
                            {
                                // A new id only when PK_ServiceDetail is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(sc, ServiceDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if(sc.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if(sc.RowError.Contains("CK_ServiceDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (sc.Id <= 0)
                                    mPersMgr.GenerateId(sc, ServiceDetail.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if(sc.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The foreign key names here use the plural FK_ServiceDetails prefix,
                            // and they are matched exactly as written.
                            if (sc.RowError.Contains("FK_ServiceDetails_CompanyInfo"))
                            {
                                if (sc.CompanyInfo.CompanyName == null)
                                {
                                    sc.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                            }
                            else if (sc.RowError.Contains("FK_ServiceDetails_ServiceHeader"))
                            {
                                // An empty ServiceNum_Wkst on the header removes the detail.
                                // Otherwise the header is saved alone first.
                                if (sc.ServiceHeader.ServiceNum_Wkst == "")
                                {
                                    sc.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entityList = new EntityList<ServiceHeader>();
                                    entityList.Add(sc.ServiceHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (sc.Id <= 0)
                            {
                                mPersMgr.GenerateId(sc, ServiceDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceHeader))
                {
                    #region ServiceHeader
                    try
                    {
                        ServiceHeader srv = (ServiceHeader)e;
                        if (srv.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (srv.RowError.Contains("PK_ServiceHeader"))
                            {
                                // A new id only when PK_ServiceHeader is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(srv, ServiceHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (srv.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (srv.RowError.Contains("CK_ServiceHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (srv.Id <= 0)
                                    mPersMgr.GenerateId(srv, ServiceHeader.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (srv.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Company, customer, employee, estimate header and service object
                            // links are tested in this order, and only the first one named is
                            // acted on.
                            if (srv.RowError.Contains("FK_ServiceHeader_CompanyInfo"))
                            {
                                if (srv.CompanyInfo.CompanyName == null)
                                {
                                    srv.CompanyCode = cCompany.CompanyCode;

                                    fixedIt = true;
                                }
                            }
                            else if (srv.RowError.Contains("FK_ServiceHeader_Customer"))
                            {
                                // A customer with a null CompanyCode clears CustomerCode.
                                // Otherwise the customer is saved alone first.
                                if (srv.Customer.CompanyCode == null)
                                {
                                    srv.CustomerCode = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Customer> entityList = new EntityList<Customer>();
                                    entityList.Add(srv.Customer);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (srv.RowError.Contains("FK_ServiceHeader_Employee"))
                            {
                                // A null UserName replaces the employee link with the current
                                // user's EmployeeId. Otherwise the employee is saved alone first.
                                if (srv.Employee.UserName == null)
                                {
                                    srv.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(srv.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (srv.RowError.Contains("FK_ServiceHeader_EstimateHeader"))
                            {
                                // Estimate header and service object links share one rule: a null
                                // CompanyCode on the parent clears the link, and otherwise the
                                // parent is saved alone first.
                                if (srv.EstimateHeader.CompanyCode == null)
                                {
                                    srv.EstimateHeaderId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> entityList = new EntityList<EstimateHeader>();
                                    entityList.Add(srv.EstimateHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (srv.RowError.Contains("FK_ServiceHeader_ServiceObject"))
                            {
                                if (srv.ServiceObject.CompanyCode == null)
                                {
                                    srv.ServiceObjectId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> entityList = new EntityList<ServiceObject>();
                                    entityList.Add(srv.ServiceObject);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (srv.Id <= 0)
                            {
                                mPersMgr.GenerateId(srv, ServiceHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceItem))
                {
                    #region ServiceItem
                    try 
                    {
                        ServiceItem si = (ServiceItem)e;
                        if (si.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (si.RowError.Contains("PK_ServiceItem"))
                            {
                                // A new id only when PK_ServiceItem is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(si, ServiceItem.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (si.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (si.RowError.Contains("CK_ServiceItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (si.Id <= 0)
                                    mPersMgr.GenerateId(si, ServiceItem.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (si.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (si.RowError.Contains("FK_ServiceItem_CompanyInfo"))
                            {
                                // Only the company link is handled, and only when the company
                                // row's CompanyName is null. Otherwise nothing changes and fixedIt
                                // is not set.
                                if (si.CompanyInfo.CompanyName == null)
                                {
                                    si.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (si.Id <= 0)
                            {
                                mPersMgr.GenerateId(si, ServiceItem.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceObject))
                {
                    #region ServiceObject
                    try 
                    {
                        ServiceObject so = (ServiceObject)e;
                        if (so.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (so.RowError.Contains("PK_ServiceObject"))
                            {
                                // A new id only when PK_ServiceObject is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(so, ServiceObject.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (so.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (so.RowError.Contains("CK_ServiceObject_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (so.Id <= 0)
                                    mPersMgr.GenerateId(so, ServiceObject.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (so.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (so.RowError.Contains("FK_ServiceObject_CompanyInfo"))
                            {
                                if (so.CompanyInfo.CompanyName == null)
                                {
                                    so.CompanyCode = cCompany.CompanyCode;
                                    fixedIt = true;
                                }
                            }
                            else if (so.RowError.Contains("FK_ServiceObject_Customer"))
                            {
                                // A customer with a null CompanyCode clears the object's
                                // CustomerCode. Otherwise the customer is saved alone first, with
                                // failures swallowed.
                                if (so.Customer.CompanyCode == null)
                                {
                                    so.CustomerCode = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Customer> entityList = new EntityList<Customer>();
                                    entityList.Add(so.Customer);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (so.Id <= 0)
                            {
                                mPersMgr.GenerateId(so, ServiceObject.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceTender))
                {
                    #region ServiceTender
                    try
                    {
                        ServiceTender st = (ServiceTender)e;
                        if (st.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (st.RowError.Contains("PK_ServiceTender"))
                            {
                                // A new id only when PK_ServiceTender is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(st, ServiceTender.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (st.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (st.RowError.Contains("CK_ServiceTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (st.Id <= 0)
                                    mPersMgr.GenerateId(st, ServiceTender.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (st.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (st.RowError.Contains("FK_ServiceTender_Employee"))
                            {
                                // An empty UserName replaces the employee link with the current
                                // user's EmployeeId. Otherwise the employee is saved alone first.
                                if (st.Employee.UserName == "")
                                {
                                    st.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<Employee> entityList = new EntityList<Employee>();
                                    entityList.Add(st.Employee);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (st.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                            {
                                // A service header with a null CompanyCode removes the tender.
                                // Otherwise the header is saved alone first.
                                if (st.ServiceHeader.CompanyCode == null)
                                {
                                    st.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entityList = new EntityList<ServiceHeader>();
                                    entityList.Add(st.ServiceHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (st.Id <= 0)
                            {
                                mPersMgr.GenerateId(st, ServiceTender.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ServiceWork))
                {
                    #region ServiceWork
                    try
                    {
                        ServiceWork sw = (ServiceWork)e;
                        if (sw.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (sw.RowError.Contains("PK_ServiceWork"))
                            {
                                // A new id only when PK_ServiceWork is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(sw, ServiceWork.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (sw.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (sw.RowError.Contains("CK_ServiceWork_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (sw.Id <= 0)
                                    mPersMgr.GenerateId(sw, ServiceWork.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (sw.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (sw.RowError.Contains("FK_ServiceWork_ServiceItem"))
                            {
                                // A service item with a null CompanyCode removes the work row.
                                // Otherwise the service item is saved alone first.
                                if (sw.ServiceItem.CompanyCode == null)
                                {
                                    sw.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceItem> entityList = new EntityList<ServiceItem>();
                                    entityList.Add(sw.ServiceItem);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (sw.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                            {
                                if (sw.ServiceHeader.CompanyCode == null)
                                {
                                    sw.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entityList = new EntityList<ServiceHeader>();
                                    entityList.Add(sw.ServiceHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else 
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (sw.Id <= 0)
                            {
                                mPersMgr.GenerateId(sw, ServiceWork.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(SODetail))
                {
                    #region SODetail
                    try
                    {
                        SODetail c = (SODetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_SODetail"))
                            {
                                // A new id only when PK_SODetail is named; FixTempIds and fixedIt
                                // follow in every primary key case.
                                mPersMgr.GenerateId(c, SODetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_SODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A detail whose sales order header is detached is removed from
                                // the manager instead of receiving a new id. The local reference
                                // is then cleared, so nothing later in this branch touches the
                                // removed row.
                                if (c.SOHeader.RowState == DataRowState.Detached)
                                {
                                    c.RemoveFromManager();
                                    c = null;
                                }
                                else
                                    if (c.Id <= 0)
                                        mPersMgr.GenerateId(c, SODetail.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (c.RowError.Contains("FK_SODetail_SOHeader"))
                            {
                                // For a missing header, the save order is reset, then the header
                                // is saved together with a record of its details and payments.
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();

                                EntityList<SOHeader> entityList = new EntityList<SOHeader>();
                                EntityList<SODetail> entityList2 = new EntityList<SODetail>();
                                EntityList<SOPayment> entityList3 = new EntityList<SOPayment>();
                                // An empty SoNumFull removes the detail from the manager. fixedIt
                                // is still set below.
                                if (c.SOHeader.SoNumFull == "")
                                {
                                    c.RemoveFromManager();
                                }
                                else
                                {
                                    // A detached header is added to the manager first, because
                                    // SaveChanges only sends entities the manager holds.
                                    if (c.SOHeader.RowState == DataRowState.Detached)
                                    {
                                        SOHeader so = c.SOHeader;
                                        so.AddToManager();
                                    }
                                    entityList.Add(c.SOHeader);
                                    if (entityList.Count > 0)
                                    {
                                        // The header's details and payments are copied before the
                                        // save. The same objects can then be pointed at the
                                        // header's id afterwards.
                                        entityList2.ReplaceRange(entityList[0].SODetails);
                                        entityList3.ReplaceRange(entityList[0].SOPayments);
                                    }

                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }

                                    if (entityList.Count > 0)
                                    {
                                        // The header's Id is read again after SaveChanges, so
                                        // every detail and payment carries whatever Id the header
                                        // holds after the save. The save's own failures are
                                        // swallowed.
                                        foreach (SODetail sd in entityList2)
                                        {
                                            sd.SOId = entityList[0].Id;
                                        }
                                        foreach (SOPayment sp in entityList3)
                                        {
                                            sp.SOId = entityList[0].Id;
                                        }
                                    }
                                }
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, SODetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(SOHeader))
                {
                    #region SOHeader
                    try
                    {
                        SOHeader c = (SOHeader)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_SOHeader"))
                            {
                                // A new id only when PK_SOHeader is named; FixTempIds and fixedIt
                                // follow in every primary key case.
                                mPersMgr.GenerateId(c, SOHeader.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_SOHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A detached header is removed rather than given a new id, and the
                                // local reference is cleared. FixTempIds still runs and fixedIt is
                                // still set.
                                if (c.RowState == DataRowState.Detached)
                                {
                                    c.RemoveFromManager();
                                    c = null;
                                }
                                else
                                    if (c.Id <= 0)
                                        mPersMgr.GenerateId(c, SOHeader.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            // The address and PO header tests are separate ifs, so a message
                            // naming both gets both remedies. The address remedy clears
                            // ShipToAddressId.
                            if (c.RowError.Contains("FK_SOHeader_Addresses"))
                            {
                                c.ShipToAddressId = null;
                                fixedIt = true;
                            }
                            // When the message names the PO-to-sales-order constraint, the save
                            // order is reset and this header's PO headers are saved as one list,
                            // with failures swallowed.
                            if (c.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<POHeader> entityList = new EntityList<POHeader>();
                                entityList.ReplaceRange(c.POHeaders);
                                try { mPersMgr.SaveChanges(entityList); }
                                catch { }
                                fixedIt = true;
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, SOHeader.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(SOPayment))
                {
                    #region SOPayment
                    try
                    {
                        SOPayment c = (SOPayment)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_SOPayment"))
                            {
                                // A new id only when PK_SOPayment is named; FixTempIds and fixedIt
                                // follow in every primary key case.
                                mPersMgr.GenerateId(c, SOPayment.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_SOPayment_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, SOPayment.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (c.RowError.Contains("FK_SOPayment_SOHeader"))
                            {
                                // A sales order header with a null CompanyCode removes the
                                // payment. Otherwise the header is saved alone first.
                                if (c.SOHeader.CompanyCode == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<SOHeader> entityList = new EntityList<SOHeader>();
                                    entityList.Add(c.SOHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, SOPayment.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(TimeClock))
                {
                    #region TimeClock
                    try
                    {
                        TimeClock c = (TimeClock)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_TimeClock"))
                            {
                                // Time clock rows handle only primary key violations, matched by
                                // PK_TimeClock.
                                mPersMgr.GenerateId(c, TimeClock.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(TransferDefectDetail))
                {
                    #region TransferDefectDetail
                    try
                    {
                        TransferDefectDetail c = (TransferDefectDetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_TransferDefectDetail"))
                            {
                                // Defect detail rows handle only primary key violations. Their
                                // header's handler re-points them when the header's id changes.
                                mPersMgr.GenerateId(c, TransferDefectDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(TransferDefectHeader))
                {
                    #region TransferDefectHeader
                    try
                    {
                        TransferDefectHeader tdh = (TransferDefectHeader)e;
                        if (tdh.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The header's details are copied before the name test. They are
                            // re-pointed to the header's id whether or not a new id was generated,
                            // and FixTempIds runs after that.
                            EntityList<TransferDefectDetail> entityList = new EntityList<TransferDefectDetail>();
                            entityList.ReplaceRange(tdh.TransferDefectDetails);
                            if (tdh.RowError.Contains("PK_TransferDefectHeader"))
                            {
                                mPersMgr.GenerateId(tdh, TransferDefectHeader.IdEntityColumn);
                            }
                            foreach (TransferDefectDetail tdd in entityList)
                            {
                                tdd.TDHeaderId = tdh.Id;
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(TransferDetail))
                {
                    #region TransferDetail
                    try
                    {
                        TransferDetail c = (TransferDetail)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_TransferDetail"))
                            {
                                // A new id only when PK_TransferDetail is named; FixTempIds and
                                // fixedIt follow in every primary key case.
                                mPersMgr.GenerateId(c, TransferDetail.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_TransferDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, TransferDetail.IdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (c.RowError.Contains("FK_TransferDetail_TransferHeader"))
                            {
                                // A transfer header with a null CompanyCode removes the detail.
                                // Otherwise the header is saved alone first, with failures
                                // swallowed.
                                if (c.TransferHeader.CompanyCode == null)
                                {
                                    c.RemoveFromManager();
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<TransferHeader> entityList = new EntityList<TransferHeader>();
                                    entityList.Add(c.TransferHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive id is regenerated with FixTempIds, and
                            // fixedIt is set regardless.
                            if (c.Id <= 0)
                            {
                                mPersMgr.GenerateId(c, TransferDetail.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(TransferHeader))
                {
                    #region TransferHeader
                    try
                    {
                        TransferHeader c = (TransferHeader)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (c.RowError.Contains("PK_TransferHeader"))
                            {
                                // Transfer headers key on TransferId. That column is passed to
                                // each GenerateId call and tested for the non-positive case.
                                mPersMgr.GenerateId(c, TransferHeader.TransferIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (c.RowError.Contains("CK_TransferHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (c.TransferId <= 0)
                                    mPersMgr.GenerateId(c, TransferHeader.TransferIdEntityColumn);

                                FixTempIds(mPersMgr);
                                fixedIt = true;
                            }
                        }
                        else if (c.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (c.RowError.Contains("FK_TransferHeader_POHeader"))
                            {
                                // A PO header with a null CompanyCode clears PoHeaderId. Otherwise
                                // the PO header is saved alone first.
                                if (c.POHeader.CompanyCode == null)
                                {
                                    c.PoHeaderId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<POHeader> entityList = new EntityList<POHeader>();
                                    entityList.Add(c.POHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                            else if (c.RowError.Contains("FK_TransferHeader_SOHeader"))
                            {
                                // A sales order header with a null CompanyCode clears SOId.
                                // Otherwise that header is saved alone first.
                                if (c.SOHeader.CompanyCode == null)
                                {
                                    c.SOId = null;
                                    fixedIt = true;
                                }
                                else
                                {
                                    EntityList<SOHeader> entityList = new EntityList<SOHeader>();
                                    entityList.Add(c.SOHeader);
                                    try { mPersMgr.SaveChanges(entityList); }
                                    catch { }
                                    fixedIt = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all: a non-positive TransferId is regenerated with FixTempIds,
                            // and fixedIt is set regardless.
                            if (c.TransferId <= 0)
                            {
                                mPersMgr.GenerateId(c, TransferHeader.TransferIdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            fixedIt = true;
                        }
                    }
                    catch
                    {}
                    #endregion
                }
                if (e.GetType() == typeof(ZipCodes))
                {
                    #region ZipCodes
                    try
                    {
                        ZipCodes c = (ZipCodes)e;
                        if (c.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint name is tested both in square brackets and in single
                            // quotes, and both forms get the same GenerateId call. Other names
                            // skip it but still run FixTempIds.
                            if (c.RowError.Contains("[PK_ID Codes]"))
                            {
                                mPersMgr.GenerateId(c, ZipCodes.IdEntityColumn);
                            }
                            else if (c.RowError.Contains("'PK_ID Codes'"))
                            {
                                mPersMgr.GenerateId(c, ZipCodes.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            fixedIt = true;
                        }
                        else if (c.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // The check remedy is written twice, once for each quoting of the
                            // constraint name. Each copy captures the zip's addresses, regenerates
                            // a non-positive id, runs FixTempIds, then re-points the addresses.
                            if (c.RowError.Contains("[CK_Zip Codes_IdIsPositive]"))
                            {
                                FixPersistenceOrder();
                                EntityList<Addresses> entityList = new EntityList<Addresses>();
                                entityList.ReplaceRange(c.Addresseses);
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, ZipCodes.IdEntityColumn);

                                FixTempIds(mPersMgr);

                                // Each captured address gets the zip's id as it stands after
                                // FixTempIds. Example: a zip with Id -1 and three addresses gets a
                                // new id, and all three ZipId values are set to it.
                                foreach (Addresses a in entityList)
                                {
                                    a.ZipId = c.Id;
                                }

                                fixedIt = true;
                            }
                            else if (c.RowError.Contains("'CK_Zip Codes_IdIsPositive'"))
                            {
                                FixPersistenceOrder();
                                EntityList<Addresses> entityList = new EntityList<Addresses>();
                                entityList.ReplaceRange(c.Addresseses);
                                if (c.Id <= 0)
                                    mPersMgr.GenerateId(c, ZipCodes.IdEntityColumn);

                                FixTempIds(mPersMgr);

                                foreach (Addresses a in entityList)
                                {
                                    a.ZipId = c.Id;
                                }

                                fixedIt = true;
                            }
                        }
                    }
                    catch
                    {}
                    #endregion
                }

            }
            // True when any entity reached a branch that set fixedIt, false otherwise, including
            // for an empty list.
            return fixedIt;
        }

    }
}
