using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Progress of a program update.
    /// </summary>
    public sealed partial class StartupSettings : ApplicationSettingsBase
    {
        private static StartupSettings defaultInstance = (StartupSettings)Synchronized(new StartupSettings());

        public static StartupSettings Default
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
        public bool UpdateCompleted
        {
            get { return (bool)this["UpdateCompleted"]; }
            set { this["UpdateCompleted"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UpdateRestart
        {
            get { return (bool)this["UpdateRestart"]; }
            set { this["UpdateRestart"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UpdateBytesProgress
        {
            get { return (string)this["UpdateBytesProgress"]; }
            set { this["UpdateBytesProgress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int UpdateProgress
        {
            get { return (int)this["UpdateProgress"]; }
            set { this["UpdateProgress"] = value; }
        }
        #endregion
    }
}
