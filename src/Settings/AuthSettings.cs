using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Connection state of the workstation towards the company server.
    /// </summary>
    public sealed partial class AuthSettings : ApplicationSettingsBase
    {
        private static AuthSettings defaultInstance = (AuthSettings)Synchronized(new AuthSettings());

        public static AuthSettings Default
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
        public bool NotificationOpen
        {
            get { return (bool)this["NotificationOpen"]; }
            set { this["NotificationOpen"] = value; }
        }

        [UserScopedSetting]
        public DateTime LastConnectionTime
        {
            get
            {
                // No stored value yet: the first run starts the count now.
                if ((DateTime)this["LastConnectionTime"] == DateTime.MinValue)
                {
                    this["LastConnectionTime"] = DateTime.Now;
                }
                return (DateTime)this["LastConnectionTime"];
            }
            set { this["LastConnectionTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool OnlineStartup
        {
            get { return (bool)this["OnlineStartup"]; }
            set { this["OnlineStartup"] = value; }
        }
        #endregion
    }
}
