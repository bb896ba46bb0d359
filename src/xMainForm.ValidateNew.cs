/*
 * Part of the main form that checks this machine's company and workstation against validation
 * records, and issues or checks the HeadOffice validation key. It also copies address, zip,
 * inventory group and workstation data into the main persistence manager and tracks connection
 * state. The methods share form fields: vWkst, vCompanyInfo, vAddress and vInvGroup hold the
 * validation records, and vAddressId and vInvGroupId carry ids from one step to the next. Call
 * ValidateZipCode before ConfirmWkstData or ValidateNewInvGroup, because they read vAddressId.
 * Call ValidateNewInvGroup before ValidateNewWkst, because it sets vInvGroupId.
 * CompareBusinfoRemoteAlt leads to CheckValidationKeyAlt2, which may call
 * CreateNewValidationKeyAlt.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using SplashScreen;
using IdeaBlade.Persistence.Rdb;
using System.Net.NetworkInformation;
using IdeaBlade.Util;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Update Routines

        /// <summary>
        /// Copies the listed fields from the first validation workstation record onto pWkst, plus
        /// the address id, and saves only if something differed. Example: if only Phone differs,
        /// canSave becomes true and a one-entity list is saved. If vWkst is empty, nothing happens.
        /// </summary>
        void ConfirmWkstData(CompanyLocation pWkst)
        {
            #region Check Workstation Values
            if (vWkst.Count > 0)
            {
                // Set by any field that differed, so an unchanged record skips the save round
                // trip.
                bool canSave = false;
                CompanyLocation mWkst = vWkst[0];
                if (pWkst.ActiveFromDate != mWkst.ActiveFromDate) { pWkst.ActiveFromDate = mWkst.ActiveFromDate; canSave = true; }
                if (pWkst.ActiveToDate != mWkst.ActiveToDate) { pWkst.ActiveToDate = mWkst.ActiveToDate; canSave = true; }
                // Taken from vAddressId rather than mWkst, so it refers to the address row that
                // ValidateZipCode resolved in mPersMgr's data source.
                if (pWkst.AddressId != vAddressId) { pWkst.AddressId = vAddressId; canSave = true; }
                if (pWkst.AllowHeadOffice != mWkst.AllowHeadOffice) { pWkst.AllowHeadOffice = mWkst.AllowHeadOffice; canSave = true; }
                if (pWkst.Inactive != mWkst.Inactive) { pWkst.Inactive = mWkst.Inactive; canSave = true; }
                if (pWkst.InvGroupId != mWkst.InvGroupId) { pWkst.InvGroupId = mWkst.InvGroupId; canSave = true; }
                if (pWkst.Phone != mWkst.Phone) { pWkst.Phone = mWkst.Phone; canSave = true; }
                if (pWkst.TimesActivated != mWkst.TimesActivated) { pWkst.TimesActivated = mWkst.TimesActivated; canSave = true; }
                if (pWkst.AllowPOS != mWkst.AllowPOS) { pWkst.AllowPOS = mWkst.AllowPOS; canSave = true; }
                if (pWkst.AllowPI != mWkst.AllowPI) { pWkst.AllowPI = mWkst.AllowPI; canSave = true; }

                if (canSave)
                {
                    // Wrapping pWkst in its own list limits the save to this one entity instead of
                    // every pending change in mPersMgr.
                    EntityList<CompanyLocation> mList = new EntityList<CompanyLocation>();
                    mList.Add(pWkst);
                    try
                    {
                        // A failed save is swallowed, and the address id below is still recorded.
                        mPersMgr.SaveChanges(mList);
                    }
                    catch
                    {

                    }
                }

                // Runs whenever a workstation record exists, whether or not the save ran or
                // succeeded; no Save call is made on the settings here.
                CompanySettings.Default.CurrentStoreAddressId = vAddressId;
            }
            #endregion
        }

        /// <summary>
        /// Saves pending changes to the vCompanyInfo entities through sPersMgr. Failures are only
        /// traced, and only when the Connection debug flag is on; nothing is rethrown to the
        /// caller.
        /// </summary>
        void UpdateValidationServer()
        {
            try
            {
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Connection, "Changes made to Validation Entities. Saving Changes.");
                sPersMgr.SaveChanges((vCompanyInfo));
            }
            catch (System.Exception ex)
            {
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Connection, "Exception while saving Validation Entity Changes. Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the HeadOffice startup checks in order: the company is active, the workstation
        /// allows HeadOffice, then five field comparisons (the activation code is compared against
        /// mActCode). On any failure it shows a message, closes the form and returns false. Each
        /// passed compare is traced when DebugLogin is set, which shows where a mismatch happened.
        /// </summary>
        bool CompareBusinfoRemoteAlt(string mActCode)
        {
            // Comparing with true makes both false and null count as inactive.
            if (vCompanyInfo[0].Active != true)
            {
                XtraMessageBox.Show(cCompany.InactiveMessage);
                this.Close();
                return false;
            }

            // With no workstation record, this HeadOffice check is skipped.
            if (vWkst.Count > 0)
            {
                if (!cConvert.ToBool_True(vWkst[0].AllowHeadOffice))
                {
                    string mMessage = "HeadOffice is not allowed for this Workstation.";
                    XtraMessageBox.Show(mMessage);
                    this.Close();
                    return false;
                }
            }

            // The comparisons are nested, so the first mismatch drops straight to the
            // invalid-business-info path at the end.
            if (aCompanyHash.CompanyCode == aBusInfoHash.CompanyCode)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed company code compare");
                if (aCompanyHash.CompanyName == aBusInfoHash.CompanyName)
                {
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed company name compare");
                    if (mActCode == aBusInfoHash.ActivationCode)
                    {
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed activation code compare");
                        if (aCompanyHash.MaxStores == aBusInfoHash.MaxStores)
                        {
                            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed maxstores compare");
                            if (aCompanyHash.MaxWarehouses == aBusInfoHash.MaxWarehouses)
                            {
                                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed maxwarehouses compare");
                                return CheckValidationKeyAlt2();
                            }
                        }
                    }
                }
            }

            // Reached on any mismatch among the five comparisons.
            BusinfoIsInvalid();
            this.Close();
            return false;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        bool CheckValidationKeyAlt()
        {
            return false;
        }

        /// <summary>
        /// Compares the store's HeadOffice key with the key held in this machine's CompanySettings.
        /// A missing key is generated first, which writes the same value to both places, so the
        /// comparison then passes. On a mismatch the user can enter the clear key, which reissues
        /// the key and accepts.
        /// </summary>
        bool CheckValidationKeyAlt2()
        {
            Model.CompanyInfo mCompany = vCompanyInfo[0];
            Model.CompanyLocation mStore = vWkst[0];

            var active = mCompany.Activated;
            if (active.Value == false)
            {
                string mMessage = cCompany.InactiveMessage;
                XtraMessageBox.Show(mMessage);
                this.Close();
                return false;
            }

            // Only an explicit false stops startup here.
            if (mStore.AllowHeadOffice == false)
            {
                string mMessage = null;
                mMessage = "This company does not currently allow running HeadOffice." + Environment.NewLine;
                mMessage += "Please contact your system administrator.";
                XtraMessageBox.Show(mMessage);
                this.Close();
                return false;
            }

            string validationKey = mStore.ValidationKeyHO;
            // Both an empty and a null key lead to a new key. validationKey is then re-read from
            // the store so the comparison below sees the new value.
            if (validationKey == "")
            {
                CreateNewValidationKeyAlt(mCompany, mStore);
                validationKey = mStore.ValidationKeyHO;
            }
            if (validationKey == null)
            {
                CreateNewValidationKeyAlt(mCompany, mStore);
                validationKey = mStore.ValidationKeyHO;
            }


            // Exact string match. A key written to the store from another machine differs from
            // this machine's setting, which leads to the password prompt.
            if (validationKey == CompanySettings.Default.ValidationKey)
            {
                return true;
            }
            else
            {
                #region Generate error & Offer Password
                // The splash screen is closed before the modal clear-key prompt is shown.
                SplashScreen.xSplashScreen.CloseForm();

                string mPassword = WindowsApplication2.Prompts.xClearKeyPrompt.ShowForm();

                // ClearKey is the 10-character value derived when the key was last generated. A
                // match issues a fresh key for this machine, replacing both the stored and the
                // local value.
                if (mPassword == mStore.ClearKey)
                {
                    CreateNewValidationKeyAlt(mCompany, mStore);
                    return true;
                }
                else
                {
                    string mMessage = "Invalid Validation Key" + Environment.NewLine;
                    mMessage += "Exiting Program";
                    XtraMessageBox.Show(mMessage);
                    this.Close();
                    return false;
                }


                #endregion
            }
        }

        /// <summary>
        /// Fills four bytes from the generator and masks off the sign bit, giving 0 to
        /// int.MaxValue. Example: bytes FF FF FF FF read as -1, and -1 &amp; int.MaxValue gives
        /// 2147483647.
        /// </summary>
        static int NextSecureInt(System.Security.Cryptography.RandomNumberGenerator pRng)
        {
            byte[] mBytes = new byte[4];
            pRng.GetBytes(mBytes);
            return BitConverter.ToInt32(mBytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// Company-level key. The string is built from the company code, up to five name
        /// characters, two random ints, the store and warehouse limits, and the current short time
        /// and millisecond. It is hashed with CryptoFns.MD5HashUTF16ToString and written to the
        /// local settings and the company record.
        /// </summary>
        void CreateNewValidationKeyAlt(CompanyInfo mCompany)
        {
            System.Security.Cryptography.RandomNumberGenerator mRnd = System.Security.Cryptography.RandomNumberGenerator.Create();

            string mValidationKey = mCompany.CompanyCode.ToString();
            // Math.Min covers names shorter than five characters: "Ab" gives Min(5, 2) = 2, so the
            // whole name is used.
            mValidationKey += mCompany.CompanyName.Substring(0, Math.Min(5, mCompany.CompanyName.Length));
            mValidationKey += NextSecureInt(mRnd).ToString();
            mValidationKey += mCompany.MaxStores.ToString();
            mValidationKey += mCompany.MaxWarehouses.ToString();
            mValidationKey += NextSecureInt(mRnd).ToString();
            mValidationKey += System.DateTime.Now.ToShortTimeString();
            mValidationKey += System.DateTime.Now.Millisecond.ToString();
            mValidationKey = CryptoFns.MD5HashUTF16ToString(mValidationKey);

            // The local setting is saved before the database save, so if that save fails the two
            // values differ.
            CompanySettings.Default.ValidationKey = mValidationKey;
            CompanySettings.Default.Save();

            mCompany.ValidationKey = mValidationKey;


            try
            {
                // Saves every pending change in sPersMgr, not just the company; failures are
                // swallowed.
                sPersMgr.SaveChanges();
            }
            catch
            {

            }

            // The last connection time is updated even when the save above failed.
            AuthSettings.Default.LastConnectionTime = System.DateTime.Now;
            AuthSettings.Default.Save();

            return;
        }

        /// <summary>
        /// Store-level key, built the same way as the company overload. It is stored in
        /// ValidationKeyHO, together with a clear key: the key is encrypted with itself by
        /// CryptoFns.SimpleDESEncrypt, hashed, and cut to its first 10 characters. This is the
        /// value CheckValidationKeyAlt2 compares against the user's entry.
        /// </summary>
        void CreateNewValidationKeyAlt(CompanyInfo mCompany, CompanyLocation mStore)
        {
            System.Security.Cryptography.RandomNumberGenerator mRnd = System.Security.Cryptography.RandomNumberGenerator.Create();

            string mValidationKey = mCompany.CompanyCode.ToString();
            mValidationKey += mCompany.CompanyName.Substring(0, Math.Min(5, mCompany.CompanyName.Length));
            mValidationKey += NextSecureInt(mRnd).ToString();
            mValidationKey += mCompany.MaxStores.ToString();
            mValidationKey += mCompany.MaxWarehouses.ToString();
            mValidationKey += NextSecureInt(mRnd).ToString();
            mValidationKey += System.DateTime.Now.ToShortTimeString();
            mValidationKey += System.DateTime.Now.Millisecond.ToString();
            mValidationKey = CryptoFns.MD5HashUTF16ToString(mValidationKey);

            CompanySettings.Default.ValidationKey = mValidationKey;
            CompanySettings.Default.Save();


            mStore.ValidationKeyHO = mValidationKey;
            string mClearKey = CryptoFns.SimpleDESEncrypt(mValidationKey, mValidationKey);
            mClearKey = CryptoFns.MD5HashUTF16ToString(mClearKey);
            // Substring(0, 10) needs the hash string to be at least ten characters long.
            mStore.ClearKey = mClearKey.Substring(0, 10);

            try
            {
                // Records which machine generated the HeadOffice key; any exception here is
                // ignored so key creation continues.
                mStore.UserComputerNameHO = System.Environment.MachineName;
            }
            catch { }

            try
            {
                sPersMgr.SaveChanges();
            }
            catch
            {

            }

            AuthSettings.Default.LastConnectionTime = System.DateTime.Now;
            AuthSettings.Default.Save();

            return;
        }
        #endregion

        #region Validate Business Info
        /// <summary>
        /// Creates a new zip entity in mPersMgr from the first address's city, state and zip and
        /// returns its Id, without looking for an existing match.
        /// </summary>
        private long ValidateNewZipCode()
        {
            var zip = Model.ZipCodes.Create(mPersMgr, vAddress[0].City, vAddress[0].State, vAddress[0].Zip);
            return zip.Id;
        }

        /// <summary>
        /// Resolves vAddress[0] to zip and address rows in mPersMgr's data source. Matching rows
        /// are reused; otherwise the entity is imported and inserted. The resulting address id is
        /// left in vAddressId.
        /// </summary>
        private void ValidateZipCode()
        {
            Int64 mZipId;

            EntityList<Model.ZipCodes> mZipList = new EntityList<ZipCodes>();
            RdbQuery mZipQuery = new RdbQuery(typeof(Model.ZipCodes));
            mZipQuery.AddClause("Zip", EntityQueryOp.EQ, vAddress[0].Zip);
            // The state is space-padded to ten characters before comparing, so "CA" is queried as
            // "CA" followed by eight spaces.
            mZipQuery.AddClause("State", EntityQueryOp.EQ, vAddress[0].State.PadRight(10));
            mZipQuery.AddClause("City", EntityQueryOp.EQ, vAddress[0].City);
            mZipList.ReplaceRange(mPersMgr.GetEntities<Model.ZipCodes>(mZipQuery));
            if (mZipList.Count > 0)
            {
                mZipId = mZipList[0].Id;
            }
            else
            {
                // No match: the zip entity related to vAddress[0] is imported into mPersMgr,
                // replacing any cached copy. The same query is then run against the cache only to
                // get the imported instance and its Id.
                EntityList<Model.ZipCodes> mList = new EntityList<Model.ZipCodes>();
                mList.Add(vAddress[0].ZipCodes);
                mPersMgr.ImportEntities(mList, MergeStrategy.OverwriteChanges);
                mZipList.ReplaceRange(mPersMgr.GetEntities<Model.ZipCodes>(mZipQuery, QueryStrategy.CacheOnly));
                mZipId = mZipList[0].Id;

                ((System.Data.DataRow)mZipList[0]).SetAdded();

                try
                {
                    mPersMgr.SaveChanges(mZipList);
                }
                catch
                {
                    // Unlike the workstation save, a failure here is rethrown to the caller.
                    throw;

                }
            }
            // An address matches on both address lines plus the zip id resolved above; the span
            // also loads the related zip code.
            EntityList<Model.Addresses> mAddList = new EntityList<Model.Addresses>();
            RdbQuery mAddQuery = new RdbQuery(typeof(Model.Addresses));
            mAddQuery.AddClause("Address1", EntityQueryOp.EQ, vAddress[0].Address1);
            mAddQuery.AddClause("Address2", EntityQueryOp.EQ, vAddress[0].Address2);
            mAddQuery.AddClause("ZipId", EntityQueryOp.EQ, mZipId);
            mAddQuery.AddSpan(EntityRelations.ZipCodes_Addresses);
            mAddList.ReplaceRange(mPersMgr.GetEntities<Model.Addresses>(mAddQuery));
            if (mAddList.Count > 0)
            {
                vAddressId = mAddList[0].AddressId;
            }
            else
            {
                // Points the address at the resolved zip before import, so the inserted row
                // references the zip row found or inserted above.
                vAddress[0].ZipId = mZipId;

                // The whole vAddress list is imported, but only the first cached match supplies
                // vAddressId.
                mPersMgr.ImportEntities(vAddress, MergeStrategy.OverwriteChanges);
                mAddList.ReplaceRange(mPersMgr.GetEntities<Model.Addresses>(mAddQuery, QueryStrategy.CacheOnly));

                vAddressId = mAddList[0].AddressId;

                ((System.Data.DataRow)mAddList[0]).SetAdded();

                try
                {
                    mPersMgr.SaveChanges(mAddList);
                }
                catch
                {
                    throw;
                    
                }
            }
        }

        
        /// <summary>
        /// Creates a new inventory group with InvGroup.CreateDemo, using the company code,
        /// vAddressId and 0, then copies the listed fields from vInvGroup[0]. The new group's id is
        /// stored in vInvGroupId for ValidateNewWkst. The entity is returned unsaved.
        /// </summary>
        private Model.InvGroup ValidateNewInvGroup()
        {
            var group = Model.InvGroup.CreateDemo(mPersMgr, vCompanyInfo[0].CompanyCode, vAddressId, 0);
            group.DisplayName = vInvGroup[0].DisplayName;
            group.IsWarehouse = vInvGroup[0].IsWarehouse;
            group.DepositMinPerc = vInvGroup[0].DepositMinPerc;
            // TaxGroupId is not copied from the source group; it is set to null.
            group.TaxGroupId = null;
            group.PIStartDate = vInvGroup[0].PIStartDate;
            group.PIEndDate = vInvGroup[0].PIEndDate;
            group.SpeedMenuId = vInvGroup[0].SpeedMenuId;
            group.CreateDate = vInvGroup[0].CreateDate;
            group.ModifyDate = vInvGroup[0].ModifyDate;
            group.DisallowStoreCredit = vInvGroup[0].DisallowStoreCredit;
            group.DisallowCashReturn = vInvGroup[0].DisallowCashReturn;
            group.DisallowCreditReturn = vInvGroup[0].DisallowCreditReturn;
            group.Phone = vInvGroup[0].Phone;
            group.IsWebInventory = vInvGroup[0].IsWebInventory;
            group.CanHandleWebOrders = vInvGroup[0].CanHandleWebOrders;
            group.AllowCash = vInvGroup[0].AllowCash;
            group.AllowCredit = vInvGroup[0].AllowCredit;
            group.AllowCheck = vInvGroup[0].AllowCheck;
            group.AllowGiftCard = vInvGroup[0].AllowGiftCard;
            group.ReceiptLayout = vInvGroup[0].ReceiptLayout;
            group.ReceiptDiscLine = vInvGroup[0].ReceiptDiscLine;
            group.EnableSimpleReturns = vInvGroup[0].EnableSimpleReturns;
            group.ShowMasterItemList = vInvGroup[0].ShowMasterItemList;

            vInvGroupId = group.InvGroupId;
            return group;
        }

        /// <summary>
        /// Creates a workstation the same way, linked to vAddressId and vInvGroupId, and copies the
        /// listed fields from vWkst[0]. ValidationKey is copied, but ValidationKeyHO and ClearKey
        /// are not. The entity is returned unsaved.
        /// </summary>
        private Model.CompanyLocation ValidateNewWkst()
        {
            var station = Model.CompanyLocation.CreateDemo(mPersMgr, vCompanyInfo[0].CompanyCode, vAddressId, vInvGroupId);
            var wkst = vWkst[0];
            station.StoreNum = wkst.StoreNum;
            station.ActiveFromDate = wkst.ActiveFromDate;
            station.ActiveToDate = wkst.ActiveToDate;
            station.Phone = wkst.Phone;
            station.Fax = wkst.Fax;
            station.Inactive = wkst.Inactive;
            station.IsWarehouse = wkst.IsWarehouse;
            station.ValidationKey = wkst.ValidationKey;
            station.TimesActivated = wkst.TimesActivated;
            station.CreateDate = wkst.CreateDate;
            station.ModifyDate = wkst.ModifyDate;
            station.StationType = wkst.StationType;
            station.AllowHeadOffice = wkst.AllowHeadOffice;
            station.PrinterName = wkst.PrinterName;
            station.LabelPrinter = wkst.LabelPrinter;
            station.LabelSize = wkst.LabelSize;
            station.AutoPrintReceipt = wkst.AutoPrintReceipt;
            station.UseSpeedMenu = wkst.UseSpeedMenu;
            station.CashDrawerCode = wkst.CashDrawerCode;
            station.DrawerMustBeOpen = wkst.DrawerMustBeOpen;
            station.DrawerIsOpen = wkst.DrawerIsOpen;
            station.DrawerOpenAmount = wkst.DrawerOpenAmount;
            station.NextReceiptNum = wkst.NextReceiptNum;

            return station;
        }
        #endregion

        /// <summary>
        /// Toggles the connection. When connected, it disconnects and clears both flags. Otherwise
        /// it connects to the persistence server if needed, then checks the "Default" data source
        /// key; only Available marks the connection live, reads the company code, binds data and
        /// attaches handlers.
        /// </summary>
        void ConnectOrDisconnect()
        {
            if (mConnectedToDatabase)
            {
                mPersMgr.Disconnect();
                mConnectedToDatabase = false;
                mConnectedToPersistenceServer = false;
            }
            else
            {
                if (!mConnectedToPersistenceServer)
                {
                    try
                    {
                        mPersMgr.Connect();
                        if (!mPersMgr.IsConnected)
                        {
                            NoConnectionMessage();
                            return;
                        }
                        else
                        {
                            mConnectedToPersistenceServer = true;
                        }
                    }
                    catch
                    {
                        // When Connect throws, binding and handlers are still set up, but the
                        // connection flags stay unchanged.
                        ConfigureBindingSources();
                        SetupPersistenceChecker();
                        return;
                    }
                }

                //persistence server connection is established, ensure we can connect to the database
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
                if (mDataSourceKeyStatus == DataSourceKeyStatus.Available)
                {
                    mConnectedToDatabase = true;
                    mConnected = true;
                    // Needs CommonUser.CurrentUser to be set; the company code is cast to int.
                    mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode;

                    ConfigureBindingSources();
                    SetupPersistenceChecker();
                }
                else
                {
                    NoConnectionMessage();
                    mConnected = false;
                }

            }
        }

        /// <summary>
        /// Re-checks the "Default" data source key without reconnecting, updates mConnected, and
        /// shows the no-connection message on failure.
        /// </summary>
        bool CheckConnection()
        {
            mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
            if (mDataSourceKeyStatus == DataSourceKeyStatus.Available)
            {
                mConnected = true;
                return true;
            }
            else
            {
                mConnected = false;
                NoConnectionMessage();
                return false;
            }
        }

        void NoConnectionMessage()
        {
            MessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }



        void SetupNetworkChecker()
        {
            // attach the event handler to the NetworkChange handler
            NetworkChange.NetworkAvailabilityChanged +=
            new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }


        /// <summary>
        /// Each call adds another subscription; ConnectOrDisconnect calls this on both its success
        /// path and its Connect-exception path.
        /// </summary>
        void SetupPersistenceChecker()
        {
            mPersMgr.PersistenceServerError += new EventHandler<PersistenceServerErrorEventArgs>(mPersMgr_PersistenceServerError);
            mPersMgr.Fetching += new EventHandler<EntityFetchingEventArgs>(mPersMgr_Fetching);
            
        }

        /// <summary>
        /// Traces when DebugLog is set, then always throws.
        /// </summary>
        void mPersMgr_Fetched(object sender, EntityFetchedEventArgs e)
        {
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Fetching problem caught by mPersMgr_Fetched() " + System.DateTime.Now.ToLongTimeString());
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Attached by SetupPersistenceChecker; it does nothing, so fetches proceed unchanged.
        /// </summary>
        void mPersMgr_Fetching(object sender, EntityFetchingEventArgs e)
        {
        }
    }
}
