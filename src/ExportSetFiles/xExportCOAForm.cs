/*
 * Edits how each chart account is mapped for export in one saved export set. ShowForm turns away a
 * null or unsaved set and opens the form modally. Load binds three new entity lists to the grid
 * and its two lookups, then calls LoadData, which fills them and adds an in-memory row for each
 * account that lacks one. Save commits those rows through the caller's persistence manager, and
 * Close rejects the unsaved changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.ExportSetFiles
{
    /// <summary>
    /// Chart-of-accounts mapping of one export set: one row per account of the chart, giving the
    /// GL account number and name written to the export files and the linked accounting-program
    /// account (COAImport).
    /// </summary>
    public partial class xExportCOAForm : DevExpress.XtraEditors.XtraForm
    {
        #region private vars
        private PersistenceManager mPersMgr;
        private ExportSet mExportSet;
        private EntityList<COAExport> mCOAExport;
        private EntityList<ChartOfAccounts> mChartOfAccounts;
        private EntityList<COAImport> mCOAImport;
        #endregion

        public xExportCOAForm(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Export Chart of Accounts";
            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
        }

        public static bool ShowForm(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            if (pExportSet == null) return false;
            // RowState Added means the set exists only in memory, so the form is refused until the
            // set has been saved.
            if (pExportSet.RowState == System.Data.DataRowState.Added)
            {
                XtraMessageBox.Show("Save the export set first, then edit its chart of accounts.");
                return false;
            }

            xExportCOAForm theForm = new xExportCOAForm(pPersMgr, pExportSet);
            DialogResult dR = theForm.ShowDialog();
            theForm.Dispose();
            // Only the Save path sets OK, so true means the mapping was saved or, in the demo
            // version, accepted without being written.
            return dR == DialogResult.OK;
        }

        private void xExportCOAForm_Load(object sender, EventArgs e)
        {
            mCOAExport = new EntityList<COAExport>();
            mCOAExportBS.DataSource = mCOAExport;
            mChartOfAccounts = new EntityList<ChartOfAccounts>();
            mChartOfAccountsBS.DataSource = mChartOfAccounts;
            mCOAImport = new EntityList<COAImport>();
            mCOAImportBS.DataSource = mCOAImport;

            LoadData();
        }

        /// <summary>
        /// Every account of the chart gets a row; an account the set has no row for yet gets a new
        /// one, saved only when the user saves.
        /// </summary>
        private void LoadData()
        {
            mChartOfAccounts.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(new RdbQuery(typeof(ChartOfAccounts))));

            RdbQuery qImport = new RdbQuery(typeof(COAImport));
            // Sorted by account name so the Linked Account lookup lists its choices
            // alphabetically.
            qImport.AddOrderBy(COAImportDataRow.AccountNameEntityColumn);
            mCOAImport.ReplaceRange(mPersMgr.GetEntities<COAImport>(qImport));

            // The set's existing rows are loaded first, so the loop below adds rows only for
            // accounts missing from them.
            mCOAExport.ReplaceRange(mExportSet.COAExports);

            foreach (ChartOfAccounts vAccount in mChartOfAccounts)
            {
                // Example: a chart of 5 accounts and a set with rows for 3 of them gets 2 new
                // rows, each with an empty GL account number and the chart account's name.
                if (mCOAExport.Find(p => p.COAId == vAccount.Id) == null)
                {
                    COAExport aRow = (COAExport)mPersMgr.CreateEntity(typeof(COAExport));
                    // Each new row gets a generated Id, the set's Id, the company code and the
                    // account's name. It is then added to the manager and the list, and stays in
                    // Added state until Save.
                    mPersMgr.GenerateId(aRow, COAExportDataRow.IdEntityColumn);
                    aRow.COAId = vAccount.Id;
                    aRow.ExportSetId = mExportSet.Id;
                    aRow.CompanyCode = cCompany.CompanyCode;
                    aRow.AccountName = vAccount.Name;
                    aRow.GLAccountNumber = "";
                    aRow.AddToManager();
                    mCOAExport.Add(aRow);
                }
            }

            mCOAExportBS.ResetBindings(false);
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            mCOAExportBS.EndEdit();

            // In the demo version, edits are ended and the dialog returns OK, but nothing is
            // written; the rows stay in the manager as changed.
            if (CompanySettings.Default.isDemoVersion)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            try
            {
                // Only the rows in mCOAExport are saved. A failed result or a save exception shows
                // its message and keeps the form open for another try.
                SaveResult aResult = mPersMgr.SaveChanges(mCOAExport);
                if (!aResult.Ok)
                {
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + aResult.Exception.Message);
                    return;
                }
            }
            catch (PersistenceManagerSaveException excep)
            {
                XtraMessageBox.Show("Errors saving changes to database: \n\n" + excep.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Rows made for this visit and edits not saved are dropped.
            foreach (COAExport vRow in mCOAExport)
            {
                if (vRow.RowState == System.Data.DataRowState.Added || vRow.RowState == System.Data.DataRowState.Modified)
                    vRow.RejectChanges();
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
