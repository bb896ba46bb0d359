using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2
{
    /// <summary>
    /// Physical inventory import choices.
    /// </summary>
    public sealed partial class PiSettings : ApplicationSettingsBase
    {
        private static PiSettings defaultInstance = (PiSettings)Synchronized(new PiSettings());

        public static PiSettings Default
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
        public string ImportPath
        {
            get { return (string)this["ImportPath"]; }
            set { this["ImportPath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long ImportTemplateId
        {
            get { return (long)this["ImportTemplateId"]; }
            set { this["ImportTemplateId"] = value; }
        }
        #endregion
    }
}
