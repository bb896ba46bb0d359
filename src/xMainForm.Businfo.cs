/*
 * Licensing checks for the main form: they compare the loaded business-info file (aBusInfoHash)
 * with company data and with a code derived from this machine's baseboard serial.
 * CheckFileAndValidationServer is the remote path. It connects sPersMgr to the validation server
 * named in the file, loads the company, workstation, tender, group, address, employee, version and
 * rights rows, and compares them with the file. It then disconnects and reconfigures the
 * process-wide IdeaBladeConfig for the data server. The LAN path, CompareBusinfoLAN, compares
 * against mCompanyList instead. Failures show a message and close the form.
 */
using System;
using System.Collections;
using System.Data;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.IO;
using IdeaBlade.Persistence.Rdb;
using System.Security.Cryptography;
using WindowsApplication2.Helper_Classes;
using System.Management;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using WindowsApplication2.Settings;
using AppHelper;
using Model;


namespace WindowsApplication2
{
  public partial class xMainForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Passes only when the company names match and both encodings of the activation code are
    /// equal. Any mismatch falls through to the invalid-file form and closes the main form.
    /// </summary>
    private Boolean CompareBusinfoLAN(String mActCode)
    {
        IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Start compare LAN");
        aCompanyHash = aCompareBusinfo.LoadCompanyDataHash(mCompanyList[0]);
        if (aCompanyHash.CompanyName == aBusInfoHash.CompanyName)
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed company name compare");
            if (FormatSysActCode(mActCode) == FormatBusinfoActCode())
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed activation code");
                // A MaxStores of zero triggers recovery of both the store and warehouse limits
                // from the hashed values in the file.
                if (mCompanyList[0].MaxStores == 0)
                {
                    CheckMaxStores();
                }

                CheckValidationKey();
                return true;
            }
        }
        BusinfoIsInvalid();
        this.Close();
        return false;
    }

    /// <summary>
    /// Rejects an inactive company with its message and closes the form. Otherwise it compares the
    /// current workstation's ValidationKeyHO with the key kept in local settings. A null or empty
    /// workstation key first calls CreateNewValidationKeyAlt, and any mismatch ends with an error
    /// and Close.
    /// </summary>
    private Boolean CheckValidationKey()
    {
        CompanyInfo mCompany = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo;
        CompanyLocation mLocation = cCompany.CurrentWkst(mPersMgr);

        // Activated is nullable; .Value throws InvalidOperationException when it holds no value.
        if (!mCompany.Activated.Value)
        {
            String mMsg = cCompany.InactiveMessage;
            DevExpress.XtraEditors.XtraMessageBox.Show(mMsg);
            this.Close();
            return false;
        }

        string mKey = mCompany.ValidationKey;
        mKey = mLocation.ValidationKeyHO;
        if (mKey == "")
        {
            CreateNewValidationKeyAlt(mCompany);
        }

        if (mKey == null)
        {
            CreateNewValidationKeyAlt(mCompany);
        }

        if (mKey == CompanySettings.Default.ValidationKey)
        {
            return true;
        }
        else
        {
            String mMsgx = "Invalid Validation Key" + Environment.NewLine;
            mMsgx += "Exiting Program";
            DevExpress.XtraEditors.XtraMessageBox.Show(mMsgx);
            this.Close();
            return false;
        }

    }

    /// <summary>
    /// Builds a one-off key from the company code, up to five leading characters of the name, two
    /// random non-negative numbers, the store and warehouse limits, and the current time and
    /// millisecond. It then MD5-hashes the result. The same value goes to local settings and to the
    /// company row, and the connection time is stamped.
    /// </summary>
    private void CreateNewValidationKey(CompanyInfo mCompany)
    {
        RandomNumberGenerator rnd = RandomNumberGenerator.Create();
        String mKey = mCompany.CompanyCode.ToString();
        // Math.Min keeps Substring inside the name: "Harbor Supply" gives "Harbo", while a
        // three-letter name is taken whole.
        mKey += mCompany.CompanyName.Substring(0, Math.Min(5, mCompany.CompanyName.Length));
        mKey += NextSecureNumber(rnd).ToString();
        mKey += mCompany.MaxStores.ToString();
        mKey += mCompany.MaxWarehouses.ToString();
        mKey += NextSecureNumber(rnd).ToString();
        mKey += System.DateTime.Now.ToShortTimeString();
        mKey += System.DateTime.Now.Millisecond.ToString();

        mKey = CryptoFns.MD5HashUTF16ToString(mKey);
        CompanySettings.Default.ValidationKey = mKey;
        CompanySettings.Default.Save();
        mCompany.ValidationKey = mKey;
        mPersMgr.SaveChanges();
        AuthSettings.Default.LastConnectionTime = System.DateTime.Now;
        AuthSettings.Default.Save();

    }

    /// <summary>
    /// Reads four random bytes as an Int32 and masks them with int.MaxValue to clear the sign bit,
    /// giving 0 to 2147483647. For example, 0xFFFFFFFB (-5) becomes 2147483643.
    /// </summary>
    private static int NextSecureNumber(RandomNumberGenerator rnd)
    {
        byte[] buffer = new byte[4];
        rnd.GetBytes(buffer);
        return BitConverter.ToInt32(buffer, 0) & int.MaxValue;
    }

    /// <summary>
    /// On Yes, increments RegBackOffice through the validation manager sPersMgr and copies the
    /// company's existing ValidationKey into local settings, so this install takes that key instead
    /// of generating one. On No, it shows the invalid-key message and closes.
    /// </summary>
    private Boolean RegisterNewBackOffice(CompanyInfo mCompany)
    {
        DialogResult mResult = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to register a new BackOffice install?", "Register BackOffice", MessageBoxButtons.YesNo);

        if (mResult == DialogResult.Yes)
        {
            String mKey = mCompany.ValidationKey;
            // Lifted nullable arithmetic: a null count stays null after + 1, and the int sum is
            // cast back to short?.
            mCompany.RegBackOffice = (short?)(mCompany.RegBackOffice + 1);
            sPersMgr.SaveChanges();
            CompanySettings.Default.ValidationKey = mKey;
            CompanySettings.Default.Save();
            AuthSettings.Default.LastConnectionTime = System.DateTime.Now;
            AuthSettings.Default.Save();
            return true;

        }
        else
        {
            String mMsg = "Invalid Validation Key" + Environment.NewLine;
            mMsg += "Exiting Program";
            DevExpress.XtraEditors.XtraMessageBox.Show(mMsg);
            this.Close();
            return false;
        }

    }

    /// <summary>
    /// CacheKey is the MD5 of the file's full contents, so any change to the file yields a
    /// different key.
    /// </summary>
    private void CreateBusinfoEncryptionKey()
    {
        string businfoCache = aBusInfoHash.FullContents;
        string encryptionCache = CryptoFns.MD5HashUTF16ToString(businfoCache);
        CompanySettings.Default.CacheKey = encryptionCache;
    }

    /// <summary>
    /// The file holds each limit only as the MD5 of its decimal text, so each one is recovered by
    /// hashing 1, 2, 3 and so on until a hash matches. For example, a stored hash of "3" stops at
    /// 3. If nothing matches, that limit is left unchanged. Both limits are then saved through
    /// mPersMgr.
    /// </summary>
    private void CheckMaxStores()
    {
        int x = 0;
        String mStringHash = "";
        Boolean mReady = true;

        do
        {
            x++;
            mStringHash = CryptoFns.MD5HashUTF16ToString(x.ToString());
            // The counter rises before hashing, so 0 is never tried and 1000 is the largest value
            // compared. At 1001 the break fires before that hash is tested.
            if (x > 1000)
            {
                mReady = false;
                break;
            }
        } while (mStringHash != aBusInfoHash.MaxStores);

        if (mReady)
        {
            mCompanyList[0].MaxStores = (short?)x;
        }

        int y = 0;
        mReady = true;
        do
        {
            y++;
            mStringHash = CryptoFns.MD5HashUTF16ToString(y.ToString());
            if (y > 1000)
            {
                mReady = false;
                break;
            }
        } while (mStringHash != aBusInfoHash.MaxWarehouses);

        if (mReady)
        {
            mCompanyList[0].MaxWarehouses = (short?)y;
        }

        mPersMgr.SaveChanges();

    }

    /// <summary>
    /// If the invalid-file form returns true, the file at businfoPath is deleted and any delete
    /// error is swallowed. The main form closes in either case.
    /// </summary>
    private void BusinfoIsInvalid()
    {
        Boolean reEval = xInvalidBusinfo.ShowForm();

        if (reEval)
        {
            try
            {
                File.Delete(businfoPath);
            }
            catch { }
        }
        this.Close();
    }

    /// <summary>
    /// Reads serials from WMI's Win32_BaseBoard, DES-encrypts the first one with the first
    /// company's ActivateCode, MD5-hashes that and keeps the first eight characters. With no
    /// company rows or no baseboard entries the result is "---".
    /// </summary>
    private String BuildActivationCode()
    {
        EntityList<CompanyInfo> mCompanyInfo = new EntityList<CompanyInfo>();
        mCompanyInfo.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>());

        String cCode = "---";
        if (mCompanyInfo.Count > 0)
        {
            ArrayList cDrives = new ArrayList();
            ManagementObjectCollection MOCHolderDir = null;

            ManagementObjectSearcher mHardDisks =
                    new ManagementObjectSearcher(@"Select * From Win32_BaseBoard");
            MOCHolderDir = mHardDisks.Get();

            foreach (ManagementObject mo in MOCHolderDir)
            {
                cDrives.Add(mo["SerialNumber"].ToString());
            }

            if (cDrives.Count > 0)
            {
                cCode = (String)cDrives[0];
                cCode = CryptoFns.SimpleDESEncrypt(cCode, mCompanyInfo[0].ActivateCode);
                cCode = CryptoFns.MD5HashUTF16ToString(cCode);
                cCode = cCode.Substring(0, 8);
            }
        }

        return cCode;
    }

    /// <summary>
    /// Encrypts the file's activation code with the company ActivateCode, the same last key
    /// FormatSysActCode applies, so the two outputs are directly comparable.
    /// </summary>
    private String FormatBusinfoActCode()
    {
        String outGoing = CryptoFns.SimpleDESEncrypt(aBusInfoHash.ActivationCode, mCompanyList[0].ActivateCode);
        return outGoing;
    }

    /// <summary>
    /// This machine's code is encrypted twice: first with a key derived by hashing a fixed string,
    /// then with the company ActivateCode.
    /// </summary>
    private String FormatSysActCode(String mActCode)
    {
        String outGoing = CryptoFns.SimpleDESEncrypt(BuildActivationCode().Trim(), CryptoFns.MD5HashUTF16ToString("ACTIVATION_KEY_PLACEHOLDER"));
        outGoing = CryptoFns.SimpleDESEncrypt(outGoing, mCompanyList[0].ActivateCode);
        return outGoing;
    }

    private String PromptUserRegistrationLAN()
    {
        String p = "";
        p += "If you do not have a bizinfo file for this computer";
        p += Environment.NewLine;
        p += "Contact DaldaRix with the Computer Id of this machine";
        p = p + Environment.NewLine + Environment.NewLine;
        // The Computer Id is BuildActivationCode's eight-character result, or "---" while no
        // company row exists.
        p = p + "Computer Id:  " + BuildActivationCode();
        return p;
    }

    private void SetDemoCompany()
    {
        CompanySettings.Default.CompanyCode = 0;

    }

    /// <summary>
    /// Only a company whose trimmed name equals the fixed demo name is accepted; any other closes
    /// the form. On a match, the first location and first inventory group are copied into settings,
    /// so at least one of each must exist and the location's AddressId must have a value.
    /// </summary>
    private void SetDemoCompanySettings()
    {
        CompanyInfo mCompany = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo;

        if (mCompany.CompanyName.Trim() != "DaldaRix Demo")
        {
            String msg = "Data cache does not match demo data.";
            msg = msg + Environment.NewLine + "Exiting Program.";
            DevExpress.XtraEditors.XtraMessageBox.Show(msg);
            this.Close();

        }
        else
        {
            CompanySettings.Default.CompanyCode = mCompany.CompanyCode;
            CompanySettings.Default.CurrentStoreNum = mCompany.CompanyLocations[0].LocationId;
            CompanySettings.Default.InvGroupId = mCompany.InvGroups[0].InvGroupId;
            CompanySettings.Default.StoreAddressId = mCompany.CompanyLocations[0].AddressId.Value;
            CompanySettings.Default.StationType = 0;
            DevExpress.XtraEditors.XtraMessageBox.Show(BuildDemoInfoMessage());
        }
    }


    /// <summary>
    /// Runs only when CheckFile passes. It loads the validation rows for the file's company and
    /// location, derives the data-source extension, and compares the company hash with the file. A
    /// match checks for updates and updates the validation server before switching to the data
    /// server. With no company row it still switches but returns false. Any exception takes the
    /// fallback path in the catch block.
    /// </summary>
    private Boolean CheckFileAndValidationServer()
    {
        if (CheckFile())
        {
            validateAgainstDataServer = false;
            try
            {
                ConnectToValidationServer();

                TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Retrieve Validation Entities: Begin");

                vCompanyInfo = new EntityList<CompanyInfo>();

                EntityQuery companyQuery = new RdbQuery(typeof(CompanyInfo));
                companyQuery.AddClause("CompanyCode", EntityQueryOp.EQ, aBusInfoHash.CompanyCodeDecrypt);
                vCompanyInfo.ReplaceRange(sPersMgr.GetEntities<CompanyInfo>(companyQuery, QueryStrategy.Normal));

                vWkst = new EntityList<CompanyLocation>();
                EntityQuery locationQuery = new RdbQuery(typeof(CompanyLocation));
                locationQuery.AddClause("CompanyCode", EntityQueryOp.EQ, aBusInfoHash.CompanyCodeDecrypt);
                locationQuery.AddClause("LocationId", EntityQueryOp.EQ, aBusInfoHash.LocationIdDecrypt);
                locationQuery.AddSpan(EntityRelations.Addresses_CompanyLocation);
                vWkst.ReplaceRange(sPersMgr.GetEntities<CompanyLocation>(locationQuery, QueryStrategy.Normal));

                vTenders = new EntityList<Tenders>();
                vTenderType = new EntityList<TenderType>();
                vTenders.ReplaceRange(sPersMgr.GetEntities<Tenders>(QueryStrategy.Normal));
                vTenderType.ReplaceRange(sPersMgr.GetEntities<TenderType>(QueryStrategy.Normal));

                vInvGroup = new EntityList<InvGroup>();
                vAddress = new EntityList<Addresses>();


                // Group and address lookups need the workstation row; with no match those lists
                // stay empty and InvGroupId keeps its previous setting.
                if (vWkst.Count > 0)
                {
                    EntityQuery groupQuery = new RdbQuery(typeof(InvGroup));
                    groupQuery.AddClause("CompanyCode", EntityQueryOp.EQ, aBusInfoHash.CompanyCodeDecrypt);
                    groupQuery.AddClause("InvGroupId", EntityQueryOp.EQ, vWkst[0].InvGroupId);
                    groupQuery.AddSpan(EntityRelations.Addresses_InvGroup);
                    vInvGroup.ReplaceRange(sPersMgr.GetEntities<InvGroup>(groupQuery, QueryStrategy.Normal));

                    EntityQuery addressQuery = new RdbQuery(typeof(Addresses));
                    addressQuery.AddClause("AddressId", EntityQueryOp.EQ, vWkst[0].AddressId);
                    addressQuery.AddSpan(EntityRelations.ZipCodes_Addresses);
                    vAddress.ReplaceRange(sPersMgr.GetEntities<Addresses>(addressQuery, QueryStrategy.Normal));

                    CompanySettings.Default.InvGroupId = cConvert.ToInt64(vWkst[0].InvGroupId);
                }

                vEmployee = new EntityList<Employee>();
                EntityQuery empQuery = new RdbQuery(typeof(Employee));
                empQuery.AddClause("CompanyCode", EntityQueryOp.EQ, aBusInfoHash.CompanyCodeDecrypt);
                vEmployee.ReplaceRange(sPersMgr.GetEntities<Employee>(empQuery, QueryStrategy.Normal));

                EntityList<DB_Version> mVerList = new EntityList<DB_Version>();
                mVerList.ReplaceRange(sPersMgr.GetEntities<DB_Version>(QueryStrategy.Normal));

                // Only the first version row sets the required version, which is saved at once.
                if (mVerList.Count > 0)
                {
                    Settings.AppSettings.Default.reqDBVersion = mVerList[0].Version;
                    Settings.AppSettings.Default.Save();

                }

                TraceFns.WriteLineIf(DebugSettings.Default.DatabaseVersion, "Current Database Version: " + Settings.AppSettings.Default.currDBVersion);
                TraceFns.WriteLineIf(DebugSettings.Default.DatabaseVersion, "Required Database Version: " + Settings.AppSettings.Default.reqDBVersion);


                vDBUpgrade = new EntityList<DB_Upgrade>();
                // Upgrade scripts are fetched only when the server is ahead. For example, with
                // current 5 and required 7, rows with Version above 5 are loaded.
                if (Settings.AppSettings.Default.reqDBVersion > Settings.AppSettings.Default.currDBVersion)
                {
                    EntityQuery dbQuery = new RdbQuery(typeof(DB_Upgrade));
                    dbQuery.AddClause("Version", EntityQueryOp.GT, Settings.AppSettings.Default.currDBVersion);
                    vDBUpgrade.ReplaceRange(sPersMgr.GetEntities<DB_Upgrade>(dbQuery, QueryStrategy.Normal));

                    TraceFns.WriteLineIf(DebugSettings.Default.DatabaseVersion, "Database Change Scripts Retrieved: " + vDBUpgrade.Count.ToString());
                }

                vSecRights = new EntityList<SecurityRights>();
                vSecRights.ReplaceRange(sPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal));

                TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Retrieve Validation Entities: Complete");

                if (vCompanyInfo.Count > 0)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Check UseDataSourceExtensionKey");
                    Boolean? ckUseDataSourceExt = ((CompanyInfoDataRow)(vCompanyInfo[0])).UseDataSourceKey;
                    // Only a true flag enables the extension, taken from the company code as text;
                    // null or false clears it.
                    if (ckUseDataSourceExt == true)
                    {
                        useDataSourceExtension = true;
                        datasourceExtension = ((CompanyInfoDataRow)vCompanyInfo[0]).CompanyCode.ToString();
                    }
                    else
                    {
                        useDataSourceExtension = false;
                        datasourceExtension = "";
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Generate CompanyInfo Encrypted data for BusInfo comparison.");
                    // The loader is chosen to match the file's encryption, so both sides of the
                    // comparison use the same format.
                    if (businfoEncrypted)
                        aCompanyHash = aCompareBusinfo.LoadCompanyDataHashEncrypt(vCompanyInfo[0]);
                    else
                        aCompanyHash = aCompareBusinfo.LoadCompanyDataHash(vCompanyInfo[0]);

                    if (CompareBusinfoRemoteAlt(aCompanyHash.ActivationCode))
                    {
                        if (vCompanyInfo.Count > 0)
                            cCompany.CheckForUpdates(vCompanyInfo[0]);

                        UpdateValidationServer();
                        return ConnectToDataServer();

                    }
                    else
                        return false;

                }
                else
                {
                    ConnectToDataServer();
                    return false;
                }


            }
            catch (Exception rEx)
            {
                String mMsg = rEx.Message;
                TraceFns.WriteLineIf(DebugSettings.Default.Connection,
                    "Exception found during Validation. Message: " + rEx.Message);

                // Only lists that are still null are replaced, so the connection prompt later
                // receives these lists as non-null even when the failure struck before they were
                // created.
                if (vAddress == null)
                    vAddress = new EntityList<Addresses>();
                if (vCompanyInfo == null)
                    vCompanyInfo = new EntityList<CompanyInfo>();
                if (vInvGroup == null)
                    vInvGroup = new EntityList<InvGroup>();
                if (vWkst == null)
                    vWkst = new EntityList<CompanyLocation>();

                // After any exception the method still switches to the data server and returns
                // true, with validateAgainstDataServer recording the fallback.
                this.validateAgainstDataServer = true;
                ConnectToDataServer();
                return true;
            }
            
        }
        else
        {
            return false;
        }


    }

    /// <summary>
    /// Enables remote persistence at the file's URL in the global IdeaBladeConfig before sPersMgr
    /// is created, so the new manager connects to the validation server. The setting holds
    /// process-wide until ConnectToDataServer overwrites it.
    /// </summary>
    private void ConnectToValidationServer()
    {
        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Checking Validation Server Settings.");

        IdeaBladeConfig mConfig = IdeaBladeConfig.Instance;
        mConfig.Remoting.RemotePersistenceEnabled = true;
        mConfig.Remoting.RemoteBaseUrl = aBusInfoHash.RemoteBaseUrl;

        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Validation Server Settings set in IdeaBladeConfig Instance.");
        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Validation Server Url: " + PersistenceService.RemoteBaseURL);

        // Create persitence manager and supply credentials.
        sPersMgr = new PersistenceManager(true);
        sPersMgr.Connect();
        Model.LoginClientCore.Instance.Login(sPersMgr, "VALIDATION_USER", "VALIDATION_PASSWORD", "2");

        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Validation PersistenceManager Connected and Logged In.");

    }

    private Boolean ConnectToDataServer()
    {
        try
        {
            // Logout or disconnect errors are only traced, so a broken validation session does not
            // stop the switch to the data server.
            sPersMgr.Logout();
            sPersMgr.Disconnect();
            TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Validation PersistenceManager Logged Out and Disconnected.");
        }
        catch (Exception dEx)
        {
            TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Error Disconnecting from Validation PersistenceManager. Message: " +
                dEx.Message);

        }

        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Checking Data Server Settings set in IdeaBladeConfig Instance.");

        IdeaBladeConfig mConfig = IdeaBladeConfig.Instance;
        // Remote mode and URL come from the loaded company row when there is one, otherwise from
        // previously saved settings.
        mConfig.Remoting.RemotePersistenceEnabled = ValidateGetRemotePersistenceEnabled();
        mConfig.Remoting.RemoteBaseUrl = ValidateGetRemoteBaseUrl();

        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server Settings set in IdeaBladeConfig Instance.");
        TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server Url: " + PersistenceService.RemoteBaseURL);

        //If the remote remote persistence is false, then were running it in Local Mode.
        if (!mConfig.Remoting.RemotePersistenceEnabled)
        {
            //Test the connection to the database.
            TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server is LAN. Validating Connection String.");

            // LAN mode with no stored key always opens the connection prompt. With a key, the
            // stored connection is tested first, and the prompt appears only after a failed test.
            // Cancelling the prompt closes the form and returns false.
            CompanySettings.Default.isLAN = true;
            CompanySettings.Default.ProgramName = "StoreMasterPOS HeadOffice";

            this.Text = CompanySettings.Default.ProgramName;
            CheckMainLogo();

            if (ChangeSettings.ViewKey()=="")
            {
                if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, sPersMgr))
                {
                    String mMsg = "Invalid Database Connection" + Environment.NewLine;
                    mMsg += "Exiting Program";
                    DevExpress.XtraEditors.XtraMessageBox.Show(mMsg);
                    this.Close();
                    return false;
                }
            }
            else
            {
                if(!ChangeSettings.TestConnection())
                {
                    String mMsg = "Invalid Database Connection";
                    DevExpress.XtraEditors.XtraMessageBox.Show(mMsg);
                    if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, sPersMgr))
                    {
                        mMsg += Environment.NewLine + "Exiting Program";
                        DevExpress.XtraEditors.XtraMessageBox.Show(mMsg);
                        this.Close();
                        return false;
                    }
}

            }
        }
        else
        {
            CompanySettings.Default.isLAN = false;
            CompanySettings.Default.ProgramName = "DaldaRix HeadOffice";
            this.Text = CompanySettings.Default.ProgramName;
            CheckMainLogo();
        }
        return true;

    }

    /// <summary>
    /// Refreshes the saved remote flag from the company row when one was loaded; otherwise the
    /// stored value is returned unchanged.
    /// </summary>
    private Boolean ValidateGetRemotePersistenceEnabled()
    {
        if (vCompanyInfo.Count > 0)
        {
            PersistenceSettings.Default.RemotePersistenceEnabled = cCompany.validRemotePersistenceEnabled(vCompanyInfo[0]);
        }

        return PersistenceSettings.Default.RemotePersistenceEnabled;

    }

    private String ValidateGetRemoteBaseUrl()
    {
        if (vCompanyInfo.Count > 0)
        {
            PersistenceSettings.Default.RemoteBaseUrl = cCompany.validRemoteBaseUrl(vCompanyInfo[0]);
        }

        // The non-short-circuit | evaluates both sides; comparing a null string with "" does not
        // throw. Either case falls back to the fixed default URL.
        if (PersistenceSettings.Default.RemoteBaseUrl == null | PersistenceSettings.Default.RemoteBaseUrl == "")
            //Default in case the value is not validated against the data server
            PersistenceSettings.Default.RemoteBaseUrl = "http://bos.pos-vendor.example";

        return PersistenceSettings.Default.RemoteBaseUrl;

    }

  }
}
