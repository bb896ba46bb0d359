/*
 * Lists all export sets by name and acts on the focused one through child dialogs: creating and
 * editing sets, running an export and viewing its log. Load binds one entity list to the read-only
 * grid and calls LoadData. Every action that can change sets reloads the list afterwards, so the
 * grid follows the shared persistence manager.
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
    /// Lists the export sets; opens the edit form for a new or chosen set, runs a set's export and
    /// shows its log.
    /// </summary>
    public partial class xExportSetList : DevExpress.XtraEditors.XtraForm
    {
        #region private vars
        private PersistenceManager mPersMgr;
        private EntityList<ExportSet> mExportSet;
        #endregion

        public xExportSetList(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Export Sets";
            mPersMgr = pPersMgr;
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xExportSetList theForm = new xExportSetList(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
            // Returns true whatever the user did, since this form has no Cancel outcome.
            return true;
        }

        private void xExportSetList_Load(object sender, EventArgs e)
        {
            mExportSet = new EntityList<ExportSet>();
            mExportSetBS.DataSource = mExportSet;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery q = new RdbQuery(typeof(ExportSet));
            q.AddOrderBy(ExportSetDataRow.NameEntityColumn);
            // Each reload replaces the list's contents, so the binding source keeps pointing at
            // the same list object.
            mExportSet.ReplaceRange(mPersMgr.GetEntities<ExportSet>(q));
            mExportSetBS.ResetBindings(false);
            gridView1.RefreshData();
        }

        private ExportSet SelectedSet()
        {
            // The cast yields null when no export set is focused, for example in an empty grid.
            // Callers then return without acting once the message has been shown.
            ExportSet aSet = gridView1.GetRow(gridView1.FocusedRowHandle) as ExportSet;
            if (aSet == null)
            {
                XtraMessageBox.Show("Select an export set first.");
            }
            return aSet;
        }

        #region Buttons
        private void mNewButton_Click(object sender, EventArgs e)
        {
            xExportSetEdit.ShowFormNew(mPersMgr);
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            ExportSet aSet = SelectedSet();
            if (aSet == null) return;
            xExportSetEdit.ShowForm(mPersMgr, aSet);
            LoadData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking behaves exactly like Edit, including the prompt when no row is
            // focused.
            mEditButton_Click(sender, e);
        }

        private void mRunButton_Click(object sender, EventArgs e)
        {
            ExportSet aSet = SelectedSet();
            if (aSet == null) return;

            // The finally block restores the cursor even when the export fails, and any exception
            // is shown as a message instead of ending the form.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                cExportRun aRun = new cExportRun();
                aRun.StartExport(mPersMgr, aSet);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Export failed: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Reloads even after a failure, so the grid shows any values the run changed.
            LoadData();
        }

        private void mLogButton_Click(object sender, EventArgs e)
        {
            ExportSet aSet = SelectedSet();
            if (aSet == null) return;
            xExportLog.ShowForm(mPersMgr, aSet);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
