using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Optional features.
    /// </summary>
    public sealed partial class OptionalSettings : ApplicationSettingsBase
    {
        private static OptionalSettings defaultInstance = (OptionalSettings)Synchronized(new OptionalSettings());

        public static OptionalSettings Default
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
        public bool EnableWebDashBoard
        {
            get { return (bool)this["EnableWebDashBoard"]; }
            set { this["EnableWebDashBoard"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowRetailPriceOnPo
        {
            get { return (bool)this["ShowRetailPriceOnPo"]; }
            set { this["ShowRetailPriceOnPo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowStorePriceOnPo
        {
            get { return (bool)this["ShowStorePriceOnPo"]; }
            set { this["ShowStorePriceOnPo"] = value; }
        }
        #endregion
    }
}
