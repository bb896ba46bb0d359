namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Target of the Save_App_Settings alias in xEditItemForm; nothing is called on it.
    /// </summary>
    public static class cApplication
    {
    }
}
