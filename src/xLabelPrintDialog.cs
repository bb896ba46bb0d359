/*
 * Runs a modal dialog where the user picks a label size, a label printer and a label count, and
 * writes the choices into LabelSettings.Default. On load, the size list is filled from fixed
 * entries, from values held in settings, and from .repx files in a shared Label report folder. The
 * printer list is filled from the installed printers, and each list preselects its saved value.
 * ShowForm creates the dialog, shows it modally and disposes it. It then returns the static
 * rLabelSize, which the Print or Cancel handler sets just before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace WindowsApplication2
{
    public partial class xLabelPrintDialog : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Assigned in LoadLabelSize to the Label report folder path, without a trailing backslash.
        /// It is used for the existence check, the creation and the file listing.
        /// </summary>
        private string folderPath = ""; // this should be empty

        /// <summary>
        /// Static so that ShowForm can still read it after the instance is disposed. It keeps the
        /// value from the last Print or Cancel across calls.
        /// </summary>
        static string rLabelSize;

        /// <summary>
        /// Snapshot of InstalledPrinters taken in LoadLabelPrinter, from which the printer list is
        /// filled.
        /// </summary>
        PrinterSettings.StringCollection mPrinterNames;

        // constructor used by public static function.
        public xLabelPrintDialog()
        {
            InitializeComponent();
            // Replaces the designer's title text with the program name from CompanySettings.
            this.Text = CompanySettings.Default.ProgramName;
         
        }

        private void xLabelPrintDialog_Load(object sender, EventArgs e)
        {
            // Each list is filled only when its saved setting is non-null. With a null LabelSize,
            // the size list stays empty, including the .repx file names.
            if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize != null)
                LoadLabelSize();

            if (WindowsApplication2.Settings.LabelSettings.Default.LabelPrinter != null)
                LoadLabelPrinter();

            ((System.Windows.Forms.Control)LabelCountTE).Text = "1";
        }

        private void LoadLabelSize()
        {
            // Two fixed entries come first, followed by six sizes whose text is read from
            // settings.
            LabelSizeCBE.Properties.Items.Add("1.25W x 1.00L");
            LabelSizeCBE.Properties.Items.Add("1.2W x 0.85L");
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size1_19x1_00_2Across);
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_25);
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_37);
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50);
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50noBarcode);
            LabelSizeCBE.Properties.Items.Add(WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50LargeFont);

            // A saved "Square" is rewritten in settings to "1.25W x 1.00L" before the matching
            // below, so it selects that entry.
            if(WindowsApplication2.Settings.LabelSettings.Default.LabelSize == "Square")
                WindowsApplication2.Settings.LabelSettings.Default.LabelSize = "1.25W x 1.00L";

            // Selects the entry equal to the saved size. When nothing matches, EditValue stays
            // unset and the check after the file scan gets a second chance.
            if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == "1.25W x 1.00L")
               LabelSizeCBE.EditValue = "1.25W x 1.00L";
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == "1.2W x 0.85L")
                LabelSizeCBE.EditValue = "1.2W x 0.85L";
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == "2-1/2W x 1-1/4L")
                LabelSizeCBE.EditValue = "2-1/2W x 1-1/4L";
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size1_19x1_00_2Across)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size1_19x1_00_2Across;
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_25)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_25;
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_37)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size2_25x1_37;
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50;
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50noBarcode)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50noBarcode;
            else if (WindowsApplication2.Settings.LabelSettings.Default.LabelSize == WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50LargeFont)
                LabelSizeCBE.EditValue = WindowsApplication2.Settings.LabelSettings.Default.Size2_20x0_50LargeFont;

            // Builds CommonApplicationData\<CompanyName>\Reports\Label.
            string c = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            c = c + "\\" + CompanySettings.Default.CompanyName + "\\Reports\\Label";
            folderPath = c;
            // c gets a trailing backslash so that Replace strips the whole folder prefix. For
            // example, "...\Label\Small.repx" becomes "Small.repx", and the extension is kept.
            c = c + "\\";

            // The folder is created on first use so that GetFiles does not throw
            // DirectoryNotFoundException.
            if (!System.IO.Directory.Exists(folderPath))
            {
                System.IO.Directory.CreateDirectory(folderPath);
            }

            string[] labelList = System.IO.Directory.GetFiles(folderPath, "*.repx");
            string invoicePath, labelSizeTxt;

            foreach (string labelSize in labelList)
            {
                invoicePath = labelSize;
                labelSizeTxt = invoicePath.Replace(c, "");

                // add to the combo box items
                LabelSizeCBE.Properties.Items.Add(labelSizeTxt);
            }

            // Reached with empty text only when the chain above found no match. A saved size equal
            // to one of the listed file names is then selected.
            if (LabelSizeCBE.Text == "")
            {
                if (LabelSizeCBE.Properties.Items.Contains(WindowsApplication2.Settings.LabelSettings.Default.LabelSize))
                {
                    ((System.Windows.Forms.Control)LabelSizeCBE).Text = WindowsApplication2.Settings.LabelSettings.Default.LabelSize;
                    
                }
            }
           
        }

        private void LoadLabelPrinter()
        {
            // Get printer names from PrinterSettings
            mPrinterNames = System.Drawing.Printing.PrinterSettings.InstalledPrinters;

            // Adds each installed printer by name, in the order the system reports them.
            for (int i = 0; i < mPrinterNames.Count; i++)
            {
                // Retrieve the i'th printer name
                LabelPrinterCBE.Properties.Items.Add(mPrinterNames[i].ToString());
            }

            // IndexOf gives -1 when the saved printer is no longer installed, and the printer list
            // is then left with no selection.
            int indx = LabelPrinterCBE.Properties.Items.IndexOf(WindowsApplication2.Settings.LabelSettings.Default.LabelPrinter);
            if (indx >= 0)
            {
                LabelPrinterCBE.SelectedIndex = indx;
            }
        }

        // public static function to create the dialog, used by calling functions.
        static public string ShowForm()
        {
            // Each call builds a new instance, so the lists are reloaded from settings and disk
            // every time.
            xLabelPrintDialog dialog = new xLabelPrintDialog();
            
            // Blocks until a handler calls Close. Because the dialog is disposed right after, only
            // rLabelSize carries the outcome back.
            DialogResult result = dialog.ShowDialog();
            dialog.Dispose();

            return rLabelSize;
        }

        // private functions that implement dialog behavior

        // Cancel button
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // return an empty string if cancel button is pressed
            rLabelSize = "";

            // close the dialog
            Close();
        }

        // Print button
        private void mPrintButton_Click(object sender, EventArgs e)
        {
                // short.TryParse fails on empty or non-numeric text and on values above 32767. The
                // message is shown and the dialog stays open with nothing saved.
                short labelCount;
                if (!short.TryParse(((System.Windows.Forms.Control)LabelCountTE).Text, out labelCount))
                {
                    MessageBox.Show("Please enter a valid label count.");
                    return;
                }
           
                // The combo text can be a fixed size, a settings value or a .repx file name. It is
                // both stored as the saved size and returned through rLabelSize.
                if (((System.Windows.Forms.Control)LabelSizeCBE).Text != null)
                {
                    // Set dialog result member in case form caller wants to know.
                    // Note: use this similar method of returning values from the dialog,
                    // no need for the caller to need to retrieve a dialog-created object when the dialog still needs to be disposed afterward.
                    WindowsApplication2.Settings.LabelSettings.Default.LabelSize = ((System.Windows.Forms.Control)LabelSizeCBE).Text;
                    rLabelSize = ((System.Windows.Forms.Control)LabelSizeCBE).Text;
                }
                else
                    rLabelSize = "";

                // The saved printer is overwritten only when a printer is selected, so an
                // unmatched saved name stays in settings unchanged.
                if (LabelPrinterCBE.SelectedIndex >= 0)
                    WindowsApplication2.Settings.LabelSettings.Default.LabelPrinter = (string)LabelPrinterCBE.Properties.Items[LabelPrinterCBE.SelectedIndex];

                // save label count
                WindowsApplication2.Settings.LabelSettings.Default.LabelCount = labelCount;
                // Close is reached only if the count converts to Int16. An empty count, or one
                // above 32767, is rejected above and the dialog stays open.
                Close();
           
        }

       

       
    }
}
