using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Progress of the just-in-time transfer process.
    /// </summary>
    public sealed partial class JITSettings : ApplicationSettingsBase
    {
        private static JITSettings defaultInstance = (JITSettings)Synchronized(new JITSettings());

        public static JITSettings Default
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
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                aValue.PropertyValue = aValue.PropertyValue;
            }
            base.Save();
        }

        #region Settings
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ProcessDone
        {
            get { return (bool)this["ProcessDone"]; }
            set { this["ProcessDone"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long ProcessCount
        {
            get { return (long)this["ProcessCount"]; }
            set { this["ProcessCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long ProcessTotal
        {
            get { return (long)this["ProcessTotal"]; }
            set { this["ProcessTotal"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("All Stores")]
        public string StoreSelection
        {
            get { return (string)this["StoreSelection"]; }
            set { this["StoreSelection"] = value; }
        }
        #endregion
    }
}
