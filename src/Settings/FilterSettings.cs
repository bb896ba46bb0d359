/*
 * Carries the report filter choices as per-user settings in one shared instance reached through
 * Default: strings and a long for single choices, and ArrayLists for multi-selections, which may
 * hold plain values or entity objects. Save keeps the write-everything approach but must not try
 * to write entity objects. It therefore swaps each entity list for an empty one for the length of
 * the base write, and puts the originals back afterwards whether the write succeeds or throws.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Report filter choices passed from the filter forms to the report builders.
    /// </summary>
    public sealed partial class FilterSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once on first use and marked synchronized, so all forms read and write the same
        /// filter values.
        /// </summary>
        private static FilterSettings defaultInstance = (FilterSettings)Synchronized(new FilterSettings());

        public static FilterSettings Default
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
            // Reading each property makes the base class load it, so the loop below sees every
            // setting, including ones not read in this run.
            foreach (SettingsProperty aProperty in Properties)
            {
                object aValue = this[aProperty.Name];
            }
            // Lists of entities (the chosen departments, stores, ...) serve the report that is
            // about to run; they cannot be written as XML, so they are saved empty and kept in memory.
            Hashtable aEntityLists = new Hashtable();
            // Each value is either swapped out or reassigned to itself; reassignment sets IsDirty,
            // so the provider writes it even when unchanged.
            foreach (SettingsPropertyValue aValue in PropertyValues)
            {
                ArrayList aList = aValue.PropertyValue as ArrayList;
                // Only the first element is checked: a list whose first item is an Entity counts
                // as an entity list, while an empty list or a list of plain values takes the else
                // branch and is written as it stands.
                if (aList != null && aList.Count > 0 && aList[0] is IdeaBlade.Persistence.Entity)
                {
                    // Keyed by the SettingsPropertyValue object itself, so the finally block puts
                    // each list back on exactly the value it came from. Example: a DepartmentList
                    // holding three entities is stored here and replaced by a new empty ArrayList,
                    // so the file gets an empty list while the report still sees the three
                    // entities once they are restored.
                    aEntityLists[aValue] = aList;
                    // The empty list is assigned through the setter, so it is marked dirty too and
                    // the saved file holds an empty list for this setting.
                    aValue.PropertyValue = new ArrayList();
                }
                else
                {
                    aValue.PropertyValue = aValue.PropertyValue;
                }
            }
            // The try/finally restores the entity lists even if the write throws, so a failed Save
            // never leaves the in-memory filters empty.
            try
            {
                base.Save();
            }
            finally
            {
                // Puts back the original list objects, not copies, so references held elsewhere to
                // those lists still match the settings.
                foreach (DictionaryEntry aEntry in aEntityLists)
                {
                    ((SettingsPropertyValue)aEntry.Key).PropertyValue = aEntry.Value;
                }
            }
        }

        #region Settings
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DSRincludeGiftCardMaint
        {
            get { return (bool)this["DSRincludeGiftCardMaint"]; }
            set { this["DSRincludeGiftCardMaint"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string AddOnColumn2Field
        {
            get { return (string)this["AddOnColumn2Field"]; }
            set { this["AddOnColumn2Field"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string AddOnColumnField
        {
            get { return (string)this["AddOnColumnField"]; }
            set { this["AddOnColumnField"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SingleInvGroupName
        {
            get { return (string)this["SingleInvGroupName"]; }
            set { this["SingleInvGroupName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string GroupByStore
        {
            get { return (string)this["GroupByStore"]; }
            set { this["GroupByStore"] = value; }
        }

        /// <summary>
        /// Reads as 0 when nothing is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long SingleInvGroupId
        {
            get { return (long)this["SingleInvGroupId"]; }
            set { this["SingleInvGroupId"] = value; }
        }

        /// <summary>
        /// The default is the XML form of an empty ArrayList, so with nothing stored each list
        /// property below reads as an empty ArrayList rather than null, and callers can Add to it
        /// without first assigning one.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList CategoryList
        {
            get { return (ArrayList)this["CategoryList"]; }
            set { this["CategoryList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList CategoryListIds
        {
            get { return (ArrayList)this["CategoryListIds"]; }
            set { this["CategoryListIds"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList DepartmentList
        {
            get { return (ArrayList)this["DepartmentList"]; }
            set { this["DepartmentList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList DepartmentListIds
        {
            get { return (ArrayList)this["DepartmentListIds"]; }
            set { this["DepartmentListIds"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList InvGroupIdList
        {
            get { return (ArrayList)this["InvGroupIdList"]; }
            set { this["InvGroupIdList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList InvGroupList
        {
            get { return (ArrayList)this["InvGroupList"]; }
            set { this["InvGroupList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList ReferalTypeList
        {
            get { return (ArrayList)this["ReferalTypeList"]; }
            set { this["ReferalTypeList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList StyleDescription
        {
            get { return (ArrayList)this["StyleDescription"]; }
            set { this["StyleDescription"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList VendorList
        {
            get { return (ArrayList)this["VendorList"]; }
            set { this["VendorList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList VendorListIds
        {
            get { return (ArrayList)this["VendorListIds"]; }
            set { this["VendorListIds"] = value; }
        }

        /// <summary>
        /// From here on the string filters have named defaults, so an unset GroupBy reads as
        /// Department and an unset SortBy as unit.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Department")]
        public string GroupBy
        {
            get { return (string)this["GroupBy"]; }
            set { this["GroupBy"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Open")]
        public string POStatus
        {
            get { return (string)this["POStatus"]; }
            set { this["POStatus"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("PrintOut")]
        public string ReportType
        {
            get { return (string)this["ReportType"]; }
            set { this["ReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("unit")]
        public string SortBy
        {
            get { return (string)this["SortBy"]; }
            set { this["SortBy"] = value; }
        }
        #endregion
    }
}
