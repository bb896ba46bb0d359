using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Saved grid layouts and sizes.
    /// </summary>
    public sealed partial class FormLayoutSettings : ApplicationSettingsBase
    {
        private static FormLayoutSettings defaultInstance = (FormLayoutSettings)Synchronized(new FormLayoutSettings());

        public static FormLayoutSettings Default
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
        public byte[] EditItemQuantities
        {
            get { return (byte[])this["EditItemQuantities"]; }
            set { this["EditItemQuantities"] = value; }
        }

        [UserScopedSetting]
        public byte[] EditItemQuantitiesDefault
        {
            get { return (byte[])this["EditItemQuantitiesDefault"]; }
            set { this["EditItemQuantitiesDefault"] = value; }
        }

        [UserScopedSetting]
        public byte[] ReceiveEditLayout
        {
            get { return (byte[])this["ReceiveEditLayout"]; }
            set { this["ReceiveEditLayout"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int InventoryQuantitiesRowHeight
        {
            get { return (int)this["InventoryQuantitiesRowHeight"]; }
            set { this["InventoryQuantitiesRowHeight"] = value; }
        }
        #endregion
    }
}
