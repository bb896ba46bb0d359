/*
 * Shows a modal prompt that collects a journal file path and a skip-existing choice, then hands
 * the file to cJournal.ReadReceiptJournal with the persistence manager it was built with. The
 * checkbox starts from the shared CompanySettings value when the form loads. Pressing Import
 * writes the checkbox back to that setting before the read begins.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks for a store journal file and whether receipts already on file are skipped, then reads
    /// it with cJournal, which lists its receipts for import and offers its other sections.
    /// </summary>
    public partial class xJournalImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Held only so the import can pass it on to cJournal; the form never queries it.
        /// </summary>
        private PersistenceManager mPersMgr;

        public xJournalImport(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Journal Import";
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Blocks until the prompt closes, then disposes it; the caller gets no result, whether the
        /// user imported or cancelled.
        /// </summary>
        public static void ReadJournal(PersistenceManager pPersMgr)
        {
            xJournalImport theForm = new xJournalImport(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xJournalImport_Load(object sender, EventArgs e)
        {
            // Restores the last saved choice, so the box reflects what the previous import used.
            mSkipExistingCE.Checked = CompanySettings.Default.JournalSkipExisting;
        }

        private void mBrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Offers .txt and .xml journals first, with an all-files fallback for other
            // extensions.
            ofd.Filter = "Journal Files (*.txt;*.xml)|*.txt;*.xml|All Files (*.*)|*.*";
            ofd.Title = "Select Journal File";
            try
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    mFileNameTE.Text = ofd.FileName;
                }
            }
            finally
            {
                ofd.Dispose();
            }
        }

        private void mImportButton_Click(object sender, EventArgs e)
        {
            string fileName = mFileNameTE.Text.Trim();
            // A blank or nonexistent path stops here, before the setting is changed or any reading
            // starts.
            if (fileName == "" || !File.Exists(fileName))
            {
                XtraMessageBox.Show("Select a journal file first.");
                return;
            }

            // Saving the choice first means it is already in the shared settings while the journal
            // is read and when the form next loads.
            CompanySettings.Default.JournalSkipExisting = mSkipExistingCE.Checked;

            // The wait cursor covers the whole synchronous read, which runs on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            cJournal.ReadReceiptJournal(mPersMgr, fileName);
            Cursor.Current = Cursors.Default;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
