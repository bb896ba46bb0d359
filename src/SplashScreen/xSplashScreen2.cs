namespace SplashScreen
{
    /// <summary>
    /// Splash shown while the program checks for an update.
    /// </summary>
    public class xSplashScreen2 : xWaitForm
    {
        private static readonly cFormThread mThread = new cFormThread(() => new xSplashScreen2());

        public xSplashScreen2() : base("Checking for updates, please wait...", false)
        {
        }

        public static void ShowSplashScreen()
        {
            mThread.Show();
        }

        public static void CloseForm()
        {
            mThread.Close();
        }
    }
}
