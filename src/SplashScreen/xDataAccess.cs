namespace SplashScreen
{
    /// <summary>
    /// Wait form shown while data is fetched.
    /// </summary>
    public class xDataAccess : xWaitForm
    {
        private static readonly cFormThread mThread = new cFormThread(() => new xDataAccess("Retrieving data, please wait..."));
        private static readonly cFormThread mThreadAlt = new cFormThread(() => new xDataAccess("Loading dashboard data, please wait..."));

        public xDataAccess(string pMessage) : base(pMessage, false)
        {
        }

        public static void ShowWaitForm()
        {
            mThread.Show();
        }

        /// <summary>
        /// The same wait form with the message used while the dashboard loads.
        /// </summary>
        public static void ShowWaitFormAlt()
        {
            mThreadAlt.Show();
        }

        public static bool isOpen()
        {
            return mThread.IsOpen || mThreadAlt.IsOpen;
        }

        public static void CloseForm()
        {
            mThread.Close();
            mThreadAlt.Close();
        }
    }
}
