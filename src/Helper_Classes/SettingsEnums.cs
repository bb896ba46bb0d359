namespace WindowsApplication2
{
    /// <summary>
    /// Fixed values stored in the settings.
    /// </summary>
    public static class SettingsEnums
    {
        /// <summary>
        /// Values of CompanySettings.StationType (CompanyLocation.StationType). A head office
        /// station is 0, the value the demo company and a workstation without a type get;
        /// 1 is a store-only station, for which CheckStationType hides the head office menus.
        /// </summary>
        public static class StationTypes
        {
            public const int HeadOffice = 0;
            public const int StoreOnly = 1;
        }
    }
}
