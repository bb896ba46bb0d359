/*
 * Modal designer window that edits one report layout and saves it to disk. Callers load a report
 * through DesignPanel and set FileName before showing it; Save then writes to that path and
 * creates its folder if needed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2
{
    /// <summary>
    /// Designer window for a user report: holds the report in its design panel and saves the
    /// layout under FileName.
    /// </summary>
    public partial class xReportDesigner : XtraForm
    {
        #region constructor

        public xReportDesigner()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Report Designer";
        }

        #endregion

        #region properties

        public DevExpress.XtraReports.UserDesigner.XRDesignPanel DesignPanel
        {
            get { return mDesignPanel; }
        }

        /// <summary>
        /// Keeps the design panel's file name and the visible label in step; Save reads the path
        /// back from the panel.
        /// </summary>
        public string FileName
        {
            get { return mDesignPanel.FileName; }
            set
            {
                mDesignPanel.FileName = value;
                mFileNameLabel.Text = value;
            }
        }

        #endregion

        #region ui methods

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved without an open report and a target path.
            if (mDesignPanel.Report == null || string.IsNullOrEmpty(FileName))
            {
                return;
            }
            try
            {
                string lFolder = Path.GetDirectoryName(FileName);
                // Creates a missing folder first, so a layout can be saved under a category folder
                // that does not exist yet.
                if (!string.IsNullOrEmpty(lFolder) && !Directory.Exists(lFolder))
                {
                    Directory.CreateDirectory(lFolder);
                }
                mDesignPanel.SaveReport(FileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The report could not be saved: " + ex.Message);
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
