/*
 * Offers per-user on/off switches, all off unless stored otherwise, and one integer page size, in
 * a single shared, synchronized instance reached through Default. A change made through a setter
 * applies at once in memory and persists only when Save runs. Save touches every property, marks
 * each value dirty and then writes.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Switches for optional or trial behaviour.
    /// </summary>
    public sealed partial class TestSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used; every call to Default returns this same
        /// instance.
        /// </summary>
        private static TestSettings defaultInstance = (TestSettings)Synchronized(new TestSettings());

        public static TestSettings Default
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
            // Reading each property through the indexer makes the base class load it, so the next
            // loop sees every setting, not only those read in this run.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                // Self-assignment sets IsDirty and clears UsingDefaultValue, so the provider
                // writes every value, including switches left at false.
                aValue.PropertyValue = aValue.PropertyValue;
            }
            // Only the values marked dirty when this call starts are written, which is why it
            // comes after both loops.
            base.Save();
        }

        #region Settings
        /// <summary>
        /// Each switch turns the text "False" into false when nothing is stored; the getter's
        /// unboxing cast throws if the stored object is not a bool.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AltInvFilter
        {
            get { return (bool)this["AltInvFilter"]; }
            // A set first raises the base class's SettingChanging event, and a handler that
            // cancels it leaves the old value in place; otherwise the value is stored and
            // PropertyChanged is raised.
            set { this["AltInvFilter"] = value; }
        }

        /// <summary>
        /// Kept apart from the same-named switch in TempSettings: each settings class stores its
        /// values under its own group, so the two can differ.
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
        public bool CacheFileFilterLoading
        {
            get { return (bool)this["CacheFileFilterLoading"]; }
            set { this["CacheFileFilterLoading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ConsolidatePo
        {
            get { return (bool)this["ConsolidatePo"]; }
            set { this["ConsolidatePo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CopySaleCoupon
        {
            get { return (bool)this["CopySaleCoupon"]; }
            set { this["CopySaleCoupon"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool EditItemCheckDBOnNewSku
        {
            get { return (bool)this["EditItemCheckDBOnNewSku"]; }
            set { this["EditItemCheckDBOnNewSku"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool HistoryCutoff
        {
            get { return (bool)this["HistoryCutoff"]; }
            set { this["HistoryCutoff"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool InvPastStock
        {
            get { return (bool)this["InvPastStock"]; }
            set { this["InvPastStock"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool InvQtyAltAutoFilter
        {
            get { return (bool)this["InvQtyAltAutoFilter"]; }
            set { this["InvQtyAltAutoFilter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool InvUpdateForceDatabase
        {
            get { return (bool)this["InvUpdateForceDatabase"]; }
            set { this["InvUpdateForceDatabase"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscCheckDetached
        {
            get { return (bool)this["ReceiveMiscCheckDetached"]; }
            set { this["ReceiveMiscCheckDetached"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscCreateNewItems
        {
            get { return (bool)this["ReceiveMiscCreateNewItems"]; }
            set { this["ReceiveMiscCreateNewItems"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscDiscCheck
        {
            get { return (bool)this["ReceiveMiscDiscCheck"]; }
            set { this["ReceiveMiscDiscCheck"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscForceRefetch
        {
            get { return (bool)this["ReceiveMiscForceRefetch"]; }
            set { this["ReceiveMiscForceRefetch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RecordInvQtyAsyncResults
        {
            get { return (bool)this["RecordInvQtyAsyncResults"]; }
            set { this["RecordInvQtyAsyncResults"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SalesBiIncludeOhQty
        {
            get { return (bool)this["SalesBiIncludeOhQty"]; }
            set { this["SalesBiIncludeOhQty"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SaveMainStyleFirst
        {
            get { return (bool)this["SaveMainStyleFirst"]; }
            set { this["SaveMainStyleFirst"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowInventoryImport
        {
            get { return (bool)this["ShowInventoryImport"]; }
            set { this["ShowInventoryImport"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SoApplyShipLocationTax
        {
            get { return (bool)this["SoApplyShipLocationTax"]; }
            set { this["SoApplyShipLocationTax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TransferIgnoreAvailQty
        {
            get { return (bool)this["TransferIgnoreAvailQty"]; }
            set { this["TransferIgnoreAvailQty"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseAltCodeInBi
        {
            get { return (bool)this["UseAltCodeInBi"]; }
            set { this["UseAltCodeInBi"] = value; }
        }

        /// <summary>
        /// Like every switch here, a true saved by one user does not affect other users, since the
        /// setting is user scoped.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseCashDrawerCount
        {
            get { return (bool)this["UseCashDrawerCount"]; }
            set { this["UseCashDrawerCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UsePagedQueries
        {
            get { return (bool)this["UsePagedQueries"]; }
            set { this["UsePagedQueries"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UsePoList_UC
        {
            get { return (bool)this["UsePoList_UC"]; }
            set { this["UsePoList_UC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllowRequestStock
        {
            get { return (bool)this["AllowRequestStock"]; }
            set { this["AllowRequestStock"] = value; }
        }

        /// <summary>
        /// The only non-bool setting in this class. The text "1000" is converted to int when
        /// nothing is stored, and the setter stores any int, including zero or a negative value, as
        /// no range check is made here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int InvPagedQuerySize
        {
            get { return (int)this["InvPagedQuerySize"]; }
            // A value set here reaches the user file only when Save runs; until then it lasts for
            // this run.
            set { this["InvPagedQuerySize"] = value; }
        }
        #endregion
    }
}
