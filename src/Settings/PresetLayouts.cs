/*
 * Supplies fixed names for the built-in pivot layouts as application-scoped, read-only settings in
 * one shared instance reached through Default. TagChar holds the marker text, and by default every
 * layout name here begins with that same text. Values come from the application config file when
 * it sets them, and otherwise from the DefaultSettingValue text.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Names of the built-in pivot layouts; a name starting with TagChar is read from Properties.Resources.
    /// </summary>
    public sealed partial class PresetLayouts : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once on first use and marked synchronized; with no setters, callers can only read
        /// these values through this class.
        /// </summary>
        private static PresetLayouts defaultInstance = (PresetLayouts)Synchronized(new PresetLayouts());

        public static PresetLayouts Default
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
            // With the default provider, which writes only user-scoped values, this Save leaves
            // the stored file as it was, since every setting here is application scoped.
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
        /// A one-character marker by default. A layout name is read from resources when it starts
        /// with this text, so if the config file changes TagChar, each name below must be changed
        /// to start with the new text too.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("*")]
        public string TagChar
        {
            get { return (string)this["TagChar"]; }
        }

        /// <summary>
        /// Example: "*Top Sellers" begins with the default TagChar "*", so this layout is read from
        /// resources.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("*Top Sellers")]
        public string Sales_TopSellers
        {
            get { return (string)this["Sales_TopSellers"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Item Sales Performance")]
        public string Sales_ItemSalesPerformance
        {
            get { return (string)this["Sales_ItemSalesPerformance"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Profit Margin")]
        public string Sales_ProfitMargin
        {
            get { return (string)this["Sales_ProfitMargin"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Location")]
        public string Sales_ByLocation
        {
            get { return (string)this["Sales_ByLocation"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Department")]
        public string Sales_ByDepartment
        {
            get { return (string)this["Sales_ByDepartment"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Category")]
        public string Sales_ByCategory
        {
            get { return (string)this["Sales_ByCategory"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Sub Category")]
        public string Sales_BySubCategory
        {
            get { return (string)this["Sales_BySubCategory"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Vendor")]
        public string Sales_ByVendor
        {
            get { return (string)this["Sales_ByVendor"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Employee Summary")]
        public string Sales_ByEmployeeSummary
        {
            get { return (string)this["Sales_ByEmployeeSummary"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Sales by Employee Detail")]
        public string Sales_ByEmployeeDetail
        {
            get { return (string)this["Sales_ByEmployeeDetail"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Taxes Collected")]
        public string Sales_TaxesCollected
        {
            get { return (string)this["Sales_TaxesCollected"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Monthly Store Sales")]
        public string Sales_MonthlyStoreSales
        {
            get { return (string)this["Sales_MonthlyStoreSales"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Discounts and Markdowns POS")]
        public string Sales_DiscountsMarkDownsPOS
        {
            get { return (string)this["Sales_DiscountsMarkDownsPOS"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("*Receipts Journal")]
        public string Sales_ReceiptsJournal
        {
            // Like every name above it, this is returned exactly as stored; the getter does not
            // remove the leading marker.
            get { return (string)this["Sales_ReceiptsJournal"]; }
        }
        #endregion
    }
}
