/*
 * Shows a modal prompt for a reason and returns the typed text, or the configured cancel string if
 * the user cancels. The static field carries the result from the button handlers back to ShowForm.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace WindowsApplication2
{
    public partial class xPromptReason : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so all instances share one result.
        /// </summary>
        static string mReturn = CompanySettings.Default.ReasonCancelString;

        public xPromptReason()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Reason Required";
        }

        public static string ShowForm()
        {
            // Reset first so a reason accepted earlier is not returned after a cancel.
            mReturn = CompanySettings.Default.ReasonCancelString;
            xPromptReason frm = new xPromptReason();
            DialogResult rslt = frm.ShowDialog();
            frm.Dispose();

            return mReturn;
        }

        private void xPromptReason_Load(object sender, EventArgs e)
        {

        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            string lstring = this.mReasonME.Text;
            // Empty text keeps the dialog open, but whitespace-only text is accepted.
            if (lstring == "")
            {
                return;
            }

            mReturn = lstring;
            this.Close();
        }

    }
}
