/*
 * Gathers company-level settings for the signed-in user into static members: feature flags, field
 * captions, workstation and store lookups, a derived crypto key, phone formatting and a ClickOnce
 * update check. Most properties cast CommonUser.CurrentUser to Employee to read its CompanyInfo.
 * They fall back to a fixed default or a settings value when that read throws or the field is null
 * or empty. The workstation and store lookups query only the persistence manager's local cache, so
 * they find entities only once the cache holds them, for example after LoadCacheFile restores the
 * offline file. The only shared static state is aCurrentCompany and the lazily created random
 * generator.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;


using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;


using IdeaBlade.Util;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Model;
using System.Deployment.Application;



namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Every member is static, so callers use it as cCompany.X with no instance; its only state
    /// lives in two static fields.
    /// </summary>
    public class cCompany
    {
        /// <summary>
        /// When set, PingIpAddress reads this company record instead of the signed-in user's.
        /// Nothing in this class assigns it, and null means the user's company is used.
        /// </summary>
        public static CompanyInfo aCurrentCompany = null;
        
        /// <summary>
        /// Returns the company's remote-persistence flag, defaulting to true when the flag is null
        /// or its cast to bool throws. vCompanyInfo itself must be non-null, since the null check
        /// sits outside the try.
        /// </summary>
        public static bool validRemotePersistenceEnabled(CompanyInfo vCompanyInfo)
        {
            if (vCompanyInfo.RemotePersistanceEnabled != null)
            {
                try
                {
                    return (bool)vCompanyInfo.RemotePersistanceEnabled;
                }
                catch
                {
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns RemoteBaseUrl unless it is null or empty, in which case a built-in default URL
        /// is used. A whitespace-only value is returned as is, and vCompanyInfo must be non-null.
        /// </summary>
        public static string validRemoteBaseUrl(CompanyInfo vCompanyInfo)
        {
            if ((vCompanyInfo.RemoteBaseUrl != null) && (vCompanyInfo.RemoteBaseUrl != "")) 
            {
                return vCompanyInfo.RemoteBaseUrl;
            }
            else
            {
                return "http://remote.example";
            }
        }
        /// <summary>
        /// Commissions count as active for any CommissionType other than null, empty or the exact
        /// lowercase text off. A value such as Off or " off" therefore makes this return true.
        /// </summary>
        public static bool isCommissionsActive(CompanyInfo vCompanyInfo)
        {
            if (vCompanyInfo.CommissionType == null)
            {
                return false;
            }
            else if (vCompanyInfo.CommissionType == "")
            {
                return false;
            }
            else if (vCompanyInfo.CommissionType == "off")
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Reads the company's AllowMultiVendor flag through the signed-in user. If no user is
        /// signed in, the user is not an Employee or the cast to bool fails, the empty catch leaves
        /// the result false.
        /// </summary>
        public static bool AllowMultiVendor
        {
            get
            {
                bool lValue = false;
                try
                {
                    lValue = (bool)((Employee)CommonUser.CurrentUser).CompanyInfo.AllowMultiVendor;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// Runs a ClickOnce update check only when AllowUpdate accepts the company's maintenance
        /// date and the program was network deployed; otherwise it only traces. Failures of the
        /// check go to the trace through WriteLineIf(true), so they are logged whatever the debug
        /// setting is and are not rethrown to the caller.
        /// </summary>
        public static void CheckForUpdates(CompanyInfo pCompany)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.ProgramUpdate  , "Starting Check For Updates");   
            
            
            if (AllowUpdate(pCompany))
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.ProgramUpdate, "Checking For Updates");     

                UpdateCheckInfo info = null;


                // IsNetworkDeployed is false when the program runs outside a ClickOnce install,
                // and ApplicationDeployment.CurrentDeployment throws in that case, so this test
                // must come before reading it.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

                    string err = "";
                    // The catches run from the most specific type to the general Exception so that
                    // each known deployment failure gets its own message; the compiler rejects a
                    // general catch placed ahead of the specific ones.
                    try
                    {
                        info = ad.CheckForDetailedUpdate();
                    }
                    catch (DeploymentDownloadException dde)
                    {
                        err = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                        // Each handler keeps its message in err only for the trace; the message is
                        // neither shown to the user nor returned.
                        TraceFns.WriteLineIf(true, err);
                    }
                    catch (InvalidDeploymentException ide)
                    {
                        err = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;
                        TraceFns.WriteLineIf(true, err);
                    }
                    catch (InvalidOperationException ioe)
                    {
                        err = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;
                        TraceFns.WriteLineIf(true, err);
                    }
                    catch (Exception es)
                    {
                        err = "This application cannot be updated. Unexpected error found. Error Type: " + es.GetType() + ". Error Message: " + es.Message;
                        TraceFns.WriteLineIf(true, err);
                    }




                }


            }
            else
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.ProgramUpdate, "Company is not eligable for updates");     
            }
           
        }
        /// <summary>
        /// Accepts the company while its MaintenanceThrough, converted by cConvert, is at or after
        /// the current moment. The comparison includes the time of day, not only the date.
        /// </summary>
        private static bool AllowUpdate(CompanyInfo pCompany)
        {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.ProgramUpdate, "Maintenance Valid Through: " + cConvert.ToShortDateString(pCompany.MaintenanceThrough));
            if (cConvert.ToDateTime(pCompany.MaintenanceThrough) >= DateTime.Now)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Restores cached entities into pPersMgr from the local file named for Offline. The
        /// cache-only queries in CurrentWkst and CurrentStore can then find the restored rows.
        /// </summary>
        public static void LoadCacheFile(PersistenceManager pPersMgr)
        {
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Restoring Cache from local file     " + DateTime.Now.ToLongTimeString());

            bool lactionSuccessful = UiHelper.RestoreEntitySetFromLocalFile(pPersMgr, UiHelper.GetEntitySetFileName("Offline"));

            // The success flag is copied to xMainForm.cacheFileLoaded only when the
            // CacheFileFilterLoading test setting is on; otherwise the result is discarded.
            if (Settings.TestSettings.Default.CacheFileFilterLoading) xMainForm.cacheFileLoaded = lactionSuccessful;

        }
        /// <summary>
        /// Builds the folder for saved layouts and creates it if missing: a base folder, then
        /// ModuleName, then subFolderName when non-empty, each ending in a backslash. For example,
        /// with no custom path and sub-folder Grid, the result is the common application data
        /// folder followed by CompanyName\Layouts\, ModuleName\ and Grid\.
        /// </summary>
        public static string LayoutFolderPath(string subFolderName)
        {
            // Default base, kept when no custom path is set or the custom path is passed over or
            // fails.
            string lPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + CompanySettings.Default.CompanyName + "\\Layouts\\";
            try
            {
                // A custom LayoutFolderPath replaces the default base only when its parent
                // directory is not the program's startup folder. A custom folder directly under
                // the startup folder is ignored and the default is kept.
                if (CompanySettings.Default.LayoutFolderPath != "")
                {
                    string lCustomPath = CompanySettings.Default.LayoutFolderPath;
                    System.IO.DirectoryInfo lInfo = new System.IO.DirectoryInfo(lCustomPath);

                    // Parent is null for a root path such as C:\, so this line throws there and
                    // the catch below keeps the default base.
                    TraceFns.WriteLineIf(true, "DirectoryInfo.Parent.Name: " + lInfo.Parent.Name);

                    string StartP = Application.StartupPath;
                    TraceFns.WriteLineIf(true, "Application.StartupPath: " + StartP);
                    
                    
                    if (lInfo.Parent.FullName != StartP)
                    {
                        // The trailing backslash makes the module name appended below become a
                        // sub-folder rather than part of the last folder's name.
                        if (!lCustomPath.EndsWith("\\")) lCustomPath = lCustomPath + @"\";

                        if (!System.IO.Directory.Exists(lCustomPath))
                        {
                            System.IO.Directory.CreateDirectory(lCustomPath);
                        }
                        lPath = lCustomPath;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while checking or creating the custom folder is swallowed, and lPath
                // still holds the default base.
                string latatus = ex.Message;
            }
            // The module and sub-folder parts are appended after the base is chosen, so custom and
            // default bases get the same inner layout.
            lPath = lPath + CompanySettings.Default.ModuleName + "\\";
            if (subFolderName != "") lPath = lPath + subFolderName + "\\";

            // CreateDirectory also creates any missing parent folders, so a fresh default base is
            // made in one call. Errors here are not caught and reach the caller.
            if (!System.IO.Directory.Exists(lPath))
            {
                System.IO.Directory.CreateDirectory(lPath);
            }
            return lPath;
        }


        public static string ProgramName
        {
            get { return CompanySettings.Default.ProgramName; }
        }
        
        
        /// <summary>
        /// Chooses the ping address in this order: aCurrentCompany's value when that field is set,
        /// otherwise the signed-in user's company's value. The PingIpAddress setting is used when
        /// the chosen value is null or empty or reading it throws. A non-empty aCurrentCompany
        /// value wins even when the user's company holds a different one.
        /// </summary>
        public static string PingIpAddress
        {
            get {
                try
                {
                    if (aCurrentCompany != null)
                    {
                        // Null and empty both count as unset; a value of only spaces is returned
                        // unchanged.
                        if ((aCurrentCompany.PingIpAddress != null) && (aCurrentCompany.PingIpAddress != "")) return aCurrentCompany.PingIpAddress;
                        return PingIpAddress_Default;
                    }
                    else
                    {
                        if ((((Employee)CommonUser.CurrentUser).CompanyInfo.PingIpAddress != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.PingIpAddress != "")) return ((Employee)CommonUser.CurrentUser).CompanyInfo.PingIpAddress;
                        return PingIpAddress_Default;
                    }
                }
                catch
                {
                    return PingIpAddress_Default;
                }
            }
           
        }
        /// <summary>
        /// Configured fallback from CompanySettings that PingIpAddress returns whenever the company
        /// value is unset or unreadable.
        /// </summary>
        private static string PingIpAddress_Default
        {
            get { return CompanySettings.Default.PingIpAddress; }
        }
        /// <summary>
        /// False when no Employee is signed in or the company's ShowAttr2 cannot be read and cast
        /// to bool.
        /// </summary>
        public static bool ShowAttr2
        {
            get {
                try
                {
                    return (bool)((Employee)CommonUser.CurrentUser).CompanyInfo.ShowAttr2;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Null when there is no signed-in Employee; otherwise the user's own CompanyCode, which
        /// also feeds CryptoKey.
        /// </summary>
        public static long? CompanyCode
        {
            get
            {
                long? lCompanyCode = null;
                try
                {
                    lCompanyCode = ((Employee)CommonUser.CurrentUser).CompanyCode;
                }
                catch
                {
                }
                return lCompanyCode;
            }           
        }
        /// <summary>
        /// Trimmed company name, or empty when there is no signed-in Employee or the name is null,
        /// since Trim on null throws into the catch.
        /// </summary>
        public static string CompanyName
        {
            get
            {
                try
                {
                    return ((Employee)CommonUser.CurrentUser).CompanyInfo.CompanyName.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Trimmed activation code with the same empty fallback as CompanyName; CryptoKey mixes
        /// this value into its key.
        /// </summary>
        public static string ActivateCode
        {
            get
            {

                try
                {
                    return ((Employee)CommonUser.CurrentUser).CompanyInfo.ActivateCode.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Motto is returned untrimmed; unlike CompanyName, a null motto comes back as null because
        /// nothing dereferences it.
        /// </summary>
        public static string CompanyMotto
        {
            get {
                try
                {
                    return ((Employee)CommonUser.CurrentUser).CompanyInfo.Motto;
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Store group id taken from CompanySettings rather than from the user's company, with the
        /// empty catch leaving it null on failure. CurrentStore queries by the same setting.
        /// </summary>
        public static long? InvGroupId
        {
            get
            {
                long? lInvGroupId = null;
                try
                {
                    lInvGroupId = CompanySettings.Default.InvGroupId; 
                }
                catch
                {
                }
                return lInvGroupId;
            }
        }
        
        
        
        /// <summary>
        /// False unless the signed-in Employee's company has EnableServiceOrders set to a value
        /// that casts to true.
        /// </summary>
        public static bool EnableServiceOrders
        {
            get 
            {
                try
                {
                    return (bool)((Employee)CommonUser.CurrentUser).CompanyInfo.EnableServiceOrders;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Fixed two-line hold message joined by CRLF; it does not depend on the company.
        /// </summary>
        public static string InactiveMessage
        {
            get
            {
                string lMsg = "";
                try
                {
                    lMsg = "There is currently a hold on this company.";
                    lMsg += "\r\n";
                    lMsg += "Please contact your account representative at 800-555-0100";
                }
                catch
                {
                }
                return lMsg;
            }
        }
        /// <summary>
        /// Finds the CompanyLocation whose LocationId equals the configured CurrentStoreNum under
        /// the company code clause, searching only entities already in pPersMgr's cache. Returns
        /// the first match, or null when nothing matches, the cache is empty or the query throws,
        /// so callers must handle null.
        /// </summary>
        public static CompanyLocation CurrentWkst(PersistenceManager pPersMgr)
        {
            CompanyLocation lLocation = null;
            try
            {
                EntityList<CompanyLocation> lLocations = new EntityList<CompanyLocation>();

                RdbQuery lQuery = new RdbQuery(typeof (CompanyLocation));
                lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                lQuery.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
                
                
                // QueryStrategy.CacheOnly keeps this query from reaching the data source, so
                // results reflect only what was loaded earlier, for example by LoadCacheFile.
                lLocations.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(lQuery, QueryStrategy.CacheOnly));

                // With several matches the first one in the returned order is used; no sort is
                // applied.
                if (lLocations.Count > 0)
                {
                    lLocation = lLocations[0];
                }

            
            
            }
        
            catch
            {
            
            }
            return lLocation;
        }
        /// <summary>
        /// Trimmed StoreNum of the current workstation. A null location makes the dereference
        /// throw, leaving the result empty. A null StoreNum is assigned first and Trim then throws,
        /// so in that case the method returns null.
        /// </summary>
        public static string CurrentWkstName(PersistenceManager pPersMgr)
        {
            string CompStore = "";
            try
            {
                CompanyLocation lLoc = cCompany.CurrentWkst(pPersMgr);
                CompStore = lLoc.StoreNum;
                CompStore = CompStore.Trim();


            }
        
            catch
            {
            
            }
            return CompStore;
        }
        /// <summary>
        /// LocationId of the current workstation, falling back to the CurrentStoreNum setting when
        /// no location is found. Because CurrentWkst searched by that same setting, the fallback
        /// returns the id that was looked up. A found location with a null LocationId yields null.
        /// </summary>
        public static string CurrentLocationId(PersistenceManager pPersMgr)
        {
            
            string CompStore = "";
            
            try
            {
                CompanyLocation lLoc = cCompany.CurrentWkst(pPersMgr);
                CompStore = lLoc.LocationId;
            }
        
            catch
            {
                CompStore = CompanySettings.Default.CurrentStoreNum;
            }
            return CompStore;
        }
        
        
        
        /// <summary>
        /// Finds the InvGroup whose InvGroupId equals the configured InvGroupId, using the same
        /// company clause, cache-only search, first-match choice and null-on-failure result as
        /// CurrentWkst.
        /// </summary>
        public static InvGroup CurrentStore(PersistenceManager pPersMgr)
        {
            InvGroup lInvGroup = null;
            
            try
            { 
                EntityList<InvGroup> lGroups = new EntityList<InvGroup>();
                
                RdbQuery lQuery = new RdbQuery(typeof(InvGroup));
                lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                lQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

                lGroups.ReplaceRange(pPersMgr.GetEntities<InvGroup>(lQuery, QueryStrategy.CacheOnly));

                if (lGroups.Count > 0)
                {   
                    lInvGroup = lGroups[0];                
                }    
            }
        
            catch
            {
            
            }
            return lInvGroup;
        }
        /// <summary>
        /// The caption properties from here on share one pattern: start from a fixed default,
        /// replace it with the company's label when that label is neither null nor empty, and keep
        /// the default when no Employee is signed in. A label of only spaces is used as is, since
        /// nothing trims it.
        /// </summary>
        public static string ReceiptNotes1Label
        {
            get
            {
                string lValue = "Notes 1";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes1Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes1Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes1Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ReceiptNotes2Label
        {
            get
            {
                string lValue = "Notes 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ReceiptNotes3Label
        {
            get
            {
                string lValue = "Notes 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ReceitpNotes3Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.ReceitpNotes3Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ReceitpNotes3Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ReceiptNotes4Label
        {
            get
            {
                string lValue = "Notes 4";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes4Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes4Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotes4Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ReceiptNotesLongLabel
        {
            get
            {
                string lValue = "Notes Long";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotesLongLabel != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotesLongLabel != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ReceiptNotesLongLabel;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// The description captions map to the company's D2Label, D3Label and D4Label fields.
        /// </summary>
        public static string Description2Label
        {
            get
            {
                string lValue = "Description 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.D2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.D2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.D2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string Description3Label
        {
            get
            {
                string lValue = "Description 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.D3Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.D3Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.D3Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string Description4Label
        {
            get
            {
                string lValue = "Description 4";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.D4Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.D4Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.D4Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// AttributeLabel maps to AttrLabel and Attribute2Label to Attr2Label, both with the same
        /// default-unless-set rule.
        /// </summary>
        public static string AttributeLabel
        {
            get
            {
                string lValue = "Attribute";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.AttrLabel != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.AttrLabel != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.AttrLabel;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string Attribute2Label
        {
            get
            {
                string lValue = "Attribute 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.Attr2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.Attr2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.Attr2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// The inventory UDF captions read the InvUDF fields, while CustUDF1Label to CustUDF3Label
        /// further down read the customer fields. Both sets use the same default texts, such as UDF
        /// 1.
        /// </summary>
        public static string UDF1Label
        {
            get
            {
                string lValue = "UDF 1";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF1Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF1Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF1Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string UDF2Label
        {
            get
            {
                string lValue = "UDF 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string UDF3Label
        {
            get
            {
                string lValue = "UDF 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF3Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF3Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF3Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string UDF4Label
        {
            get
            {
                string lValue = "UDF 4";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF4Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF4Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF4Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string UDF5Label
        {
            get
            {
                string lValue = "UDF 5";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF5Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF5Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.InvUDF5Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// The track-date captions apply the default-unless-set rule to customer date fields one to
        /// five.
        /// </summary>
        public static string CustTrackDate1Label
        {
            get
            {
                string lValue = "Track Date 1";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate1Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate1Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate1Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustTrackDate2Label
        {
            get
            {
                string lValue = "Track Date 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustTrackDate3Label
        {
            get
            {
                string lValue = "Track Date 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate3Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate3Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate3Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustTrackDate4Label
        {
            get
            {
                string lValue = "Track Date 4";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate4Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate4Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate4Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustTrackDate5Label
        {
            get
            {
                string lValue = "Track Date 5";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate5Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate5Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustTrackDate5Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustUDF1Label
        {
            get
            {
                string lValue = "UDF 1";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF1Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF1Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF1Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustUDF2Label
        {
            get
            {
                string lValue = "UDF 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF2Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF2Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF2Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string CustUDF3Label
        {
            get
            {
                string lValue = "UDF 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF3Label != null) && (((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF3Label != "")) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.CustUDF3Label;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// The service object captions test empty before null. The order does not change the
        /// result, because comparing a null string with an empty one by == gives false without
        /// throwing.
        /// </summary>
        public static string ServiceObjectLabel1
        {
            get
            {
                string lValue = "Item Description 1";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel1 != "") && (((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel1 != null)) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel1;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ServiceObjectLabel2
        {
            get
            {
                string lValue = "Item Description 2";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel2 != "") && (((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel2 != null)) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel2;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ServiceObjectLabel3
        {
            get
            {
                string lValue = "Item Description 3";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel3 != "") && (((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel3 != null)) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel3;
                }
                catch
                {
                }
                return lValue;
            }
        }
        public static string ServiceObjectLabel4
        {
            get
            {
                string lValue = "Item Description 4";
                try
                {
                    if ((((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel4 != "") && (((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel4 != null)) lValue = ((Employee)CommonUser.CurrentUser).CompanyInfo.ServiceObjectLabel4;
                }
                catch
                {
                }
                return lValue;
            }
        }
        /// <summary>
        /// The fifth service object caption is fixed and ignores the company record.
        /// </summary>
        public static string ServiceObjectLabel5
        {
            get
            {
                string lValue = "Serial Number";
                return lValue;
            }
        }

        /// <summary>
        /// Returns true for every call; the flag is not read from the company or from settings.
        /// </summary>
        public static bool AllowConsolidatePo
        {
            get
            {
                bool lValue = false;
                try
                {
                    lValue = true;
                }
                catch
                {
                }
                return lValue;
            }
        }


        /// <summary>
        /// Derives a key in five steps: hash a fixed text, DES-encrypt the company code with that
        /// hash as key, hash the result, DES-encrypt the activation code with that hash, then hash
        /// again. Apart from the fixed text, the key depends only on CompanyCode and ActivateCode.
        /// Changing any step or the fixed text yields a different key, so values produced with the
        /// old key will not match. Any exception yields an empty string.
        /// </summary>
        public static string CryptoKey
        {
            get
            {
                string retVal = "";
                try
                {

                    retVal = CryptoFns.MD5HashUTF16ToString("CRYPTO_SALT_PLACEHOLDER");
                    // CompanyCode is cast to decimal? so that cConvert.ToString formats the
                    // nullable number before it is encrypted.
                    retVal = CryptoFns.SimpleDESEncrypt(cConvert.ToString((decimal?)CompanyCode), retVal);
                    retVal = CryptoFns.MD5HashUTF16ToString(retVal);
                    retVal = CryptoFns.SimpleDESEncrypt(ActivateCode, retVal);
                    retVal = CryptoFns.MD5HashUTF16ToString(retVal);
                }
                catch
                {
                }
                return retVal;

            }
        }
        
        
        /// <summary>
        /// Formats an InvGroup phone of exactly ten characters as three, three and four digits
        /// joined by dashes, for example 5551234567 becomes 555-123-4567. Other lengths come back
        /// unchanged, and nothing is stripped first. A null Phone makes Length throw and the catch
        /// returns null. pInvGroup itself must be non-null, because the first read is outside the
        /// try.
        /// </summary>
        public static string PhoneFormatted(InvGroup pInvGroup)
        {
            string lReturnVal = pInvGroup.Phone;
            try
            {
                string lphoneNum = pInvGroup.Phone;
                if (lphoneNum.Length == 10)
                {
                    lReturnVal = string.Format("{0}-{1}-{2}", lphoneNum.Substring(0, 3), lphoneNum.Substring(3, 3), lphoneNum.Substring(6));
                }
            }
            catch
            {
                lReturnVal = pInvGroup.Phone;
            }

            return lReturnVal;
        }
        /// <summary>
        /// Trims, removes dashes and parentheses, then formats only when ten characters remain. For
        /// example, 555-123-4567 reduces to 5551234567 and becomes 555-123-4567. (555) 123-4567
        /// reduces to eleven characters because the space stays, so it is returned in its original
        /// form. A null input is returned as null.
        /// </summary>
        public static string PhoneFormatted(string phoneNum)
        {
            string lReturnVal = phoneNum;
            
            try
            {
                string lphoneNum = phoneNum.Trim();
                lphoneNum = lphoneNum.Replace("-", "");
                lphoneNum = lphoneNum.Replace(@"(", "");
                lphoneNum = lphoneNum.Replace(@")", "");
                if (lphoneNum.Length == 10)
                {
                    lReturnVal = string.Format("{0}-{1}-{2}", lphoneNum.Substring(0, 3), lphoneNum.Substring(3, 3), lphoneNum.Substring(6));
                }

                
            }
            catch
            {
                lReturnVal = phoneNum;
                
            }
                        
            return lReturnVal;
        }
        
        
        /// <summary>
        /// Returns a random integer from 0 to 99999 as decimal text without padding, so 42 gives 42
        /// and keys vary from one to five digits. The generator is created on first use and reused
        /// afterwards.
        /// </summary>
        public static string GetUniqueKey()
        {
            string lret = "";
            try
            {
                
                if (mRandomKey == null) mRandomKey = new Random();
                lret += mRandomKey.Next(100000).ToString();

                
            }
            catch
            {
                
            }
            return lret;
        }
        /// <summary>
        /// Created once and reused, because separate Random instances created in quick succession
        /// on .NET Framework can share a clock-based seed and produce the same sequence.
        /// </summary>
        static Random mRandomKey;
        
    }
    
    
    
    
    
    
}
