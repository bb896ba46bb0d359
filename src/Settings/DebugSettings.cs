/*
 * Gives the program one shared, per-user set of on/off switches and a start time, reached through
 * Default. Each property goes through the ApplicationSettingsBase indexer under its own name, so
 * the key string must match the property name or the lookup throws. Save touches every property,
 * marks every loaded value as changed, and then lets the base class write them all.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Trace switches (TraceFns.WriteLineIf) and debug timing values.
    /// </summary>
    public sealed partial class DebugSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used; Synchronized makes this instance lock around
        /// access to its values, so every caller of Default, on any thread, shares the same values.
        /// </summary>
        private static DebugSettings defaultInstance = (DebugSettings)Synchronized(new DebugSettings());

        public static DebugSettings Default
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
            // Reading each property through the indexer makes the base class load it, so
            // PropertyValues holds every declared setting, not only those read earlier in this
            // run; without this loop the next loop would miss unread settings and they would not
            // be written.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                // Assigning the value to itself sets IsDirty and clears UsingDefaultValue on that
                // SettingsPropertyValue, which makes the provider write it even if no setter ever
                // changed it.
                aValue.PropertyValue = aValue.PropertyValue;
            }
            // Runs last because the provider writes the values that are marked dirty at the moment
            // of the call.
            base.Save();
        }

        #region Settings
        /// <summary>
        /// Every switch below is user scoped, so a saved change applies to the current user only;
        /// when nothing is stored, the DefaultSettingValue text is converted to bool, giving false
        /// here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Async
        {
            get { return (bool)this["Async"]; }
            set { this["Async"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CacheFile
        {
            get { return (bool)this["CacheFile"]; }
            set { this["CacheFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Connection
        {
            get { return (bool)this["Connection"]; }
            set { this["Connection"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DatabaseVersion
        {
            get { return (bool)this["DatabaseVersion"]; }
            set { this["DatabaseVersion"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugDatabase
        {
            get { return (bool)this["DebugDatabase"]; }
            set { this["DebugDatabase"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugInventory
        {
            get { return (bool)this["DebugInventory"]; }
            set { this["DebugInventory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DebugJIT
        {
            get { return (bool)this["DebugJIT"]; }
            set { this["DebugJIT"] = value; }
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
        public bool EditItem
        {
            get { return (bool)this["EditItem"]; }
            set { this["EditItem"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool InitialLoad
        {
            get { return (bool)this["InitialLoad"]; }
            set { this["InitialLoad"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Journal
        {
            get { return (bool)this["Journal"]; }
            set { this["Journal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MemoryUsage
        {
            get { return (bool)this["MemoryUsage"]; }
            set { this["MemoryUsage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PingJournal
        {
            get { return (bool)this["PingJournal"]; }
            set { this["PingJournal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ProgramUpdate
        {
            get { return (bool)this["ProgramUpdate"]; }
            set { this["ProgramUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Reports
        {
            get { return (bool)this["Reports"]; }
            set { this["Reports"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SavingDebug
        {
            get { return (bool)this["SavingDebug"]; }
            set { this["SavingDebug"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TimeClock
        {
            get { return (bool)this["TimeClock"]; }
            set { this["TimeClock"] = value; }
        }

        /// <summary>
        /// The one switch in this class that reads as true when nothing is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool LoadCache
        {
            get { return (bool)this["LoadCache"]; }
            set { this["LoadCache"] = value; }
        }

        [UserScopedSetting]
        public DateTime PerformTimeStart
        {
            // No DefaultSettingValue is given, and a value equal to DateTime.MinValue counts as
            // unset. The first such read stores the current time, so later reads return that same
            // moment: a first read at 09:00 fixes 09:00, and a read at 09:05 still returns 09:00.
            // After Save, that time carries into later runs.
            get
            {
                // No stored value yet: use DateTime.Now.
                if ((DateTime)this["PerformTimeStart"] == DateTime.MinValue)
                {
                    this["PerformTimeStart"] = DateTime.Now;
                }
                return (DateTime)this["PerformTimeStart"];
            }
            // Setting DateTime.MinValue makes the next read replace it with the current time.
            set { this["PerformTimeStart"] = value; }
        }
        #endregion
    }
}
