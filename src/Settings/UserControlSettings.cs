/*
 * Holds per-user boolean request flags that the docked controls and the main window pass through
 * one shared settings object, plus two pivot KPI objects. A sender sets one Show, Exit, Open or
 * other flag and then sets SettingChanged, as RequestPage in the report list does. Every property
 * reads and writes the base indexer under its own name, so the values live in the settings store
 * rather than in fields. Save first touches and then reassigns every value, so that all of them
 * are written out, including values still at their default and objects changed in place.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Requests passed between the docked user controls and the main window.
    /// </summary>
    public sealed partial class UserControlSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once per process; Synchronized makes the base indexer take a lock on each read and
        /// write of a value.
        /// </summary>
        private static UserControlSettings defaultInstance = (UserControlSettings)Synchronized(new UserControlSettings());

        /// <summary>
        /// Every caller goes through this one instance, so a flag set by one control is seen by all
        /// the others in the same process.
        /// </summary>
        public static UserControlSettings Default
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
            // Reading each value makes the base class load its SettingsPropertyValue, so
            // PropertyValues holds an entry for every setting and the next loop reaches all of
            // them; only the load matters, not the value read.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                // Assigning the value to itself goes through the PropertyValue setter, which marks
                // the entry dirty and no longer at its default, so the provider writes it even
                // when it equals the default or is an object edited in place.
                aValue.PropertyValue = aValue.PropertyValue;
            }
            // base.Save runs last, after every entry is marked, so it sees them all as changed.
            base.Save();
        }

        #region Settings
        /// <summary>
        /// Each flag is user scoped, stored per user, and starts False until set. The indexer key
        /// must equal the property name exactly, because the base class finds the setting by that
        /// name and the getter casts what it returns straight to bool.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CloseToInvOptions
        {
            get { return (bool)this["CloseToInvOptions"]; }
            set { this["CloseToInvOptions"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingCustomerListUC
        {
            get { return (bool)this["ExitingCustomerListUC"]; }
            set { this["ExitingCustomerListUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingEmployeeList
        {
            get { return (bool)this["ExitingEmployeeList"]; }
            set { this["ExitingEmployeeList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingPuchaseOrderList
        {
            get { return (bool)this["ExitingPuchaseOrderList"]; }
            set { this["ExitingPuchaseOrderList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingReceiveListUC
        {
            get { return (bool)this["ExitingReceiveListUC"]; }
            set { this["ExitingReceiveListUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingReceivingForm
        {
            get { return (bool)this["ExitingReceivingForm"]; }
            set { this["ExitingReceivingForm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitingTransferList
        {
            get { return (bool)this["ExitingTransferList"]; }
            set { this["ExitingTransferList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitToSetupOptionUC
        {
            get { return (bool)this["ExitToSetupOptionUC"]; }
            set { this["ExitToSetupOptionUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool OpenTransferListUC
        {
            get { return (bool)this["OpenTransferListUC"]; }
            set { this["OpenTransferListUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PivotKpiAutoStart
        {
            get { return (bool)this["PivotKpiAutoStart"]; }
            set { this["PivotKpiAutoStart"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PivotKpiLeavingFilter
        {
            get { return (bool)this["PivotKpiLeavingFilter"]; }
            set { this["PivotKpiLeavingFilter"] = value; }
        }

        /// <summary>
        /// RequestPage sets the page flag first and this one second. Setting a value through the
        /// indexer raises PropertyChanged, so a listener on this flag finds the page flag already
        /// set.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SettingChanged
        {
            get { return (bool)this["SettingChanged"]; }
            set { this["SettingChanged"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowCustomerList
        {
            get { return (bool)this["ShowCustomerList"]; }
            set { this["ShowCustomerList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowEmployeeList
        {
            get { return (bool)this["ShowEmployeeList"]; }
            set { this["ShowEmployeeList"] = value; }
        }

        /// <summary>
        /// Set to true by both the EPS history button and the EPS log button of the report list.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowEpsHistoryUC
        {
            get { return (bool)this["ShowEpsHistoryUC"]; }
            set { this["ShowEpsHistoryUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowInventoryList
        {
            get { return (bool)this["ShowInventoryList"]; }
            set { this["ShowInventoryList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowPurchaseOrderList
        {
            get { return (bool)this["ShowPurchaseOrderList"]; }
            set { this["ShowPurchaseOrderList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowPurchaseOrderListStore
        {
            get { return (bool)this["ShowPurchaseOrderListStore"]; }
            set { this["ShowPurchaseOrderListStore"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowReceivePO
        {
            get { return (bool)this["ShowReceivePO"]; }
            set { this["ShowReceivePO"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowReceivingList
        {
            get { return (bool)this["ShowReceivingList"]; }
            set { this["ShowReceivingList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowReferalTypeList
        {
            get { return (bool)this["ShowReferalTypeList"]; }
            set { this["ShowReferalTypeList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowReportListUC
        {
            get { return (bool)this["ShowReportListUC"]; }
            set { this["ShowReportListUC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowRequestStockList
        {
            get { return (bool)this["ShowRequestStockList"]; }
            set { this["ShowRequestStockList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowVendorList
        {
            get { return (bool)this["ShowVendorList"]; }
            set { this["ShowVendorList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool EnableMainScreenUC
        {
            get { return (bool)this["EnableMainScreenUC"]; }
            set { this["EnableMainScreenUC"] = value; }
        }

        /// <summary>
        /// Holds an object rather than a flag and has no default value attribute; a change made
        /// inside the object is persisted only because Save reassigns every value.
        /// </summary>
        [UserScopedSetting]
        public WindowsApplication2.Pivot_UserControls.cPivotKpiAuto PivotKpiAutoItem
        {
            get { return (WindowsApplication2.Pivot_UserControls.cPivotKpiAuto)this["PivotKpiAutoItem"]; }
            set { this["PivotKpiAutoItem"] = value; }
        }

        [UserScopedSetting]
        public cPivotKpiData PivotKpiData
        {
            get { return (cPivotKpiData)this["PivotKpiData"]; }
            set { this["PivotKpiData"] = value; }
        }
        #endregion
    }
}
