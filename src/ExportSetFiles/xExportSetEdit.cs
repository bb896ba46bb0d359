/*
 * Runs a modal dialog that edits one export set: its name, its delimiter text, an internal or
 * external AR choice, and which inventory groups it includes. On load it opens a persistence
 * checkpoint, binds empty entity lists, creates a new set if asked, and fills the lists from the
 * set and from all inventory groups. It then builds one temporary grid row per group and copies
 * the set's values into the editors. Save writes the editor values back, updates or adds
 * ExportStores rows, and saves through the persistence manager. Close rolls everything back to the
 * checkpoint.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.ExportSetFiles
{
    public partial class xExportSetEdit : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// Holds only the set being edited; LoadData adds it.
        /// </summary>
        private EntityList<ExportSet> mExportSet = null;
        private ExportSet nExportSet = null;
        private ArrayList mStoreList = null;
        /// <summary>
        /// Existing ExportStores rows of the set, searched by InvGroupId through mExportStoresBS,
        /// so an index from Find also indexes this list.
        /// </summary>
        private EntityList<ExportStores> mExportStores = null;
        private EntityList<InvGroup> mInvGroup = null;
        /// <summary>
        /// When true, Load creates the ExportSet itself, so nExportSet is not null once LoadData
        /// runs.
        /// </summary>
        private Boolean mCreateNew = false;
        /// <summary>
        /// Set to the load time; the close handler passes it back to
        /// xMainForm.ResetAsyncCutoffTimes.
        /// </summary>
        private DateTime mFallback;

        public xExportSetEdit(PersistenceManager pPersMgr, ExportSet aExportSet, Boolean createNew)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Edit Export Set";

            this.mPersMgr = pPersMgr;
            this.nExportSet = aExportSet;
            mCreateNew = createNew;
           
        }

        /// <summary>
        /// Returns true whatever the dialog result; the form is disposed once the modal loop ends.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr, ExportSet aExportSet)
        {
            xExportSetEdit theForm = new xExportSetEdit(pPersMgr, aExportSet, false);
            DialogResult dR = theForm.ShowDialog();
            theForm.Dispose();

            return true;
        }

        /// <summary>
        /// Passes a null set with createNew true, so the form makes its own set after its
        /// checkpoint begins.
        /// </summary>
        public static Boolean ShowFormNew(PersistenceManager pPersMgr)
        {
            xExportSetEdit theForm = new xExportSetEdit(pPersMgr, null, true);
            DialogResult dR = theForm.ShowDialog();
            theForm.Dispose();

            return true;
        }

        private void xExportSetEdit_Load(object sender, EventArgs e)
        {
            xMainForm.ResetAsyncCutoffTimes(mFallback);
            mFallback = DateTime.Now;

            // The checkpoint must start before any entity is created or changed, so that
            // RollbackCheckpoint on Close also discards a newly created set and its store rows.
            this.mPersMgr.BeginCheckpoint();

            ConfigureBindingSources();

            // Creating the set has to come after the lists exist and before LoadData, which reads
            // nExportSet.ExportStoreses.
            if (mCreateNew)
            {
                CreateNewExportSet();
            }

            LoadData();
            PopulateStores();
            PreloadFields();
        }

        private void LoadData()
        {
            mExportSet.Add(nExportSet);

            // Only this set's rows are loaded; PopulateStores and CheckExportStores rely on them
            // to tell existing rows from new ones.
            mExportStores.ReplaceRange(nExportSet.ExportStoreses);

            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        private void ConfigureBindingSources()
        {

            mExportSet = new EntityList<ExportSet>();
            mExportSetBS.DataSource = mExportSet;       
           
            mExportStores = new EntityList<ExportStores>();
            mExportStoresBS.DataSource = mExportStores;
            
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            // This list is replaced in PopulateStores, so the grid binding set here lasts only
            // until then.
            mStoreList = new ArrayList();
            mStoreListBS.DataSource = mStoreList;

        }

        /// <summary>
        /// Builds one row per inventory group, sorted by DisplayName. A group that already has an
        /// ExportStores row for this set wraps that row and keeps its Include value; any other
        /// group is wrapped on its own. For example, with groups A, B and C and a stored row only
        /// for B, the grid shows three rows and just B comes from ExportStores.
        /// </summary>
        private void PopulateStores()
        {
            mStoreList = new ArrayList();

            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);

            foreach (InvGroup vInvGroup in mInvGroup)
            {
                Int32 foundStore = mExportStoresBS.Find("InvGroupId", vInvGroup.InvGroupId);

                if (foundStore >= 0)
                {
                    cExportStoreTemp tempStore = new cExportStoreTemp(mExportStores[foundStore]);
                    mStoreList.Add(tempStore);
                }
                else
                {
                    cExportStoreTemp tempStore = new cExportStoreTemp(vInvGroup);
                    mStoreList.Add(tempStore);
                }
            }

            // Rebinds because mStoreList now points to a new list.
            mStoreListBS.DataSource = mStoreList;
        }

        private void PreloadFields()
        {
            if (nExportSet != null)
            {
                mNameTE.Text = nExportSet.Name;
                // The combo text is set directly, so a stored value that matches no listed item
                // still appears.
                mFieldDelimCB.Text = nExportSet.FieldDelimiter;

                SetARCheckEdit();
            }
        }

        private void mIncludeAllButton_Click(object sender, EventArgs e)
        {
            foreach (cExportStoreTemp vStore in mStoreList)
            {
                vStore.Include = true;
            }

            // Setting the grid's DataSource to null and back makes it re-read every row, so the
            // changed Include values show.
            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;

            this.Refresh();
        }

        private void mIncludeNoneButton_Click(object sender, EventArgs e)
        {
            foreach (cExportStoreTemp vStore in mStoreList)
            {
                vStore.Include = false;
            }

            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;

            this.Refresh();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // CheckRequirements also writes the name, delimiter and store rows into the entities;
            // on failure the form stays open with nothing saved.
            if (!CheckRequirements())
            {
                return;
            }
            SaveAllChanges();
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
            // Undoes every change made since Load began the checkpoint, including a new set, new
            // store rows and AR changes.
            mPersMgr.RollbackCheckpoint();

            xMainForm.ResetAsyncCutoffTimes(mFallback);
            this.Close();
        }

        /// <summary>
        /// Saves only when there are changes. In the demo version, or when disconnected, it begins
        /// a new checkpoint instead of saving. A save error shows a message, and the save handler
        /// still closes the form afterwards.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // disallow saving if this is the created demo
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                    }
                    else
                    {

                        // this is the regular version, so we try to save
                        try
                        {
                            mPersMgr.SaveChanges();
                        }
                        catch (PersistenceManagerSaveException excep)
                        {

                            string noconError = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                            string excString = excep.SaveResult.Exception.ToString();

                            // Tells a lost connection from other save errors by comparing the
                            // exception text with a fixed message.
                            if (excep.SaveResult.Exception.ToString() == noconError)
                            {   // this means that there has been an unexpected disconnect

                                XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + excep.SaveResult.Exception.ToString());
                            }

                        }
                    }
                }
                else
                {
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

        private Boolean CheckRequirements()
        {

            // Only an empty name is rejected; a name of spaces passes.
            if (this.mNameTE.Text == "")
            {
                XtraMessageBox.Show("Name cannot be blank");
                return false;
            }
            else
            {
                nExportSet.Name = this.mNameTE.Text;
                CheckDelimiter();
                CheckExportStores();
                return true;
            }
        }

        /// <summary>
        /// Only the exact text TAB becomes a tab character; any other text is stored unchanged as
        /// the delimiter.
        /// </summary>
        private void CheckDelimiter()
        {
            string fieldDelim = this.mFieldDelimCB.Text;

            // we convert the text to a real TAB indicator
            if (fieldDelim == "TAB")
            {
                fieldDelim = "\t";
            }
            nExportSet.FieldDelimiter = fieldDelim;
        }

        /// <summary>
        /// Rows that already exist take the grid's Include value, true or false. A group with no
        /// row gets a new one only when included, so excluded groups never add rows. For example,
        /// an unchecked group with no row adds nothing, while a checked one adds a row with Include
        /// true.
        /// </summary>
        private void CheckExportStores()
        {

            foreach (cExportStoreTemp vStore in mStoreList)
            {
                Int32 foundStore = mExportStoresBS.Find("InvGroupId", vStore.InvGroupId);

                if (foundStore >= 0)
                {
                    mExportStores[foundStore].Include = vStore.Include;
                }
                else
                {
                    if (vStore.Include)
                    {
                        CreateNewExportStore(vStore);
                    }
                }
            }
        }

        private void CreateNewExportStore(cExportStoreTemp vStore)
        {
            if (mExportStores == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mExportStoresBS.EndEdit();
            }

            // The new row is added to mExportStores, so a later Find for the same group finds it
            // instead of creating a duplicate.
            ExportStores newStore = ExportStores.Create(mPersMgr, nExportSet.Id, vStore.InvGroupId, true);
            mExportStores.Add(newStore);
        }

        private void mCOAEditButton_Click(object sender, EventArgs e)
        {
            xExportCOAForm.ShowForm(mPersMgr, nExportSet);
        }

        private void CreateNewExportSet()
        {
            if (mExportSet == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mExportSetBS.EndEdit();
            }

            // The new set is created inside the checkpoint opened in Load; LoadData then adds it
            // to mExportSet.
            nExportSet = ExportSet.Create(mPersMgr);
        }

        /// <summary>
        /// The two check edits share radio group 1, so switching fires both handlers, and they both
        /// set IsInternalAR to the same value.
        /// </summary>
        private void mARInternalCE_CheckedChanged(object sender, EventArgs e)
        {
            if (mARInternalCE.Checked == true)
            {
                nExportSet.IsInternalAR = true;
            }
            else
            {
                nExportSet.IsInternalAR = false;
            }
        }

        private void mARExternalCE_CheckedChanged(object sender, EventArgs e)
        {
            if (mARExternalCE.Checked == true)
            {
                nExportSet.IsInternalAR = false;
            }
            else
            {
                nExportSet.IsInternalAR = true;
            }
        }

        /// <summary>
        /// A null or false IsInternalAR selects external. Setting Checked here fires the handlers,
        /// which write the value back, so a null becomes false.
        /// </summary>
        private void SetARCheckEdit()
        {
            Boolean? isInternalAR = nExportSet.IsInternalAR;

            if (isInternalAR == true)
            {
                mARInternalCE.Checked = true;
                mARExternalCE.Checked = false;
            }
            else
            {
                mARInternalCE.Checked = false;
                mARExternalCE.Checked = true;
            }
        }

    }

}
