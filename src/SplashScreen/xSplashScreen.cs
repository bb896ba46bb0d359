/*
 * Start-up splash whose progress is kept in a static field: ShowSplashScreen resets it to 0 before
 * showing, and Progress stores each new value and posts it to the form held by the shared
 * cFormThread.
 */
namespace SplashScreen
{
    /// <summary>
    /// Start-up splash with a progress bar, up while the program loads.
    /// </summary>
    public class xSplashScreen : xWaitForm
    {
        private static readonly cFormThread mThread = new cFormThread(() => new xSplashScreen());
        private static int mProgress;

        public xSplashScreen() : base("Loading, please wait...", true)
        {
            // A form created after Progress was set starts at the last stored value.
            SetProgress(mProgress);
        }

        public static void ShowSplashScreen()
        {
            mProgress = 0;
            mThread.Show();
        }

        public static int Progress
        {
            get { return mProgress; }
            set
            {
                mProgress = value;
                mThread.Post(f => ((xSplashScreen)f).SetProgress(value));
            }
        }

        public static void CloseForm()
        {
            mThread.Close();
        }
    }
}
