using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Default filter values of the logged-in user.
    /// </summary>
    public sealed partial class DefaultSettings : ApplicationSettingsBase
    {
        private static DefaultSettings defaultInstance = (DefaultSettings)Synchronized(new DefaultSettings());

        public static DefaultSettings Default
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
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList FilterLocationIds
        {
            get { return (ArrayList)this["FilterLocationIds"]; }
            set { this["FilterLocationIds"] = value; }
        }
        #endregion
    }
}
