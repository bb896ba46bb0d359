using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Workstation options.
    /// </summary>
    public sealed partial class WkstSettings : ApplicationSettingsBase
    {
        private static WkstSettings defaultInstance = (WkstSettings)Synchronized(new WkstSettings());

        public static WkstSettings Default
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
        public bool PrintOnReceive
        {
            get { return (bool)this["PrintOnReceive"]; }
            set { this["PrintOnReceive"] = value; }
        }
        #endregion
    }
}
