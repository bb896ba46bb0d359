/*
 * Holds per-user flags, a layout name, aColCount and a dialog result in one shared, synchronized
 * instance reached through Default. Because of the synchronization, a flag set on one thread is
 * read under the same lock on another. Save touches every property, marks every value dirty and
 * then writes.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Values passed between forms during one run.
    /// </summary>
    public sealed partial class TempSettings : ApplicationSettingsBase
    {
        private static TempSettings defaultInstance = (TempSettings)Synchronized(new TempSettings());

        public static TempSettings Default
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
            // Loads every property so the next loop covers them all; self-assignment then marks
            // each value dirty so base.Save writes it.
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
        /// <summary>
        /// Independent of TestSettings.AsyncStrategyTest: each settings class keeps its values
        /// under its own group, so setting one leaves the other unchanged.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AsyncStrategyTest
        {
            get { return (bool)this["AsyncStrategyTest"]; }
            set { this["AsyncStrategyTest"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LoginUserClosed
        {
            get { return (bool)this["LoginUserClosed"]; }
            set { this["LoginUserClosed"] = value; }
        }

        /// <summary>
        /// Both thread flags start as false when nothing is stored, and Save writes them like any
        /// other value, so a true saved in one run is read back as true at the next start unless
        /// something resets it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PivotInventoryThreadDone
        {
            get { return (bool)this["PivotInventoryThreadDone"]; }
            set { this["PivotInventoryThreadDone"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PivotSalesThreadDone
        {
            get { return (bool)this["PivotSalesThreadDone"]; }
            set { this["PivotSalesThreadDone"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SwitchUserClosed
        {
            get { return (bool)this["SwitchUserClosed"]; }
            set { this["SwitchUserClosed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PivotLayoutName
        {
            get { return (string)this["PivotLayoutName"]; }
            set { this["PivotLayoutName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int aColCount
        {
            get { return (int)this["aColCount"]; }
            set { this["aColCount"] = value; }
        }

        /// <summary>
        /// The text "None" is converted to DialogResult.None when nothing is stored; the getter
        /// unboxes to the enum type.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public System.Windows.Forms.DialogResult SwitchUserResult
        {
            get { return (System.Windows.Forms.DialogResult)this["SwitchUserResult"]; }
            set { this["SwitchUserResult"] = value; }
        }
        #endregion
    }
}
