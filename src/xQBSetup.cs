using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Accounting-program link setup: the company file the link opens (QBSettings.FileName), and
    /// a look at the accounts, vendors and customers read from it through cQBLink.
    /// </summary>
    public partial class xQBSetup : DevExpress.XtraEditors.XtraForm
    {
        public xQBSetup()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - QuickBooks Link";
        }

        public static bool ShowForm()
        {
            xQBSetup theForm = new xQBSetup();
            DialogResult dR = theForm.ShowDialog();
            theForm.Dispose();
            return dR == DialogResult.OK;
        }

        private void xQBSetup_Load(object sender, EventArgs e)
        {
            mFileNameTE.Text = QBSettings.Default.FileName;
        }

        #region Buttons
        private void mBrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Company Files (*.qbw;*.xml)|*.qbw;*.xml|All Files (*.*)|*.*";
            ofd.Title = "Select Company File";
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

        /// <summary>
        /// Takes the name of the company file open in the accounting program and stores it.
        /// </summary>
        private void mOpenFileButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            new cQBLink().GetCompanyFileName();
            Cursor.Current = Cursors.Default;
            mFileNameTE.Text = QBSettings.Default.FileName;
        }

        private void mAccountsButton_Click(object sender, EventArgs e)
        {
            SaveFileName();
            Cursor.Current = Cursors.WaitCursor;
            ShowList(new cQBLink().DoAccountQuery(), "accounts");
        }

        private void mVendorsButton_Click(object sender, EventArgs e)
        {
            SaveFileName();
            Cursor.Current = Cursors.WaitCursor;
            ShowList(new cQBLink().DoVendorQuery(), "vendors");
        }

        private void mCustomersButton_Click(object sender, EventArgs e)
        {
            SaveFileName();
            Cursor.Current = Cursors.WaitCursor;
            ShowList(new cQBLink().DoCustomerQuery(), "customers");
        }

        /// <summary>
        /// The queries open the file named in the settings, so the name shown is stored first.
        /// </summary>
        private void ShowList(ArrayList pList, string pWhat)
        {
            if (pList == null) pList = new ArrayList();

            gridView1.Columns.Clear();
            mListBS.DataSource = pList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mListBS;
            labelStatus.Text = pList.Count.ToString() + " " + pWhat + " read.";
            Cursor.Current = Cursors.Default;
        }

        private void SaveFileName()
        {
            if (QBSettings.Default.FileName != mFileNameTE.Text)
            {
                QBSettings.Default.FileName = mFileNameTE.Text;
                QBSettings.Default.Save();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            SaveFileName();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
