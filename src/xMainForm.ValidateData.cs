/*
 * Reconciles maintenance data held in the form's fields (company, employee, store, workstation,
 * security rights, tenders, tender types and upgrade scripts) with the database reached through
 * mPersMgr. Most steps follow one pattern: look a row up by key, reconcile or leave it if found,
 * and otherwise import the maintenance entity into mPersMgr's cache, read the imported copy back,
 * mark it added and save it. ValidateDataServerInfo first runs pending SQL upgrade scripts over
 * OleDb and records the version reached in the DB_Version row and the application settings. The
 * address step comes before the store and workstation steps, which copy vAddressId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

//3rd Party Components
using DevExpress.XtraBars;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using DevExpress.XtraEditors;

namespace WindowsApplication2 {
	public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the first entry of vCompanyInfo and of vEmployee is used as the lookup key, and
        /// nothing is done when a list is empty. An existing row is left as it is. A missing one is
        /// imported and then inserted.
        /// </summary>
        private void ValidateDataCompanyEmployee()
        {
            //VALIDATE COMPANY filter by companycode
            if (vCompanyInfo.Count > 0)
            {
                //check to see if company exists
                IdeaBlade.Persistence.EntityList<Model.CompanyInfo> vCompanyList = new IdeaBlade.Persistence.EntityList<Model.CompanyInfo>();
                RdbQuery vEntityCompanyQuery = new RdbQuery(typeof(Model.CompanyInfo));
                // Only the company code is matched, so any stored company with that code counts as
                // existing.
                vEntityCompanyQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vCompanyInfo[0].CompanyCode);
                // QueryStrategy.Normal lets the lookup reach the database, so rows saved earlier
                // are found and not inserted twice.
                vCompanyList.ReplaceRange(mPersMgr.GetEntities<Model.CompanyInfo>(vEntityCompanyQuery, QueryStrategy.Normal));

                // The empty branch leaves an existing company untouched; its flags are not
                // reconciled here.
                if (vCompanyList.Count > 0)
                {
                }
                else
                {
                    //Import DATA ####################
                    mPersMgr.ImportEntities(vCompanyInfo, MergeStrategy.OverwriteChanges);
                    try
                    {
                        // ImportEntities places copies in mPersMgr's cache, and this cache-only
                        // query picks up those copies so that the entities saved belong to this
                        // manager.
                        vCompanyList.ReplaceRange(mPersMgr.GetEntities<Model.CompanyInfo>(vEntityCompanyQuery, QueryStrategy.CacheOnly));
                        foreach (Model.CompanyInfo cInv in vCompanyList)
                        {
                            // SetAdded marks each copy as a new row, so SaveChanges inserts it
                            // rather than treating it as an existing one.
                            cInv.SetAdded();
                        }
                        mPersMgr.SaveChanges(vCompanyList);

                    }
                    catch (Exception ex)
                    {
                        // A failed insert is caught here, and the employee step below still runs.
                        string cErrMsg = ex.Message;
                    }
                    //End Import DATA ####################
                }
            }

            //VALIDATE Employee
            if (vEmployee.Count > 0)
            {
                //check to see if Employee exists
                IdeaBlade.Persistence.EntityList<Model.Employee> vList = new IdeaBlade.Persistence.EntityList<Model.Employee>();
                // Employees are keyed on company code and employee id together. The same id under
                // another company code is a different employee.
                RdbQuery vEntityEmpQuery = new RdbQuery(typeof(Model.Employee));
                vEntityEmpQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vEmployee[0].CompanyCode);
                vEntityEmpQuery.AddClause("EmployeeId", EntityQueryOp.EQ, vEmployee[0].EmployeeId);
                vList.ReplaceRange(mPersMgr.GetEntities<Model.Employee>(vEntityEmpQuery, QueryStrategy.Normal));

                if (vList.Count > 0)
                {
                }
                else
                {
                    //Import DATA ####################
                    mPersMgr.ImportEntities(vEmployee, MergeStrategy.OverwriteChanges);
                    try
                    {
                        // This is the same cache-only re-read used for companies, so that the
                        // saved entities are the imported copies.
                        vList.ReplaceRange(mPersMgr.GetEntities<Model.Employee>(vEntityEmpQuery, QueryStrategy.CacheOnly));
                        foreach (Model.Employee cInv in vList)
                        {
                            cInv.SetAdded();
                        }
                        mPersMgr.SaveChanges(vList);

                    }
                    catch (Exception ex)
                    {
                        // Any failure in the cache read or the save ends up here, and nothing more
                        // is reported.
                        string cErrMsg = ex.Message;
                    }
                    //End Import DATA ####################
                }
            }
        }

        /// <summary>
        /// Runs its steps in a fixed order: upgrade scripts, company, address, store, workstation,
        /// security rights, tenders, tender types. One outer try wraps all of them, so an exception
        /// not caught inside a step skips every step after it.
        /// </summary>
        private void ValidateDataServerInfo()
        {

            try
            {
                //Validate and Upgrade DB
                if (Settings.AppSettings.Default.currDBVersion < Settings.AppSettings.Default.reqDBVersion)
                {
                    // DB_Version is read with no filter, and its first row is taken as the
                    // database's current version.
                    IdeaBlade.Persistence.EntityList<Model.DB_Version> vCurrDBVesion = new IdeaBlade.Persistence.EntityList<Model.DB_Version>();
                    vCurrDBVesion.ReplaceRange(mPersMgr.GetEntities<Model.DB_Version>(QueryStrategy.Normal));

                    if (vCurrDBVesion.Count > 0)
                    {
                        // The settings are refreshed from the database before any script runs, so
                        // a stale local version is corrected even if no script is applied.
                        Settings.AppSettings.Default.currDBVersion = vCurrDBVesion[0].Version;
                        Settings.AppSettings.Default.currDBLastUpdate = Helper_Classes.cConvert.ToDateTime(vCurrDBVesion[0].TimeStamp);
                        Settings.AppSettings.Default.Save();
                    }

                    // Scripts run in the order they appear in vDBUpgrade. Each one that succeeds
                    // before any failure advances the recorded version to its own.
                    if (vDBUpgrade.Count > 0)
                    {
                        // The OleDb connection string is taken from
                        // AppHelper.ChangeSettings.ViewKey().
                        string connStr = AppHelper.ChangeSettings.ViewKey();
                        try
                        {
                            // One connection object serves all scripts. It is opened and closed
                            // around each script, so none stays open between them.
                            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connStr);
                            System.Data.OleDb.OleDbCommand cmd = null;
                            // Once set, this flag stays true. Later scripts still execute but no
                            // longer move the version. For example, with scripts 5, 6 and 7, if 6
                            // fails the version stays at 5 after 7 runs.
                            bool bScriptFailed = false;
                            foreach (Model.DB_Upgrade du in vDBUpgrade)
                            {
                                string sSqlUpdate = du.UpgradeScript;
                                try
                                {
                                    string sAlternateUpdateScript = "";
                                    // Each upgrade script is cut at its first "\nGO\r" marker when
                                    // it has one; a script without that marker is left whole and
                                    // still runs.
                                    int iString = sSqlUpdate.IndexOf("\nGO\r", 0);
                                    if (iString >= 0) sAlternateUpdateScript = sSqlUpdate.Substring(0, iString);
                                    // Every "\nGO\r" occurrence is removed, and the whole
                                    // remaining text is sent as a single command.
                                    sSqlUpdate = sSqlUpdate.Replace("\nGO\r", "");
                                    cmd = new System.Data.OleDb.OleDbCommand(sSqlUpdate, conn);
                                    cmd.Connection.Open();
                                    cmd.ExecuteNonQuery();
                                    cmd.Connection.Close();
                                    cmd.Dispose();

                                    // If no DB_Version row exists, scripts still run, but no
                                    // version is recorded anywhere.
                                    if (!bScriptFailed && vCurrDBVesion.Count > 0)
                                    {
                                        vCurrDBVesion[0].Version = du.Version;
                                        // The script's TimeStamp is copied too, and it becomes
                                        // currDBLastUpdate below.
                                        vCurrDBVesion[0].TimeStamp = du.TimeStamp;
                                    }

                                }
                                catch (Exception updex)
                                {
                                    string errMsg = updex.Message;
                                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.DebugDatabase, "Update DB Error: " + updex.Message);
                                    // The connection is closed because the failure may have left
                                    // it open, and OleDbConnection.Open throws if the connection
                                    // is already open. Without this, every later script would fail
                                    // as well.
                                    conn.Close();
                                    bScriptFailed = true;
                                    // A message box is shown for each failing script, and the loop
                                    // carries on with the next one.
                                    XtraMessageBox.Show("Update DB Error: " + updex.Message);
                                }
                            }

                            // The version row is saved even when every script failed. Its values
                            // are then unchanged from the start of the loop.
                            if (vCurrDBVesion.Count > 0)
                            {
                                mPersMgr.SaveChanges(vCurrDBVesion);
                                // Settings are copied from the entity after the save, so they
                                // reflect what was just written to the row.
                                Settings.AppSettings.Default.currDBVersion = vCurrDBVesion[0].Version;
                                Settings.AppSettings.Default.currDBLastUpdate = Helper_Classes.cConvert.ToDateTime(vCurrDBVesion[0].TimeStamp);
                                Settings.AppSettings.Default.Save();
                            }

                        }
                        catch (Exception ex)
                        {
                            // This catches failures outside the per-script handler, such as
                            // building the connection or saving the version row.
                            XtraMessageBox.Show("Update DB Error: " + ex.Message);
                        }
                    }
                }


                //VALIDATE COMPANYINFO
                if (vCompanyInfo.Count > 0)
                {
                    //check to see if company exists
                    if (mCompanyList.Count > 0)
                    {
                        // mCompanyList is a field, and its first entry is taken as the stored
                        // company to reconcile against the maintenance copy.
                        Model.CompanyInfo vCompany = mCompanyList[0];
                        // Only the seven feature flags copied in ConfirmCompanyInfoData are
                        // brought into line. Other company fields are left alone.
                        ConfirmCompanyInfoData(vCompany);
                    }
                    else
                    {
                        //Import DATA ####################
                        Model.CompanyInfo vCompany = vCompanyInfo[0];
                        // Unlike the other steps, the maintenance entity itself is added to
                        // mCompanyList and saved, with no import and no SetAdded.
                        mCompanyList.Add(vCompany);
                        try
                        {
                            mPersMgr.SaveChanges(mCompanyList);
                        }
                        catch (Exception ex)
                        {
                            string cErrMsg = ex.Message;
                        }
                        //End Import DATA ####################
                    }
                }

                //VALIDATE ADDRESS
                if (vAddress.Count > 0)
                {
                    // This runs before the store and workstation steps below, which both read
                    // vAddressId.
                    ValidateZipCode();
                }

                //VALIDATE INVENTORY GROUP(STORE)
                if (vInvGroup.Count > 0)
                {
                    // The address id is set on the maintenance entity before the import, so the
                    // imported copy carries it into the insert.
                    vInvGroup[0].AddressId = vAddressId;
                    IdeaBlade.Persistence.EntityList<Model.InvGroup> vInvGroupList = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
                    RdbQuery vEntityInvGroupQuery = new RdbQuery(typeof(Model.InvGroup));
                    // A store is matched on company code and display name, so a renamed store is
                    // not found and gets inserted as a new one.
                    vEntityInvGroupQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vInvGroup[0].CompanyCode);
                    vEntityInvGroupQuery.AddClause("DisplayName", EntityQueryOp.EQ, vInvGroup[0].DisplayName);
                    vInvGroupList.ReplaceRange(mPersMgr.GetEntities<Model.InvGroup>(vEntityInvGroupQuery, QueryStrategy.Normal));

                    if (vInvGroupList.Count > 0)
                    {
                        // ConfirmStoreData also sets CompanySettings values, but that happens only
                        // on this path and not when a new store is inserted.
                        ConfirmStoreData(vInvGroupList[0]);
                    }
                    else
                    {
                        //Import DATA ####################
                        mPersMgr.ImportEntities(vInvGroup, MergeStrategy.OverwriteChanges);
                        try
                        {
                            vInvGroupList.ReplaceRange(mPersMgr.GetEntities<Model.InvGroup>(vEntityInvGroupQuery, QueryStrategy.CacheOnly));
                            // If the cache-only query returns nothing, indexing throws. The bare
                            // catch then skips the save without any message.
                            vInvGroupList[0].SetAdded();
                            SaveResult vSave = mPersMgr.SaveChanges(vInvGroupList);
                        }
                        catch
                        {
                        }
                        //End Import DATA ####################
                    }
                }

                //VALIDATE WKST
                if (vWkst.Count > 0)
                {
                    // The workstation gets the same address id as the store before it is imported.
                    vWkst[0].AddressId = vAddressId;
                    IdeaBlade.Persistence.EntityList<Model.CompanyLocation> vWkstList = new IdeaBlade.Persistence.EntityList<Model.CompanyLocation>();
                    RdbQuery vEntityCompanyLocationQuery = new RdbQuery(typeof(Model.CompanyLocation));
                    vEntityCompanyLocationQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vWkst[0].CompanyCode);
                    // A workstation is matched on company code and store number.
                    vEntityCompanyLocationQuery.AddClause("StoreNum", EntityQueryOp.EQ, vWkst[0].StoreNum);
                    vWkstList.ReplaceRange(mPersMgr.GetEntities<Model.CompanyLocation>(vEntityCompanyLocationQuery, QueryStrategy.Normal));

                    if (vWkstList.Count > 0)
                    {
                        ConfirmWkstData(vWkstList[0]);
                    }
                    else
                    {
                        //Import DATA ####################
                        mPersMgr.ImportEntities(vWkst, MergeStrategy.OverwriteChanges);
                        try
                        {
                            // This re-read uses Normal, unlike the store step, so it can return
                            // rows from the database as well as the imported copy in the cache.
                            vWkstList.ReplaceRange(mPersMgr.GetEntities<Model.CompanyLocation>(vEntityCompanyLocationQuery, QueryStrategy.Normal));
                            vWkstList[0].SetAdded();
                            SaveResult vSave = mPersMgr.SaveChanges(vWkstList);
                        }
                        catch
                        {
                        }
                        //End Import DATA ####################
                    }
                }

                //VALIDATE SECURITYRIGHTS
                IdeaBlade.Persistence.EntityList<Model.SecurityRights> vSecurityRightsList = new IdeaBlade.Persistence.EntityList<Model.SecurityRights>();
                // Loading every SecurityRights row into the cache lets the per-right lookups below
                // stay cache-only and still see rows that exist in the database.
                vSecurityRightsList.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(QueryStrategy.Normal));
                IdeaBlade.Persistence.EntityList<Model.SecurityRights> vImportSecurity = new IdeaBlade.Persistence.EntityList<Model.SecurityRights>();
                foreach (Model.SecurityRights vS in vSecRights)
                {
                    IdeaBlade.Persistence.EntityList<Model.SecurityRights> vSecurityRightsResult = new IdeaBlade.Persistence.EntityList<Model.SecurityRights>();
                    RdbQuery vSecurityRightsQuery = new RdbQuery(typeof(Model.SecurityRights));
                    vSecurityRightsQuery.AddClause("RightsId", EntityQueryOp.EQ, vS.RightsId);
                    // A cache-only lookup by RightsId means one query per right, with no database
                    // round trip.
                    vSecurityRightsResult.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(vSecurityRightsQuery, QueryStrategy.CacheOnly));

                    // Existing rights are never updated. Only rights whose RightsId is absent get
                    // inserted.
                    if (vSecurityRightsResult.Count == 0)
                    {
                        // The maintenance entity is imported into this manager's cache, and the
                        // imported copy is marked added and saved.
                        IdeaBlade.Persistence.EntityList<Model.SecurityRights> v = new IdeaBlade.Persistence.EntityList<Model.SecurityRights>();
                        v.Add(vS);
                        mPersMgr.ImportEntities(v, MergeStrategy.OverwriteChanges);
                        vSecurityRightsResult.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(vSecurityRightsQuery, QueryStrategy.CacheOnly));
                        vSecurityRightsResult[0].SetAdded();
                        // New rights are gathered into one list, so one SaveChanges inserts them
                        // together.
                        vImportSecurity.Add(vSecurityRightsResult[0]);
                    }
                }

                if (vImportSecurity.Count > 0)
                {
                    try
                    {
                        // A failed batch is swallowed, and tender validation still runs.
                        mPersMgr.SaveChanges(vImportSecurity);
                    }
                    catch
                    {
                    }
                }

                //VALIDATE TENDERS
                IdeaBlade.Persistence.EntityList<Model.Tenders> vTenderList = new IdeaBlade.Persistence.EntityList<Model.Tenders>();
                // Tenders are matched by Id. An existing tender has its Tender text brought into
                // line with the maintenance copy, and a missing one is imported.
                foreach (Model.Tenders vT in vTenders)
                {
                    IdeaBlade.Persistence.EntityList<Model.Tenders> vTenderResult = new IdeaBlade.Persistence.EntityList<Model.Tenders>();
                    RdbQuery vTenderQuery = new RdbQuery(typeof(Model.Tenders));
                    vTenderQuery.AddClause("Id", EntityQueryOp.EQ, vT.Id);
                    vTenderResult.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(vTenderQuery, QueryStrategy.Normal));

                    if (vTenderResult.Count > 0)
                    {
                        // The value is assigned only when it differs, so a matching row stays
                        // unmodified and adds nothing to the save.
                        if (vTenderResult[0].Tender != vT.Tender) vTenderResult[0].Tender = vT.Tender;
                        // Existing tenders join the save list, so a changed Tender text is written
                        // in the same batch as the inserts.
                        vTenderList.Add(vTenderResult[0]);
                    }
                    else
                    {
                        IdeaBlade.Persistence.EntityList<Model.Tenders> v = new IdeaBlade.Persistence.EntityList<Model.Tenders>();
                        v.Add(vT);
                        mPersMgr.ImportEntities(v, MergeStrategy.OverwriteChanges);
                        try
                        {
                            vTenderResult.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(vTenderQuery, QueryStrategy.Normal));
                            // SetAdded runs only on an Unchanged row. A row that is already Added
                            // keeps its state, and it is still inserted.
                            if (vTenderResult[0].RowState == DataRowState.Unchanged) vTenderResult[0].SetAdded();
                            vTenderList.Add(vTenderResult[0]);
                        }
                        catch
                        {
                        }
                    }
                }

                if (vTenderList.Count > 0)
                {
                    try
                    {
                        // One SaveChanges covers both the updates and the inserts, and a failure
                        // is swallowed.
                        mPersMgr.SaveChanges(vTenderList);
                    }
                    catch
                    {
                    }
                }

                //VALIDATE TENDERTYPE
                IdeaBlade.Persistence.EntityList<Model.TenderType> vTenderTypeList = new IdeaBlade.Persistence.EntityList<Model.TenderType>();
                vTenderTypeList.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(QueryStrategy.Normal));
                IdeaBlade.Persistence.EntityList<Model.TenderType> vImportTenderType = new IdeaBlade.Persistence.EntityList<Model.TenderType>();
                foreach (Model.TenderType vTT in vTenderType)
                {
                    IdeaBlade.Persistence.EntityList<Model.TenderType> vTenderTypeResult = new IdeaBlade.Persistence.EntityList<Model.TenderType>();
                    RdbQuery vTenderTypeQuery = new RdbQuery(typeof(Model.TenderType));
                    vTenderTypeQuery.AddClause("Id", EntityQueryOp.EQ, vTT.Id);
                    // Each tender type is looked up by Id through Normal, which can reach the
                    // database.
                    vTenderTypeResult.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(vTenderTypeQuery, QueryStrategy.Normal));

                    if (vTenderTypeResult.Count > 0)
                    {
                        // As with tenders, only a differing TenderType value is written back.
                        if (vTenderTypeResult[0].TenderType != vTT.TenderType) vTenderTypeResult[0].TenderType = vTT.TenderType;
                        vImportTenderType.Add(vTenderTypeResult[0]);
                    }
                    else
                    {
                        IdeaBlade.Persistence.EntityList<Model.TenderType> v = new IdeaBlade.Persistence.EntityList<Model.TenderType>();
                        v.Add(vTT);
                        mPersMgr.ImportEntities(v, MergeStrategy.OverwriteChanges);
                        try
                        {
                            vTenderTypeResult.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(vTenderTypeQuery, QueryStrategy.Normal));
                            if (vTenderTypeResult[0].RowState == DataRowState.Unchanged) vTenderTypeResult[0].SetAdded();
                            // Only newly inserted tender types take the current user's company
                            // code. Existing ones keep the code they already have.
                            vTenderTypeResult[0].CompanyCode = CommonUser.CurrentUser.CompanyCode;
                            vImportTenderType.Add(vTenderTypeResult[0]);
                        }
                        catch
                        {
                        }
                    }
                }

                if (vImportTenderType.Count > 0)
                {
                    try
                    {
                        SaveResult sr = mPersMgr.SaveChanges(vImportTenderType);
                        // A save with errors that do not throw is reported through
                        // EntitiesWithErrors. Its exception message is read here but goes no
                        // further.
                        if (sr.EntitiesWithErrors.Count > 0)
                        {
                            string msg = sr.Exception.Message;
                        }
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                // The trace line is written only when DebugDatabase is enabled. Otherwise the
                // failure leaves no trace.
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.DebugDatabase, "Validate Data Error: " + ex.Message);
            }

        }

        private void ConfirmCompanyInfoData()
        {
        }

        /// <summary>
        /// Copies seven feature flags from vCompanyInfo[0] onto pCompany, and saves only if at
        /// least one of them differed. For example, if only EnableTransfers differs, one field
        /// changes and one save follows. If nothing differs, no save happens.
        /// </summary>
        private void ConfirmCompanyInfoData(Model.CompanyInfo pCompany)
        {
            // When there is no maintenance copy, the stored company is left untouched.
            if (vCompanyInfo.Count > 0)
            {
                bool isModified = false;
                Model.CompanyInfo vMaintCompany = vCompanyInfo[0];
                if (pCompany.AllowMultiPO != vMaintCompany.AllowMultiPO) { pCompany.AllowMultiPO = vMaintCompany.AllowMultiPO; isModified = true; }
                if (pCompany.AllowMultiVendor != vMaintCompany.AllowMultiVendor) { pCompany.AllowMultiVendor = vMaintCompany.AllowMultiVendor; isModified = true; }
                if (pCompany.MaintenanceThrough != vMaintCompany.MaintenanceThrough) { pCompany.MaintenanceThrough = vMaintCompany.MaintenanceThrough; isModified = true; }
                if (pCompany.EnableSalesOrders != vMaintCompany.EnableSalesOrders) { pCompany.EnableSalesOrders = vMaintCompany.EnableSalesOrders; isModified = true; }
                if (pCompany.EnableEstimates != vMaintCompany.EnableEstimates) { pCompany.EnableEstimates = vMaintCompany.EnableEstimates; isModified = true; }
                if (pCompany.EnableServiceOrders != vMaintCompany.EnableServiceOrders) { pCompany.EnableServiceOrders = vMaintCompany.EnableServiceOrders; isModified = true; }
                if (pCompany.EnableTransfers != vMaintCompany.EnableTransfers) { pCompany.EnableTransfers = vMaintCompany.EnableTransfers; isModified = true; }

                // isModified keeps an unchanged company from being saved at all.
                if (isModified)
                {
                    IdeaBlade.Persistence.EntityList<Model.CompanyInfo> vSave = new IdeaBlade.Persistence.EntityList<Model.CompanyInfo>();
                    vSave.Add(pCompany);
                    try
                    {
                        // Only this one company is passed to SaveChanges.
                        mPersMgr.SaveChanges(vSave);
                    }
                    catch (Exception ex)
                    {
                        string cErrMsg = ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Brings the stored store's address, display name and warehouse flag into line with the
        /// maintenance copy and vAddressId. It also sets two CompanySettings values.
        /// </summary>
        private void ConfirmStoreData(Model.InvGroup pInvGroup)
        {
            if (vInvGroup.Count > 0)
            {
                bool isModified = false;
                Model.InvGroup vMaintInvGroup = vInvGroup[0];
                // The InvGroupId setting comes from the maintenance copy and is set on every call,
                // even when nothing else changes.
                CompanySettings.Default.InvGroupId = vMaintInvGroup.InvGroupId;
                // The address check uses vAddressId, not the maintenance entity's AddressId,
                // although both were set to the same value in the store step.
                if (pInvGroup.AddressId != vAddressId) { pInvGroup.AddressId = vAddressId; isModified = true; }
                // A display name mismatch cannot occur when this is called from the store step,
                // because that lookup already matched on DisplayName.
                if (pInvGroup.DisplayName != vMaintInvGroup.DisplayName) { pInvGroup.DisplayName = vMaintInvGroup.DisplayName; isModified = true; }
                if (pInvGroup.IsWarehouse != vMaintInvGroup.IsWarehouse) { pInvGroup.IsWarehouse = vMaintInvGroup.IsWarehouse; isModified = true; }
                // This setting comes from the stored row, not the maintenance copy, and any value
                // other than true sets it to false.
                if (pInvGroup.CanReceiveDefectiveTransfers == true) CompanySettings.Default.canReceiveTransferDefective = true; else CompanySettings.Default.canReceiveTransferDefective = false;
                if (isModified)
                {
                    IdeaBlade.Persistence.EntityList<Model.InvGroup> vSave = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
                    vSave.Add(pInvGroup);
                    try
                    {
                        // A failed save is swallowed, but the CompanySettings values above have
                        // already been changed in memory.
                        mPersMgr.SaveChanges(vSave);
                    }
                    catch
                    {
                    }
                }
            }
        }

    }
}
