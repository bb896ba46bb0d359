using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Completion flags of the pivot loading threads.
    /// </summary>
    public sealed partial class PivotThreadSettings : ApplicationSettingsBase
    {
        private static PivotThreadSettings defaultInstance = (PivotThreadSettings)Synchronized(new PivotThreadSettings());

        public static PivotThreadSettings Default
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
        public bool EmployeeDone
        {
            get { return (bool)this["EmployeeDone"]; }
            set { this["EmployeeDone"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PurchaseDone
        {
            get { return (bool)this["PurchaseDone"]; }
            set { this["PurchaseDone"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TransferDone
        {
            get { return (bool)this["TransferDone"]; }
            set { this["TransferDone"] = value; }
        }
        #endregion
    }
}
