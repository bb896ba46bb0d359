using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Login state of this run.
    /// </summary>
    public sealed partial class AuthTempSettings : ApplicationSettingsBase
    {
        private static AuthTempSettings defaultInstance = (AuthTempSettings)Synchronized(new AuthTempSettings());

        public static AuthTempSettings Default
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
        public bool LoginAttempted
        {
            get { return (bool)this["LoginAttempted"]; }
            set { this["LoginAttempted"] = value; }
        }
        #endregion
    }
}
