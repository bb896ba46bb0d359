using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Login used to reconnect after a persistence server error.
    /// </summary>
    public sealed partial class ConnectionSettings : ApplicationSettingsBase
    {
        private static ConnectionSettings defaultInstance = (ConnectionSettings)Synchronized(new ConnectionSettings());

        public static ConnectionSettings Default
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
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string domain
        {
            get { return (string)this["domain"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string password
        {
            get { return (string)this["password"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string username
        {
            get { return (string)this["username"]; }
        }
        #endregion
    }
}
