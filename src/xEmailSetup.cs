/*
 * Reads the SMTP host and port from the saved CompanySettings into two editors on load and writes
 * them back only when Save is pressed; Cancel closes without touching the settings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2
{
    /// <summary>
    /// The mail server the program sends its e-mail through (CompanySettings SmtpHost and SmtpPort).
    /// </summary>
    public partial class xEmailSetup : DevExpress.XtraEditors.XtraForm
    {
        public xEmailSetup()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - E-mail Setup";
        }

        public static void ShowForm()
        {
            xEmailSetup aForm = new xEmailSetup();
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xEmailSetup_Load(object sender, EventArgs e)
        {
            // The limits are set before the value, so the spinner accepts only port numbers from 1
            // to 65535.
            spinSmtpPort.Properties.MinValue = 1;
            spinSmtpPort.Properties.MaxValue = 65535;
            textSmtpHost.Text = CompanySettings.Default.SmtpHost;
            // A stored port of 0 or less is shown as 25.
            spinSmtpPort.Value = CompanySettings.Default.SmtpPort > 0 ? CompanySettings.Default.SmtpPort : 25;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are removed from the host before it is saved.
            CompanySettings.Default.SmtpHost = textSmtpHost.Text.Trim();
            CompanySettings.Default.SmtpPort = (int)spinSmtpPort.Value;
            CompanySettings.Default.Save();
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
