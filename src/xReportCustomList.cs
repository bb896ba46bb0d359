/*
 * Lists the saved report layouts (.repx files) found anywhere under the custom-report folder and
 * lets the user create, edit, preview or delete them. LoadReports rebuilds mReports from disk and
 * binds it to the grid; it runs when the form loads and again after every action that can change
 * the files. SelectedReport supplies the focused row to the Edit, Preview and Delete handlers.
 * Editing and creating both go through xReportDesigner shown modally, so the list is refreshed
 * only after the designer window closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The user report layouts saved under cCustomReport.GetFolderPath(): new ones are started
    /// through xReportSelectCateg and the designer, saved ones can be previewed, edited or
    /// deleted.
    /// </summary>
    public partial class xReportCustomList : XtraForm
    {
        #region Row

        /// <summary>
        /// One grid row per .repx file on disk, filled only by LoadReports.
        /// </summary>
        public class cCustomReportFile
        {
            public string Category { get; set; }
            public string ReportName { get; set; }
            public DateTime Modified { get; set; }
            public string FileName { get; set; }
        }

        #endregion

        private PersistenceManager mPersMgr;
        private List<cCustomReportFile> mReports = new List<cCustomReportFile>();

        #region constructor / loader

        public xReportCustomList(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Custom Reports";
        }

        /// <summary>
        /// Owns the form for its whole life: shows it modally, then disposes it once the dialog
        /// closes.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xReportCustomList tForm = new xReportCustomList(pPersMgr);
            tForm.ShowDialog();
            tForm.Dispose();
        }

        private void xReportCustomList_Load(object sender, EventArgs e)
        {
            LoadReports();
        }

        #endregion

        #region action methods

        /// <summary>
        /// Trailing backslashes are trimmed so the same folder string is used for the file search
        /// and passed to xReportSelectCateg.
        /// </summary>
        private string ReportFolder
        {
            get { return cCustomReport.GetFolderPath().TrimEnd('\\'); }
        }

        private void LoadReports()
        {
            // A fresh list is built on each call, so a missing folder leaves the grid bound to an
            // empty list rather than to stale rows.
            mReports = new List<cCustomReportFile>();
            if (Directory.Exists(ReportFolder))
            {
                foreach (string tFile in Directory.GetFiles(ReportFolder, "*.repx", SearchOption.AllDirectories))
                {
                    cCustomReportFile tRow = new cCustomReportFile();
                    tRow.FileName = tFile;
                    tRow.ReportName = Path.GetFileNameWithoutExtension(tFile);
                    // The category is the name of the file's immediate parent folder, e.g.
                    // ...\Sales\Monthly.repx gives Category "Sales" and ReportName "Monthly"; a
                    // file directly in the report folder takes that folder's own name.
                    tRow.Category = Path.GetFileName(Path.GetDirectoryName(tFile));
                    tRow.Modified = File.GetLastWriteTime(tFile);
                    mReports.Add(tRow);
                }
            }
            // Rows are ordered by category and name joined into one string, compared ordinally and
            // ignoring case, e.g. "Sales"+"Monthly" sorts as "SalesMonthly".
            mReports.Sort(delegate(cCustomReportFile a, cCustomReportFile b) { return string.Compare(a.Category + a.ReportName, b.Category + b.ReportName, StringComparison.OrdinalIgnoreCase); });
            mReportGC.DataSource = mReports;
        }

        private cCustomReportFile SelectedReport()
        {
            // Returns null when no row is focused, after telling the user; each caller stops on
            // null.
            cCustomReportFile tRow = mReportGV.GetFocusedRow() as cCustomReportFile;
            if (tRow == null) XtraMessageBox.Show("Select a report first.");
            return tRow;
        }

        #endregion

        #region ui methods

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // A null designer means nothing was started; otherwise this form shows it, disposes it
            // and reloads the list.
            xReportDesigner tDesigner = xReportSelectCateg.ShowForm(mPersMgr, ReportFolder);
            if (tDesigner != null)
            {
                xReportSelectCateg.rDesigner = null;
                tDesigner.ShowDialog();
                tDesigner.Dispose();
                LoadReports();
            }
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            cCustomReportFile tRow = SelectedReport();
            if (tRow == null) return;
            try
            {
                xReportDesigner tDesigner = new xReportDesigner();
                // The layout is loaded from disk before FileName is set, so the designer's Save
                // writes back to the same file.
                tDesigner.DesignPanel.OpenReport(XtraReport.FromFile(tRow.FileName, true));
                tDesigner.FileName = tRow.FileName;
                tDesigner.ShowDialog();
                tDesigner.Dispose();
                // Reloading after the designer closes picks up the new modified times and any file
                // written under a new name.
                LoadReports();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The report could not be opened: " + ex.Message);
            }
        }

        private void mPreviewButton_Click(object sender, EventArgs e)
        {
            cCustomReportFile tRow = SelectedReport();
            if (tRow == null) return;
            try
            {
                // Load failures, such as an unreadable layout file, are caught below and reported
                // instead of propagating.
                XtraReport.FromFile(tRow.FileName, true).ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The report could not be opened: " + ex.Message);
            }
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            cCustomReportFile tRow = SelectedReport();
            if (tRow == null) return;
            if (XtraMessageBox.Show("Delete the report " + tRow.ReportName + "?", "Delete Report", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                File.Delete(tRow.FileName);
                // Reloading drops the deleted file's row from the grid.
                LoadReports();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
