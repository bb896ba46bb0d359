using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Asks for a name under which the current pivot layout is saved as an XML file in the
    /// module's layout folder (the same folder xReportPivotLoadLayout lists).
    /// </summary>
    public partial class xReportPivotSaveLayout : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        static cPivotSaveResult aSaveResult;
        private string folderPath = "";
        #endregion

        public xReportPivotSaveLayout(string pSubFolder)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            folderPath = cCompany.LayoutFolderPath(pSubFolder);
            // Cancel leaves the empty result, so the caller saves nothing.
            aSaveResult = new cPivotSaveResult();
        }

        public static cPivotSaveResult ShowFormAdv(string pSubFolder)
        {
            xReportPivotSaveLayout f = new xReportPivotSaveLayout(pSubFolder);
            f.ShowDialog();
            f.Dispose();
            return aSaveResult;
        }

        private void xReportPivotSaveLayout_Load(object sender, EventArgs e)
        {
            // The layouts already saved are listed so one can be picked to overwrite.
            try
            {
                foreach (string currentFile in Directory.GetFiles(folderPath, "*.xml"))
                {
                    mLayout_LBC.Items.Add(Path.GetFileNameWithoutExtension(currentFile));
                }
            }
            catch
            {
            }
        }

        private void mLayout_LBC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mLayout_LBC.SelectedIndex >= 0)
                mName_TE.Text = mLayout_LBC.GetItem(mLayout_LBC.SelectedIndex) as string;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            string aName = mName_TE.Text.Trim();

            // A name starting with the preset tag would be taken for a factory layout when loaded.
            if (aName == "" || aName.StartsWith(Settings.PresetLayouts.Default.TagChar) || aName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show("Please enter a valid layout name.");
                return;
            }

            string aFullPath = Path.Combine(folderPath, aName + ".xml");
            if (File.Exists(aFullPath))
            {
                if (XtraMessageBox.Show("Layout \"" + aName + "\" already exists. Replace it?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            aSaveResult.FileName = aName;
            aSaveResult.FullPath = aFullPath;
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
