/*
 * Builds a small fixed-border, top-most, centred window titled with the program name. It shows a
 * message and, only when asked for, a 0 to 100 progress bar. SetProgress ignores forms without the
 * bar and clamps the value into the bar's range.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// The plain borderless window the splash and wait forms share: a message and, when asked
    /// for, a progress bar.
    /// </summary>
    public class xWaitForm : Form
    {
        protected Label mMessageLabel;
        protected ProgressBar mProgressBar;

        public xWaitForm(string pMessage, bool pShowProgress)
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            // The extra 30 pixels of height make room for the bar, which is placed at y 55 with a
            // height of 22.
            this.ClientSize = new Size(360, pShowProgress ? 90 : 60);
            this.Text = WindowsApplication2.CompanySettings.Default.ProgramName;

            mMessageLabel = new Label();
            mMessageLabel.Text = pMessage;
            mMessageLabel.TextAlign = ContentAlignment.MiddleCenter;
            mMessageLabel.SetBounds(10, 10, 340, 40);
            this.Controls.Add(mMessageLabel);

            if (pShowProgress)
            {
                mProgressBar = new ProgressBar();
                mProgressBar.SetBounds(10, 55, 340, 22);
                mProgressBar.Minimum = 0;
                mProgressBar.Maximum = 100;
                this.Controls.Add(mProgressBar);
            }
        }

        public void SetProgress(int pValue)
        {
            if (mProgressBar == null) return;
            // ProgressBar.Value throws for values outside Minimum to Maximum, so inputs are
            // clamped: 120 shows as 100 and -5 shows as 0.
            if (pValue < 0) pValue = 0;
            if (pValue > 100) pValue = 100;
            mProgressBar.Value = pValue;
        }
    }
}
