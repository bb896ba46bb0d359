using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Where the data server is: remote persistence server or LAN database.
    /// </summary>
    public sealed partial class PersistenceSettings : ApplicationSettingsBase
    {
        private static PersistenceSettings defaultInstance = (PersistenceSettings)Synchronized(new PersistenceSettings());

        public static PersistenceSettings Default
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
        [DefaultSettingValue("")]
        public string RemoteBaseUrl
        {
            get { return (string)this["RemoteBaseUrl"]; }
            set { this["RemoteBaseUrl"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RemotePersistenceEnabled
        {
            get { return (bool)this["RemotePersistenceEnabled"]; }
            set { this["RemotePersistenceEnabled"] = value; }
        }
        #endregion
    }
}
