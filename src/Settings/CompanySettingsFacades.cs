namespace WindowsApplication2.Settings
{
    /// <summary>
    /// The same CompanySettings reached as Settings.CompanySettings.
    /// </summary>
    public static class CompanySettings
    {
        public static global::WindowsApplication2.CompanySettings Default
        {
            get { return global::WindowsApplication2.CompanySettings.Default; }
        }
    }
}

namespace AppHelper
{
    /// <summary>
    /// The same CompanySettings reached as AppHelper.CompanySettings.
    /// </summary>
    public static class CompanySettings
    {
        public static global::WindowsApplication2.CompanySettings Default
        {
            get { return global::WindowsApplication2.CompanySettings.Default; }
        }
    }
}

namespace Model
{
    /// <summary>
    /// The same CompanySettings reached as Model.CompanySettings.
    /// </summary>
    public static class CompanySettings
    {
        public static global::WindowsApplication2.CompanySettings Default
        {
            get { return global::WindowsApplication2.CompanySettings.Default; }
        }
    }
}
