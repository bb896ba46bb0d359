namespace WindowsApplication2
{
    /// <summary>
    /// The user logged in to the program (set by the login code).
    /// </summary>
    public static class CommonUser
    {
        public static Model.Employee CurrentUser { get; set; }
    }
}
