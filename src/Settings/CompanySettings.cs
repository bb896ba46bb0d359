/*
 * Holds one process-wide, synchronized settings object that forms read and write through typed
 * properties. Each property is a cast over the ApplicationSettingsBase indexer, keyed by the
 * property's own name. Every property is user-scoped, so Save writes all of them, after touching
 * and reassigning each value so every one is flagged for writing. Defaults come from
 * DefaultSettingValue strings converted to the property type, including XML for the lists. The two
 * date-filter getters instead fill in today's bounds when the stored value is DateTime.MinValue,
 * and the reports read these dates as their range.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2
{
    /// <summary>
    /// Company, workstation and session values shared by the forms. Runtime flags live in memory; Save() keeps the user-scoped values.
    /// </summary>
    public sealed partial class CompanySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once when the type initializes and wrapped by Synchronized so concurrent access is
        /// serialized. Every form that goes through Default reads and writes the same values,
        /// including the session flags below.
        /// </summary>
        private static CompanySettings defaultInstance = (CompanySettings)Synchronized(new CompanySettings());

        public static CompanySettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Sets every value again before saving: Mono writes a value still at its default as
        /// empty (read back as "" instead of the default), and a list changed in place would
        /// not be written.
        /// </summary>
        public override void Save()
        {
            // Reading each property through the indexer forces the base class to load it. That
            // gives every property an entry in PropertyValues before the next loop runs, and the
            // value read here is discarded.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            // The self-assignment sets IsDirty on each SettingsPropertyValue, so the provider sees
            // every value as changed, defaults and lists included.
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                aValue.PropertyValue = aValue.PropertyValue;
            }
            // This must stay after both loops, or the provider would receive values that were
            // never loaded or flagged.
            base.Save();
        }

        #region Settings
        /// <summary>
        /// Every getter and setter passes its own property name to the indexer. The base class
        /// finds settings by those names, so a key that differs from its property throws
        /// SettingsPropertyNotFoundException instead of reading. The (bool) unbox relies on the
        /// "False" default having been converted to a bool.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoLogoffOtherForm
        {
            get { return (bool)this["autoLogoffOtherForm"]; }
            set { this["autoLogoffOtherForm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoLogoffOtherFormPause
        {
            get { return (bool)this["autoLogoffOtherFormPause"]; }
            set { this["autoLogoffOtherFormPause"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoLogoffOtherFormReset
        {
            get { return (bool)this["autoLogoffOtherFormReset"]; }
            set { this["autoLogoffOtherFormReset"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoLogoffOtherFormStart
        {
            get { return (bool)this["autoLogoffOtherFormStart"]; }
            set { this["autoLogoffOtherFormStart"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoLogoffTriggered
        {
            get { return (bool)this["autoLogoffTriggered"]; }
            set { this["autoLogoffTriggered"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool canReceiveTransferDefective
        {
            get { return (bool)this["canReceiveTransferDefective"]; }
            set { this["canReceiveTransferDefective"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CompanyLogo_Use
        {
            get { return (bool)this["CompanyLogo_Use"]; }
            set { this["CompanyLogo_Use"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CompanySettingsReturn
        {
            get { return (bool)this["CompanySettingsReturn"]; }
            set { this["CompanySettingsReturn"] = value; }
        }

        /// <summary>
        /// This session state is user-scoped like every property here. Save writes its current
        /// value too, so the next load starts from whatever it held at that moment rather than from
        /// its False default.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Connected
        {
            get { return (bool)this["Connected"]; }
            set { this["Connected"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool FirstLogin
        {
            get { return (bool)this["FirstLogin"]; }
            set { this["FirstLogin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isDashboardOpen
        {
            get { return (bool)this["isDashboardOpen"]; }
            set { this["isDashboardOpen"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isLAN
        {
            get { return (bool)this["isLAN"]; }
            set { this["isLAN"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isMinimized
        {
            get { return (bool)this["isMinimized"]; }
            set { this["isMinimized"] = value; }
        }

        /// <summary>
        /// isPriceEditMode and isPriceEditModeChanged are independent keys, and setting one never
        /// updates the other.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isPriceEditMode
        {
            get { return (bool)this["isPriceEditMode"]; }
            set { this["isPriceEditMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isPriceEditModeChanged
        {
            get { return (bool)this["isPriceEditModeChanged"]; }
            set { this["isPriceEditModeChanged"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool JournalSkipExisting
        {
            get { return (bool)this["JournalSkipExisting"]; }
            set { this["JournalSkipExisting"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool mInOtherForm
        {
            get { return (bool)this["mInOtherForm"]; }
            set { this["mInOtherForm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PreventOverReceive
        {
            get { return (bool)this["PreventOverReceive"]; }
            set { this["PreventOverReceive"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PrintPreviewPause
        {
            get { return (bool)this["PrintPreviewPause"]; }
            set { this["PrintPreviewPause"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscCreating
        {
            get { return (bool)this["ReceiveMiscCreating"]; }
            set { this["ReceiveMiscCreating"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscUpdateNum
        {
            get { return (bool)this["ReceiveMiscUpdateNum"]; }
            set { this["ReceiveMiscUpdateNum"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TransferReceiveForOtherStores
        {
            get { return (bool)this["TransferReceiveForOtherStores"]; }
            set { this["TransferReceiveForOtherStores"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseMultipleSavedCacheFiles
        {
            get { return (bool)this["UseMultipleSavedCacheFiles"]; }
            set { this["UseMultipleSavedCacheFiles"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UserLoggedIn
        {
            get { return (bool)this["UserLoggedIn"]; }
            set { this["UserLoggedIn"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool aFillMax
        {
            get { return (bool)this["aFillMax"]; }
            set { this["aFillMax"] = value; }
        }

        /// <summary>
        /// DebugAsync, DebugLog, DebugLogin and DebugPerform each default to False and are stored
        /// under separate keys. Turning one on outlasts the session only once Save runs.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugAsync
        {
            get { return (bool)this["DebugAsync"]; }
            set { this["DebugAsync"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugLog
        {
            get { return (bool)this["DebugLog"]; }
            set { this["DebugLog"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugLogin
        {
            get { return (bool)this["DebugLogin"]; }
            set { this["DebugLogin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugPerform
        {
            get { return (bool)this["DebugPerform"]; }
            set { this["DebugPerform"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isDemoVersion
        {
            get { return (bool)this["isDemoVersion"]; }
            set { this["isDemoVersion"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CacheKey
        {
            get { return (string)this["CacheKey"]; }
            set { this["CacheKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Label_DefaultPrinter
        {
            get { return (string)this["Label_DefaultPrinter"]; }
            set { this["Label_DefaultPrinter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LocalDataPath
        {
            get { return (string)this["LocalDataPath"]; }
            set { this["LocalDataPath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string mNewPOLocation
        {
            get { return (string)this["mNewPOLocation"]; }
            set { this["mNewPOLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string mSelectedPOLocation
        {
            get { return (string)this["mSelectedPOLocation"]; }
            set { this["mSelectedPOLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReceiveMiscCurrentLocId
        {
            get { return (string)this["ReceiveMiscCurrentLocId"]; }
            set { this["ReceiveMiscCurrentLocId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyLogoFile
        {
            get { return (string)this["CompanyLogoFile"]; }
            set { this["CompanyLogoFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CurrentPOLocation
        {
            get { return (string)this["CurrentPOLocation"]; }
            set { this["CurrentPOLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CurrentStoreNum
        {
            get { return (string)this["CurrentStoreNum"]; }
            set { this["CurrentStoreNum"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string D2Filter
        {
            get { return (string)this["D2Filter"]; }
            set { this["D2Filter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string D3Filter
        {
            get { return (string)this["D3Filter"]; }
            set { this["D3Filter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string D4Filter
        {
            get { return (string)this["D4Filter"]; }
            set { this["D4Filter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LayoutFolderPath
        {
            get { return (string)this["LayoutFolderPath"]; }
            set { this["LayoutFolderPath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string nVendor
        {
            get { return (string)this["nVendor"]; }
            set { this["nVendor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ProgramVersionName
        {
            get { return (string)this["ProgramVersionName"]; }
            set { this["ProgramVersionName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ValidationKey
        {
            get { return (string)this["ValidationKey"]; }
            set { this["ValidationKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int CancelOnLogin
        {
            get { return (int)this["CancelOnLogin"]; }
            set { this["CancelOnLogin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int mAsyncQueryToken
        {
            get { return (int)this["mAsyncQueryToken"]; }
            set { this["mAsyncQueryToken"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int StationType
        {
            get { return (int)this["StationType"]; }
            set { this["StationType"] = value; }
        }

        /// <summary>
        /// From here the numeric keys are long. The "0" default is converted to the declared type,
        /// so the stored object is a boxed long and the (long) unbox succeeds. Reading it as int
        /// would throw InvalidCastException, because an unbox must match the boxed type exactly.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long CompanyCode
        {
            get { return (long)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long CurrentEmployeeId
        {
            get { return (long)this["CurrentEmployeeId"]; }
            set { this["CurrentEmployeeId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long CurrentInvGroup
        {
            get { return (long)this["CurrentInvGroup"]; }
            set { this["CurrentInvGroup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long CurrentStoreAddressId
        {
            get { return (long)this["CurrentStoreAddressId"]; }
            set { this["CurrentStoreAddressId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long mNewPOAddressID
        {
            get { return (long)this["mNewPOAddressID"]; }
            set { this["mNewPOAddressID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long mSelectedPONum
        {
            get { return (long)this["mSelectedPONum"]; }
            set { this["mSelectedPONum"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long mStartingReceiveNum
        {
            get { return (long)this["mStartingReceiveNum"]; }
            set { this["mStartingReceiveNum"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long mTimeEmployeeId
        {
            get { return (long)this["mTimeEmployeeId"]; }
            set { this["mTimeEmployeeId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long ReceiveMiscCurrentNum
        {
            get { return (long)this["ReceiveMiscCurrentNum"]; }
            set { this["ReceiveMiscCurrentNum"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long StoreAddressId
        {
            get { return (long)this["StoreAddressId"]; }
            set { this["StoreAddressId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long InvGroupId
        {
            get { return (long)this["InvGroupId"]; }
            set { this["InvGroupId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long mStartingPONumber
        {
            get { return (long)this["mStartingPONumber"]; }
            set { this["mStartingPONumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long SelectedCompanyCode
        {
            get { return (long)this["SelectedCompanyCode"]; }
            set { this["SelectedCompanyCode"] = value; }
        }

        /// <summary>
        /// The same "0" string yields decimal zero here, because the conversion follows the
        /// property type rather than the text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal mDashDailySalesTotal
        {
            get { return (decimal)this["mDashDailySalesTotal"]; }
            set { this["mDashDailySalesTotal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal mFilterCustSales
        {
            get { return (decimal)this["mFilterCustSales"]; }
            set { this["mFilterCustSales"] = value; }
        }

        /// <summary>
        /// The default of 1800 is twice the 900 of autoLogoffTimerDefault. Both are plain ints
        /// whose unit is fixed by the code that reads them, and the setters accept any value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1800")]
        public int autoLogoffOtherFormTimerDefault
        {
            get { return (int)this["autoLogoffOtherFormTimerDefault"]; }
            set { this["autoLogoffOtherFormTimerDefault"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("900")]
        public int autoLogoffTimerDefault
        {
            get { return (int)this["autoLogoffTimerDefault"]; }
            set { this["autoLogoffTimerDefault"] = value; }
        }

        /// <summary>
        /// The two dashboard counts and the two demo limits all default to 10 but are separate
        /// keys, so changing one leaves the others alone.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int DashBoardTopEmpCount
        {
            get { return (int)this["DashBoardTopEmpCount"]; }
            set { this["DashBoardTopEmpCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int DashBoardTopLocCount
        {
            get { return (int)this["DashBoardTopLocCount"]; }
            set { this["DashBoardTopLocCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int DemoPOLimit
        {
            get { return (int)this["DemoPOLimit"]; }
            set { this["DemoPOLimit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int DemoReceiveLimit
        {
            get { return (int)this["DemoReceiveLimit"]; }
            set { this["DemoReceiveLimit"] = value; }
        }

        /// <summary>
        /// HistoryCutoff and KpiSelectedMonths share the default 3 but are stored under separate
        /// keys.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int HistoryCutoff
        {
            get { return (int)this["HistoryCutoff"]; }
            set { this["HistoryCutoff"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int KpiSelectedMonths
        {
            get { return (int)this["KpiSelectedMonths"]; }
            set { this["KpiSelectedMonths"] = value; }
        }

        /// <summary>
        /// Defaults to 50. The setter stores any int without a range check, so zero or a negative
        /// value is kept as given.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public int mFilterTopCountItems
        {
            get { return (int)this["mFilterTopCountItems"]; }
            set { this["mFilterTopCountItems"] = value; }
        }

        /// <summary>
        /// This is the only list setting without a DefaultSettingValue. The ArrayList settings
        /// below declare an empty serialized array, and this one cannot count on that same
        /// empty-list start.
        /// </summary>
        [UserScopedSetting]
        public ArrayList cInvGroups
        {
            get { return (ArrayList)this["cInvGroups"]; }
            set { this["cInvGroups"] = value; }
        }

        /// <summary>
        /// The default is the XML form of an empty array, which deserializes to an empty ArrayList,
        /// so a first read yields a list rather than null. Items added to the returned list bypass
        /// the setter, and Save's reassignment pass is what gets such edits written.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList mCompanyStoreNums
        {
            get { return (ArrayList)this["mCompanyStoreNums"]; }
            set { this["mCompanyStoreNums"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList mDeptFilter
        {
            get { return (ArrayList)this["mDeptFilter"]; }
            set { this["mDeptFilter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList mEmployeeFilter
        {
            get { return (ArrayList)this["mEmployeeFilter"]; }
            set { this["mEmployeeFilter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList mInvGroupFilter
        {
            get { return (ArrayList)this["mInvGroupFilter"]; }
            set { this["mInvGroupFilter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList mLocationFilter
        {
            get { return (ArrayList)this["mLocationFilter"]; }
            set { this["mLocationFilter"] = value; }
        }

        /// <summary>
        /// Starts empty like the filter lists. ArrayList items are untyped, so readers must cast
        /// each entry themselves.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList UserPermissions
        {
            get { return (ArrayList)this["UserPermissions"]; }
            set { this["UserPermissions"] = value; }
        }

        /// <summary>
        /// The ArrayOfString default deserializes to an empty StringCollection, so this also starts
        /// empty rather than null. Its entries are strings, unlike the untyped ArrayList settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection ValidCompanyCodes
        {
            get { return (StringCollection)this["ValidCompanyCodes"]; }
            set { this["ValidCompanyCodes"] = value; }
        }

        /// <summary>
        /// From here the string settings start with literal text rather than an empty string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Company")]
        public string CompanyName
        {
            get { return (string)this["CompanyName"]; }
            set { this["CompanyName"] = value; }
        }

        /// <summary>
        /// Stored as plain text, and nothing here parses it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1.25W x 1.00L")]
        public string Label_DefaultLayout
        {
            get { return (string)this["Label_DefaultLayout"]; }
            set { this["Label_DefaultLayout"] = value; }
        }

        /// <summary>
        /// ModuleName and ProgramName share the default HeadOffice but are stored under separate
        /// keys.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("HeadOffice")]
        public string ModuleName
        {
            get { return (string)this["ModuleName"]; }
            set { this["ModuleName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("HeadOffice")]
        public string ProgramName
        {
            get { return (string)this["ProgramName"]; }
            set { this["ProgramName"] = value; }
        }

        /// <summary>
        /// A plain string default, and the angle brackets are part of the value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<cancel>")]
        public string ReasonCancelString
        {
            get { return (string)this["ReasonCancelString"]; }
            set { this["ReasonCancelString"] = value; }
        }

        /// <summary>
        /// SmtpHost and SmtpPort together default to the local machine on port 25, the standard
        /// SMTP port. The host is a plain string that is stored without validation.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("localhost")]
        public string SmtpHost
        {
            get { return (string)this["SmtpHost"]; }
            set { this["SmtpHost"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("support@localhost")]
        public string SupportEmailAddress
        {
            get { return (string)this["SupportEmailAddress"]; }
            set { this["SupportEmailAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("25")]
        public int SmtpPort
        {
            get { return (int)this["SmtpPort"]; }
            set { this["SmtpPort"] = value; }
        }

        /// <summary>
        /// Defaults to the IPv4 loopback address, stored as text and not parsed here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string PingIpAddress
        {
            get { return (string)this["PingIpAddress"]; }
            set { this["PingIpAddress"] = value; }
        }

        /// <summary>
        /// Has no DefaultSettingValue. The getter treats DateTime.MinValue as the unset marker, and
        /// the reports pass this value to SetRange as the start of their range.
        /// </summary>
        [UserScopedSetting]
        public DateTime mDateFilter1start
        {
            get
            {
                // No stored value yet: use DateTime.Today.
                if ((DateTime)this["mDateFilter1start"] == DateTime.MinValue)
                {
                    // The value is written back through the indexer, so later reads return the
                    // same date even after midnight passes, and Save persists it. For example, a
                    // first read at 15:00 stores that day at 00:00.
                    this["mDateFilter1start"] = DateTime.Today;
                }
                return (DateTime)this["mDateFilter1start"];
            }
            // Assigning DateTime.MinValue makes the next read reset the value to today.
            set { this["mDateFilter1start"] = value; }
        }

        [UserScopedSetting]
        public DateTime mDateFilter1end
        {
            get
            {
                // No stored value yet: use DateTime.Today.AddDays(1).AddMilliseconds(-1).
                if ((DateTime)this["mDateFilter1end"] == DateTime.MinValue)
                {
                    // For example, Today is a day at 00:00:00. Adding one day gives the next
                    // midnight, and subtracting one millisecond gives 23:59:59.999 of today, so
                    // start and end together cover the whole day inclusively.
                    this["mDateFilter1end"] = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                }
                return (DateTime)this["mDateFilter1end"];
            }
            // Both date setters store values as given, and nothing here keeps the end after the
            // start or sets the two together.
            set { this["mDateFilter1end"] = value; }
        }
        #endregion
    }
}
