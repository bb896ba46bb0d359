using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2
{
    /// <summary>
    /// Accounting export options.
    /// </summary>
    public sealed partial class ExportSettings : ApplicationSettingsBase
    {
        private static ExportSettings defaultInstance = (ExportSettings)Synchronized(new ExportSettings());

        public static ExportSettings Default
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
        public string ExportDirectory
        {
            get { return (string)this["ExportDirectory"]; }
            set { this["ExportDirectory"] = value; }
        }
        #endregion
    }
}
