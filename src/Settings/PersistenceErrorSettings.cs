using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Errors found while saving.
    /// </summary>
    public sealed partial class PersistenceErrorSettings : ApplicationSettingsBase
    {
        private static PersistenceErrorSettings defaultInstance = (PersistenceErrorSettings)Synchronized(new PersistenceErrorSettings());

        public static PersistenceErrorSettings Default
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
        public bool ErrorFound
        {
            get { return (bool)this["ErrorFound"]; }
            set { this["ErrorFound"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ErrorSavingNewItemSku
        {
            get { return (bool)this["ErrorSavingNewItemSku"]; }
            set { this["ErrorSavingNewItemSku"] = value; }
        }
        #endregion
    }
}
