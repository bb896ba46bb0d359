/*
 * Shows the message-only closing wait form through a shared cFormThread, which is given a factory
 * for new xExitWait forms; the two static methods forward show and close to it.
 */
namespace SplashScreen
{
    /// <summary>
    /// Wait form shown while the program closes.
    /// </summary>
    public class xExitWait : xWaitForm
    {
        private static readonly cFormThread mThread = new cFormThread(() => new xExitWait());

        public xExitWait() : base("Closing, please wait...", false)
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
