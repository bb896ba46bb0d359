/*
 * Keeps the user's label and report printer choices, label count and size, and a binary-stored
 * list of item label preferences. It also holds read-only, application-scoped label size names,
 * all in one shared instance reached through Default. Save touches and re-marks every value before
 * the base write, so all user-scoped values are written. The application-scoped names have no
 * setters, and the default provider does not write them to the user file.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Label printing choices and the fixed label size names.
    /// </summary>
    public sealed partial class LabelSettings : ApplicationSettingsBase
    {
        private static LabelSettings defaultInstance = (LabelSettings)Synchronized(new LabelSettings());

        public static LabelSettings Default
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
            // Reading each property loads its value, so the next loop covers every setting.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                // Self-assignment marks the value dirty, so the provider writes it even if
                // unchanged.
                aValue.PropertyValue = aValue.PropertyValue;
            }
            base.Save();
        }

        #region Settings
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LabelPrinter
        {
            get { return (string)this["LabelPrinter"]; }
            set { this["LabelPrinter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReportPrinter
        {
            get { return (string)this["ReportPrinter"]; }
            set { this["ReportPrinter"] = value; }
        }

        /// <summary>
        /// Has no DefaultSettingValue, so it reads as null until assigned; it is stored with binary
        /// serialization, so every item placed in the list must be of a serializable type or
        /// serialization fails on Save.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ArrayList ItemLabelPref
        {
            get { return (ArrayList)this["ItemLabelPref"]; }
            set { this["ItemLabelPref"] = value; }
        }

        /// <summary>
        /// Held as a short, so the default text "1" becomes 1 and values above 32767 cannot be
        /// stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public short LabelCount
        {
            get { return (short)this["LabelCount"]; }
            set { this["LabelCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.25W x 1.00L")]
        public string LabelSize
        {
            get { return (string)this["LabelSize"]; }
            set { this["LabelSize"] = value; }
        }

        /// <summary>
        /// Application scoped and getter-only: these names come from the application config file or
        /// the default text, and code cannot change them at run time through this class.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("1.19W x 1.00L 2-Across")]
        public string Size1_19x1_00_2Across
        {
            get { return (string)this["Size1_19x1_00_2Across"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2.20W x 0.50L")]
        public string Size2_20x0_50
        {
            get { return (string)this["Size2_20x0_50"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2.20W x 0.50L Large Font")]
        public string Size2_20x0_50LargeFont
        {
            get { return (string)this["Size2_20x0_50LargeFont"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2.20W x 0.50L No Barcode")]
        public string Size2_20x0_50noBarcode
        {
            get { return (string)this["Size2_20x0_50noBarcode"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2.25W x 1.25L")]
        public string Size2_25x1_25
        {
            get { return (string)this["Size2_25x1_25"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2.25W x 1.37L")]
        public string Size2_25x1_37
        {
            get { return (string)this["Size2_25x1_37"]; }
        }
        #endregion
    }
}
