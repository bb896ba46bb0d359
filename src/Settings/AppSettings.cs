using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Database schema version of the connected database and the version the program needs.
    /// </summary>
    public sealed partial class AppSettings : ApplicationSettingsBase
    {
        private static AppSettings defaultInstance = (AppSettings)Synchronized(new AppSettings());

        public static AppSettings Default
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
        public DateTime currDBLastUpdate
        {
            get { return (DateTime)this["currDBLastUpdate"]; }
            set { this["currDBLastUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long currDBVersion
        {
            get { return (long)this["currDBVersion"]; }
            set { this["currDBVersion"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long reqDBVersion
        {
            get { return (long)this["reqDBVersion"]; }
            set { this["reqDBVersion"] = value; }
        }
        #endregion
    }
}
