/*
 * Lets the user name the accounting program's company file, read its accounts, vendors or
 * customers into one grid, and on Save keep the name and add chosen accounts as COAImport rows.
 * Each query first stores the shown name in QBSettings through SaveFileName, as cQBLink is built
 * with no file name. ShowList rebinds the grid to each result and resets the cursor. Only the
 * account list is kept, in mAccounts, for SaveAccounts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Accounting-program link setup: the company file the link opens (QBSettings.FileName), and
    /// a look at the accounts, vendors and customers read from it through cQBLink; the accounts
    /// chosen in the grid's selection column are kept as the linked accounts (COAImport).
    /// </summary>
    public partial class xQBSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the accounts query; vendor and customer reads leave it as it was, and while
        /// it is null Save adds no accounts.
        /// </summary>
        private ArrayList mAccounts;

        public xQBSetup()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - QuickBooks Link";
        }

        public static bool ShowForm()
        {
            xQBSetup theForm = new xQBSetup();
            // ShowDialog leaves the form undisposed, hence the Dispose; the result is true only
            // after Save, since Close alone gives Cancel.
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
            // The box is refilled from the settings, not from a return value, so it shows whatever
            // the call left there and drops any unsaved typing.
            mFileNameTE.Text = QBSettings.Default.FileName;
        }

        private void mAccountsButton_Click(object sender, EventArgs e)
        {
            SaveFileName();
            Cursor.Current = Cursors.WaitCursor;
            mAccounts = new cQBLink().DoAccountQuery();
            ShowList(mAccounts, "accounts");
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
            // A null result shows as an empty list, with a status such as "0 vendors read.".
            if (pList == null) pList = new ArrayList();

            // Clearing the columns and resetting the grid source lets the grid take its columns
            // from the new item type rather than from the previous list.
            gridView1.Columns.Clear();
            mListBS.DataSource = pList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mListBS;
            labelStatus.Text = pList.Count.ToString() + " " + pWhat + " read.";
            Cursor.Current = Cursors.Default;
        }

        private void SaveFileName()
        {
            // Writes only on a case-sensitive change, so repeated queries do not resave the
            // settings; an empty box is stored as well.
            if (QBSettings.Default.FileName != mFileNameTE.Text)
            {
                QBSettings.Default.FileName = mFileNameTE.Text;
                QBSettings.Default.Save();
            }
        }

        /// <summary>
        /// Each chosen account that is not linked yet becomes a COAImport row, the accounts the
        /// export's chart of accounts offers.
        /// </summary>
        private void SaveAccounts()
        {
            if (mAccounts == null) return;
            PersistenceManager aPersMgr = CommonUser.CurrentUser.PersistenceManager;
            RdbQuery aQuery = new RdbQuery(typeof(COAImport));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            EntityList<COAImport> aLinked = new EntityList<COAImport>();
            aLinked.ReplaceRange(aPersMgr.GetEntities<COAImport>(aQuery));
            EntityList<COAImport> aNew = new EntityList<COAImport>();
            foreach (cQBAccounts aAccount in mAccounts)
            {
                // Skips unselected accounts and names that exactly match a stored row; new rows
                // are not added to aLinked, so two selected entries with one name both get a row.
                if (!aAccount.isSelected || aLinked.Find(p => p.AccountName == aAccount.AccountName) != null) continue;
                COAImport aRow = (COAImport)aPersMgr.CreateEntity(typeof(COAImport));
                aPersMgr.GenerateId(aRow, COAImportDataRow.IdEntityColumn);
                aRow.AccountName = aAccount.AccountName;
                aRow.AccountNumber = aAccount.AccountNumber;
                aRow.CompanyCode = cCompany.CompanyCode;
                aRow.ModifyDate = DateTime.Now;
                aRow.AddToManager();
                aNew.Add(aRow);
            }
            // Only the new rows are saved, leaving other pending changes in the shared manager
            // alone.
            aPersMgr.SaveChanges(aNew);
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // The file name is stored before the accounts, and OK makes ShowForm return true.
            SaveFileName();
            SaveAccounts();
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
