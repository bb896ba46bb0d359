/*
 * Collects the export settings in one cExportOptions held by the form. The constructor sets
 * defaults (the user's Personal folder, the given name, .xls, print appearance on, merge off) and
 * isContinue false. mOkButton_Click validates the input and, only if it passes, copies every
 * setting and sets isContinue true. ShowForm ignores the dialog result and returns that object
 * after disposing the form. Callers must therefore check isContinue before using the other fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks where and how a pivot is exported: folder, file name, file type and the two print
    /// options. The answer comes back as a cExportOptions; isContinue is false on Cancel.
    /// </summary>
    public partial class xExportPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor with isContinue false, so any close other than a successful
        /// Export returns false.
        /// </summary>
        private cExportOptions aResult;

        public xExportPrompt(string pFileName)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;

            aResult = new cExportOptions();
            aResult.isContinue = false;

            mFolder_TE.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            mFileName_TE.Text = pFileName;
            mFileType_CBE.Properties.Items.Add(".xls");
            mFileType_CBE.Properties.Items.Add(".pdf");
            // Index 0 selects ".xls". FileType is later taken from the combo text, so it includes
            // the leading dot.
            mFileType_CBE.SelectedIndex = 0;
            mUsePrintAppearance_CE.Checked = true;
            mMergeRows_CE.Checked = false;
        }

        public static cExportOptions ShowForm(string pFileName)
        {
            xExportPrompt f = new xExportPrompt(pFileName);
            // The DialogResult is not used; the outcome is carried only by aResult.isContinue.
            f.ShowDialog();
            cExportOptions aReturn = f.aResult;
            f.Dispose();
            return aReturn;
        }

        private void mBrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog aDialog = new FolderBrowserDialog())
            {
                aDialog.SelectedPath = mFolder_TE.Text;
                if (aDialog.ShowDialog() == DialogResult.OK)
                    mFolder_TE.Text = aDialog.SelectedPath;
            }
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            string aName = mFileName_TE.Text.Trim();
            // The name is trimmed first. An empty name is refused, and so is one containing a
            // character from Path.GetInvalidFileNameChars, such as "Q1/Sales".
            if (aName == "" || aName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show("Please enter a valid file name.");
                return;
            }
            // The folder text is used as typed, without trimming, and must already exist; it is
            // never created here.
            if (!Directory.Exists(mFolder_TE.Text))
            {
                XtraMessageBox.Show("The folder does not exist.");
                return;
            }

            // These fields are written only after both checks pass, so on Cancel they keep their
            // defaults.
            aResult.isContinue = true;
            aResult.FolderPath = mFolder_TE.Text;
            aResult.FileName = aName;
            aResult.FileType = mFileType_CBE.Text;
            aResult.UsePrintAppearance = mUsePrintAppearance_CE.Checked;
            aResult.MergeRowFieldValues = mMergeRows_CE.Checked;
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aResult.isContinue = false;
            Close();
        }
    }
}
