/*
 * Keeps background-query flags and last-run times in one synchronized ApplicationSettingsBase
 * instance reached through Default. Each property is a typed cast over the base indexer, keyed by
 * its own name. All of them are user-scoped, so Save writes them to the user's configuration. Save
 * first reads every property so each one has a loaded value, then reassigns every value so the
 * provider treats it as changed, and only then calls the base Save.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// State of the background queries.
    /// </summary>
    public sealed partial class AsyncSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type initializes. It is wrapped by Synchronized so that access
        /// from background threads is serialized through a single shared object.
        /// </summary>
        private static AsyncSettings defaultInstance = (AsyncSettings)Synchronized(new AsyncSettings());

        public static AsyncSettings Default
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
            // The discarded read makes the base class load this property, which gives it an entry
            // in PropertyValues for the next loop.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            // Assigning each value to itself sets IsDirty, so the provider treats every value as
            // changed.
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                aValue.PropertyValue = aValue.PropertyValue;
            }
            // This has to come after both loops, so that the provider receives a complete and
            // fully flagged collection.
            base.Save();
        }

        #region Settings
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReceiptsUpdated
        {
            get { return (bool)this["ReceiptsUpdated"]; }
            set { this["ReceiptsUpdated"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RunInvQuery
        {
            get { return (bool)this["RunInvQuery"]; }
            set { this["RunInvQuery"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RunVendorQuery
        {
            get { return (bool)this["RunVendorQuery"]; }
            set { this["RunVendorQuery"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WkstDailyTotalsUpdated
        {
            get { return (bool)this["WkstDailyTotalsUpdated"]; }
            set { this["WkstDailyTotalsUpdated"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WkstMonthlyTotalsUpdated
        {
            get { return (bool)this["WkstMonthlyTotalsUpdated"]; }
            set { this["WkstMonthlyTotalsUpdated"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WkstWeeklyTotalsUpdated
        {
            get { return (bool)this["WkstWeeklyTotalsUpdated"]; }
            set { this["WkstWeeklyTotalsUpdated"] = value; }
        }

        /// <summary>
        /// Unlike the flags, these three DateTime settings declare no DefaultSettingValue. Their
        /// getters return whatever was loaded and do not substitute a date the way the
        /// CompanySettings date filters do.
        /// </summary>
        [UserScopedSetting]
        public DateTime WkstDailyLastAsync
        {
            get { return (DateTime)this["WkstDailyLastAsync"]; }
            set { this["WkstDailyLastAsync"] = value; }
        }

        [UserScopedSetting]
        public DateTime WkstMonthlyLastAsync
        {
            get { return (DateTime)this["WkstMonthlyLastAsync"]; }
            set { this["WkstMonthlyLastAsync"] = value; }
        }

        [UserScopedSetting]
        public DateTime WkstWeeklyLastAsync
        {
            get { return (DateTime)this["WkstWeeklyLastAsync"]; }
            set { this["WkstWeeklyLastAsync"] = value; }
        }
        #endregion
    }
}
