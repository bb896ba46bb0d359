/*
 * Lets the user pick this workstation's report and label printers and turn label printing on
 * receive on or off. Load fills both combos with the installed printer names, then shows the saved
 * values; Save writes the two printer names to LabelSettings and the receive flag to WkstSettings,
 * saves each, and closes; Cancel closes without writing anything.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Settings of this workstation: its report and label printers and label printing on receive.
    /// </summary>
    public partial class xWkstSetup : DevExpress.XtraEditors.XtraForm
    {
        public xWkstSetup()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Workstation Settings";
        }

        public static void ShowForm()
        {
            xWkstSetup aForm = new xWkstSetup();
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xWkstSetup_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure while listing printers is ignored, leaving the combos empty.
                foreach (string aPrinter in PrinterSettings.InstalledPrinters)
                {
                    comboReportPrinter.Properties.Items.Add(aPrinter);
                    comboLabelPrinter.Properties.Items.Add(aPrinter);
                }
            }
            catch
            {
                // No print system: the printer names can still be typed.
            }
            // Set after filling the items, so a saved name that is not installed still shows.
            comboReportPrinter.Text = LabelSettings.Default.ReportPrinter;
            comboLabelPrinter.Text = LabelSettings.Default.LabelPrinter;
            checkPrintOnReceive.Checked = WkstSettings.Default.PrintOnReceive;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // The text is stored as typed and is not checked against the installed printers.
            LabelSettings.Default.ReportPrinter = comboReportPrinter.Text;
            LabelSettings.Default.LabelPrinter = comboLabelPrinter.Text;
            LabelSettings.Default.Save();
            WkstSettings.Default.PrintOnReceive = checkPrintOnReceive.Checked;
            // Each settings object is saved on its own.
            WkstSettings.Default.Save();
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
